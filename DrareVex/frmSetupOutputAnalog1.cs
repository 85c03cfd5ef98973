/*
 * A dialog for one analog output's range, low cutoff, damping and rate limits, which it reads from
 * and writes to a device through queued commands. StartProcess clears the fields, locks the
 * controls and queues the first command. Each reply comes back through ReceiveData, which fills
 * the display from the shared CDrareVex.gobjParam table, queues the next batch, and unlocks the
 * controls after the last reply. SetWriteParam checks and confirms the input, writes it into that
 * table, then queues a second batch whose replies refresh the fields. Replies are matched to steps
 * by a sort number, so the batches only work if their replies arrive in numeric order.
 */
namespace DrareVex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// The form is hidden rather than closed by CloseForm, so one instance is reused and
    /// StartProcess must reset every field and buffer each time it is shown.
    /// </summary>
    public class frmSetupOutputAnalog1 : Form
    {
        private Button btnOK;
        private Button btnCancel;
        private Label lblPVCutoffUnit;
        private TextBox txtPVDamp;
        private Label lblPVDampA;
        private Label lblPVDampUnit;
        private TextBox txtPVCutoff;
        private Label lblPVCutoffA;
        private Label lblPVAssign;
        private Label lblPVAssignA;
        private GroupBox grbPVRange;
        private Label lblPVLimitLowerUnit;
        private Label lblPVLimitUpperUnit;
        private Label lblPVLimitLower;
        private Label lblPVLimitLowerA;
        private Label lblPVLimitUpper;
        private Label lblPVLimitUpperA;
        private Label lblPVRangeLowerUnit;
        private TextBox txtPVRangeLower;
        private Label lblPVRangeLowerA;
        private Label lblPVRangeUpperUnit;
        private TextBox txtPVRangeUpper;
        private Label lblPVRangeUpperA;
        private Label lblPVLowCutoffValue;
        private Label lblPVLowCutoffValueUnit;
        private TextBox txtPVUpperRateLimit;
        private Label lblPVUpperRateLimitA;
        private Label lblPVUpperRateLimitUnit;
        private TextBox txtPVLowerRateLimit;
        private Label lblPVLowerRateLimitA;
        private Label lblPVLowerRateLimitUnit;
        private Label lblPVUpperRateLimitVoltUnit;
        private Label lblPVUpperRateLimitVolt;
        private Label lblPVLowerRateLimitVoltUnit;
        private Label lblPVLowerRateLimitVolt;
        /// <summary>
        /// Holds designer components; DisposeComponents disposes it only when it is not null.
        /// </summary>
        private Container components;
        /// <summary>
        /// Form ID, set to 20 in InitFormSetting, that tags every queued command so that
        /// RemoveCmdQue and EnableMenuBar act only on this form.
        /// </summary>
        private ushort uintFormID;
        /// <summary>
        /// Density read in reply step 3 and used in step 7 when the density parameter is not the
        /// source.
        /// </summary>
        private double dblDensBuf;
        /// <summary>
        /// Density after unit conversion, never less than 0.3, used as the divisor that turns
        /// mass-based limits into volume-based limits.
        /// </summary>
        private double dblDensBaseBuf;
        /// <summary>
        /// Mass value from reply step 6, multiplied by the mass-unit factor chosen in step 3.
        /// </summary>
        private double dblMassBaseBuf;
        /// <summary>
        /// List indexes from reply step 3 that pick entries in the CDrareVex conversion tables;
        /// they start at 0 after StartProcess.
        /// </summary>
        private short intMassUnitBuf;
        private short intVolUnitBuf;
        private short intDensUnitBuf;

        /// <summary>
        /// If InitializeComponent or InitFormSetting throws, flag stays false and the finally block
        /// disposes the half-built form before the exception leaves the constructor.
        /// </summary>
        public frmSetupOutputAnalog1()
        {
            bool flag = false;
            try
            {
                this.InitializeComponent();
                this.InitFormSetting();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Called from Dispose(true).
        /// </summary>
        private void DisposeComponents()
        {
            if (this.components != null)
            {
                IDisposable disposable = this.components;
                disposable.Dispose();
            }
        }

        /// <summary>
        /// Builds the layout and wires the handlers: OK to SetWriteParam, Close and Escape to
        /// CloseForm, each text box's Enter to SelectAllText, and its KeyPress to one of the key
        /// filters.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.lblPVCutoffUnit = new Label();
            this.txtPVDamp = new TextBox();
            this.lblPVDampA = new Label();
            this.lblPVDampUnit = new Label();
            this.txtPVCutoff = new TextBox();
            this.lblPVCutoffA = new Label();
            this.lblPVAssign = new Label();
            this.lblPVAssignA = new Label();
            this.grbPVRange = new GroupBox();
            this.lblPVLimitLowerUnit = new Label();
            this.lblPVLimitUpperUnit = new Label();
            this.lblPVLimitLower = new Label();
            this.lblPVLimitLowerA = new Label();
            this.lblPVLimitUpper = new Label();
            this.lblPVLimitUpperA = new Label();
            this.lblPVRangeLowerUnit = new Label();
            this.txtPVRangeLower = new TextBox();
            this.lblPVRangeLowerA = new Label();
            this.lblPVRangeUpperUnit = new Label();
            this.txtPVRangeUpper = new TextBox();
            this.lblPVRangeUpperA = new Label();
            this.lblPVLowCutoffValue = new Label();
            this.lblPVLowCutoffValueUnit = new Label();
            this.txtPVUpperRateLimit = new TextBox();
            this.lblPVUpperRateLimitA = new Label();
            this.lblPVUpperRateLimitUnit = new Label();
            this.txtPVLowerRateLimit = new TextBox();
            this.lblPVLowerRateLimitA = new Label();
            this.lblPVLowerRateLimitUnit = new Label();
            this.lblPVUpperRateLimitVoltUnit = new Label();
            this.lblPVUpperRateLimitVolt = new Label();
            this.lblPVLowerRateLimitVoltUnit = new Label();
            this.lblPVLowerRateLimitVolt = new Label();
            this.grbPVRange.SuspendLayout();
            base.SuspendLayout();
            this.btnOK.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnOK.Location = new Point(0x198, 0x1b0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x48, 0x18);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.SetWriteParam);
            this.btnCancel.ImeMode = ImeMode.NoControl;
            this.btnCancel.Location = new Point(0x1e8, 0x1b0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x48, 0x18);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.CloseForm);
            this.lblPVCutoffUnit.Font = new Font("ＭＳ ゴシック", 9f);
            this.lblPVCutoffUnit.ForeColor = SystemColors.ControlText;
            this.lblPVCutoffUnit.ImeMode = ImeMode.NoControl;
            this.lblPVCutoffUnit.Location = new Point(0x138, 0xd0);
            this.lblPVCutoffUnit.Name = "lblPVCutoffUnit";
            this.lblPVCutoffUnit.Size = new Size(0xf8, 0x18);
            this.lblPVCutoffUnit.TabIndex = 0x29;
            this.lblPVCutoffUnit.Text = "% of User Configured Range";
            this.lblPVCutoffUnit.TextAlign = ContentAlignment.MiddleLeft;
            this.txtPVDamp.Location = new Point(0xb8, 0x110);
            this.txtPVDamp.MaxLength = 0x10;
            this.txtPVDamp.Name = "txtPVDamp";
            this.txtPVDamp.Size = new Size(120, 0x13);
            this.txtPVDamp.TabIndex = 4;
            this.txtPVDamp.KeyPress += new KeyPressEventHandler(this.LimitKeyInput);
            this.txtPVDamp.Enter += new EventHandler(this.SelectAllText);
            this.lblPVDampA.Font = new Font("ＭＳ ゴシック", 9f);
            this.lblPVDampA.ImeMode = ImeMode.NoControl;
            this.lblPVDampA.Location = new Point(0x10, 0x10e);
            this.lblPVDampA.Name = "lblPVDampA";
            this.lblPVDampA.Size = new Size(0x98, 0x18);
            this.lblPVDampA.TabIndex = 40;
            this.lblPVDampA.Text = "Additional Damping";
            this.lblPVDampA.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPVDampUnit.Font = new Font("ＭＳ ゴシック", 9f);
            this.lblPVDampUnit.ForeColor = SystemColors.ControlText;
            this.lblPVDampUnit.ImeMode = ImeMode.NoControl;
            this.lblPVDampUnit.Location = new Point(0x138, 270);
            this.lblPVDampUnit.Name = "lblPVDampUnit";
            this.lblPVDampUnit.Size = new Size(0x80, 0x18);
            this.lblPVDampUnit.TabIndex = 0x27;
            this.lblPVDampUnit.Text = "sec";
            this.lblPVDampUnit.TextAlign = ContentAlignment.MiddleLeft;
            this.txtPVCutoff.Location = new Point(0xb8, 210);
            this.txtPVCutoff.MaxLength = 0x10;
            this.txtPVCutoff.Name = "txtPVCutoff";
            this.txtPVCutoff.ShortcutsEnabled = false;
            this.txtPVCutoff.Size = new Size(120, 0x13);
            this.txtPVCutoff.TabIndex = 3;
            this.txtPVCutoff.TextChanged += new EventHandler(this.TextChange);
            this.txtPVCutoff.KeyPress += new KeyPressEventHandler(this.LimitKeyInputEx);
            this.txtPVCutoff.Enter += new EventHandler(this.SelectAllText);
            this.lblPVCutoffA.Font = new Font("ＭＳ ゴシック", 9f);
            this.lblPVCutoffA.ImeMode = ImeMode.NoControl;
            this.lblPVCutoffA.Location = new Point(0x10, 0xd0);
            this.lblPVCutoffA.Name = "lblPVCutoffA";
            this.lblPVCutoffA.Size = new Size(0x90, 0x18);
            this.lblPVCutoffA.TabIndex = 0x26;
            this.lblPVCutoffA.Text = "Low Cutoff";
            this.lblPVCutoffA.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPVAssign.BorderStyle = BorderStyle.Fixed3D;
            this.lblPVAssign.Font = new Font("ＭＳ ゴシック", 9f);
            this.lblPVAssign.ForeColor = Color.Black;
            this.lblPVAssign.ImeMode = ImeMode.NoControl;
            this.lblPVAssign.Location = new Point(0xb8, 0x10);
            this.lblPVAssign.Name = "lblPVAssign";
            this.lblPVAssign.Size = new Size(0xe0, 0x18);
            this.lblPVAssign.TabIndex = 0x23;
            this.lblPVAssign.TextAlign = ContentAlignment.MiddleRight;
            this.lblPVAssignA.Font = new Font("ＭＳ ゴシック", 9f);
            this.lblPVAssignA.ImeMode = ImeMode.NoControl;
            this.lblPVAssignA.Location = new Point(0x10, 0x10);
            this.lblPVAssignA.Name = "lblPVAssignA";
            this.lblPVAssignA.Size = new Size(0x90, 0x18);
            this.lblPVAssignA.TabIndex = 0x22;
            this.lblPVAssignA.Text = "Assignment";
            this.lblPVAssignA.TextAlign = ContentAlignment.MiddleLeft;
            this.grbPVRange.Controls.Add(this.lblPVLimitLowerUnit);
            this.grbPVRange.Controls.Add(this.lblPVLimitUpperUnit);
            this.grbPVRange.Controls.Add(this.lblPVLimitLower);
            this.grbPVRange.Controls.Add(this.lblPVLimitLowerA);
            this.grbPVRange.Controls.Add(this.lblPVLimitUpper);
            this.grbPVRange.Controls.Add(this.lblPVLimitUpperA);
            this.grbPVRange.Controls.Add(this.lblPVRangeLowerUnit);
            this.grbPVRange.Controls.Add(this.txtPVRangeLower);
            this.grbPVRange.Controls.Add(this.lblPVRangeLowerA);
            this.grbPVRange.Controls.Add(this.lblPVRangeUpperUnit);
            this.grbPVRange.Controls.Add(this.txtPVRangeUpper);
            this.grbPVRange.Controls.Add(this.lblPVRangeUpperA);
            this.grbPVRange.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.grbPVRange.Location = new Point(8, 0x30);
            this.grbPVRange.Name = "grbPVRange";
            this.grbPVRange.Size = new Size(0x228, 0x98);
            this.grbPVRange.TabIndex = 0;
            this.grbPVRange.TabStop = false;
            this.grbPVRange.Text = "Range Values";
            this.lblPVLimitLowerUnit.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblPVLimitLowerUnit.ForeColor = Color.Blue;
            this.lblPVLimitLowerUnit.ImeMode = ImeMode.NoControl;
            this.lblPVLimitLowerUnit.Location = new Point(0x130, 120);
            this.lblPVLimitLowerUnit.Name = "lblPVLimitLowerUnit";
            this.lblPVLimitLowerUnit.Size = new Size(160, 0x18);
            this.lblPVLimitLowerUnit.TabIndex = 30;
            this.lblPVLimitLowerUnit.Text = "PVLimitLowerUnit";
            this.lblPVLimitLowerUnit.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPVLimitUpperUnit.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblPVLimitUpperUnit.ForeColor = Color.Blue;
            this.lblPVLimitUpperUnit.ImeMode = ImeMode.NoControl;
            this.lblPVLimitUpperUnit.Location = new Point(0x130, 0x38);
            this.lblPVLimitUpperUnit.Name = "lblPVLimitUpperUnit";
            this.lblPVLimitUpperUnit.Size = new Size(160, 0x18);
            this.lblPVLimitUpperUnit.TabIndex = 0x1d;
            this.lblPVLimitUpperUnit.Text = "PVLimitUpperUnit";
            this.lblPVLimitUpperUnit.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPVLimitLower.BorderStyle = BorderStyle.Fixed3D;
            this.lblPVLimitLower.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblPVLimitLower.ForeColor = Color.Black;
            this.lblPVLimitLower.ImeMode = ImeMode.NoControl;
            this.lblPVLimitLower.Location = new Point(0xb0, 120);
            this.lblPVLimitLower.Name = "lblPVLimitLower";
            this.lblPVLimitLower.Size = new Size(120, 0x18);
            this.lblPVLimitLower.TabIndex = 0x1c;
            this.lblPVLimitLower.TextAlign = ContentAlignment.MiddleRight;
            this.lblPVLimitLowerA.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblPVLimitLowerA.ImeMode = ImeMode.NoControl;
            this.lblPVLimitLowerA.Location = new Point(8, 120);
            this.lblPVLimitLowerA.Name = "lblPVLimitLowerA";
            this.lblPVLimitLowerA.Size = new Size(160, 0x18);
            this.lblPVLimitLowerA.TabIndex = 0x1b;
            this.lblPVLimitLowerA.Text = "Sensor Lower Limit";
            this.lblPVLimitLowerA.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPVLimitUpper.BorderStyle = BorderStyle.Fixed3D;
            this.lblPVLimitUpper.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblPVLimitUpper.ForeColor = Color.Black;
            this.lblPVLimitUpper.ImeMode = ImeMode.NoControl;
            this.lblPVLimitUpper.Location = new Point(0xb0, 0x38);
            this.lblPVLimitUpper.Name = "lblPVLimitUpper";
            this.lblPVLimitUpper.Size = new Size(120, 0x18);
            this.lblPVLimitUpper.TabIndex = 0x1a;
            this.lblPVLimitUpper.TextAlign = ContentAlignment.MiddleRight;
            this.lblPVLimitUpperA.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblPVLimitUpperA.ImeMode = ImeMode.NoControl;
            this.lblPVLimitUpperA.Location = new Point(8, 0x38);
            this.lblPVLimitUpperA.Name = "lblPVLimitUpperA";
            this.lblPVLimitUpperA.Size = new Size(160, 0x18);
            this.lblPVLimitUpperA.TabIndex = 0x19;
            this.lblPVLimitUpperA.Text = "Sensor Upper Limit";
            this.lblPVLimitUpperA.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPVRangeLowerUnit.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblPVRangeLowerUnit.ForeColor = Color.Blue;
            this.lblPVRangeLowerUnit.ImeMode = ImeMode.NoControl;
            this.lblPVRangeLowerUnit.Location = new Point(0x130, 0x58);
            this.lblPVRangeLowerUnit.Name = "lblPVRangeLowerUnit";
            this.lblPVRangeLowerUnit.Size = new Size(160, 0x18);
            this.lblPVRangeLowerUnit.TabIndex = 0x18;
            this.lblPVRangeLowerUnit.Text = "PVRangeLowerUnit";
            this.lblPVRangeLowerUnit.TextAlign = ContentAlignment.MiddleLeft;
            this.txtPVRangeLower.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.txtPVRangeLower.Location = new Point(0xb0, 90);
            this.txtPVRangeLower.MaxLength = 0x10;
            this.txtPVRangeLower.Name = "txtPVRangeLower";
            this.txtPVRangeLower.Size = new Size(120, 0x13);
            this.txtPVRangeLower.TabIndex = 2;
            this.txtPVRangeLower.KeyPress += new KeyPressEventHandler(this.LimitKeyInput);
            this.txtPVRangeLower.Enter += new EventHandler(this.SelectAllText);
            this.lblPVRangeLowerA.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblPVRangeLowerA.ImeMode = ImeMode.NoControl;
            this.lblPVRangeLowerA.Location = new Point(8, 0x58);
            this.lblPVRangeLowerA.Name = "lblPVRangeLowerA";
            this.lblPVRangeLowerA.Size = new Size(160, 0x18);
            this.lblPVRangeLowerA.TabIndex = 0x16;
            this.lblPVRangeLowerA.Text = "Lower Range";
            this.lblPVRangeLowerA.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPVRangeUpperUnit.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblPVRangeUpperUnit.ForeColor = Color.Blue;
            this.lblPVRangeUpperUnit.ImeMode = ImeMode.NoControl;
            this.lblPVRangeUpperUnit.Location = new Point(0x130, 0x18);
            this.lblPVRangeUpperUnit.Name = "lblPVRangeUpperUnit";
            this.lblPVRangeUpperUnit.Size = new Size(160, 0x18);
            this.lblPVRangeUpperUnit.TabIndex = 0x15;
            this.lblPVRangeUpperUnit.Text = "PVRangeUpperUnit";
            this.lblPVRangeUpperUnit.TextAlign = ContentAlignment.MiddleLeft;
            this.txtPVRangeUpper.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.txtPVRangeUpper.Location = new Point(0xb0, 0x1a);
            this.txtPVRangeUpper.MaxLength = 0x10;
            this.txtPVRangeUpper.Name = "txtPVRangeUpper";
            this.txtPVRangeUpper.ShortcutsEnabled = false;
            this.txtPVRangeUpper.Size = new Size(120, 0x13);
            this.txtPVRangeUpper.TabIndex = 1;
            this.txtPVRangeUpper.KeyPress += new KeyPressEventHandler(this.LimitKeyInputEx);
            this.txtPVRangeUpper.Enter += new EventHandler(this.SelectAllText);
            this.lblPVRangeUpperA.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblPVRangeUpperA.ImeMode = ImeMode.NoControl;
            this.lblPVRangeUpperA.Location = new Point(8, 0x18);
            this.lblPVRangeUpperA.Name = "lblPVRangeUpperA";
            this.lblPVRangeUpperA.Size = new Size(160, 0x18);
            this.lblPVRangeUpperA.TabIndex = 8;
            this.lblPVRangeUpperA.Text = "Upper Range";
            this.lblPVRangeUpperA.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPVLowCutoffValue.BorderStyle = BorderStyle.Fixed3D;
            this.lblPVLowCutoffValue.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblPVLowCutoffValue.ForeColor = Color.Black;
            this.lblPVLowCutoffValue.ImeMode = ImeMode.NoControl;
            this.lblPVLowCutoffValue.Location = new Point(0xb8, 240);
            this.lblPVLowCutoffValue.Name = "lblPVLowCutoffValue";
            this.lblPVLowCutoffValue.Size = new Size(120, 0x18);
            this.lblPVLowCutoffValue.TabIndex = 0x2a;
            this.lblPVLowCutoffValue.TextAlign = ContentAlignment.MiddleRight;
            this.lblPVLowCutoffValueUnit.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblPVLowCutoffValueUnit.ForeColor = Color.Blue;
            this.lblPVLowCutoffValueUnit.ImeMode = ImeMode.NoControl;
            this.lblPVLowCutoffValueUnit.Location = new Point(0x138, 240);
            this.lblPVLowCutoffValueUnit.Name = "lblPVLowCutoffValueUnit";
            this.lblPVLowCutoffValueUnit.Size = new Size(160, 0x18);
            this.lblPVLowCutoffValueUnit.TabIndex = 0x2b;
            this.lblPVLowCutoffValueUnit.Text = "PVRangeUpperUnit";
            this.lblPVLowCutoffValueUnit.TextAlign = ContentAlignment.MiddleLeft;
            this.txtPVUpperRateLimit.Location = new Point(0xb8, 0x132);
            this.txtPVUpperRateLimit.MaxLength = 0x10;
            this.txtPVUpperRateLimit.Name = "txtPVUpperRateLimit";
            this.txtPVUpperRateLimit.Size = new Size(120, 0x13);
            this.txtPVUpperRateLimit.TabIndex = 5;
            this.txtPVUpperRateLimit.TextChanged += new EventHandler(this.TextChangeHighLimit);
            this.txtPVUpperRateLimit.KeyPress += new KeyPressEventHandler(this.LimitKeyInput);
            this.txtPVUpperRateLimit.Enter += new EventHandler(this.SelectAllText);
            this.lblPVUpperRateLimitA.Font = new Font("ＭＳ ゴシック", 9f);
            this.lblPVUpperRateLimitA.ImeMode = ImeMode.NoControl;
            this.lblPVUpperRateLimitA.Location = new Point(0x10, 0x130);
            this.lblPVUpperRateLimitA.Name = "lblPVUpperRateLimitA";
            this.lblPVUpperRateLimitA.Size = new Size(0x98, 0x18);
            this.lblPVUpperRateLimitA.TabIndex = 0x2e;
            this.lblPVUpperRateLimitA.Text = "Upper Rate Limit";
            this.lblPVUpperRateLimitA.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPVUpperRateLimitUnit.Font = new Font("ＭＳ ゴシック", 9f);
            this.lblPVUpperRateLimitUnit.ForeColor = SystemColors.ControlText;
            this.lblPVUpperRateLimitUnit.ImeMode = ImeMode.NoControl;
            this.lblPVUpperRateLimitUnit.Location = new Point(0x138, 0x130);
            this.lblPVUpperRateLimitUnit.Name = "lblPVUpperRateLimitUnit";
            this.lblPVUpperRateLimitUnit.Size = new Size(0x80, 0x18);
            this.lblPVUpperRateLimitUnit.TabIndex = 0x2d;
            this.lblPVUpperRateLimitUnit.Text = "%";
            this.lblPVUpperRateLimitUnit.TextAlign = ContentAlignment.MiddleLeft;
            this.txtPVLowerRateLimit.Location = new Point(0xb8, 0x170);
            this.txtPVLowerRateLimit.MaxLength = 0x10;
            this.txtPVLowerRateLimit.Name = "txtPVLowerRateLimit";
            this.txtPVLowerRateLimit.Size = new Size(120, 0x13);
            this.txtPVLowerRateLimit.TabIndex = 6;
            this.txtPVLowerRateLimit.TextChanged += new EventHandler(this.TextChangeLowLimit);
            this.txtPVLowerRateLimit.KeyPress += new KeyPressEventHandler(this.LimitKeyInput);
            this.txtPVLowerRateLimit.Enter += new EventHandler(this.SelectAllText);
            this.lblPVLowerRateLimitA.Font = new Font("ＭＳ ゴシック", 9f);
            this.lblPVLowerRateLimitA.ImeMode = ImeMode.NoControl;
            this.lblPVLowerRateLimitA.Location = new Point(0x10, 0x16e);
            this.lblPVLowerRateLimitA.Name = "lblPVLowerRateLimitA";
            this.lblPVLowerRateLimitA.Size = new Size(0x98, 0x18);
            this.lblPVLowerRateLimitA.TabIndex = 0x31;
            this.lblPVLowerRateLimitA.Text = "Lower Rate Limit";
            this.lblPVLowerRateLimitA.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPVLowerRateLimitUnit.Font = new Font("ＭＳ ゴシック", 9f);
            this.lblPVLowerRateLimitUnit.ForeColor = SystemColors.ControlText;
            this.lblPVLowerRateLimitUnit.ImeMode = ImeMode.NoControl;
            this.lblPVLowerRateLimitUnit.Location = new Point(0x138, 0x16e);
            this.lblPVLowerRateLimitUnit.Name = "lblPVLowerRateLimitUnit";
            this.lblPVLowerRateLimitUnit.Size = new Size(0x80, 0x18);
            this.lblPVLowerRateLimitUnit.TabIndex = 0x30;
            this.lblPVLowerRateLimitUnit.Text = "%";
            this.lblPVLowerRateLimitUnit.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPVUpperRateLimitVoltUnit.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblPVUpperRateLimitVoltUnit.ForeColor = Color.Black;
            this.lblPVUpperRateLimitVoltUnit.ImeMode = ImeMode.NoControl;
            this.lblPVUpperRateLimitVoltUnit.Location = new Point(0x138, 0x150);
            this.lblPVUpperRateLimitVoltUnit.Name = "lblPVUpperRateLimitVoltUnit";
            this.lblPVUpperRateLimitVoltUnit.Size = new Size(160, 0x18);
            this.lblPVUpperRateLimitVoltUnit.TabIndex = 0x33;
            this.lblPVUpperRateLimitVoltUnit.Text = "mA";
            this.lblPVUpperRateLimitVoltUnit.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPVUpperRateLimitVolt.BorderStyle = BorderStyle.Fixed3D;
            this.lblPVUpperRateLimitVolt.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblPVUpperRateLimitVolt.ForeColor = Color.Black;
            this.lblPVUpperRateLimitVolt.ImeMode = ImeMode.NoControl;
            this.lblPVUpperRateLimitVolt.Location = new Point(0xb8, 0x150);
            this.lblPVUpperRateLimitVolt.Name = "lblPVUpperRateLimitVolt";
            this.lblPVUpperRateLimitVolt.Size = new Size(120, 0x18);
            this.lblPVUpperRateLimitVolt.TabIndex = 50;
            this.lblPVUpperRateLimitVolt.TextAlign = ContentAlignment.MiddleRight;
            this.lblPVLowerRateLimitVoltUnit.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblPVLowerRateLimitVoltUnit.ForeColor = Color.Black;
            this.lblPVLowerRateLimitVoltUnit.ImeMode = ImeMode.NoControl;
            this.lblPVLowerRateLimitVoltUnit.Location = new Point(0x138, 400);
            this.lblPVLowerRateLimitVoltUnit.Name = "lblPVLowerRateLimitVoltUnit";
            this.lblPVLowerRateLimitVoltUnit.Size = new Size(160, 0x18);
            this.lblPVLowerRateLimitVoltUnit.TabIndex = 0x35;
            this.lblPVLowerRateLimitVoltUnit.Text = "mA";
            this.lblPVLowerRateLimitVoltUnit.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPVLowerRateLimitVolt.BorderStyle = BorderStyle.Fixed3D;
            this.lblPVLowerRateLimitVolt.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblPVLowerRateLimitVolt.ForeColor = Color.Black;
            this.lblPVLowerRateLimitVolt.ImeMode = ImeMode.NoControl;
            this.lblPVLowerRateLimitVolt.Location = new Point(0xb8, 0x190);
            this.lblPVLowerRateLimitVolt.Name = "lblPVLowerRateLimitVolt";
            this.lblPVLowerRateLimitVolt.Size = new Size(120, 0x18);
            this.lblPVLowerRateLimitVolt.TabIndex = 0x34;
            this.lblPVLowerRateLimitVolt.TextAlign = ContentAlignment.MiddleRight;
            base.AcceptButton = this.btnOK;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x238, 0x1d0);
            base.ControlBox = false;
            base.Controls.Add(this.lblPVLowerRateLimitVoltUnit);
            base.Controls.Add(this.lblPVLowerRateLimitVolt);
            base.Controls.Add(this.lblPVUpperRateLimitVoltUnit);
            base.Controls.Add(this.lblPVUpperRateLimitVolt);
            base.Controls.Add(this.txtPVLowerRateLimit);
            base.Controls.Add(this.lblPVLowerRateLimitA);
            base.Controls.Add(this.lblPVLowerRateLimitUnit);
            base.Controls.Add(this.txtPVUpperRateLimit);
            base.Controls.Add(this.lblPVUpperRateLimitA);
            base.Controls.Add(this.lblPVUpperRateLimitUnit);
            base.Controls.Add(this.lblPVLowCutoffValueUnit);
            base.Controls.Add(this.lblPVLowCutoffValue);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.lblPVCutoffUnit);
            base.Controls.Add(this.txtPVDamp);
            base.Controls.Add(this.lblPVDampA);
            base.Controls.Add(this.lblPVDampUnit);
            base.Controls.Add(this.txtPVCutoff);
            base.Controls.Add(this.lblPVCutoffA);
            base.Controls.Add(this.lblPVAssign);
            base.Controls.Add(this.lblPVAssignA);
            base.Controls.Add(this.grbPVRange);
            base.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmSetupOutputAnalog1";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Analog Output 1";
            base.KeyDown += new KeyEventHandler(this.FormKeyDown);
            this.grbPVRange.ResumeLayout(false);
            this.grbPVRange.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Runs once from the constructor, after InitializeComponent, because it moves and resizes
        /// controls that must already exist.
        /// </summary>
        private void InitFormSetting()
        {
            CControls controls = null;
            controls = new CControls();
            this.uintFormID = 20;
            controls.SetFont(this);
            // For older main versions the form grows by one caption height, and the four
            // rate-limit controls named here are repositioned by CControls.
            if (!CDrareVex.gblnMainVersionAbove0322)
            {
                Height += SystemInformation.CaptionHeight;
                controls.RelocateControls(this, this.lblPVUpperRateLimitA);
                controls.RelocateControls(this, this.lblPVUpperRateLimitVolt);
                controls.RelocateControls(this, this.lblPVLowerRateLimitA);
                controls.RelocateControls(this, this.lblPVLowerRateLimitVolt);
            }
            // Only the upper range box gets this tag; it is also one of the two boxes that use the
            // Ex key filter.
            this.txtPVRangeUpper.Tag = "SPECIAL";
        }

        /// <summary>
        /// OK handler. It validates the input, asks for confirmation, stores the range, cutoff and
        /// damping in the parameter table, locks the form and queues the write batch; it returns
        /// early on invalid text or when the confirmation is declined.
        /// </summary>
        private void SetWriteParam(object sender, EventArgs e)
        {
            CControls controls = null;
            controls = new CControls();
            // Newer versions check every text box on the form. Older versions check only range,
            // cutoff and damping, because the rate-limit boxes are not written in that path.
            if (CDrareVex.gblnMainVersionAbove0322)
            {
                if (controls.ExistsInvalidText(this))
                {
                    controls.ShowMsgBoxConfirmOK(0x834, this.Text);
                    return;
                }
            }
            else if (((controls.ExistsInvalidText(this.txtPVRangeUpper) || controls.ExistsInvalidText(this.txtPVRangeLower)) || controls.ExistsInvalidText(this.txtPVCutoff)) || controls.ExistsInvalidText(this.txtPVDamp))
            {
                controls.ShowMsgBoxConfirmOK(0x834, this.Text);
                return;
            }
            if (controls.ShowMsgBoxConfirmOK(0x3e9, this.Text))
            {
                float num;
                float num2;
                float num3;
                float num4;
                // With assignment parameter 0x1f5 equal to 1 the limits come from the table;
                // otherwise they are parsed back from the limit labels that reply step 7 filled
                // in.
                if (Convert.ToByte(CDrareVex.gobjParam[0x1f5]) == 1)
                {
                    num = Convert.ToSingle(CDrareVex.gobjParam[0xdd5]);
                    num4 = Convert.ToSingle(CDrareVex.gobjParam[0xdda]);
                }
                else
                {
                    num = Convert.ToSingle(this.lblPVLimitUpper.Text);
                    num4 = Convert.ToSingle(this.lblPVLimitLower.Text);
                }
                // num2 and num3 widen the limits by 2.5e-6 of the span, making small bands just
                // beyond each limit. Example: limits 100 and −100 give a span of 200, so num2 is
                // 100.0005 and num3 is −100.0005.
                num2 = (float) (num + (((double) num - (double) num4) * 2.499999936844688E-06));
                num3 = (float) (num4 - (((double) num - (double) num4) * 2.499999936844688E-06));
                // A typed upper range inside the band at the upper limit (100 to 100.0005 above)
                // is stored as the exact table value 0xdd5 instead of the typed text. The same
                // applies at the lower limit with 0xdda. Anything else is stored as typed.
                if ((Convert.ToSingle(this.txtPVRangeUpper.Text) >= ((double) num)) && (Convert.ToSingle(this.txtPVRangeUpper.Text) <= ((double) num2)))
                {
                    CDrareVex.gobjParam[0xe31] = CDrareVex.gobjParam[0xdd5];
                }
                else if ((Convert.ToSingle(this.txtPVRangeUpper.Text) <= ((double) num4)) && (Convert.ToSingle(this.txtPVRangeUpper.Text) >= ((double) num3)))
                {
                    CDrareVex.gobjParam[0xe31] = CDrareVex.gobjParam[0xdda];
                }
                else
                {
                    CDrareVex.gobjParam[0xe31] = this.txtPVRangeUpper.Text;
                }
                // Same snapping for the lower range, using the same bands.
                if ((Convert.ToSingle(this.txtPVRangeLower.Text) >= ((double) num)) && (Convert.ToSingle(this.txtPVRangeLower.Text) <= ((double) num2)))
                {
                    CDrareVex.gobjParam[0xe33] = CDrareVex.gobjParam[0xdd5];
                }
                else if ((Convert.ToSingle(this.txtPVRangeLower.Text) <= ((double) num4)) && (Convert.ToSingle(this.txtPVRangeLower.Text) >= ((double) num3)))
                {
                    CDrareVex.gobjParam[0xe33] = CDrareVex.gobjParam[0xdda];
                }
                else
                {
                    CDrareVex.gobjParam[0xe33] = this.txtPVRangeLower.Text;
                }
                // Cutoff and damping are stored as raw text. The rate limits are written into the
                // table later, inside ReceiveData steps 13 and 14.
                CDrareVex.gobjParam[0x1357] = this.txtPVCutoff.Text;
                CDrareVex.gobjParam[0xe35] = this.txtPVDamp.Text;
                // The form stays locked until ReceiveData unlocks it, either at the final reply or
                // on a reply that drops the queue.
                this.Cursor = Cursors.WaitCursor;
                controls.EnableControls(this, false);
                // Write batch: sorts 11 to 15 on newer versions, 11 to 13 on older ones.
                if (CDrareVex.gblnMainVersionAbove0322)
                {
                    this.SetSendCommand(11, 5);
                }
                else
                {
                    this.SetSendCommand(11, 3);
                }
            }
        }

        /// <summary>
        /// Queues ubytSendNum commands with consecutive sort numbers starting at ubyt1stSortNo.
        /// Each sort number selects a command number and parameter bytes, and ReceiveData is
        /// registered as the callback that gets the same sort number back. Example: (2, 7) queues
        /// sorts 2 through 8.
        /// </summary>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            byte num = 0;
            byte[] param;
            byte num2;
            int num3;
            byte num4;
            CHart.dgtSendToRecv reception;
            CHart hart = null;
            reception = null;
            param = null;
            hart = new CHart();
            reception = new CHart.dgtSendToRecv(this.ReceiveData);
            // One buffer is shared by every command in the loop and is not cleared between them,
            // so each case sets only the bytes it uses.
            param = new byte[8];
            num2 = ubyt1stSortNo;
            for (num4 = 0; num4 < ubytSendNum; num4 = (byte) (num4 + 1))
            {
                // The switch is keyed on the sort number minus one, so sort 1 selects case 0 and
                // sort 15 selects case 14. A sort number above 15 falls through with the previous
                // command number left in num.
                num3 = num2;
                num3 -= 1;
                switch (num3)
                {
                    case 0:
                        num = 50;
                        break;

                    case 1:
                        param[0] = 0;
                        num = 0x3f;
                        break;

                    case 2:
                        param[0] = 2;
                        param[1] = 0;
                        param[2] = 1;
                        param[3] = 2;
                        num = 9;
                        break;

                    case 3:
                        num = 0xb6;
                        break;

                    case 4:
                        num = 0xc1;
                        break;

                    case 5:
                        param[0] = 0;
                        num = 0x36;
                        break;

                    case 6:
                        // The assignment value is sent as the parameter byte, so the same command
                        // number as case 5 is issued with different data.
                        param[0] = Convert.ToByte(CDrareVex.gobjParam[0x1f5]);
                        num = 0x36;
                        break;

                    case 7:
                        param[0] = 0;
                        num = 0xc3;
                        break;

                    case 8:
                        num = 0xb3;
                        break;

                    case 9:
                        num = 0xb3;
                        break;

                    case 10:
                        param[0] = 0;
                        num = 0x41;
                        break;

                    case 11:
                        param[0] = 0;
                        num = 0xc4;
                        break;

                    case 12:
                        param[0] = 0;
                        num = 0x40;
                        break;

                    case 13:
                        num = 0xba;
                        break;

                    case 14:
                        num = 0xba;
                        break;
                }
                // The sort number is passed along so that the reply can be routed back to the
                // right ReceiveData step.
                hart.SendCommand(this.uintFormID, num, param, reception, num2);
                // A byte counter, so a start plus count above 255 would wrap.
                num2 = (byte) (num2 + 1);
            }
        }

        /// <summary>
        /// Reply handler for every queued command. Each sort number formats table values that the
        /// reply has filled in, and some sort numbers queue the next batch or unlock the form.
        /// </summary>
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CGeneral general;
            CControls controls;
            double num;
            double num2;
            object[] objArray1;
            float num3;
            float num4;
            float num5;
            CHart.dgtSendToRecv recv;
            CHart hart = null;
            controls = null;
            general = null;
            recv = null;
            hart = new CHart();
            controls = new CControls();
            general = new CGeneral();
            // Replies may arrive off the UI thread, so the call is marshalled back to the form. An
            // ObjectDisposedException is ignored in case the form was disposed before the reply
            // came in.
            if (this.InvokeRequired)
            {
                try
                {
                    recv = new CHart.dgtSendToRecv(this.ReceiveData);
                    objArray1 = new object[3];
                    objArray1[0] = ubytSortNo;
                    objArray1[1] = ubytCmdNo;
                    objArray1[2] = ubytResCode;
                    this.Invoke(recv, objArray1);
                }
                catch (ObjectDisposedException)
                {
                }
                return;
            }
            switch (ubytSortNo)
            {
                // Sort 0 is never queued by this form. It carries a command number and response
                // code, which are shown in a message box.
                case 0:
                    controls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
                    // On response code 8 the range boxes are refilled from the table and the queue
                    // is left in place. Any other code clears this form's queue and unlocks the
                    // controls.
                    if (ubytResCode == 8)
                    {
                        this.txtPVRangeUpper.Text = string.Format(general.GetDispFormat(0xe31), CDrareVex.gobjParam[0xe31]);
                        this.txtPVRangeLower.Text = string.Format(general.GetDispFormat(0xe33), CDrareVex.gobjParam[0xe33]);
                    }
                    else
                    {
                        hart.RemoveCmdQue(this.uintFormID);
                        this.Cursor = Cursors.Default;
                        controls.EnableControls(this, true);
                        this.btnCancel.Focus();
                    }
                    break;

                // End of the one-command start batch. It shows the assignment and then queues the
                // read batch: sorts 2 to 10 on newer versions, 2 to 8 on older ones.
                case 1:
                    this.lblPVAssign.Text = controls.CommonCodeToString("1PZ8", CDrareVex.gobjParam[0x1f5]);
                    if (CDrareVex.gblnMainVersionAbove0322)
                    {
                        this.SetSendCommand(2, 9);
                    }
                    else
                    {
                        this.SetSendCommand(2, 7);
                    }
                    break;

                // The range, low-cutoff value and damping all use the unit code from parameter
                // 0x27a.
                case 2:
                    this.txtPVRangeUpper.Text = string.Format(general.GetDispFormat(0xe31), CDrareVex.gobjParam[0xe31]);
                    this.lblPVRangeUpperUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[0x27a]);
                    this.lblPVLowCutoffValueUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[0x27a]);
                    this.txtPVRangeLower.Text = string.Format(general.GetDispFormat(0xe33), CDrareVex.gobjParam[0xe33]);
                    this.lblPVRangeLowerUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[0x27a]);
                    this.txtPVDamp.Text = string.Format(general.GetDispFormat(0xe35), CDrareVex.gobjParam[0xe35]);
                    break;

                // Sorts 3 and 6 fill the buffers that sort 7 uses, so this order within the batch
                // is a precondition.
                case 3:
                    this.dblDensBuf = Convert.ToDouble(CDrareVex.gobjParam[0x389]);
                    this.intDensUnitBuf = Convert.ToInt16(controls.GetComboBoxListIndex("1004", CDrareVex.gobjParam[0x388]));
                    this.intMassUnitBuf = Convert.ToInt16(controls.GetComboBoxListIndex("1001", CDrareVex.gobjParam[0x38d]));
                    this.intVolUnitBuf = Convert.ToInt16(controls.GetComboBoxListIndex("1005", CDrareVex.gobjParam[0x392]));
                    break;

                case 4:
                    break;

                case 5:
                    break;

                // intMassUnitBuf must already hold the index set in sort 3, or conversion entry 0
                // is used.
                case 6:
                    this.dblMassBaseBuf = Convert.ToDouble(CDrareVex.gobjParam[0xdd8]) * CDrareVex.gadblMassFlowConvertTable[this.intMassUnitBuf];
                    break;

                // With assignment 1 the sensor limits are computed as ± mass divided by density,
                // then converted to the volume unit. Otherwise they are shown as stored in the
                // table.
                case 7:
                    if (Convert.ToByte(CDrareVex.gobjParam[0x1f5]) == 1)
                    {
                        // When parameter 0x78b is 0 and 0x71d is 1, the density comes from 0x71e,
                        // with 0 or anything up to 0.3 replaced by 0.3. Otherwise the buffered
                        // density is converted and also held at a minimum of 0.3.
                        if ((Convert.ToByte(CDrareVex.gobjParam[0x78b]) == 0) && (Convert.ToByte(CDrareVex.gobjParam[0x71d]) == 1))
                        {
                            if (Convert.ToSingle(CDrareVex.gobjParam[0x71e]) == 0.0)
                            {
                                // Example: a mass base of 30 and a density of 0.3 give 100.
                                // Dividing by the volume conversion entry gives the upper limit,
                                // and the lower limit is the same value negated.
                                this.dblDensBaseBuf = 0.3;
                                num2 = this.dblMassBaseBuf / this.dblDensBaseBuf;
                                num = (this.dblMassBaseBuf / this.dblDensBaseBuf) * -1.0;
                                num2 /= CDrareVex.gadblVolFlowConvertTable[this.intVolUnitBuf];
                                num /= CDrareVex.gadblVolFlowConvertTable[this.intVolUnitBuf];
                            }
                            else
                            {
                                if (Convert.ToSingle(CDrareVex.gobjParam[0x71e]) <= 0.30000001192092896)
                                {
                                    this.dblDensBaseBuf = 0.3;
                                }
                                else
                                {
                                    this.dblDensBaseBuf = Convert.ToDouble(CDrareVex.gobjParam[0x71e]);
                                }
                                num2 = this.dblMassBaseBuf / this.dblDensBaseBuf;
                                num = (this.dblMassBaseBuf / this.dblDensBaseBuf) * -1.0;
                                num2 /= CDrareVex.gadblVolFlowConvertTable[this.intVolUnitBuf];
                                num /= CDrareVex.gadblVolFlowConvertTable[this.intVolUnitBuf];
                            }
                        }
                        else if (this.dblDensBuf == 0.0)
                        {
                            this.dblDensBaseBuf = 0.3;
                            num2 = this.dblMassBaseBuf / this.dblDensBaseBuf;
                            num = (this.dblMassBaseBuf / this.dblDensBaseBuf) * -1.0;
                            num2 /= CDrareVex.gadblVolFlowConvertTable[this.intVolUnitBuf];
                            num /= CDrareVex.gadblVolFlowConvertTable[this.intVolUnitBuf];
                        }
                        else
                        {
                            this.dblDensBaseBuf = this.dblDensBuf * CDrareVex.gadblDensConvertTable[this.intDensUnitBuf];
                            if (this.dblDensBaseBuf <= 0.3)
                            {
                                this.dblDensBaseBuf = 0.3;
                            }
                            num2 = this.dblMassBaseBuf / this.dblDensBaseBuf;
                            num = (this.dblMassBaseBuf / this.dblDensBaseBuf) * -1.0;
                            num2 /= CDrareVex.gadblVolFlowConvertTable[this.intVolUnitBuf];
                            num /= CDrareVex.gadblVolFlowConvertTable[this.intVolUnitBuf];
                        }
                        // SetWriteParam later parses these labels back as the limits when
                        // assignment is 1 in the table.
                        this.lblPVLimitUpper.Text = string.Format(general.GetDispFormat(0xdd5), num2);
                        this.lblPVLimitLower.Text = string.Format(general.GetDispFormat(0xdda), num);
                    }
                    else
                    {
                        this.lblPVLimitUpper.Text = string.Format(general.GetDispFormat(0xdd5), CDrareVex.gobjParam[0xdd5]);
                        this.lblPVLimitLower.Text = string.Format(general.GetDispFormat(0xdda), CDrareVex.gobjParam[0xdda]);
                    }
                    // The limit units come from parameter 0x21f, not the 0x27a code used for the
                    // range.
                    this.lblPVLimitUpperUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[0x21f]);
                    this.lblPVLimitLowerUnit.Text = controls.CommonCodeToString("1099", CDrareVex.gobjParam[0x21f]);
                    break;

                // The low cutoff value is cutoff% × (upper − lower) / 100 + lower. Example: upper
                // 50, lower 10 and cutoff 25 give 25 × 40 / 100 + 10 = 20.
                case 8:
                    this.txtPVCutoff.Text = string.Format(general.GetDispFormat(0x1357), CDrareVex.gobjParam[0x1357]);
                    num5 = (float) (((Convert.ToSingle(CDrareVex.gobjParam[0x1357]) * ((double) Convert.ToSingle(CDrareVex.gobjParam[0xe31]) - (double) Convert.ToSingle(CDrareVex.gobjParam[0xe33]))) / 100.0) + Convert.ToSingle(CDrareVex.gobjParam[0xe33]));
                    this.lblPVLowCutoffValue.Text = string.Format(general.GetDispFormat(0xe31), num5);
                    // Newer versions store 2 in parameter 0x6ff and wait for sorts 9 and 10. Older
                    // versions end the read batch here and unlock.
                    if (CDrareVex.gblnMainVersionAbove0322)
                    {
                        CDrareVex.gobjParam[0x6ff] = 2;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        controls.EnableControls(this, true);
                        this.btnOK.Focus();
                    }
                    break;

                // The rate limit is a percent shown as current: percent × 16 / 100 + 4, so 0%
                // gives 4.00 mA and 100% gives 20.00 mA.
                case 9:
                    this.txtPVUpperRateLimit.Text = string.Format(general.GetDispFormat(0x1ede), CDrareVex.gobjParam[0x1ede]);
                    num4 = (float) (((Convert.ToSingle(CDrareVex.gobjParam[0x1ede]) * 16.0) / 100.0) + 4.0);
                    this.lblPVUpperRateLimitVolt.Text = string.Format("{0:f2}", num4);
                    // Parameter 0x6ff is set to 3 here, after sort 8 set it to 2.
                    CDrareVex.gobjParam[0x6ff] = 3;
                    break;

                case 10:
                    this.txtPVLowerRateLimit.Text = string.Format(general.GetDispFormat(0x1edf), CDrareVex.gobjParam[0x1edf]);
                    num3 = (float) (((Convert.ToSingle(CDrareVex.gobjParam[0x1edf]) * 16.0) / 100.0) + 4.0);
                    this.lblPVLowerRateLimitVolt.Text = string.Format("{0:f2}", num3);
                    // Last reply of the newer read batch, so the form is unlocked here.
                    this.Cursor = Cursors.Default;
                    controls.EnableControls(this, true);
                    this.btnOK.Focus();
                    break;

                // Sorts 11 to 15 are replies to the write batch, and they show the values that
                // were written back.
                case 11:
                    this.txtPVRangeUpper.Text = string.Format(general.GetDispFormat(0xe31), CDrareVex.gobjParam[0xe31]);
                    this.txtPVRangeLower.Text = string.Format(general.GetDispFormat(0xe33), CDrareVex.gobjParam[0xe33]);
                    break;

                case 12:
                    this.txtPVCutoff.Text = string.Format(general.GetDispFormat(0x1357), CDrareVex.gobjParam[0x1357]);
                    num5 = (float) (((Convert.ToSingle(CDrareVex.gobjParam[0x1357]) * ((double) Convert.ToSingle(CDrareVex.gobjParam[0xe31]) - (double) Convert.ToSingle(CDrareVex.gobjParam[0xe33]))) / 100.0) + Convert.ToSingle(CDrareVex.gobjParam[0xe33]));
                    this.lblPVLowCutoffValue.Text = string.Format(general.GetDispFormat(0xe31), num5);
                    break;

                // Older write batches end here with a completion message. Newer ones first copy
                // the typed upper rate limit into parameter 0x701 for the next step.
                case 13:
                    this.txtPVDamp.Text = string.Format(general.GetDispFormat(0xe35), CDrareVex.gobjParam[0xe35]);
                    if (CDrareVex.gblnMainVersionAbove0322)
                    {
                        CDrareVex.gobjParam[0x6ff] = 2;
                        CDrareVex.gobjParam[0x701] = this.txtPVUpperRateLimit.Text;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        controls.EnableControls(this, true);
                        this.btnOK.Focus();
                        controls.ShowMsgBoxConfirmOK(0x7d1, this.Text);
                    }
                    break;

                // This copies the lower rate limit into 0x701 for sort 15, the same way sort 13
                // copied the upper one.
                case 14:
                    this.txtPVUpperRateLimit.Text = string.Format(general.GetDispFormat(0x1ede), CDrareVex.gobjParam[0x1ede]);
                    num4 = (float) (((Convert.ToSingle(CDrareVex.gobjParam[0x1ede]) * 16.0) / 100.0) + 4.0);
                    this.lblPVUpperRateLimitVolt.Text = string.Format("{0:f2}", num4);
                    CDrareVex.gobjParam[0x6ff] = 3;
                    CDrareVex.gobjParam[0x701] = this.txtPVLowerRateLimit.Text;
                    break;

                // Last reply of the newer write batch. It unlocks the form and shows the
                // completion message.
                case 15:
                    this.txtPVLowerRateLimit.Text = string.Format(general.GetDispFormat(0x1edf), CDrareVex.gobjParam[0x1edf]);
                    num3 = (float) (((Convert.ToSingle(CDrareVex.gobjParam[0x1edf]) * 16.0) / 100.0) + 4.0);
                    this.lblPVLowerRateLimitVolt.Text = string.Format("{0:f2}", num3);
                    this.Cursor = Cursors.Default;
                    controls.EnableControls(this, true);
                    this.btnOK.Focus();
                    controls.ShowMsgBoxConfirmOK(0x7d1, this.Text);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Live preview of the low cutoff value while the cutoff box is edited, using the same
        /// formula as reply steps 8 and 12.
        /// </summary>
        private void TextChange(object sender, EventArgs e)
        {
            float num;
            CControls controls;
            CGeneral general = null;
            controls = null;
            general = new CGeneral();
            controls = new CControls();
            num = 0f;
            // If any of the three boxes is empty, 0 is shown. If any is invalid, the label keeps
            // its old value.
            if (((this.txtPVRangeUpper.Text == "") || (this.txtPVRangeLower.Text == "")) || (this.txtPVCutoff.Text == ""))
            {
                num = 0f;
                this.lblPVLowCutoffValue.Text = string.Format(general.GetDispFormat(0xe31), num);
            }
            else if (!(controls.ExistsInvalidText(this.txtPVRangeUpper) || (controls.ExistsInvalidText(this.txtPVRangeLower) || controls.ExistsInvalidText(this.txtPVCutoff))))
            {
                // Upper and cutoff both at 0 give 0 directly, whatever the lower range is.
                if ((Convert.ToSingle(this.txtPVRangeUpper.Text) == 0.0) && (Convert.ToSingle(this.txtPVCutoff.Text) == 0.0))
                {
                    num = 0f;
                    this.lblPVLowCutoffValue.Text = string.Format(general.GetDispFormat(0xe31), num);
                }
                else
                {
                    // Example: upper 100, lower 0 and cutoff 5 give 5 × 100 / 100 + 0 = 5.
                    num = (float) (((Convert.ToSingle(this.txtPVCutoff.Text) * ((double) Convert.ToSingle(this.txtPVRangeUpper.Text) - (double) Convert.ToSingle(this.txtPVRangeLower.Text))) / 100.0) + Convert.ToSingle(this.txtPVRangeLower.Text));
                    this.lblPVLowCutoffValue.Text = string.Format(general.GetDispFormat(0xe31), num);
                }
            }
        }

        /// <summary>
        /// Live mA preview of the upper rate limit. An empty box clears the label, and invalid text
        /// leaves the label unchanged.
        /// </summary>
        private void TextChangeHighLimit(object sender, EventArgs e)
        {
            float num;
            CControls controls = null;
            controls = new CControls();
            num = 0f;
            if (this.txtPVUpperRateLimit.Text == "")
            {
                num = 0f;
                this.lblPVUpperRateLimitVolt.Text = "";
            }
            else if (!controls.ExistsInvalidText(this.txtPVUpperRateLimit))
            {
                // Example: 50% gives 50 × 16 / 100 + 4 = 12.00 mA.
                num = (float) (((Convert.ToSingle(this.txtPVUpperRateLimit.Text) * 16.0) / 100.0) + 4.0);
                this.lblPVUpperRateLimitVolt.Text = string.Format("{0:f2}", num);
            }
        }

        /// <summary>
        /// Same preview for the lower rate limit.
        /// </summary>
        private void TextChangeLowLimit(object sender, EventArgs e)
        {
            float num;
            CControls controls = null;
            controls = new CControls();
            num = 0f;
            if (this.txtPVLowerRateLimit.Text == "")
            {
                num = 0f;
                this.lblPVLowerRateLimitVolt.Text = "";
            }
            else if (!controls.ExistsInvalidText(this.txtPVLowerRateLimit))
            {
                num = (float) (((Convert.ToSingle(this.txtPVLowerRateLimit.Text) * 16.0) / 100.0) + 4.0);
                this.lblPVLowerRateLimitVolt.Text = string.Format("{0:f2}", num);
            }
        }

        /// <summary>
        /// This receives Escape from any control because KeyPreview is on, and it acts like the
        /// Close button.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.CloseForm(sender, e);
            }
        }

        /// <summary>
        /// Shared Enter handler, so the sender is always one of the form's text boxes.
        /// </summary>
        private void SelectAllText(object sender, EventArgs e)
        {
            TextBox textBox = null;
            textBox = (TextBox) sender;
            textBox.SelectAll();
        }

        /// <summary>
        /// The key is upper-cased before the check, so IsInvalidKey sees only upper-case letters.
        /// Setting Handled to true drops the key.
        /// </summary>
        private void LimitKeyInput(object sender, KeyPressEventArgs e)
        {
            CControls controls = null;
            controls = new CControls();
            e.KeyChar = char.ToUpper(e.KeyChar);
            e.Handled = controls.IsInvalidKey((TextBox) sender, e);
        }

        /// <summary>
        /// Same as LimitKeyInput but uses IsInvalidKeyEx. It is wired only to the upper range and
        /// cutoff boxes, which also have shortcuts turned off.
        /// </summary>
        private void LimitKeyInputEx(object sender, KeyPressEventArgs e)
        {
            CControls controls = null;
            controls = new CControls();
            e.KeyChar = char.ToUpper(e.KeyChar);
            e.Handled = controls.IsInvalidKeyEx((TextBox) sender, e);
        }

        /// <summary>
        /// Entry point for showing the form. It resets all display fields and the unit and density
        /// buffers so that nothing from a previous session is left, then starts the reply chain.
        /// </summary>
        public void StartProcess()
        {
            CControls controls = null;
            controls = new CControls();
            this.lblPVAssign.Text = "";
            this.txtPVRangeUpper.Text = "";
            this.txtPVRangeLower.Text = "";
            this.lblPVLimitUpper.Text = "";
            this.lblPVLimitLower.Text = "";
            this.txtPVCutoff.Text = "";
            this.lblPVLowCutoffValue.Text = "";
            this.txtPVDamp.Text = "";
            this.lblPVRangeUpperUnit.Text = "";
            this.lblPVRangeLowerUnit.Text = "";
            this.lblPVLimitUpperUnit.Text = "";
            this.lblPVLimitLowerUnit.Text = "";
            this.lblPVLowCutoffValueUnit.Text = "";
            this.dblDensBuf = 0.0;
            this.dblDensBaseBuf = 0.0;
            this.dblMassBaseBuf = 0.0;
            this.intMassUnitBuf = 0;
            this.intVolUnitBuf = 0;
            this.intDensUnitBuf = 0;
            this.txtPVUpperRateLimit.Text = "";
            this.txtPVLowerRateLimit.Text = "";
            this.lblPVUpperRateLimitVolt.Text = "";
            this.lblPVLowerRateLimitVolt.Text = "";
            this.Visible = true;
            // The main menu for this form ID is disabled while it is open. CloseForm enables it
            // again.
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
            this.Cursor = Cursors.WaitCursor;
            controls.EnableControls(this, false);
            // This queues only sort 1. Its reply in ReceiveData queues the rest of the read batch.
            this.SetSendCommand(1, 1);
        }

        /// <summary>
        /// Hides the form instead of disposing it. It also drops any commands still queued for this
        /// form, so replies that were pending are not processed.
        /// </summary>
        public void CloseForm(object sender, EventArgs e)
        {
            CHart hart = null;
            hart = new CHart();
            this.Visible = false;
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
            hart.RemoveCmdQue(this.uintFormID);
        }

        /// <summary>
        /// On disposing, the components are released first, and the base disposal sits in a finally
        /// block so it still runs if that throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // Finalizer path: only the base class is told to release its own resources.
                base.Dispose(false);
            }
        }
    }
}
