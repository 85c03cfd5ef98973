/*
 * Shows the state of a write-protect switch, which is read from the device through one command
 * sent via CHart. StartProcess disables the main menu for form ID 16, locks the dialog and queues
 * command 0x0F with ReceiveData as the callback. ReceiveData moves itself onto the UI thread, then
 * either shows the decoded switch text (sort number 1) or reports a response-code message (sort
 * number 0). In both cases the controls are unlocked again. CloseForm, reached by the Close button
 * or Esc, hides the form, re-enables the menu and drops any commands still queued for this form
 * ID.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
    public class frmProcessWriteProtect : Form
    {
        private System.ComponentModel.Container components;
        /// <summary>
        /// Identifies this form to the main menu bar and to the CHart command queue; set once in
        /// InitFormSetting.
        /// </summary>
        private ushort uintFormID;

        public frmProcessWriteProtect()
        {
            try
            {
                // Unlike the chart form, the controls are built first and the form-specific setup
                // runs afterwards.
                InitializeComponent();
                InitFormSetting();
            }
            catch
            {
                // Releases any partly built controls before the exception is rethrown.
                Dispose(true);
                throw;
            }

        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblWriteProtect = new System.Windows.Forms.Label();
            this.lblWriteProtectA = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            //lblWriteProtect
            //
            this.lblWriteProtect.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblWriteProtect.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblWriteProtect.ForeColor = System.Drawing.Color.Black;
            this.lblWriteProtect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWriteProtect.Location = new System.Drawing.Point(264, 16);
            this.lblWriteProtect.Name = "lblWriteProtect";
            this.lblWriteProtect.Size = new System.Drawing.Size(208, 24);
            this.lblWriteProtect.TabIndex = 4;
            this.lblWriteProtect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblWriteProtectA
            //
            this.lblWriteProtectA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblWriteProtectA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWriteProtectA.Location = new System.Drawing.Point(16, 16);
            this.lblWriteProtectA.Name = "lblWriteProtectA";
            this.lblWriteProtectA.Size = new System.Drawing.Size(240, 24);
            this.lblWriteProtectA.TabIndex = 3;
            this.lblWriteProtectA.Text = "Write Protect (CPU Board SW1)";
            this.lblWriteProtectA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //btnCancel
            //
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(400, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            //
            //frmProcessWriteProtect
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 80);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblWriteProtect);
            this.Controls.Add(this.lblWriteProtectA);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProcessWriteProtect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Write Protect";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.ResumeLayout(false);
        }
        #endregion
        #region "フォーム固有の宣言"

        //変数//
        private System.Windows.Forms.Label lblWriteProtectA;
        /// <summary>
        /// Filled by ReceiveData from parameter 157 and cleared by each StartProcess.
        /// </summary>
        private System.Windows.Forms.Label lblWriteProtect;		//スイッチ表示
        private System.Windows.Forms.Button btnCancel;
        #endregion


        //フォーム初期化//

        /// <summary>
        /// フォーム固有の初期化処理
        /// </summary>
        /// <returns></returns>
        private void InitFormSetting()
        {
            CControls OjbControls = null;

            OjbControls = new CControls();

            //フォームID
            uintFormID = 16;
            //フォント設定
            OjbControls.SetFont(this);
        }
        //送信コマンドペイロード構築//

        /// <summary>
        /// 指定したパラメータで受信応答指定付きで送信する
        /// </summary>
        /// <param name="ubyt1stSortNo"></param>
        /// <param name="ubytSendNum"></param>
        /// <returns></returns>
        /// <remarks>
        /// ここで送受信コールバックを指定しても、フォーム終了時には呼されないことに注意</remarks>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            byte ubytCmdNo = default(byte);
            byte i;
            byte j;
            // An 8-byte payload that is left all zero.
            byte[] ubytPayload;
            CHart.dgtSendToRecv delMethod;
            CHart OjbHart = null;

            ubytPayload = null;
            delMethod = null;

            OjbHart = new CHart();
            // The same callback and this form's ID go with every command, so replies are routed
            // back to ReceiveData.
            delMethod = new CHart.dgtSendToRecv(this.ReceiveData);

            ubytPayload = new byte[8];

            //指定したソート番号から送信//
            for (i = ubyt1stSortNo, j = 0; j < ubytSendNum; j++, i++)
            {
                // Only sort number 1 maps to a command, 0x0F; the sort number is passed along so
                // the reply can be matched in ReceiveData.
                switch (i)
                {
                    case 1:
                        ubytCmdNo = 0x0F;
                        break;
                }

                OjbHart.SendCommand(uintFormID, ubytCmdNo, ubytPayload, delMethod, i);
            }
        }

        //受信データ解析//


        /// <summary>
        /// データ受信後の処理
        /// </summary>
        /// <param name="ubytSortNo">受信ソートNo.</param>
        /// <param name="ubytCmdNo">コマンドNo.</param>
        /// <param name="ubytResCode">レスポンスコード</param>
        /// <remarks></remarks>
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CControls OjbControls = null;
            CHart OjbHart = null;

            OjbControls = new CControls();

            OjbHart = new CHart();

            //スレッド判定//
            if (this.InvokeRequired)
            {
                //別スレッド//
                try
                {
                    //Delegateを作成//
                    CHart.dgtSendToRecv delMethod = new CHart.dgtSendToRecv(ReceiveData);

                    //Invokeを使ってメソッドを呼び出す//
                    object[] objParams = {
					ubytSortNo,
					ubytCmdNo,
					ubytResCode};
                    this.Invoke(delMethod, objParams);
                }
                catch (System.ObjectDisposedException)
                {
                    // The form was disposed before the reply arrived, so the reply is dropped.
                    return;
                }
            }
            else
            {
                switch (ubytSortNo)
                {
                    // Sort number 0 is the response-code path: queued commands for this form are
                    // removed, the UI is unlocked and a message shows the command and its response
                    // code.
                    case 0:
                        OjbHart.RemoveCmdQue(uintFormID);
                        this.Cursor = Cursors.Default;
                        OjbControls.EnableControls(this, true);
                        this.btnCancel.Focus();
                        OjbControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
                        break;
                    case 1:
                        // Decodes parameter 157 through common code table 1036 into the text shown
                        // for the switch.
                        this.lblWriteProtect.Text = OjbControls.CommonCodeToString("1036", CDrareVex.gobjParam[157]);
                        this.Cursor = Cursors.Default;
                        OjbControls.EnableControls(this, true);
                        this.btnCancel.Focus();
                        break;
                }

            }
        }

        //Escキー検出//

        /// <summary>
        /// [ESC]キー押下時のイベント処理を行う。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">処理するイベント データを格納しているオブジェクト</param>
        /// <returns>なし</returns>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets Esc close the dialog whatever control has focus; this matters
            // because ControlBox is off.
            if (e.KeyCode == Keys.Escape)
            {
                this.CloseForm(sender, e);
            }
        }

        //開始処理//

        /// <summary>
        /// 開始処理
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public void StartProcess()
        {
            CControls OjbControls = null;
            OjbControls = new CControls();

            // The main menu stays disabled until CloseForm re-enables it for the same form ID.
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

            this.Visible = true;
            this.lblWriteProtect.Text = "";
            this.Cursor = Cursors.WaitCursor;
            // Controls stay disabled with a wait cursor until ReceiveData handles a reply.
            OjbControls.EnableControls(this, false);
            SetSendCommand(1, 1);
        }

        //フォーム終了処理//

        /// <summary>
        /// フォーム終了処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public void CloseForm(object sender, EventArgs e)
        {
            CHart OjbHart = null;
            OjbHart = new CHart();

            this.Visible = false;
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);
            // Pending commands for this form are removed so that no reply is processed after the
            // form is hidden.
            OjbHart.RemoveCmdQue(uintFormID);
        }
    }
}
