/*
 * Lets the user view and change one alarm-assignment parameter, chosen from combo list "1034", by
 * exchanging commands through CHart. StartProcess shows the form, locks its controls and queues
 * one read command. ReceiveData takes each reply by its sort number and either fills the combo
 * box, unlocks the form or shows a message. On OK, SetWriteParam stores the chosen code in the
 * shared CDrareVex.gobjParam array at index 0x6bb and queues two more commands through
 * SetSendCommand. CloseForm hides the form rather than disposing it, so the same instance is
 * reused by the next StartProcess.
 */
namespace DrareVex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Security;
    using System.Windows.Forms;

    public class frmSetupHLAlarmAssign : Form
    {
        private Button btnCancel;
        private Button btnOK;
        private ComboBox cboHLAlarmAssign;
        private IContainer components;
        private Label lblHLAlarmAssignA;
        /// <summary>
        /// Set to 28 in InitFormSetting and passed to the menu bar and to every CHart call, so this
        /// form's commands are sent and removed under this one ID.
        /// </summary>
        private ushort uintFormID;

        public frmSetupHLAlarmAssign()
        {
            try
            {
                this.InitializeComponent();
                this.InitFormSetting();
            }
            catch
            {
                // If setup throws, the half-built form is disposed before the exception goes back
                // to the caller.
                base.Dispose(true);
                throw;
            }
        }

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so Escape reaches the form even while a
            // child control has focus, and it acts like the Close button.
            if (e.KeyCode == Keys.Escape)
            {
                this.CloseForm(sender, e);
            }
        }

        private void InitFormSetting()
        {
            CControls objControls = null;
            objControls = new CControls();
            this.uintFormID = (ushort) 28;
            objControls.SetFont(this);
            // List "1034" is also the key used when mapping between stored parameter codes and
            // combo indexes in ReceiveData and SetWriteParam.
            objControls.CreateComboBoxList(this.cboHLAlarmAssign, "1034");
        }

        /// <summary>
        /// AcceptButton makes Enter run SetWriteParam, and with ControlBox off the form closes only
        /// through the Close button or Escape.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboHLAlarmAssign = new ComboBox();
            this.lblHLAlarmAssignA = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.cboHLAlarmAssign.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboHLAlarmAssign.FormattingEnabled = true;
            this.cboHLAlarmAssign.Location = new Point(0xe8, 0x12);
            this.cboHLAlarmAssign.MaxDropDownItems = 0x10;
            this.cboHLAlarmAssign.Name = "cboHLAlarmAssign";
            this.cboHLAlarmAssign.Size = new Size(200, 20);
            this.cboHLAlarmAssign.TabIndex = 0;
            this.lblHLAlarmAssignA.Font = new Font("ＭＳ ゴシック", 9f);
            this.lblHLAlarmAssignA.ImeMode = ImeMode.NoControl;
            this.lblHLAlarmAssignA.Location = new Point(0x10, 0x10);
            this.lblHLAlarmAssignA.Name = "lblHLAlarmAssignA";
            this.lblHLAlarmAssignA.Size = new Size(0xd0, 0x18);
            this.lblHLAlarmAssignA.TabIndex = 40;
            this.lblHLAlarmAssignA.Text = "Alarm Assignment";
            this.lblHLAlarmAssignA.TextAlign = ContentAlignment.MiddleLeft;
            this.btnOK.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnOK.Location = new Point(320, 0x30);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x48, 0x18);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.SetWriteParam);
            this.btnCancel.ImeMode = ImeMode.NoControl;
            this.btnCancel.Location = new Point(400, 0x30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x48, 0x18);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.CloseForm);
            base.AcceptButton = this.btnOK;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1e1, 80);
            base.ControlBox = false;
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.cboHLAlarmAssign);
            base.Controls.Add(this.lblHLAlarmAssignA);
            this.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmSetupHLAlarmAssign";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "High/Low Alarm Assignment";
            base.KeyDown += new KeyEventHandler(this.FormKeyDown);
            base.ResumeLayout(false);
        }

        public void StartProcess()
        {
            CControls objControls = null;
            objControls = new CControls();
            // Clearing the selection keeps an earlier value from showing while the read is
            // pending.
            this.cboHLAlarmAssign.SelectedIndex = -1;
            base.Visible = true;
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
            this.Cursor = Cursors.WaitCursor;
            objControls.EnableControls(this, false);
            // Sends sort 1 only (command 0xad); the controls stay disabled until ReceiveData
            // handles sort 1 or sort 0.
            this.SetSendCommand(1, 1);
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    // The finally block makes base disposal run even if disposing the components
                    // throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CHart objHart = null;
            CControls objControls = null;
            CGeneral objGeneral = null;
            CHart.dgtSendToRecv objSendToRecv = null;
            objHart = new CHart();
            objControls = new CControls();
            objGeneral = new CGeneral();
            // Replies may arrive off the UI thread, so the call re-enters itself through Invoke;
            // an ObjectDisposedException from a form already disposed is swallowed and the reply
            // dropped.
            if (base.InvokeRequired)
            {
                try
                {
                    objSendToRecv = new CHart.dgtSendToRecv(this.ReceiveData);
                    base.Invoke(objSendToRecv, new object[] { ubytSortNo, ubytCmdNo, ubytResCode });
                }
                catch (ObjectDisposedException)
                {
                }
                return;
            }
            switch (ubytSortNo)
            {
                // Sort 0 removes this form's queued commands, unlocks the form, moves focus to
                // Close and shows a message built from the command and response code.
                case 0:
                    objHart.RemoveCmdQue(this.uintFormID);
                    this.Cursor = Cursors.Default;
                    objControls.EnableControls(this, true);
                    this.btnCancel.Focus();
                    objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
                    break;

                case 1:
                {
                    this.cboHLAlarmAssign.SelectedIndex = (int) objControls.GetComboBoxListIndex("1034", CDrareVex.gobjParam[0x6bb]);
                    this.Cursor = Cursors.Default;
                    objControls.EnableControls(this, true);
                    this.btnOK.Focus();
                    break;
                }
                // Sort 2 only refreshes the combo box; the form stays locked because the sort 3
                // reply of the same write sequence unlocks it.
                case 2:
                {
                    this.cboHLAlarmAssign.SelectedIndex = (int) objControls.GetComboBoxListIndex("1034", CDrareVex.gobjParam[0x6bb]);
                    break;
                }
                case 3:
                {
                    this.Cursor = Cursors.Default;
                    objControls.EnableControls(this, true);
                    this.btnOK.Focus();
                    // The bit with mask 4 picks the message: a value of 6 gives 6 & 4 = 4 and
                    // message 0x7e7, while 3 gives 0 and message 0x7d1.
                    if ((Convert.ToByte(CDrareVex.gobjParam[0x12cc]) & 4) != 0)
                    {
                        objControls.ShowMsgBoxConfirmOK(0x7e7, this.Text);
                    }
                    else
                    {
                        objControls.ShowMsgBoxConfirmOK(0x7d1, this.Text);
                    }
                    // When that parameter form is open it is restarted after the write.
                    if (global::DrareVex.CForms.frmNSetupHLAlarmParam.Visible)
                    {
                        global::DrareVex.CForms.frmNSetupHLAlarmParam.StartProcess();
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        public void CloseForm(object sender, EventArgs e)
        {
            CHart objHart = null;
            objHart = new CHart();
            // Hiding instead of disposing keeps the instance usable for the next StartProcess.
            base.Visible = false;
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
            objHart.RemoveCmdQue(this.uintFormID);
        }

        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            byte ubytCmdNo = 0;
            CHart objHart = null;
            CHart.dgtSendToRecv objSendToRecv = null;
            byte[] bytBuf = null;
            objHart = new CHart();
            objSendToRecv = new CHart.dgtSendToRecv(this.ReceiveData);
            bytBuf = new byte[8];
            byte ubytSortNo = ubyt1stSortNo;
            // The counter and sort number advance together, so SetSendCommand(2, 2) sends sort 2
            // with command 0xac, then sort 3 with command 0x30, each with the same 8-byte buffer
            // and ReceiveData as callback.
            for (byte num = 0; num < ubytSendNum; num++, ubytSortNo++)
            {
                switch (ubytSortNo)
                {
                    case 1:
                        ubytCmdNo = 0xad;
                        break;

                    case 2:
                        ubytCmdNo = 0xac;
                        break;

                    case 3:
                        ubytCmdNo = 0x30;
                        break;
                }
                objHart.SendCommand(this.uintFormID, ubytCmdNo, bytBuf, objSendToRecv, ubytSortNo);
            }
        }

        private void SetWriteParam(object sender, EventArgs e)
        {
            CControls objControls = null;
            objControls = new CControls();
            // An invalid selection only shows a message and sends nothing.
            if (objControls.ExistsInvalidSelIndex(this))
            {
                objControls.ShowMsgBoxConfirmOK(0x834, this.Text);
            }
            else if (objControls.ShowMsgBoxConfirmOK(0x3e9, this.Text))
            {
                // The chosen code is stored in the shared array before the commands that follow
                // are queued.
                CDrareVex.gobjParam[0x6bb] = objControls.GetComboBoxSelectCode("1034", (short) this.cboHLAlarmAssign.SelectedIndex);
                this.Cursor = Cursors.WaitCursor;
                objControls.EnableControls(this, false);
                this.SetSendCommand(2, 2);
            }
        }
    }
}
