/*
 * Shows a status input value that refreshes for as long as the dialog is visible. StartProcess
 * disables the controls and sends sort 1 (command 148). Each sort 1 reply writes gobjParam[1481],
 * converted by CommonCodeToString with code "1026", into the label and sends the command again
 * while the form is visible, which makes a polling loop. CloseForm ends the loop by hiding the
 * form and clearing the queued commands. A sort 0 reply stops the loop and shows a response-code
 * message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
namespace DrareVex
{
	public class frmServiceLoopStatusIn : Form
	{
		/// <summary>
		/// Identifies this form's commands to CHart and the menu bar; set to 58 in InitFormSetting.
		/// </summary>
		private ushort uintFormID;
		/// <summary>
		/// True until the first value arrives, so the cursor and controls are restored only once.
		/// </summary>
		private bool blnFirstDisp;
		private Label lblStatusInput;
		private Label lblStatusInputA;
		private Button btnCancel;
		private Container components = null;
		public frmServiceLoopStatusIn()
		{
			// If setup throws, the form is disposed before the exception is passed on.
			try
			{
				this.InitializeComponent();
				this.InitFormSetting();
			}
			catch
			{
				this.Dispose(true);
				throw;
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.InitializeComponent_Dispose();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
		private void InitializeComponent_Dispose()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}
		private void InitializeComponent()
		{
            this.lblStatusInput = new System.Windows.Forms.Label();
            this.lblStatusInputA = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStatusInput
            // 
            this.lblStatusInput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatusInput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblStatusInput.ForeColor = System.Drawing.Color.Black;
            this.lblStatusInput.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatusInput.Location = new System.Drawing.Point(168, 16);
            this.lblStatusInput.Name = "lblStatusInput";
            this.lblStatusInput.Size = new System.Drawing.Size(120, 24);
            this.lblStatusInput.TabIndex = 7;
            this.lblStatusInput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStatusInputA
            // 
            this.lblStatusInputA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblStatusInputA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatusInputA.Location = new System.Drawing.Point(16, 16);
            this.lblStatusInputA.Name = "lblStatusInputA";
            this.lblStatusInputA.Size = new System.Drawing.Size(144, 24);
            this.lblStatusInputA.TabIndex = 6;
            this.lblStatusInputA.Text = "Status Input";
            this.lblStatusInputA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(360, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // frmServiceLoopStatusIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 80);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblStatusInput);
            this.Controls.Add(this.lblStatusInputA);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServiceLoopStatusIn";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Status Input";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.ResumeLayout(false);

		}
		private void InitFormSetting()
		{
			CControls cControls = null;
			cControls = new CControls();
			this.uintFormID = 58;
			cControls.SetFont(this);
		}
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte cmdNo = 0;
			byte num = ubyt1stSortNo;
			byte num2 = 0;
			CHart cHart = null;
			CHart.dgtSendToRecv vReceiveFnc = null;
			byte[] data = null;
			cHart = new CHart();
			vReceiveFnc = new CHart.dgtSendToRecv(this.ReceiveData);
			data = new byte[]
			{
				0,
				0,
				0,
				0,
				0,
				0,
				0,
				0
			};
			// Only sort number 1 sets a command number; the callers here always pass (1, 1).
			while (num2 < ubytSendNum)
			{
				if (num == 1)
				{
					cmdNo = 148;
				}
				cHart.SendCommand(this.uintFormID, cmdNo, data, vReceiveFnc, num);
				num2 += 1;
				num += 1;
			}
		}
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CControls cControls = null;
			CHart cHart = null;
			CGeneral cGeneral = null;
			CHart.dgtSendToRecv vReceiveFnc = null;
			cHart = new CHart();
			cControls = new CControls();
			cGeneral = new CGeneral();
			// Replies can arrive off the UI thread, so the call is re-run through Invoke.
			// ObjectDisposedException is ignored in case the form is already disposed.
			if (this.InvokeRequired)
			{
				try
				{
					vReceiveFnc = new CHart.dgtSendToRecv(this.ReceiveData);
					object[] args = new object[]
					{
						ubytSortNo,
						ubytCmdNo,
						ubytResCode
					};
					this.Invoke(vReceiveFnc, args);
				}
				catch (ObjectDisposedException)
				{
				}
				return;
			}
			switch (ubytSortNo)
			{
			case 0:
				// Sort 0 does not re-send, so the polling loop stops here until StartProcess runs
				// again.
				cHart.RemoveCmdQue(this.uintFormID);
				this.Cursor = Cursors.Default;
				cControls.EnableControls(this, true);
				this.btnCancel.Focus();
				cControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, base.Text);
				break;
			case 1:
				this.lblStatusInput.Text = cControls.CommonCodeToString("1026", CDrareVex.gobjParam[1481]);
				if (this.blnFirstDisp)
				{
					this.Cursor = Cursors.Default;
					cControls.EnableControls(this, true);
					this.btnCancel.Focus();
					this.blnFirstDisp = false;
				}
				// Re-sending only while visible lets CloseForm stop the loop just by hiding the
				// form.
				if (base.Visible)
				{
					this.SetSendCommand(1, 1);
				}
				break;
			}
		}
		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			// Escape closes the form at any time, even while a command is pending.
			if (e.KeyCode == Keys.Escape)
			{
				this.CloseForm(sender, e);
			}
		}
		public void StartProcess()
		{
			CControls cControls = null;
			cControls = new CControls();
			this.blnFirstDisp = true;
			this.lblStatusInput.Text = "";
			base.Visible = true;
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
			this.Cursor = Cursors.WaitCursor;
			cControls.EnableControls(this, false);
			this.SetSendCommand(1, 1);
		}
		public void CloseForm(Object sender, EventArgs e)
		{
			CHart cHart = null;
			cHart = new CHart();
			base.Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
			cHart.RemoveCmdQue(this.uintFormID);
		}
	}
}
