/*
 * Runs an in-water calibration dialog: it shows frequency and inside/outside temperature values,
 * takes a water density from the user and drives a calibration sequence through CHart command
 * sends. StartProcess clears the display, disables the controls and sends commands with sort
 * numbers 1 and 2. ReceiveData is the callback for every command; it dispatches on the sort
 * number, fills labels from CDrareVex.gobjParam and chains the next SetSendCommand call, so the
 * form keeps polling while it is visible. The OK button only validates the density and raises
 * blnCalStart; the calibration itself begins on the next sort-3 reply. Cancel or Escape hides the
 * form and drops this form's queued commands.
 */
using System;
using DrareVex;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareVex
{
	// ------------------------------------------------------------

	// 概　要			：液相中校正フォーム

	// 説　明			：液相中(水中)校正が行えるフォーム。

	// クラス名称		：frmServiceAutoCalInWaterValvoMex
	// ------------------------------------------------------------


	public class frmServiceAutoCalInWaterValvoMex : System.Windows.Forms.Form
	{


		//Windows フォーム デザイナで必要です。
		private System.ComponentModel.Container components = null;

		// 画面のコンストラクタ

		public frmServiceAutoCalInWaterValvoMex()
		{

			//この呼び出しは Windows Form デザイナで必要です。
			InitializeComponent();

			//InitializeComponent() 呼び出しの後に初期化処理を追加します。
			InitFormSetting();

		}

		// フォームのID番号
		private ushort uintFormID;
		// フォーム表示時点のフラグ
		private bool blnFirstDisp;
		// 調整開始フラグ
		private bool blnCalStart;

		#region " Windows フォーム デザイナで作成されたコード "

		//Form はコンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is released here, and only on an explicit dispose; the
			// base class still runs on both paths.
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		//Windows フォーム デザイナで必要です。
		private System.Windows.Forms.Label lblTwoutUnit;
		private System.Windows.Forms.Label lblTwout;
		private System.Windows.Forms.Label lblTwoutA;
		private System.Windows.Forms.Label lblTwinUnit;
		private System.Windows.Forms.Label lblTwin;
		private System.Windows.Forms.Label lblTwinA;
		private System.Windows.Forms.Label lblFwUnit;
		private System.Windows.Forms.Label lblFw;
		private System.Windows.Forms.Label lblFwA;
		private System.Windows.Forms.Label lblComment2A;
		private System.Windows.Forms.Label lblComment1A;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblDensHighUnit;
		/// <summary>
		/// Density input, capped at 16 characters; StartCalInWater accepts only values from 0 to 10
		/// and ReceiveData overwrites it when the sort-2 reply arrives.
		/// </summary>
		private System.Windows.Forms.TextBox txtDensHigh;
		private System.Windows.Forms.Label lblDensHighA;
		private System.Windows.Forms.Label lblStatus;
		//メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
		//Windows フォーム デザイナを使用して変更できます 
		//コード エディタは使用しないでください。
		private void InitializeComponent()
		{
			this.lblTwoutUnit = new System.Windows.Forms.Label();
			this.lblTwout = new System.Windows.Forms.Label();
			this.lblTwoutA = new System.Windows.Forms.Label();
			this.lblTwinUnit = new System.Windows.Forms.Label();
			this.lblTwin = new System.Windows.Forms.Label();
			this.lblTwinA = new System.Windows.Forms.Label();
			this.lblFwUnit = new System.Windows.Forms.Label();
			this.lblFw = new System.Windows.Forms.Label();
			this.lblFwA = new System.Windows.Forms.Label();
			this.lblComment2A = new System.Windows.Forms.Label();
			this.lblComment1A = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblDensHighUnit = new System.Windows.Forms.Label();
			this.txtDensHigh = new System.Windows.Forms.TextBox();
			this.lblDensHighA = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblTwoutUnit
			// 
			this.lblTwoutUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblTwoutUnit.ForeColor = System.Drawing.Color.Blue;
			this.lblTwoutUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTwoutUnit.Location = new System.Drawing.Point(296, 136);
			this.lblTwoutUnit.Name = "lblTwoutUnit";
			this.lblTwoutUnit.Size = new System.Drawing.Size(128, 16);
			this.lblTwoutUnit.TabIndex = 29;
			this.lblTwoutUnit.Text = "lblTwoutUnit";
			this.lblTwoutUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTwout
			// 
			this.lblTwout.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTwout.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblTwout.ForeColor = System.Drawing.Color.Blue;
			this.lblTwout.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTwout.Location = new System.Drawing.Point(168, 136);
			this.lblTwout.Name = "lblTwout";
			this.lblTwout.Size = new System.Drawing.Size(120, 16);
			this.lblTwout.TabIndex = 28;
			this.lblTwout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTwoutA
			// 
			this.lblTwoutA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblTwoutA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTwoutA.Location = new System.Drawing.Point(16, 136);
			this.lblTwoutA.Name = "lblTwoutA";
			this.lblTwoutA.Size = new System.Drawing.Size(144, 16);
			this.lblTwoutA.TabIndex = 27;
			this.lblTwoutA.Text = "twout";
			this.lblTwoutA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTwinUnit
			// 
			this.lblTwinUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblTwinUnit.ForeColor = System.Drawing.Color.Blue;
			this.lblTwinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTwinUnit.Location = new System.Drawing.Point(296, 112);
			this.lblTwinUnit.Name = "lblTwinUnit";
			this.lblTwinUnit.Size = new System.Drawing.Size(128, 16);
			this.lblTwinUnit.TabIndex = 26;
			this.lblTwinUnit.Text = "lblTwinUnit";
			this.lblTwinUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTwin
			// 
			this.lblTwin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTwin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblTwin.ForeColor = System.Drawing.Color.Blue;
			this.lblTwin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTwin.Location = new System.Drawing.Point(168, 112);
			this.lblTwin.Name = "lblTwin";
			this.lblTwin.Size = new System.Drawing.Size(120, 16);
			this.lblTwin.TabIndex = 25;
			this.lblTwin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTwinA
			// 
			this.lblTwinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblTwinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTwinA.Location = new System.Drawing.Point(16, 112);
			this.lblTwinA.Name = "lblTwinA";
			this.lblTwinA.Size = new System.Drawing.Size(144, 16);
			this.lblTwinA.TabIndex = 24;
			this.lblTwinA.Text = "twin";
			this.lblTwinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFwUnit
			// 
			this.lblFwUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblFwUnit.ForeColor = System.Drawing.Color.Blue;
			this.lblFwUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblFwUnit.Location = new System.Drawing.Point(296, 88);
			this.lblFwUnit.Name = "lblFwUnit";
			this.lblFwUnit.Size = new System.Drawing.Size(128, 16);
			this.lblFwUnit.TabIndex = 23;
			this.lblFwUnit.Text = "lblFwUnit";
			this.lblFwUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFw
			// 
			this.lblFw.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFw.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblFw.ForeColor = System.Drawing.Color.Blue;
			this.lblFw.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblFw.Location = new System.Drawing.Point(168, 88);
			this.lblFw.Name = "lblFw";
			this.lblFw.Size = new System.Drawing.Size(120, 16);
			this.lblFw.TabIndex = 22;
			this.lblFw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblFwA
			// 
			this.lblFwA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblFwA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblFwA.Location = new System.Drawing.Point(16, 88);
			this.lblFwA.Name = "lblFwA";
			this.lblFwA.Size = new System.Drawing.Size(144, 16);
			this.lblFwA.TabIndex = 21;
			this.lblFwA.Text = "Fw";
			this.lblFwA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblComment2A
			// 
			this.lblComment2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblComment2A.Location = new System.Drawing.Point(16, 48);
			this.lblComment2A.Name = "lblComment2A";
			this.lblComment2A.Size = new System.Drawing.Size(416, 32);
			this.lblComment2A.TabIndex = 20;
			this.lblComment2A.Text = "If ready for measuring frequency, input density and push [OK] button.";
			// 
			// lblComment1A
			// 
			this.lblComment1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblComment1A.Location = new System.Drawing.Point(16, 16);
			this.lblComment1A.Name = "lblComment1A";
			this.lblComment1A.Size = new System.Drawing.Size(416, 32);
			this.lblComment1A.TabIndex = 19;
			this.lblComment1A.Text = "Put in water.";
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.Location = new System.Drawing.Point(280, 192);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 30;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.StartCalInWater);
			// 
			// btnCancel
			// 
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(360, 192);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 31;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			// 
			// lblDensHighUnit
			// 
			this.lblDensHighUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDensHighUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDensHighUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensHighUnit.Location = new System.Drawing.Point(296, 160);
			this.lblDensHighUnit.Name = "lblDensHighUnit";
			this.lblDensHighUnit.Size = new System.Drawing.Size(128, 16);
			this.lblDensHighUnit.TabIndex = 63;
			this.lblDensHighUnit.Text = "g/ml";
			this.lblDensHighUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtDensHigh
			// 
			this.txtDensHigh.Location = new System.Drawing.Point(168, 160);
			this.txtDensHigh.MaxLength = 16;
			this.txtDensHigh.Name = "txtDensHigh";
			this.txtDensHigh.Size = new System.Drawing.Size(120, 19);
			this.txtDensHigh.TabIndex = 61;
			this.txtDensHigh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
			this.txtDensHigh.Enter += new System.EventHandler(this.SelectAllText);
			// 
			// lblDensHighA
			// 
			this.lblDensHighA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDensHighA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensHighA.Location = new System.Drawing.Point(16, 160);
			this.lblDensHighA.Name = "lblDensHighA";
			this.lblDensHighA.Size = new System.Drawing.Size(144, 16);
			this.lblDensHighA.TabIndex = 62;
			this.lblDensHighA.Text = "Dens (Wat)";
			this.lblDensHighA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblStatus
			// 
			this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblStatus.ForeColor = System.Drawing.Color.Black;
			this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStatus.Location = new System.Drawing.Point(0, 224);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(440, 24);
			this.lblStatus.TabIndex = 64;
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// frmServiceAutoCalInWaterValvoMex
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(440, 248);
			this.ControlBox = false;
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.lblDensHighUnit);
			this.Controls.Add(this.txtDensHigh);
			this.Controls.Add(this.lblDensHighA);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lblTwoutUnit);
			this.Controls.Add(this.lblTwout);
			this.Controls.Add(this.lblTwoutA);
			this.Controls.Add(this.lblTwinUnit);
			this.Controls.Add(this.lblTwin);
			this.Controls.Add(this.lblTwinA);
			this.Controls.Add(this.lblFwUnit);
			this.Controls.Add(this.lblFw);
			this.Controls.Add(this.lblFwA);
			this.Controls.Add(this.lblComment2A);
			this.Controls.Add(this.lblComment1A);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmServiceAutoCalInWaterValvoMex";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Auto cal";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		// ------------------------------------------

		// 関　数　			：画面初期化

		// 返　値　			：無し

		// 引　数　			：無し

		// 機　能　			：画面を初期化する

		// 備　考　			：無し

		// ------------------------------------------
		private void InitFormSetting()
		{
			CControls objControls = null;

			objControls = new CControls();

			// 画面IDの設定
			uintFormID = 78;
			// A locale value of 0 selects the Japanese prompts and any other value selects
			// English, replacing the designer defaults.
			if (CDrareVex.gubytLocale == 0)
			{
				this.lblComment1A.Text = "水を入れて下さい。";
				this.lblComment2A.Text = "周波数を計測する準備ができたら、[OK]ボタンを押して下さい。";
			}
			else
			{
				this.lblComment1A.Text = "Put in water.";
				this.lblComment2A.Text = "If ready for measuring frequency,input density and push [OK] button.";
			}

			// 初期化処理
			objControls.SetFont((Form)this);
		}
		// ------------------------------------------

		// 関　数　			：液相中調整の開始

		// 返　値　			：無し

		// 引　数　			：sender  As Object
		//                 ：e       As System.EventArgs

		// 機　能　			：フォーム内の情報を基に、液相中調整を開始する

		// 備　考　			：無し

		// ------------------------------------------
		private void StartCalInWater(object sender, System.EventArgs e)
		{
			CControls objControls = null;
			CHart objHart = null;

			objControls = new CControls();
			objHart = new CHart();

			// 入力不正チェック
			if (objControls.ExistsInvalidText(this) || Convert.ToSingle(this.txtDensHigh.Text) < 0 || Convert.ToSingle(this.txtDensHigh.Text) > 10)
			{
				// Rejects the input when any control holds invalid text or the density lies
				// outside 0..10 inclusive; for example 1.0 passes and 10.5 shows message 2100. The
				// two range tests run only if ExistsInvalidText returned false.
				objControls.ShowMsgBoxConfirmOK(2100, this.Text);
				return;
			}

			// 調整開始フラグのオン
			this.blnCalStart = true;
		}
		// ------------------------------------------

		// 関　数　			：コマンドの送信

		// 返　値　			：無し

		// 引　数　			：ubyt1stSortNo As Byte
		//                 ：ubytSendNum   As Byte

		// 機　能　			：引数に指定したコマンドを送信する

		// 備　考　			：無し

		// ------------------------------------------
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte btParametar = 0;
			byte[] btCalCode;
			byte ubytLoopCount;
			sbyte sbytSortNo;
			CHart.dgtSendToRecv RetPointer;

			CHart objHart = null;

			RetPointer = null;        // 処理後、戻り値を受け取るデリゲート
			btCalCode = null;

			objHart = new CHart();
			RetPointer = ReceiveData;
			btCalCode = new byte[8];

			// The loop sends ubytSendNum commands with consecutive sort numbers starting at
			// ubyt1stSortNo. The switch maps sort n to case n-1: sorts 1, 3 and 6 send parameter
			// 130, sorts 2 and 5 send 211, sort 4 sends 210 and sort 7 sends 48. For example,
			// SetSendCommand(4, 4) sends sorts 4, 5, 6 and 7 with 210, 211, 130 and 48.
			sbytSortNo = (sbyte)ubyt1stSortNo;
			// 各コマンドを送信する
			for (ubytLoopCount = 0; ubytLoopCount < ubytSendNum; ubytLoopCount++)
			{
				switch (sbytSortNo - 1)
				{
					case 0:
					case 2:
					case 5:  //メモリ読み出し
						// btCalCode is the same array for every pass of the loop. It is filled
						// only in the memory-read cases, so other commands receive zeros or the
						// bytes left from an earlier pass.
						btCalCode[0] = 4;
						btCalCode[1] = 3;
						btCalCode[2] = 5;
						btCalCode[3] = 4;
						btParametar = 130;
						break;
					case 1:
					case 4:  //ステータス GetAll
						btParametar = 211;
						break;
					case 3:  //補正情報読み出し
						btParametar = 210;
						break;
					case 6: //調整コマンド
						btParametar = 48;
						break;
				}
				// The sort number goes out with the command, and CHart hands it back to
				// ReceiveData, which uses it to choose the next step.
				objHart.SendCommand(uintFormID, btParametar, btCalCode, RetPointer, (byte)(sbytSortNo));
				sbytSortNo = (sbyte)(sbytSortNo + 1);
			}
		}
		// ------------------------------------------

		// 関　数　			：データの受信

		// 返　値　			：無し

		// 引　数　			：ubytSortNo  As Byte
		//                 ：ubytCmdNo   As Byte
		//                 ：ubytResCode As Byte

		// 機　能　			：受信したデータを整形してフォームに調整結果を表示する

		// 備　考　			：無し

		// ------------------------------------------
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CControls objControls;
			CGeneral objGeneral;
			object[] objArgs;
			CHart.dgtSendToRecv objDgtSendToRecv;

			CHart objHart = null;
			objControls = null;
			objGeneral = null;
			objDgtSendToRecv = null;

			objHart = new CHart();

			objControls = new CControls();
			objGeneral = new CGeneral();
			// CHart may call back off the UI thread, so the call is re-run synchronously on the
			// form's thread with the same three arguments. If the form has already been disposed,
			// the reply is dropped.
			if (this.InvokeRequired)
			{
				try
				{
					objDgtSendToRecv = new CHart.dgtSendToRecv(this.ReceiveData);
					// 引数取得
					objArgs = new object[3];
					objArgs[0] = ubytSortNo;
					objArgs[1] = ubytCmdNo;
					objArgs[2] = ubytResCode;

					this.Invoke(objDgtSendToRecv, objArgs);
					return;
				}
				catch (ObjectDisposedException )
				{
					return;
				}
			}

			switch (ubytSortNo)
			{
				// Sort 0 is the only case that leaves the switch, so only error replies reach the
				// cleanup after it; every other case returns.
				case 0:  //エラー受信
					break;
				case 1: //ステータス GetAll
				case 3: //検量線（補正情報）読み出し
					// 液体中周波数情報
					this.lblFw.Text = string.Format(objGeneral.GetDispFormat(3358), (CDrareVex.gobjParam[3013]));
					this.lblFwUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[3012]);
					// インサイド温度情報
					this.lblTwin.Text = string.Format(objGeneral.GetDispFormat(3354), (CDrareVex.gobjParam[3023]));
					this.lblTwinUnit.Text = objControls.CommonCodeToString("1002", CDrareVex.gobjParam[3022]);
					// アウトサイド温度情報
					this.lblTwout.Text = string.Format(objGeneral.GetDispFormat(3355), (CDrareVex.gobjParam[3033]));
					this.lblTwoutUnit.Text = objControls.CommonCodeToString("1007", CDrareVex.gobjParam[3032]);
					// On a sort-3 reply while visible, a pending start stores the density in
					// gobjParam[2101], locks the form and sends sorts 4 to 7. Without a pending
					// start, the reply only requests sort 3 again, which keeps the readings
					// refreshing until OK is pressed or the form is hidden.
					if (ubytSortNo == 3)
					{
						// [出力フォーム]が表示されていて
						if (this.Visible == true)
						{
							if (this.blnCalStart == true)
							{
								// 調整開始フラグのオフ
								this.blnCalStart = false;
								// 水の密度
								CDrareVex.gobjParam[2101] = this.txtDensHigh.Text;
								// lblStatus is re-enabled after all controls are disabled, so the
								// progress message stays readable during calibration.
								objControls.EnableControls(this, false);
								this.lblStatus.Enabled = true;
								// 調整開始コマンド
								this.SetSendCommand(4, 4);
							}
							else
							{
								this.SetSendCommand(3, 1);
							}
						}
					}
					return;
				case 2: //密度情報読み出し
					this.txtDensHigh.Text = string.Format(objGeneral.GetDispFormat(2111), CDrareVex.gobjParam[2111]);
					// [出力フォーム]が表示されていて
					if (this.Visible == true)
					{
						this.SetSendCommand(3, 1);
					}
					// The controls are enabled once, on the first density reply after
					// StartProcess; blnFirstDisp keeps later replies from re-enabling them.
					if (this.blnFirstDisp == true)
					{
						this.Cursor = System.Windows.Forms.Cursors.Default;
						objControls.EnableControls(this, true);
						this.btnOK.Focus();
						this.blnFirstDisp = false;
					}
					return;
				case 4:  //ステータス GetAll [出力調整中]
					return;
				case 5:  //ステータス GetAll [密度入力中]
					return;
				case 6: //ステータス GetAll 
					// 液体中周波数情報
					this.lblFw.Text    = string.Format(objGeneral.GetDispFormat(3358), (CDrareVex.gobjParam[3013]));
					this.lblFwUnit.Text = objControls.CommonCodeToString("1099", CDrareVex.gobjParam[3012]);
					// インサイド温度情報
					this.lblTwin.Text = string.Format(objGeneral.GetDispFormat(3354), (CDrareVex.gobjParam[3023]));
					this.lblTwinUnit.Text = objControls.CommonCodeToString("1002", CDrareVex.gobjParam[3022]);
					// アウトサイド温度情報
					this.lblTwout.Text = string.Format(objGeneral.GetDispFormat(3355), (CDrareVex.gobjParam[3033]));
					this.lblTwoutUnit.Text = objControls.CommonCodeToString("1007", CDrareVex.gobjParam[3032]);
					return;
				case 7: //ステータス GetAll [調整後のステータスチェック]
					// Bit 0 of gobjParam[4813] set means calibration is still running: the status
					// text is shown and sorts 6 and 7 are sent again, so polling repeats. When the
					// bit is clear, the form hides and the main form is told that calibration has
					// finished.
					if ((Convert.ToByte(CDrareVex.gobjParam[4813]) & 0x01) != 0)
					{
						if (CDrareVex.gubytLocale == 0)
						{
							this.lblStatus.Text = "調整中です。お待ちください。";
						}
						else
						{
							this.lblStatus.Text = "Adjusting. Please wait...";
						}
						this.SetSendCommand(6, 2);
					}
					else
					{
						this.Visible = false;
						DrareVex.CForms.frmNServiceAutoCalMainValvoMex.CalDensFinish();
					}
					return;
				default:
					return;
			}

			// --------------------------------
			// エラー受信時
			// --------------------------------
			// コマンドの削除
			objHart.RemoveCmdQue(uintFormID);
			// After an error, the queue entries tagged with this form's ID are dropped and the
			// form is unlocked before the response code is shown.
			this.Cursor = System.Windows.Forms.Cursors.Default;
			objControls.EnableControls(this, true);
			this.btnCancel.Focus();
			objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
		}
		// ------------------------------------------

		// 関　数　			：キーコントロール

		// 返　値　			：なし

		// 引　数　			：sender As Object
		//                 ：e As KeyEventArgs

		// 機　能　			：押してきたキーに対応したイベントを実行する

		// 備　考　			：無し

		// ------------------------------------------
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// ESCキーを押すと
			if (e.KeyCode == Keys.Escape)
			{
				// 閉じるボタンをクリックしたものとしてイベントを実行
				this.CloseForm(sender, e);
			}
		}
		// ------------------------------------------

		// 関　数　			：TextBox全選択

		// 返　値　			：無し

		// 引　数　			：sender  As Object
		//                 ：e       As System.EventArgs

		// 機　能　			：TextBox全選択

		// 備　考　			：無し

		// ------------------------------------------
		private void SelectAllText(object sender, System.EventArgs e)
		{
			TextBox objTextBox = null;
			// The cast assumes the sender is a TextBox; only txtDensHigh is wired to this handler.
			objTextBox = (TextBox)sender;
			objTextBox.SelectAll();
		}
		// ------------------------------------------

		// 関　数　			：文字入力制限

		// 返　値　			：無し

		// 引　数　			：sender  As Object
		//                 ：e       As KeyPressEventArgs

		// 機　能　			：設定文字のみの入力を許可する。それ以外は禁止する。

		// 備　考　			：無し

		// ------------------------------------------
		private void LimitKeyInput(object sender, KeyPressEventArgs e)
		{
			CControls objControls = null;
			objControls = new CControls();
			// 小文字が入力されても大文字で認識させる
			e.KeyChar = char.ToUpper(e.KeyChar);

			// 入力したキーが不正なものかどうか判定する
			e.Handled = objControls.IsInvalidKey((TextBox)sender, e);
		}

		// 外部用関数

		// ------------------------------------------

		// 関　数　			：画面開始処理

		// 返　値　			：無し

		// 引　数　			：無し

		// 機　能　			：液相中調整画面を開始する

		// 備　考　			：無し

		// ------------------------------------------
		public void StartProcess()
		{
			CControls objControls = null;

			objControls = new CControls();

			this.Visible = true;
			// Both flags are reset before the first send, so a reply from an earlier session
			// cannot start calibration or skip the one-time unlock.
			this.blnFirstDisp = true;
			this.blnCalStart = false;

			// 表示クリア
			this.lblFw.Text = "";
			this.lblFwUnit.Text = "";
			this.lblTwin.Text = "";
			this.lblTwinUnit.Text = "";
			this.lblTwout.Text = "";
			this.lblTwoutUnit.Text = "";
			this.btnOK.Enabled = true;
			this.btnCancel.Enabled = true;
			this.lblStatus.Text = "";

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			objControls.EnableControls(this, false);

			// 温度と周波数情報を送信
			this.SetSendCommand(1, 2);
		}
		// ------------------------------------------

		// 関　数　			：画面終了チェック

		// 返　値　			：無し

		// 引　数　			：無し

		// 機　能　			：フォームを閉じる

		// 備　考　			：無し

		// ------------------------------------------
		public void CloseForm(object sender, System.EventArgs e)
		{
			CHart objHart = null;

			objHart = new CHart();

			// The form is hidden rather than closed, so the same instance can be shown again
			// through StartProcess. The commands queued under this form's ID are then removed,
			// which stops the polling chain.
			this.Visible = false;
			DrareVex.CForms.frmNServiceAutoCalMainValvoMex.EnableForm(true);
			// コマンドの削除
			objHart.RemoveCmdQue(uintFormID);
		}
	}
}
