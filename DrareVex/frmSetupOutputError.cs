/*
 * Shows a dialog for the two values output when an Error/Alarm is detected, one analog and one
 * pulse, each picked from a coded combo list. StartProcess shows the form, locks it and sends sort
 * 1 through CHart. OK copies the coded choices into CDrareVex.gobjParam and sends sort 2.
 * ReceiveData, called back by CHart and moved onto the UI thread, re-selects both boxes from
 * gobjParam and unlocks the form. CloseForm hides the form and drops this form's queued commands.
 * The form ID set at construction keys every CHart and menu-bar call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
	/// <summary>
	/// frmSetupOutputError の概要の説明です。
	/// </summary>
	public class frmSetupOutputError : System.Windows.Forms.Form
	{
		/// <summary> 必要なデザイナ変数です。</summary>
		private System.ComponentModel.Container components = null;

		private System.Windows.Forms.ComboBox cboErrorOutputPulse;
		private System.Windows.Forms.Label lblErrorOutputPulseA;
		private System.Windows.Forms.ComboBox cboErrorOutputAnalog;
		private System.Windows.Forms.Label lblErrorOutputAnalogA;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblCommentA;

		// フォーム識別ID
		private ushort uintFormID;

		public frmSetupOutputError()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// Must follow InitializeComponent, because it sets text and fills lists on the
			// controls created there.
			InitFormSetting();
		}

		/// <summary>
		/// 使用されているすべてのリソースをクリーンアップします。
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.cboErrorOutputPulse = new System.Windows.Forms.ComboBox();
			this.lblErrorOutputPulseA = new System.Windows.Forms.Label();
			this.cboErrorOutputAnalog = new System.Windows.Forms.ComboBox();
			this.lblErrorOutputAnalogA = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblCommentA = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// cboErrorOutputPulse
			// 
			this.cboErrorOutputPulse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboErrorOutputPulse.FormattingEnabled = true;
			this.cboErrorOutputPulse.Location = new System.Drawing.Point(168, 106);
			this.cboErrorOutputPulse.MaxDropDownItems = 16;
			this.cboErrorOutputPulse.Name = "cboErrorOutputPulse";
			this.cboErrorOutputPulse.Size = new System.Drawing.Size(120, 20);
			this.cboErrorOutputPulse.TabIndex = 1;
			// 
			// lblErrorOutputPulseA
			// 
			this.lblErrorOutputPulseA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblErrorOutputPulseA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblErrorOutputPulseA.Location = new System.Drawing.Point(16, 104);
			this.lblErrorOutputPulseA.Name = "lblErrorOutputPulseA";
			this.lblErrorOutputPulseA.Size = new System.Drawing.Size(144, 24);
			this.lblErrorOutputPulseA.TabIndex = 33;
			this.lblErrorOutputPulseA.Text = "Pulse";
			this.lblErrorOutputPulseA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboErrorOutputAnalog
			// 
			this.cboErrorOutputAnalog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboErrorOutputAnalog.FormattingEnabled = true;
			this.cboErrorOutputAnalog.Location = new System.Drawing.Point(168, 74);
			this.cboErrorOutputAnalog.MaxDropDownItems = 16;
			this.cboErrorOutputAnalog.Name = "cboErrorOutputAnalog";
			this.cboErrorOutputAnalog.Size = new System.Drawing.Size(120, 20);
			this.cboErrorOutputAnalog.TabIndex = 0;
			// 
			// lblErrorOutputAnalogA
			// 
			this.lblErrorOutputAnalogA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblErrorOutputAnalogA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblErrorOutputAnalogA.Location = new System.Drawing.Point(16, 72);
			this.lblErrorOutputAnalogA.Name = "lblErrorOutputAnalogA";
			this.lblErrorOutputAnalogA.Size = new System.Drawing.Size(144, 24);
			this.lblErrorOutputAnalogA.TabIndex = 32;
			this.lblErrorOutputAnalogA.Text = "Analog";
			this.lblErrorOutputAnalogA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.Location = new System.Drawing.Point(280, 136);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.SetWriteParam);
			// 
			// btnCancel
			// 
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(360, 136);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			// 
			// lblCommentA
			// 
			this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCommentA.Location = new System.Drawing.Point(12, 16);
			this.lblCommentA.Name = "lblCommentA";
			this.lblCommentA.Size = new System.Drawing.Size(416, 40);
			this.lblCommentA.TabIndex = 91;
			this.lblCommentA.Text = "Output value when Error/Alarm(s) are detected.";
			// 
			// frmSetupOutputError
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(440, 168);
			this.ControlBox = false;
			this.Controls.Add(this.lblCommentA);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.cboErrorOutputPulse);
			this.Controls.Add(this.lblErrorOutputPulseA);
			this.Controls.Add(this.cboErrorOutputAnalog);
			this.Controls.Add(this.lblErrorOutputAnalogA);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSetupOutputError";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Error/Alarm Output Value";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// フォームの初期設定を行う
		/// </summary>
		private void InitFormSetting()
		{
			CControls cControls = null;
			cControls = new CControls();

			this.uintFormID = (ushort)frmList.subFormID.OutputError;

			// ALERT/ALARMの日本語訳
			if(CDrareVex.gubytLocale == 0)
			{
				// A locale value of 0 selects the Japanese caption; any other value keeps the
				// English text the designer set.
				lblCommentA.Text = "Error/Alarmが検出された時の出力値を選択します。";
			}
			else
			{
				lblCommentA.Text = "Output value when Error/Alarm(s) are detected.";
			}

			// フォント設定
			cControls.SetFont(this);
			// コンボボックスにアイテムを追加
			cControls.CreateComboBoxList(cboErrorOutputAnalog,"1017");
			// The list IDs "1017" and "1021" must match the ones used later to turn selections
			// into codes and codes back into indexes, or values map to the wrong entries.
			cControls.CreateComboBoxList(cboErrorOutputPulse,"1021");
		}

		/// <summary>
		/// OKがクリックされた時の処理
		/// </summary>
		private void SetWriteParam(object sender, System.EventArgs e)
		{
			CControls cControls = null;
			cControls = new CControls();

			// If the form has an invalid selection, message 2100 is shown and nothing is written
			// or sent.
			if (cControls.ExistsInvalidSelIndex(this))
			{
				cControls.ShowMsgBoxConfirmOK(2100,Text);
			}
			else
			{
				// Parameters are changed only if the user confirms message 1001.
				if (cControls.ShowMsgBoxConfirmOK(1001,Text))
				{

					// The selected index is turned into its code from list "1017" before it is
					// stored in the shared parameter array.
					CDrareVex.gobjParam[(int)CDrareVex.enumParamIndex.ERROR_OUTPUT_ANALOG] = cControls.GetComboBoxSelectCode("1017",(short)cboErrorOutputAnalog.SelectedIndex);
					CDrareVex.gobjParam[(int)CDrareVex.enumParamIndex.ERROR_OUTPUT_PULSE] = cControls.GetComboBoxSelectCode("1021",(short)cboErrorOutputPulse.SelectedIndex);

					this.Cursor = Cursors.WaitCursor; // カーソル形状変更
					// Controls stay disabled until ReceiveData handles the reply or an error.
					cControls.EnableControls(this,false);
					// Sends exactly one command, sort 2, which maps to 0xA2.
					SetSendCommand(2,1);
				}
			}
		}

		/// <summary>
		/// CPUへ送信するコマンドを設定する
		/// </summary>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte ubytCommand = 0;
			byte ubytSortNo, i;
			int intSortNo;
			byte[] ubytData;
			CHart.dgtSendToRecv dgtSTR;
			CHart cHart = null;
			dgtSTR = null;
			ubytData = null;

			cHart = new CHart();
			dgtSTR = new CHart.dgtSendToRecv(ReceiveData); // デリゲートにイベント(ReceiveData)を登録

			// The 8-byte data buffer is passed as created and is not filled here.
			ubytData = new byte[8];
			ubytSortNo = ubyt1stSortNo;

			// エラー出力
			for (i = 0; i < ubytSendNum; i++)
			{
				intSortNo = ubytSortNo;
				// Sort 1 gives 0xA1 and sort 2 gives 0xA2. For example, SetSendCommand(1,1) sends
				// one command with sort 1.
				switch(intSortNo)
				{
					case 1:
						ubytCommand = 0xA1; // send
						break;
					case 2:
						ubytCommand = 0xA2; // send
						break;
					default:
						break;
				}

				// The sort number goes with the command, so the reply handler can tell which step
				// finished.
				cHart.SendCommand((ushort)this.uintFormID, ubytCommand, ubytData, dgtSTR, ubytSortNo);
				ubytSortNo++;
			}
		}

		/// <summary>
		/// 受信した状態を処理をする。
		/// </summary>
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CControls cControls = null;
			object[] objData;
			CHart.dgtSendToRecv dgtSTR;
			CHart cHart = null;
			objData = null;
			cControls = null;
			CGeneral cGeneral = null;
			dgtSTR = null;
			cHart = new CHart();
			cControls = new CControls();
			cGeneral = new CGeneral();
			
			// On a non-UI thread the same arguments are re-posted through Invoke, which calls this
			// method again on the UI thread. If the form is already disposed, the exception is
			// ignored.
			if(this.InvokeRequired == true)
			{
				#region "別スレッドからのアクセス処理"
				try
				{
					dgtSTR = new CHart.dgtSendToRecv(ReceiveData); // デリゲートにイベント(ReceiveData)を登録
					objData = new object[]{(ubytSortNo),(ubytCmdNo),(ubytResCode)};
					this.Invoke(dgtSTR, objData);
				}
				catch (ObjectDisposedException)
				{
					// Form終了時にObjectDisposedException発生するが何もしない
				}
				#endregion
			}
			else
			{
				// Dispatches on the sort number. Case 0 is the error path, and C# does not care
				// that it comes after default.
				switch(ubytSortNo)
				{
					#region "各コマンドによる正常終了処理"

					#region "PULSE Error Output"
					// Reply to the opening command: both boxes show whatever gobjParam now holds,
					// and the form is unlocked.
					case 1:
						cboErrorOutputAnalog.SelectedIndex = cControls.GetComboBoxListIndex("1017",CDrareVex.gobjParam[(int)CDrareVex.enumParamIndex.ERROR_OUTPUT_ANALOG]);
						cboErrorOutputPulse.SelectedIndex = cControls.GetComboBoxListIndex("1021",CDrareVex.gobjParam[(int)CDrareVex.enumParamIndex.ERROR_OUTPUT_PULSE]);
						this.Cursor = Cursors.Default;
						cControls.EnableControls(this,true);
						btnOK.Focus();
						break;
					case 2:
						cboErrorOutputAnalog.SelectedIndex = cControls.GetComboBoxListIndex("1017",CDrareVex.gobjParam[(int)CDrareVex.enumParamIndex.ERROR_OUTPUT_ANALOG]);
						cboErrorOutputPulse.SelectedIndex = cControls.GetComboBoxListIndex("1021",CDrareVex.gobjParam[(int)CDrareVex.enumParamIndex.ERROR_OUTPUT_PULSE]);
						this.Cursor = Cursors.Default;
						cControls.EnableControls(this,true);
						btnOK.Focus();

						// Same refresh as sort 1, plus completion message 2001 because this is the
						// OK command.
						cControls.ShowMsgBoxConfirmOK(2001,Text);
						break;
					#endregion

                default:
						break;
						#endregion

						#region "各コマンドによる異常終了処理"
					// Error: pending commands for this form are dropped, the form is unlocked and
					// the response code is shown.
					case 0:
							cHart.RemoveCmdQue((ushort)this.uintFormID);
							this.Cursor = Cursors.Default; //カーソル形状変更
							cControls.EnableControls(this,true);
							btnCancel.Focus();
							cControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode,Text);
							break;
						#endregion
				}
			}
		}

		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.CloseForm(sender,e);
			}
		}

		public void StartProcess()
		{
			CControls cControls = null;
			cControls = new CControls();

			// Clears the old selections so values from a previous visit are not shown before the
			// reply.
			cboErrorOutputAnalog.SelectedIndex = -1;
			cboErrorOutputPulse.SelectedIndex = -1;

			Visible = true;
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID,false);
			this.Cursor = Cursors.WaitCursor; // カーソル形状変更
			cControls.EnableControls(this,false);

			// Sends the single sort-1 command that fills the boxes.
			SetSendCommand(1,1);
		}

		public void CloseForm(object sender, System.EventArgs e)
		{
			CHart cHart = null;
			cHart = new CHart();
			// The form is hidden, not disposed, so StartProcess can show the same instance again.
			Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID,true);
			// Drops any commands still queued for this form so late replies do not update a hidden
			// form.
			cHart.RemoveCmdQue((ushort)this.uintFormID);
		}
	}
}
