/*
 * A dialog that runs a device drive-coil check as a chain of queued commands and shows its result.
 * OK, once confirmed, sends sort number 1. Each response comes back through ReceiveData, which
 * uses the sort number to choose the next send: 1 leads to 2, 2 leads to 3, and 3 repeats while
 * the timeout timer runs. Progress and the result are read from CDrareVex.gobjParam. The timer,
 * the Close button and a sort 0 response code each end the sequence and restore the controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareVex
{
	/// <summary>
	/// Information of testing self drive
	/// </summary>
	public class frmServiceTestSelfDriveCoilCheck : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblCommentA;
		private System.Windows.Forms.Label lblResistanceValue;
		private System.Windows.Forms.Label lblResistanceValueA;
		private System.Windows.Forms.ProgressBar pgbSelfDiag;
		private System.Windows.Forms.Timer tmrTimeOut;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Set to 48 in InitFormSetting. It is passed to SendCommand, RemoveCmdQue and
		/// EnableMenuBar, so it keys this form's queued commands and its menu entry.
		/// </summary>
		private ushort uintFormID;

		public frmServiceTestSelfDriveCoilCheck()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			InitFormSetting();
		}

		/// <summary>
		/// Disposeは、コンポーネントによって使用されているすべてのリソースをクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// InitializeComponent : コンポーネント・デザイナ変数
					if (components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					// The finally block makes base disposal run even if disposing the components
					// throws.
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblCommentA = new System.Windows.Forms.Label();
			this.lblResistanceValue = new System.Windows.Forms.Label();
			this.lblResistanceValueA = new System.Windows.Forms.Label();
			this.pgbSelfDiag = new System.Windows.Forms.ProgressBar();
			this.tmrTimeOut = new System.Windows.Forms.Timer(this.components);
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblCommentA
			// 
			this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblCommentA.Location = new System.Drawing.Point(16, 16);
			this.lblCommentA.Name = "lblCommentA";
			this.lblCommentA.Size = new System.Drawing.Size(416, 56);
			this.lblCommentA.TabIndex = 13;
			this.lblCommentA.Text = "Close the downstream valve, stop the flow, and hold zero-flow condition.";
			// 
			// lblResistanceValue
			// 
			this.lblResistanceValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblResistanceValue.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblResistanceValue.ForeColor = System.Drawing.Color.Black;
			this.lblResistanceValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblResistanceValue.Location = new System.Drawing.Point(288, 96);
			this.lblResistanceValue.Name = "lblResistanceValue";
			this.lblResistanceValue.Size = new System.Drawing.Size(120, 24);
			this.lblResistanceValue.TabIndex = 38;
			this.lblResistanceValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblResistanceValueA
			// 
			this.lblResistanceValueA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblResistanceValueA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblResistanceValueA.Location = new System.Drawing.Point(16, 96);
			this.lblResistanceValueA.Name = "lblResistanceValueA";
			this.lblResistanceValueA.Size = new System.Drawing.Size(256, 24);
			this.lblResistanceValueA.TabIndex = 37;
			this.lblResistanceValueA.Text = "Coil Resistance Check";
			this.lblResistanceValueA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pgbSelfDiag
			// 
			this.pgbSelfDiag.Location = new System.Drawing.Point(16, 144);
			this.pgbSelfDiag.Maximum = 30;
			this.pgbSelfDiag.Name = "pgbSelfDiag";
			this.pgbSelfDiag.Size = new System.Drawing.Size(248, 15);
			this.pgbSelfDiag.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pgbSelfDiag.TabIndex = 39;
			// 
			// tmrTimeOut
			// 
			this.tmrTimeOut.Interval = 60 * 1000;	// 1min
			this.tmrTimeOut.Tick += new System.EventHandler(this.tmrTimeout_Timer);
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOK.Location = new System.Drawing.Point(280, 176);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.SetWriteCommand);
			// 
			// btnCancel
			// 
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(360, 176);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			// 
			// frmServiceTestSelfDriveCoilCheck
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(440, 208);
			this.ControlBox = false;
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.pgbSelfDiag);
			this.Controls.Add(this.lblResistanceValue);
			this.Controls.Add(this.lblResistanceValueA);
			this.Controls.Add(this.lblCommentA);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmServiceTestSelfDriveCoilCheck";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Drive Coil Test";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.ResumeLayout(false);

		}
		#endregion

		#region Local Function
		/// <summary>
		/// Initialization Form Setting
		/// </summary>
		private void InitFormSetting()
		{
			CControls clsControl = null;
			clsControl = new CControls();

			uintFormID = 48;

			// Locale 0 selects the Japanese prompt; every other value keeps the English one.
			if (CDrareVex.gubytLocale == 0)
			{
				lblCommentA.Text = "流体を、完全に停止させてからOKﾎﾞﾀﾝを押して下さい。";
			}
			else
			{
				lblCommentA.Text = "Close the downstream valve, stop the flow, and hold zero-flow condition.";
			}

			// Setting of Language
			clsControl.SetFont(this);
		}
		#endregion

		#region Event Function
		/// <summary>
		/// Click Event of btnOK
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SetWriteCommand(object sender, System.EventArgs e)
		{
			CControls clsControl = null;
			clsControl = new CControls();
			if (clsControl.ShowMsgBoxConfirmOK(1005, Text))
			{
				lblResistanceValue.Text = "";									// Reset Check value
				lblResistanceValue.ForeColor = System.Drawing.Color.Black;

				Cursor = Cursors.WaitCursor;
				// Controls stay disabled until ReceiveData ends the sequence, the timer fires or
				// the form closes.
				clsControl.EnableControls(this, false);
				// An enabled timer also serves as the flag that lets ReceiveData keep polling with
				// sort 3. The interval is one minute.
				tmrTimeOut.Enabled = true;
				pgbSelfDiag.Value = pgbSelfDiag.Minimum;
				pgbSelfDiag.Visible = true;

				SetSendCommand(1, 1);
			}
		}
		/// <summary>
		/// Send the issue command
		/// </summary>
		/// <param name="ubyt1stSortNo"></param>
		/// <param name="ubytSendNum"></param>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte ubytCmdNo = 0;
			byte ubytSortNo;
			int iWRNo;
			byte ubytCnt;
			byte[] ubytSendContent;
			CHart.dgtSendToRecv clsSendToRecv;
			CHart clsHP = null;

			clsHP = new CHart();
			clsSendToRecv = new CHart.dgtSendToRecv(this.ReceiveData);
			ubytSendContent = new byte[8];

			ubytSortNo = ubyt1stSortNo;
			// Sends ubytSendNum consecutive sort numbers, starting at ubyt1stSortNo. For example,
			// (1, 1) sends only sort 1 with command 48. Any sort number other than 1 to 3 reuses
			// the previous command number, which is 0 on the first pass. The sort number is echoed
			// back to ReceiveData.
			for (ubytCnt = 0; ubytCnt < ubytSendNum; ubytCnt++)
			{
				iWRNo = ubytSortNo;
				switch (iWRNo)
				{
					case 1:			// Start coil check
						ubytCmdNo = 48;
						break;
					case 2:
						ubytSendContent[0] = 1;
						ubytCmdNo = 144;
						break;
					case 3:			// Read the result
						ubytCmdNo = 243;
						break;
				}
				clsHP.SendCommand(uintFormID, ubytCmdNo, ubytSendContent, clsSendToRecv, ubytSortNo);
				ubytSortNo++;
			}
		}
		/// <summary>
		/// Receive data
		/// </summary>
		/// <param name="ubytSortNo"></param>
		/// <param name="ubytCmdNo"></param>
		/// <param name="ubytResCode"></param>
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			int iCnt;
			CHart clsHP = null;
			CControls clsControl = null;
			CHart.dgtSendToRecv clsSendToRecv;
			CGeneral clsGeneral = null;

			clsHP = new CHart();
			clsControl = new CControls();
			clsGeneral = new CGeneral();

			// Responses may arrive on the serial thread, so the call is re-posted to the UI
			// thread. ObjectDisposedException is ignored because the form may already be gone.
			if (InvokeRequired)			// for RS-232C Thread
			{
				try
				{
					clsSendToRecv = new CHart.dgtSendToRecv(this.ReceiveData);
					this.Invoke(clsSendToRecv, new object[] { ubytSortNo, ubytCmdNo, ubytResCode });
				}
				catch (System.ObjectDisposedException)
				{
				}
			}
			else
			{
				switch (ubytSortNo)
				{
					// Sort 0 carries a response code. It clears this form's queue, stops the
					// timer, restores the controls and shows the code.
					case 0:					// Show the response code
						clsHP.RemoveCmdQue(uintFormID);
						tmrTimeOut.Enabled = false;
						pgbSelfDiag.Visible = false;
						Cursor = Cursors.Default;
						clsControl.EnableControls(this, true);
						btnCancel.Focus();
						clsControl.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, Text);
						break;

					case 1:
						// If bit 0x02 of parameter 4815 is set, the sequence stops with message
						// 2025 instead of sending sort 2.
						if ((Convert.ToByte(CDrareVex.gobjParam[4815]) & 0x02) != 0x00)
						{
							tmrTimeOut.Enabled = false;
							pgbSelfDiag.Visible = false;
							clsControl.ShowMsgBoxConfirmOK(2025, Text);
							Cursor = Cursors.Default;
							clsControl.EnableControls(this, true);
							btnOK.Focus();
						}
						else
						{
							SetSendCommand(2, 1); // Send next command
						}
						break;

					case 2:
						SetSendCommand(3, 1);	// Send next command
						break;

					case 3:
						// Display progress
						pgbSelfDiag.Value = (30 - Convert.ToByte(CDrareVex.gobjParam[2444]));

						// Result
						iCnt = Convert.ToByte(CDrareVex.gobjParam[2440]);
						// Result 1 shows OK. Result 2 shows a red FAIL. Any other value leaves the
						// label blank.
						switch (iCnt)
						{
							case 1:		// OK
								lblResistanceValue.Text = "OK";
								break;

							case 2:		// FAIL
								lblResistanceValue.Text = "FAIL";
								lblResistanceValue.ForeColor = System.Drawing.Color.Red;
								break;
						}

						// Any nonzero result ends polling, even a value other than 1 or 2. Zero
						// sends sort 3 again, but only while the timer is still enabled, so a
						// timeout or a close stops the loop.
						if (Convert.ToByte(CDrareVex.gobjParam[2440]) > 0)
						{
							Cursor = Cursors.Default;
							clsControl.EnableControls(this, true);
							btnOK.Focus();
							pgbSelfDiag.Visible = false;
							tmrTimeOut.Enabled = false;
							clsControl.ShowMsgBoxConfirmOK(2005, Text);
						}
						else
						{
							// Send next command if timer is been countering.
							if (tmrTimeOut.Enabled)
							{
								SetSendCommand(3, 1);
							}
						}
						break;

					default:
						break;
				}
			}
		}
		/// <summary>
		/// Control of keyboard
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)		// Esc key("Close button" connected with Esc key)
			{
				CloseForm(sender, e);
			}
		}
		private void tmrTimeout_Timer(object sender, System.EventArgs e)
		{
			CControls clsControl;
			CHart clsHP = null;
			clsControl = null;

			clsHP = new CHart();
			clsControl = new CControls();
			// The timer is stopped first so that a late sort 3 response does not send another
			// poll. This form's queued commands are then removed.
			tmrTimeOut.Enabled = false;
			pgbSelfDiag.Visible = false;
			Cursor = Cursors.Default;
			clsControl.EnableControls(this, true);
			btnOK.Focus();

			clsHP.RemoveCmdQue(uintFormID);
			clsControl.ShowMsgBoxConfirmOK(2017, Text);		// time out
		}
		#endregion

		#region Public Function
		/// <summary>
		/// Entry point of start-up process
		/// </summary>
		public void StartProcess()
		{
			CControls clsControl = null;
			clsControl = new CControls();

			// Resets the display on every show. It disables this form's main-menu entry until
			// CloseForm re-enables it.
			pgbSelfDiag.Minimum = 0;
			pgbSelfDiag.Maximum = 30;
			pgbSelfDiag.Visible = false;
			lblResistanceValue.Text = "";										// Reset Check value
			lblResistanceValue.ForeColor = System.Drawing.Color.Black;
			Visible = true;
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

			// Set the Status of controls
			Cursor = Cursors.Default;
			clsControl.EnableControls(this, true);
			btnOK.Focus();	// First focus
		}

		/// <summary>
		/// Close form
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void CloseForm(Object sender, System.EventArgs e)
		{
			CHart clsHP = null;

			clsHP = new CHart();

			// The form is hidden, not disposed, so StartProcess can show the same instance again.
			// Stopping the timer also ends any sort 3 polling.
			tmrTimeOut.Enabled = false;
			Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

			// If the cancel occured before response becomes, the situation with asynchronous is modified.
			clsHP.RemoveCmdQue(uintFormID);
		}
		#endregion

	}
}
