/*
 * A dialog that reads and writes one master-password value in the shared parameter table
 * CDrareVex.gobjParam at index 2383, using CHart commands. StartProcess shows the form, disables
 * the menu bar and sends command 238 with queue ID 1; OK validates and confirms, stores the text
 * at index 2383 and sends command 239 with queue ID 2. Replies reach ReceiveData, which moves onto
 * the UI thread and branches on the sort number. Controls stay disabled under a wait cursor from
 * each send until a reply arrives.
 */
namespace DrareVex
{
	using System;
	using System.ComponentModel;
	using System.IO.Ports;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Runtime.Versioning;
	using System.Windows.Forms;

	public class frmMainteSetPassword : Form
	{
		private Button btnOK;

		private Button btnCancel;

		private TextBox txtPasswordMaster;
		private Label lblPasswordMasterA;
		private System.ComponentModel.Container components;
		private ushort uintFormID;
		public frmMainteSetPassword()
		{
			// If initialization throws, this flag stays false and the half-built form is disposed.
			bool initialized = false;
			try
			{
				this.InitializeComponent();
				this.InitFormSetting();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		private void InitializeComponent()
		{
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.txtPasswordMaster = new System.Windows.Forms.TextBox();
			this.lblPasswordMasterA = new System.Windows.Forms.Label();
			base.SuspendLayout();
			this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnOK.Location = new System.Drawing.Point(280, 40);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.SetWriteParam);
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(360, 40);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			this.txtPasswordMaster.Location = new System.Drawing.Point(168, 18);
			this.txtPasswordMaster.MaxLength = 4;
			this.txtPasswordMaster.Name = "txtPasswordMaster";
			this.txtPasswordMaster.Size = new System.Drawing.Size(120, 19);
			this.txtPasswordMaster.TabIndex = 0;
			this.txtPasswordMaster.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
			this.txtPasswordMaster.Enter += new System.EventHandler(this.SelectAllText);
			this.lblPasswordMasterA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.lblPasswordMasterA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPasswordMasterA.Location = new System.Drawing.Point(16, 16);
			this.lblPasswordMasterA.Name = "lblPasswordMasterA";
			this.lblPasswordMasterA.Size = new System.Drawing.Size(144, 16);
			this.lblPasswordMasterA.TabIndex = 28;
			this.lblPasswordMasterA.Text = "Password (Master)";
			this.lblPasswordMasterA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			base.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(440, 72);
			base.ControlBox = false;
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.txtPasswordMaster);
			base.Controls.Add(this.lblPasswordMasterA);
			base.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmMainteSetPassword";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Set Password";
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void InitFormSetting()
		{
			CControls controls = null;
			controls = new CControls();
			// This ID is passed to SendCommand, RemoveCmdQue and EnableMenuBar, so each call
			// refers to the same form.
			this.uintFormID = 89;
			controls.SetFont(this);
			this.txtPasswordMaster.Tag = "INTEGER";
		}
		private void SetWriteParam(object sender, EventArgs e)
		{
			CControls controls = null;
			controls = new CControls();
			// If any text is invalid, message 2100 is shown and nothing is sent. Otherwise the
			// value is sent only if confirmation 1017 returns true.
			if (controls.ExistsInvalidText(this))
			{
				controls.ShowMsgBoxConfirmOK(2100, Text);
			}
			else if (controls.ShowMsgBoxConfirmOK(1017, Text))
			{
				CDrareVex.gobjParam[2383] = this.txtPasswordMaster.Text;
				this.Cursor = Cursors.WaitCursor;
				controls.EnableControls(this, false);
				this.SetSendCommand(2, 1);
			}
		}
		/// <summary>
		/// Sends ubytSendNum commands with consecutive queue IDs, starting at ubyt1stSortNo. For
		/// example, (2,1) sends command 239 with ID 2 and a zeroed 8-byte buffer. An ID other than
		/// 1 or 2 reuses the previous command number, which starts at 0.
		/// </summary>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte ubytCmdNo = 0;
			CHart chart = null;
			CHart.dgtSendToRecv dgtSendToRecv = null;
			byte[] arData = null;
			chart = new CHart();
			dgtSendToRecv = new CHart.dgtSendToRecv(this.ReceiveData);
			arData = new byte[8];
			byte ubytCmdQueID = ubyt1stSortNo;
			for (byte i = 0; i < ubytSendNum; i = (byte)(i + 1u))
			{
				switch (ubytCmdQueID)
				{
				case 1:
					ubytCmdNo = 238;
					break;
				case 2:
					ubytCmdNo = 239;
					break;
				}
				chart.SendCommand(this.uintFormID, ubytCmdNo, arData, dgtSendToRecv, ubytCmdQueID);
				ubytCmdQueID = (byte)(ubytCmdQueID + 1u);
			}
		}

		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CControls controls = null;
			object[] args = null;
			int num = 0;
			CGeneral general = null;
			CHart.dgtSendToRecv dgtSendToRecv = null;
			CHart chart = null;
			chart = new CHart();
			controls = new CControls();
			general = new CGeneral();
			// Called off the UI thread, it re-enters itself through Invoke. If the form is already
			// disposed, the call is silently dropped.
			if (this.InvokeRequired)
			{
				try
				{
					dgtSendToRecv = new CHart.dgtSendToRecv(this.ReceiveData);
					args = new object[]
					{
                        ubytSortNo,
                        ubytCmdNo,
                        ubytResCode
					};
					base.Invoke(dgtSendToRecv, args);
				}
				catch (ObjectDisposedException)
				{
				}
			}
			else
			{
				num = (int)ubytSortNo;
				if (num != 0)
				{
					if (num != 1)
					{
						if (num == 2)
						{
							// Redisplays the stored value using its display format, then shows
							// message 2016.
							this.txtPasswordMaster.Text = string.Format(general.GetDispFormat(2383u), CDrareVex.gobjParam[2383]);
							this.Cursor = Cursors.Default;
							controls.EnableControls(this, true);
							this.btnOK.Focus();
							controls.ShowMsgBoxConfirmOK(2016, Text);
						}
					}
					else
					{
						this.txtPasswordMaster.Text = string.Format(general.GetDispFormat(2383u), CDrareVex.gobjParam[2383]);
						this.Cursor = Cursors.Default;
						controls.EnableControls(this, true);
						this.btnOK.Focus();
					}
				}
				else
				{
					// For sort number 0, it clears this form's queued commands, re-enables the
					// controls and shows a message built from the response code.
					chart.RemoveCmdQue(this.uintFormID);
					this.Cursor = Cursors.Default;
					controls.EnableControls(this, true);
					this.btnCancel.Focus();
					controls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, Text);
				}
			}
		}
		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.CloseForm(sender, e);
			}
		}
		private void SelectAllText(object sender, EventArgs e)
		{
			TextBox textBox = null;
			textBox = (TextBox)sender;
			textBox.SelectAll();
		}
		private void LimitKeyInput(object sender, KeyPressEventArgs e)
		{
			CControls controls = null;
			controls = new CControls();
			// The key is uppercased before IsInvalidKey decides whether to discard it.
			e.KeyChar = char.ToUpper(e.KeyChar);
			e.Handled = controls.IsInvalidKey((TextBox)sender, e);
		}
		public void StartProcess()
		{
			CControls controls = null;
			controls = new CControls();
			base.Visible = true;
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
			// The box is cleared so that it stays empty until the read reply fills it in.
			this.txtPasswordMaster.Text = "";
			this.Cursor = Cursors.WaitCursor;
			controls.EnableControls(this, false);
			this.SetSendCommand(1, 1);
		}

		public void CloseForm(object sender, EventArgs e)
		{
			CHart chart = null;
			chart = new CHart();
			// The form is hidden rather than closed, so the same instance can be shown again with
			// StartProcess.
			base.Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
			chart.RemoveCmdQue(this.uintFormID);
		}
	}
}
