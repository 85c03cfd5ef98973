/*
 * Drives an override dialog for pulse output 1. The user picks 10 kHz or an entered frequency,
 * plus a target pulse count, and three change handlers turn these into an output cycle count, a
 * duration and an expected output. Start writes the frequency to gobjParam[1451] and the cycle
 * count to gobjParam[1452], locks the form and sends command 145 through CHart. Each reply reaches
 * ReceiveData, which sends command 48 and then reads the mask-4 bit of gobjParam[4812] to set the
 * status text and buttons. Stop, and Close while that bit is set, write 0 to gobjParam[1451] and
 * run the same send chain with blnFixStop set. uintOutputCycle, blnFirst, blnFixStop and
 * bytXmtrStatus06 carry state between the handlers and the replies.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
using System.Windows.Forms;
namespace DrareVex
{
    public partial class frmServiceLoopFixPulse1 : Form
    {
        /// <summary>
        /// Called from the constructor after InitializeComponent. Sets the form ID, replaces the
        /// warning text according to the locale, re-applies fonts and sets the target box's Tag to
        /// "INTEGER".
        /// </summary>
        private void InitFormSetting()
        {
            //'==================================================================================
            //'処　理  ：  画面の各コントロールを初期化します(広くは画面を初期化します)。
            //'　　　　　  コンストラクタから呼ばれます。
            //'==================================================================================
            //'処理概要↓

            //'　コントロールのフォントを指定し直します。

            CControls objControls = null;
            objControls = new CControls();

            //'画面IDの設定
            uintFormID = 55;

            // Locale 0 selects the Japanese warning and any other value selects the English one;
            // either replaces the text set by the designer.
            if (CDrareVex.gubytLocale == 0)
            {
                lblCommentA.Text = "<警告>" + "\r\n" +
                  	"画面を閉じると、模擬出力は停止します。" + "\r\n" +
                       	"\r\n" +
                       	"予想される出力と出力持続時間を計算するために、周波数と目標を設定します。";

            } 
            else 
            {
                lblCommentA.Text = "<WARNING>" + "\r\n" +
                   	"Closing this window will stop override function." + "\r\n" +
                   	"Pulse Output 1 will revert to live value." + "\r\n" +
                  	"\r\n" +
                  	"Set the Frequency and Target to calculate Expected Output and Output Duration.";
           }

            objControls.SetFont(this);

            txtTVSetTotalPulse.Tag = "INTEGER";
        }

        /// <summary>
        /// Click handler shared by both radio buttons. It disables the frequency box under 10 kHz
        /// and enables it under Other, then recomputes the outputs with the formula used by all
        /// three input handlers: cycle = round(target / (freq * 0.01024)), duration = cycle *
        /// 0.01024 shown with two decimals, and expected = cycle * freq * 0.01024, less 0.5 when it
        /// is at least 0.5.
        /// </summary>
        private void rdb_Click(object eventSender, System.EventArgs eventArgs)
        {
            //'---------------------------------------------------------------
            //'  10kHzが選択された時、txtTVLevelを使用不可にする
            //'  Otherが選択された時、txtTVLevelを使用可能にする
            //'---------------------------------------------------------------
            //'処理概要:

            //'　10kHzが選択された時、txtTVLevelを使用不可にする
            //'　Otherが選択された時、txtTVLevelを使用可能にする
            //'　予想出力と出力持続時間を再計算する

            float dblSetFreg = 0f;
            float dblExpOut = 0f;

            CGeneral objGeneral = null;
            objGeneral = new CGeneral();

            dblSetFreg = 0;
            dblExpOut = 0;
            if (rdb10kHz.Checked)
            {
                txtTVLevel.Enabled = false;
                // An empty target leaves the shown outputs and uintOutputCycle as they were.
                if (txtTVSetTotalPulse.Text == "")
                {
                }
                else if (System.Convert.ToInt32(txtTVSetTotalPulse.Text) > 0)
                {
                    dblSetFreg = 10000;
                    // Example: target 1024 at 10000 Hz gives 1024 / 102.4 = 10 cycles.
                    // Convert.ToUInt32 rounds to the nearest integer, with ties going to even, so
                    // target 1000 (9.77) also gives 10.
                    uintOutputCycle = System.Convert.ToUInt32((float)(System.Convert.ToSingle(txtTVSetTotalPulse.Text) / (dblSetFreg * (double)0.01024f)));
                    // For 10 cycles this is 10 * 0.01024 = 0.1024, shown as "0.10".
                    lblTVOutputDuration.Text = string.Format("{0:f2}", (float)(uintOutputCycle * (double)0.01024f));
                    // Built from the rounded cycle count rather than the target. With 10 cycles at
                    // 10000 Hz it is about 1024 even when the target was 1000, and the next step
                    // lowers it to about 1023.5.
                    dblExpOut = (float)(uintOutputCycle * (double)dblSetFreg * 0.01024f);
                    // A value below 0.5 is kept as it is, so the subtraction never makes the
                    // result negative.
                    if (dblExpOut >= 0.5)
                    {
                        dblExpOut = dblExpOut - 0.5f;
                    }
                    // The expected output is always formatted with CGeneral.GetDispFormat(2001),
                    // here and in the other handlers.
                    lblTVExpectedOutput.Text = string.Format(objGeneral.GetDispFormat(2001), dblExpOut);
                }
                else
                {
                    // A target of zero or less resets the cycle count to 0, so a Start that
                    // follows stores a zero cycle count.
                    uintOutputCycle = 0;
                    lblTVOutputDuration.Text = "0.00";
                    lblTVExpectedOutput.Text = "0";
                }
            }
            else
            {
                // Under Other the entered frequency replaces the fixed 10000.
                txtTVLevel.Enabled = true;
                // If either box is empty, the outputs and the cycle count are left unchanged.
                if (txtTVLevel.Text == "" || txtTVSetTotalPulse.Text == "")
                {
                }
                else if (System.Convert.ToInt32(txtTVSetTotalPulse.Text) > 0)
                {
                    // Text that does not parse as a float makes the method return without touching
                    // the outputs.
                    if (!float.TryParse(txtTVLevel.Text, out dblSetFreg)) { return; }
                    // A zero frequency would divide by zero in the cycle formula, so it is handled
                    // like a zero target.
                    if (dblSetFreg == 0)
                    {
                        uintOutputCycle = 0;
                        lblTVOutputDuration.Text = "0.00";
                        lblTVExpectedOutput.Text = "0";
                    }
                    else
                    {
                        uintOutputCycle = System.Convert.ToUInt32((float)(System.Convert.ToSingle(txtTVSetTotalPulse.Text) / (dblSetFreg * (double)0.01024f)));
                        lblTVOutputDuration.Text = string.Format("{0:f2}", (float)(uintOutputCycle * (double)0.01024f));
                        dblExpOut = (float)(uintOutputCycle * (double)dblSetFreg * 0.01024f);
                        if (dblExpOut >= 0.5)
                        {
                            dblExpOut = dblExpOut - 0.5f;
                        }
                        lblTVExpectedOutput.Text = string.Format(objGeneral.GetDispFormat(2001), dblExpOut);
                    }
                }
                else
                {
                    uintOutputCycle = 0;
                    lblTVOutputDuration.Text = "0.00";
                    lblTVExpectedOutput.Text = "0";
                }
            }
        } //rdb_Click

        /// <summary>
        /// TextChanged handler of the frequency box. It runs on every text change, including the
        /// text written by StartProcess and SetWriteStart, and it does not check which radio button
        /// is selected.
        /// </summary>
        private void FrequencyInput(Object eventSender, System.EventArgs eventArgs)
        {
            //'==================================================================================
            //'処理　　：　周波数入力時の再計算
            //'==================================================================================
            //'処理概要:

            //'　入力された周波数から出力周期、予想出力、出力持続時間を計算します。

            float dblSetFreg = 0f;
            float dblExpOut = 0f;

            CGeneral objGeneral = null;
            objGeneral = new CGeneral();

            dblSetFreg = 0; // 周波数(レベル)
            dblExpOut = 0; // 出力数最大値
            // Same empty-input rule as rdb_Click: either box empty means nothing is recomputed.
            if (txtTVLevel.Text == "" || txtTVSetTotalPulse.Text == "")
            {
            }
            else if (System.Convert.ToInt32(txtTVSetTotalPulse.Text) > 0)
            {
                if (!float.TryParse(txtTVLevel.Text, out dblSetFreg)) { return; }
                if (dblSetFreg == 0)
                {
                    uintOutputCycle = 0;
                    lblTVOutputDuration.Text = "0.00";
                    lblTVExpectedOutput.Text = "0";
                }
                else
                {
                    // Example: frequency 500 and target 100 give 100 / 5.12 = 19.53, which rounds
                    // to 20 cycles. The duration is 0.2048, shown as "0.20", and the expected
                    // output is 20 * 500 * 0.01024 = 102.4, lowered to 101.9.
                    uintOutputCycle = System.Convert.ToUInt32((float)(System.Convert.ToSingle(txtTVSetTotalPulse.Text) / (dblSetFreg * (double)0.01024f)));
                    lblTVOutputDuration.Text = string.Format("{0:f2}", (float)(uintOutputCycle * (double)0.01024f));
                    dblExpOut = (float)(uintOutputCycle * (double)dblSetFreg * 0.01024f);
                     if (dblExpOut >= 0.5)
                    {
                        dblExpOut = dblExpOut - 0.5f;
                    }
                    lblTVExpectedOutput.Text = string.Format(objGeneral.GetDispFormat(2001), dblExpOut);
                }
            }
            else
            {
                // A target of zero or less resets the cycle count and both outputs to zero.
                uintOutputCycle = 0;
                lblTVOutputDuration.Text = "0.00";
                lblTVExpectedOutput.Text = "0";
            }
        } //FrequencyInput

        /// <summary>
        /// TextChanged handler of the target box. Unlike FrequencyInput it follows the radio
        /// selection: it uses 10000 under 10 kHz and the parsed box value under Other.
        /// </summary>
        private void TotalPulseInput(Object eventSender, System.EventArgs eventArgs)
        {
            //'==================================================================================
            //'処理　　：　目標パルス数入力時の再計算
            //'==================================================================================
            //'処理概要:

            //'　入力された目標パルス数から出力周期、予想出力、出力持続時間を計算します。

            float dblSetFreg = 0f;
            float dblExpOut = 0f;

            CGeneral objGeneral = null;
            objGeneral = new CGeneral();

            dblSetFreg = 0; // 周波数(レベル)
            dblExpOut = 0; // 出力数最大値

            // With 10 kHz selected, an empty frequency box does not stop the recompute.
            if (txtTVSetTotalPulse.Text == "" || (rdbOther.Checked && txtTVLevel.Text == ""))
            {
            }
            else if (System.Convert.ToInt32(txtTVSetTotalPulse.Text) > 0)
            {
                if (rdb10kHz.Checked)
                {
                    dblSetFreg = 10000;
                }
                else
                {
                    if (!float.TryParse(txtTVLevel.Text, out dblSetFreg)) { return; }
                }
                // Can only be true under Other, because the 10 kHz case always uses 10000.
                if (dblSetFreg == 0)
                {
                    uintOutputCycle = 0;
                    lblTVOutputDuration.Text = "0.00";
                    lblTVExpectedOutput.Text = "0";
                }
                else
                {
                    uintOutputCycle = System.Convert.ToUInt32((float)(System.Convert.ToSingle(txtTVSetTotalPulse.Text) / (dblSetFreg * (double)0.01024f)));
                    lblTVOutputDuration.Text = string.Format("{0:f2}", (float)(uintOutputCycle * (double)0.01024f));
                    dblExpOut = (float)(uintOutputCycle * (double)dblSetFreg * 0.01024f);
                    if (dblExpOut >= 0.5)
                    {
                        dblExpOut = dblExpOut - 0.5f;
                    }
                    lblTVExpectedOutput.Text = string.Format(objGeneral.GetDispFormat(2001), dblExpOut);
                }
            }
            else
            {
                // A target of zero or less resets the cycle count and both outputs.
                uintOutputCycle = 0;
                lblTVOutputDuration.Text = "0.00";
                lblTVExpectedOutput.Text = "0";
            }
        } //TotalPulseInput
        //---------------------------------------------
        //  FIX PULSE START
        //---------------------------------------------
        private void SetWriteStart(Object eventSender, System.EventArgs eventArgs)
        {
            //'==================================================================================
            //'処　　理：　書込みスタートボタン処理
            //'==================================================================================
            //'処理概要:

            //' FIX PULSE書込み処理

            float dblExpOut = 0f;
            // Start button handler, also the form's AcceptButton. It does not recompute the cycle
            // itself, so the value it stores is whatever uintOutputCycle the last input handler
            // left.
            CControls objControls = null;
            CGeneral objGeneral = null;
            objControls = new CControls();
            objGeneral = new CGeneral();

            dblExpOut = 0;
            // Only the Other case checks the frequency text. If the check fails, message 2100 is
            // shown and nothing is sent.
            if (rdbOther.Checked && objControls.ExistsInvalidText(txtTVLevel))
            {
                objControls.ShowMsgBoxConfirmOK(2100, this.Text);
                return;
            }

            // Writing "0" fires TotalPulseInput, which resets uintOutputCycle to 0 unless Other is
            // selected with an empty frequency box.
            if (txtTVSetTotalPulse.Text == "")
            {
                txtTVSetTotalPulse.Text = "0";
                lblTVOutputDuration.Text = "0.00";
                lblTVExpectedOutput.Text = "0";
            }

            //    'パルス出力開始
            if (objControls.ShowMsgBoxConfirmOK(1014, this.Text))
            {

                // Runs only when confirmation 1014 returns true.
                if (rdb10kHz.Checked)
                {
                    CDrareVex.gobjParam[1451] = 10000;
                }
                if (rdbOther.Checked)
                {
                    CDrareVex.gobjParam[1451] = System.Convert.ToSingle(txtTVLevel.Text);
                    // Rewriting the box with format 1451 fires FrequencyInput, which may recompute
                    // uintOutputCycle from the reformatted value before it is stored below.
                    txtTVLevel.Text = string.Format(objGeneral.GetDispFormat(1451), CDrareVex.gobjParam[1451]);
                }

                // Recomputed from the stored frequency, using the same formula and the same 0.5
                // reduction as the input handlers.
                dblExpOut = (float)(uintOutputCycle * (double)System.Convert.ToSingle(CDrareVex.gobjParam[1451]) * 0.01024f);
                if (dblExpOut >= 0.5)
                {
                    dblExpOut = dblExpOut - 0.5f;
                }
                lblTVExpectedOutput.Text = string.Format(objGeneral.GetDispFormat(2001), dblExpOut);
                // The cycle count goes into gobjParam[1452], next to the frequency in
                // gobjParam[1451]. The 8-byte send buffer is never filled.
                CDrareVex.gobjParam[1452] = uintOutputCycle;
                this.Cursor = Cursors.WaitCursor;
                // The form stays locked until ReceiveData handles the replies.
                objControls.EnableControls(this, false);
                // Makes the next command 48 reply always refresh the status text and restore the
                // cursor and focus.
                blnFirst = true;
                // Sends sort 1 (command 145); its reply triggers sort 2 (command 48).
                SetSendCommand(1, 1);
            }
        } //SetWrite

        /// <summary>
        /// Stop button handler. It sets the frequency parameter to 0 and sends the same chain as
        /// Start. blnFixStop makes ReceiveData re-enable the inputs and show message 2013 once the
        /// reply comes back. uintOutputCycle and gobjParam[1452] are left unchanged.
        /// </summary>
        private void SetWriteStop(Object eventSender, System.EventArgs eventArgs)
        {
            //'==================================================================================
            //'処　　理：　書込みストップボタン処理
            //'==================================================================================
            //'処理概要:

            //' FIXED PULSE停止処理

            CControls objControls = null;
            objControls = new CControls();

            //'パルス出力終了
            blnFixStop = true;
            CDrareVex.gobjParam[1451] = (byte) 0;

            Cursor = Cursors.WaitCursor;
            objControls.EnableControls(this, false);
            SetSendCommand(1, 1);
        } //SetWriteStop

        /// <summary>
        /// Sends ubytSendNum commands starting at sort number ubyt1stSortNo, adding one to the sort
        /// number after each send. Sort 1 maps to command 145 and sort 2 to command 48. ReceiveData
        /// is passed as the reply callback with the sort number, and it uses that number to choose
        /// the next step. Every caller in this form passes a count of 1.
        /// </summary>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            //'==================================================================================
            //'処　　理：　コマンド送信
            //'==================================================================================
            //'処理概要:

            //' コマンド送信

            byte bytCmdCode = 0;
            byte bytSortNo = 0;
            byte bytSortNo_Count = 0;
            byte[] bytSendData = null;
            CHart.dgtSendToRecv objSendToRecv = null;

            CHart objHart = null;
            objSendToRecv = null;
            bytSendData = null;

            objHart = new CHart();
            objSendToRecv = ReceiveData;
            bytSendData = new byte[8];

            bytSortNo = ubyt1stSortNo;
            // The bound is computed as int, so a count of 0 gives -1 and no command is sent.
            for (bytSortNo_Count = 0; bytSortNo_Count <= ubytSendNum - 1; bytSortNo_Count++)
            {
                // A sort number other than 1 or 2 reuses the previous bytCmdCode, which starts at
                // 0.
                switch (bytSortNo)
                {
                    case 1:
                        //    送信データをセットします
                        bytCmdCode = 145;
                        break;
                    case 2:
                        bytCmdCode = 48;
                        break;
                }

                // The reply arrives in ReceiveData, which checks InvokeRequired because it may be
                // called off the UI thread.
                objHart.SendCommand(uintFormID, bytCmdCode, bytSendData, objSendToRecv, bytSortNo);
                //'コマンド送信処理へ
                bytSortNo = (byte) (bytSortNo + 1);
            }
        } //SetSendCommand

        /// <summary>
        /// Reply callback for every command sent by SetSendCommand. It first moves itself onto the
        /// UI thread, then acts on the sort number. Sort 1 sends the next command. Sort 2 updates
        /// the status text and controls after command 48. Sort 0 clears the queue, unlocks the form
        /// and shows a message for the command and response code.
        /// </summary>
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CControls objControls = null;
            CHart.dgtSendToRecv objSendToRecv = null;
            objControls = null;

            CGeneral objGeneral = null;
            objSendToRecv = null;
            CHart objHart = null;
            objHart = new CHart();
            objControls = new CControls();
            objGeneral = new CGeneral();
            if (InvokeRequired)
            {
                try
                {
                    objSendToRecv = ReceiveData;
                    System.Object[] objParam = { ubytSortNo, ubytCmdNo, ubytResCode };
                    // Invoke waits for the UI-thread call to finish. If the form has been
                    // disposed, the ObjectDisposedException is caught and the reply is dropped.
                    this.Invoke(objSendToRecv, objParam);
                }
                catch (System.ObjectDisposedException)
                {
                    return;
                }
            }
            else
            {
                switch (ubytSortNo)
                {
                    // When command 145 replies, command 48 is sent as sort 2.
                    case 1:
                        //'送信処理開始

                        SetSendCommand(2, 1);
                        break;
                    case 2:

                        // The first reply after Start or StartProcess always sets the status text.
                        // Later replies change it only when the mask-4 bit of gobjParam[4812]
                        // differs from the stored bytXmtrStatus06.
                        if (blnFirst)
                        {
                            // Stores the masked value, either 0 or 4, for comparison on later
                            // replies.
                            this.bytXmtrStatus06 = (byte)(System.Convert.ToByte(CDrareVex.gobjParam[4812]) & 4);
                            if ((System.Convert.ToByte(CDrareVex.gobjParam[4812]) & 4) != 0)
                            {
                                if (CDrareVex.gubytLocale == 0)
                                {
                                    lblStatus.Text = "Output overrideが有効です。" + "\r\n" +
                                        "Stopを押してoverrideを無効にしてください。";
                                }
                                else
                                {
                                    lblStatus.Text = "Output override is enabled." + "\r\n" +
                                    "Press Stop to disable override.";
                                }
                            }
                            else
                            {
                                lblStatus.Text = "";
                            }
                        }
                        else
                        {
                            // Example: a stored 4 with a new masked value of 0 clears the text,
                            // while an unchanged value leaves the text as it is.
                            if (bytXmtrStatus06 != (byte)((System.Convert.ToByte(CDrareVex.gobjParam[4812]) & 4)))
                            {
                                bytXmtrStatus06 = (byte)((byte)(System.Convert.ToByte(CDrareVex.gobjParam[4812]) & 4));
                                if ((System.Convert.ToByte(CDrareVex.gobjParam[4812]) & 4) != 0)
                                {
                                    if(CDrareVex.gubytLocale==0){
                                    lblStatus.Text = "Output overrideが有効です。" + "\r\n" +  
                                        "Stopを押してoverrideを無効にしてください。";
                                    }
                                    else
                                    {
                                        lblStatus.Text = "Output override is enabled." + "\r\n" +  
                                        "Press Stop to disable override.";
                                    }
                                }
                                else
                                {
                                    lblStatus.Text = "";
                                }
                            }
                        }

                        // Stop or close path. It re-enables the controls, keeps the frequency box
                        // disabled under 10 kHz, keeps Stop disabled and confirms with message
                        // 2013.
                        if (blnFixStop)
                        {
                            blnFixStop = false;
                            objControls.EnableControls(this, true);

                            if (rdb10kHz.Checked)
                            {
                                txtTVLevel.Enabled = false;
                            }

                            btnStop.Enabled = false;
                            blnFirst = false;

                            Cursor = Cursors.Default;
                            btnStart.Focus();

                            objControls.ShowMsgBoxConfirmOK(2013, this.Text);
                        }
                        else
                        {
                            // Start path. The inputs and Start stay disabled while the override
                            // runs, leaving Stop, Close and the status label enabled.
                            rdb10kHz.Enabled = false;
                            rdbOther.Enabled = false;
                            txtTVLevel.Enabled = false;
                            lblTVOutputDuration.Enabled = false;
                            txtTVSetTotalPulse.Enabled = false;

                            btnStart.Enabled = false;
                            btnStop.Enabled = true;
                            btnCancel.Enabled = true;
                            lblStatus.Enabled = true;
                        }

                        // Cleared here so that later replies use the change-only status branch.
                        if (blnFirst)
                        {
                            blnFirst = false;
                            Cursor = Cursors.Default;
                            btnCancel.Focus();
                        }
                        break;
                    // Sort 0 path. Both blnFixStop branches set the same buttons and differ only
                    // in resetting the flag.
                    case 0:

                        if (blnFixStop)
                        {
                            blnFixStop = false;
                            btnStart.Enabled = true;
                            btnStop.Enabled = false;
                            btnCancel.Enabled = true;
                        }
                        else
                        {
                            btnStart.Enabled = true;
                            btnStop.Enabled = false;
                            btnCancel.Enabled = true;
                        }

                        // Clears any pending commands for form ID 55 before unlocking the form.
                        objHart.RemoveCmdQue(uintFormID);
                        objControls.EnableControls(this, true);

                        if (rdb10kHz.Checked)
                        {
                            txtTVLevel.Enabled = false;
                        }

                        btnStop.Enabled = false;

                        Cursor = Cursors.Default;
                        btnCancel.Focus();

                        // Shows a message built from the command number and response code passed
                        // in with this reply.
                        objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
                        break;
                    default:
                        break;
                }
            }
        } //ReceiveData

        /// <summary>
        /// KeyPreview is on, so Escape pressed anywhere on the form closes it the same way the
        /// Close button does.
        /// </summary>
        private void FormKeyDown(Object eventSender, KeyEventArgs eventArgs)
        {
            //'==================================================================================
            //'処　　理：　KeyDownイベント処理関数
            //'==================================================================================
            //'処理概要:

            //' ESCキー押下時、画面を閉じます

            if (eventArgs.KeyCode == Keys.Escape)
            {
                CloseForm(eventSender, eventArgs);
            }
        }

        /// <summary>
        /// Enter handler shared by both text boxes. It casts the sender to TextBox and selects all
        /// of its text.
        /// </summary>
        private void SelectAllText(Object eventSender, System.EventArgs eventArgs)
        {
            //'==================================================================================
            //' 処　　理： 文字列全選択処理
            //'==================================================================================
            //' 処理概要:
            //'  入力している項目に応じて、全選択処理を行います。
            //'  Enterイベントから呼ばれます

            TextBox Control1 = null;
            Control1 = (TextBox)eventSender;
            Control1.SelectAll();
        } //SelectAllText

        /// <summary>
        /// KeyPress handler for both text boxes. It upper-cases the typed character, then lets
        /// CControls.IsInvalidKeyEx decide whether to suppress it by setting Handled.
        /// </summary>
        private void LimitKeyInput(Object eventSender, KeyPressEventArgs eventArgs)
        {
            //'==================================================================================
            //'処　　理：　KeyPressイベント処理関数
            //'==================================================================================
            //'処理概要:

            //' KeyPressイベント 入力文字の入力制限

            CControls objControl = null;
            objControl = new CControls();

            eventArgs.KeyChar = System.Char.ToUpper(eventArgs.KeyChar);
            eventArgs.Handled = objControl.IsInvalidKeyEx((TextBox)eventSender, eventArgs);

        } //LimitKeyInput

        /// <summary>
        /// Public entry that resets the dialog for a new session. It selects 10 kHz, sets the
        /// frequency to "1000.0" and the target to "0", zeroes the outputs, enables Start and
        /// disables Stop, then shows the form and disables the main menu entry for form 55.
        /// </summary>
        public void StartProcess()
        {
            //'==================================================================================
            //'処　　理：　ユーザー処理（外部から本画面を表示する時に使用する処理）
            //'==================================================================================
            //'処理概要:

            //'   Startボタンを操作可能にし、Stopボタンを操作不可にします。入力項目に初期値を設定します。

            rdb10kHz.Checked = true;
            rdbOther.Checked = false;
            // These writes fire FrequencyInput and TotalPulseInput. The target "0" leaves
            // uintOutputCycle at 0, and the output labels are set again explicitly below.
            txtTVLevel.Text = "1000.0";
            txtTVSetTotalPulse.Text = "0";
            lblTVOutputDuration.Text = "0.00";
            lblTVExpectedOutput.Text = "0";
            lblStatus.Text = "";

            btnStart.Enabled = true;
            btnStop.Enabled = false;
            btnCancel.Enabled = true;
            lblStatus.Enabled = true;

            rdb10kHz.Enabled = true;
            rdbOther.Enabled = true;
            // The box starts disabled because 10 kHz is selected; rdb_Click enables it when Other
            // is chosen.
            txtTVLevel.Enabled = false;
            txtTVSetTotalPulse.Enabled = true;
            lblTVOutputDuration.Enabled = true;
            lblTVExpectedOutput.Enabled = true;

            // Reset so that the first command 48 reply refreshes the status text without checking
            // for a change.
            blnFirst = true;
            blnFixStop = false;
            uintOutputCycle = 0;

            btnStart.Focus();

            Visible = true;

            CDrareVex.frmNMDIMain.EnableMenuBar((ushort)uintFormID, false);

        } //StartProcess

        /// <summary>
        /// Handler for the Close button and Escape. It hides the form instead of disposing it and
        /// re-enables the main menu entry.
        /// </summary>
        public void CloseForm(Object eventSender, System.EventArgs eventArgs)
        {
            //'==================================================================================
            //'処　　理：　画面クローズ処理（画面を閉じる時の処理ハンドラ）
            //'==================================================================================
            //'処理概要:

            CHart objHart = null;
            objHart = new CHart();

            Visible = false;

            CDrareVex.frmNMDIMain.EnableMenuBar((ushort)uintFormID, true);

            // Sends the stop chain only while the mask-4 bit of gobjParam[4812] is set, using the
            // same zero frequency and blnFixStop flag as Stop.
            if ((System.Convert.ToByte(CDrareVex.gobjParam[4812]) & 4) != 0)
            {
                blnFixStop = true;
                CDrareVex.gobjParam[1451] = (byte)0;

                // The form is already hidden here, but ReceiveData still updates its controls and
                // shows message 2013 when the reply arrives.
                SetSendCommand(1, 1);
            }

        }//CloseForm
    }
}
