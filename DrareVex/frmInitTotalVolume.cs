using System;
using System.Windows.Forms;

namespace DrareVex
{
	//Initialize Total Volume: frmMDIMain.InitAllForm creates it; no menu item, form or FileDisconnect reaches it
	public class frmInitTotalVolume : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets only Name and Text; it has no controls.
		/// </summary>
		public frmInitTotalVolume()
		{
			this.Name = "frmInitTotalVolume";
			this.Text = "Initialize Total Volume";
		}
	}
}
