/*
 * Runs a command-and-reply polling loop for an air calibration dialog. StartProcess shows the
 * form, disables its controls and queues one sort-1 command through SetSendCommand. Every reply
 * comes back through ReceiveData, keyed by sort number. A sort-1 reply refreshes the Fa display
 * and, while the form is visible, either queues another sort-1 command or, once the OK button has
 * set blnCalStart, queues sorts 2 to 4. A sort-4 reply either repeats sorts 3 and 4 or hands over
 * to another form and hides this one, and CloseForm hides the form and clears the queued commands
 * for uintFormID.
 */
using System;
using System.Windows.Forms;

namespace DrareVex
{
    public partial class frmServiceAutoCalInAirValvoMex : Form
    {
        /// <summary>
        /// Set to 77 in InitFormSetting and passed with every SendCommand and RemoveCmdQue call, so
        /// this form's queued commands can be removed together.
        /// </summary>
        private ushort uintFormID;
        /// <summary>
        /// Set by StartProcess and cleared by the first sort-1 reply, so controls are re-enabled
        /// only once per start.
        /// </summary>
        private bool blnFirstDisp;
        /// <summary>
        /// Set by the OK button and read and cleared by the next sort-1 reply, so calibration
        /// starts from the polling loop rather than from the click itself.
        /// </summary>
        private bool blnCalStart;

        public frmServiceAutoCalInAirValvoMex()
        {
            try
            {
                InitializeComponent();
                InitFormSetting();
            }
            catch
            {
                // Disposes the partly built form before rethrowing, so a failed constructor does
                // not leave its controls alive.
                base.Dispose(true);
                throw;
            }

        }
        private void InitFormSetting()
        {
            CControls cControlsCls = null;

            cControlsCls = new CControls();

            //for SystemFailueDisp
            uintFormID = 77;

            // A locale of 0 selects the Japanese text; any other value keeps the English text.
            if (CDrareVex.gubytLocale == 0)
            {
                // Japanese
                lblCommentA.Text = "空気中の周波数を計測する準備ができたら、[OK]ボタンを押して下さい。";
            }
            else
            {
                lblCommentA.Text = "If ready for measuring frequency of air, push [OK] button.";
            }

            //check resoultion of display and modified font size
            cControlsCls.SetFont(this);
        }
        /// <summary>
        /// Sends nothing itself; the next sort-1 reply in ReceiveData sees the flag and sends the
        /// calibration commands.
        /// </summary>
        void StartCalInAir(object sender, EventArgs e)
        {
            blnCalStart = true;
        }
        /// <summary>
        /// Sends ubytSendNum commands with consecutive sort numbers starting at ubyt1stSortNo. For
        /// example, (2, 3) sends sort 2 with 0xFD, sort 3 with 0x82 and sort 4 with 0x30, and each
        /// reply is routed to ReceiveData.
        /// </summary>
        void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            byte ubytCmdNo = default(byte);
            byte[] ubytCmdPara;
            byte ubytCnt;
            byte ubytSortNo;

            CHart.dgtSendToRecv dgtSendPara;
            CHart cHartCls = null;

            dgtSendPara = null;
            ubytCmdPara = null;
            cHartCls = new CHart();

            //for SetSendCommand
            dgtSendPara = new CHart.dgtSendToRecv(ReceiveData);
            ubytCmdPara = new byte[8];

            // The running counter is also passed as the sort number, which is how ReceiveData
            // tells the replies apart.
            ubytCnt = ubyt1stSortNo;
            for (ubytSortNo = 0; ubytSortNo < ubytSendNum; ubytSortNo++)
            {
                switch (ubytCnt)
                {
                    case 1:
                        ubytCmdPara[0] = 0x04;
                        ubytCmdPara[1] = 0x04;
                        ubytCmdPara[2] = 0x04;
                        ubytCmdPara[3] = 0x04;
                        ubytCmdNo = 0x82;
                        break;
                    case 2:
                        ubytCmdNo = 0xFD;
                        break;
                    case 3:
                        ubytCmdPara[0] = 0x04;
                        ubytCmdPara[1] = 0x04;
                        ubytCmdPara[2] = 0x04;
                        ubytCmdPara[3] = 0x04;
                        ubytCmdNo = 0x82;
                        break;
                    case 4:
                        ubytCmdNo = 0x30;
                        break;
                }
                cHartCls.SendCommand(uintFormID, ubytCmdNo, ubytCmdPara, dgtSendPara, ubytCnt);
                ubytCnt += 1;
            }
        }
        void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CControls cControlsCls;
            object[] objPara;
            CGeneral cGeneralCls;

            CHart.dgtSendToRecv dgtSendPara;
            CHart cHartCls = null;

            cControlsCls = null;
            cGeneralCls = null;
            dgtSendPara = null;

            cHartCls = new CHart();
            cControlsCls = new CControls();
            cGeneralCls = new CGeneral();

            // Replies may arrive off the UI thread, so the same arguments are re-posted through
            // Invoke. If the form is already disposed, that reply is dropped.
            if (this.InvokeRequired)
            {
                try
                {
                    dgtSendPara = new CHart.dgtSendToRecv(ReceiveData);
                    objPara = new object[3];
                    objPara[0] = ubytSortNo;
                    objPara[1] = ubytCmdNo;
                    objPara[2] = ubytResCode;
                    Invoke(dgtSendPara, objPara);
                }
                catch (ObjectDisposedException)
                {
                }
            }
            else
            {
                //for ReceiveData
                switch (ubytSortNo)
                {
                    //<0>
                    case 0:
                        // Sort 0 is the only case that breaks out of the switch and so reaches the
                        // cleanup and result-code message below; every other case returns.
                        break;
                    //<1>
                    case 1:
                        //check acceptance ratio
                        lblFa.Text = string.Format(cGeneralCls.GetDispFormat(3358), CDrareVex.gobjParam[3013]);
                        lblFaUnit.Text = cControlsCls.CommonCodeToString("1099", CDrareVex.gobjParam[3012]);

                        //For first display end this timing
                        if (blnFirstDisp)
                        {
                            // The first reply after StartProcess ends the wait that StartProcess
                            // began, by restoring the cursor and controls.
                            Cursor = Cursors.Default;
                            cControlsCls.EnableControls(this, true);
                            btnOK.Focus();
                            blnFirstDisp = false;
                        }

                        //process when display is visible
                        if (Visible)
                        {
                            //when OK button is pressed
                            if (blnCalStart)
                            {
                                // Clearing the flag first means one OK press starts only one
                                // sequence. lblStatus is re-enabled after all controls are
                                // disabled so its progress text stays readable.
                                blnCalStart = false;
                                Cursor = Cursors.WaitCursor;
                                cControlsCls.EnableControls(this, false);
                                lblStatus.Enabled = true;

                                // Copies parameter 10 into parameter 2531 before the calibration
                                // commands are sent.
                                CDrareVex.gobjParam[2531] = CDrareVex.gobjParam[10];

                                //start cal in air
                                SetSendCommand(0x02, 0x03);
                            }
                            //continue to check accept rate
                            else
                            {
                                // Each sort-1 reply queues another sort-1 command, so Fa keeps
                                // refreshing until OK is pressed or the form is hidden.
                                SetSendCommand(0x01, 0x01);
                            }
                        }
                        return;
                    case 2:
                        return;
                    case 3:
                        lblFa.Text = string.Format(cGeneralCls.GetDispFormat(3358), CDrareVex.gobjParam[3013]);
                        lblFaUnit.Text = cControlsCls.CommonCodeToString("1099", CDrareVex.gobjParam[3012]);
                        return;
                    case 4:
                        // Bit 0x02 of parameter 4813 decides the next step. A value of 0x03 has
                        // the bit set, so sorts 3 and 4 are sent again and this check repeats on
                        // the next reply. A value of 0x01 does not, so the in-water form is
                        // started and this form hides.
                        if ((Convert.ToByte(CDrareVex.gobjParam[4813]) & 0x02) != 0)
                        {
                            if (CDrareVex.gubytLocale == 0)
                            {
                                lblStatus.Text = "調整中です。お待ちください。";
                            }
                            else
                            {
                                lblStatus.Text = "Adjusting. Please wait...";
                            }
                            SetSendCommand(0x03, 0x02);
                        }
                        else
                        {
                            CForms.frmNServiceAutoCalInWaterValvoMex.StartProcess();
                            Visible = false;
                        }
                        return;
                    default:
                        return;
                }

                // Reached only through sort 0. It drops queued commands, unlocks the form and
                // shows a message for the result code.
                cHartCls.RemoveCmdQue(uintFormID);
                Cursor = Cursors.Default;
                cControlsCls.EnableControls(this, true);
                btnCancel.Focus();
                cControlsCls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, Text);
            }
        }

        /// <summary>
        /// Fires even when a child control has focus, because KeyPreview is set on the form.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            // Escapeでフォームを閉じる。
            if (e.KeyCode == Keys.Escape)
            {
                CloseForm(sender, e);
            }
        }

        /// <summary>
        /// Resets the flags and displays before the first command is queued, so stale values from a
        /// previous run are not shown.
        /// </summary>
        public void StartProcess()
        {
            CControls cControlsCls = null;
            cControlsCls = new CControls();

            Visible = true;
            blnFirstDisp = true;
            blnCalStart = false;
            lblFa.Text = "";
            lblFaUnit.Text = "";
            btnOK.Enabled = true;
            btnCancel.Enabled = true;

            lblStatus.Text = "";

            Cursor = Cursors.WaitCursor;
            cControlsCls.EnableControls(this, false);

            //getting Fa
            SetSendCommand(0x01, 0x01);
        }

        /// <summary>
        /// Used by the Cancel button and Escape. Hiding the form also ends the sort-1 loop, since
        /// ReceiveData queues more commands only while the form is visible.
        /// </summary>
        public void CloseForm(System.Object sender, System.EventArgs e)
        {
            CHart cHartCls = null;

            cHartCls = new CHart();

            Visible = false;

            // 通常メンテナンスのオートカリブレーションメインフォームを使用可の状態とする
            CForms.frmNServiceAutoCalMainValvoMex.EnableForm(true);

            //remove cue that stored this form
            cHartCls.RemoveCmdQue(uintFormID);
        }
    }
}
