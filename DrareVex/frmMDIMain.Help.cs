/*
 * Opens a PDF from the Manuals folder beside the executable for the Help menu item that was
 * clicked. On Unix it uses xdg-open; elsewhere it uses the shell's file association.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace DrareVex
{
	public partial class frmMDIMain : System.Windows.Forms.Form
	{
		//Help > User Manuals, Technical Support：文書を開く
		private void StartHelpDocument(object sender)
		{
			string strDoc = null;

			if (sender == mnuHelpVersionManualEZLink) strDoc = "EZ-Link User Interface.pdf";
			else if (sender == mnuHelpVersionManualHard) strDoc = "ValvoMex Hardware.pdf";
			else if (sender == mnuHelpVersionManualModbus) strDoc = "Modbus Protocol.pdf";
			else if (sender == mnuHelpVersionManualHART) strDoc = "HART Protocol.pdf";
			else if (sender == mnuHelpVersionSupport) strDoc = "Technical Support.pdf";

			strDoc = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Manuals", strDoc);
			// On Unix the path is wrapped in quotes so that spaces in it survive argument
			// splitting.
			if (Environment.OSVersion.Platform == PlatformID.Unix)
			{
				//Mono：デスクトップの既定のアプリケーションで開く
				Process.Start("xdg-open", "\"" + strDoc + "\"");
			}
			else
			{
				Process.Start(strDoc);
			}
		}
	}
}
