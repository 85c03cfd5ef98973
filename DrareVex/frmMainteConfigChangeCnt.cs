/*
 * Reads and writes a configuration change count as a maintenance dialog that drives CHart
 * commands. StartProcess and Reload clear the count, disable the controls and send one read (sort
 * 1, command 0). OK, once confirmed, stores the label text in CDrareVex.gobjParam[13] and sends
 * sort 2 (command 38) followed by sort 3 (command 0) as a read-back. Replies come back through
 * ReceiveData, which moves itself onto the UI thread and branches on the sort number. CloseForm
 * hides the form, turns the menu bar back on and clears this form's command queue.
 */
using System;
using System.Windows.Forms;

namespace DrareVex
{
    public partial class frmMainteConfigChangeCnt : System.Windows.Forms.Form
    {

        //Form 定義
        //フォームのコード内で追加するパブリック変数はアンダーバーを付加すること

        //内部変数
        private ushort uintFormID;      //フォーム ID


        //関数・サブルーチン
        public frmMainteConfigChangeCnt()
        {
            try
            {
                InitializeComponent();

                InitFormSetting();
            }
            catch
            {
                // The half-built form is disposed, and the original exception is rethrown to the
                // caller.
                base.Dispose(true);
                throw;
            }
        }

        //フォームの初期設定を行います。
        private void InitFormSetting()
        {
            CControls cControls = null;

            cControls = new CControls();

            // ID 91 keys this form in SendCommand, RemoveCmdQue and EnableMenuBar, so every one of
            // those calls must use the same value.
            this.uintFormID = 91;

            //フォントをシステムフォントにかえる
            cControls.SetFont(this);
        }

        //設定値格納処理
        private void SetWriteParam(System.Object sender, System.EventArgs e)
        {
            CControls cControls = null;

            cControls = new CControls();

            // Nothing is written unless message 1028 is confirmed.
            if (cControls.ShowMsgBoxConfirmOK(1028, this.Text) == true)
            {
                //Param[13]に変更回数を格納
                CDrareVex.gobjParam[13] = this.lblConfigChangeCnt.Text;
                // The stored value is the label's display text. The controls stay disabled until
                // ReceiveData handles a reply.
                this.Cursor = Cursors.WaitCursor;
                cControls.EnableControls(this, false);
                // Sends sort 2, then sort 3; see the loop in SetSendCommand.
                SetSendCommand(2, 2);
            }
        }

        //リロード処理
        private void ReloadCount(System.Object sender, System.EventArgs e)
        {
            CControls cControls = null;

            cControls = new CControls();

            // Cleared so no old count shows while the read is pending.
            this.lblConfigChangeCnt.Text = "";
            this.Cursor = Cursors.WaitCursor;
            cControls.EnableControls(this, false);
            SetSendCommand(1, 1);
        }

        //TopMini へコマンド発行
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            byte ubytCmdNo = 0;
            byte index;
            CHart.dgtSendToRecv dgtResProc = null;
            CHart cHart = null;
            dgtResProc = null;
            byte[] ubytSendParam = null;

            cHart = new CHart();
            // Each reply returns to ReceiveData with the sort number it was sent with.
            dgtResProc = ReceiveData;
            // The same 8-byte buffer goes with every command in the loop.
            ubytSendParam = new byte[8];

            // Sends ubytSendNum commands with consecutive sort numbers. For example, (1,1) sends
            // only sort 1 as command 0, and (2,2) sends sort 2 as command 38, then sort 3 as
            // command 0.
            for (index = ubyt1stSortNo; index < ubyt1stSortNo + ubytSendNum; index++)
            {
                switch (index)
                {
                    case 1:
                        ubytCmdNo = 0;
                        break;
                    case 2:
                        ubytCmdNo = 38;
                        break;
                    case 3:
                        ubytCmdNo = 0;
                        break;
                    // Any other sort number keeps the previous ubytCmdNo.
                    default:
                        break;
                }
                cHart.SendCommand(this.uintFormID, ubytCmdNo, ubytSendParam, dgtResProc, index);
            }
        }

        //受信データの解析と処理
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CHart cHart = null;
            CControls cControls = null;
            CGeneral cGeneral = null;
            CHart.dgtSendToRecv dgtResProc = null;

            cHart = null;
            cControls = null;
            cGeneral = null;
            dgtResProc = null;

            cHart = new CHart();
            cControls = new CControls();
            cGeneral = new CGeneral();
            // Replies may arrive off the UI thread. The call is repeated through Invoke with the
            // same three arguments, and an ObjectDisposedException from a disposed form is
            // swallowed.
            if (this.InvokeRequired == true)
            {
                try
                {
                    //return値がdelegateでは受け取れないので特殊な方法で実施
                    dgtResProc = ReceiveData;
                    var o = new object[3];       //consに渡すパラメーターの数
                    o[0] = ubytSortNo;
                    o[1] = ubytCmdNo;
                    o[2] = ubytResCode;
                    this.Invoke(dgtResProc, o);
                }
                catch (ObjectDisposedException)
                {
                }
                // Only the UI-thread call goes past this point.
                return;
            }


            //送信電文種類番号毎に処理を分岐
            switch (ubytSortNo)
            {
                //エラー発生時はメッセージを表示
                case 0:
                    // Sort 0 is the only case that falls through to the error path below. That
                    // path drops this form's queued commands, re-enables the controls, moves focus
                    // to Close and shows the response code.
                    break;
                // This is the reply to a read: the count is shown using display format 13.
                case 1:
                    //コマンド実行終了後は画面を表示可状態にする

                    //変更回数
                    this.lblConfigChangeCnt.Text = string.Format(cGeneral.GetDispFormat(13), CDrareVex.gobjParam[13]);

                    this.Cursor = Cursors.Default;
                    cControls.EnableControls(this, true);
                    this.btnOK.Focus();
                    return;
                // This is the read-back after a write. It shows the count the same way and then
                // shows message 2027.
                case 3:
                    //変更回数
                    this.lblConfigChangeCnt.Text = string.Format(cGeneral.GetDispFormat(13), CDrareVex.gobjParam[13]);

                    this.Cursor = Cursors.Default;
                    cControls.EnableControls(this, true);
                    this.btnOK.Focus();

                    cControls.ShowMsgBoxConfirmOK(2027, this.Text);
                    return;
                // Other sort numbers, including 2, return without changing the screen.
                default:
                    return;
            }
            //送信キューを消去
            cHart.RemoveCmdQue(this.uintFormID);

            this.Cursor = Cursors.Default;
            cControls.EnableControls(this, true);
            this.btnCancel.Focus();

            //エラーメッセージ表示 ＴＯＰ－ＭＩＮＩ
            cControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
        }

        //ファンクションキイ対応
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Escape behaves like Close.
                    CloseForm(sender, e);
                    break;
            }
        }
        public void StartProcess()
        {
            CControls cControls = null;
            cControls = new CControls();

            //常時リロードとする

            //変更回数一旦クリアする
            lblConfigChangeCnt.Text = "";

            this.Visible = true;
            // The menu bar is disabled while this form is open, and CloseForm re-enables it.
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);

            this.Cursor = Cursors.WaitCursor;
            cControls.EnableControls(this, false);

            //ここからコマンド発行
            SetSendCommand(1, 1);

        }

        public void CloseForm(System.Object sender, System.EventArgs e)
        {
            CHart cHart = null;
            cHart = new CHart();

            // The form is only hidden here, not closed or disposed.
            this.Visible = false;
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
            //送信キューを消去
            cHart.RemoveCmdQue(this.uintFormID);

        }
    }
}
