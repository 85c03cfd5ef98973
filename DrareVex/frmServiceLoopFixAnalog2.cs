/*
 * A dialog that drives an analog output override over a command queue and shows whether the
 * override is active. Start stores the chosen level in gobjParam[3662], and Stop or Close stores a
 * fixed bit pattern there instead. Each then sends a two-step chain: sort number 1 (command 66),
 * whose reply in ReceiveData triggers sort 2 (command 48). The reply to sort 2 reads bit mask 2 of
 * gobjParam[4812] to set the status text and button states. The flags blnFirst and blnFixStop tell
 * ReceiveData which request the reply belongs to, so they must be set before SetSendCommand is
 * called.
 */
namespace DrareVex
{
	using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	
	public class frmServiceLoopFixAnalog2 : Form
	{
		private TextBox txtSVLevel;
		
		private Label lblSVLevelUnit;
		
		private RadioButton rdb20mA;
		
		private RadioButton rdbOther;
		
		private RadioButton rdb4mA;
		
		private Label lblStatus;
		
		private Button btnStart;
		
		private Button btnStop;
		
		private Button btnCancel;
		
		private Label lblCommentA;
		
		private Container components;
		
		private ushort uintFormID;
		
		private bool blnFixStop;
		
		private bool blnFirst;
		
		private byte bytXmtrStatus06;
		
		public frmServiceLoopFixAnalog2()
		{
			// If either setup call throws, the finally block disposes the partly built form before
			// the exception propagates.
			bool flag = false;
			try
			{
				this.InitializeComponent();
				this.InitFormSetting();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
		{
			if (e)
			{
				try
				{
					this.DisposeComponents();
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
		
		private void DisposeComponents()
		{
			if (this.components != null)
			{
				IDisposable ido = this.components;
				if (ido != null)
				{
					ido.Dispose();
				}
			}
		}
		
		private void InitializeComponent()
		{
			this.txtSVLevel = new TextBox();
			this.lblSVLevelUnit = new Label();
			this.rdb20mA = new RadioButton();
			this.rdbOther = new RadioButton();
			this.rdb4mA = new RadioButton();
			this.lblStatus = new Label();
			this.btnStart = new Button();
			this.btnStop = new Button();
			this.btnCancel = new Button();
			this.lblCommentA = new Label();
			base.SuspendLayout();
			this.txtSVLevel.Location = new Point(0xD8, 0xB0);
			this.txtSVLevel.MaxLength = 16;
			this.txtSVLevel.Name = "txtSVLevel";
			this.txtSVLevel.Size = new Size(0x78, 0x16);
			this.txtSVLevel.TabIndex = 3;
			this.txtSVLevel.KeyPress += new KeyPressEventHandler(this.LimitKeyInput);
			this.txtSVLevel.Enter += new EventHandler(this.SelectAllText);
			this.lblSVLevelUnit.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblSVLevelUnit.ForeColor = SystemColors.ControlText;
			this.lblSVLevelUnit.ImeMode = ImeMode.NoControl;
			this.lblSVLevelUnit.Location = new Point(0x158, 0xAE);
			this.lblSVLevelUnit.Name = "lblSVLevelUnit";
			this.lblSVLevelUnit.Size = new Size(0x80, 0x18);
			this.lblSVLevelUnit.TabIndex = 66;
			this.lblSVLevelUnit.Text = "mA";
			this.lblSVLevelUnit.TextAlign = ContentAlignment.MiddleLeft;
			this.rdb20mA.Location = new Point(0x10, 0x8E);
			this.rdb20mA.Name = "rdb20mA";
			this.rdb20mA.Size = new Size(0x90, 0x18);
			this.rdb20mA.TabIndex = 1;
			this.rdb20mA.TabStop = true;
			this.rdb20mA.Text = " 20 mA";
			this.rdb20mA.UseVisualStyleBackColor = true;
			this.rdb20mA.Click += new EventHandler(this.rdb_Click);
			this.rdbOther.Location = new Point(0x10, 0xAE);
			this.rdbOther.Name = "rdbOther";
			this.rdbOther.Size = new Size(0xB8, 0x18);
			this.rdbOther.TabIndex = 2;
			this.rdbOther.TabStop = true;
			this.rdbOther.Text = " Other";
			this.rdbOther.UseVisualStyleBackColor = true;
			this.rdbOther.Click += new EventHandler(this.rdb_Click);
			this.rdb4mA.Location = new Point(0x10, 0x6E);
			this.rdb4mA.Name = "rdb4mA";
			this.rdb4mA.Size = new Size(0x90, 0x18);
			this.rdb4mA.TabIndex = 0;
			this.rdb4mA.TabStop = true;
			this.rdb4mA.Text = "  4 mA";
			this.rdb4mA.UseVisualStyleBackColor = true;
			this.rdb4mA.Click += new EventHandler(this.rdb_Click);
			this.lblStatus.BorderStyle = BorderStyle.Fixed3D;
			this.lblStatus.ForeColor = Color.Black;
			this.lblStatus.ImeMode = ImeMode.NoControl;
			this.lblStatus.Location = new Point(0, 240);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new Size(0x1E0, 0x30);
			this.lblStatus.TabIndex = 65;
			this.lblStatus.TextAlign = ContentAlignment.MiddleLeft;
			this.btnStart.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnStart.Location = new Point(240, 0xCE);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new Size(0x48, 0x18);
			this.btnStart.TabIndex = 4;
			this.btnStart.Text = "Start";
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Click += new EventHandler(this.SetWriteStart);
			this.btnStop.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnStop.Location = new Point(320, 0xCE);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new Size(0x48, 0x18);
			this.btnStop.TabIndex = 5;
			this.btnStop.Text = "Stop";
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Click += new EventHandler(this.SetWriteStop);
			this.btnCancel.ImeMode = ImeMode.NoControl;
			this.btnCancel.Location = new Point(400, 0xCE);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(0x48, 0x18);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.CloseForm);
			this.lblCommentA.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.lblCommentA.Location = new Point(12, 0x10);
			this.lblCommentA.Name = "lblCommentA";
			this.lblCommentA.Size = new Size(0x1C8, 0x58);
			this.lblCommentA.TabIndex = 97;
			this.lblCommentA.Text = "Closing this window will stop override function.  Analog Output 2 will revert to live value.";
			base.AcceptButton = this.btnStart;
			base.AutoScaleDimensions = new SizeF(8f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(0x1E0, 0x120);
			base.ControlBox = false;
			base.Controls.Add(this.lblCommentA);
			base.Controls.Add(this.txtSVLevel);
			base.Controls.Add(this.lblSVLevelUnit);
			base.Controls.Add(this.rdb20mA);
			base.Controls.Add(this.rdbOther);
			base.Controls.Add(this.rdb4mA);
			base.Controls.Add(this.lblStatus);
			base.Controls.Add(this.btnStart);
			base.Controls.Add(this.btnStop);
			base.Controls.Add(this.btnCancel);
			this.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmServiceLoopFixAnalog2";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.Manual;
			this.Text = "Override: Analog Output 2";
			base.KeyDown += new KeyEventHandler(this.FormKeyDown);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		
		/// <summary>
		/// Sets the form ID that tags this form's queued commands and menu-bar requests, and picks
		/// the warning text by locale (0 selects Japanese).
		/// </summary>
		private void InitFormSetting()
		{
			CControls controls = null;
			controls = new CControls();
			this.uintFormID = 54;
			if (CDrareVex.gubytLocale == 0)
			{
				this.lblCommentA.Text = "画面を閉じると、模擬出力は停止します。";
			}
			else
			{
				this.lblCommentA.Text = "<WARNING>" + "\r\n" + "Closing this window will stop override function." + "\r\n" + "Analog Output 2 will revert to live value.";
			}
			controls.SetFont(this);
		}
		
		/// <summary>
		/// The level text box is editable only while Other is selected, because 4 mA and 20 mA are
		/// fixed values.
		/// </summary>
		private void rdb_Click(object sender, EventArgs e)
		{
			if (this.rdbOther.Checked)
			{
				this.txtSVLevel.Enabled = true;
			}
			else
			{
				this.txtSVLevel.Enabled = false;
			}
		}
		
		private void SetWriteStart(object sender, EventArgs e)
		{
			CControls controls = null;
			CGeneral general = null;
			controls = new CControls();
			general = new CGeneral();
			// If any text on the form is invalid, message 2100 is shown and nothing is written or
			// sent; otherwise nothing happens unless the user confirms message 1014.
			if (controls.ExistsInvalidText(this))
			{
				controls.ShowMsgBoxConfirmOK(2100, this.Text);
			}
			else if (controls.ShowMsgBoxConfirmOK(1014, this.Text))
			{
				if (this.rdb4mA.Checked)
				{
					CDrareVex.gobjParam[3662] = 4;
				}
				if (this.rdb20mA.Checked)
				{
					CDrareVex.gobjParam[3662] = 20;
				}
				if (this.rdbOther.Checked)
				{
					// The typed level is parsed as a float, stored, and then shown again in the
					// display format for parameter 3662. For example, "12" is stored as 12.0 and
					// redisplayed in that format.
					CDrareVex.gobjParam[3662] = (float)Convert.ToSingle(this.txtSVLevel.Text);
					this.txtSVLevel.Text = string.Format(general.GetDispFormat(3662), CDrareVex.gobjParam[3662]);

				}
				CDrareVex.gobjParam[662] = 39;
				this.Cursor = Cursors.WaitCursor;
				controls.EnableControls(this, false);
				// blnFirst makes the next sort-2 reply always refresh the status text and restore
				// the cursor.
				this.blnFirst = true;
				this.SetSendCommand(1, 1);
			}
		}
		
		private void SetWriteStop(object sender, EventArgs e)
		{
			CControls controls = null;
			controls = new CControls();
			// blnFixStop tells the sort-2 reply handler to unlock the inputs and report completion
			// rather than lock them.
			this.blnFixStop = true;
			// The integer's bytes are reinterpreted as a float, so the exact bit pattern is
			// written to the parameter rather than a numeric conversion of 2141192192.
			CDrareVex.gobjParam[3662] = BitConverter.ToSingle(BitConverter.GetBytes(2141192192), 0);
			this.Cursor = Cursors.WaitCursor;
			controls.EnableControls(this, false);
			this.SetSendCommand(1, 1);
		}
		
		/// <summary>
		/// Queues ubytSendNum commands starting at sort number ubyt1stSortNo, and each reply comes
		/// back through ReceiveData. Sort 1 sends command 66 with data[0] set to 1. Sort 2 sends
		/// command 48 with whatever the shared buffer holds, which is all zeros on a fresh call.
		/// </summary>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte cmdNo = 0;
			byte sortNo = ubyt1stSortNo;
			byte count = 0;
			CHart.dgtSendToRecv callback = null;
			byte[] data = null;
			CHart hart = null;
			callback = null;
			data = null;
			hart = new CHart();
			callback = new CHart.dgtSendToRecv(this.ReceiveData);
			data = new byte[8];
			sortNo = ubyt1stSortNo;
			count = 0;
			while (count < ubytSendNum)
			{
				int sortIndex = (int)sortNo;
				switch (sortIndex)
				{
				case 1:
					data[0] = 1;
					cmdNo = 66;
					break;
				case 2:
					cmdNo = 48;
					break;
				}
				hart.SendCommand(this.uintFormID, cmdNo, data, callback, sortNo);
				count += 1;
				sortNo += 1;
			}
		}
		
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CHart hart = null;
			CControls controls = null;
			CGeneral general = null;
			CHart.dgtSendToRecv callback = null;
			hart = new CHart();
			controls = new CControls();
			general = new CGeneral();
			callback = null;
			// Replies may arrive off the UI thread, so the call is re-run on the form's thread. If
			// the form has already been disposed, the reply is dropped silently.
			if (base.InvokeRequired)
			{
				try
				{
					callback = new CHart.dgtSendToRecv(this.ReceiveData);
					object[] args = new object[3];
					args[0] = ubytSortNo;
					args[1] = ubytCmdNo;
					args[2] = ubytResCode;
					base.Invoke(callback, args);
				}
				catch (ObjectDisposedException)
				{
				}
			}
			else
			{
				int sortNo = (int)ubytSortNo;
				if (sortNo != 0)
				{
					if (sortNo != 1)
					{
						if (sortNo == 2)
						{
							// On the first sort-2 reply the status text is always set. After that
							// it changes only when the masked bit differs from the cached value.
							// For example, a cached value of 2 and a new reading of 0 clear the
							// text.
							if (this.blnFirst)
							{
								this.bytXmtrStatus06 = (byte)(Convert.ToByte(CDrareVex.gobjParam[4812]) & 2);
								if ((Convert.ToByte(CDrareVex.gobjParam[4812]) & 2) != 0)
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
							else if (this.bytXmtrStatus06 != (Convert.ToByte(CDrareVex.gobjParam[4812]) & 2))
							{
								this.bytXmtrStatus06 = (byte)(Convert.ToByte(CDrareVex.gobjParam[4812]) & 2);
								if ((Convert.ToByte(CDrareVex.gobjParam[4812]) & 2) != 0)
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
							// After a Stop or Close request, the inputs are re-enabled and message
							// 2013 is shown. After a Start request, the inputs are locked and only
							// Stop and Close stay usable.
							if (this.blnFixStop)
							{
								this.blnFixStop = false;
								this.rdb4mA.Enabled = true;
								this.rdb20mA.Enabled = true;
								this.rdbOther.Enabled = true;
								if (this.rdbOther.Checked)
								{
									this.txtSVLevel.Enabled = true;
								}
								else
								{
									this.txtSVLevel.Enabled = false;
								}
								this.lblSVLevelUnit.Enabled = true;
								this.btnStart.Enabled = true;
								this.btnStop.Enabled = false;
								this.btnCancel.Enabled = true;
								this.blnFirst = false;
								this.lblStatus.Enabled = true;
								this.lblCommentA.Enabled = true;
								this.Cursor = Cursors.Default;
								this.btnStart.Focus();
								controls.ShowMsgBoxConfirmOK(2013, this.Text);
							}
							else
							{
								this.rdb4mA.Enabled = false;
								this.rdb20mA.Enabled = false;
								this.rdbOther.Enabled = false;
								this.txtSVLevel.Enabled = false;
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
							return;
						}
					}
					else
					{
						// The reply to command 66 triggers the status read, so the status text
						// reflects the new state.
						this.SetSendCommand(2, 1);
						return;
					}
				}
				else
				{
					// Sort number 0 is the failure path: the form's command queue is cleared, the
					// controls are restored to their idle state, and the result code is reported.
					// Both branches leave the buttons the same, and the only difference is that
					// blnFixStop gets cleared.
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
					hart.RemoveCmdQue(this.uintFormID);
					this.Cursor = Cursors.Default;
					this.rdb4mA.Enabled = true;
					this.rdb20mA.Enabled = true;
					this.rdbOther.Enabled = true;
					if (this.rdbOther.Checked)
					{
						this.txtSVLevel.Enabled = true;
					}
					else
					{
						this.txtSVLevel.Enabled = false;
					}
					this.btnStart.Enabled = true;
					this.btnStop.Enabled = false;
					this.btnCancel.Enabled = true;
					this.btnCancel.Focus();
					this.lblSVLevelUnit.Enabled = true;
					this.lblStatus.Enabled = true;
					this.lblCommentA.Enabled = true;
					controls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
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
			// The character is upper-cased before IsInvalidKey decides; setting Handled to true
			// discards the keystroke.
			e.KeyChar = char.ToUpper(e.KeyChar);
			e.Handled = controls.IsInvalidKey((TextBox)sender, e);
		}
		
		/// <summary>
		/// Resets the dialog to 4 mA with "4.00" in the box, shows it, and disables the main menu
		/// bar for this form's ID until CloseForm re-enables it.
		/// </summary>
		public void StartProcess()
		{
			this.rdb4mA.Checked = true;
			this.rdb20mA.Checked = false;
			this.rdbOther.Checked = false;
			this.txtSVLevel.Text = "4.00";
			this.lblStatus.Text = "";
			this.btnStart.Enabled = true;
			this.btnStop.Enabled = false;
			this.btnCancel.Enabled = true;
			this.lblStatus.Enabled = true;
			this.rdb4mA.Enabled = true;
			this.rdb20mA.Enabled = true;
			this.rdbOther.Enabled = true;
			this.txtSVLevel.Enabled = false;
			this.blnFirst = true;
			this.blnFixStop = false;
			this.btnStart.Focus();
			this.Visible = true;
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
		}
		
		/// <summary>
		/// The form is hidden, not disposed, so StartProcess can show it again. If bit mask 2 of
		/// gobjParam[4812] is set, the same stop chain as the Stop button is sent, and its replies
		/// still update the hidden form's controls.
		/// </summary>
		public void CloseForm(object sender, EventArgs e)
		{
			CHart hart = null;
			hart = new CHart();
			this.Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
			if ((Convert.ToByte(CDrareVex.gobjParam[4812]) & 2) != 0)
			{
				this.blnFixStop = true;
				CDrareVex.gobjParam[3662] = BitConverter.ToSingle(BitConverter.GetBytes(2141192192), 0);
				this.SetSendCommand(1, 1);
			}
		}
	}
}
