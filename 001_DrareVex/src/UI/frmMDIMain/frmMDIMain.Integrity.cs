using System;
using System.Windows.Forms;

namespace DrareVex
{
	public partial class frmMDIMain : System.Windows.Forms.Form
	{
		//Integrity Advisor > Create New File / Load File (shell: completed by its menu group's issue)
		private void StartIntegrityAdvisorFile(object sender)
		{
		}
	}
}
