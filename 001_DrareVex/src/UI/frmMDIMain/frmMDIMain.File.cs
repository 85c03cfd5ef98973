using System;
using System.Windows.Forms;

namespace DrareVex
{
	public partial class frmMDIMain : System.Windows.Forms.Form
	{
		//File > Configuration > Open / Save / Delete File (shell: completed by its menu group's issue)
		private void StartFileProcess(object sender)
		{
		}
	}
}
