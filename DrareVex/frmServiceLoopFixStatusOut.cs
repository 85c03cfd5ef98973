/*
 * Runs a dialog that forces a status output value through CHart commands and shows whether the
 * override is active. StartProcess sends sort 3 (command 148), and its reply fills the radio
 * buttons from gobjParam[1471]. Start writes 0 or 1 there and Stop or CloseForm write 3; each then
 * sends sort 1 (command 147), whose reply chains sort 2 (command 48). The sort 2 reply reads bit
 * 0x10 of gobjParam[4812] to set the status text and button states. blnFirst and blnFixStop tell
 * that reply whether a start or a stop is in progress.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
namespace DrareVex
{
	public class frmServiceLoopFixStatusOut : Form
	{		
		/// <summary>
		/// Identifies this form's commands to CHart and the main menu bar; InitFormSetting sets it
		/// to 57.
		/// </summary>
		private ushort uintFormID;
		/// <summary>
		/// Set by Stop or CloseForm so the next sort 2 reply restores the idle button layout and
		/// shows message 2013 instead of the running layout.
		/// </summary>
		private bool blnFixStop;
		/// <summary>
		/// True right after Start or StartProcess, so the first sort 2 reply always rewrites the
		/// status text and resets the cursor.
		/// </summary>
		private bool blnFirst;
		/// <summary>
		/// Last seen bit 0x10 of gobjParam[4812]; later replies rewrite the status text only when
		/// this bit changes.
		/// </summary>
		private byte bytXmtrStatus06;
		private Label lblStatus;
		private Button btnStart;
		private Button btnStop;
		private Button btnCancel;
		private Panel pnlStatusOutput;
		private RadioButton rdbStatusOutputOn;
		private RadioButton rdbStatusOutputOff;
		private Label lblStatusOutputA;
		private Label lblCommentA;
		private Container components = null;
		public frmServiceLoopFixStatusOut()
		{
			// If setup throws, the partly built form is disposed before the exception is passed
			// on.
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
				// The finally block makes base.Dispose run even if disposing the components fails.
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
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlStatusOutput = new System.Windows.Forms.Panel();
            this.rdbStatusOutputOn = new System.Windows.Forms.RadioButton();
            this.rdbStatusOutputOff = new System.Windows.Forms.RadioButton();
            this.lblStatusOutputA = new System.Windows.Forms.Label();
            this.lblCommentA = new System.Windows.Forms.Label();
            this.pnlStatusOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatus.Location = new System.Drawing.Point(0, 192);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(488, 48);
            this.lblStatus.TabIndex = 91;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnStart
            // 
            this.btnStart.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart.Location = new System.Drawing.Point(248, 160);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(72, 24);
            this.btnStart.TabIndex = 3;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.SetWriteStart);
            // 
            // btnStop
            // 
            this.btnStop.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop.Location = new System.Drawing.Point(328, 160);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(72, 24);
            this.btnStop.TabIndex = 4;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.SetWriteStop);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(408, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // pnlStatusOutput
            // 
            this.pnlStatusOutput.Controls.Add(this.rdbStatusOutputOn);
            this.pnlStatusOutput.Controls.Add(this.rdbStatusOutputOff);
            this.pnlStatusOutput.Location = new System.Drawing.Point(168, 112);
            this.pnlStatusOutput.Name = "pnlStatusOutput";
            this.pnlStatusOutput.Size = new System.Drawing.Size(216, 32);
            this.pnlStatusOutput.TabIndex = 0;
            // 
            // rdbStatusOutputOn
            // 
            this.rdbStatusOutputOn.AutoSize = true;
            this.rdbStatusOutputOn.Location = new System.Drawing.Point(16, 10);
            this.rdbStatusOutputOn.Name = "rdbStatusOutputOn";
            this.rdbStatusOutputOn.Size = new System.Drawing.Size(60, 19);
            this.rdbStatusOutputOn.TabIndex = 1;
            this.rdbStatusOutputOn.TabStop = true;
            this.rdbStatusOutputOn.Text = "Open";
            this.rdbStatusOutputOn.UseVisualStyleBackColor = true;
            // 
            // rdbStatusOutputOff
            // 
            this.rdbStatusOutputOff.AutoSize = true;
            this.rdbStatusOutputOff.Location = new System.Drawing.Point(104, 10);
            this.rdbStatusOutputOff.Name = "rdbStatusOutputOff";
            this.rdbStatusOutputOff.Size = new System.Drawing.Size(76, 19);
            this.rdbStatusOutputOff.TabIndex = 2;
            this.rdbStatusOutputOff.TabStop = true;
            this.rdbStatusOutputOff.Text = "Closed";
            this.rdbStatusOutputOff.UseVisualStyleBackColor = true;
            // 
            // lblStatusOutputA
            // 
            this.lblStatusOutputA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblStatusOutputA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatusOutputA.Location = new System.Drawing.Point(16, 120);
            this.lblStatusOutputA.Name = "lblStatusOutputA";
            this.lblStatusOutputA.Size = new System.Drawing.Size(144, 24);
            this.lblStatusOutputA.TabIndex = 93;
            this.lblStatusOutputA.Text = "Output";
            this.lblStatusOutputA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCommentA
            // 
            this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCommentA.Location = new System.Drawing.Point(12, 16);
            this.lblCommentA.Name = "lblCommentA";
            this.lblCommentA.Size = new System.Drawing.Size(460, 88);
            this.lblCommentA.TabIndex = 97;
            this.lblCommentA.Text = "<WARNING> Closing this window will stop override function.  Status Ouptut will re" +
                "vert to live value.";
            // 
            // frmServiceLoopFixStatusOut
            // 
            this.AcceptButton = this.btnStart;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 240);
            this.ControlBox = false;
            this.Controls.Add(this.lblCommentA);
            this.Controls.Add(this.pnlStatusOutput);
            this.Controls.Add(this.lblStatusOutputA);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServiceLoopFixStatusOut";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Override: Status Output";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.pnlStatusOutput.ResumeLayout(false);
            this.pnlStatusOutput.PerformLayout();
            this.ResumeLayout(false);

		}
		private void InitFormSetting()
		{
			CControls cControls = null;
			cControls = new CControls();
			this.uintFormID = 57;
			// Locale 0 selects the Japanese warning; any other value gets the English one.
			if (CDrareVex.gubytLocale == 0)
			{
				this.lblCommentA.Text = "<警告>" + "\r\n" + "画面を閉じると、模擬出力は停止します。";
			}
			else
			{
				this.lblCommentA.Text = "<WARNING>" + "\r\n" + "Closing this window will stop override function." + "\r\n" + "Status Ouptut will revert to live value.";
			}
			cControls.SetFont(this);
		}
		private void SetWriteStart(object sender, EventArgs e)
		{
			CControls cControls = null;
			cControls = new CControls();
			// Nothing is written or sent unless the user confirms message 1014.
			if (cControls.ShowMsgBoxConfirmOK(1014, base.Text))
			{
				// If neither radio button is checked, gobjParam[1471] keeps whatever value it
				// already held.
				if (this.rdbStatusOutputOn.Checked)
				{
					CDrareVex.gobjParam[1471] = (byte)1;
				}
				if (this.rdbStatusOutputOff.Checked)
				{
					CDrareVex.gobjParam[1471] = (byte)0;
				}
				this.Cursor = Cursors.WaitCursor;
				cControls.EnableControls(this, false);
				this.blnFirst = true;
				this.SetSendCommand(1, 1);
			}
		}
		private void SetWriteStop(object sender, EventArgs e)
		{
			CControls cControls = null;
			cControls = new CControls();
			this.blnFixStop = true;
			// Stop writes 3 into the same parameter that Start sets to 0 or 1, then sends the same
			// sort 1 command.
			CDrareVex.gobjParam[1471] = (byte)3;
			this.Cursor = Cursors.WaitCursor;
			cControls.EnableControls(this, false);
			this.SetSendCommand(1, 1);
		}
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte cmdNo = 0;
			// The sort number is passed to SendCommand and comes back in ReceiveData, where it
			// selects the handling.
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
			// Sends ubytSendNum commands with consecutive sort numbers; for example (1, 2) would
			// send 147 as sort 1, then 48 as sort 2. A sort number outside 1 to 3 reuses the
			// previous command number, which starts at 0.
			while (num2 < ubytSendNum)
			{
				byte b = num;
				switch (b)
				{
				case 1:
					cmdNo = 147;
					break;
				case 2:
					cmdNo = 48;
					break;
				case 3:
					cmdNo = 148;
					break;
				}
				cHart.SendCommand(this.uintFormID, cmdNo, data, vReceiveFnc, num);
				num2 += 1;
				num += 1;
			}
		}
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CHart cHart = null;
			CControls cControls = null;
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
			byte b = ubytSortNo;
			if (b != 0)
			{
				if (b != 1)
				{
					if (b != 2)
					{
						if (b == 3)
						{
							// Any nonzero value checks Open; for example 3 converts to true, so
							// Open is checked and Closed is cleared.
							this.rdbStatusOutputOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[1471]);
							this.rdbStatusOutputOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[1471]);
						}
					}
					else
					{
						if (this.blnFirst)
						{
							// On the first reply the status text is set whatever the bit is; later
							// replies only react to a change.
							this.bytXmtrStatus06 = (byte)(Convert.ToByte(CDrareVex.gobjParam[4812]) & 0x10);
							if ((Convert.ToByte(CDrareVex.gobjParam[4812]) & 0x10) != 0)
							{
								if (CDrareVex.gubytLocale == 0)
								{
									this.lblStatus.Text = "Output overrideが有効です。" + "\r\n" + "Stopを押してoverrideを無効にしてください。";
								}
								else
								{
									this.lblStatus.Text = "Output override is enabled." + "\r\n" + "Press Stop to disable override.";
								}
							}
							else
							{
								this.lblStatus.Text = "";
							}
						}
						else
						{
							if (this.bytXmtrStatus06 != (Convert.ToByte(CDrareVex.gobjParam[4812]) & 0x10))
							{
								this.bytXmtrStatus06 = (byte)(Convert.ToByte(CDrareVex.gobjParam[4812]) & 0x10);
								if ((Convert.ToByte(CDrareVex.gobjParam[4812]) & 0x10) != 0)
								{
									if (CDrareVex.gubytLocale == 0)
									{
										this.lblStatus.Text = "Output overrideが有効です。" + "\r\n" + "Stopを押してoverrideを無効にしてください。";
									}
									else
									{
										this.lblStatus.Text = "Output override is enabled." + "\r\n" + "Press Stop to disable override.";
									}
								}
								else
								{
									this.lblStatus.Text = "";
								}
							}
						}
						// This branch clears blnFirst, so it restores the cursor and focus itself
						// rather than through the block below.
						if (this.blnFixStop)
						{
							this.blnFixStop = false;
							this.rdbStatusOutputOn.Enabled = true;
							this.rdbStatusOutputOff.Enabled = true;
							this.pnlStatusOutput.Enabled = true;
							this.btnStart.Enabled = true;
							this.btnStop.Enabled = false;
							this.btnCancel.Enabled = true;
							this.blnFirst = false;
							this.lblStatusOutputA.Enabled = true;
							this.lblStatus.Enabled = true;
							this.lblCommentA.Enabled = true;
							this.Cursor = Cursors.Default;
							this.btnStart.Focus();
							cControls.ShowMsgBoxConfirmOK(2013, base.Text);
						}
						else
						{
							// While the override runs, only Stop and Close stay usable.
							this.rdbStatusOutputOn.Enabled = false;
							this.rdbStatusOutputOff.Enabled = false;
							this.pnlStatusOutput.Enabled = false;
							this.btnStart.Enabled = false;
							this.btnStop.Enabled = true;
							this.btnCancel.Enabled = true;
							this.lblStatus.Enabled = true;
						}
						if (this.blnFirst)
						{
							this.blnFirst = false;
							this.Cursor = Cursors.Default;
							this.btnCancel.Focus();
						}
					}
				}
				else
				{
					// A sort 1 reply means the write was answered, so sort 2 follows to read the
					// resulting status.
					this.SetSendCommand(2, 1);
				}
			}
			else
			{
				// Sort 0 re-enables the controls, clears blnFixStop, drops this form's queued
				// commands and shows the response-code message.
				cControls.EnableControls(this, true);
				this.rdbStatusOutputOn.Enabled = true;
				this.rdbStatusOutputOff.Enabled = true;
				if (this.blnFixStop)
				{
					this.blnFixStop = false;
					this.btnStart.Enabled = true;
					this.btnStop.Enabled = false;
					this.btnCancel.Enabled = true;
				}
				else
				{
					this.btnStart.Enabled = true;
					this.btnStop.Enabled = false;
					this.btnCancel.Enabled = true;
				}
				cHart.RemoveCmdQue(this.uintFormID);
				this.Cursor = Cursors.Default;
				this.btnCancel.Focus();
				cControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, base.Text);
			}
		}
		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			// Escape closes the form only while Close is enabled.
			if (e.KeyCode == Keys.Escape && this.btnCancel.Enabled)
			{
				this.CloseForm(sender, e);
			}
		}
		public void StartProcess()
		{
			// Both radio buttons stay unchecked until the sort 3 reply fills them in.
			this.rdbStatusOutputOn.Checked = false;
			this.rdbStatusOutputOff.Checked = false;
			this.lblStatus.Text = "";
			this.btnStart.Enabled = true;
			this.btnStop.Enabled = false;
			this.btnCancel.Enabled = true;
			this.lblStatus.Enabled = true;
			this.rdbStatusOutputOn.Enabled = true;
			this.rdbStatusOutputOff.Enabled = true;
			this.pnlStatusOutput.Enabled = true;
			this.blnFirst = true;
			this.blnFixStop = false;
			this.btnStart.Focus();
			base.Visible = true;
			// The main menu bar stays disabled until CloseForm enables it again.
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
			this.SetSendCommand(3, 1);
		}
		public void CloseForm(Object sender, EventArgs e)
		{
			CHart cHart = null;
			cHart = new CHart();
			base.Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
			// If bit 0x10 is still set, the stop sequence is sent after the form is hidden; its
			// replies are still handled by ReceiveData.
			if ((Convert.ToByte(CDrareVex.gobjParam[4812]) & 0x10) != 0)
			{
				this.blnFixStop = true;
				CDrareVex.gobjParam[1471] = (byte)3;
				this.SetSendCommand(1, 1);
			}
		}
	}
}
