/*
 * Exit confirmation dialog. StartProcess sets a locale-dependent prompt and shows it modally with
 * Cancel selected. OK removes queued commands for form ID 0, closes the serial port and calls
 * Application.Exit; Cancel or Escape only closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
	/// <summary>Exit the program: asks, then closes the port and ends.</summary>
	public class frmFileExit : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblCommentA;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public frmFileExit()
		{
			InitializeComponent();

			//Set the form font
			new CControls().SetFont(this);
		}

		private void InitializeComponent()
		{
			this.lblCommentA = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblCommentA
			// 
			this.lblCommentA.Location = new System.Drawing.Point(16, 16);
			this.lblCommentA.Name = "lblCommentA";
			this.lblCommentA.Size = new System.Drawing.Size(264, 32);
			this.lblCommentA.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(128, 56);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.ExitApplication);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(208, 56);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			// 
			// frmFileExit
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(296, 92);
			this.ControlBox = false;
			this.Controls.Add(this.lblCommentA);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmFileExit";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Exit";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Starts the process.
		/// </summary>
		public void StartProcess()
		{
			if (CDrareVex.gubytLocale == 0)
			{
				lblCommentA.Text = Application.ProductName + " を終了します。";
			}
			else
			{
				lblCommentA.Text = "Exit " + Application.ProductName + "?";
			}
			btnCancel.Select();
			ShowDialog();
		}

		//Close the port and end the program
		private void ExitApplication(object sender, System.EventArgs e)
		{
			CHart objHart = new CHart();
			CComm objComm = new CComm();

			// Form ID 0 is the same ID frmFileConnect uses for its queued commands.
			objHart.RemoveCmdQue(0);
			objComm.CloseCommPort();
			this.Close();
			Application.Exit();
		}

		public void CloseForm(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
