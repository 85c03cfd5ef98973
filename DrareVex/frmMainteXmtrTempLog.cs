/*
 * Reads a transmitter temperature log one record at a time into a list view, and lets the user
 * save it as CSV or restart logging. StartLoading resets the count and sends sort number 1. Each
 * reply reaches ReceiveData, which formats parameter slots 1853–1859 into a row and stores it in
 * the two save buffers. It then asks for the next record while the form is visible, loading hasn't
 * been stopped, slot 1852 is non-zero and the 256-entry buffer has room. Restart Logging sends
 * sort number 2, and that reply starts a fresh load.
 */
namespace DrareVex {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    //Maintenance - Transmitter - Transmitter Temperature Log (コマンド185 温度ログ読込、コマンド197 ロギング再開)
    public class frmMainteXmtrTempLog : Form {
        private Button btnSave;
        private Button btnClear;
        private Button btnOK;
        private Button btnCancel;
        private Button btnStopLoad;
        private ListView listView1;
        private ColumnHeader ClmDate;
        private ColumnHeader ClmTime;
        private ColumnHeader ClmMax;
        private ColumnHeader ClmMin;
        /// <summary>
        /// Tags this form's commands in CHart's queue and its main menu bar entry; set to 81 in
        /// InitFormSetting.
        /// </summary>
        private ushort uintFormID;
        /// <summary>
        /// Rows received in the current load; it is the next free index in both save buffers and
        /// the list view, and bounds SaveEventLog's loop.
        /// </summary>
        private uint uintLogNum;
        /// <summary>
        /// Each entry holds "date,time" for one row and pairs by index with astrWriteFileTemp's
        /// "max,min" entry.
        /// </summary>
        private string[] astrWriteFileTime;
        private string[] astrWriteFileTemp;
        /// <summary>
        /// Set by Stop Loading; ReceiveData checks it after each record to stop requesting more,
        /// then clears it.
        /// </summary>
        private bool blnCommEnd;

        /// <summary>
        /// If either setup call throws, the finally block disposes the partly built form before the
        /// exception propagates.
        /// </summary>
        public frmMainteXmtrTempLog() {
            bool blnInitialized = false;
            try {
                this.InitializeComponent();
                this.InitFormSetting();
                blnInitialized = true;
            } finally {
                if (!blnInitialized) {
                    base.Dispose(true);
                }
            }
        }

        private void InitializeComponent() {
            this.btnSave = new Button();
            this.btnClear = new Button();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.btnStopLoad = new Button();
            this.listView1 = new ListView();
            this.ClmDate = new ColumnHeader();
            this.ClmTime = new ColumnHeader();
            this.ClmMax = new ColumnHeader();
            this.ClmMin = new ColumnHeader();
            base.SuspendLayout();
            this.btnSave.Location = new Point(0x10, 440);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(70, 0x20);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.SaveEventLog);
            this.btnClear.Location = new Point(0x60, 440);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(130, 0x20);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "Restart Logging";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.RestartLogging);
            this.btnStopLoad.Location = new Point(0x110, 440);
            this.btnStopLoad.Name = "btnStopLoad";
            this.btnStopLoad.Size = new Size(120, 0x20);
            this.btnStopLoad.TabIndex = 4;
            this.btnStopLoad.Text = "Stop Loading";
            this.btnStopLoad.UseVisualStyleBackColor = true;
            this.btnStopLoad.Click += new EventHandler(this.StopLoading);
            this.btnOK.Location = new Point(0x190, 440);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x68, 0x20);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Reload Log";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.SetWriteStart);
            this.btnCancel.Location = new Point(0x200, 440);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 0x20);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.CloseForm);
            this.listView1.Columns.AddRange(new ColumnHeader[] { this.ClmDate, this.ClmTime, this.ClmMax, this.ClmMin });
            this.listView1.GridLines = true;
            this.listView1.Location = new Point(0x10, 0x18);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(0x238, 0x190);
            this.listView1.TabIndex = 6;
            this.listView1.TabStop = false;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.ClmDate.Text = "Date";
            this.ClmDate.Width = 0x4d;
            this.ClmTime.Text = "Time";
            this.ClmTime.Width = 0x4a;
            this.ClmMax.Text = "Maximum (deg C)";
            this.ClmMax.Width = 0xc0;
            this.ClmMin.Text = "Minimum (deg C)";
            this.ClmMin.Width = 0xc0;
            base.AcceptButton = this.btnOK;
            base.ClientSize = new Size(0x258, 480);
            base.ControlBox = false;
            base.Controls.AddRange(new Control[] { this.btnStopLoad, this.listView1, this.btnSave, this.btnClear, this.btnOK, this.btnCancel });
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmMainteXmtrTempLog";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Transmitter Temperature Log";
            base.KeyDown += new KeyEventHandler(this.FormKeyDown);
            base.ResumeLayout(false);
        }

        private void InitFormSetting() {
            CControls controls = new CControls();
            // Both buffers hold 256 entries; ReceiveData stops requesting records once uintLogNum
            // reaches this length, so indexes stay in range.
            this.astrWriteFileTime = new string[0x100];
            this.astrWriteFileTemp = new string[0x100];
            this.uintFormID = 81;
            controls.SetFont(this);
        }

        private void SaveEventLog(object sender, EventArgs e) {
            CFileIO cio = new CFileIO();
            // Each buffer entry already holds two comma-joined fields, so every line has four
            // columns. With no rows loaded, only the header is saved.
            string str3 = "Date" + "," + "Time" + "," + "Maximum" + "," + "Minimum" + "\r\n";
            for (uint i = 0; i < this.uintLogNum; i++) {
                str3 = str3 + this.astrWriteFileTime[i] + "," + this.astrWriteFileTemp[i] + "\r\n";
            }
            cio.SaveDataFile("TempLog", "Log File (*.csv)|*.csv", str3);
        }

        public void StopLoading(object sender, EventArgs e) {
            // Only sets the flag; loading ends when ReceiveData next sees it, so the record that
            // arrives next is still shown.
            this.blnCommEnd = true;
        }

        //ロギング再開
        private void RestartLogging(object sender, EventArgs e) {
            CControls controls = new CControls();
            if (controls.ShowMsgBoxConfirmOK(1020, this.Text)) {
                // Controls stay disabled until the reply reaches ReceiveData case 2, which starts
                // a fresh load.
                CDrareVex.gobjParam[1971] = (byte) 1;
                base.Cursor = Cursors.WaitCursor;
                controls.EnableControls(this, false);
                this.SetSendCommand(2, 1);
            }
        }

        //リロード
        private void SetWriteStart(object sender, EventArgs e) {
            CControls controls = new CControls();
            if (controls.ShowMsgBoxConfirmOK(1019, this.Text)) {
                this.StartLoading();
            }
        }

        private void StartLoading() {
            CControls controls = new CControls();
            this.uintLogNum = 0;
            this.blnCommEnd = false;
            this.listView1.Items.Clear();
            // Slot 1851 is 0 for the first request of a load, and ReceiveData sets it to 1 before
            // each later request.
            CDrareVex.gobjParam[1851] = (byte) 0;
            base.Cursor = Cursors.WaitCursor;
            controls.EnableControls(this, false);
            // Re-enabled after EnableControls disables everything, so Stop Loading is the only
            // usable button during a load.
            this.btnStopLoad.Enabled = true;
            this.SetSendCommand(1, 1);
        }

        /// <summary>
        /// Sends one command per sort number from ubyt1stSortNo: 1 maps to 185 and 2 to 197. The
        /// sort number travels with the command and comes back to ReceiveData to choose its branch.
        /// </summary>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum) {
            byte ubytCmdNo = 0;
            CHart chart = new CHart();
            CHart.dgtSendToRecv drecv = new CHart.dgtSendToRecv(this.ReceiveData);
            var ubytSendData = new byte[8];
            for (byte num2 = ubyt1stSortNo; num2 < ubyt1stSortNo + ubytSendNum; num2++) {
                switch (num2) {
                    case 1:
                        ubytCmdNo = 185;
                        break;
                    case 2:
                        ubytCmdNo = 197;
                        break;
                }
                chart.SendCommand(this.uintFormID, ubytCmdNo, ubytSendData, drecv, num2);
            }
        }

        private void EndLoading() {
            CControls controls = new CControls();
            base.Cursor = Cursors.Default;
            controls.EnableControls(this, true);
            this.btnStopLoad.Enabled = false;
            this.btnOK.Focus();
        }

        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode) {
            CHart chart = new CHart();
            CControls controls = new CControls();
            CGeneral general = new CGeneral();
            string str6;
            string str3;
            // Replies may arrive on another thread, so the call is re-posted to the UI thread; if
            // the form is already disposed, the reply is dropped.
            if (this.InvokeRequired) {
                try {
                    this.Invoke(new CHart.dgtSendToRecv(this.ReceiveData), new object[] { ubytSortNo, ubytCmdNo, ubytResCode });
                } catch (ObjectDisposedException) {
                }
                return;
            }
            switch (ubytSortNo) {
                // Sort number 0 leaves the switch and reaches the error path at the end: queued
                // commands are removed, controls re-enabled and the response code shown.
                case 0:
                    break;

                case 1:
                    // Locale 0 orders the date as slots 1853/1854/1855; any other locale gives
                    // 1854/1855/1853. Each part uses its own display format.
                    if (CDrareVex.gubytLocale == 0) {
                        str6 = string.Format(general.GetDispFormat(1853), CDrareVex.gobjParam[1853]) + "/" + string.Format(general.GetDispFormat(1854), CDrareVex.gobjParam[1854]) + "/" + string.Format(general.GetDispFormat(1855), CDrareVex.gobjParam[1855]);
                    } else {
                        str6 = string.Format(general.GetDispFormat(1854), CDrareVex.gobjParam[1854]) + "/" + string.Format(general.GetDispFormat(1855), CDrareVex.gobjParam[1855]) + "/" + string.Format(general.GetDispFormat(1853), CDrareVex.gobjParam[1853]);
                    }
                    str3 = string.Format(general.GetDispFormat(1856), CDrareVex.gobjParam[1856]) + ":" + string.Format(general.GetDispFormat(1857), CDrareVex.gobjParam[1857]);
                    this.astrWriteFileTime[(int) this.uintLogNum] = str6 + "," + str3;
                    this.astrWriteFileTemp[(int) this.uintLogNum] = string.Format(general.GetDispFormat(1858), CDrareVex.gobjParam[1858]) + "," + string.Format(general.GetDispFormat(1859), CDrareVex.gobjParam[1859]);
                    // Joining date, time, max and min with commas and splitting again yields four
                    // cells for the four columns.
                    this.listView1.Items.Add(new ListViewItem((str6 + "," + str3 + "," + this.astrWriteFileTemp[(int) this.uintLogNum]).Split(',')));
                    this.listView1.EnsureVisible((int) this.uintLogNum);
                    this.uintLogNum++;
                    // Example: after the 256th row uintLogNum is 256, equal to the buffer length,
                    // so no further request is sent even if slot 1852 is non-zero.
                    if (base.Visible && !this.blnCommEnd && Convert.ToByte(CDrareVex.gobjParam[1852]) != 0 && this.uintLogNum < this.astrWriteFileTime.Length) {
                        CDrareVex.gobjParam[1851] = (byte) 1;
                        this.SetSendCommand(1, 1);
                    } else {
                        this.blnCommEnd = false;
                        this.EndLoading();
                    }
                    return;

                case 2:
                    //再開後は読み直す
                    this.StartLoading();
                    return;

                default:
                    return;
            }
            chart.RemoveCmdQue(this.uintFormID);
            this.EndLoading();
            this.btnCancel.Focus();
            controls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
        }

        private void FormKeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                this.CloseForm(sender, e);
            }
        }

        /// <summary>
        /// Shows the form, disables its menu entry and begins loading; CloseForm undoes the first
        /// two.
        /// </summary>
        public void StartProcess() {
            base.Visible = true;
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
            this.StartLoading();
        }

        /// <summary>
        /// Hides rather than disposes, so the same instance and its buffers are reused on the next
        /// StartProcess.
        /// </summary>
        public void CloseForm(object sender, EventArgs e) {
            CHart chart = new CHart();
            base.Visible = false;
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
            chart.RemoveCmdQue(this.uintFormID);
        }
    }
}
