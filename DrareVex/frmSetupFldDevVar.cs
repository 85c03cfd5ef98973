/*
 * Shows and writes the unit and damping value of four device variables. Each variable has a combo
 * box, and each except the second has a damping box. Opening sends reads with sort numbers 1–4;
 * each reply fills one row from slots 3531–3534 and its damping slot, and the reply to 4
 * re-enables the form. OK validates and confirms the input, stores it in those slots and sends
 * writes 5–11. The reply to 11 shows a completion message and reads all four back, and a reply
 * with sort number 0 aborts and shows the response code.
 */
namespace DrareVex
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	//Setup > Device Variables：デバイス変数（質量流量 / 体積流量 / 密度 / 温度）の単位とダンピング値
	//読込み：コマンド54（変数コード 0～3）、書込み：コマンド53（単位）、55（ダンピング値）
	public class frmSetupFldDevVar : Form
	{
		//変数コード毎の単位コードリストID・単位インデックス・ダンピング値インデックス（体積流量は質量流量と共通）
		private static readonly string[] astrUnitListID = { "1001", "1005", "1004", "1002" };
		/// <summary>
		/// Indexes 0 and 1 both point at slot 3551, so the read display and the write loop use one
		/// slot for both; only index 0 has a text box.
		/// </summary>
		private static readonly ushort[] auintDampIndex = { 3551, 3551, 3552, 3553 };
		private static readonly string[] astrVarName = { "Mass Flow Rate", "Volume Flow Rate", "Density", "Temperature" };

		private Button btnOK;
		private Button btnCancel;
		private Label lblUnitA;
		private Label lblDampA;
		/// <summary>
		/// The arrays are indexed by variable code 0–3; atxtDamp[1] stays null, and every loop over
		/// it checks for null.
		/// </summary>
		private Label[] albVar = new Label[4];
		private ComboBox[] acboUnit = new ComboBox[4];
		private TextBox[] atxtDamp = new TextBox[4];
		/// <summary>
		/// Set to 18 in InitFormSetting; tags this form's commands in CHart's queue and its menu
		/// bar entry.
		/// </summary>
		private ushort uintFormID;

		public frmSetupFldDevVar()
		{
			InitializeComponent();

			InitFormSetting();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.lblUnitA = new Label();
			this.lblUnitA.Name = "lblUnitA";
			this.lblUnitA.Text = "Unit";
			this.lblUnitA.Location = new Point(160, 8);
			this.lblUnitA.Size = new Size(120, 20);
			this.Controls.Add(this.lblUnitA);
			this.lblDampA = new Label();
			this.lblDampA.Name = "lblDampA";
			this.lblDampA.Text = "Damping (sec)";
			this.lblDampA.Location = new Point(320, 8);
			this.lblDampA.Size = new Size(112, 20);
			this.Controls.Add(this.lblDampA);
			for (int intVar = 0; intVar < 4; intVar++) {
				albVar[intVar] = new Label();
				albVar[intVar].Name = "lblVar" + intVar;
				albVar[intVar].Text = astrVarName[intVar];
				albVar[intVar].Location = new Point(12, 32 + intVar * 28);
				albVar[intVar].Size = new Size(140, 24);
				albVar[intVar].TextAlign = ContentAlignment.MiddleLeft;
				this.Controls.Add(albVar[intVar]);

				acboUnit[intVar] = new ComboBox();
				acboUnit[intVar].Name = "cboUnit" + intVar;
				acboUnit[intVar].DropDownStyle = ComboBoxStyle.DropDownList;
				acboUnit[intVar].FormattingEnabled = true;
				acboUnit[intVar].MaxDropDownItems = 16;
				acboUnit[intVar].Location = new Point(160, 34 + intVar * 28);
				acboUnit[intVar].Size = new Size(144, 20);
				acboUnit[intVar].TabIndex = intVar * 2;
				this.Controls.Add(acboUnit[intVar]);

				//体積流量のダンピング値は質量流量と共通のため入力欄無し
				if (intVar != 1) {
					atxtDamp[intVar] = new TextBox();
					atxtDamp[intVar].Name = "txtDamp" + intVar;
					atxtDamp[intVar].Location = new Point(320, 34 + intVar * 28);
					atxtDamp[intVar].Size = new Size(112, 19);
					atxtDamp[intVar].MaxLength = 8;
					atxtDamp[intVar].TabIndex = intVar * 2 + 1;
					atxtDamp[intVar].TextAlign = HorizontalAlignment.Right;
					atxtDamp[intVar].Enter += new EventHandler(this.SelectAllText);
					atxtDamp[intVar].KeyPress += new KeyPressEventHandler(this.LimitKeyInput);
					this.Controls.Add(atxtDamp[intVar]);
				}
			}
			//
			//btnOK
			//
			this.btnOK = new Button();
			this.btnOK.Location = new Point(280, 152);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(72, 24);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.SetWriteParam);
			//
			//btnCancel
			//
			this.btnCancel = new Button();
			this.btnCancel.Location = new Point(360, 152);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(72, 24);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.CloseForm);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			//
			//frmSetupFldDevVar
			//
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(448, 184);
			this.ControlBox = false;
			this.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSetupFldDevVar";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Device Variables";
			this.KeyDown += new KeyEventHandler(this.FormKeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		//画面の初期設定
		private void InitFormSetting()
		{
			CControls objControls = null;

			objControls = new CControls();

			uintFormID = 18;

			objControls.SetFont(this);
			for (int intVar = 0; intVar < 4; intVar++) {
				// The same list ID later maps a selected index to a unit code and a unit code back
				// to an index.
				objControls.CreateComboBoxList(acboUnit[intVar], astrUnitListID[intVar]);
			}
		}

		//Click イベント
		private void SetWriteParam(System.Object sender, System.EventArgs e)
		{
			CControls objControls = null;

			objControls = new CControls();

			//コンボボックス未選択・テキストボックス未入力/不正値が存在する場合
			if (objControls.ExistsInvalidSelIndex(this) || objControls.ExistsInvalidText(this)) {
				objControls.ShowMsgBoxConfirmOK(2100, this.Text);
				return;
			}

			//入力された内容で処理を続行してよいか確認
			if (!objControls.ShowMsgBoxConfirmOK(1001, this.Text)) {
				return;
			}

			for (int intVar = 0; intVar < 4; intVar++) {
				// Unit codes go to consecutive slots by variable index; for example, index 2
				// writes slot 3533.
				CDrareVex.gobjParam[3531 + intVar] = objControls.GetComboBoxSelectCode(astrUnitListID[intVar], (short)acboUnit[intVar].SelectedIndex);
				if (atxtDamp[intVar] != null) {
					CDrareVex.gobjParam[auintDampIndex[intVar]] = atxtDamp[intVar].Text;
				}
			}

			this.Cursor = Cursors.WaitCursor;
			objControls.EnableControls(this, false);

			// Controls stay disabled through all seven writes and the reload, until the reply to
			// read 4 restores them.
			SetSendCommand(5, 7);
		}

		//コマンド送信処理
		//ubyt1stSortNo ：区分No.(1～)　1～4：読込み(54)、5～8：単位書込み(53)、9～11：ダンピング値書込み(55)
		//ubytSendNum   ：送信回数
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			CHart objRequest = null;
			CHart.dgtSendToRecv dgtSendToRecv = null;
			byte ubytSortNo;
			byte ubytCmd = 0;
			byte[] ubytSendData = null;
			byte ubytNum;

			objRequest = new CHart();
			dgtSendToRecv = new CHart.dgtSendToRecv(ReceiveData);

			ubytSortNo = ubyt1stSortNo;
			for (ubytNum = 0; ubytNum < ubytSendNum; ubytNum++) {
				// A fresh array for each command, since byte 0 carries a different variable code
				// each time.
				ubytSendData = new byte[8];
				if (ubytSortNo <= 4) {
					//コマンド：デバイス変数情報の取得
					ubytSendData[0] = (byte)(ubytSortNo - 1);
					ubytCmd = 54;
				} else if (ubytSortNo <= 8) {
					//コマンド：デバイス変数単位の設定
					ubytSendData[0] = (byte)(ubytSortNo - 5);
					ubytCmd = 53;
				} else {
					//コマンド：デバイス変数ダンピング値の設定（流量 / 密度 / 温度：変数コード 0 / 2 / 3）
					ubytSendData[0] = (byte)((ubytSortNo == 9) ? 0 : ubytSortNo - 8);
					ubytCmd = 55;
				}

				objRequest.SendCommand(uintFormID, ubytCmd, ubytSendData, dgtSendToRecv, ubytSortNo);

				ubytSortNo++;
			}
		}

		//デリゲート関数
		//ubytSortNo     ：区分No.(0～)
		//ubytCmdNo      ：コマンド番号
		//ubytResCode    ：応答コード
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CHart objRequest = null;
			CControls objControls = null;
			CGeneral objGeneral = null;
			CHart.dgtSendToRecv dgtSendToRecv = null;
			int intVar;

			objRequest = new CHart();
			objControls = new CControls();
			objGeneral = new CGeneral();

			//非同期通信の場合の処理(委譲を実行)
			if (this.InvokeRequired) {
				try {
					dgtSendToRecv = new CHart.dgtSendToRecv(ReceiveData);

					this.Invoke(dgtSendToRecv, new object[] { ubytSortNo, ubytCmdNo, ubytResCode });
				} catch (ObjectDisposedException) {
				}
				return;
			}

			if (ubytSortNo == 0) {
				//送信先にエラーが生じた場合
				objRequest.RemoveCmdQue(uintFormID);

				this.Cursor = Cursors.Default;
				objControls.EnableControls(this, true);
				btnCancel.Focus();

				objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
				return;
			}

			if (ubytSortNo <= 4) {
				//単位・ダンピング値を表示
				intVar = ubytSortNo - 1;
				// The unit code in the slot is turned back into a list position for display.
				acboUnit[intVar].SelectedIndex = objControls.GetComboBoxListIndex(astrUnitListID[intVar], CDrareVex.gobjParam[3531 + intVar]);
				if (atxtDamp[intVar] != null) {
					atxtDamp[intVar].Text = string.Format(objGeneral.GetDispFormat(auintDampIndex[intVar]), CDrareVex.gobjParam[auintDampIndex[intVar]]);
				}
				// The four reads are queued together, so only the last reply restores the cursor
				// and controls.
				if (ubytSortNo == 4) {
					this.Cursor = Cursors.Default;
					objControls.EnableControls(this, true);
					btnOK.Focus();
				}
			} else if (ubytSortNo == 11) {
				//書込み完了：設定値を再読込みし、完了メッセージを表示する
				objControls.ShowMsgBoxConfirmOK(2001, this.Text);
				SetSendCommand(1, 4);
			}
		}

		//Keydown イベント
		private void FormKeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode) {
				case Keys.Escape:
					this.CloseForm(sender, e);
					break;
			}
		}

		private void SelectAllText(System.Object sender, System.EventArgs e)
		{
			((TextBox)sender).SelectAll();
		}

		private void LimitKeyInput(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			CControls objControls = null;

			objControls = new CControls();

			// The key is uppercased before CControls checks it; Handled set to true discards it.
			e.KeyChar = char.ToUpper(e.KeyChar);
			e.Handled = objControls.IsInvalidKey((TextBox)sender, e);
		}

		//外部プロシージャ用メソッド：呼出元からクリックされた際の処理
		public void StartProcess()
		{
			CControls objControls = null;

			objControls = new CControls();

			// Previous values are cleared first so stale entries aren't shown while the reads are
			// pending.
			for (int intVar = 0; intVar < 4; intVar++) {
				acboUnit[intVar].SelectedIndex = -1;
				if (atxtDamp[intVar] != null) {
					atxtDamp[intVar].Text = "";
				}
			}

			this.Visible = true;
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

			this.Cursor = Cursors.WaitCursor;
			objControls.EnableControls(this, false);

			this.SetSendCommand(1, 4);
		}

		//Click イベント
		public void CloseForm(System.Object sender, System.EventArgs e)
		{
			CHart objRequest;

			objRequest = new CHart();

			// Hides rather than disposes, so the instance is reused on the next StartProcess.
			this.Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

			objRequest.RemoveCmdQue(uintFormID);
		}
	}
}
