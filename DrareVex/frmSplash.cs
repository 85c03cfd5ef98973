using System;
using System.Windows.Forms;

namespace DrareVex
{
	//起動画面（CForms.frmNSplash として宣言のみ）
	public class frmSplash : System.Windows.Forms.Form
	{
	}
}
