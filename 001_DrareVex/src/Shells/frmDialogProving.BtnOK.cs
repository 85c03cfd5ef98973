using System;

namespace DrareVex
{
	public partial class frmDialogProving
	{
		//OK (shell: completed by the File menu issue)
		private void BtnOKClick(object sender, EventArgs e)
		{
			CDrareVex.gblnProcessOK = true;
			Close();
		}
	}
}
