/*
 * Entry point that enables visual styles, creates the main MDI form, stores it in
 * CDrareVex.frmNMDIMain and runs it.
 */
using System;
using System.Windows.Forms;

namespace DrareVex
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			CDrareVex.frmNMDIMain = new frmMDIMain();
			Application.Run(CDrareVex.frmNMDIMain);
		}
	}
}
