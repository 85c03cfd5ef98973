/*
 * Sends a density value typed by the user through CHart's command queue, then shows the statistics
 * that come back. StartProcess clears the display, shows the form and queues sort numbers 2 to 8,
 * whose replies fill the unit labels and the text box. The OK button stores the text in
 * CDrareVex.gobjParam[2101] and queues sort 1. Its reply starts sort 9, which repeats until a
 * status bit clears; then sorts 10 to 16 fill the mean, maximum and minimum labels and end with a
 * result message. Every reply comes back through ReceiveData keyed by its sort number, and
 * uintFormID tags each queued command so CloseForm can remove them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DrareVex;

namespace DrareVex
{
	// Density Calibration (Liquid)
	public class frmServiceCalDensity : System.Windows.Forms.Form
	{
		#region Variable Declaration
		// Interval Var						'IntervalID
		private ushort uintFormID;
		#endregion
		
		#region Control Declaration
		private System.Windows.Forms.TextBox txtCalDensHigh;
		private System.Windows.Forms.Label lblCalDensHighA;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox grbDriveOutput;
		private System.Windows.Forms.Label lblDriveOMaxUnit;
		private System.Windows.Forms.Label lblDriveOMinUnit;
		private System.Windows.Forms.Label lblDriveOMeanUnit;
		private System.Windows.Forms.Label lblDriveOMin;
		private System.Windows.Forms.Label lblDriveOMinA;
		private System.Windows.Forms.Label lblDriveOMax;
		private System.Windows.Forms.Label lblDriveOMaxA;
		private System.Windows.Forms.Label lblDriveOMean;
		private System.Windows.Forms.Label lblDriveOMeanA;
		private System.Windows.Forms.GroupBox grbRPO;
		private System.Windows.Forms.Label lblRPOMaxUnit;
		private System.Windows.Forms.Label lblRPOMinUnit;
		private System.Windows.Forms.Label lblRPOMeanUnit;
		private System.Windows.Forms.Label lblRPOMin;
		private System.Windows.Forms.Label lblRPOMinA;
		private System.Windows.Forms.Label lblRPOMax;
		private System.Windows.Forms.Label lblRPOMaxA;
		private System.Windows.Forms.Label lblRPOMean;
		private System.Windows.Forms.Label lblRPOMeanA;
		private System.Windows.Forms.GroupBox grbLPO;
		private System.Windows.Forms.Label lblLPOMaxUnit;
		private System.Windows.Forms.Label lblLPOMinUnit;
		private System.Windows.Forms.Label lblLPOMeanUnit;
		private System.Windows.Forms.Label lblLPOMin;
		private System.Windows.Forms.Label lblLPOMinA;
		private System.Windows.Forms.Label lblLPOMax;
		private System.Windows.Forms.Label lblLPOMaxA;
		private System.Windows.Forms.Label lblLPOMean;
		private System.Windows.Forms.Label lblLPOMeanA;
		private System.Windows.Forms.GroupBox grbTemp;
		private System.Windows.Forms.Label lblTempMaxUnit;
		private System.Windows.Forms.Label lblTempMinUnit;
		private System.Windows.Forms.Label lblTempMeanUnit;
		private System.Windows.Forms.Label lblTempMin;
		private System.Windows.Forms.Label lblTempMinA;
		private System.Windows.Forms.Label lblTempMax;
		private System.Windows.Forms.Label lblTempMaxA;
		private System.Windows.Forms.Label lblTempMean;
		private System.Windows.Forms.Label lblTempMeanA;
		private System.Windows.Forms.GroupBox grbDriveFreq;
		private System.Windows.Forms.Label lblDriveFMaxUnit;
		private System.Windows.Forms.Label lblDriveFMinUnit;
		private System.Windows.Forms.Label lblDriveFMeanUnit;
		private System.Windows.Forms.Label lblDriveFMin;
		private System.Windows.Forms.Label lblDriveFMinA;
		private System.Windows.Forms.Label lblDriveFMax;
		private System.Windows.Forms.Label lblDriveFMaxA;
		private System.Windows.Forms.Label lblDriveFMean;
		private System.Windows.Forms.Label lblDriveFMeanA;
		private System.Windows.Forms.Label lblCalDensHighUnit;
		private System.Windows.Forms.GroupBox grbPhaseDiff;
		private System.Windows.Forms.Label lblPhaseDMaxUnit;
		private System.Windows.Forms.Label lblPhaseDMinUnit;
		private System.Windows.Forms.Label lblPhaseDMeanUnit;
		private System.Windows.Forms.Label lblPhaseDMin;
		private System.Windows.Forms.Label lblPhaseDMinA;
		private System.Windows.Forms.Label lblPhaseDMax;
		private System.Windows.Forms.Label lblPhaseDMaxA;
		private System.Windows.Forms.Label lblPhaseDMean;
		private System.Windows.Forms.Label lblPhaseDMeanA;
		private System.Windows.Forms.Label lblCommentA;

		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion 'Control Declaration
		
		/// <summary>
		/// Holds the temperature unit code copied from gobjParam[904] when the sort 4 reply is
		/// handled; StartProcess resets it to 0 each time the dialog opens.
		/// </summary>
		private byte ubytTempUnitCode;

		#region Initialization Process
		/// <summary>
		/// InitializeComponent must run first, because InitFormSetting writes into lblCommentA and
		/// hands the finished control tree to CControls.SetFont.
		/// </summary>
		public frmServiceCalDensity()
		//-----------------------------------------------------------------------------
			// Constructor

		{
			//
			// windows form designer support
			//
			InitializeComponent();
			
			// Initialization Process
			InitFormSetting();
		}
		
		/// <summary>
		/// Only a disposing call releases the components container, while base.Dispose runs in both
		/// cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		
		#region Windows Form Designer generated code

		/// <summary>
		/// Wires every handler the form uses: key filtering and select-all on txtCalDensHigh,
		/// SetWriteStart on OK, CloseForm on Close, and FormKeyDown on the form. KeyPreview is set
		/// so the form sees Escape even while the text box has focus.
		/// </summary>
		private void InitializeComponent()
		//-----------------------------------------------------------------------------
		{
			this.txtCalDensHigh = new System.Windows.Forms.TextBox();
			this.lblCalDensHighA = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grbDriveOutput = new System.Windows.Forms.GroupBox();
			this.lblDriveOMaxUnit = new System.Windows.Forms.Label();
			this.lblDriveOMinUnit = new System.Windows.Forms.Label();
			this.lblDriveOMeanUnit = new System.Windows.Forms.Label();
			this.lblDriveOMin = new System.Windows.Forms.Label();
			this.lblDriveOMinA = new System.Windows.Forms.Label();
			this.lblDriveOMax = new System.Windows.Forms.Label();
			this.lblDriveOMaxA = new System.Windows.Forms.Label();
			this.lblDriveOMean = new System.Windows.Forms.Label();
			this.lblDriveOMeanA = new System.Windows.Forms.Label();
			this.grbRPO = new System.Windows.Forms.GroupBox();
			this.lblRPOMaxUnit = new System.Windows.Forms.Label();
			this.lblRPOMinUnit = new System.Windows.Forms.Label();
			this.lblRPOMeanUnit = new System.Windows.Forms.Label();
			this.lblRPOMin = new System.Windows.Forms.Label();
			this.lblRPOMinA = new System.Windows.Forms.Label();
			this.lblRPOMax = new System.Windows.Forms.Label();
			this.lblRPOMaxA = new System.Windows.Forms.Label();
			this.lblRPOMean = new System.Windows.Forms.Label();
			this.lblRPOMeanA = new System.Windows.Forms.Label();
			this.grbLPO = new System.Windows.Forms.GroupBox();
			this.lblLPOMaxUnit = new System.Windows.Forms.Label();
			this.lblLPOMinUnit = new System.Windows.Forms.Label();
			this.lblLPOMeanUnit = new System.Windows.Forms.Label();
			this.lblLPOMin = new System.Windows.Forms.Label();
			this.lblLPOMinA = new System.Windows.Forms.Label();
			this.lblLPOMax = new System.Windows.Forms.Label();
			this.lblLPOMaxA = new System.Windows.Forms.Label();
			this.lblLPOMean = new System.Windows.Forms.Label();
			this.lblLPOMeanA = new System.Windows.Forms.Label();
			this.grbTemp = new System.Windows.Forms.GroupBox();
			this.lblTempMaxUnit = new System.Windows.Forms.Label();
			this.lblTempMinUnit = new System.Windows.Forms.Label();
			this.lblTempMeanUnit = new System.Windows.Forms.Label();
			this.lblTempMin = new System.Windows.Forms.Label();
			this.lblTempMinA = new System.Windows.Forms.Label();
			this.lblTempMax = new System.Windows.Forms.Label();
			this.lblTempMaxA = new System.Windows.Forms.Label();
			this.lblTempMean = new System.Windows.Forms.Label();
			this.lblTempMeanA = new System.Windows.Forms.Label();
			this.grbDriveFreq = new System.Windows.Forms.GroupBox();
			this.lblDriveFMaxUnit = new System.Windows.Forms.Label();
			this.lblDriveFMinUnit = new System.Windows.Forms.Label();
			this.lblDriveFMeanUnit = new System.Windows.Forms.Label();
			this.lblDriveFMin = new System.Windows.Forms.Label();
			this.lblDriveFMinA = new System.Windows.Forms.Label();
			this.lblDriveFMax = new System.Windows.Forms.Label();
			this.lblDriveFMaxA = new System.Windows.Forms.Label();
			this.lblDriveFMean = new System.Windows.Forms.Label();
			this.lblDriveFMeanA = new System.Windows.Forms.Label();
			this.lblCalDensHighUnit = new System.Windows.Forms.Label();
			this.grbPhaseDiff = new System.Windows.Forms.GroupBox();
			this.lblPhaseDMaxUnit = new System.Windows.Forms.Label();
			this.lblPhaseDMinUnit = new System.Windows.Forms.Label();
			this.lblPhaseDMeanUnit = new System.Windows.Forms.Label();
			this.lblPhaseDMin = new System.Windows.Forms.Label();
			this.lblPhaseDMinA = new System.Windows.Forms.Label();
			this.lblPhaseDMax = new System.Windows.Forms.Label();
			this.lblPhaseDMaxA = new System.Windows.Forms.Label();
			this.lblPhaseDMean = new System.Windows.Forms.Label();
			this.lblPhaseDMeanA = new System.Windows.Forms.Label();
			this.lblCommentA = new System.Windows.Forms.Label();
			this.grbDriveOutput.SuspendLayout();
			this.grbRPO.SuspendLayout();
			this.grbLPO.SuspendLayout();
			this.grbTemp.SuspendLayout();
			this.grbDriveFreq.SuspendLayout();
			this.grbPhaseDiff.SuspendLayout();
			this.SuspendLayout();

			//
			// txtCalDensHigh
			//
			this.txtCalDensHigh.Location = new Point(104, 82);
			this.txtCalDensHigh.MaxLength = 16;
			this.txtCalDensHigh.Name = "txtCalDensHigh";
			this.txtCalDensHigh.Size = new Size(120, 19);
			this.txtCalDensHigh.TabIndex = 0;
			this.txtCalDensHigh.KeyPress += new KeyPressEventHandler(LimitKeyInput);
			this.txtCalDensHigh.Enter += new EventHandler(SelectAllText);
			//
			// lblCalDensHighA
			//
			this.lblCalDensHighA.Font = new Font("ＭＳ ゴシック", 9F);
			this.lblCalDensHighA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCalDensHighA.Location = new Point(16, 80);
			this.lblCalDensHighA.Name = "lblCalDensHighA";
			this.lblCalDensHighA.Size = new Size(80, 24);
			this.lblCalDensHighA.TabIndex = 8;
			this.lblCalDensHighA.Text = "Density";
			this.lblCalDensHighA.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblStatus
			//
			this.lblStatus.BorderStyle = BorderStyle.Fixed3D;
			this.lblStatus.ForeColor = Color.Black;
			this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStatus.Location = new Point(0, 536);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new Size(744, 24);
			this.lblStatus.TabIndex = 9;
			this.lblStatus.TextAlign = ContentAlignment.MiddleLeft;
			//
			// btnOK
			//
			this.btnOK.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.Location = new Point(584, 504);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(72, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(SetWriteStart); 
			//
			// btnCancel
			//
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new Point(664, 504);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(72, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(CloseForm);
			//
			// grbDriveOutput
			//
			this.grbDriveOutput.Controls.Add(this.lblDriveOMaxUnit);
			this.grbDriveOutput.Controls.Add(this.lblDriveOMinUnit);
			this.grbDriveOutput.Controls.Add(this.lblDriveOMeanUnit);
			this.grbDriveOutput.Controls.Add(this.lblDriveOMin);
			this.grbDriveOutput.Controls.Add(this.lblDriveOMinA);
			this.grbDriveOutput.Controls.Add(this.lblDriveOMax);
			this.grbDriveOutput.Controls.Add(this.lblDriveOMaxA);
			this.grbDriveOutput.Controls.Add(this.lblDriveOMean);
			this.grbDriveOutput.Controls.Add(this.lblDriveOMeanA);
			this.grbDriveOutput.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grbDriveOutput.Location = new Point(376, 376);
			this.grbDriveOutput.Name = "grbDriveOutput";
			this.grbDriveOutput.Size = new Size(360, 120);
			this.grbDriveOutput.TabIndex = 8;
			this.grbDriveOutput.TabStop = false;
			this.grbDriveOutput.Text = "Drive Gain";
			//
			// lblDriveOMaxUnit
			//
			this.lblDriveOMaxUnit.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDriveOMaxUnit.ForeColor = SystemColors.ControlText;
			this.lblDriveOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveOMaxUnit.Location = new Point(224, 56);
			this.lblDriveOMaxUnit.Name = "lblDriveOMaxUnit";
			this.lblDriveOMaxUnit.Size = new Size(128, 24);
			this.lblDriveOMaxUnit.TabIndex = 56;
			this.lblDriveOMaxUnit.Text = "V";
			this.lblDriveOMaxUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblDriveOMinUnit
			//
			this.lblDriveOMinUnit.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDriveOMinUnit.ForeColor = SystemColors.ControlText;
			this.lblDriveOMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveOMinUnit.Location = new Point(224, 88);
			this.lblDriveOMinUnit.Name = "lblDriveOMinUnit";
			this.lblDriveOMinUnit.Size = new Size(128, 24);
			this.lblDriveOMinUnit.TabIndex = 55;
			this.lblDriveOMinUnit.Text = "V";
			this.lblDriveOMinUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblDriveOMeanUnit
			//
			this.lblDriveOMeanUnit.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDriveOMeanUnit.ForeColor = SystemColors.ControlText;
			this.lblDriveOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveOMeanUnit.Location = new Point(224, 24);
			this.lblDriveOMeanUnit.Name = "lblDriveOMeanUnit";
			this.lblDriveOMeanUnit.Size = new Size(128, 24);
			this.lblDriveOMeanUnit.TabIndex = 54;
			this.lblDriveOMeanUnit.Text = "V";
			this.lblDriveOMeanUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblDriveOMin
			//
			this.lblDriveOMin.BorderStyle = BorderStyle.Fixed3D;
			this.lblDriveOMin.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDriveOMin.ForeColor = Color.Black;
			this.lblDriveOMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveOMin.Location = new Point(96, 88);
			this.lblDriveOMin.Name = "lblDriveOMin";
			this.lblDriveOMin.Size = new Size(120, 24);
			this.lblDriveOMin.TabIndex = 30;
			this.lblDriveOMin.TextAlign = ContentAlignment.MiddleRight;
			//
			// lblDriveOMinA
			//
			this.lblDriveOMinA.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDriveOMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveOMinA.Location = new Point(8, 88);
			this.lblDriveOMinA.Name = "lblDriveOMinA";
			this.lblDriveOMinA.Size = new Size(80, 24);
			this.lblDriveOMinA.TabIndex = 29;
			this.lblDriveOMinA.Text = "Minimum";
			this.lblDriveOMinA.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblDriveOMax
			//
			this.lblDriveOMax.BorderStyle = BorderStyle.Fixed3D;
			this.lblDriveOMax.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDriveOMax.ForeColor = Color.Black;
			this.lblDriveOMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveOMax.Location = new Point(96, 56);
			this.lblDriveOMax.Name = "lblDriveOMax";
			this.lblDriveOMax.Size = new Size(120, 24);
			this.lblDriveOMax.TabIndex = 28;
			this.lblDriveOMax.TextAlign = ContentAlignment.MiddleRight;
			//
			// lblDriveOMaxA
			//
			this.lblDriveOMaxA.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDriveOMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveOMaxA.Location = new Point(8, 56);
			this.lblDriveOMaxA.Name = "lblDriveOMaxA";
			this.lblDriveOMaxA.Size = new Size(80, 24);
			this.lblDriveOMaxA.TabIndex = 27;
			this.lblDriveOMaxA.Text = "Maximum";
			this.lblDriveOMaxA.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblDriveOMean
			//
			this.lblDriveOMean.BorderStyle = BorderStyle.Fixed3D;
			this.lblDriveOMean.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDriveOMean.ForeColor = Color.Black;
			this.lblDriveOMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveOMean.Location = new Point(96, 24);
			this.lblDriveOMean.Name = "lblDriveOMean";
			this.lblDriveOMean.Size = new Size(120, 24);
			this.lblDriveOMean.TabIndex = 26;
			this.lblDriveOMean.TextAlign = ContentAlignment.MiddleRight;
			//
			// lblDriveOMeanA
			//
			this.lblDriveOMeanA.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDriveOMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveOMeanA.Location = new Point(8, 24);
			this.lblDriveOMeanA.Name = "lblDriveOMeanA";
			this.lblDriveOMeanA.Size = new Size(80, 24);
			this.lblDriveOMeanA.TabIndex = 25;
			this.lblDriveOMeanA.Text = "Mean";
			this.lblDriveOMeanA.TextAlign = ContentAlignment.MiddleLeft;
			//
			// grbRPO
			//
			this.grbRPO.Controls.Add(this.lblRPOMaxUnit);
			this.grbRPO.Controls.Add(this.lblRPOMinUnit);
			this.grbRPO.Controls.Add(this.lblRPOMeanUnit);
			this.grbRPO.Controls.Add(this.lblRPOMin);
			this.grbRPO.Controls.Add(this.lblRPOMinA);
			this.grbRPO.Controls.Add(this.lblRPOMax);
			this.grbRPO.Controls.Add(this.lblRPOMaxA);
			this.grbRPO.Controls.Add(this.lblRPOMean);
			this.grbRPO.Controls.Add(this.lblRPOMeanA);
			this.grbRPO.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grbRPO.Location = new Point(376, 248);
			this.grbRPO.Name = "grbRPO";
			this.grbRPO.Size = new Size(360, 120);
			this.grbRPO.TabIndex = 7;
			this.grbRPO.TabStop = false;
			this.grbRPO.Text = "Right Pickoff";
			//
			// lblRPOMaxUnit
			//
			this.lblRPOMaxUnit.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRPOMaxUnit.ForeColor = SystemColors.ControlText;
			this.lblRPOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRPOMaxUnit.Location = new Point(224, 56);
			this.lblRPOMaxUnit.Name = "lblRPOMaxUnit";
			this.lblRPOMaxUnit.Size = new Size(128, 24);
			this.lblRPOMaxUnit.TabIndex = 56;
			this.lblRPOMaxUnit.Text = "V";
			this.lblRPOMaxUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblRPOMinUnit
			//
			this.lblRPOMinUnit.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRPOMinUnit.ForeColor = SystemColors.ControlText;
			this.lblRPOMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRPOMinUnit.Location = new Point(224, 88);
			this.lblRPOMinUnit.Name = "lblRPOMinUnit";
			this.lblRPOMinUnit.Size = new Size(128, 24);
			this.lblRPOMinUnit.TabIndex = 55;
			this.lblRPOMinUnit.Text = "V";
			this.lblRPOMinUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblRPOMeanUnit
			//
			this.lblRPOMeanUnit.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRPOMeanUnit.ForeColor = SystemColors.ControlText;
			this.lblRPOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRPOMeanUnit.Location = new Point(224, 24);
			this.lblRPOMeanUnit.Name = "lblRPOMeanUnit";
			this.lblRPOMeanUnit.Size = new Size(128, 24);
			this.lblRPOMeanUnit.TabIndex = 54;
			this.lblRPOMeanUnit.Text = "V";
			this.lblRPOMeanUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblRPOMin
			//
			this.lblRPOMin.BorderStyle = BorderStyle.Fixed3D;
			this.lblRPOMin.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRPOMin.ForeColor = Color.Black;
			this.lblRPOMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRPOMin.Location = new Point(96, 88);
			this.lblRPOMin.Name = "lblRPOMin";
			this.lblRPOMin.Size = new Size(120, 24);
			this.lblRPOMin.TabIndex = 30;
			this.lblRPOMin.TextAlign = ContentAlignment.MiddleRight;
			//
			// lblRPOMinA
			//
			this.lblRPOMinA.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRPOMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRPOMinA.Location = new Point(8, 88);
			this.lblRPOMinA.Name = "lblRPOMinA";
			this.lblRPOMinA.Size = new Size(80, 24);
			this.lblRPOMinA.TabIndex = 29;
			this.lblRPOMinA.Text = "Minimum";
			this.lblRPOMinA.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblRPOMax
			//
			this.lblRPOMax.BorderStyle = BorderStyle.Fixed3D;
			this.lblRPOMax.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRPOMax.ForeColor = Color.Black;
			this.lblRPOMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRPOMax.Location = new Point(96, 56);
			this.lblRPOMax.Name = "lblRPOMax";
			this.lblRPOMax.Size = new Size(120, 24);
			this.lblRPOMax.TabIndex = 28;
			this.lblRPOMax.TextAlign = ContentAlignment.MiddleRight;
			//
			// lblRPOMaxA
			//
			this.lblRPOMaxA.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRPOMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRPOMaxA.Location = new Point(8, 56);
			this.lblRPOMaxA.Name = "lblRPOMaxA";
			this.lblRPOMaxA.Size = new Size(80, 24);
			this.lblRPOMaxA.TabIndex = 27;
			this.lblRPOMaxA.Text = "Maximum";
			this.lblRPOMaxA.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblRPOMean
			//
			this.lblRPOMean.BorderStyle = BorderStyle.Fixed3D;
			this.lblRPOMean.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRPOMean.ForeColor = Color.Black;
			this.lblRPOMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRPOMean.Location = new Point(96, 24);
			this.lblRPOMean.Name = "lblRPOMean";
			this.lblRPOMean.Size = new Size(120, 24);
			this.lblRPOMean.TabIndex = 26;
			this.lblRPOMean.TextAlign = ContentAlignment.MiddleRight;
			//
			// lblRPOMeanA
			//
			this.lblRPOMeanA.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRPOMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRPOMeanA.Location = new Point(8, 24);
			this.lblRPOMeanA.Name = "lblRPOMeanA";
			this.lblRPOMeanA.Size = new Size(80, 24);
			this.lblRPOMeanA.TabIndex = 25;
			this.lblRPOMeanA.Text = "Mean";
			this.lblRPOMeanA.TextAlign = ContentAlignment.MiddleLeft;
			//
			// grbLPO
			//
			this.grbLPO.Controls.Add(this.lblLPOMaxUnit);
			this.grbLPO.Controls.Add(this.lblLPOMinUnit);
			this.grbLPO.Controls.Add(this.lblLPOMeanUnit);
			this.grbLPO.Controls.Add(this.lblLPOMin);
			this.grbLPO.Controls.Add(this.lblLPOMinA);
			this.grbLPO.Controls.Add(this.lblLPOMax);
			this.grbLPO.Controls.Add(this.lblLPOMaxA);
			this.grbLPO.Controls.Add(this.lblLPOMean);
			this.grbLPO.Controls.Add(this.lblLPOMeanA);
			this.grbLPO.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grbLPO.Location = new Point(376, 120);
			this.grbLPO.Name = "grbLPO";
			this.grbLPO.Size = new Size(360, 120);
			this.grbLPO.TabIndex = 6;
			this.grbLPO.TabStop = false;
			this.grbLPO.Text = "Left Pickoff";
			//
			// lblLPOMaxUnit
			//
			this.lblLPOMaxUnit.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblLPOMaxUnit.ForeColor = SystemColors.ControlText;
			this.lblLPOMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLPOMaxUnit.Location = new Point(224, 56);
			this.lblLPOMaxUnit.Name = "lblLPOMaxUnit";
			this.lblLPOMaxUnit.Size = new Size(128, 24);
			this.lblLPOMaxUnit.TabIndex = 56;
			this.lblLPOMaxUnit.Text = "V";
			this.lblLPOMaxUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblLPOMinUnit
			//
			this.lblLPOMinUnit.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblLPOMinUnit.ForeColor = SystemColors.ControlText;
			this.lblLPOMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLPOMinUnit.Location = new Point(224, 88);
			this.lblLPOMinUnit.Name = "lblLPOMinUnit";
			this.lblLPOMinUnit.Size = new Size(128, 24);
			this.lblLPOMinUnit.TabIndex = 55;
			this.lblLPOMinUnit.Text = "V";
			this.lblLPOMinUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblLPOMeanUnit
			//
			this.lblLPOMeanUnit.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblLPOMeanUnit.ForeColor = SystemColors.ControlText;
			this.lblLPOMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLPOMeanUnit.Location = new Point(224, 24);
			this.lblLPOMeanUnit.Name = "lblLPOMeanUnit";
			this.lblLPOMeanUnit.Size = new Size(128, 24);
			this.lblLPOMeanUnit.TabIndex = 54;
			this.lblLPOMeanUnit.Text = "V";
			this.lblLPOMeanUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblLPOMin
			//
			this.lblLPOMin.BorderStyle = BorderStyle.Fixed3D;
			this.lblLPOMin.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblLPOMin.ForeColor = Color.Black;
			this.lblLPOMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLPOMin.Location = new Point(96, 88);
			this.lblLPOMin.Name = "lblLPOMin";
			this.lblLPOMin.Size = new Size(120, 24);
			this.lblLPOMin.TabIndex = 30;
			this.lblLPOMin.TextAlign = ContentAlignment.MiddleRight;
			//
			// lblLPOMinA
			//
			this.lblLPOMinA.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblLPOMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLPOMinA.Location = new Point(8, 88);
			this.lblLPOMinA.Name = "lblLPOMinA";
			this.lblLPOMinA.Size = new Size(80, 24);
			this.lblLPOMinA.TabIndex = 29;
			this.lblLPOMinA.Text = "Minimum";
			this.lblLPOMinA.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblLPOMax
			//
			this.lblLPOMax.BorderStyle = BorderStyle.Fixed3D;
			this.lblLPOMax.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblLPOMax.ForeColor = Color.Black;
			this.lblLPOMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLPOMax.Location = new Point(96, 56);
			this.lblLPOMax.Name = "lblLPOMax";
			this.lblLPOMax.Size = new Size(120, 24);
			this.lblLPOMax.TabIndex = 28;
			this.lblLPOMax.TextAlign = ContentAlignment.MiddleRight;
			//
			// lblLPOMaxA
			//
			this.lblLPOMaxA.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblLPOMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLPOMaxA.Location = new Point(8, 56);
			this.lblLPOMaxA.Name = "lblLPOMaxA";
			this.lblLPOMaxA.Size = new Size(80, 24);
			this.lblLPOMaxA.TabIndex = 27;
			this.lblLPOMaxA.Text = "Maximum";
			this.lblLPOMaxA.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblLPOMean
			//
			this.lblLPOMean.BorderStyle = BorderStyle.Fixed3D;
			this.lblLPOMean.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblLPOMean.ForeColor = Color.Black;
			this.lblLPOMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLPOMean.Location = new Point(96, 24);
			this.lblLPOMean.Name = "lblLPOMean";
			this.lblLPOMean.Size = new Size(120, 24);
			this.lblLPOMean.TabIndex = 26;
			this.lblLPOMean.TextAlign = ContentAlignment.MiddleRight;
			//
			// lblLPOMeanA
			//
			this.lblLPOMeanA.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblLPOMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLPOMeanA.Location = new Point(8, 24);
			this.lblLPOMeanA.Name = "lblLPOMeanA";
			this.lblLPOMeanA.Size = new Size(80, 24);
			this.lblLPOMeanA.TabIndex = 25;
			this.lblLPOMeanA.Text = "Mean";
			this.lblLPOMeanA.TextAlign = ContentAlignment.MiddleLeft;
			//
			// grbTemp
			//
			this.grbTemp.Controls.Add(this.lblTempMaxUnit);
			this.grbTemp.Controls.Add(this.lblTempMinUnit);
			this.grbTemp.Controls.Add(this.lblTempMeanUnit);
			this.grbTemp.Controls.Add(this.lblTempMin);
			this.grbTemp.Controls.Add(this.lblTempMinA);
			this.grbTemp.Controls.Add(this.lblTempMax);
			this.grbTemp.Controls.Add(this.lblTempMaxA);
			this.grbTemp.Controls.Add(this.lblTempMean);
			this.grbTemp.Controls.Add(this.lblTempMeanA);
			this.grbTemp.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grbTemp.Location = new Point(8, 376);
			this.grbTemp.Name = "grbTemp";
			this.grbTemp.Size = new Size(360, 120);
			this.grbTemp.TabIndex = 5;
			this.grbTemp.TabStop = false;
			this.grbTemp.Text = "Temperature";
			//
			// lblTempMaxUnit
			//
			this.lblTempMaxUnit.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblTempMaxUnit.ForeColor = Color.Blue;
			this.lblTempMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempMaxUnit.Location = new Point(224, 56);
			this.lblTempMaxUnit.Name = "lblTempMaxUnit";
			this.lblTempMaxUnit.Size = new Size(128, 24);
			this.lblTempMaxUnit.TabIndex = 56;
			this.lblTempMaxUnit.Text = "degC";
			this.lblTempMaxUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblTempMinUnit
			//
			this.lblTempMinUnit.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblTempMinUnit.ForeColor = Color.Blue;
			this.lblTempMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempMinUnit.Location = new Point(224, 88);
			this.lblTempMinUnit.Name = "lblTempMinUnit";
			this.lblTempMinUnit.Size = new Size(128, 24);
			this.lblTempMinUnit.TabIndex = 55;
			this.lblTempMinUnit.Text = "degC";
			this.lblTempMinUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblTempMeanUnit
			//
			this.lblTempMeanUnit.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblTempMeanUnit.ForeColor = Color.Blue;
			this.lblTempMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempMeanUnit.Location = new Point(224, 24);
			this.lblTempMeanUnit.Name = "lblTempMeanUnit";
			this.lblTempMeanUnit.Size = new Size(128, 24);
			this.lblTempMeanUnit.TabIndex = 54;
			this.lblTempMeanUnit.Text = "degC";
			this.lblTempMeanUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblTempMin
			//
			this.lblTempMin.BorderStyle = BorderStyle.Fixed3D;
			this.lblTempMin.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblTempMin.ForeColor = Color.Black;
			this.lblTempMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempMin.Location = new Point(96, 88);
			this.lblTempMin.Name = "lblTempMin";
			this.lblTempMin.Size = new Size(120, 24);
			this.lblTempMin.TabIndex = 30;
			this.lblTempMin.TextAlign = ContentAlignment.MiddleRight;
			//
			// lblTempMinA
			//
			this.lblTempMinA.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblTempMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempMinA.Location = new Point(8, 88);
			this.lblTempMinA.Name = "lblTempMinA";
			this.lblTempMinA.Size = new Size(80, 24);
			this.lblTempMinA.TabIndex = 29;
			this.lblTempMinA.Text = "Minimum";
			this.lblTempMinA.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblTempMax
			//
			this.lblTempMax.BorderStyle = BorderStyle.Fixed3D;
			this.lblTempMax.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblTempMax.ForeColor = Color.Black;
			this.lblTempMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempMax.Location = new Point(96, 56);
			this.lblTempMax.Name = "lblTempMax";
			this.lblTempMax.Size = new Size(120, 24);
			this.lblTempMax.TabIndex = 28;
			this.lblTempMax.TextAlign = ContentAlignment.MiddleRight;
			//
			// lblTempMaxA
			//
			this.lblTempMaxA.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblTempMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempMaxA.Location = new Point(8, 56);
			this.lblTempMaxA.Name = "lblTempMaxA";
			this.lblTempMaxA.Size = new Size(80, 24);
			this.lblTempMaxA.TabIndex = 27;
			this.lblTempMaxA.Text = "Maximum";
			this.lblTempMaxA.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblTempMean
			//
			this.lblTempMean.BorderStyle = BorderStyle.Fixed3D;
			this.lblTempMean.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblTempMean.ForeColor = Color.Black;
			this.lblTempMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempMean.Location = new Point(96, 24);
			this.lblTempMean.Name = "lblTempMean";
			this.lblTempMean.Size = new Size(120, 24);
			this.lblTempMean.TabIndex = 26;
			this.lblTempMean.TextAlign = ContentAlignment.MiddleRight;
			//
			// lblTempMeanA
			//
			this.lblTempMeanA.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblTempMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempMeanA.Location = new Point(8, 24);
			this.lblTempMeanA.Name = "lblTempMeanA";
			this.lblTempMeanA.Size = new Size(80, 24);
			this.lblTempMeanA.TabIndex = 25;
			this.lblTempMeanA.Text = "Mean";
			this.lblTempMeanA.TextAlign = ContentAlignment.MiddleLeft;
			//
			// grbDriveFreq
			//
			this.grbDriveFreq.Controls.Add(this.lblDriveFMaxUnit);
			this.grbDriveFreq.Controls.Add(this.lblDriveFMinUnit);
			this.grbDriveFreq.Controls.Add(this.lblDriveFMeanUnit);
			this.grbDriveFreq.Controls.Add(this.lblDriveFMin);
			this.grbDriveFreq.Controls.Add(this.lblDriveFMinA);
			this.grbDriveFreq.Controls.Add(this.lblDriveFMax);
			this.grbDriveFreq.Controls.Add(this.lblDriveFMaxA);
			this.grbDriveFreq.Controls.Add(this.lblDriveFMean);
			this.grbDriveFreq.Controls.Add(this.lblDriveFMeanA);
			this.grbDriveFreq.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grbDriveFreq.Location = new Point(8, 248);
			this.grbDriveFreq.Name = "grbDriveFreq";
			this.grbDriveFreq.Size = new Size(360, 120);
			this.grbDriveFreq.TabIndex = 4;
			this.grbDriveFreq.TabStop = false;
			this.grbDriveFreq.Text = "Drive Frequency";
			//
			// lblDriveFMaxUnit
			//
			this.lblDriveFMaxUnit.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDriveFMaxUnit.ForeColor = SystemColors.ControlText;
			this.lblDriveFMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveFMaxUnit.Location = new Point(224, 56);
			this.lblDriveFMaxUnit.Name = "lblDriveFMaxUnit";
			this.lblDriveFMaxUnit.Size = new Size(128, 24);
			this.lblDriveFMaxUnit.TabIndex = 56;
			this.lblDriveFMaxUnit.Text = "Hz";
			this.lblDriveFMaxUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblDriveFMinUnit
			//
			this.lblDriveFMinUnit.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDriveFMinUnit.ForeColor = SystemColors.ControlText;
			this.lblDriveFMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveFMinUnit.Location = new Point(224, 88);
			this.lblDriveFMinUnit.Name = "lblDriveFMinUnit";
			this.lblDriveFMinUnit.Size = new Size(128, 24);
			this.lblDriveFMinUnit.TabIndex = 55;
			this.lblDriveFMinUnit.Text = "Hz";
			this.lblDriveFMinUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblDriveFMeanUnit
			//
			this.lblDriveFMeanUnit.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDriveFMeanUnit.ForeColor = SystemColors.ControlText;
			this.lblDriveFMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveFMeanUnit.Location = new Point(224, 24);
			this.lblDriveFMeanUnit.Name = "lblDriveFMeanUnit";
			this.lblDriveFMeanUnit.Size = new Size(128, 24);
			this.lblDriveFMeanUnit.TabIndex = 54;
			this.lblDriveFMeanUnit.Text = "Hz";
			this.lblDriveFMeanUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblDriveFMin
			//
			this.lblDriveFMin.BorderStyle = BorderStyle.Fixed3D;
			this.lblDriveFMin.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDriveFMin.ForeColor = Color.Black;
			this.lblDriveFMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveFMin.Location = new Point(96, 88);
			this.lblDriveFMin.Name = "lblDriveFMin";
			this.lblDriveFMin.Size = new Size(120, 24);
			this.lblDriveFMin.TabIndex = 30;
			this.lblDriveFMin.TextAlign = ContentAlignment.MiddleRight;
			//
			// lblDriveFMinA
			//
			this.lblDriveFMinA.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDriveFMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveFMinA.Location = new Point(8, 88);
			this.lblDriveFMinA.Name = "lblDriveFMinA";
			this.lblDriveFMinA.Size = new Size(80, 24);
			this.lblDriveFMinA.TabIndex = 29;
			this.lblDriveFMinA.Text = "Minimum";
			this.lblDriveFMinA.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblDriveFMax
			//
			this.lblDriveFMax.BorderStyle = BorderStyle.Fixed3D;
			this.lblDriveFMax.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDriveFMax.ForeColor = Color.Black;
			this.lblDriveFMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveFMax.Location = new Point(96, 56);
			this.lblDriveFMax.Name = "lblDriveFMax";
			this.lblDriveFMax.Size = new Size(120, 24);
			this.lblDriveFMax.TabIndex = 28;
			this.lblDriveFMax.TextAlign = ContentAlignment.MiddleRight;
			//
			// lblDriveFMaxA
			//
			this.lblDriveFMaxA.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDriveFMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveFMaxA.Location = new Point(8, 56);
			this.lblDriveFMaxA.Name = "lblDriveFMaxA";
			this.lblDriveFMaxA.Size = new Size(80, 24);
			this.lblDriveFMaxA.TabIndex = 27;
			this.lblDriveFMaxA.Text = "Maximum";
			this.lblDriveFMaxA.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblDriveFMean
			//
			this.lblDriveFMean.BorderStyle = BorderStyle.Fixed3D;
			this.lblDriveFMean.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDriveFMean.ForeColor = Color.Black;
			this.lblDriveFMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveFMean.Location = new Point(96, 24);
			this.lblDriveFMean.Name = "lblDriveFMean";
			this.lblDriveFMean.Size = new Size(120, 24);
			this.lblDriveFMean.TabIndex = 26;
			this.lblDriveFMean.TextAlign = ContentAlignment.MiddleRight;
			//
			// lblDriveFMeanA
			//
			this.lblDriveFMeanA.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDriveFMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDriveFMeanA.Location = new Point(8, 24);
			this.lblDriveFMeanA.Name = "lblDriveFMeanA";
			this.lblDriveFMeanA.Size = new Size(80, 24);
			this.lblDriveFMeanA.TabIndex = 25;
			this.lblDriveFMeanA.Text = "Mean";
			this.lblDriveFMeanA.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblCalDensHighUnit
			//
			this.lblCalDensHighUnit.Font = new Font("ＭＳ ゴシック", 9F);
			this.lblCalDensHighUnit.ForeColor = SystemColors.ControlText;
			this.lblCalDensHighUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCalDensHighUnit.Location = new Point(232, 80);
			this.lblCalDensHighUnit.Name = "lblCalDensHighUnit";
			this.lblCalDensHighUnit.Size = new Size(128, 24);
			this.lblCalDensHighUnit.TabIndex = 101;
			this.lblCalDensHighUnit.Text = "g/mL";
			this.lblCalDensHighUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// grbPhaseDiff
			//
			this.grbPhaseDiff.Controls.Add(this.lblPhaseDMaxUnit);
			this.grbPhaseDiff.Controls.Add(this.lblPhaseDMinUnit);
			this.grbPhaseDiff.Controls.Add(this.lblPhaseDMeanUnit);
			this.grbPhaseDiff.Controls.Add(this.lblPhaseDMin);
			this.grbPhaseDiff.Controls.Add(this.lblPhaseDMinA);
			this.grbPhaseDiff.Controls.Add(this.lblPhaseDMax);
			this.grbPhaseDiff.Controls.Add(this.lblPhaseDMaxA);
			this.grbPhaseDiff.Controls.Add(this.lblPhaseDMean);
			this.grbPhaseDiff.Controls.Add(this.lblPhaseDMeanA);
			this.grbPhaseDiff.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grbPhaseDiff.Location = new Point(8, 120);
			this.grbPhaseDiff.Name = "grbPhaseDiff";
			this.grbPhaseDiff.Size = new Size(360, 120);
			this.grbPhaseDiff.TabIndex = 3;
			this.grbPhaseDiff.TabStop = false;
			this.grbPhaseDiff.Text = "Phase Differential";
			//
			// lblPhaseDMaxUnit
			//
			this.lblPhaseDMaxUnit.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPhaseDMaxUnit.ForeColor = SystemColors.ControlText;
			this.lblPhaseDMaxUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPhaseDMaxUnit.Location = new Point(224, 56);
			this.lblPhaseDMaxUnit.Name = "lblPhaseDMaxUnit";
			this.lblPhaseDMaxUnit.Size = new Size(128, 24);
			this.lblPhaseDMaxUnit.TabIndex = 56;
			this.lblPhaseDMaxUnit.Text = "μrad";
			this.lblPhaseDMaxUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblPhaseDMinUnit
			//
			this.lblPhaseDMinUnit.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPhaseDMinUnit.ForeColor = SystemColors.ControlText;
			this.lblPhaseDMinUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPhaseDMinUnit.Location = new Point(224, 88);
			this.lblPhaseDMinUnit.Name = "lblPhaseDMinUnit";
			this.lblPhaseDMinUnit.Size = new Size(128, 24);
			this.lblPhaseDMinUnit.TabIndex = 55;
			this.lblPhaseDMinUnit.Text = "μrad";
			this.lblPhaseDMinUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblPhaseDMeanUnit
			//
			this.lblPhaseDMeanUnit.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPhaseDMeanUnit.ForeColor = SystemColors.ControlText;
			this.lblPhaseDMeanUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPhaseDMeanUnit.Location = new Point(224, 24);
			this.lblPhaseDMeanUnit.Name = "lblPhaseDMeanUnit";
			this.lblPhaseDMeanUnit.Size = new Size(128, 24);
			this.lblPhaseDMeanUnit.TabIndex = 54;
			this.lblPhaseDMeanUnit.Text = "μrad";
			this.lblPhaseDMeanUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblPhaseDMin
			//
			this.lblPhaseDMin.BorderStyle = BorderStyle.Fixed3D;
			this.lblPhaseDMin.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPhaseDMin.ForeColor = Color.Black;
			this.lblPhaseDMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPhaseDMin.Location = new Point(96, 88);
			this.lblPhaseDMin.Name = "lblPhaseDMin";
			this.lblPhaseDMin.Size = new Size(120, 24);
			this.lblPhaseDMin.TabIndex = 30;
			this.lblPhaseDMin.TextAlign = ContentAlignment.MiddleRight;
			//
			// lblPhaseDMinA
			//
			this.lblPhaseDMinA.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPhaseDMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPhaseDMinA.Location = new Point(8, 88);
			this.lblPhaseDMinA.Name = "lblPhaseDMinA";
			this.lblPhaseDMinA.Size = new Size(80, 24);
			this.lblPhaseDMinA.TabIndex = 29;
			this.lblPhaseDMinA.Text = "Minimum";
			this.lblPhaseDMinA.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblPhaseDMax
			//
			this.lblPhaseDMax.BorderStyle = BorderStyle.Fixed3D;
			this.lblPhaseDMax.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPhaseDMax.ForeColor = Color.Black;
			this.lblPhaseDMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPhaseDMax.Location = new Point(96, 56);
			this.lblPhaseDMax.Name = "lblPhaseDMax";
			this.lblPhaseDMax.Size = new Size(120, 24);
			this.lblPhaseDMax.TabIndex = 28;
			this.lblPhaseDMax.TextAlign = ContentAlignment.MiddleRight;
			//
			// lblPhaseDMaxA
			//
			this.lblPhaseDMaxA.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPhaseDMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPhaseDMaxA.Location = new Point(8, 56);
			this.lblPhaseDMaxA.Name = "lblPhaseDMaxA";
			this.lblPhaseDMaxA.Size = new Size(80, 24);
			this.lblPhaseDMaxA.TabIndex = 27;
			this.lblPhaseDMaxA.Text = "Maximum";
			this.lblPhaseDMaxA.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblPhaseDMean
			//
			this.lblPhaseDMean.BorderStyle = BorderStyle.Fixed3D;
			this.lblPhaseDMean.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPhaseDMean.ForeColor = Color.Black;
			this.lblPhaseDMean.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPhaseDMean.Location = new Point(96, 24);
			this.lblPhaseDMean.Name = "lblPhaseDMean";
			this.lblPhaseDMean.Size = new Size(120, 24);
			this.lblPhaseDMean.TabIndex = 26;
			this.lblPhaseDMean.TextAlign = ContentAlignment.MiddleRight;
			//
			// lblPhaseDMeanA
			//
			this.lblPhaseDMeanA.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPhaseDMeanA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPhaseDMeanA.Location = new Point(8, 24);
			this.lblPhaseDMeanA.Name = "lblPhaseDMeanA";
			this.lblPhaseDMeanA.Size = new Size(80, 24);
			this.lblPhaseDMeanA.TabIndex = 25;
			this.lblPhaseDMeanA.Text = "Mean";
			this.lblPhaseDMeanA.TextAlign = ContentAlignment.MiddleLeft;
			//
			// lblCommentA
			//
			this.lblCommentA.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCommentA.Location = new Point(8, 8);
			this.lblCommentA.Name = "lblCommentA";
			this.lblCommentA.Size = new Size(696, 64);
			this.lblCommentA.TabIndex = 102;
			this.lblCommentA.Text = "<WARNING>";
			//
			// frmServiceCalDensity
			//
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(745, 560);
			this.ControlBox = false;
			this.Controls.Add(this.lblCommentA);
			this.Controls.Add(this.grbPhaseDiff);
			this.Controls.Add(this.lblCalDensHighUnit);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.grbDriveOutput);
			this.Controls.Add(this.grbRPO);
			this.Controls.Add(this.grbLPO);
			this.Controls.Add(this.grbTemp);
			this.Controls.Add(this.grbDriveFreq);
			this.Controls.Add(this.txtCalDensHigh);
			this.Controls.Add(this.lblCalDensHighA);
			this.Font = new Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmServiceCalDensity";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Density Calibration (Liquid)";
			this.KeyDown += new KeyEventHandler(FormKeyDown);
			this.grbDriveOutput.ResumeLayout(false);
			this.grbRPO.ResumeLayout(false);
			this.grbLPO.ResumeLayout(false);
			this.grbTemp.ResumeLayout(false);
			this.grbDriveFreq.ResumeLayout(false);
			this.grbPhaseDiff.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		#region Main Process
		/// <summary>
		/// Sets the form ID used for every queued command and menu-bar call. It then picks the
		/// warning text by locale: gubytLocale 0 gives the Japanese text, and any other value gives
		/// the English one.
		/// </summary>
		private void InitFormSetting()
		//-----------------------------------------------------------------------------
			// Initialization

		{
			CControls ctrlB = null;
			ctrlB = new CControls();
			
			//IntervalID
			this.uintFormID = 65;

			if (CDrareVex.gubytLocale == 0) {
				this.lblCommentA.Text = "<警告>" + "\r\n" + "密度校正は、制御された環境で行わなければなりません。液体のみ使用します。" + "\r\n" + "空気のｷｬﾘﾌﾞﾚｰｼｮﾝは使用しないでください。";
            }
            else {
				this.lblCommentA.Text = "<WARNING>" + "\r\n"
					+ "Density calibrations must be conducted in a controlled environment. To be used only for liquids." + "\r\n"
					+ "DO NOT use for air calibration.";
            }
			// Called last, so the warning label already holds its final text when the form is
			// passed to CControls.
			ctrlB.SetFont(this);
		}
		
		/// <summary>
		/// OK handler. Two guards return early with nothing sent: any invalid text on the form
		/// shows message 2100, and declining confirmation 1004 cancels. After that, the raw text
		/// box string, not a parsed number, goes into gobjParam[2101]. The eighteen value labels
		/// are blanked so old figures are not shown during the run, and the form stays locked under
		/// a wait cursor until ReceiveData case 0 or 16 unlocks it.
		/// </summary>
		private void SetWriteStart(object sender, System.EventArgs e)
		//-----------------------------------------------------------------------------
			// Set File Write Process

		{
			CControls ctrlB = null;
			ctrlB = new CControls();
			
			//if number textbox inputted exception value
			if (ctrlB.ExistsInvalidText(this)) {
				ctrlB.ShowMsgBoxConfirmOK(2100, this.Text);
				return;
			}
			
			//if user is not exit
			if (! ctrlB.ShowMsgBoxConfirmOK(1004, this.Text)){
				return;
			}
			
			CDrareVex.gobjParam[2101] = (object)this.txtCalDensHigh.Text;
			
			// Only the value labels are cleared; unit labels keep what the last StartProcess
			// sequence set.
			this.lblPhaseDMean.Text = "";
			this.lblPhaseDMax.Text = "";
			this.lblPhaseDMin.Text = "";
			this.lblDriveFMean.Text = "";
			this.lblDriveFMax.Text = "";
			this.lblDriveFMin.Text = "";
			this.lblTempMean.Text = "";
			this.lblTempMax.Text = "";
			this.lblTempMin.Text = "";
			this.lblLPOMean.Text = "";
			this.lblLPOMax.Text = "";
			this.lblLPOMin.Text = "";
			this.lblRPOMean.Text = "";
			this.lblRPOMax.Text = "";
			this.lblRPOMin.Text = "";
			this.lblDriveOMean.Text = "";
			this.lblDriveOMax.Text = "";
			this.lblDriveOMin.Text = "";
			
			this.Cursor = Cursors.WaitCursor;
			ctrlB.EnableControls(this, false);
			// Queues only sort 1; every later step is chained from ReceiveData.
			SetSendCommand(1, 1);
		}
		
		/// <summary>
		/// Queues ubytSendNum commands with consecutive sort numbers starting at ubyt1stSortNo.
		/// Each command carries ReceiveData as its reply callback and its sort number as the tag
		/// ReceiveData switches on. For example, SetSendCommand(10, 7) queues sorts 10 through 16
		/// in one call. Callers here start at 1, 2, 9 or 10, so the tags stay within 1 to 16.
		/// </summary>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		//-----------------------------------------------------------------------------
			// Set Send Command Que

		{
			byte ubytCommand = 0;
			byte[] ubytValue = null;
			byte ubytSort = 0;
			byte ubytCnt = 0;
			CHart.dgtSendToRecv delSendToRecv = null;
			CHart ctrlA = null;
			
			//===== Delegate Instance =====
			delSendToRecv = null;
			ctrlA = null;
			
			ubytValue = null;

			ctrlA = new CHart();

			delSendToRecv = new CHart.dgtSendToRecv(ReceiveData);

			// One eight-byte array is shared by every SendCommand in the loop. Sorts 1, 8, 9 and
			// 16 leave it untouched, so they pass whatever an earlier sort in the same call wrote,
			// or zeros if they come first. With SetSendCommand(2, 7), sort 8 goes out holding 15,
			// 16, 17, 17 from sort 7.
			ubytValue = new byte [8];

			ubytSort = ubyt1stSortNo;
			
			for (ubytCnt = 0;ubytCnt < ubytSendNum;ubytCnt++) {
				// A sort number outside 1 to 16 matches no case, so ubytCommand keeps its previous
				// value (0 on the first pass) and is still sent.
				switch (ubytSort) {
					case 1:
						ubytCommand = 210;
						break;
					case 2:
						ubytValue[0] = 0;
						ubytValue[1] = 1;
						ubytValue[2] = 2;
						ubytValue[3] = 2;
						ubytCommand = 160;
						break;
					case 3:
						ubytValue[0] = 3;
						ubytValue[1] = 4;
						ubytValue[2] = 5;
						ubytValue[3] = 5;
						ubytCommand = 160;
						break;
					case 4:
						ubytValue[0] = 3;
						ubytValue[1] = 3;
						ubytValue[2] = 3;
						ubytValue[3] = 3;
						ubytCommand = 9;
						break;
					case 5:
						ubytValue[0] = 9;
						ubytValue[1] = 10;
						ubytValue[2] = 11;
						ubytValue[3] = 11;
						ubytCommand = 160;
						break;
					case 6:
						ubytValue[0] = 12;
						ubytValue[1] = 13;
						ubytValue[2] = 14;
						ubytValue[3] = 14;
						ubytCommand = 160;
						break;
					case 7:
						ubytValue[0] = 15;
						ubytValue[1] = 16;
						ubytValue[2] = 17;
						ubytValue[3] = 17;
						ubytCommand = 160;
						break;
					case 8:
						ubytCommand = 211;
						break;
					case 9:
						ubytCommand = 48;
						break;
					case 10:
						ubytValue[0] = 0;
						ubytValue[1] = 1;
						ubytValue[2] = 2;
						ubytValue[3] = 2;
						ubytCommand = 160;
						break;
					case 11:
						ubytValue[0] = 3;
						ubytValue[1] = 4;
						ubytValue[2] = 5;
						ubytValue[3] = 5;
						ubytCommand = 160;
						break;
					case 12:
						ubytValue[0] = 6;
						ubytValue[1] = 7;
						ubytValue[2] = 8;
						ubytValue[3] = 8;
						ubytCommand = 160;
						break;
					case 13:
						ubytValue[0] = 9;
						ubytValue[1] = 10;
						ubytValue[2] = 11;
						ubytValue[3] = 11;
						ubytCommand = 160;
						break;
					case 14:
						ubytValue[0] = 12;
						ubytValue[1] = 13;
						ubytValue[2] = 14;
						ubytValue[3] = 14;
						ubytCommand = 160;
						break;
					case 15:
						ubytValue[0] = 15;
						ubytValue[1] = 16;
						ubytValue[2] = 17;
						ubytValue[3] = 17;
						ubytCommand = 160;
						break;
					case 16:
						ubytCommand = 48;
						break;
				}
				
				ctrlA.SendCommand(this.uintFormID, ubytCommand, ubytValue, delSendToRecv, ubytSort);

				ubytSort++;
			}


		}
		
		/// <summary>
		/// Callback for every queued command. A reply may arrive off the UI thread; in that case
		/// the method re-invokes itself through this.Invoke and returns, and an
		/// ObjectDisposedException from a disposed form is swallowed. On the UI thread it switches
		/// on the sort tag. Tag 0 reports a command error, 2 to 8 and 10 to 16 read values already
		/// placed in gobjParam, and 1 and 9 queue the next step.
		/// </summary>
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		//-----------------------------------------------------------------------------
			// Receive Data Process

		{
			CControls ctrlB = null;
			CGeneral ctrlG = null;
			CHart.dgtSendToRecv delSendToRecv = null;
			CHart ctrlA = null;
			//===== Delegate Instance =====
			ctrlA = null;
			delSendToRecv = null;

			ctrlA = new CHart();
			ctrlB = new CControls();
			ctrlG = new CGeneral();
			
			//Sets Delegates
			if(this.InvokeRequired) {
				try{
					delSendToRecv = new CHart.dgtSendToRecv(ReceiveData);
					this.Invoke(delSendToRecv, new object [] {ubytSortNo, ubytCmdNo, ubytResCode});
				}
				catch (System.ObjectDisposedException) {}
				return;
			}
			
			switch (ubytSortNo) {
				// Error path: drops this form's pending commands, unlocks the form, focuses Close
				// and shows the message for the failed command number and response code.
				case 0: //Receives error of command
					ctrlA.RemoveCmdQue(this.uintFormID);
					this.Cursor = Cursors.Default;
					ctrlB.EnableControls(this, true);
					this.btnCancel.Focus();
					ctrlB.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
					break;
				case 1:
					// Redisplays the value now in gobjParam[2101] in its display format, then
					// moves on to polling with sort 9.
					this.txtCalDensHigh.Text = string.Format(ctrlG.GetDispFormat(2101), CDrareVex.gobjParam[2101]);
					SetSendCommand(9, 1);
					this.lblStatus.Enabled = true;
					break;
				case 2: //Get Phase Unit
					// Sorts 2, 3, 5, 6 and 7 all read gobjParam[6012], so each group's unit text
					// comes from whatever that slot holds when its own reply is handled.
					this.lblPhaseDMeanUnit.Text = ctrlB.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
					this.lblPhaseDMaxUnit.Text = ctrlB.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
					this.lblPhaseDMinUnit.Text = ctrlB.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
					break;
				case 3: //Get Drive Frequency Unit
					this.lblDriveFMeanUnit.Text = ctrlB.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
					this.lblDriveFMaxUnit.Text = ctrlB.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
					this.lblDriveFMinUnit.Text = ctrlB.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
					break;
				case 4: //Get Temperature Unit
					// Sort 4 is the only unit reply read from gobjParam[904]; the same value is
					// also kept in ubytTempUnitCode.
					this.ubytTempUnitCode = Convert.ToByte(CDrareVex.gobjParam[904]);
					this.lblTempMeanUnit.Text = ctrlB.CommonCodeToString("1099", CDrareVex.gobjParam[904]);
					this.lblTempMaxUnit.Text = ctrlB.CommonCodeToString("1099", CDrareVex.gobjParam[904]);
					this.lblTempMinUnit.Text = ctrlB.CommonCodeToString("1099", CDrareVex.gobjParam[904]);
					break;
				case 5: //Get Left POA Unit
					this.lblLPOMeanUnit.Text = ctrlB.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
					this.lblLPOMaxUnit.Text = ctrlB.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
					this.lblLPOMinUnit.Text = ctrlB.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
					break;
				case 6: //Get Right POA Unit
					this.lblRPOMeanUnit.Text = ctrlB.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
					this.lblRPOMaxUnit.Text = ctrlB.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
					this.lblRPOMinUnit.Text = ctrlB.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
					break;
				case 7: //Get Drive Output Unit
					this.lblDriveOMeanUnit.Text = ctrlB.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
					this.lblDriveOMaxUnit.Text = ctrlB.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
					this.lblDriveOMinUnit.Text = ctrlB.CommonCodeToString("1099", CDrareVex.gobjParam[6012]);
					break;
				case 8:
					// Last reply of the StartProcess sequence: loads gobjParam[2111], not [2101],
					// into the text box and unlocks the form.
					this.txtCalDensHigh.Text = string.Format(ctrlG.GetDispFormat(2111), CDrareVex.gobjParam[2111]);
					this.Cursor = Cursors.Default;
					ctrlB.EnableControls(this, true);
					this.btnOK.Focus();
					break;
				case 9://Get Sensor Status
					//Calibration in progres bit
					if ((Convert.ToByte(CDrareVex.gobjParam[4813]) & 0x01) != 0) {
						if (CDrareVex.gubytLocale == 0) {
							this.lblStatus.Text = "調整中です。お待ちください。";
                        }
                        else {
                            this.lblStatus.Text = "Calibration in progress. Please wait.";
                        }
						SetSendCommand(9, 1);
					}
					else {
						this.lblStatus.Text = "";
						SetSendCommand(10, 7);
					}
					break;
				case 10: //Get Phase
					// Sorts 10 to 15 each read the same three slots, gobjParam[6013], [6023] and
					// [6033], as mean, maximum and minimum, and differ only in the display format
					// number and the target labels.
					this.lblPhaseDMean.Text = string.Format(ctrlG.GetDispFormat(3361), CDrareVex.gobjParam[6013]);
					this.lblPhaseDMax.Text = string.Format(ctrlG.GetDispFormat(3361), CDrareVex.gobjParam[6023]);
					this.lblPhaseDMin.Text = string.Format(ctrlG.GetDispFormat(3361), CDrareVex.gobjParam[6033]);
					break;
				case 11:
					this.lblDriveFMean.Text = string.Format(ctrlG.GetDispFormat(3358), CDrareVex.gobjParam[6013]);
					this.lblDriveFMax.Text = string.Format(ctrlG.GetDispFormat(3358), CDrareVex.gobjParam[6023]);
					this.lblDriveFMin.Text = string.Format(ctrlG.GetDispFormat(3358), CDrareVex.gobjParam[6033]);
					break;
				case 12: //Get Temperature
					this.lblTempMean.Text = string.Format(ctrlG.GetDispFormat(3354), CDrareVex.gobjParam[6013]);
					this.lblTempMax.Text = string.Format(ctrlG.GetDispFormat(3354), CDrareVex.gobjParam[6023]);
					this.lblTempMin.Text = string.Format(ctrlG.GetDispFormat(3354), CDrareVex.gobjParam[6033]);
					break;				
				case 13: //Get Left POA		
					this.lblLPOMean.Text = string.Format(ctrlG.GetDispFormat(3356), CDrareVex.gobjParam[6013]);
					this.lblLPOMax.Text = string.Format(ctrlG.GetDispFormat(3356), CDrareVex.gobjParam[6023]);
					this.lblLPOMin.Text = string.Format(ctrlG.GetDispFormat(3356), CDrareVex.gobjParam[6033]);
					break;
				case 14://Get Right POA 
					this.lblRPOMean.Text = string.Format(ctrlG.GetDispFormat(3357), CDrareVex.gobjParam[6013]);
					this.lblRPOMax.Text = string.Format(ctrlG.GetDispFormat(3357), CDrareVex.gobjParam[6023]);
					this.lblRPOMin.Text = string.Format(ctrlG.GetDispFormat(3357), CDrareVex.gobjParam[6033]);
					break;
				case 15: //Get Drive Output
					this.lblDriveOMean.Text = string.Format(ctrlG.GetDispFormat(3360), CDrareVex.gobjParam[6013]);
					this.lblDriveOMax.Text = string.Format(ctrlG.GetDispFormat(3360), CDrareVex.gobjParam[6023]);
					this.lblDriveOMin.Text = string.Format(ctrlG.GetDispFormat(3360), CDrareVex.gobjParam[6033]);
					break;
				case 16: //Get Auto-Calibration Result
					// Final step of the OK sequence; the form is unlocked before the message box
					// appears. Message 2026 is shown if bit 0x10 of gobjParam[4802] or bit 0x01 or
					// 0x04 of gobjParam[4803] is set, and 2004 otherwise.
					this.Cursor = Cursors.Default;
					ctrlB.EnableControls(this, true);
					this.btnOK.Focus();
					if ((Convert.ToByte(CDrareVex.gobjParam[4802]) & 0x10) != 0 || (Convert.ToByte(CDrareVex.gobjParam[4803]) & 0x01) != 0 || (Convert.ToByte(CDrareVex.gobjParam[4803]) & 0x04) != 0) {
						ctrlB.ShowMsgBoxConfirmOK(2026, this.Text);
					}
					else {
						ctrlB.ShowMsgBoxConfirmOK(2004, this.Text);
					}
					break;
				default:
					break;
					
			}

		}
		
		/// <summary>
		/// Escape closes the dialog the same way as the Close button; other keys pass through
		/// untouched.
		/// </summary>
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		//-----------------------------------------------------------------------------
			// Set Esc Key is Close

		{
			if (e.KeyCode == Keys.Escape)
			{
				CloseForm(sender, e);
			}
		}
		
		/// <summary>
		/// Selects the whole entry when the text box gains focus, so typing replaces the old value.
		/// The sender is cast to TextBox, so this handler fits only TextBox events.
		/// </summary>
		private void SelectAllText(object sender, System.EventArgs e)
		//-----------------------------------------------------------------------------
			// textBox selected all text

		{
			TextBox txt = null;
			txt = (TextBox)sender;
			
			txt.SelectAll();
		}
		
		/// <summary>
		/// Each typed character is upper-cased first, then CControls.IsInvalidKey decides; setting
		/// Handled to true discards the key before it reaches the box.
		/// </summary>
		private void LimitKeyInput(object sender, System.Windows.Forms.KeyPressEventArgs e)
		//-----------------------------------------------------------------------------
			// Limit textBox inputted
		{
			CControls ctrlB = null;
			ctrlB = new CControls();

			//It converts inputted mark to uppercase
			e.KeyChar = char.ToUpper(e.KeyChar);
			e.Handled = ctrlB.IsInvalidKey((TextBox)sender, e);
		}
		
		/// <summary>
		/// Public entry point that reopens the reused form. It clears the value box, value labels,
		/// status and unit labels, shows the form, disables the menu bar for this form ID, locks
		/// the controls and queues sorts 2 to 8. Units and the stored value are refilled only as
		/// replies arrive, ending with sort 8, which unlocks the form.
		/// </summary>
		public void StartProcess()
		//-----------------------------------------------------------------------------
			// Call from frmNMDI_Main, Send Disp/Rec Que

		{
			CControls ctrlB = null;
			ctrlB = new CControls();
			
			//===== Init Controls =====
			this.txtCalDensHigh.Text = "";
			
			//Disp Que
			this.ubytTempUnitCode = 0;
			this.lblPhaseDMean.Text = "";
			this.lblPhaseDMax.Text = "";
			this.lblPhaseDMin.Text = "";
			this.lblDriveFMean.Text = "";
			this.lblDriveFMax.Text = "";
			this.lblDriveFMin.Text = "";
			this.lblTempMean.Text = "";
			this.lblTempMax.Text = "";
			this.lblTempMin.Text = "";
			this.lblLPOMean.Text = "";
			this.lblLPOMax.Text = "";
			this.lblLPOMin.Text = "";
			this.lblRPOMean.Text = "";
			this.lblRPOMax.Text = "";
			this.lblRPOMin.Text = "";
			this.lblDriveOMean.Text = "";
			this.lblDriveOMax.Text = "";
			this.lblDriveOMin.Text = "";
			
			this.lblStatus.Text = "";

			//Form Show
			this.Visible = true;
			
			//NMDIMenu
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
			
			// Blanked after the form becomes visible, so designer texts such as V and Hz are
			// replaced by empty labels until sorts 2 to 7 answer.
			this.lblPhaseDMeanUnit.Text = "";
			this.lblPhaseDMaxUnit.Text = "";
			this.lblPhaseDMinUnit.Text = "";
			this.lblDriveFMeanUnit.Text = "";
			this.lblDriveFMaxUnit.Text = "";
			this.lblDriveFMinUnit.Text = "";
			this.lblTempMeanUnit.Text = "";
			this.lblTempMaxUnit.Text = "";
			this.lblTempMinUnit.Text = "";
			this.lblLPOMeanUnit.Text = "";
			this.lblLPOMaxUnit.Text = "";
			this.lblLPOMinUnit.Text = "";
			this.lblRPOMeanUnit.Text = "";
			this.lblRPOMaxUnit.Text = "";
			this.lblRPOMinUnit.Text = "";
			this.lblDriveOMeanUnit.Text = "";
			this.lblDriveOMaxUnit.Text = "";
			this.lblDriveOMinUnit.Text = "";
			this.Cursor = Cursors.WaitCursor;
			
			//Controls Enable
			ctrlB.EnableControls(this, false);

			SetSendCommand(2, 7);
		}
		
		/// <summary>
		/// Hides instead of closing, so StartProcess can show the same instance again. It
		/// re-enables the menu bar that StartProcess disabled and removes queued commands tagged
		/// with this form ID, whether reached from the Close button or from Escape.
		/// </summary>
		public void CloseForm(object sender, System.EventArgs e)
		//-----------------------------------------------------------------------------
			// If Form is closing that remove RecQue

		{
			CHart ctrlA = null;
			ctrlA = new CHart();
			
			//Form Hide
			this.Visible = false;
			
			//NMDIMenu
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);

			//Remove RecQue
			ctrlA.RemoveCmdQue(this.uintFormID);

		}
		#endregion  'Main Process
	}
}
