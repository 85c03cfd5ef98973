using System;
using System.Windows.Forms;

namespace DrareVex
{
	// Shell: completed by its menu group's issue.
	public class frmSetupFldDevVar : System.Windows.Forms.Form
	{
		public void StartProcess()
		{
			this.Visible = true;
		}

		public void CloseForm(object sender, System.EventArgs e)
		{
			this.Visible = false;
		}
	}
}
