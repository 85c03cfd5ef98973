/*
 * A dialog that reads six density-slope parameters from the device into text boxes and writes
 * edited values back. StartProcess clears the boxes, locks the form and sends two read commands
 * (sort numbers 1 and 2). Each reply comes back through ReceiveData, which moves to the UI thread
 * and refreshes boxes from CDrareVex.gobjParam by sort number. OK validates and confirms the
 * input, copies the text into gobjParam at indices 2151–2154 and 2171–2172, then sends three write
 * commands (sort numbers 3 to 5). The last reply in each batch unlocks the form, and a sort number
 * of 0 runs the shared error path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
    //濃度傾き計算パラメータ
    public class frmSetupCharizeDensityParam2 : Form
    {
        private System.Windows.Forms.GroupBox grbDensLow;
        private System.Windows.Forms.Label lblDensFw20kdUnit;
        private System.Windows.Forms.TextBox txtDensFa20kd;
        private System.Windows.Forms.Label lblDensFa20kdA;
        private System.Windows.Forms.Label lblDensFa20kdUnit;
        private System.Windows.Forms.TextBox txtDensFw20kd;
        private System.Windows.Forms.Label lblDensFw20kdA;
        private System.Windows.Forms.TextBox txtDensC;
        private System.Windows.Forms.Label lblDensCA;
        private System.Windows.Forms.TextBox txtDensB;
        private System.Windows.Forms.Label lblDensBA;
        private System.Windows.Forms.TextBox txtDensA;
        private System.Windows.Forms.Label lblDensAA;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtDensK;
        private System.Windows.Forms.Label lblDensKA;
        /// <summary>
        /// Stays null unless designer components are added; Dispose only disposes it when it is
        /// non-null.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Set to 33 in InitFormSetting; it is the key for SendCommand, EnableMenuBar and
        /// RemoveCmdQue, so every queue and menu call for this dialog must use the same value.
        /// </summary>
        private UInt16 uintFormID;
        public frmSetupCharizeDensityParam2()
        {
            InitializeComponent();
            // Runs after InitializeComponent because SetFont walks the controls that call creates.
            InitFormSetting();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grbDensLow = new System.Windows.Forms.GroupBox();
            this.txtDensK = new System.Windows.Forms.TextBox();
            this.lblDensKA = new System.Windows.Forms.Label();
            this.lblDensFw20kdUnit = new System.Windows.Forms.Label();
            this.txtDensFa20kd = new System.Windows.Forms.TextBox();
            this.lblDensFa20kdA = new System.Windows.Forms.Label();
            this.lblDensFa20kdUnit = new System.Windows.Forms.Label();
            this.txtDensFw20kd = new System.Windows.Forms.TextBox();
            this.lblDensFw20kdA = new System.Windows.Forms.Label();
            this.txtDensC = new System.Windows.Forms.TextBox();
            this.lblDensCA = new System.Windows.Forms.Label();
            this.txtDensB = new System.Windows.Forms.TextBox();
            this.lblDensBA = new System.Windows.Forms.Label();
            this.txtDensA = new System.Windows.Forms.TextBox();
            this.lblDensAA = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grbDensLow.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbDensLow
            // 
            this.grbDensLow.Controls.Add(this.txtDensK);
            this.grbDensLow.Controls.Add(this.lblDensKA);
            this.grbDensLow.Controls.Add(this.lblDensFw20kdUnit);
            this.grbDensLow.Controls.Add(this.txtDensFa20kd);
            this.grbDensLow.Controls.Add(this.lblDensFa20kdA);
            this.grbDensLow.Controls.Add(this.lblDensFa20kdUnit);
            this.grbDensLow.Controls.Add(this.txtDensFw20kd);
            this.grbDensLow.Controls.Add(this.lblDensFw20kdA);
            this.grbDensLow.Controls.Add(this.txtDensC);
            this.grbDensLow.Controls.Add(this.lblDensCA);
            this.grbDensLow.Controls.Add(this.txtDensB);
            this.grbDensLow.Controls.Add(this.lblDensBA);
            this.grbDensLow.Controls.Add(this.txtDensA);
            this.grbDensLow.Controls.Add(this.lblDensAA);
            this.grbDensLow.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grbDensLow.Location = new System.Drawing.Point(8, 8);
            this.grbDensLow.Name = "grbDensLow";
            this.grbDensLow.Size = new System.Drawing.Size(424, 216);
            this.grbDensLow.TabIndex = 0;
            this.grbDensLow.TabStop = false;
            this.grbDensLow.Text = "Density Slope Parameters";
            // 
            // txtDensK
            // 
            this.txtDensK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDensK.Location = new System.Drawing.Point(160, 122);
            this.txtDensK.MaxLength = 16;
            this.txtDensK.Name = "txtDensK";
            this.txtDensK.Size = new System.Drawing.Size(120, 19);
            this.txtDensK.TabIndex = 4;
            this.txtDensK.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtDensK.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblDensKA
            // 
            this.lblDensKA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDensKA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensKA.Location = new System.Drawing.Point(8, 120);
            this.lblDensKA.Name = "lblDensKA";
            this.lblDensKA.Size = new System.Drawing.Size(144, 24);
            this.lblDensKA.TabIndex = 55;
            this.lblDensKA.Text = "K";
            this.lblDensKA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDensFw20kdUnit
            // 
            this.lblDensFw20kdUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDensFw20kdUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDensFw20kdUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensFw20kdUnit.Location = new System.Drawing.Point(288, 152);
            this.lblDensFw20kdUnit.Name = "lblDensFw20kdUnit";
            this.lblDensFw20kdUnit.Size = new System.Drawing.Size(128, 24);
            this.lblDensFw20kdUnit.TabIndex = 53;
            this.lblDensFw20kdUnit.Text = "Hz";
            this.lblDensFw20kdUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDensFa20kd
            // 
            this.txtDensFa20kd.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDensFa20kd.Location = new System.Drawing.Point(160, 186);
            this.txtDensFa20kd.MaxLength = 16;
            this.txtDensFa20kd.Name = "txtDensFa20kd";
            this.txtDensFa20kd.Size = new System.Drawing.Size(120, 19);
            this.txtDensFa20kd.TabIndex = 6;
            this.txtDensFa20kd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtDensFa20kd.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblDensFa20kdA
            // 
            this.lblDensFa20kdA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDensFa20kdA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensFa20kdA.Location = new System.Drawing.Point(8, 184);
            this.lblDensFa20kdA.Name = "lblDensFa20kdA";
            this.lblDensFa20kdA.Size = new System.Drawing.Size(144, 24);
            this.lblDensFa20kdA.TabIndex = 52;
            this.lblDensFa20kdA.Text = "Fa20kd";
            this.lblDensFa20kdA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDensFa20kdUnit
            // 
            this.lblDensFa20kdUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDensFa20kdUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDensFa20kdUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensFa20kdUnit.Location = new System.Drawing.Point(288, 184);
            this.lblDensFa20kdUnit.Name = "lblDensFa20kdUnit";
            this.lblDensFa20kdUnit.Size = new System.Drawing.Size(128, 24);
            this.lblDensFa20kdUnit.TabIndex = 51;
            this.lblDensFa20kdUnit.Text = "Hz";
            this.lblDensFa20kdUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDensFw20kd
            // 
            this.txtDensFw20kd.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDensFw20kd.Location = new System.Drawing.Point(160, 154);
            this.txtDensFw20kd.MaxLength = 16;
            this.txtDensFw20kd.Name = "txtDensFw20kd";
            this.txtDensFw20kd.Size = new System.Drawing.Size(120, 19);
            this.txtDensFw20kd.TabIndex = 5;
            this.txtDensFw20kd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtDensFw20kd.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblDensFw20kdA
            // 
            this.lblDensFw20kdA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDensFw20kdA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensFw20kdA.Location = new System.Drawing.Point(8, 152);
            this.lblDensFw20kdA.Name = "lblDensFw20kdA";
            this.lblDensFw20kdA.Size = new System.Drawing.Size(144, 24);
            this.lblDensFw20kdA.TabIndex = 50;
            this.lblDensFw20kdA.Text = "Fw20kd";
            this.lblDensFw20kdA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDensC
            // 
            this.txtDensC.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDensC.Location = new System.Drawing.Point(160, 90);
            this.txtDensC.MaxLength = 16;
            this.txtDensC.Name = "txtDensC";
            this.txtDensC.Size = new System.Drawing.Size(120, 19);
            this.txtDensC.TabIndex = 3;
            this.txtDensC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtDensC.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblDensCA
            // 
            this.lblDensCA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDensCA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensCA.Location = new System.Drawing.Point(8, 88);
            this.lblDensCA.Name = "lblDensCA";
            this.lblDensCA.Size = new System.Drawing.Size(144, 24);
            this.lblDensCA.TabIndex = 44;
            this.lblDensCA.Text = "C";
            this.lblDensCA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDensB
            // 
            this.txtDensB.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDensB.Location = new System.Drawing.Point(160, 58);
            this.txtDensB.MaxLength = 16;
            this.txtDensB.Name = "txtDensB";
            this.txtDensB.Size = new System.Drawing.Size(120, 19);
            this.txtDensB.TabIndex = 2;
            this.txtDensB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtDensB.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblDensBA
            // 
            this.lblDensBA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDensBA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensBA.Location = new System.Drawing.Point(8, 56);
            this.lblDensBA.Name = "lblDensBA";
            this.lblDensBA.Size = new System.Drawing.Size(144, 24);
            this.lblDensBA.TabIndex = 22;
            this.lblDensBA.Text = "B";
            this.lblDensBA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDensA
            // 
            this.txtDensA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDensA.Location = new System.Drawing.Point(160, 26);
            this.txtDensA.MaxLength = 16;
            this.txtDensA.Name = "txtDensA";
            this.txtDensA.Size = new System.Drawing.Size(120, 19);
            this.txtDensA.TabIndex = 1;
            this.txtDensA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtDensA.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblDensAA
            // 
            this.lblDensAA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDensAA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensAA.Location = new System.Drawing.Point(8, 24);
            this.lblDensAA.Name = "lblDensAA";
            this.lblDensAA.Size = new System.Drawing.Size(144, 24);
            this.lblDensAA.TabIndex = 8;
            this.lblDensAA.Text = "A";
            this.lblDensAA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(280, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.SetWriteParam);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(360, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // frmSetupCharizeDensityParam2
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 264);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grbDensLow);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetupCharizeDensityParam2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Density Param 2";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.grbDensLow.ResumeLayout(false);
            this.grbDensLow.PerformLayout();
            this.ResumeLayout(false);
        }

        private void InitFormSetting()
        {
            CControls objControls = null;
            objControls = new CControls();
            //フォームID取得
            uintFormID = (UInt16)33;
            //フォントを変更
            objControls.SetFont(this);
        }

        private void SetWriteParam(object sender, EventArgs e)
        {
            CControls objControls = null;
            objControls = new CControls();

            //Textboxの入力チェック
            if (objControls.ExistsInvalidText(this))
            {
                // Message 2100 is shown and nothing is written or sent.
                objControls.ShowMsgBoxConfirmOK(2100, this.Text);
                return; //不正入力ならReturn
            }
            else
            {
                //確認メッセージ
                if (objControls.ShowMsgBoxConfirmOK(1001, this.Text) == true)
                {
                    //入力チェック後の値をtxtbx→パラメータに戻す
                    CDrareVex.gobjParam[2151] = this.txtDensA.Text;
                    // The raw box text is stored unformatted; display formatting is reapplied when
                    // the write replies refresh the boxes.
                    CDrareVex.gobjParam[2152] = this.txtDensB.Text;
                    CDrareVex.gobjParam[2153] = this.txtDensC.Text;
                    CDrareVex.gobjParam[2154] = this.txtDensK.Text;
                    CDrareVex.gobjParam[2171] = this.txtDensFw20kd.Text;
                    CDrareVex.gobjParam[2172] = this.txtDensFa20kd.Text;
                    //制御
                    this.Cursor = Cursors.WaitCursor;
                    // The form stays locked until the sort 5 reply or an error reply re-enables
                    // it.
                    objControls.EnableControls(this, false);
                    //書き込みコマンド
                    SetSendCommand(3, 3);
                }
                else
                {
                    return; //画面の値は保存せずReturn
                }
            }
        }

        //SendCommand
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            // Only sort numbers 1–5 are mapped below, so the value picked in one pass is what gets
            // sent.
            byte ubytCmd = default(byte);
            CHart objHart = null;
            CHart.dgtSendToRecv objRecvData = null;
            byte[] ubytDat = null;
            byte ubytSortNo;
            byte ubytCntSends;

            objHart = new CHart();

            objRecvData = new CHart.dgtSendToRecv(ReceiveData);//戻り値用デリゲート

            //コマンドでは未使用
            ubytDat = new byte[8];
            // Eight zero bytes go with every command in the batch.
            ubytDat[0] = 0x0;
            ubytDat[1] = 0x0;
            ubytDat[2] = 0x0;
            ubytDat[3] = 0x0;
            ubytDat[4] = 0x0;
            ubytDat[5] = 0x0;
            ubytDat[6] = 0x0;
            ubytDat[7] = 0x0;

            ubytSortNo = ubyt1stSortNo;
            //n個送信
            for (ubytCntSends = 0; ubytCntSends < ubytSendNum; ubytCntSends++)
            {
                // Sort number to command: 1→215, 2→217, 3→218, 4→216, 5→215. For example,
                // SetSendCommand(3, 3) sends 218, 216 and 215 tagged 3, 4 and 5.
                switch (ubytSortNo - 1)
                {
                    case 0:
                        ubytCmd = 215;
                        break;
                    case 1:
                        ubytCmd = 217;
                        break;
                    case 2:
                        ubytCmd = 218;
                        break;
                    case 3:
                        ubytCmd = 216;
                        break;
                    case 4:
                        ubytCmd = 215;
                        break;
                }
                // The sort number travels with the command and is handed back to ReceiveData,
                // which uses it to choose which boxes to refresh.
                objHart.SendCommand(uintFormID, ubytCmd, ubytDat, objRecvData, ubytSortNo);

                // Consecutive sort numbers let one call send a batch; StartProcess uses 1–2 and
                // SetWriteParam uses 3–5.
                ubytSortNo++;
            }
        }

        //戻り値要求
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CGeneral objGen;
            CControls objControls;
            CHart objHart = null;
            objHart = new CHart();

            objControls = new CControls();
            objGen = new CGeneral();

            CHart.dgtSendToRecv objRecvData = null;//戻り値用デリゲート

            // Replies can arrive off the UI thread, so the method re-invokes itself through the
            // form. A form already disposed makes Invoke throw ObjectDisposedException, which is
            // ignored.
            if (this.InvokeRequired)
            {
                try
                {
                    objRecvData = new CHart.dgtSendToRecv(ReceiveData);
                    this.Invoke(objRecvData, new object[] { ubytSortNo, ubytCmdNo, ubytResCode });
                }
                catch (ObjectDisposedException)
                {
                }
            }
            else
            {
                // Sort numbers 1–5 each refresh their boxes and return; 0 marks a failed command.
                switch (ubytSortNo)
                {
                    //エラー
                    case 0:
                        // Only this case leaves the switch and reaches the error path below. That
                        // path drops this form's queued commands, unlocks the form, focuses Close
                        // and reports the command number and response code.
                        break;

                    //初期値表示
                    case 1:
                        //txtbx
                        this.txtDensA.Text = string.Format(objGen.GetDispFormat(2151), CDrareVex.gobjParam[2151]);
                        this.txtDensB.Text = string.Format(objGen.GetDispFormat(2152), CDrareVex.gobjParam[2152]);
                        this.txtDensC.Text = string.Format(objGen.GetDispFormat(2153), CDrareVex.gobjParam[2153]);
                        this.txtDensK.Text = string.Format(objGen.GetDispFormat(2154), CDrareVex.gobjParam[2154]);
                        return;

                    case 2:
                        this.txtDensFw20kd.Text = string.Format(objGen.GetDispFormat(2171), CDrareVex.gobjParam[2171]);
                        this.txtDensFa20kd.Text = string.Format(objGen.GetDispFormat(2172), CDrareVex.gobjParam[2172]);

                        // The second read reply ends the read batch, so the cursor and controls
                        // are restored here.
                        this.Cursor = Cursors.Default;
                        objControls.EnableControls(this, true);
                        //決定ボタンにフォーカス
                        this.btnOK.Focus();
                        return;

                    //設定値書き込み
                    case 3:
                        //確認
                        this.txtDensFw20kd.Text = string.Format(objGen.GetDispFormat(2171), CDrareVex.gobjParam[2171]);
                        this.txtDensFa20kd.Text = string.Format(objGen.GetDispFormat(2172), CDrareVex.gobjParam[2172]);
                        return;

                    case 4:
                        this.txtDensA.Text = string.Format(objGen.GetDispFormat(2151), CDrareVex.gobjParam[2151]);
                        this.txtDensB.Text = string.Format(objGen.GetDispFormat(2152), CDrareVex.gobjParam[2152]);
                        this.txtDensC.Text = string.Format(objGen.GetDispFormat(2153), CDrareVex.gobjParam[2153]);
                        this.txtDensK.Text = string.Format(objGen.GetDispFormat(2154), CDrareVex.gobjParam[2154]);
                        return;

                    case 5:
                        this.txtDensA.Text = string.Format(objGen.GetDispFormat(2151), CDrareVex.gobjParam[2151]);
                        this.txtDensB.Text = string.Format(objGen.GetDispFormat(2152), CDrareVex.gobjParam[2152]);
                        this.txtDensC.Text = string.Format(objGen.GetDispFormat(2153), CDrareVex.gobjParam[2153]);
                        this.txtDensK.Text = string.Format(objGen.GetDispFormat(2154), CDrareVex.gobjParam[2154]);
                        // BenchmarkCalc runs after the final write only when
                        // CDrareVex.gblnReadFileFlg is set.
                        if (CDrareVex.gblnReadFileFlg)
                        {
                            objGen.BenchmarkCalc();
                        }

                        this.Cursor = Cursors.Default;
                        objControls.EnableControls(this, true);
                        //決定ボタンにフォーカス
                        this.btnOK.Focus();
                        // Message 2001 follows the last reply of the write batch.
                        objControls.ShowMsgBoxConfirmOK(2001, this.Text);
                        return;

                    default:
                        return;
                }

                //エラーチェック
                objHart.RemoveCmdQue(uintFormID);
                this.Cursor = Cursors.Default;
                objControls.EnableControls(this, true);
                //閉じるボタンにフォーカス
                this.btnCancel.Focus();
                objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
                return;
            }
        }

        //Keyイベント
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            //ESCキー押下でCloseする
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is set on the form, so Escape reaches here even while a text box has
                // focus.
                CloseForm(sender, e);
            }
        }

        //txtbx選択
        private void SelectAllText(object sender, EventArgs e)
        {
            TextBox objTxtbx = null;
            objTxtbx = (TextBox)sender;
            // Selecting all on entry lets typing replace the whole value.
            objTxtbx.SelectAll();
        }

        //全テキスト対象：制限時の入力を制御
        private void LimitKeyInput(object sender, KeyPressEventArgs e)
        {
            CControls objControls = null;
            objControls = new CControls();

            // The character is uppercased in place, so both IsInvalidKey and the box see the
            // uppercase form.
            e.KeyChar = Char.ToUpper(e.KeyChar);
            // Setting Handled to true discards the keystroke.
            e.Handled = objControls.IsInvalidKey((TextBox)sender, e);
        }

        //開始
        public void StartProcess()
        {
            CControls objControls = null;
            objControls = new CControls();

            //初期化
            this.txtDensA.Text = "";
            this.txtDensB.Text = "";
            this.txtDensC.Text = "";
            this.txtDensK.Text = "";
            this.txtDensFw20kd.Text = "";
            this.txtDensFa20kd.Text = "";

            //フォームと表示
            this.Visible = true;
            // The menu bar entry for this form ID stays disabled until CloseForm re-enables it.
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
            this.Cursor = Cursors.WaitCursor;
            // Controls stay disabled until the sort 2 reply or an error reply.
            objControls.EnableControls(this, false);

            //読み出しコマンド
            SetSendCommand(1, 2);
        }

        //×ボタンでFormClose
        public void CloseForm(object sender, EventArgs e)
        {
            CHart objHart = null;
            objHart = new CHart();
            //フォームを表示しない
            this.Visible = false;
            // The form is only hidden, not disposed, so StartProcess can show the same instance
            // again.
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
            //Remove Queue
            objHart.RemoveCmdQue(uintFormID);
        }
    }
}
