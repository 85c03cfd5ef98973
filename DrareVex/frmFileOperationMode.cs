/*
 * Presents a dialog for choosing one of three operation modes and runs a device command exchange
 * for the chosen one through CHart, tagging each request with a sort number that ReceiveData later
 * switches on. SetWriteCommand asks the user to confirm the choice, queues a port setup request if
 * the port is closed, locks the controls and queues a mode command. SetSendCommand maps each sort
 * number to a command number and a value for parameter 2281. ReceiveData is called back
 * asynchronously; it unlocks the form, shows results and may queue further requests. StartProcess
 * shows the form and disables the main menu bar, while CloseForm hides it, re-enables the menu bar
 * and clears this form's queued commands.
 */
using System;
using System.Windows.Forms;

namespace DrareVex
{
    ///************************************************************************
    /// <summary>
    /// ファイル操作処理 選択画面
    /// </summary>
    ///************************************************************************
    public partial class frmFileOperationMode : Form
    {
	// 注：フォームを無表示にするのではなく、終了する場合、
	// frmFileOperationMode.Dispose()を呼び出してください。

	/// <summary>
	/// 固有画面番号
	/// </summary>
	private ushort uintFormID;

	///************************************************************************
	/// <summary>
	/// コンストラクタ
	/// </summary>
	///************************************************************************
	public frmFileOperationMode()
	{
		// Tracks whether construction finished; if InitializeComponent or InitFormSetting throws,
		// the finally block releases the partly built form through Form.Dispose before the
		// exception leaves the constructor.
		bool blnInitialized = false;
		try
		{
			// この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();

			// フォーム初期化
			this.InitFormSetting();
			blnInitialized = true;
		}
		finally
		{
			if (!blnInitialized)
			{
				base.Dispose(true);
			}
		}
	} // frmFileOperationMode

        ///------------------------------------------------------------------------
        /// <summary>
        /// コンポーネントの破棄
        /// </summary>
        ///------------------------------------------------------------------------
        private void DddDispose()
        {
		// Guards against components being null, which it is when no container was created; called
		// only from the disposing path of __DddDispose_Form.
		if (null != components)
		{
			components.Dispose();
		}
	} // DddDispose

	///************************************************************************
	/// <summary>
	/// フォーム初期化
	/// </summary>
	///************************************************************************
	private void InitFormSetting()
	{
		//----------------------------
		//     ローカル変数宣言
		//----------------------------
		CControls objCom = null;		//共通クラス

		objCom = new CControls();

		//----------------------------
		//     変数初期化
		//----------------------------
		//固有画面番号を設定
		this.uintFormID = 3;
		// Normal mode is the default, so SetWriteCommand has a checked option to act on from the
		// start.
		this.rdbNormalMode.Checked = true;

		//フォントを設定
		objCom.SetFont(this);
	} // InitFormSetting


	/// <summary>
	/// リトライタイムアウト設定時間バッファ
	/// </summary>
	static uint ulngRTOBuf;

	/// <summary>
	/// リトライ回数設定値バッファ
	/// </summary>
	static uint ulngRetryMaxBuf;


        ///************************************************************************
        /// <summary>
        /// OKボタン押下時動作
        /// </summary>
	/// 
	/// <param name="sender">
	/// sender(object)
	/// イベントを発生させたオブジェクト
	///　</param>
	/// <param name="e">
	/// e(System.EventArgs)
	///　イベント</param>
        ///************************************************************************
        private void SetWriteCommand(object sender, System.EventArgs e)
        {
		//----------------------------
		//     ローカル変数宣言
		//----------------------------
		CControls objCom = null;		//共通クラス

		// The three blocks are separate ifs, but the radio buttons exclude each other, so at most
		// one runs; each first needs its message confirmed, and declining sends nothing and leaves
		// the form unlocked.
		objCom = new CControls();

		// コマンド設定
		// 汎用コマンド
		if (rdbNormalMode.Checked && objCom.ShowMsgBoxConfirmOK(1022, this.Text))
		{
			// 通信ポートOpen？
			if (!CDrareVex.gblnCommPortOpen)
			{
				// 通信手順設定
				SetSendCommand(1, 1);
			}
			//画面ロックの設定
			this.Cursor = Cursors.WaitCursor;
			// SetSendCommand(1, 1) just above queues sort 1, which calls CComm.SetCommPort and
			// sends command 0. The controls then stay disabled with a wait cursor until
			// ReceiveData handles the mode command's reply.
			objCom.EnableControls(this, false);

			// Sort 5 sets parameter 2281 to 0 and sends command 228; ReceiveData case 5 unlocks
			// the form and shows message 2020.
			this.SetSendCommand(5, 1);
		} // 汎用コマンド

		// FACTORYコマンド
		if (rdbReadFactoryData.Checked && objCom.ShowMsgBoxConfirmOK(1021, this.Text))
		{
			// 通信ポートOpen？
			if (!CDrareVex.gblnCommPortOpen)
			{
				// 通信手順設定
				SetSendCommand(1, 1);
			}
			//画面ロックの設定
			this.Cursor = Cursors.WaitCursor;
			objCom.EnableControls(this, false);
			// Sort 2 sets parameter 2281 to 1 and sends command 228; both factory options send
			// this same request, and ReceiveData tells them apart by which radio button is checked
			// when the reply arrives.
			this.SetSendCommand(2, 1);
		} // FACTORYコマンド

		// ファクトリコマンド
		if (rdbFactoryMode.Checked && objCom.ShowMsgBoxConfirmOK(1021, this.Text))
		{
			// 通信ポートOpen？
			if (!CDrareVex.gblnCommPortOpen)
			{
				// 通信手順設定
				SetSendCommand(1, 1);
			}
			//画面ロックの設定
			this.Cursor = Cursors.WaitCursor;
			objCom.EnableControls(this, false);
			this.SetSendCommand(2, 1);
		} // ファクトリコマンド

	} // SetWriteCommand


	///************************************************************************
	/// <summary>
	/// SetSendCommand()
	/// 機能：　通信手順設定　
	/// 引数：　【IN】　ubyt1stSortNo As Byte…１つ目の送信コマンド
	/// 　　　　【IN】　ubytSendNum As Byte…送信数(1〜)
	/// </summary>
	///************************************************************************
	private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
	{
		//----------------------------
		//     ローカル変数宣言
		//----------------------------
		byte ubytSendNo;	//送信コマンドNo
		byte ubytCnt;		//ループカウンタ
		byte ubytCmdNo = 0;	//コマンド番号
		// Every request built here carries this 8-byte buffer, which stays all zeros because
		// nothing in this method fills it.
		byte[] ubytQue;	//送信パラメータ
		CHart.dgtSendToRecv objCallback;		//コールバック関数
		CHart objHart = null;					//ハート制御クラス

		CComm comm = null;						//通信共通クラス

		//----------------------------
		//     クラス生成
		//----------------------------
		//通信クラス
		comm = new CComm();

		//ハート制御クラス生成
		objHart = new CHart();

		//コールバック関数
		objCallback = new DrareVex.CHart.dgtSendToRecv(this.ReceiveData);

		//送信パラメータ
		ubytQue = new byte[8];

		//----------------------------
		//     コマンド作成
		//----------------------------
		//コマンド番号を格納
		ubytSendNo = ubyt1stSortNo;

		//指定回数分、コマンド作成
		for (ubytCnt = 0; ubytCnt < ubytSendNum; ubytCnt++, ubytSendNo++)
		{
			// Each pass handles one sort number, mapped by subtracting 1. For example,
			// SetSendCommand(3, 2) runs sort 3 (case 2, command 0) and then sort 4 (case 3,
			// parameter 2281 = 2, command 228). The sort number goes to SendCommand and comes back
			// as ubytSortNo in ReceiveData.
			switch ((ubytSendNo - 1))
			{
				case 0:			// 通信確定
					comm.SetCommPort();
					ubytCmdNo = 0;
					break;

				case 1:			// FACTORYコマンド
					// Parameter 2281 in the shared CDrareVex.gobjParam is written just before
					// SendCommand is called for this sort number.
					CDrareVex.gobjParam[2281] = 1;
					ubytCmdNo = 228;
					break;

				case 2:			// ACKモード応答
					ubytCmdNo = 0;
					break;

				case 3:			// ファクトリコマンド
					CDrareVex.gobjParam[2281] = 2;
					ubytCmdNo = 228;
					break;

				case 4:			// 汎用MODEL
					CDrareVex.gobjParam[2281] = (byte)0;
					ubytCmdNo = 228;
					break;
			} // switch

			//コマンド送信要求を追加
			objHart.SendCommand(this.uintFormID, ubytCmdNo, ubytQue, objCallback, ubytSendNo);
		} // for
	} // SetSendCommand


	///************************************************************************
	/// <summary>
	/// ReceiveData
	/// 機能：受信時のコールバック時の戻りを処理する（非同期処理として本関数は
	/// 　　　呼ばれる
	/// 引数：　【IN】　ubytSortNo As Byte…送信側で入力した番号（SendCommand内で取得）
	/// 　　　　【IN】　ubytCmdNo As Byte…送信コマンド番号
	/// 　　　　【IN】　ubytResCode As Byte…受信したレスポンスコード
	/// </summary>
	///************************************************************************
	void ReceiveData(
		byte ubytSortNo, 
		byte ubytCmdNo, 
		byte ubytResCode
	) {
		//----------------------------
		//     ローカル変数宣言
		//----------------------------
		CControls objCom;		//共通クラス
		CHart.dgtSendToRecv objCallback;		//コールバック関数の再実行用
		CHart hart;
		objCom = null;
		CGeneral objGen = null;
		objCallback = null;

		//ハート処理クラスのインスタンス生成
		hart = new CHart();

		//共通クラスのインスタンス生成
		objCom = new CControls();

		//汎用クラスのインスタンス生成
		objGen = new CGeneral();

		//クラス呼び出し元、StatusStripのスレッドが違うので再呼び出し（お約束）
		if (this.InvokeRequired == true)
		{
			// On a non-UI thread the method re-invokes itself on the form's thread with the same
			// three values; an ObjectDisposedException from a disposed form is caught and ignored,
			// so that reply is dropped.
			try
			{
				objCallback = new DrareVex.CHart.dgtSendToRecv(this.ReceiveData);
				object[] objData;
				objData = new object[3];
				objData[0] = ubytSortNo;
				objData[1] = ubytCmdNo;
				objData[2] = ubytResCode;
				this.Invoke(objCallback, objData);
			}
			catch (ObjectDisposedException)
			{
			}
		}
		else
		{
			//----------------------------
			//     送信コマンド別応答処理
			//----------------------------
			switch (ubytSortNo)
			{
				//開局コマンドの送受信の場合
				case (byte)0:
					// Sort 0 is the only case that reaches the common path below, which clears the
					// queue and shows the response code; no call in this form queues sort 0.
					break;

				//通信確定応答処理
				case ((byte)1):
					// The port setup reply needs no handling, so the form stays locked until the
					// mode command's reply arrives.
					return;

				//FACTORYコマンド受信
				case (2):
					// The form is unlocked first so that the confirmations shown next can be used;
					// paths that send more requests lock it again.
					this.Cursor = Cursors.Default;
					objCom.EnableControls(this, true);
					this.btnOK.Focus();
					if (this.rdbReadFactoryData.Checked)
					{
						objCom.ShowMsgBoxConfirmOK(2019, this.Text);
					}
					else
					{
						// Factory mode asks for two confirmations. If both are accepted, it sets
						// parameters 61 and 71, saves the timeout and retry limit, raises them to
						// 1000 and uint.MaxValue, and queues sorts 3 and 4. Declining either one
						// queues sort 5, which resets parameter 2281 to 0.
						if (objCom.ShowMsgBoxConfirmOK(1023, Text))
						{
							if (objCom.ShowMsgBoxConfirmOK(1024, Text))
							{
								// 汎用モードに変更
								CDrareVex.gobjParam[61] = (byte)0;
								CDrareVex.gobjParam[71] = 2;
								ulngRTOBuf = CDrareVex.gulngCommReceiveTimeOut;
								CDrareVex.gulngCommReceiveTimeOut = (uint)1000;
								ulngRetryMaxBuf = CDrareVex.gulngCommRetryMax;
								CDrareVex.gulngCommRetryMax = (uint)0xFFFFFFFF;
								//画面ロックの設定
								this.Cursor = Cursors.WaitCursor;
								objCom.EnableControls(this, false);

								SetSendCommand(3, 2);
							}
							else
							{
								this.SetSendCommand(5, 1);
							}
						}
						else
						{
							this.SetSendCommand(5, 1);
						}
					}
					return;

				// 汎用→特殊→リトライ間隔、リトライ回数復元
				case 3:
					// Sort 3's reply restores the values saved at 468, clears parameter 71 and
					// resets the serial timer with the restored timeout; the form stays locked
					// until sort 4's reply.
					CDrareVex.gulngCommReceiveTimeOut = ulngRTOBuf;
					CDrareVex.gulngCommRetryMax = ulngRetryMaxBuf;
					CDrareVex.gobjParam[71] = (byte)0;
					CDrareVex.gCSrlPrtAcs.mSetTimer((int)CDrareVex.gulngCommReceiveTimeOut, 1000, 0);
					return;

				//最後の汎用コマンド時のみ処理（ACKでModel変更確認後はめちゃくちゃレスポンス速い）
				case ((byte)4):
					// Sort 4's reply ends the factory-mode sequence: the form is unlocked and
					// message 2021 is shown.
					this.Cursor = Cursors.Default;
					objCom.EnableControls(this, true);
					this.btnOK.Focus();

				    objCom.ShowMsgBoxConfirmOK(2021,this.Text);
					return;

				case ((byte)5):
					this.Cursor = Cursors.Default;
					objCom.EnableControls(this, true);
					this.btnOK.Focus();
					objCom.ShowMsgBoxConfirmOK(2020,this.Text);
					return;

				// Unknown sort numbers are ignored, so the form keeps whatever lock state it had.
				default:
					return;
			} // switch


			//最後にコマンドキューから削除
			hart.RemoveCmdQue(this.uintFormID);

			//応答待ち画面ロック状態の解除
			this.Cursor = Cursors.Default;
			// Reached only for sort 0; focus goes to Close here rather than to OK.
			objCom.EnableControls(this, true);
			this.btnCancel.Focus();

			//レスポンスコードチェック→画面下方に表示
			objCom.ShowMsgBoxResCode(ubytCmdNo, ubytResCode,this.Text);
		}
	} // ReceiveData


        ///************************************************************************
        /// <summary>
        /// キー操作処理
	/// 
        /// 処理概要：　Cancelボタン押下と同じ
        /// </summary>
	/// 
	/// <param name="sender">
	/// sender(object)
	/// イベントを発生させたオブジェクト
	///　</param>
	/// <param name="e">
	/// e(KeyEventArgs)
	///　イベント</param>
        ///************************************************************************
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
		//１つ前の画面にもどる
		if (e.KeyCode == Keys.Escape)
		{
			// Escape acts like Close because KeyPreview lets the form see keys before the focused
			// control does; ControlBox is off, so Escape and the Close button are the ways out.
			this.CloseForm(sender, e);
		}
	} // Form_KeyDown


	///************************************************************************
	/// <summary>
	/// 画面を表示する処理
	/// </summary>
	///************************************************************************
	public void StartProcess()
	{
		//----------------------------
		//     ローカル変数宣言
		//----------------------------
		CControls objCom;		//共通クラス

		objCom = new CControls();

		//----------------------------
		//     グローバル変数に格納
		//----------------------------
		//リトライ設定値を退避
		ulngRTOBuf = CDrareVex.gulngCommReceiveTimeOut;
		// The fields are static, so every instance shares them; saving here keeps them matched to
		// the current settings even if no factory-mode sequence runs.
		ulngRetryMaxBuf = CDrareVex.gulngCommRetryMax;

		//MenuBar禁止
		CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);

		//子画面を表示
		this.Visible = true;

		//画面ロックの設定
		this.Cursor = Cursors.Default;
		// The cursor is reset and the controls are re-enabled so the form opens usable, whatever
		// state the last exchange left it in.
		objCom.EnableControls(this, true);

		//OKボタンにフォーカスを設定
		this.btnOK.Focus();

	} // StartProcess


	///************************************************************************
	/// <summary>
	/// フォームを閉じる処理
	/// </summary>
	///************************************************************************
	public void CloseForm(object sender, System.EventArgs e)
	{
		//----------------------------
		//     ローカル変数宣言
		//----------------------------
		CHart objHart = null;					//ハート制御クラス
		// The form is hidden rather than disposed, so StartProcess can show the same instance
		// again; RemoveCmdQue is then given this form's ID.
		objHart = new CHart();

		//子画面を非表示
		Visible = false;

		//MenuBar(標準メニュー許可)
		CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);

		//コマンドキューから削除
		objHart.RemoveCmdQue(this.uintFormID);
	} // CloseForm
    }
}
