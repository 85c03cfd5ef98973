/*
 * Shows a dialog for the status-input function and mode, each chosen from a coded combo list.
 * StartProcess shows and locks the form, then sends two commands through CHart, sorts 1 and 2. OK
 * stores the coded selections in CDrareVex.gobjParam and sends sorts 3 and 4. ReceiveData runs on
 * the UI thread and handles one reply per sort. The first reply of each pair sets the function
 * box. The second sets the mode box and unlocks the form, so the form stays locked until both
 * replies arrive.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
	/// <summary>
	/// frmSetupStatusInput の概要の説明です
	/// </summary>
	public class frmSetupStatusInput : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ComboBox cboStatusInputMode;
		private System.Windows.Forms.Label lblStatusInputModeA;
		private System.Windows.Forms.ComboBox cboStatusInputFunc;
		private System.Windows.Forms.Label lblStatusInputFuncA;

		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		// フォーム識別ID
		private ushort uintFormID;

		public frmSetupStatusInput()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// Runs after InitializeComponent, which creates the combo boxes it fills.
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
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.cboStatusInputMode = new System.Windows.Forms.ComboBox();
			this.lblStatusInputModeA = new System.Windows.Forms.Label();
			this.cboStatusInputFunc = new System.Windows.Forms.ComboBox();
			this.lblStatusInputFuncA = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.Location = new System.Drawing.Point(328, 80);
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
			this.btnCancel.Location = new System.Drawing.Point(408, 80);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			// 
			// cboStatusInputMode
			// 
			this.cboStatusInputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStatusInputMode.FormattingEnabled = true;
			this.cboStatusInputMode.Location = new System.Drawing.Point(208, 50);
			this.cboStatusInputMode.MaxDropDownItems = 16;
			this.cboStatusInputMode.Name = "cboStatusInputMode";
			this.cboStatusInputMode.Size = new System.Drawing.Size(208, 20);
			this.cboStatusInputMode.TabIndex = 1;
			// 
			// lblStatusInputModeA
			// 
			this.lblStatusInputModeA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblStatusInputModeA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStatusInputModeA.Location = new System.Drawing.Point(16, 48);
			this.lblStatusInputModeA.Name = "lblStatusInputModeA";
			this.lblStatusInputModeA.Size = new System.Drawing.Size(184, 24);
			this.lblStatusInputModeA.TabIndex = 39;
			this.lblStatusInputModeA.Text = "Status Input Mode";
			this.lblStatusInputModeA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboStatusInputFunc
			// 
			this.cboStatusInputFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStatusInputFunc.FormattingEnabled = true;
			this.cboStatusInputFunc.Location = new System.Drawing.Point(208, 18);
			this.cboStatusInputFunc.MaxDropDownItems = 16;
			this.cboStatusInputFunc.Name = "cboStatusInputFunc";
			this.cboStatusInputFunc.Size = new System.Drawing.Size(264, 20);
			this.cboStatusInputFunc.TabIndex = 0;
			// 
			// lblStatusInputFuncA
			// 
			this.lblStatusInputFuncA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblStatusInputFuncA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStatusInputFuncA.Location = new System.Drawing.Point(16, 16);
			this.lblStatusInputFuncA.Name = "lblStatusInputFuncA";
			this.lblStatusInputFuncA.Size = new System.Drawing.Size(184, 24);
			this.lblStatusInputFuncA.TabIndex = 38;
			this.lblStatusInputFuncA.Text = "Status Input Function";
			this.lblStatusInputFuncA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// frmSetupStatusInput
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(488, 112);
			this.ControlBox = false;
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.cboStatusInputMode);
			this.Controls.Add(this.lblStatusInputModeA);
			this.Controls.Add(this.cboStatusInputFunc);
			this.Controls.Add(this.lblStatusInputFuncA);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSetupStatusInput";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Status Input";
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

			this.uintFormID = (ushort)frmList.subFormID.StatusInput;

			// フォント設定
			cControls.SetFont(this);
			// コンボボックスにアイテムを追加
			cControls.CreateComboBoxList(cboStatusInputFunc,"1022");	
			// Lists "1022" (function) and "1024" (mode) must stay paired with the same IDs used
			// when encoding and re-selecting values.
			cControls.CreateComboBoxList(cboStatusInputMode,"1024");
		}

		/// <summary>
		/// OKがクリックされた時の処理
		/// </summary>
		private void SetWriteParam(object sender, System.EventArgs e)
		{
			CControls cControls = null;
			cControls = new CControls();

			// An invalid selection shows message 2100 and stops before any parameter changes.
			if (cControls.ExistsInvalidSelIndex(this))
			{
				cControls.ShowMsgBoxConfirmOK(2100,Text);
			}
			else
			{
				if (cControls.ShowMsgBoxConfirmOK(1001,Text))
				{
					// Each index is converted to its code through the same list it was filled
					// from. The function and mode go into separate gobjParam slots.
					CDrareVex.gobjParam[CDrareVex.PARAM_IDX_1721_STATUS_INPUT_FUNC] = cControls.GetComboBoxSelectCode("1022",(short)cboStatusInputFunc.SelectedIndex); // Status
					CDrareVex.gobjParam[CDrareVex.PARAM_IDX_1711_STATUS_INPUT_MODE] = cControls.GetComboBoxSelectCode("1024",(short)cboStatusInputMode.SelectedIndex); // Status
					this.Cursor = Cursors.WaitCursor; // カーソル形状変更
					cControls.EnableControls(this,false);
					// Starts at sort 3 and sends two commands: i=0 sends sort 3 (0xAC), and i=1
					// sends sort 4 (0xAB).
					SetSendCommand(3,2);
				}
			}
		}

		/// <summary>
		/// CPUへ送信するコマンドを設定する
		/// </summary>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte ubytCommand = 0;
			byte ubytSortNo,i;
			int intSortNo;
			byte[] ubytData;
			CHart.dgtSendToRecv dgtSTR;
			CHart cHart = null;
			dgtSTR = null;
			ubytData = null;

			cHart = new CHart();
			dgtSTR = new CHart.dgtSendToRecv(ReceiveData); // デリゲートにイベント(ReceiveData)を登録

			// Fresh 8-byte buffer, passed to each command without being filled here.
			ubytData = new byte[8];
			ubytSortNo = ubyt1stSortNo;

			for (i = 0; i < ubytSendNum; i++)
			{
				intSortNo = ubytSortNo;
				// Sorts 1 and 2 are the pair sent on opening, and sorts 3 and 4 are the pair sent
				// on OK. The sort number picks the command byte.
				switch(intSortNo)
				{
						// ----------
						// StatusInput
						// ----------
					case 1:
						ubytCommand = 0xAD; // send
						break;
					case 2:
						ubytCommand = 0xAE; // send
						break;
						// ----------
						// StatusInput
						// ----------
					case 3:
						ubytCommand = 0xAC; // send
						break;
					case 4:
						ubytCommand = 0xAB; // send
						break;
					default:
				        break;
				}
				// Both commands share one callback delegate. The sort number lets ReceiveData tell
				// them apart.
				cHart.SendCommand((ushort)this.uintFormID, ubytCommand, ubytData, dgtSTR,ubytSortNo);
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

			// A call from another thread is re-invoked on the UI thread with the same three
			// values. A disposed form makes Invoke throw, and that exception is ignored.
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
				switch(ubytSortNo)
				{
						#region "各コマンドによる正常終了処理"
						// ----------
						// StatusInput
						// ----------
					case 1:
                   		// First reply of the opening pair: only the function box is updated, and
                   		// the form stays locked.
                   		cboStatusInputFunc.SelectedIndex = cControls.GetComboBoxListIndex("1022",CDrareVex.gobjParam[CDrareVex.PARAM_IDX_1721_STATUS_INPUT_FUNC]);
						break;
					case 2:
						// Second reply of the opening pair: the mode box is set, and the cursor
						// and controls are restored.
						cboStatusInputMode.SelectedIndex = cControls.GetComboBoxListIndex("1024",CDrareVex.gobjParam[CDrareVex.PARAM_IDX_1711_STATUS_INPUT_MODE]);
						this.Cursor = Cursors.Default;
						cControls.EnableControls(this,true);
						btnOK.Focus();
						break;
						// ----------
						// StatusInput
						// ----------
					case 3:
						// First reply after OK updates the function box only.
						cboStatusInputFunc.SelectedIndex = cControls.GetComboBoxListIndex("1022",CDrareVex.gobjParam[CDrareVex.PARAM_IDX_1721_STATUS_INPUT_FUNC]);
						break;
					case 4:
						cboStatusInputMode.SelectedIndex = cControls.GetComboBoxListIndex("1024",CDrareVex.gobjParam[CDrareVex.PARAM_IDX_1711_STATUS_INPUT_MODE]);
						this.Cursor = Cursors.Default;
						cControls.EnableControls(this,true);
						btnOK.Focus();

						// Message 2001 appears only after the fourth sort, when both written
						// values have been answered.
						cControls.ShowMsgBoxConfirmOK(2001,Text);
						//  StatusInputModeも終了したらここへ
						break;
					default:
						break;
						#endregion

						#region "各コマンドによる異常終了処理"
					// Error path for any command: queued commands for this form are removed, the
					// form is unlocked and the response code is reported.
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

			// Resets both boxes to no selection until the replies come back.
			cboStatusInputFunc.SelectedIndex = -1;
			cboStatusInputMode.SelectedIndex = -1;

			Visible = true;
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID,false);
			this.Cursor = Cursors.WaitCursor; // カーソル形状変更
			cControls.EnableControls(this,false);
			// Starts at sort 1 and sends two commands, 0xAD then 0xAE.
			SetSendCommand(1,2);
		}

		public void CloseForm(object sender, System.EventArgs e)
		{
			CHart cHart = null;
			cHart = new CHart();
			// The form is only hidden, so it can be shown again with StartProcess.
			Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID,true);
			// Removing this form's queue stops pending replies from reaching the hidden form.
			cHart.RemoveCmdQue((ushort)this.uintFormID);
		}
	}
}
