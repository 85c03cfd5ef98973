/*
 * A dialog that reads and writes a sensor type and four pairs of upper/lower limits (mass flow,
 * volume flow, density, temperature). The values live in the shared CDrareVex.gobjParam table and
 * move through CHart command queues keyed by uintFormID. StartProcess clears the fields and queues
 * sort numbers 1–6. Each reply comes back through ReceiveData, which fills the controls and
 * re-enables them after sort 6. OK validates and writes the edited values into gobjParam, then
 * queues sort numbers 7–13; the reply to 13 re-enables the form and restarts other visible setup
 * forms.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DrareVex
{
	public class frmSetupCharizeSensorType : Form
	{
		private IContainer components;

		private ComboBox cboSensorType;

		private Label lblSensorTypeA;

		private GroupBox grbMassFlowLimitValue;

		private Label lblMassFlowLimitLowerUnit;

		private Label lblMassFlowLimitLowerA;

		private Label lblMassFlowLimitUpperUnit;

		private TextBox txtMassFlowLimitUpper;

		private Label lblMassFlowLimitUpperA;

		private GroupBox grbTempLimitValue;

		private Label lblTempLimitLowerUnit;

		private Label lblTempLimitLowerA;

		private Label lblTempLimitUpperUnit;

		private TextBox txtTempLimitUpper;

		private Label lblTempLimitUpperA;

		private Button btnOK;

		private Button btnCancel;

		private TextBox txtMassFlowLimitLower;

		private TextBox txtTempLimitLower;

		private GroupBox grbDensityLimitValue;

		private TextBox txtDensityLimitLower;

		private Label lblDensityLimitLowerUnit;

		private Label lblDensityLimitLowerA;

		private Label lblDensityLimitUpperUnit;

		private TextBox txtDensityLimitUpper;

		private Label lblDensityLimitUpperA;

		private GroupBox grbVolFlowLimitValue;

		private TextBox txtVolFlowLimitLower;

		private Label lblVolFlowLimitLowerUnit;

		private Label lblVolFlowLimitLowerA;

		private Label lblVolFlowLimitUpperUnit;

		private TextBox txtVolFlowLimitUpper;

		private Label lblVolFlowLimitUpperA;

		/// <summary>
		/// Set to 30 in InitFormSetting. It tags this form's commands in the CHart queue and
		/// selects its entry when the main menu bar is enabled or disabled.
		/// </summary>
		private ushort uintFormID;

		/// <summary>
		/// If InitializeComponent or InitFormSetting throws, initialized stays false, so the
		/// finally block disposes the half-built form before the exception propagates.
		/// </summary>
		public frmSetupCharizeSensorType()
		{
			bool initialized = false;

			try
			{
				InitializeComponent();
				this.InitFormSetting();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// The finally block makes sure base.Dispose still runs even if disposing the component
		/// container throws.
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
					base.Dispose(disposing);
				}
			}
			else
			{
				base.Dispose(disposing);
			}
		}

		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		/// <summary>
		/// The lower mass-flow and volume-flow boxes are disabled and skip the tab order. Only the
		/// upper mass-flow box and both temperature boxes get the LimitKeyInput filter.
		/// </summary>
		private void InitializeComponent()
		{
			this.cboSensorType = new ComboBox();
			this.lblSensorTypeA = new Label();
			this.grbMassFlowLimitValue = new GroupBox();
			this.txtMassFlowLimitLower = new TextBox();
			this.lblMassFlowLimitLowerUnit = new Label();
			this.lblMassFlowLimitLowerA = new Label();
			this.lblMassFlowLimitUpperUnit = new Label();
			this.txtMassFlowLimitUpper = new TextBox();
			this.lblMassFlowLimitUpperA = new Label();
			this.grbTempLimitValue = new GroupBox();
			this.txtTempLimitLower = new TextBox();
			this.lblTempLimitLowerUnit = new Label();
			this.lblTempLimitLowerA = new Label();
			this.lblTempLimitUpperUnit = new Label();
			this.txtTempLimitUpper = new TextBox();
			this.lblTempLimitUpperA = new Label();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.grbDensityLimitValue = new GroupBox();
			this.txtDensityLimitLower = new TextBox();
			this.lblDensityLimitLowerUnit = new Label();
			this.lblDensityLimitLowerA = new Label();
			this.lblDensityLimitUpperUnit = new Label();
			this.txtDensityLimitUpper = new TextBox();
			this.lblDensityLimitUpperA = new Label();
			this.grbVolFlowLimitValue = new GroupBox();
			this.txtVolFlowLimitLower = new TextBox();
			this.lblVolFlowLimitLowerUnit = new Label();
			this.lblVolFlowLimitLowerA = new Label();
			this.lblVolFlowLimitUpperUnit = new Label();
			this.txtVolFlowLimitUpper = new TextBox();
			this.lblVolFlowLimitUpperA = new Label();
			this.grbMassFlowLimitValue.SuspendLayout();
			this.grbTempLimitValue.SuspendLayout();
			this.grbDensityLimitValue.SuspendLayout();
			this.grbVolFlowLimitValue.SuspendLayout();
			base.SuspendLayout();
			this.cboSensorType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboSensorType.FormattingEnabled = true;
			this.cboSensorType.Location = new Point(168, 18);
			this.cboSensorType.MaxDropDownItems = 16;
			this.cboSensorType.Name = "cboSensorType";
			this.cboSensorType.Size = new Size(120, 20);
			this.cboSensorType.TabIndex = 0;
			this.lblSensorTypeA.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblSensorTypeA.ImeMode = ImeMode.NoControl;
			this.lblSensorTypeA.Location = new Point(16, 16);
			this.lblSensorTypeA.Name = "lblSensorTypeA";
			this.lblSensorTypeA.Size = new Size(144, 24);
			this.lblSensorTypeA.TabIndex = 47;
			this.lblSensorTypeA.Text = "Sensor Type";
			this.lblSensorTypeA.TextAlign = ContentAlignment.MiddleLeft;
			this.grbMassFlowLimitValue.Controls.Add(this.txtMassFlowLimitLower);
			this.grbMassFlowLimitValue.Controls.Add(this.lblMassFlowLimitLowerUnit);
			this.grbMassFlowLimitValue.Controls.Add(this.lblMassFlowLimitLowerA);
			this.grbMassFlowLimitValue.Controls.Add(this.lblMassFlowLimitUpperUnit);
			this.grbMassFlowLimitValue.Controls.Add(this.txtMassFlowLimitUpper);
			this.grbMassFlowLimitValue.Controls.Add(this.lblMassFlowLimitUpperA);
			this.grbMassFlowLimitValue.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.grbMassFlowLimitValue.Location = new Point(8, 48);
			this.grbMassFlowLimitValue.Name = "grbMassFlowLimitValue";
			this.grbMassFlowLimitValue.Size = new Size(424, 88);
			this.grbMassFlowLimitValue.TabIndex = 1;
			this.grbMassFlowLimitValue.TabStop = false;
			this.grbMassFlowLimitValue.Text = "Mass Flow Rate Limit Values";
			this.txtMassFlowLimitLower.BackColor = SystemColors.Control;
			this.txtMassFlowLimitLower.Enabled = false;
			this.txtMassFlowLimitLower.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.txtMassFlowLimitLower.ForeColor = Color.Black;
			this.txtMassFlowLimitLower.Location = new Point(128, 56);
			this.txtMassFlowLimitLower.MaxLength = 16;
			this.txtMassFlowLimitLower.Name = "txtMassFlowLimitLower";
			this.txtMassFlowLimitLower.Size = new Size(152, 19);
			this.txtMassFlowLimitLower.TabIndex = 30;
			this.txtMassFlowLimitLower.TabStop = false;
			this.lblMassFlowLimitLowerUnit.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lblMassFlowLimitLowerUnit.ForeColor = Color.Blue;
			this.lblMassFlowLimitLowerUnit.ImeMode = ImeMode.NoControl;
			this.lblMassFlowLimitLowerUnit.Location = new Point(288, 56);
			this.lblMassFlowLimitLowerUnit.Name = "lblMassFlowLimitLowerUnit";
			this.lblMassFlowLimitLowerUnit.Size = new Size(128, 24);
			this.lblMassFlowLimitLowerUnit.TabIndex = 29;
			this.lblMassFlowLimitLowerUnit.Text = "MassFlowRateUnit";
			this.lblMassFlowLimitLowerUnit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMassFlowLimitLowerA.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lblMassFlowLimitLowerA.ImeMode = ImeMode.NoControl;
			this.lblMassFlowLimitLowerA.Location = new Point(8, 56);
			this.lblMassFlowLimitLowerA.Name = "lblMassFlowLimitLowerA";
			this.lblMassFlowLimitLowerA.Size = new Size(112, 24);
			this.lblMassFlowLimitLowerA.TabIndex = 25;
			this.lblMassFlowLimitLowerA.Text = "Lower";
			this.lblMassFlowLimitLowerA.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMassFlowLimitUpperUnit.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lblMassFlowLimitUpperUnit.ForeColor = Color.Blue;
			this.lblMassFlowLimitUpperUnit.ImeMode = ImeMode.NoControl;
			this.lblMassFlowLimitUpperUnit.Location = new Point(288, 24);
			this.lblMassFlowLimitUpperUnit.Name = "lblMassFlowLimitUpperUnit";
			this.lblMassFlowLimitUpperUnit.Size = new Size(128, 24);
			this.lblMassFlowLimitUpperUnit.TabIndex = 21;
			this.lblMassFlowLimitUpperUnit.Text = "MassFlowRateUnit";
			this.lblMassFlowLimitUpperUnit.TextAlign = ContentAlignment.MiddleLeft;
			this.txtMassFlowLimitUpper.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.txtMassFlowLimitUpper.Location = new Point(128, 26);
			this.txtMassFlowLimitUpper.MaxLength = 16;
			this.txtMassFlowLimitUpper.Name = "txtMassFlowLimitUpper";
			this.txtMassFlowLimitUpper.Size = new Size(152, 19);
			this.txtMassFlowLimitUpper.TabIndex = 2;
			this.txtMassFlowLimitUpper.KeyPress += LimitKeyInput;
			this.txtMassFlowLimitUpper.Enter += SelectAllText;
			this.lblMassFlowLimitUpperA.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lblMassFlowLimitUpperA.ImeMode = ImeMode.NoControl;
			this.lblMassFlowLimitUpperA.Location = new Point(8, 24);
			this.lblMassFlowLimitUpperA.Name = "lblMassFlowLimitUpperA";
			this.lblMassFlowLimitUpperA.Size = new Size(112, 24);
			this.lblMassFlowLimitUpperA.TabIndex = 8;
			this.lblMassFlowLimitUpperA.Text = "Upper";
			this.lblMassFlowLimitUpperA.TextAlign = ContentAlignment.MiddleLeft;
			this.grbTempLimitValue.Controls.Add(this.txtTempLimitLower);
			this.grbTempLimitValue.Controls.Add(this.lblTempLimitLowerUnit);
			this.grbTempLimitValue.Controls.Add(this.lblTempLimitLowerA);
			this.grbTempLimitValue.Controls.Add(this.lblTempLimitUpperUnit);
			this.grbTempLimitValue.Controls.Add(this.txtTempLimitUpper);
			this.grbTempLimitValue.Controls.Add(this.lblTempLimitUpperA);
			this.grbTempLimitValue.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.grbTempLimitValue.Location = new Point(8, 336);
			this.grbTempLimitValue.Name = "grbTempLimitValue";
			this.grbTempLimitValue.Size = new Size(424, 88);
			this.grbTempLimitValue.TabIndex = 8;
			this.grbTempLimitValue.TabStop = false;
			this.grbTempLimitValue.Text = "Temperature Limit Values";
			this.txtTempLimitLower.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.txtTempLimitLower.Location = new Point(128, 58);
			this.txtTempLimitLower.MaxLength = 16;
			this.txtTempLimitLower.Name = "txtTempLimitLower";
			this.txtTempLimitLower.Size = new Size(152, 19);
			this.txtTempLimitLower.TabIndex = 10;
			this.txtTempLimitLower.KeyPress += LimitKeyInput;
			this.txtTempLimitLower.Enter += SelectAllText;
			this.lblTempLimitLowerUnit.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lblTempLimitLowerUnit.ForeColor = Color.Blue;
			this.lblTempLimitLowerUnit.ImeMode = ImeMode.NoControl;
			this.lblTempLimitLowerUnit.Location = new Point(288, 56);
			this.lblTempLimitLowerUnit.Name = "lblTempLimitLowerUnit";
			this.lblTempLimitLowerUnit.Size = new Size(128, 24);
			this.lblTempLimitLowerUnit.TabIndex = 29;
			this.lblTempLimitLowerUnit.Text = "TempInnerUnit";
			this.lblTempLimitLowerUnit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTempLimitLowerA.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lblTempLimitLowerA.ImeMode = ImeMode.NoControl;
			this.lblTempLimitLowerA.Location = new Point(8, 56);
			this.lblTempLimitLowerA.Name = "lblTempLimitLowerA";
			this.lblTempLimitLowerA.Size = new Size(112, 24);
			this.lblTempLimitLowerA.TabIndex = 25;
			this.lblTempLimitLowerA.Text = "Lower";
			this.lblTempLimitLowerA.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTempLimitUpperUnit.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lblTempLimitUpperUnit.ForeColor = Color.Blue;
			this.lblTempLimitUpperUnit.ImeMode = ImeMode.NoControl;
			this.lblTempLimitUpperUnit.Location = new Point(288, 24);
			this.lblTempLimitUpperUnit.Name = "lblTempLimitUpperUnit";
			this.lblTempLimitUpperUnit.Size = new Size(128, 24);
			this.lblTempLimitUpperUnit.TabIndex = 21;
			this.lblTempLimitUpperUnit.Text = "TempInnerUnit";
			this.lblTempLimitUpperUnit.TextAlign = ContentAlignment.MiddleLeft;
			this.txtTempLimitUpper.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.txtTempLimitUpper.Location = new Point(128, 26);
			this.txtTempLimitUpper.MaxLength = 16;
			this.txtTempLimitUpper.Name = "txtTempLimitUpper";
			this.txtTempLimitUpper.Size = new Size(152, 19);
			this.txtTempLimitUpper.TabIndex = 9;
			this.txtTempLimitUpper.KeyPress += LimitKeyInput;
			this.txtTempLimitUpper.Enter += SelectAllText;
			this.lblTempLimitUpperA.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lblTempLimitUpperA.ImeMode = ImeMode.NoControl;
			this.lblTempLimitUpperA.Location = new Point(8, 24);
			this.lblTempLimitUpperA.Name = "lblTempLimitUpperA";
			this.lblTempLimitUpperA.Size = new Size(112, 24);
			this.lblTempLimitUpperA.TabIndex = 8;
			this.lblTempLimitUpperA.Text = "Upper";
			this.lblTempLimitUpperA.TextAlign = ContentAlignment.MiddleLeft;
			this.btnOK.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnOK.Location = new Point(280, 432);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(72, 24);
			this.btnOK.TabIndex = 11;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += SetWriteParam;
			this.btnCancel.ImeMode = ImeMode.NoControl;
			this.btnCancel.Location = new Point(360, 432);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(72, 24);
			this.btnCancel.TabIndex = 12;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += CloseForm;
			this.grbDensityLimitValue.Controls.Add(this.txtDensityLimitLower);
			this.grbDensityLimitValue.Controls.Add(this.lblDensityLimitLowerUnit);
			this.grbDensityLimitValue.Controls.Add(this.lblDensityLimitLowerA);
			this.grbDensityLimitValue.Controls.Add(this.lblDensityLimitUpperUnit);
			this.grbDensityLimitValue.Controls.Add(this.txtDensityLimitUpper);
			this.grbDensityLimitValue.Controls.Add(this.lblDensityLimitUpperA);
			this.grbDensityLimitValue.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.grbDensityLimitValue.Location = new Point(8, 240);
			this.grbDensityLimitValue.Name = "grbDensityLimitValue";
			this.grbDensityLimitValue.Size = new Size(424, 88);
			this.grbDensityLimitValue.TabIndex = 5;
			this.grbDensityLimitValue.TabStop = false;
			this.grbDensityLimitValue.Text = "Density Limit Values";
			this.txtDensityLimitLower.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.txtDensityLimitLower.Location = new Point(128, 58);
			this.txtDensityLimitLower.MaxLength = 16;
			this.txtDensityLimitLower.Name = "txtDensityLimitLower";
			this.txtDensityLimitLower.Size = new Size(152, 19);
			this.txtDensityLimitLower.TabIndex = 7;
			this.lblDensityLimitLowerUnit.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lblDensityLimitLowerUnit.ForeColor = Color.Blue;
			this.lblDensityLimitLowerUnit.ImeMode = ImeMode.NoControl;
			this.lblDensityLimitLowerUnit.Location = new Point(288, 56);
			this.lblDensityLimitLowerUnit.Name = "lblDensityLimitLowerUnit";
			this.lblDensityLimitLowerUnit.Size = new Size(128, 24);
			this.lblDensityLimitLowerUnit.TabIndex = 29;
			this.lblDensityLimitLowerUnit.Text = "DensityUnit";
			this.lblDensityLimitLowerUnit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblDensityLimitLowerA.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lblDensityLimitLowerA.ImeMode = ImeMode.NoControl;
			this.lblDensityLimitLowerA.Location = new Point(8, 56);
			this.lblDensityLimitLowerA.Name = "lblDensityLimitLowerA";
			this.lblDensityLimitLowerA.Size = new Size(112, 24);
			this.lblDensityLimitLowerA.TabIndex = 25;
			this.lblDensityLimitLowerA.Text = "Lower";
			this.lblDensityLimitLowerA.TextAlign = ContentAlignment.MiddleLeft;
			this.lblDensityLimitUpperUnit.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lblDensityLimitUpperUnit.ForeColor = Color.Blue;
			this.lblDensityLimitUpperUnit.ImeMode = ImeMode.NoControl;
			this.lblDensityLimitUpperUnit.Location = new Point(288, 24);
			this.lblDensityLimitUpperUnit.Name = "lblDensityLimitUpperUnit";
			this.lblDensityLimitUpperUnit.Size = new Size(128, 24);
			this.lblDensityLimitUpperUnit.TabIndex = 21;
			this.lblDensityLimitUpperUnit.Text = "DensityUnit";
			this.lblDensityLimitUpperUnit.TextAlign = ContentAlignment.MiddleLeft;
			this.txtDensityLimitUpper.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.txtDensityLimitUpper.Location = new Point(128, 26);
			this.txtDensityLimitUpper.MaxLength = 16;
			this.txtDensityLimitUpper.Name = "txtDensityLimitUpper";
			this.txtDensityLimitUpper.Size = new Size(152, 19);
			this.txtDensityLimitUpper.TabIndex = 6;
			this.lblDensityLimitUpperA.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lblDensityLimitUpperA.ImeMode = ImeMode.NoControl;
			this.lblDensityLimitUpperA.Location = new Point(8, 24);
			this.lblDensityLimitUpperA.Name = "lblDensityLimitUpperA";
			this.lblDensityLimitUpperA.Size = new Size(112, 24);
			this.lblDensityLimitUpperA.TabIndex = 8;
			this.lblDensityLimitUpperA.Text = "Upper";
			this.lblDensityLimitUpperA.TextAlign = ContentAlignment.MiddleLeft;
			this.grbVolFlowLimitValue.Controls.Add(this.txtVolFlowLimitLower);
			this.grbVolFlowLimitValue.Controls.Add(this.lblVolFlowLimitLowerUnit);
			this.grbVolFlowLimitValue.Controls.Add(this.lblVolFlowLimitLowerA);
			this.grbVolFlowLimitValue.Controls.Add(this.lblVolFlowLimitUpperUnit);
			this.grbVolFlowLimitValue.Controls.Add(this.txtVolFlowLimitUpper);
			this.grbVolFlowLimitValue.Controls.Add(this.lblVolFlowLimitUpperA);
			this.grbVolFlowLimitValue.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.grbVolFlowLimitValue.Location = new Point(8, 144);
			this.grbVolFlowLimitValue.Name = "grbVolFlowLimitValue";
			this.grbVolFlowLimitValue.Size = new Size(424, 88);
			this.grbVolFlowLimitValue.TabIndex = 3;
			this.grbVolFlowLimitValue.TabStop = false;
			this.grbVolFlowLimitValue.Text = "Volume Flow Rate Limit Values";
			this.txtVolFlowLimitLower.BackColor = SystemColors.Control;
			this.txtVolFlowLimitLower.Enabled = false;
			this.txtVolFlowLimitLower.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.txtVolFlowLimitLower.ForeColor = Color.Black;
			this.txtVolFlowLimitLower.Location = new Point(128, 56);
			this.txtVolFlowLimitLower.MaxLength = 16;
			this.txtVolFlowLimitLower.Name = "txtVolFlowLimitLower";
			this.txtVolFlowLimitLower.Size = new Size(152, 19);
			this.txtVolFlowLimitLower.TabIndex = 30;
			this.txtVolFlowLimitLower.TabStop = false;
			this.lblVolFlowLimitLowerUnit.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lblVolFlowLimitLowerUnit.ForeColor = Color.Blue;
			this.lblVolFlowLimitLowerUnit.ImeMode = ImeMode.NoControl;
			this.lblVolFlowLimitLowerUnit.Location = new Point(288, 56);
			this.lblVolFlowLimitLowerUnit.Name = "lblVolFlowLimitLowerUnit";
			this.lblVolFlowLimitLowerUnit.Size = new Size(128, 24);
			this.lblVolFlowLimitLowerUnit.TabIndex = 29;
			this.lblVolFlowLimitLowerUnit.Text = "VolFlowRateUnit";
			this.lblVolFlowLimitLowerUnit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblVolFlowLimitLowerA.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lblVolFlowLimitLowerA.ImeMode = ImeMode.NoControl;
			this.lblVolFlowLimitLowerA.Location = new Point(8, 56);
			this.lblVolFlowLimitLowerA.Name = "lblVolFlowLimitLowerA";
			this.lblVolFlowLimitLowerA.Size = new Size(112, 24);
			this.lblVolFlowLimitLowerA.TabIndex = 25;
			this.lblVolFlowLimitLowerA.Text = "Lower";
			this.lblVolFlowLimitLowerA.TextAlign = ContentAlignment.MiddleLeft;
			this.lblVolFlowLimitUpperUnit.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lblVolFlowLimitUpperUnit.ForeColor = Color.Blue;
			this.lblVolFlowLimitUpperUnit.ImeMode = ImeMode.NoControl;
			this.lblVolFlowLimitUpperUnit.Location = new Point(288, 24);
			this.lblVolFlowLimitUpperUnit.Name = "lblVolFlowLimitUpperUnit";
			this.lblVolFlowLimitUpperUnit.Size = new Size(128, 24);
			this.lblVolFlowLimitUpperUnit.TabIndex = 21;
			this.lblVolFlowLimitUpperUnit.Text = "VolFlowRateUnit";
			this.lblVolFlowLimitUpperUnit.TextAlign = ContentAlignment.MiddleLeft;
			this.txtVolFlowLimitUpper.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.txtVolFlowLimitUpper.Location = new Point(128, 26);
			this.txtVolFlowLimitUpper.MaxLength = 16;
			this.txtVolFlowLimitUpper.Name = "txtVolFlowLimitUpper";
			this.txtVolFlowLimitUpper.Size = new Size(152, 19);
			this.txtVolFlowLimitUpper.TabIndex = 4;
			this.lblVolFlowLimitUpperA.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.lblVolFlowLimitUpperA.ImeMode = ImeMode.NoControl;
			this.lblVolFlowLimitUpperA.Location = new Point(8, 24);
			this.lblVolFlowLimitUpperA.Name = "lblVolFlowLimitUpperA";
			this.lblVolFlowLimitUpperA.Size = new Size(112, 24);
			this.lblVolFlowLimitUpperA.TabIndex = 8;
			this.lblVolFlowLimitUpperA.Text = "Upper";
			this.lblVolFlowLimitUpperA.TextAlign = ContentAlignment.MiddleLeft;
			base.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(440, 464);
			base.ControlBox = false;
			base.Controls.Add(this.grbDensityLimitValue);
			base.Controls.Add(this.grbVolFlowLimitValue);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.grbTempLimitValue);
			base.Controls.Add(this.grbMassFlowLimitValue);
			base.Controls.Add(this.cboSensorType);
			base.Controls.Add(this.lblSensorTypeA);
			this.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmSetupCharizeSensorType";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.Manual;
			this.Text = "Sensor Type";
			base.KeyDown += FormKeyDown;
			this.grbMassFlowLimitValue.ResumeLayout(false);
			this.grbMassFlowLimitValue.PerformLayout();
			this.grbTempLimitValue.ResumeLayout(false);
			this.grbTempLimitValue.PerformLayout();
			this.grbDensityLimitValue.ResumeLayout(false);
			this.grbDensityLimitValue.PerformLayout();
			this.grbVolFlowLimitValue.ResumeLayout(false);
			this.grbVolFlowLimitValue.PerformLayout();
			base.ResumeLayout(false);
		}

		private void InitFormSetting()
		{
			CControls cControls = new CControls();
			this.uintFormID = 30;
			cControls.SetFont(this);
			// The list code "A021" is reused when writing and reading, to convert between combo
			// index and stored code.
			cControls.CreateComboBoxList(this.cboSensorType, "A021");
		}

		private void SetWriteParam(object sender, EventArgs e)
		{
			CControls cControls = new CControls();
			checked
			{
				// Either validation failure shows the same message 2100 and nothing is written or
				// sent.
				if (cControls.ExistsInvalidText(this))
				{
					cControls.ShowMsgBoxConfirmOK(2100, Text);
				}
				else if (cControls.ExistsInvalidSelIndex(this))
				{
					cControls.ShowMsgBoxConfirmOK(2100, Text);
				}
				else
				{
					if (cControls.ShowMsgBoxConfirmOK(1001, Text))
					{
						CDrareVex.gobjParam[3544] = txtMassFlowLimitUpper.Text;
						// The lower mass-flow limit is not read from its disabled box but derived
						// by negating the upper value and stored as a float. For example, an upper
						// of "25" stores -25f at 3549, while the upper itself is stored as text.
						CDrareVex.gobjParam[3549] = Convert.ToSingle(txtMassFlowLimitUpper.Text) * -1f;
						CDrareVex.gobjParam[3545] = txtTempLimitUpper.Text;
						CDrareVex.gobjParam[3550] = txtTempLimitLower.Text;
						CDrareVex.gobjParam[1501] = cControls.GetComboBoxSelectCode("A021", (short)cboSensorType.SelectedIndex);
						CDrareVex.gobjParam[3556] = txtVolFlowLimitUpper.Text;
						// Volume flow follows the same rule: its lower limit is the negated upper
						// value.
						CDrareVex.gobjParam[3557] = Convert.ToSingle(txtVolFlowLimitUpper.Text) * -1f;
						CDrareVex.gobjParam[3558] = txtDensityLimitUpper.Text;
						CDrareVex.gobjParam[3559] = txtDensityLimitLower.Text;
						Cursor = Cursors.WaitCursor;
						cControls.EnableControls(this, false);
						// Queues sort numbers 7 through 13, the write sequence. The form stays
						// disabled until the reply for 13 or 0 arrives.
						this.SetSendCommand(7, 7);
					}
				}
			}
		}

		/// <summary>
		/// Sends ubytSendNum consecutive sort numbers starting at ubyt1stSortNo, each mapped to a
		/// command number and data bytes. The sort number travels with the command so ReceiveData
		/// can tell which step answered. The data array is reused and never cleared, so each case
		/// overwrites only the bytes it sets. For example, when sort 5 is sent, data[1..3] still
		/// hold 3, 1, 2 from sort 4.
		/// </summary>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			CHart cHart = new CHart();
			CHart.dgtSendToRecv dgtSendToRecv = new CHart.dgtSendToRecv(ReceiveData);
			byte[] data = new byte[8];
			byte ubytCmdNo = 0;
			byte sortNo = ubyt1stSortNo;
			for (byte sendCount = 0; sendCount < ubytSendNum; sendCount++, sortNo++)
			{
				// A sort number outside 1–13 matches no case and resends the previous command
				// number.
				switch (sortNo)
				{
				case 1:
					ubytCmdNo = 150;
					break;
				case 2:
					data[0] = 0;
					ubytCmdNo = 54;
					break;
				case 3:
					data[0] = 3;
					ubytCmdNo = 54;
					break;
				case 4:
					data[0] = 0;
					data[1] = 3;
					data[2] = 1;
					data[3] = 2;
					ubytCmdNo = 130;
					break;
				case 5:
					data[0] = 1;
					ubytCmdNo = 54;
					break;
				case 6:
					data[0] = 2;
					ubytCmdNo = 54;
					break;
				case 7:
					ubytCmdNo = 156;
					break;
				case 8:
					data[0] = 0;
					ubytCmdNo = 138;
					break;
				case 9:
					data[0] = 3;
					ubytCmdNo = 138;
					break;
				case 10:
					ubytCmdNo = 48;
					break;
				case 11:
					data[0] = 1;
					ubytCmdNo = 138;
					break;
				case 12:
					data[0] = 2;
					ubytCmdNo = 138;
					break;
				case 13:
					ubytCmdNo = 48;
					break;
				}
				cHart.SendCommand(this.uintFormID, ubytCmdNo, data, dgtSendToRecv, sortNo);
			}
		}

		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CHart cHart = new CHart();
			CControls cControls = new CControls();
			CGeneral cGeneral = new CGeneral();
			// Replies may arrive on another thread, so the call is re-dispatched onto the UI
			// thread with the same arguments. If the form was disposed in the meantime, the
			// exception is ignored.
			if (InvokeRequired)
			{
				try
				{
					CHart.dgtSendToRecv dgtSendToRecv = new CHart.dgtSendToRecv(ReceiveData);
					object[] args = new object[]
					{
						ubytSortNo,
						ubytCmdNo,
						ubytResCode
					};
					Invoke(dgtSendToRecv, args);
				}
				catch (ObjectDisposedException)
				{
				}
			}
			else
			{
				// Sorts 1–6 are the read sequence and 7–13 the write sequence. Pairs such as 2/8,
				// 3/9 and 5/11 refresh the same fields because the write steps re-read what was
				// just sent.
				switch (ubytSortNo)
				{
				// Sort number 0 drops this form's queue, restores the form and reports the command
				// and response code instead of advancing.
				case 0:
					cHart.RemoveCmdQue(this.uintFormID);
					Cursor = Cursors.Default;
					cControls.EnableControls(this, true);
					btnCancel.Focus();
					cControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, Text);
					break;
				case 1:
					cboSensorType.SelectedIndex = (int)cControls.GetComboBoxListIndex("A021", CDrareVex.gobjParam[1501]);
					break;
				case 2:
				case 8:
					txtMassFlowLimitUpper.Text = string.Format(cGeneral.GetDispFormat(3544u), CDrareVex.gobjParam[3544]);
					txtMassFlowLimitLower.Text = string.Format(cGeneral.GetDispFormat(3549u), CDrareVex.gobjParam[3549]);
					break;
				case 3:
				case 9:
					txtTempLimitUpper.Text = string.Format(cGeneral.GetDispFormat(3545u), CDrareVex.gobjParam[3545]);
					txtTempLimitLower.Text = string.Format(cGeneral.GetDispFormat(3550u), CDrareVex.gobjParam[3550]);
					break;
				case 4:
					// Unit labels are translated from the unit codes stored at 3012, 3022, 3032
					// and 3042, each through its own code list.
					lblMassFlowLimitUpperUnit.Text = cControls.CommonCodeToString("1001", CDrareVex.gobjParam[3012]);
					lblMassFlowLimitLowerUnit.Text = cControls.CommonCodeToString("1001", CDrareVex.gobjParam[3012]);
					lblTempLimitUpperUnit.Text = cControls.CommonCodeToString("1002", CDrareVex.gobjParam[3022]);
					lblTempLimitLowerUnit.Text = cControls.CommonCodeToString("1002", CDrareVex.gobjParam[3022]);
					lblVolFlowLimitUpperUnit.Text = cControls.CommonCodeToString("1005", CDrareVex.gobjParam[3032]);
					lblVolFlowLimitLowerUnit.Text = cControls.CommonCodeToString("1005", CDrareVex.gobjParam[3032]);
					lblDensityLimitUpperUnit.Text = cControls.CommonCodeToString("1004", CDrareVex.gobjParam[3042]);
					lblDensityLimitLowerUnit.Text = cControls.CommonCodeToString("1004", CDrareVex.gobjParam[3042]);
					break;
				case 5:
				case 11:
					txtVolFlowLimitUpper.Text = string.Format(cGeneral.GetDispFormat(3556u), CDrareVex.gobjParam[3556]);
					txtVolFlowLimitLower.Text = string.Format(cGeneral.GetDispFormat(3557u), CDrareVex.gobjParam[3557]);
					break;
				case 6:
					txtDensityLimitUpper.Text = string.Format(cGeneral.GetDispFormat(3558u), CDrareVex.gobjParam[3558]);
					txtDensityLimitLower.Text = string.Format(cGeneral.GetDispFormat(3559u), CDrareVex.gobjParam[3559]);
					// The reply to sort 6 is the last of the read sequence, so the form is
					// unlocked here.
					Cursor = Cursors.Default;
					cControls.EnableControls(this, true);
					btnOK.Focus();
					break;
				case 7:
					cboSensorType.SelectedIndex = (int)cControls.GetComboBoxListIndex("A021", CDrareVex.gobjParam[1501]);
					// After the sensor type is written, the main window title and all forms are
					// re-initialised.
					CDrareVex.frmNMDIMain.CreateAppTitle(0);
					CDrareVex.frmNMDIMain.InitAllForm();
					break;
				case 10:
					break;
				case 12:
					txtDensityLimitUpper.Text = string.Format(cGeneral.GetDispFormat(3558u), CDrareVex.gobjParam[3558]);
					txtDensityLimitLower.Text = string.Format(cGeneral.GetDispFormat(3559u), CDrareVex.gobjParam[3559]);
					break;
				case 13:
					Cursor = Cursors.Default;
					cControls.EnableControls(this, true);
					btnOK.Focus();
					cControls.ShowMsgBoxConfirmOK(2001, Text);
					// Each of these other setup forms reloads through StartProcess only if it is
					// currently shown.
					if (CForms.frmNSetupOutputAnalog1.Visible)
					{
						CForms.frmNSetupOutputAnalog1.StartProcess();
					}
					if (CForms.frmNSetupOutputAnalog2.Visible)
					{
						CForms.frmNSetupOutputAnalog2.StartProcess();
					}
					if (CForms.frmNSetupHLAlarmParam.Visible)
					{
						CForms.frmNSetupHLAlarmParam.StartProcess();
					}
					break;
				}
			}
		}

		/// <summary>
		/// KeyPreview is on, so Escape reaches this handler even when a child control has focus,
		/// and it acts like Close.
		/// </summary>
		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.CloseForm(sender, e);
			}
		}

		/// <summary>
		/// Selecting everything on entry lets typed input replace the old value.
		/// </summary>
		private void SelectAllText(object sender, EventArgs e)
		{
			TextBox textBox = null;
			textBox = (TextBox)sender;
			textBox.SelectAll();
		}

		private void LimitKeyInput(object sender, KeyPressEventArgs e)
		{
			CControls cControls = null;
			cControls = new CControls();
			// The character is upper-cased before IsInvalidKey judges it. Setting Handled to true
			// discards the keystroke.
			e.KeyChar = char.ToUpper(e.KeyChar);
			e.Handled = cControls.IsInvalidKey((TextBox)sender, e);
		}

		/// <summary>
		/// Blanks every field and unit label before showing, so stale values never appear while the
		/// read sequence (sorts 1–6) runs. Locks the menu bar and the form until the reply for 6 or
		/// 0.
		/// </summary>
		public void StartProcess()
		{
			CControls cControls = null;
			checked
			{
				cControls = new CControls();
				this.cboSensorType.SelectedIndex = -1;
				this.txtMassFlowLimitUpper.Text = "";
				this.txtMassFlowLimitLower.Text = "";
				this.txtVolFlowLimitUpper.Text = "";
				this.txtVolFlowLimitLower.Text = "";
				this.txtDensityLimitUpper.Text = "";
				this.txtDensityLimitLower.Text = "";
				this.txtTempLimitUpper.Text = "";
				this.txtTempLimitLower.Text = "";
				this.lblMassFlowLimitUpperUnit.Text = "";
				this.lblMassFlowLimitLowerUnit.Text = "";
				this.lblVolFlowLimitUpperUnit.Text = "";
				this.lblVolFlowLimitLowerUnit.Text = "";
				this.lblDensityLimitUpperUnit.Text = "";
				this.lblDensityLimitLowerUnit.Text = "";
				this.lblTempLimitUpperUnit.Text = "";
				this.lblTempLimitLowerUnit.Text = "";
				Visible = true;
				CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
				Cursor = Cursors.WaitCursor;
				cControls.EnableControls(this, false);
				this.SetSendCommand(1, 6);
			}
		}

		/// <summary>
		/// Hides rather than disposes, so the same instance can be reopened with StartProcess. Also
		/// unlocks the menu bar and drops any commands still queued for this form.
		/// </summary>
		public void CloseForm(object sender, EventArgs e)
		{
			CHart cHart = null;
			cHart = new CHart();
			Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
			cHart.RemoveCmdQue(this.uintFormID);
		}
	}
}
