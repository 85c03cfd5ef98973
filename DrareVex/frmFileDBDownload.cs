/*
 * Runs a progress dialog that sends a numbered series of device commands through CHart and follows
 * their replies. StartProcess shows the dialog with only Cancel. StartDownloading shows the
 * progress bar and calls RequestData, which picks how many steps to send (10, 61 or 65) and passes
 * them to SetSendCommand_H7. Each command carries its step number and ReceiveData as the reply
 * callback. ReceiveData moves the bar to that step, copies some slots within CDrareVex.gobjParam,
 * and on the last step clears the queue for form ID 7 and swaps Cancel for OK. CloseForm, also
 * reached by Escape, clears the same queue and hides the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
	/// <summary>
	/// frmFileDBDownload の概要の説明です。
	/// </summary>
	public class frmFileDBDownload : System.Windows.Forms.Form
	{
		/// <summary>
		/// Cancel and OK share the same location and size, so the code keeps only one of them
		/// visible and enabled at a time: Cancel while a run is pending, OK once it has finished or
		/// failed.
		/// </summary>
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnComplete;
		private System.Windows.Forms.Label lblCommentA;
		private System.Windows.Forms.ProgressBar pgbDownload;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Form ID passed to every SendCommand and RemoveCmdQue call in this class; InitFormSetting
		/// sets it to 7.
		/// </summary>
		private ushort uintFormID;
		/// <summary>
		/// These two buffers hold gobjParam[61] and gobjParam[8] as they were when step 1 was sent.
		/// ReceiveData writes them back after GetParameterInfo has run for step 1's reply.
		/// </summary>
		private byte ubytPollAddrBuf;
		private byte ubytHardwareRevBuf;
		private uint ulngDeviceIDBuf;

		//--------------------------------------------------------------------------
		// コンストラクタ
		//--------------------------------------------------------------------------
		public frmFileDBDownload()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			// Must run after InitializeComponent, because it sets the font and the progress bar
			// settings on controls created there.
			InitFormSetting();
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; base.Dispose runs in
			// both cases.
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
			this.btnComplete = new System.Windows.Forms.Button();
			this.lblCommentA = new System.Windows.Forms.Label();
			this.pgbDownload = new System.Windows.Forms.ProgressBar();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnComplete
			// 
			this.btnComplete.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnComplete.Location = new System.Drawing.Point(168, 104);
			this.btnComplete.Name = "btnComplete";
			this.btnComplete.Size = new System.Drawing.Size(72, 24);
			this.btnComplete.TabIndex = 9;
			this.btnComplete.Text = "OK";
			this.btnComplete.UseVisualStyleBackColor = true;
			this.btnComplete.Click += new System.EventHandler(this.CompleteDownloading);
			// 
			// lblCommentA
			// 
			this.lblCommentA.AutoEllipsis = true;
			this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblCommentA.Location = new System.Drawing.Point(24, 24);
			this.lblCommentA.Name = "lblCommentA";
			this.lblCommentA.Size = new System.Drawing.Size(360, 16);
			this.lblCommentA.TabIndex = 8;
			this.lblCommentA.Text = "Start of uploading.";
			this.lblCommentA.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// pgbDownload
			// 
			this.pgbDownload.Location = new System.Drawing.Point(80, 64);
			this.pgbDownload.Name = "pgbDownload";
			this.pgbDownload.Size = new System.Drawing.Size(248, 15);
			this.pgbDownload.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pgbDownload.TabIndex = 6;
			// 
			// btnCancel
			// 
			this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCancel.Location = new System.Drawing.Point(168, 104);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			// 
			// frmFileDBDownload
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(408, 158);
			this.ControlBox = false;
			this.Controls.Add(this.btnComplete);
			this.Controls.Add(this.lblCommentA);
			this.Controls.Add(this.pgbDownload);
			this.Controls.Add(this.btnCancel);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmFileDBDownload";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Upload";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.ResumeLayout(false);

		}
		#endregion

		//==========================================================================
		// P R I V A T E   メソッド
		//==========================================================================



		//--------------------------------------------------------------------------
		// フォームの表示に必要な設定を行います
		//
		//	引数　：　なし
		//	戻り値：　なし
		//--------------------------------------------------------------------------
		private void InitFormSetting()
		{
			CControls cobjControls = null;

			cobjControls = new CControls();

			// The same ID reaches CHart on every send and on every RemoveCmdQue call, in CloseForm
			// and on the finishing and failing paths.
			uintFormID = 7;

			// Applied to the whole form after the designer has created all of its controls.
			cobjControls.SetFont(this);

			// Only Minimum is fixed here. RequestData sets Maximum for each run, because
			// ReceiveData writes the raw step number into Value.
			pgbDownload.Minimum = 0;
		}

		//--------------------------------------------------------------------------
		// DrareVexにデータ送信要求を行います。
		//
		//	引数　：　なし
		//	戻り値：　なし
		//--------------------------------------------------------------------------
		private void RequestData()
		{
			// The step count depends on flags. Debug fast connect sends steps 1..10. Firmware
			// above 0322 sends 65 steps, or 61 when gblnAnalogLimitNotFound is set. Older firmware
			// sends 61. Maximum equals the last step number, so the bar is full at the reply that
			// ends the run.
			if(CDrareVex.gbytDebugConnectFast != 0)
			{
				// Ten steps end at step 10, where ReceiveData's debug branch finishes the run.
				SetSendCommand_H7(1, 10);
				pgbDownload.Maximum = 10;
			}
			else if(CDrareVex.gblnMainVersionAbove0322)
			{
				if(CDrareVex.gblnAnalogLimitNotFound)
				{
					// With 61 steps, step 61's reply finishes the run, because ReceiveData checks
					// the same two flags.
					pgbDownload.Maximum = 61;
					SetSendCommand_H7(1, 61);
				}
				else
				{
					// With 65 steps, steps 62 to 65 all send command 186, and step 65's reply
					// finishes the run.
					pgbDownload.Maximum = 65;
					SetSendCommand_H7(1, 65);
				}
			}
			else
			{
				// Older firmware uses the same 61-step count as the missing-analog-limit case.
				pgbDownload.Maximum = 61;
				SetSendCommand_H7(1, 61);
			}
		}

		/// <summary>
		/// Sends ubytSendNum commands, numbering them from ubyt1stSortNo upward, using a step table
		/// that runs 1..55. ubytSortNo only counts iterations; ubytSend is the step number sent.
		/// For example, (1, 55) sends steps 1 to 55. A step number without a case, such as 56,
		/// resends the previous ubytCmdNo, or 0 if no case has matched yet.
		/// </summary>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte				ubytSortNo;
			byte				ubytCmdNo = 0;
			byte				ubytSend;
			byte[]				ubytParam;
			CHart.dgtSendToRecv	objSendToRecv;

			CHart				cobjHart = null;

			objSendToRecv	=	null;
			ubytParam		=	null;

			cobjHart		=	new CHart();
			objSendToRecv	=	new CHart.dgtSendToRecv(ReceiveData);
			// A single 8-byte array is created per call, and the same object is passed to every
			// SendCommand in the loop. Cases that set no parameter leave slots 0 and 1 as the last
			// matching case wrote them.
			ubytParam		=	new byte[8];

			// 送信をセットする
			ubytSend		=	ubyt1stSortNo;
			ubytSortNo		=	0;
			// Both counters are bytes, and ubytSend wraps from 255 to 0. Step numbers therefore
			// stay distinct only while ubyt1stSortNo + ubytSendNum is at most 256.
			while(ubytSortNo < ubytSendNum)
			{
				switch(ubytSend)
				{
					case 1:		// 初期化/バージョン取得		//////////////////////////////////////
						// Step 1 saves the hardware revision and poll address before the command
						// goes out. Convert.ToByte throws OverflowException if either slot is
						// outside 0..255.
						ubytHardwareRevBuf	=	Convert.ToByte(CDrareVex.gobjParam[8]);
						ubytPollAddrBuf		=	Convert.ToByte(CDrareVex.gobjParam[61]);
						ubytCmdNo			=	0;
						break;

					case 2:		// Station No., Device information		//////////////////////////////////
						ubytCmdNo		=	18;
						break;

					case 3:		// Poll Address		//////////////////////////////////
						ubytCmdNo		=	17;
						break;

					case 4:		// Analog limit values		//////////////////////////////////
						ubytCmdNo		=	122;
						break;

					case 5:		// Alarm zone		////////////////////////////////////////////////////////
						ubytCmdNo		=	19;
						break;

					case 6:		// Identification ID comparison level		////////////////////////////////
						ubytCmdNo		=	49;
						break;

					case 7:		// Display setting
						ubytCmdNo		=	129;
						break;

					case 8:		// Timer setting
						ubytCmdNo		=	126;
						break;

					case 9:		// Count upper level value
						ubytCmdNo		=	156;
						break;

					case 10:	// Output specification		/////////////////////////////////////////////
						ubytCmdNo		=	51;
						break;

					case 11:	// Smoke level specification		//////////////////////////////////////
						ubytCmdNo		=	155;
						break;

					case 12:	// Fire delay		/////////////////////////////////////////////////////
						ubytCmdNo		=	188;
						break;

					case 13:	// Fire confirmation		///////////////////////////////////////////////
						ubytCmdNo		=	159;
						break;

					case 14:	// Failure delay		/////////////////////////////////////////////////
						ubytCmdNo		=	218;
						break;

					case 15:	// Communication timeout		///////////////////////////////////////////
						ubytCmdNo		=	216;
						break;

					case 16:	// Alarm output setting		///////////////////////////////////////////////
						ubytCmdNo		=	220;
						break;

					case 17:	// Supervision relturn(fire)		///////////////////////////////////////
						ubytCmdNo		=	212;
						break;

					case 18:	// Supervision relturn(trouble)		///////////////////////////////////
						ubytCmdNo		=	214;
						break;

					case 19:	// Reset confirm		///////////////////////////////////////////////////
						ubytCmdNo		=	222;
						break;

					case 20:	// Fire alarm program		///////////////////////////////////////////
						ubytCmdNo		=	226;
						break;

					case 21:	// Detect Retry		////////////////////////////////////////////////////////
						// Steps 21 to 24 all send command 53. They differ by the sub-index in slot
						// 0 (0, 4, 3, 1) and by the value from gobjParam[3531..3534] in slot 1.
						ubytParam[0]	=	0;
						ubytParam[1]	=	Convert.ToByte(CDrareVex.gobjParam[3531]);
						ubytCmdNo		=	53;
						break;

					case 22:	// Response time/Add Retry Cont		/////////////////////////////////////
						ubytParam[0]	=	4;
						ubytParam[1]	=	Convert.ToByte(CDrareVex.gobjParam[3532]);
						ubytCmdNo		=	53;
						break;

					case 23:	// Output Mode/Voltage Correction 		//////////////////////////////////
						ubytParam[0]	=	3;
						ubytParam[1]	=	Convert.ToByte(CDrareVex.gobjParam[3533]);
						ubytCmdNo		=	53;
						break;

					case 24:	// B-level func chk		///////////////////////////////////////////////////
						ubytParam[0]	=	1;
						ubytParam[1]	=	Convert.ToByte(CDrareVex.gobjParam[3534]);
						ubytCmdNo		=	53;
						break;

					case 25:	// Analog check cycle		////////////////////////////////////////////////
						ubytCmdNo		=	134;
						break;

					case 26:	// Zone fire delay		///////////////////////////////////////////////////
						// Steps 26 to 28 set only slot 0. When the run passes through step 24,
						// slot 1 still carries gobjParam[3534].
						ubytParam[0]	=	0;
						ubytCmdNo		=	55;
						break;

					case 27:	// Zone Rate of Rise interval unit		///////////////////////////////////
						ubytParam[0]	=	3;
						ubytCmdNo		=	55;
						break;

					case 28:	// Zone Rate of Rise time		///////////////////////////////////////////
						ubytParam[0]	=	1;
						ubytCmdNo		=	55;
						break;

					case 29:	// Zone monitor errors		///////////////////////////////////////////////
						ubytCmdNo		=	137;
						break;

					case 30:	// Zone communication error		///////////////////////////////////////////
						ubytCmdNo		=	141;
						break;

					case 31:	// Minimum count		///////////////////////////////////////////////////
						ubytCmdNo		=	157;
						break;

					case 32:	// Maintenance interval		///////////////////////////////////////////////
						ubytCmdNo		=	180;
						break;

					case 33:	// Reset delay		///////////////////////////////////////////////////////
						ubytCmdNo		=	202;
						break;

					case 34:	// Smoke AD D-level		//////////////////////////////////////////////////
						ubytCmdNo		=	183;
						break;

					case 35:	// Temperature B-level		///////////////////////////////////////////////
						ubytParam[0]	=	0;
						ubytCmdNo		=	138;
						break;

					case 36:	// Temperature A-level		///////////////////////////////////////////////
						ubytParam[0]	=	1;
						ubytCmdNo		=	138;
						break;

					case 37:	// Maintenance counter		///////////////////////////////////////////////
						ubytCmdNo		=	190;
						break;

					case 38:	// Operating distinction		///////////////////////////////////////////
						ubytParam[0]	=	1;
						ubytCmdNo		=	65;
						break;

					case 39:	// Operating time		////////////////////////////////////////////////////
						ubytParam[0]	=	0;
						ubytCmdNo		=	196;
						break;

					case 40:	// Operating Environment		////////////////////////////////////////////
						ubytParam[0]	=	1;
						ubytCmdNo		=	64;
						break;	

					case 41:	// Display setting		////////////////////////////////////////////////////
						ubytParam[0]	=	2;
						ubytCmdNo		=	65;
						break;

					case 42:	//	方式総合稼働回数判定時間帯 		////////////////////////////////////////
						ubytParam[0]	=	1;
						ubytCmdNo		=	196;
						break;

					case 43:	// Reset sample station		/////////////////////////////////////////////////
						ubytParam[0]	=	2;
						ubytCmdNo		=	64;
						break;

					case 44:	// Outside line check method		////////////////////////////////////////
						ubytCmdNo		=	135;
						break;

					case 45:	// 外線２方式総合単ループ稼働回数判定時間帯 	///////////////////////////
						ubytParam[0]	=	2;
						ubytCmdNo		=	196;
						break;

					case 46:	// Silenced spje		//////////////////////////////////////////////////
						ubytCmdNo		=	136;
						break;

					case 47:	// 外線２方式総合単ループ稼働回数判定時間帯 	///////////////////////////
						ubytParam[0]	=	3;
						ubytCmdNo		=	196;
						break;

					case 48:	// Contact output polarity		//////////////////////////////////////////
						ubytCmdNo		=	172;
						break;

					case 49:	// Alarm retry transmission		//////////////////////////////////////////
						ubytCmdNo		=	171;
						break;

					case 50:	// Auto-Reset		//////////////////////////////////////////////////////
						ubytCmdNo		=	166;
						break;

					case 51:	// Disconnection alarm transmission		///////////////////////////////////
						ubytCmdNo		=	162;
						break;

					case 52:	// Smoke communication error retry count		/////////////////////////////
						ubytCmdNo		=	241;
						break;

					case 53:	// Smoke communication error retry count		/////////////////////////////
						ubytCmdNo		=	242;
						break;
					// Steps 54 and 55 both send command 199 and set no parameter. Slot 0 still
					// holds the 3 that step 47 wrote.
					case 54:
						ubytCmdNo		=	199;
						break;
					case 55:
						ubytCmdNo		=	199;
						break;
				}

				// Each command carries its step number (ubytSend) and the ReceiveData delegate, so
				// each reply can be matched to its step. The parameter array is the shared one
				// described above.
				cobjHart.SendCommand(uintFormID, ubytCmdNo, ubytParam, objSendToRecv, ubytSend);

				ubytSortNo++;
				ubytSend++;
			}
		}
		
		/// <summary>
		/// Uses the same loop as SetSendCommand, with the table RequestData uses. Steps run 1..65.
		/// This table adds command 22 at step 3, command 235 at step 12, two temperature steps at
		/// 39 and 40, and steps 58 to 65 at the end. As a result, most shared commands sit one to
		/// four step numbers higher than in SetSendCommand; for example, command 242 is step 57
		/// here and step 53 there. ReceiveData's step cases follow this table.
		/// </summary>
		private void SetSendCommand_H7(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte				ubytSortNo;
			byte				ubytCmdNo = 0;
			byte				ubytSend;
			byte[]				ubytParam;
			CHart.dgtSendToRecv	objSendToRecv;

			CHart				cobjHart = null;

			objSendToRecv	=	null;
			ubytParam		=	null;

			cobjHart		=	new CHart();
			objSendToRecv	=	new CHart.dgtSendToRecv(ReceiveData);
			// This array is shared the same way as in SetSendCommand: slots keep the last values
			// written, for example after step 26 (3 and gobjParam[3534]).
			ubytParam		=	new byte[8];

			// 送信をセットする
			ubytSend		=	ubyt1stSortNo;
			ubytSortNo		=	0;
			// RequestData always passes 1 as the first step, with a count of 10, 61 or 65. The
			// step numbers sent are therefore 1..10, 1..61 or 1..65, and no wrap can occur.
			while(ubytSortNo < ubytSendNum)
			{
				switch(ubytSend)
				{
					// Step 1 captures slots 8 and 61, which step 1's reply restores.
					// Convert.ToByte throws OverflowException for values outside 0..255.
					case 1:		// 初期化/バージョン取得		//////////////////////////////////////
						ubytHardwareRevBuf	=	Convert.ToByte(CDrareVex.gobjParam[8]);
						ubytPollAddrBuf		=	Convert.ToByte(CDrareVex.gobjParam[61]);
						ubytCmdNo			=	0;
						break;

					case 2:		// Station No., Device information		//////////////////////////////////
						ubytCmdNo		=	18;
						break;

					case 3:		// Poll Address		//////////////////////////////////
						// Step 3 is the extra command 22 that this table inserts before the
						// poll-address command 17.
						ubytCmdNo		=	22;
						break;

					case 4:		// Poll Address		//////////////////////////////////
						ubytCmdNo		=	17;
						break;

					case 5:		// Analog limit values		//////////////////////////////////
						ubytCmdNo		=	122;
						break;

					case 6:		// Alarm zone		////////////////////////////////////////////////////////
						ubytCmdNo		=	19;
						break;

					case 7:		// Identification ID comparison level		////////////////////////////////
						ubytCmdNo		=	49;
						break;

					case 8:		// Display setting
						ubytCmdNo		=	129;
						break;

					case 9:		// Timer setting
						ubytCmdNo		=	126;
						break;

					case 10:	// Count upper level value
						ubytCmdNo		=	156;
						break;

					case 11:	// Output specification		/////////////////////////////////////////////
						// Edition 1 uses command 149 for this step; any other gubytEdition uses
						// 51.
						if(CDrareVex.gubytEdition == 1)
							ubytCmdNo		=	149;
						else
							ubytCmdNo		=	51;
						break;

					case 12:	// 燃料ガス検出設定		//////////////////////////////////////
						ubytCmdNo		=	235;
						break;

					case 13:	// Smoke level specification		//////////////////////////////////////
						ubytCmdNo		=	155;
						break;

					case 14:	// Fire delay		/////////////////////////////////////////////////////
						ubytCmdNo		=	188;
						break;

					case 15:	// Fire confirmation		///////////////////////////////////////////////
						ubytCmdNo		=	159;
						break;

					case 16:	// Failure delay		/////////////////////////////////////////////////
						ubytCmdNo		=	218;
						break;

					case 17:	// Communication timeout		///////////////////////////////////////////
						ubytCmdNo		=	216;
						break;

					case 18:	// Alarm output setting		///////////////////////////////////////////////
						ubytCmdNo		=	220;
						break;

					case 19:	// Supervision relturn(fire)		///////////////////////////////////////
						ubytCmdNo		=	212;
						break;

					case 20:	// Supervision relturn(trouble)		///////////////////////////////////
						ubytCmdNo		=	214;
						break;

					case 21:	// Reset confirm		///////////////////////////////////////////////////
						ubytCmdNo		=	222;
						break;

					case 22:	// Fire alarm program		///////////////////////////////////////////
						ubytCmdNo		=	226;
						break;

					case 23:	// Detect Retry		////////////////////////////////////////////////////////
						// Steps 23 to 26 send command 53 with sub-indices 0, 1, 2, 3 in order.
						// Slot 1 carries gobjParam[3531], [3532], [3533] and [3534].
						ubytParam[0]	=	0;
						ubytParam[1]	=	Convert.ToByte(CDrareVex.gobjParam[3531]);
						ubytCmdNo		=	53;
						break;

					case 24:	// Response time/Add Retry Cont		/////////////////////////////////////
						ubytParam[0]	=	1;
						ubytParam[1]	=	Convert.ToByte(CDrareVex.gobjParam[3532]);
						ubytCmdNo		=	53;
						break;

					case 25:	// Output Mode/Voltage Correction 		//////////////////////////////////
						ubytParam[0]	=	2;
						ubytParam[1]	=	Convert.ToByte(CDrareVex.gobjParam[3533]);
						ubytCmdNo		=	53;
						break;

					case 26:	// B-level func chk		///////////////////////////////////////////////////
						ubytParam[0]	=	3;
						ubytParam[1]	=	Convert.ToByte(CDrareVex.gobjParam[3534]);
						ubytCmdNo		=	53;
						break;

					case 27:	// Analog check cycle		////////////////////////////////////////////////
						// Step 27 sets no parameter, so command 134 goes out with slot 0 = 3 and
						// slot 1 = gobjParam[3534] left from step 26.
						ubytCmdNo		=	134;
						break;

					case 28:	// Zone fire delay		///////////////////////////////////////////////////
						// Steps 28 to 30 send command 55 with sub-indices 0, 2, 3 and change only
						// slot 0.
						ubytParam[0]	=	0;
						ubytCmdNo		=	55;
						break;

					case 29:	// Zone Rate of Rise interval unit		///////////////////////////////////
						ubytParam[0]	=	2;
						ubytCmdNo		=	55;
						break;

					case 30:	// Zone Rate of Rise time		///////////////////////////////////////////
						ubytParam[0]	=	3;
						ubytCmdNo		=	55;
						break;

					case 31:	// Zone monitor errors		///////////////////////////////////////////////
						ubytCmdNo		=	137;
						break;

					case 32:	// Zone communication error		///////////////////////////////////////////
						ubytCmdNo		=	141;
						break;

					case 33:	// Minimum count		///////////////////////////////////////////////////
						ubytCmdNo		=	157;
						break;

					case 34:	// Maintenance interval		///////////////////////////////////////////////
						ubytCmdNo		=	180;
						break;

					case 35:	// Reset delay		///////////////////////////////////////////////////////
						ubytCmdNo		=	202;
						break;

					case 36:	// Smoke AD D-level		//////////////////////////////////////////////////
						ubytCmdNo		=	183;
						break;

					case 37:	// Temperature B-level		///////////////////////////////////////////////
						// Steps 37 to 40 send command 138 with sub-indices 0, 3, 1, 2.
						ubytParam[0]	=	0;
						ubytCmdNo		=	138;
						break;

					case 38:	// Temperature A-level		///////////////////////////////////////////////
						ubytParam[0]	=	3;
						ubytCmdNo		=	138;
						break;

					case 39:	// Temperature D
						ubytParam[0]	=	1;
						ubytCmdNo		=	138;
						break;

					case 40:	// -
						ubytParam[0]	=	2;
						ubytCmdNo		=	138;
						break;

					case 41:	// Maintenance counter		///////////////////////////////////////////////
						ubytCmdNo		=	190;
						break;

					case 42:	// Operating distinction		///////////////////////////////////////////
						// Steps 42 to 51 interleave commands 65, 196 and 64, each with its own
						// sub-index in slot 0. Steps 48 and 50 set none and reuse the previous
						// slot 0.
						ubytParam[0]	=	0;
						ubytCmdNo		=	65;
						break;

					case 43:	// Operating time		////////////////////////////////////////////////////
						ubytParam[0]	=	0;
						ubytCmdNo		=	196;
						break;

					case 44:	// Operating Environment		////////////////////////////////////////////
						ubytParam[0]	=	0;
						ubytCmdNo		=	64;
						break;	

					case 45:	// Display setting		////////////////////////////////////////////////////
						ubytParam[0]	=	1;
						ubytCmdNo		=	65;
						break;

					case 46:	//	1 2 3 4 開始時間, 判定時間		////////////////////////////////////////
						ubytParam[0]	=	1;
						ubytCmdNo		=	196;
						break;

					case 47:	// Reset sample station		/////////////////////////////////////////////////
						ubytParam[0]	=	1;
						ubytCmdNo		=	64;
						break;

					case 48:	// Outside line check method		////////////////////////////////////////
						ubytCmdNo		=	135;
						break;

					case 49:	// 外線２方式総合単ループ稼働回数判定時間帯 	///////////////////////////
						ubytParam[0]	=	2;
						ubytCmdNo		=	196;
						break;

					case 50:	// Silenced spje		//////////////////////////////////////////////////
						ubytCmdNo		=	136;
						break;

					case 51:	// 外線２方式総合単ループ稼働回数判定時間帯 	///////////////////////////
						ubytParam[0]	=	3;
						ubytCmdNo		=	196;
						break;

					case 52:	// Contact output polarity		//////////////////////////////////////////
						ubytCmdNo		=	172;
						break;

					case 53:	// Alarm retry transmission		//////////////////////////////////////////
						ubytCmdNo		=	171;
						break;

					case 54:	// Auto-Reset		//////////////////////////////////////////////////////
						ubytCmdNo		=	166;
						break;

					case 55:	// Disconnection alarm transmission		///////////////////////////////////
						ubytCmdNo		=	162;
						break;

					case 56:	// Smoke communication error retry count		/////////////////////////////
						ubytCmdNo		=	241;
						break;

					case 57:	// Smoke communication error retry count		/////////////////////////////
						ubytCmdNo		=	242;
						break;
					
					case 58:
						ubytCmdNo		=	199;
						break;

					case 59:	// 簡易型R型用設定要求
						ubytCmdNo		=	168;
						break;

					case 60:	// Smoke level B
						// Steps 60 and 61 send command 164 with sub-index 0 and then 1.
						ubytParam[0]	=	0;
						ubytCmdNo		=	164;
						break;

					case 61:	// Smoke level A
						ubytParam[0]	=	1;
						ubytCmdNo		=	164;
						break;

					case 62:
						// Steps 62 to 65 all send command 186 and change no parameter, so slot 0
						// stays 1 from step 61. Their replies are the ones that rewrite
						// gobjParam[1791] and [1793] in ReceiveData.
						ubytCmdNo		=	186;
						break;
					case 63:
						ubytCmdNo		=	186;
						break;
					case 64:
						ubytCmdNo		=	186;
						break;
					case 65:
						ubytCmdNo		=	186;
						break;
				}

				// Each command carries ubytSend, and ReceiveData switches on exactly that number.
				cobjHart.SendCommand(uintFormID, ubytCmdNo, ubytParam, objSendToRecv, ubytSend);

				ubytSortNo++;
				ubytSend++;
			}
		}

		/// <summary>
		/// Reply callback for each step, called with the step number, command number and response
		/// code. Off the UI thread it re-invokes itself through Invoke with the same three values,
		/// which blocks the calling thread until the UI thread has run it. On the UI thread it sets
		/// the bar to the step number and then acts per step. Steps 1 to 65 and any unknown step
		/// all return inside the switch, so only step 0 reaches the error handling at the end.
		/// </summary>
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CHart				cobjHart = null;
			object[]			objParam;
			CHart.dgtSendToRecv	objSendToRecv;
			CControls			cobjControls = null;
			CFileIO				cobjFile = null;

			cobjControls	=	null;
			objSendToRecv	=	null;

			cobjHart		=	new CHart();
			cobjFile		= 	new CFileIO();
			cobjControls	=	new CControls();

			if(this.InvokeRequired)
			{
				objSendToRecv	=	new CHart.dgtSendToRecv(ReceiveData);
				objParam		=	new object[]{ubytSortNo,ubytCmdNo,ubytResCode};
				Invoke(objSendToRecv,objParam);
			}
			else
			{
				// The bar relies on Maximum being at least the step number. ProgressBar throws
				// ArgumentOutOfRangeException for a Value above Maximum.
				pgbDownload.Value	=	ubytSortNo;	
				switch(ubytSortNo)
				{
					// RequestData always starts at step 1, so this class never sends step 0. This
					// break is the only path into the error display below.
					case 0:		// 初期化
						break;

					case 1:		// バージョン
						// GetParameterInfo runs on the file named in gstrDLFileName first. Slots
						// 61 and 8 are then overwritten with the values captured when step 1 was
						// sent, so they keep their pre-run values whatever that call stored.
						cobjFile.GetParameterInfo(CDrareVex.gstrDLFileName);
						CDrareVex.gobjParam[61]	=	ubytPollAddrBuf;
						CDrareVex.gobjParam[8]	=	ubytHardwareRevBuf;
						return;

					case 2:
						return;

					case 3:
						return;

					case 4:
						return;

					case 5:
						return;

					case 6:
						return;

					case 7:
						return;

					case 8:
						return;

					case 9:
						return;

					case 10:	// ML MLK
						// Step 10 rebuilds the main window title and reinitialises all forms on
						// every run. In debug fast mode only ten steps were sent, so this step
						// also ends the run.
						CDrareVex.frmNMDIMain.CreateAppTitle(0);
						CDrareVex.frmNMDIMain.InitAllForm();

						if(CDrareVex.gbytDebugConnectFast != 0)
						{
							// This finishing sequence matches steps 61 and 65: clear this form's
							// queue, swap Cancel for OK, show completion text in the locale, hide
							// the bar and focus OK.
							cobjHart.RemoveCmdQue(uintFormID);
							
							btnCancel.Visible	=	false;
							btnCancel.Enabled	=	false;
							btnComplete.Visible	=	true;
							btnComplete.Enabled	=	true;

							// Locale 0 selects the Japanese text; any other value selects English.
							if(CDrareVex.gubytLocale == 0)
								lblCommentA.Text	=	"アップロードが完了しています。";
							else
								lblCommentA.Text	=	"Configuration upload is completed.";

							pgbDownload.Visible	=	false;
							btnComplete.Focus();
						}

						return;

					case 11:
						return;

					case 12:
						return;

					case 13:
						return;

					case 14:
						return;

					case 15:
						return;

					case 16:
						return;

					case 17:
						return;

					case 18:
						return;

					case 19:
						return;

					case 20:
						return;
				
					case 21:
						return;

					case 22:
						return;

					case 23:
						return;

					case 24:
						return;

					case 25:
						return;

					case 26:
						return;

					case 27:
						return;

					case 28:
						return;

					case 29:
						return;

					case 30:
						return;

					case 31:
						return;

					case 32:
						return;

					case 33:
						return;

					case 34:
						return;

					case 35:
						return;

					case 36:
						return;

					case 37:
						return;

					case 38:
						return;

					case 39:
						return;

					case 40:
						return;

					case 41:
						return;

					case 42:
						return;

					case 43:
						return;

					case 44:
						return;

					case 45:
						return;

					case 46:
						return;

					case 47:
						return;

					case 48:
						return;

					case 49:
						return;

					case 50:
						return;

					case 51:
						return;

					case 52:
						return;
				
					case 53:
						return;
				
					case 54:
						return;

					case 55:
						return;

					case 56:
						// パラメータ受信
						CDrareVex.gobjParam[3411]	=	Convert.ToInt32(CDrareVex.gobjParam[4101]);
						// Step 56 copies 18 slots, gobjParam[4101..4118], into
						// gobjParam[3411..3428] as Int32. Convert.ToInt32 turns a null slot into 0
						// and throws for a value it cannot convert.
						CDrareVex.gobjParam[3412]	=	Convert.ToInt32(CDrareVex.gobjParam[4102]);
						CDrareVex.gobjParam[3413]	=	Convert.ToInt32(CDrareVex.gobjParam[4103]);
						CDrareVex.gobjParam[3414]	=	Convert.ToInt32(CDrareVex.gobjParam[4104]);
						CDrareVex.gobjParam[3415]	=	Convert.ToInt32(CDrareVex.gobjParam[4105]);
						CDrareVex.gobjParam[3416]	=	Convert.ToInt32(CDrareVex.gobjParam[4106]);
						CDrareVex.gobjParam[3417]	=	Convert.ToInt32(CDrareVex.gobjParam[4107]);
						CDrareVex.gobjParam[3418]	=	Convert.ToInt32(CDrareVex.gobjParam[4108]);
						CDrareVex.gobjParam[3419]	=	Convert.ToInt32(CDrareVex.gobjParam[4109]);
						CDrareVex.gobjParam[3420]	=	Convert.ToInt32(CDrareVex.gobjParam[4110]);
						CDrareVex.gobjParam[3421]	=	Convert.ToInt32(CDrareVex.gobjParam[4111]);
						CDrareVex.gobjParam[3422]	=	Convert.ToInt32(CDrareVex.gobjParam[4112]);
						CDrareVex.gobjParam[3423]	=	Convert.ToInt32(CDrareVex.gobjParam[4113]);
						CDrareVex.gobjParam[3424]	=	Convert.ToInt32(CDrareVex.gobjParam[4114]);
						CDrareVex.gobjParam[3425]	=	Convert.ToInt32(CDrareVex.gobjParam[4115]);
						CDrareVex.gobjParam[3426]	=	Convert.ToInt32(CDrareVex.gobjParam[4116]);
						CDrareVex.gobjParam[3427]	=	Convert.ToInt32(CDrareVex.gobjParam[4117]);
						CDrareVex.gobjParam[3428]	=	Convert.ToInt32(CDrareVex.gobjParam[4118]);
						return;

					case 57:
						return;

					case 58:
						return;

					case 59:
						return;
					case 60:
						return;
					case 61:
						// Step 61 finishes the run unless the firmware is above 0322 and
						// gblnAnalogLimitNotFound is cleared, which is exactly when RequestData
						// sent 65 steps. In that case it only stores 2 in slot 1791 and copies
						// slot 7902 into 1793.
						if(CDrareVex.gblnMainVersionAbove0322)
						{
							if(CDrareVex.gblnAnalogLimitNotFound)
							{
								// Slave 受信完了
								cobjHart.RemoveCmdQue(uintFormID);
								
								btnCancel.Visible	=	false;
								btnCancel.Enabled	=	false;
								btnComplete.Visible	=	true;
								btnComplete.Enabled	=	true;

								if(CDrareVex.gubytLocale == 0)
									lblCommentA.Text	=	"アップロードが完了しています。";
								else
									lblCommentA.Text	=	"Configuration upload is completed.";

								pgbDownload.Visible	=	false;
								btnComplete.Focus();
							}
							else
							{
								CDrareVex.gobjParam[1791]	=	2;
								CDrareVex.gobjParam[1793]	=	CDrareVex.gobjParam[7902];
							}
						}
						else
						{
							// Slave 受信完了
							cobjHart.RemoveCmdQue(uintFormID);
						
							btnCancel.Visible	=	false;
							btnCancel.Enabled	=	false;
							btnComplete.Visible	=	true;
							btnComplete.Enabled	=	true;

							if(CDrareVex.gubytLocale == 0)
								lblCommentA.Text	=	"アップロードが完了しています。";
							else
								lblCommentA.Text	=	"Configuration upload is completed.";

							pgbDownload.Visible	=	false;
							btnComplete.Focus();
						}
						return;

					case 62:	// 未確認アナログ値 L
						// Steps 62 to 64 follow the same pattern. Slot 1791 becomes 3, 4 and then
						// 5, and slot 1793 takes slots 7903, 7904 and 7905 in turn. After step 64
						// the two slots hold 5 and gobjParam[7905].
						CDrareVex.gobjParam[1791]	=	3;
						CDrareVex.gobjParam[1793]	=	CDrareVex.gobjParam[7903];
						return;

					case 63:	// 未確認アナログ値 T
						CDrareVex.gobjParam[1791]	=	4;
						CDrareVex.gobjParam[1793]	=	CDrareVex.gobjParam[7904];
						return;

					case 64:	// 未確認アナログ値 R
						CDrareVex.gobjParam[1791]	=	5;
						CDrareVex.gobjParam[1793]	=	CDrareVex.gobjParam[7905];
						return;

					case 65:
						// Slave 受信完了
						cobjHart.RemoveCmdQue(uintFormID);
						
						// Step 65 is the last step of the 65-step run and always finishes it.
						btnCancel.Visible	=	false;
						btnCancel.Enabled	=	false;
						btnComplete.Visible	=	true;
						btnComplete.Enabled	=	true;

						if(CDrareVex.gubytLocale == 0)
							lblCommentA.Text	=	"アップロードが完了しています。";
						else
							lblCommentA.Text	=	"Configuration upload is completed.";

						pgbDownload.Visible	=	false;
						btnComplete.Focus();

						return;

					default:
						return;
				}

				// エラー表示
				cobjControls.ShowMsgBoxResCode(ubytCmdNo,ubytResCode,Text);

				// Response code 0x08 only shows the message box. Any other code clears this form's
				// queue, switches to OK and shows a failure text. The progress bar stays visible
				// on this path.
				if(ubytResCode != 0x08)
				{					
					// 途中コメントと中止
					cobjHart.RemoveCmdQue(uintFormID);
						
					btnCancel.Visible	=	false;
					btnCancel.Enabled	=	false;
					btnComplete.Visible	=	true;
					btnComplete.Enabled	=	true;
					btnComplete.Focus();

					// Locale 0 selects the Japanese failure text; any other value selects English.
					if(CDrareVex.gubytLocale == 0)
						lblCommentA.Text	=	"アップロードに失敗しました。";
					else
						lblCommentA.Text	=	"Uploading was failed.";
				}
			}
		}

		//==========================================================================
		// eVENT pROCEDURE
		//==========================================================================
		
		private void CompleteDownloading(object sender, System.EventArgs e)
		{
			// Hides rather than closes, so the same instance can run again through StartProcess or
			// StartDownloading. The paths that show OK have already cleared the command queue.
			Hide();
		}

		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is true, so Escape reaches this handler even when a button has focus. It
			// acts like Cancel, also after the run has finished, when Cancel is hidden.
			if(e.KeyCode == Keys.Escape)
				CloseForm(sender,e);
		}
		//==========================================================================
		// P U B L I C   メソッド
		//==========================================================================

		//--------------------------------------------------------------------------
		// [開始]、[閉じる]ボタンを有効にして、フォーム表示前に一度だけ呼び出されます
		//
		//	引数　：　なし
		//	戻り値：　なし
		//--------------------------------------------------------------------------
		public void StartProcess()
		{
			// Resets the dialog to its idle state: bar hidden, Cancel only, start text in the
			// locale. It then blocks in ShowDialog.
			pgbDownload.Visible	=	false;

			btnCancel.Visible	=	true;
			btnCancel.Enabled	=	true;
			btnComplete.Visible	=	false;
			btnComplete.Enabled	=	false;

			if(CDrareVex.gubytLocale == 0)
				lblCommentA.Text	=	"アップロードを開始します。";
			else
				lblCommentA.Text	=	"Start of uploading.";

			ShowDialog();
		}

		//--------------------------------------------------------------------------
		// dwnDrareVexをオープンします
		//
		//	引数　：　なし
		//	戻り値：　なし
		//--------------------------------------------------------------------------
		public void StartDownloading()
		{
			CComm	cobjComm = null;

			cobjComm	=	new CComm();

			btnCancel.Visible		=	true;
			btnCancel.Enabled		=	true;
			btnComplete.Visible		=	false;
			btnComplete.Enabled		=	false;

			// Show is called only when the form is hidden. When the form is already visible, as
			// while StartProcess's dialog is open, it stays in its current display.
			if(Visible)
				Visible	=	true;
			else
				Show();

			if(CDrareVex.gubytLocale == 0)
				lblCommentA.Text	=	"アップロード中です。";
			else
				lblCommentA.Text	=	"Uploading ...";

			pgbDownload.Visible	=	true;
			// The bar restarts from Minimum (0) before RequestData sends the steps and sets
			// Maximum.
			pgbDownload.Value	=	pgbDownload.Minimum;
			
			// Every reply from this point arrives through ReceiveData, which ends the run itself.
			// Cancel and Escape go through CloseForm instead.
			RequestData();
		}

		//--------------------------------------------------------------------------
		//	dwnDrareVexをクローズします
		//
		//	引数　：　なし
		//	戻り値：　なし
		//--------------------------------------------------------------------------
		public void CloseForm(object sender, System.EventArgs e)
		{
			CHart	cobjHart = null;
			CComm	cobjComm = null;

			cobjHart	=	null;
			cobjComm	=	null;

			cobjComm	=	new CComm();
			cobjHart	=	new CHart();

			// Clears the queue with the same form ID given to every send, before hiding. It runs
			// whether or not a run is in progress.
			cobjHart.RemoveCmdQue(uintFormID);

			Hide();
		}
	}
}
