using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareVex
{
	/// <summary>Set the polling addresses for writing data.</summary>
	public class frmFileSetPollingAddress : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Label lblTagA;
        private System.Windows.Forms.Label lblPollingAddressA;
        private System.Windows.Forms.TextBox txtTag;
        private System.Windows.Forms.TextBox txtPollingAddress;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.ComponentModel.Container components = null;

        private ushort uintFormID;

        /// <summary>
        /// Initializes the object
        /// </summary>
        public frmFileSetPollingAddress()
		{
			InitializeComponent();

			//Initialize the form setting
			InitFormSetting();
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True to release managed resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPollingAddress = new System.Windows.Forms.TextBox();
            this.lblPollingAddressA = new System.Windows.Forms.Label();
            this.txtTag = new System.Windows.Forms.TextBox();
            this.lblTagA = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtPollingAddress
            // 
            this.txtPollingAddress.Location = new System.Drawing.Point(168, 40);
            this.txtPollingAddress.MaxLength = 2;
            this.txtPollingAddress.Name = "txtPollingAddress";
            this.txtPollingAddress.Size = new System.Drawing.Size(120, 19);
            this.txtPollingAddress.TabIndex = 1;
            this.txtPollingAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtPollingAddress.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblPollingAddressA
            // 
            this.lblPollingAddressA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblPollingAddressA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPollingAddressA.Location = new System.Drawing.Point(16, 40);
            this.lblPollingAddressA.Name = "lblPollingAddressA";
            this.lblPollingAddressA.Size = new System.Drawing.Size(144, 16);
            this.lblPollingAddressA.TabIndex = 34;
            this.lblPollingAddressA.Text = "Polling address";
            this.lblPollingAddressA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTag
            // 
            this.txtTag.Location = new System.Drawing.Point(168, 16);
            this.txtTag.MaxLength = 8;
            this.txtTag.Name = "txtTag";
            this.txtTag.Size = new System.Drawing.Size(120, 19);
            this.txtTag.TabIndex = 0;
            this.txtTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtTag.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblTagA
            // 
            this.lblTagA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblTagA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTagA.Location = new System.Drawing.Point(16, 16);
            this.lblTagA.Name = "lblTagA";
            this.lblTagA.Size = new System.Drawing.Size(144, 16);
            this.lblTagA.TabIndex = 33;
            this.lblTagA.Text = "Tag";
            this.lblTagA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(280, 72);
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
            this.btnCancel.Location = new System.Drawing.Point(360, 72);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // frmFileSetPollingAddress
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 104);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtPollingAddress);
            this.Controls.Add(this.lblPollingAddressA);
            this.Controls.Add(this.txtTag);
            this.Controls.Add(this.lblTagA);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFileSetPollingAddress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Set polling address";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Initialize the form setting
        /// </summary>
        private void InitFormSetting()
        {
            CControls objControls = null;

            objControls = new CControls();

            //Set the form ID
            uintFormID = 1;

            //Set the form font
            objControls.SetFont(this);

            //Set tag name to "ASCII"
            this.txtTag.Tag = "ASCII";
        }

        /// <summary>
        /// Sets the polling address of the opened PLC
        /// </summary>
        /// <param name="sender">Object raising the event.</param>
        /// <param name="e">Event data.</param>
        private void SetWriteParam(object sender, System.EventArgs e)
        {
            CControls objControls = null;
            CComm objComm = null;

            objControls = null;
            objComm = new CComm();

            objControls = new CControls();

            //If tag or polling address is not entered correctly,
            if (objControls.ExistsInvalidText(this))
            {
                // On invalid input only the message is shown. No parameters are written and
                // nothing is sent.
                objControls.ShowMsgBoxConfirmOK(2100, this.Text);

                //If select the yes,
            }
            else if (objControls.ShowMsgBoxConfirmOK(1017, this.Text))
            {
                //Set serial port parameters
                bool blnRet = objComm.SetCommPort();

                //Set the polling addres and tag
                CDrareVex.gobjParam[131] = this.txtTag.Text;
                // The same polling address text goes into both [61] and [63]. [64] takes whatever
                // [62] already holds.
                CDrareVex.gobjParam[61] = this.txtPollingAddress.Text;
                CDrareVex.gobjParam[63] = this.txtPollingAddress.Text;
                CDrareVex.gobjParam[64] = CDrareVex.gobjParam[62];

                //Change the cursor shape to wait
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                //Disable all controls in form
                objControls.EnableControls(this, false);

                //Send command
                SetSendCommand(1, 2);
            }
        }

        /// <summary>
        /// Sends command
        /// </summary>
        /// <param name="ubyt1stSortNo">1st. Sort No.</param>
        /// <param name="ubytSendNum">Number of send command</param>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            byte ubytCmdNo = default;
            byte ubytLoopCnt;
            byte ubytSortNo;
            int intFuncNo;
            CHart.dgtSendToRecv dgtShowResult;
            byte[] ubytSendBuf;

            CHart objHart = null;

            ubytSendBuf = null;
            dgtShowResult = null;

            objHart = new CHart();

            //Create the array for send
            ubytSendBuf = new byte[8];

            //Create the delegate
            dgtShowResult = new CHart.dgtSendToRecv(ReceiveData);

            //Create the next Sort No.
            ubytSortNo = ubyt1stSortNo;

            //Repeat command transmission for the number of times specified
            for (ubytLoopCnt = 0; ubytLoopCnt < ubytSendNum; ubytLoopCnt++)
            {
                // The sort number selects the command. Sort 1 sends command 11 and sort 2 sends
                // command 6. Any other value leaves ubytCmdNo as it was on the previous pass.
                intFuncNo = ubytSortNo;

                //Set cmd No by Sort No.
                switch (intFuncNo)
                {
                    case 1:
                        //Command No. 11
                        ubytCmdNo = 11;

                        break;
                    case 2:
                        //Write polling address (command No. 6)
                        ubytCmdNo = 6;

                        break;
                    default:
                        break;
                }

                //Send command
                objHart.SendCommand(uintFormID, ubytCmdNo, ubytSendBuf, dgtShowResult, ubytSortNo);

                // Byte arithmetic. With SetSendCommand(1, 2) the loop sends sort numbers 1 and
                // then 2. Each number comes back to ReceiveData unchanged.
                ubytSortNo += 1;
            }
        }

        /// <summary>
        /// Receives response of command sent
        /// </summary>
        /// <param name="ubytSortNo">Sort number</param>
        /// <param name="ubytCmdNo">Command number</param>
        /// <param name="ubytResCode">Response code</param>
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CControls objControls;
            object[] objArg;
            int intFuncNo;
            CHart.dgtSendToRecv dgtShowResult;

            CHart objHart = null;

            objControls = null;
            CGeneral objGeneral = null;
            dgtShowResult = null;

            objHart = new CHart();

            objControls = new CControls();
            objGeneral = new CGeneral();

            //If InvokeRequired is true,
            if (this.InvokeRequired)
            {
                //Try
                try
                {
                    //Switch thread
                    dgtShowResult = new CHart.dgtSendToRecv(ReceiveData);
                    objArg = new object[] { ubytSortNo, ubytCmdNo, ubytResCode };
                    // Re-invokes this same method on the UI thread, so the switch below always
                    // runs where controls may be touched.
                    this.Invoke(dgtShowResult, objArg);

                    //If occurs System.ObjectDisposedException
                }
                catch (System.ObjectDisposedException)
                {
                }
            }
            else
            {
                // Sort 0 is the error path. Sort 2 is the last command of the pair, so it alone
                // ends the sequence. The response for sort 1 falls to default and changes nothing
                // on screen.
                intFuncNo = ubytSortNo;
                switch (intFuncNo)
                {
                    //Error informed from command raise event
                    case 0:

                        //Remove SendCmdID
                        objHart.RemoveCmdQue(uintFormID);

                        //Change the cursor shape to default
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        //Enable controls in form
                        objControls.EnableControls(this, true);

                        //Set focus to CANCEL button
                        this.btnCancel.Focus();
                        //Show response error message
                        objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);

                        break;
                    case 2:
                        //Write polling address

                        //Show setting value on the screen
                        this.txtPollingAddress.Text = Convert.ToString(CDrareVex.gobjParam[61]);

                        //Change the cursor shape to default
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        //Enable controls in form
                        objControls.EnableControls(this, true);
                        this.btnOK.Focus();
                        //Show success message
                        objControls.ShowMsgBoxConfirmOK(2016, this.Text);

                        break;

                    default:

                        break;
                }
            }
        }

        /// <summary>
        /// Handle the FormKeyDown event of the frmFileSetPollingAddress control.
        /// </summary>
        /// <param name="sender">Object raising the event.</param>
        /// <param name="e">Event data.</param>
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //If press ESC key,
            if (e.KeyCode == Keys.Escape)
            {
                //Call close process
                this.CloseForm(sender, e);
            }
        }

        /// <summary>
        /// Select strings in the text box when text box got focus
        /// </summary>
        /// <param name="sender">Object raising the event.</param>
        /// <param name="e">Event data.</param>
        private void SelectAllText(object sender, System.EventArgs e)
        {
            TextBox objText = null;

            // The cast requires a TextBox sender. This handler is wired only to the Enter events
            // of txtTag and txtPollingAddress.
            objText = (TextBox)sender;

            //Select the data in textbox
            objText.SelectAll();
        }

        /// <summary>
        /// To be raised when key input
        /// </summary>
        /// <param name="sender">Object raising the event.</param>
        /// <param name="e">Event data.</param>
        private void LimitKeyInput(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            CControls objControls = null;
            objControls = new CControls();

            //Convert input character into capital
            e.KeyChar = char.ToUpper(e.KeyChar);

            //Check whether a character is suitable for TextBox
            e.Handled = objControls.IsInvalidKey((System.Windows.Forms.TextBox)sender, e);
        }

        /// <summary>
        /// Starts the process.
        /// </summary>
        public void StartProcess()
        {
            CControls objControls = null;

            objControls = new CControls();

            //Show start screen
            this.Visible = true;

            //Disable the menu bar until exit
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

            //Clear all texts
            this.txtTag.Text = "";
            // Both fields are cleared on every showing, so earlier entries never carry over.
            this.txtPollingAddress.Text = "";

            //Change the cursor shape to default
            this.Cursor = System.Windows.Forms.Cursors.Default;
            //Enable controls in form
            objControls.EnableControls(this, true);

            //Set focus to the tag box
            this.txtTag.Focus();
        }

        /// <summary>
        /// Close this form
        /// </summary>
        /// <param name="sender">Object raising the event.</param>
        /// <param name="e">Event data.</param>
        public void CloseForm(object sender, System.EventArgs e)
		{
            CHart objHart = null;

            objHart = new CHart();

            //Clear the form
            this.Visible = false;
            //Enable the menu bar after exit
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

            //Remove SendCmdID
            objHart.RemoveCmdQue(uintFormID);
        }
    }
}
