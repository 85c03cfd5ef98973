using System;
using System.Windows.Forms;

namespace DrareVex
{
	public partial class frmMDIMain : System.Windows.Forms.Form
	{
		//Help > User Manuals and Technical Support (shell: completed by its menu group's issue)
		private void StartHelpDocument(object sender)
		{
		}
	}
}
