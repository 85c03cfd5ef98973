/*
 * Reads a device's change log one entry per command and shows each entry as a row of date, time,
 * parameter, previous value and current value, which can then be saved as CSV. StartProcess or the
 * Reload Log button clears the list and sends a command through SetSendCommand. ReceiveData
 * handles each reply on the UI thread, reads the entry from CDrareVex.gobjParam, formats it and
 * sends the next command while slot 7602 stays nonzero. Each row is kept both in the ListView and
 * in four string arrays indexed by uintLogNum, and SaveEventLog reads those arrays. Stop Loading
 * ends the loop after the next reply, and Close hides the form and clears its command queue.
 */
namespace DrareVex {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The form is shown and hidden rather than closed and recreated. StartProcess resets all
    /// per-run state, and CloseForm only sets Visible to false and clears the command queue.
    /// </summary>
    public class frmMainteXmtrEventLog : Form {
        private Button btnSave;
        private Button btnOK;
        private Button btnCancel;
        private ListView listView1;
        private ColumnHeader ClmDate;
        private ColumnHeader ClmName;
        private ColumnHeader ClmBefore;
        private ColumnHeader ClmAfter;
        private ColumnHeader ClmTime;
        private Button btnStopLoad;
        /// <summary>
        /// Stays null here because InitializeComponent adds nothing to it. Dispose checks for null
        /// before using it.
        /// </summary>
        private Container components = null;
        /// <summary>
        /// Identifies this form's commands to CHart.SendCommand and RemoveCmdQue, and its menu
        /// entry to EnableMenuBar. InitFormSetting sets it once, before any of those calls can run.
        /// </summary>
        private ushort uintFormID;
        /// <summary>
        /// Row index of the entry being received. It is reset to 0 at the start of each run and
        /// incremented just before the next command is sent. Row n of the ListView and element n of
        /// each astrWriteFile array therefore describe the same entry.
        /// </summary>
        private uint uintLogNum;
        /// <summary>
        /// These four arrays hold the CSV text of each row. Element n is written when row n is
        /// added to the list, and SaveEventLog reads elements 0 to Items.Count - 1.
        /// astrWriteFileTime holds date and time joined by a comma, so one element fills two CSV
        /// columns.
        /// </summary>
        private string[] astrWriteFileTime;
        private string[] astrWriteFileName;
        private string[] astrWriteFileBefore;
        private string[] astrWriteFileAfter;
        /// <summary>
        /// Display names indexed by the log code read from gobjParam[7609]. InitFormSetting fills
        /// indexes 0 to 0xac.
        /// </summary>
        private string[] astrLogCodeName;
        /// <summary>
        /// Set true when a run starts. The first reply of the run clears it together with
        /// blnCommEnd, so a stop flag set before that reply does not end the new run after a single
        /// row.
        /// </summary>
        private bool blnFirstDisp;
        /// <summary>
        /// Set by StopLoading and checked after each row is added. When it is true, the loop ends
        /// and the UI is restored instead of another command being sent.
        /// </summary>
        private bool blnCommEnd;
        private bool blnSortChange;

        /// <summary>
        /// If InitializeComponent or InitFormSetting throws, the finally block disposes the
        /// half-built form before the exception leaves the constructor. The blnInitialized flag is
        /// what tells the finally block whether construction finished.
        /// </summary>
        public frmMainteXmtrEventLog() {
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

        /// <summary>
        /// Builds the fixed dialog layout. The columns are added in the order Date, Time,
        /// Parameter, Previous Value, Current Value, and ReceiveData fills the five-cell items
        /// array in that same order. AcceptButton makes Enter trigger Reload Log, which still asks
        /// for confirmation first. KeyPreview lets FormKeyDown see Escape before the focused
        /// control does. ControlBox is off, so the Close button and Escape are the only ways to
        /// close, and both go through CloseForm.
        /// </summary>
        private void InitializeComponent() {
            this.btnSave = new Button();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.listView1 = new ListView();
            this.ClmDate = new ColumnHeader();
            this.ClmTime = new ColumnHeader();
            this.ClmName = new ColumnHeader();
            this.ClmBefore = new ColumnHeader();
            this.ClmAfter = new ColumnHeader();
            this.btnStopLoad = new Button();
            var columnHeaders = new ColumnHeader[] { this.ClmDate, this.ClmTime, this.ClmName, this.ClmBefore, this.ClmAfter };
            base.SuspendLayout();
            this.btnSave.Location = new Point(0x10, 440);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(70, 0x20);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.SaveEventLog);
            this.btnOK.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnOK.Location = new Point(0x270, 440);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x68, 0x20);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Reload Log";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.SetWriteStart);
            this.btnCancel.ImeMode = ImeMode.NoControl;
            this.btnCancel.Location = new Point(0x2e0, 440);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 0x20);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.CloseForm);
            this.listView1.Columns.AddRange(columnHeaders);
            this.listView1.GridLines = true;
            this.listView1.Location = new Point(0x10, 0x18);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(0x318, 0x190);
            this.listView1.TabIndex = 4;
            this.listView1.TabStop = false;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.listView1.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.SelectCancel);
            this.ClmDate.Text = "Date";
            this.ClmDate.Width = 0x4d;
            this.ClmTime.Text = "Time";
            this.ClmTime.Width = 0x4a;
            this.ClmName.Text = "Parameter";
            this.ClmName.Width = 0x121;
            this.ClmBefore.Text = "Previous Value";
            this.ClmBefore.Width = 150;
            this.ClmAfter.Text = "Current Value";
            this.ClmAfter.Width = 150;
            this.btnStopLoad.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnStopLoad.Location = new Point(0x1f0, 440);
            this.btnStopLoad.Name = "btnStopLoad";
            this.btnStopLoad.Size = new Size(120, 0x20);
            this.btnStopLoad.TabIndex = 4;
            this.btnStopLoad.Text = "Stop Loading";
            this.btnStopLoad.UseVisualStyleBackColor = true;
            this.btnStopLoad.Click += new EventHandler(this.StopLoading);
            base.AcceptButton = this.btnOK;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x333, 480);
            base.ControlBox = false;
            base.Controls.Add(this.btnStopLoad);
            base.Controls.Add(this.listView1);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            this.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmMainteXmtrEventLog";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "User Change Log";
            base.KeyDown += new KeyEventHandler(this.FormKeyDown);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Allocates the row buffers and the code-name table and sets the form id. It must run
        /// before any command is sent, because ReceiveData writes into these arrays and
        /// SetSendCommand passes uintFormID.
        /// </summary>
        private void InitFormSetting() {
            CControls controls = new CControls();
            // Each row array has 256 slots, one per received log entry, indexed by uintLogNum.
            this.astrWriteFileTime = new string[0x100];
            this.astrWriteFileName = new string[0x100];
            this.astrWriteFileBefore = new string[0x100];
            this.astrWriteFileAfter = new string[0x100];
            // The name table has 180 slots, of which indexes 0 to 0xac are filled below. The index
            // is the raw value of gobjParam[7609].
            this.astrLogCodeName = new string[180];
            this.uintFormID = 0x50;
            controls.SetFont(this);
            // Index 0 gets an empty name. ReceiveData never looks a name up for code 0, because a
            // zero code ends the loop before the lookup.
            this.astrLogCodeName[0] = "";
            this.astrLogCodeName[1] = "HART Polling Address";
            this.astrLogCodeName[2] = "Loop Current Mode";
            this.astrLogCodeName[3] = "Message";
            this.astrLogCodeName[4] = "Tag";
            this.astrLogCodeName[5] = "Sensor Descriptor";
            this.astrLogCodeName[6] = "DD";
            this.astrLogCodeName[7] = "MM";
            this.astrLogCodeName[8] = "YY";
            this.astrLogCodeName[9] = "Assembly Number";
            this.astrLogCodeName[10] = "Tag Long Text";
            this.astrLogCodeName[11] = "Analog 1 Upper Range Value";
            this.astrLogCodeName[12] = "Analog 1 Lower Range Value";
            this.astrLogCodeName[13] = "Sensor Serial Number";
            this.astrLogCodeName[14] = "Analog 1 Assignment";
            this.astrLogCodeName[15] = "Analog 2 Assignment";
            this.astrLogCodeName[0x10] = "Pulse 1 Assignment";
            this.astrLogCodeName[0x11] = "Pulse 2 Assignment";
            this.astrLogCodeName[0x12] = "Mass Flow Rate Unit";
            this.astrLogCodeName[0x13] = "Volume Flow Rate Unit";
            this.astrLogCodeName[0x14] = "Density Unit";
            this.astrLogCodeName[0x15] = "Temperature Unit";
            this.astrLogCodeName[0x16] = "Flow Rate Damping";
            this.astrLogCodeName[0x17] = "Density Damping";
            this.astrLogCodeName[0x18] = "Temperature Damping";
            this.astrLogCodeName[0x19] = "HART Preamble Number";
            this.astrLogCodeName[0x1a] = "Analog 1 Additional Damping";
            this.astrLogCodeName[0x1b] = "Analog 2 Additional Damping";
            this.astrLogCodeName[0x1c] = "Analog 2 Upper Range Value";
            this.astrLogCodeName[0x1d] = "Analog 2 Lower Range Value";
            this.astrLogCodeName[30] = "Analog 1 4mA Adjustment Value";
            this.astrLogCodeName[0x1f] = "Analog 2 4mA Adjustment Value";
            this.astrLogCodeName[0x20] = "Analog 1 20mA Adjustment Value";
            this.astrLogCodeName[0x21] = "Analog 2 20mA Adjustment Value";
            this.astrLogCodeName[0x22] = "Device ID";
            this.astrLogCodeName[0x23] = "Hardware Revision";
            this.astrLogCodeName[0x24] = "Flange Material";
            this.astrLogCodeName[0x25] = "Sensor Model";
            this.astrLogCodeName[0x26] = "Sensor Material";
            this.astrLogCodeName[0x27] = "Flow Direction";
            this.astrLogCodeName[40] = "Pulse 1 Frequency Factor";
            this.astrLogCodeName[0x29] = "Pulse 1 Rate Factor";
            this.astrLogCodeName[0x2a] = "Pulse 2 Frequency Factor";
            this.astrLogCodeName[0x2b] = "Pulse 2 Rate Factor";
            this.astrLogCodeName[0x2c] = "Flow Rate Cutoff";
            this.astrLogCodeName[0x2d] = "Mass Flow Rate Upper Limit";
            this.astrLogCodeName[0x2e] = "Mass Flow Rate Lower Limit";
            this.astrLogCodeName[0x2f] = "Volume Flow Rate Upper Limit";
            this.astrLogCodeName[0x30] = "Volume Flow Rate Lower Limit";
            this.astrLogCodeName[0x31] = "Density Upper Limit";
            this.astrLogCodeName[50] = "Density Lower Limit";
            this.astrLogCodeName[0x33] = "Temperature Upper Limit";
            this.astrLogCodeName[0x34] = "Temperature Lower Limit";
            this.astrLogCodeName[0x35] = "Volume Flow Rate Meter Factor";
            this.astrLogCodeName[0x36] = "Counter/Totalizer 1 Control";
            this.astrLogCodeName[0x37] = "Counter/Totalizer 2 Control";
            this.astrLogCodeName[0x38] = "Measurement Mode";
            this.astrLogCodeName[0x39] = "SK20";
            this.astrLogCodeName[0x3a] = "SKt";
            this.astrLogCodeName[0x3b] = "Cal Temp";
            this.astrLogCodeName[60] = "Cal Temp (Outer)";
            this.astrLogCodeName[0x3d] = "Cal Freq";
            this.astrLogCodeName[0x3e] = "Sensor Type";
            this.astrLogCodeName[0x3f] = "Nominal Size";
            this.astrLogCodeName[0x40] = "Slug Flow High Limit";
            this.astrLogCodeName[0x41] = "Slug Flow Low Limit ";
            this.astrLogCodeName[0x42] = "SKdt";
            this.astrLogCodeName[0x43] = "SKfa";
            this.astrLogCodeName[0x44] = "SKfb";
            this.astrLogCodeName[0x45] = "FKt";
            this.astrLogCodeName[0x46] = "FKdt";
            this.astrLogCodeName[0x47] = "Alarm - Output Overrange";
            this.astrLogCodeName[0x48] = "Error - Sensor";
            this.astrLogCodeName[0x49] = "Error - Transmitter";
            this.astrLogCodeName[0x4a] = "Alarm - Parameter";
            this.astrLogCodeName[0x4b] = "Error - Calibration";
            this.astrLogCodeName[0x4c] = "Alarm - Slug Flow";
            this.astrLogCodeName[0x4d] = "Alarm - Transmitter";
            this.astrLogCodeName[0x4e] = "Status - Manual output";
            this.astrLogCodeName[0x4f] = "Status - Calibration in Progress";
            this.astrLogCodeName[80] = "Error Status Analog";
            this.astrLogCodeName[0x51] = "Error Status Pulse";
            this.astrLogCodeName[0x52] = "Pulse 1 Pulses per Unit";
            this.astrLogCodeName[0x53] = "Pulse 1 Pulses per Unit Value";
            this.astrLogCodeName[0x54] = "Pulse 2 Pulses per Unit";
            this.astrLogCodeName[0x55] = "Pulse 2 Pulses per Unit Value";
            this.astrLogCodeName[0x56] = "High/Low Alarm Type";
            this.astrLogCodeName[0x57] = "High Alarm Setpoint";
            this.astrLogCodeName[0x58] = "Low Alarm Setpoint";
            this.astrLogCodeName[0x59] = "High/Low Alarm Deadband";
            this.astrLogCodeName[90] = "Pulse Operation Mode";
            this.astrLogCodeName[0x5b] = "Status Input Mode";
            this.astrLogCodeName[0x5c] = "Status Output Mode";
            this.astrLogCodeName[0x5d] = "Status Input Function";
            this.astrLogCodeName[0x5e] = "Status Output Function";
            this.astrLogCodeName[0x5f] = "High/Low Alarm Assignment";
            this.astrLogCodeName[0x60] = "Slug Flow Duration";
            this.astrLogCodeName[0x61] = "Density Source";
            this.astrLogCodeName[0x62] = "Density Override Value";
            this.astrLogCodeName[0x63] = "Slave Address MODBUS";
            this.astrLogCodeName[100] = "SKM";
            this.astrLogCodeName[0x65] = "Sensor Zero Value";
            this.astrLogCodeName[0x66] = "Analog 1 Low Cutoff";
            this.astrLogCodeName[0x67] = "Analog 2 Low Cutoff";
            this.astrLogCodeName[0x68] = "Pulse 1 Low Cutoff";
            this.astrLogCodeName[0x69] = "Pulse 2 Low Cutoff";
            this.astrLogCodeName[0x6a] = "Drive Gain Threshold";
            this.astrLogCodeName[0x6b] = "Manual Density Compensation";
            this.astrLogCodeName[0x6c] = "Fluid Base Temperature";
            this.astrLogCodeName[0x6d] = "Fluid Expansion Coefficient";
            this.astrLogCodeName[110] = "Cal Dens High";
            this.astrLogCodeName[0x6f] = "Dens High Temp Inner";
            this.astrLogCodeName[0x70] = "Dens High Temp Outer";
            this.astrLogCodeName[0x71] = "Dens High Freq";
            this.astrLogCodeName[0x72] = "A";
            this.astrLogCodeName[0x73] = "B";
            this.astrLogCodeName[0x74] = "C";
            this.astrLogCodeName[0x75] = "K";
            this.astrLogCodeName[0x76] = "Fw20kd";
            this.astrLogCodeName[0x77] = "Fa20kd";
            this.astrLogCodeName[0x78] = "Freq Coeff Beta";
            this.astrLogCodeName[0x79] = "SKg3";
            this.astrLogCodeName[0x7a] = "SKg4";
            this.astrLogCodeName[0x7b] = "Resistivity Revise";
            this.astrLogCodeName[0x7c] = "Adjust Frequency";
            this.astrLogCodeName[0x7d] = "SKd1";
            this.astrLogCodeName[0x7e] = "SKd2";
            this.astrLogCodeName[0x7f] = "Calibration 0 L";
            this.astrLogCodeName[0x80] = "Calibration 0 H";
            this.astrLogCodeName[0x81] = "Calibration 1 L";
            this.astrLogCodeName[130] = "Calibration 1 H";
            this.astrLogCodeName[0x83] = "Calibration 2 L";
            this.astrLogCodeName[0x84] = "Calibration 2 H";
            this.astrLogCodeName[0x85] = "ADC Interface Index";
            this.astrLogCodeName[0x86] = "Phase D Shift Num";
            this.astrLogCodeName[0x87] = "Bandpass Filter";
            this.astrLogCodeName[0x88] = "SKg1";
            this.astrLogCodeName[0x89] = "SKg2";
            this.astrLogCodeName[0x8a] = "Drive Resistance";
            this.astrLogCodeName[0x8b] = "Factory Mode";
            this.astrLogCodeName[140] = "Disable Meter Configuration via LCD Sensors";
            this.astrLogCodeName[0x8d] = "Analog 1 Mode";
            this.astrLogCodeName[0x8e] = "Analog 2 Mode";
            this.astrLogCodeName[0x8f] = "Pulse 1 Mode";
            this.astrLogCodeName[0x90] = "Double Pulse Mode";
            this.astrLogCodeName[0x91] = "LCD Password Set";
            this.astrLogCodeName[0x92] = "LCD Password User";
            this.astrLogCodeName[0x93] = "LCD Password Master";
            this.astrLogCodeName[0x94] = "Scroll Sequence Mass Flow Rate";
            this.astrLogCodeName[0x95] = "Scroll Sequence Volume Flow Rate";
            this.astrLogCodeName[150] = "Scroll Sequence Density";
            this.astrLogCodeName[0x97] = "Scroll Sequence Temperature";
            this.astrLogCodeName[0x98] = "Scroll Sequence Counter 1";
            this.astrLogCodeName[0x99] = "Scroll Sequence Counter 2";
            this.astrLogCodeName[0x9a] = "Scroll Sequence Totalizer 1";
            this.astrLogCodeName[0x9b] = "Scroll Sequence Totalizer 2";
            this.astrLogCodeName[0x9c] = "Scroll Sequence Analog Output 1";
            this.astrLogCodeName[0x9d] = "Scroll Sequence Analog Output 2";
            this.astrLogCodeName[0x9e] = "LCD Refresh Rate";
            this.astrLogCodeName[0x9f] = "LCD Character Size";
            this.astrLogCodeName[160] = "Mass Flow Rate Decimal Position";
            this.astrLogCodeName[0xa1] = "Volume Flow Rate Decimal Position";
            this.astrLogCodeName[0xa2] = "Density Decimal Position";
            this.astrLogCodeName[0xa3] = "Totalizer 1 Decimal Position";
            this.astrLogCodeName[0xa4] = "Totalizer 2 Decimal Position";
            this.astrLogCodeName[0xa5] = "Backlight Timeout";
            this.astrLogCodeName[0xa6] = "LCD Telop Info";
            this.astrLogCodeName[0xa7] = "LCD Contrast";
            this.astrLogCodeName[0xa8] = "Sensor Sensitivity Set";
            this.astrLogCodeName[0xa9] = "Left Sensor Sensitivity";
            this.astrLogCodeName[170] = "Right Sensor Sensitivity";
            this.astrLogCodeName[0xab] = "Prevent False Detection";
            this.astrLogCodeName[0xac] = "EEPROM data";
        }

        /// <summary>
        /// Builds the whole CSV text in memory and passes it to CFileIO.SaveDataFile, together with
        /// the default name "ChangeLog" and a *.csv filter. With an empty list, the file holds only
        /// the header line.
        /// </summary>
        private void SaveEventLog(object sender, EventArgs e) {
            string str2;
            string text;
            CFileIO cio = new CFileIO();
            text = "ChangeLog";
            str2 = "Log File (*.csv)|*.csv";
            // The header has five columns. Date and Time are separate columns because each
            // astrWriteFileTime element already contains a comma between its two parts.
            string str3 = ((((((((("Date" + ",") + "Time") + ",") + "Parameter") + ",") + "Previous Value") + ",") + "Current Value") + "\r\n");
            // The number of rows comes from the ListView, not from uintLogNum. This works because
            // each ListView row i was added together with array element i.
            for (uint i = 0; i < this.listView1.Items.Count; i++) {
                // One CRLF-terminated row per entry. For example, time "a,b", name "Tag", before
                // "X" and after "Y" become the row a,b,Tag,X,Y.
                str3 = ((((((((str3 + this.astrWriteFileTime[i] + ",") + this.astrWriteFileName[i]) + ",") + this.astrWriteFileBefore[i]) + ",") + this.astrWriteFileAfter[i]) + "\r\n"));
            }
            cio.SaveDataFile(text, str2, str3);
        }

        /// <summary>
        /// Clears any selection as soon as it happens, so rows can never appear highlighted.
        /// Setting Selected to false raises this event again with IsSelected false, and the guard
        /// ignores that second call.
        /// </summary>
        private void SelectCancel(object sender, ListViewItemSelectionChangedEventArgs e) {
            if (e.IsSelected) {
                e.Item.Selected = false;
            }
        }

        /// <summary>
        /// Only sets a flag. The reply to the command already sent still arrives and adds its row,
        /// and ReceiveData then stops instead of requesting the next entry.
        /// </summary>
        public void StopLoading(object sender, EventArgs e) {
            this.blnCommEnd = true;
        }

        /// <summary>
        /// Reload Log restarts the read from the first entry after the user confirms. The steps
        /// mirror StartProcess except that the form is already visible. Nothing changes if the user
        /// declines.
        /// </summary>
        private void SetWriteStart(object sender, EventArgs e) {
            CControls controls = new CControls();
            if (controls.ShowMsgBoxConfirmOK(0x406, this.Text)) {
                this.blnFirstDisp = true;
                // Writes 0 to this slot before the first command of a run. ReceiveData writes 1
                // there before each later command, so the two values separate the first request of
                // a run from the ones after it.
                CDrareVex.gobjParam[7601] = (byte) 0;
                this.listView1.Items.Clear();
                this.uintLogNum = 0;
                base.Cursor = Cursors.WaitCursor;
                // Disables every control on the form and then turns Stop Loading back on. During a
                // run, the user can therefore only stop the run.
                controls.EnableControls(this, false);
                this.btnStopLoad.Enabled = true;
                // Sends one command with sort number 1. From here, the run is driven entirely by
                // ReceiveData callbacks.
                this.SetSendCommand(1, 1);
            }
        }

        /// <summary>
        /// Queues ubytSendNum commands with sort numbers counting up from ubyt1stSortNo. Each has
        /// eight zero data bytes, and ReceiveData is the reply callback. Only sort number 1 selects
        /// command 0xb0, and any later sort number reuses the previous command number. Every caller
        /// shown passes (1, 1), which queues exactly one 0xb0 command with sort number 1.
        /// </summary>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum) {
            byte ubytCmdNo = 0;
            byte num2 = ubyt1stSortNo;
            byte index = 0;
            CHart chart = new CHart();
            CHart.dgtSendToRecv drecv = new CHart.dgtSendToRecv(this.ReceiveData);
            var ubytSendData = new byte[8];
            // The counters are bytes, so a run of more than 255 commands, or sort numbers past
            // 255, would wrap around.
            while (index < ubytSendNum) {
                if (num2 == 1) {
                    ubytCmdNo = 0xb0;
                }
                // The sort number is passed along and comes back as ubytSortNo in ReceiveData,
                // where it chooses how the reply is handled.
                chart.SendCommand(this.uintFormID, ubytCmdNo, ubytSendData, drecv, num2);
                index = (byte) (index + 1);
                num2 = (byte) (num2 + 1);
            }
        }

        /// <summary>
        /// Reply callback for each queued command. With sort number 1, it turns the log entry held
        /// in CDrareVex.gobjParam into one list row and decides whether to ask for the next entry.
        /// With sort number 0, it clears the queue and shows the response-code message. Any other
        /// sort number is ignored.
        /// </summary>
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode) {
            CControls controls;
            string str3;
            string str4;
            CGeneral general;
            string[] items;
            object[] args;
            string str5;
            string str6;
            int num;
            string str9;
            CHart chart = null;
            controls = null;
            general = null;
            items = null;
            CHart.dgtSendToRecv drecv = null;
            str6 = null;
            str5 = null;
            str9 = null;
            str4 = null;
            str3 = null;
            chart = new CHart();
            controls = new CControls();
            general = new CGeneral();
            items = new string[5];
            // When called from a thread other than the UI thread, re-enters itself through Invoke
            // with the same three arguments and returns. All later work therefore touches the
            // controls only on the UI thread.
            if (this.InvokeRequired) {
                try {
                    drecv = new CHart.dgtSendToRecv(this.ReceiveData);
                    args = new object[] { ubytSortNo, ubytCmdNo, ubytResCode };
                    this.Invoke(drecv, args);
                    return;
                } catch (ObjectDisposedException) {
                    return;
                }
            }
            switch (ubytSortNo) {
                // Sort number 0 breaks out of the switch to the shared tail, which clears this
                // form's command queue, restores the UI and reports ubytCmdNo and ubytResCode.
                case 0:
                    break;

                case 1:
                    // The first reply of a run clears the first-display flag and any pending stop
                    // flag. A Stop Loading press during this wait is therefore ignored.
                    if (this.blnFirstDisp) {
                        this.blnFirstDisp = false;
                        this.blnCommEnd = false;
                    }
                    // A log code of 0 means no entry. The else branch then restores the UI without
                    // adding a row or sending another command.
                    if (Convert.ToByte(CDrareVex.gobjParam[7609]) != 0) {
                        // The three date slots are joined in an order that depends on gubytLocale.
                        // Locale 0 uses 7603/7604/7605, and any other value uses 7604/7605/7603.
                        // The time is always 7606:7607:7608. GetDispFormat supplies the format for
                        // each slot.
                        if (CDrareVex.gubytLocale == 0) {
                            str6 = string.Format(general.GetDispFormat(7603), CDrareVex.gobjParam[7603]) + "/" + string.Format(general.GetDispFormat(7604), CDrareVex.gobjParam[7604]) + "/" + string.Format(general.GetDispFormat(7605), CDrareVex.gobjParam[7605]);
                            str3 = string.Format(general.GetDispFormat(7606), CDrareVex.gobjParam[7606]) + ":" + string.Format(general.GetDispFormat(7607), CDrareVex.gobjParam[7607]) + ":" + string.Format(general.GetDispFormat(7608), CDrareVex.gobjParam[7608]);
                        } else {
                            str6 = string.Format(general.GetDispFormat(7604), CDrareVex.gobjParam[7604]) + "/" + string.Format(general.GetDispFormat(7605), CDrareVex.gobjParam[7605]) + "/" + string.Format(general.GetDispFormat(7603), CDrareVex.gobjParam[7603]);
                            str3 = string.Format(general.GetDispFormat(7606), CDrareVex.gobjParam[7606]) + ":" + string.Format(general.GetDispFormat(7607), CDrareVex.gobjParam[7607]) + ":" + string.Format(general.GetDispFormat(7608), CDrareVex.gobjParam[7608]);
                        }
                        // Date and time are stored with a comma between them, so the saved CSV
                        // gets separate Date and Time columns, while the list shows them in two
                        // cells.
                        this.astrWriteFileTime[(int) this.uintLogNum] = str6 + "," + str3;
                        // The code indexes astrLogCodeName directly. For example, code 4 gives
                        // "Tag" and code 0x93 gives "LCD Password Master".
                        str5 = this.astrLogCodeName[Convert.ToInt16(CDrareVex.gobjParam[7609])];
                        this.astrWriteFileName[(int) this.uintLogNum] = str5;
                        // The value format is chosen by code minus 2, so every case label below is
                        // the log code less two. For example, code 8 ("YY") gives num 6, which
                        // falls in the two-digit case.
                        num = Convert.ToInt16(CDrareVex.gobjParam[7609]) - 2;
                        switch (num) {
                            // Code 2 ("Loop Current Mode"). Both values are converted through
                            // CommonCodeToString with key "1040". Every CommonCodeToString case
                            // below works the same way with its own key, and before and after
                            // always use the same key.
                            case 0:
                                str4 = controls.CommonCodeToString("1040", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1040", CDrareVex.gobjParam[7611]);
                                break;

                            // Codes 6 to 8 (DD, MM, YY) are padded to two digits. For example, a
                            // value of 5 becomes "05".
                            case 4:
                            case 5:
                            case 6:
                                str4 = string.Format("{0:d2}", CDrareVex.gobjParam[7610]);
                                str9 = string.Format("{0:d2}", CDrareVex.gobjParam[7611]);
                                break;

                            // These cases use four decimal places. For example, code 0x1c ("Analog
                            // 2 Upper Range Value") gives num 0x1a, and 12.5 is shown as
                            // "12.5000".
                            case 9:
                            case 10:
                            case 0x1a:
                            case 0x1b:
                            case 0x27:
                            case 0x29:
                            case 0x2b:
                            case 0x2c:
                            case 0x2d:
                            case 0x2e:
                            case 0x60:
                            case 0x63:
                                str4 = string.Format("{0:f4}", CDrareVex.gobjParam[7610]);
                                str9 = string.Format("{0:f4}", CDrareVex.gobjParam[7611]);
                                break;

                            case 12:
                            case 13:
                                str4 = controls.CommonCodeToString("1PZ8", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1PZ8", CDrareVex.gobjParam[7611]);
                                break;

                            case 14:
                            case 15:
                                str4 = controls.CommonCodeToString("1T08", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1T08", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x10:
                                str4 = controls.CommonCodeToString("1001", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1001", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x11:
                                str4 = controls.CommonCodeToString("1005", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1005", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x12:
                                str4 = controls.CommonCodeToString("1004", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1004", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x13:
                                str4 = controls.CommonCodeToString("1002", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1002", CDrareVex.gobjParam[7611]);
                                break;

                            // Values formatted with "f2", "f1", "f3", "f5", "f6" and "f0" in the
                            // cases that follow are rounded to that many decimal places. For
                            // example, 3.14159 with "f2" becomes "3.14".
                            case 20:
                            case 0x26:
                            case 40:
                            case 0x39:
                            case 0x3a:
                            case 0x3d:
                            case 0x6a:
                            case 0x6d:
                            case 110:
                                str4 = string.Format("{0:f2}", CDrareVex.gobjParam[7610]);
                                str9 = string.Format("{0:f2}", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x15:
                            case 0x16:
                            case 0x18:
                            case 0x19:
                            case 0x31:
                            case 50:
                            case 100:
                            case 0x65:
                            case 0x66:
                            case 0x67:
                            case 0x7d:
                            case 0x7e:
                            case 0x7f:
                            case 0x80:
                            case 0x81:
                            case 130:
                                str4 = string.Format("{0:f1}", CDrareVex.gobjParam[7610]);
                                str9 = string.Format("{0:f1}", CDrareVex.gobjParam[7611]);
                                break;

                            // Code 0x22 ("Device ID") is zero-padded to eight digits. For example,
                            // 1234 becomes "00001234".
                            case 0x20:
                                str4 = string.Format("{0:d8}", CDrareVex.gobjParam[7610]);
                                str9 = string.Format("{0:d8}", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x22:
                                str4 = controls.CommonCodeToString("1009", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1009", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x24:
                                str4 = controls.CommonCodeToString("1010", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1010", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x25:
                                str4 = controls.CommonCodeToString("1014", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1014", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x2a:
                            case 0x3b:
                            case 0x3e:
                            case 0x3f:
                            case 0x6f:
                            case 0x74:
                            case 0x75:
                                str4 = string.Format("{0:f3}", CDrareVex.gobjParam[7610]);
                                str9 = string.Format("{0:f3}", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x2f:
                            case 0x30:
                            case 0x33:
                            case 0x37:
                            case 0x55:
                            case 0x56:
                            case 0x57:
                            case 0x6b:
                            case 0x6c:
                            case 0x70:
                            case 0x71:
                            case 0x72:
                            case 0x73:
                            case 0x79:
                            case 0x7a:
                                str4 = string.Format("{0:f5}", CDrareVex.gobjParam[7610]);
                                str9 = string.Format("{0:f5}", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x34:
                            case 0x35:
                                str4 = controls.CommonCodeToString("1015", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1015", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x36:
                            case 0x45:
                            case 70:
                            case 0x47:
                            case 0x48:
                            case 0x49:
                            case 0x4a:
                            case 0x4b:
                            case 0x4c:
                            case 0x4d:
                            case 0x69:
                            case 0x89:
                            case 0x8a:
                            case 0xa4:
                            case 0xa9:
                                str4 = controls.CommonCodeToString("1031", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1031", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x38:
                            case 0x40:
                            case 0x41:
                            case 0x42:
                            case 0x43:
                            case 0x44:
                            case 0x62:
                            case 0x76:
                            case 0x77:
                            case 120:
                            case 0x7b:
                            case 0x7c:
                            case 0x86:
                            case 0x87:
                                str4 = string.Format("{0:f6}", CDrareVex.gobjParam[7610]);
                                str9 = string.Format("{0:f6}", CDrareVex.gobjParam[7611]);
                                break;

                            case 60:
                                str4 = controls.CommonCodeToString("A021", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("A021", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x4e:
                                str4 = controls.CommonCodeToString("1017", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1017", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x4f:
                                str4 = controls.CommonCodeToString("1021", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1021", CDrareVex.gobjParam[7611]);
                                break;

                            case 80:
                            case 0x51:
                            case 0x52:
                            case 0x53:
                                str4 = string.Format("{0:f4}", CDrareVex.gobjParam[7610]);
                                str9 = string.Format("{0:f4}", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x54:
                                str4 = controls.CommonCodeToString("1029", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1029", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x58:
                                str4 = controls.CommonCodeToString("1061", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1061", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x59:
                                str4 = controls.CommonCodeToString("1024", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1024", CDrareVex.gobjParam[7611]);
                                break;

                            case 90:
                                str4 = controls.CommonCodeToString("1025", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1025", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x5b:
                                str4 = controls.CommonCodeToString("1022", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1022", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x5c:
                                str4 = controls.CommonCodeToString("1060", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1060", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x5d:
                                str4 = controls.CommonCodeToString("1034", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1034", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x5e:
                            case 0x68:
                                str4 = string.Format("{0:f0}", CDrareVex.gobjParam[7610]);
                                str9 = string.Format("{0:f0}", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x5f:
                                str4 = controls.CommonCodeToString("1062", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1062", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x8b:
                            case 140:
                            case 0x8d:
                                str4 = controls.CommonCodeToString("1050", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1050", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x8e:
                                str4 = controls.CommonCodeToString("1053", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("1053", CDrareVex.gobjParam[7611]);
                                break;

                            // Codes 0x92 and 0x93 ("LCD Password User" and "LCD Password Master")
                            // are never shown. Both columns get "****" in the list and in the
                            // saved CSV.
                            case 0x90:
                            case 0x91:
                                str4 = "****";
                                str9 = "****";
                                break;

                            case 0x9c:
                                str4 = controls.CommonCodeToString("B001", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("B001", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x9d:
                                str4 = controls.CommonCodeToString("B002", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("B002", CDrareVex.gobjParam[7611]);
                                break;

                            case 0x9e:
                            case 0x9f:
                            case 160:
                            case 0xa1:
                            case 0xa2:
                                str4 = controls.CommonCodeToString("B003", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("B003", CDrareVex.gobjParam[7611]);
                                break;

                            case 0xa3:
                                str4 = controls.CommonCodeToString("B004", CDrareVex.gobjParam[7610]);
                                str9 = controls.CommonCodeToString("B004", CDrareVex.gobjParam[7611]);
                                break;

                            // Codes without a case use Convert.ToString. For example, code 1
                            // ("HART Polling Address") gives num -1 and code 3 ("Message") gives
                            // num 1, and both land here.
                            default:
                                str4 = Convert.ToString(CDrareVex.gobjParam[7610]);
                                str9 = Convert.ToString(CDrareVex.gobjParam[7611]);
                                break;
                        }
                        // The previous and current values are stored at the same index as the time
                        // and name, which keeps the four arrays aligned with list row uintLogNum.
                        this.astrWriteFileBefore[(int) this.uintLogNum] = str4;
                        this.astrWriteFileAfter[(int) this.uintLogNum] = str9;
                        items[0] = str6;
                        items[1] = str3;
                        items[2] = str5;
                        items[3] = str4;
                        items[4] = str9;
                        // The cells are date, time, parameter, previous value and current value,
                        // in column order.
                        this.listView1.Items.Add(new ListViewItem(items));
                        // Scrolls to the row just added. Its index equals uintLogNum because rows
                        // are only added here, one per entry.
                        this.listView1.EnsureVisible((int) this.uintLogNum);
                        // A stop request takes effect only after the current entry's row is added.
                        // The flag is reset so that the next run starts clean.
                        if (this.blnCommEnd) {
                            this.blnCommEnd = false;
                            base.Cursor = Cursors.Default;
                            controls.EnableControls(this, true);
                            this.btnStopLoad.Enabled = false;
                            this.btnOK.Focus();
                            return;
                        }
                        // If the form was hidden by CloseForm during the run, no further command
                        // is sent and no controls are re-enabled. StartProcess resets them on the
                        // next show.
                        if (base.Visible) {
                            // A nonzero value in slot 7602 continues the loop. The row index
                            // advances, slot 7601 is set to 1, and another single command is
                            // queued, which produces another call to this method.
                            if (Convert.ToByte(CDrareVex.gobjParam[7602]) != 0) {
                                this.uintLogNum++;
                                CDrareVex.gobjParam[7601] = 1;
                                this.SetSendCommand(1, 1);
                            } else {
                                base.Cursor = Cursors.Default;
                                controls.EnableControls(this, true);
                                this.btnStopLoad.Enabled = false;
                                this.btnOK.Focus();
                            }
                        }
                    } else {
                        base.Cursor = Cursors.Default;
                        controls.EnableControls(this, true);
                        this.btnStopLoad.Enabled = false;
                        this.btnOK.Focus();
                    }
                    // Every sort-number-1 path returns here, so only sort number 0 reaches the
                    // error-report tail below.
                    return;

                default:
                    return;
            }
            // Drops any commands still queued for this form before the UI is restored and the
            // message is shown. Focus goes to Close rather than to Reload Log.
            chart.RemoveCmdQue(this.uintFormID);
            base.Cursor = Cursors.Default;
            controls.EnableControls(this, true);
            this.btnStopLoad.Enabled = false;
            this.btnCancel.Focus();
            controls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
        }

        /// <summary>
        /// Escape closes the form the same way as the Close button. KeyPreview makes this work
        /// whichever control has focus.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                this.CloseForm(sender, e);
            }
        }

        /// <summary>
        /// Entry point used to show the form. It resets the row counter, the flags and the list,
        /// shows the form, disables this form's menu entry, and starts the first read exactly as
        /// Reload Log does but without the confirmation.
        /// </summary>
        public void StartProcess() {
            CControls controls = new CControls();
            this.uintLogNum = 0;
            this.blnFirstDisp = true;
            this.blnCommEnd = false;
            this.blnSortChange = false;
            this.listView1.Items.Clear();
            base.Visible = true;
            // The menu entry is disabled while the form is visible, and CloseForm enables it
            // again.
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
            // As in SetWriteStart, slot 7601 is 0 for the first command of a run.
            CDrareVex.gobjParam[7601] = (byte) 0;
            base.Cursor = Cursors.WaitCursor;
            controls.EnableControls(this, false);
            this.btnStopLoad.Enabled = true;
            this.SetSendCommand(1, 1);
        }

        /// <summary>
        /// Hides the form instead of closing it, so the list and arrays keep their contents until
        /// the next run clears them. It also enables the menu entry again and removes any queued
        /// commands for this form, so no more replies start new reads.
        /// </summary>
        public void CloseForm(object sender, EventArgs e) {
            CHart chart = new CHart();
            base.Visible = false;
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
            chart.RemoveCmdQue(this.uintFormID);
        }

        /// <summary>
        /// Disposes the component container when it exists, and always calls the base Dispose, even
        /// if disposing the container throws.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    if (this.components != null) {
                        this.components.Dispose();
                    }
                } finally {
                    base.Dispose(disposing);
                }
            } else {
                base.Dispose(disposing);
            }
        }
    }
}
