/*
 * Runs a two-step calibration dialog for a second analog output by sending numbered command
 * sequences through CHart and writing into the shared CDrareVex.gobjParam table. StartProcess
 * resets the controls, disables them and sends sequence 1. OK on the select panel sends sequence
 * 2, and its reply swaps in the execute panel and sets blnTrimStart. On the execute panel,
 * changing tabs sends sequence 2 or 5, and OK stores a scaled reading and sends 3 or 6, plus 4 or
 * 7 when gubytEdition is 1. Each reply returns through ReceiveData, which switches on the sort
 * number, and CloseForm sends sequence 8 only once the trim has started.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// *****************************************************************************
// 
// Inherits System.Windows.Forms.Form
namespace DrareVex
{
	/// <summary>
	/// CloseForm hides this form without disposing it, and StartProcess sets every input back
	/// before showing it again, so one instance can serve repeated runs.
	/// </summary>
	public class frmServiceTrimAnalog2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlSVTrimSelect;
		private System.Windows.Forms.Label lblCommentA;
		private System.Windows.Forms.GroupBox grbSVTrimSelectOther;
		private System.Windows.Forms.Label lblSVTrimOtherGainUnit;
		private System.Windows.Forms.Label lblSVTrimOtherZeroUnit;
		private System.Windows.Forms.Label lblSVTrimOtherGain;
		private System.Windows.Forms.Label lblSVTrimOtherGainA;
		private System.Windows.Forms.TextBox txtSVTrimOtherZero;
		private System.Windows.Forms.Label lblSVTrimOtherZeroA;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Panel pnlSVTrimExecute;
		private System.Windows.Forms.TabControl tbcTrimAnalog;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label lblSVTrimAnalogZeroUnit;
		private System.Windows.Forms.Label lblSVAdj04mA;
		private System.Windows.Forms.Label lblSVAdj04mAA;
		private System.Windows.Forms.TextBox txtSVTrimAnalogZero;
		private System.Windows.Forms.Label lblSVTrimAnalogZeroA;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label lblSVTrimAnalogGainUnit;
		private System.Windows.Forms.Label lblSVAdj20mA;
		private System.Windows.Forms.Label lblSVAdj20mAA;
		private System.Windows.Forms.TextBox txtSVTrimAnalogGain;
		private System.Windows.Forms.Label lblSVTrimAnalogGainA;
		private System.Windows.Forms.Label lblCommentB;
        private Panel panel1;
        private RadioButton rdbSVmA;
        private RadioButton rdbSVOther;
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Set to 70 in InitFormSetting and passed to CHart with each command, to RemoveCmdQue and
        /// to the main window's EnableMenuBar.
        /// </summary>
        private UInt16 uintFormID;
        /// <summary>
        /// Despite its name, this holds the select panel's designed Top, which is 16. Both panels
        /// are later placed with Top = uintX and Left = uintY, so each appears at the same spot.
        /// </summary>
        private UInt16 uintX;
        private UInt16 uintY;
        /// <summary>
        /// Set only when the reply to sequence 2 arrives and cleared by StartProcess. CloseForm
        /// sends sequence 8 only while this is true and otherwise just drops queued commands.
        /// </summary>
        private bool blnTrimStart = false;

		// =========================================================================
		//		Constructor
		// =========================================================================
		public frmServiceTrimAnalog2()
		{
			InitializeComponent();
			// InitializeComponent must run first, because InitFormSetting reads pnlSVTrimSelect's
			// position and sets fonts on the controls it creates.
			InitFormSetting();
		}

		// =========================================================================
		//		Destructor
		//		Overrides Dispose to clean up the component list.
		// =========================================================================
		protected override void Dispose(bool blnDisposing)
		{
			if (blnDisposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(blnDisposing);
		}

		// *********************************************************************
		// 
		//		Private Function
		// 
		// *********************************************************************
		// =========================================================================
		//		InitializeComponent
		//		Required method for Designer support - do not modify
		//		the contents of this method with the code editor.
		// =========================================================================
		private void InitializeComponent()
		{
			this.pnlSVTrimSelect = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbSVmA = new System.Windows.Forms.RadioButton();
            this.rdbSVOther = new System.Windows.Forms.RadioButton();
			this.lblCommentA = new System.Windows.Forms.Label();
			this.grbSVTrimSelectOther = new System.Windows.Forms.GroupBox();
			this.lblSVTrimOtherGainUnit = new System.Windows.Forms.Label();
			this.lblSVTrimOtherZeroUnit = new System.Windows.Forms.Label();
			this.lblSVTrimOtherGain = new System.Windows.Forms.Label();
			this.lblSVTrimOtherGainA = new System.Windows.Forms.Label();
			this.txtSVTrimOtherZero = new System.Windows.Forms.TextBox();
			this.lblSVTrimOtherZeroA = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.pnlSVTrimExecute = new System.Windows.Forms.Panel();
			this.tbcTrimAnalog = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.lblSVTrimAnalogZeroUnit = new System.Windows.Forms.Label();
			this.lblSVAdj04mA = new System.Windows.Forms.Label();
			this.lblSVAdj04mAA = new System.Windows.Forms.Label();
			this.txtSVTrimAnalogZero = new System.Windows.Forms.TextBox();
			this.lblSVTrimAnalogZeroA = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.lblSVTrimAnalogGainUnit = new System.Windows.Forms.Label();
			this.lblSVAdj20mA = new System.Windows.Forms.Label();
			this.lblSVAdj20mAA = new System.Windows.Forms.Label();
			this.txtSVTrimAnalogGain = new System.Windows.Forms.TextBox();
			this.lblSVTrimAnalogGainA = new System.Windows.Forms.Label();
			this.lblCommentB = new System.Windows.Forms.Label();
			this.pnlSVTrimSelect.SuspendLayout();
            this.panel1.SuspendLayout();
			this.grbSVTrimSelectOther.SuspendLayout();
			this.pnlSVTrimExecute.SuspendLayout();
			this.tbcTrimAnalog.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlSVTrimSelect
			// 
			this.pnlSVTrimSelect.Controls.Add(this.panel1);
			this.pnlSVTrimSelect.Controls.Add(this.lblCommentA);
			this.pnlSVTrimSelect.Controls.Add(this.grbSVTrimSelectOther);
			this.pnlSVTrimSelect.Location = new System.Drawing.Point(8, 16);
			this.pnlSVTrimSelect.Name = "pnlSVTrimSelect";
			this.pnlSVTrimSelect.Size = new System.Drawing.Size(552, 272);
			this.pnlSVTrimSelect.TabIndex = 34;
			// 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdbSVmA);
            this.panel1.Controls.Add(this.rdbSVOther);
            this.panel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(16, 96);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(152, 80);
            this.panel1.TabIndex = 27;
            // 
            // rdbSVmA
            // 
            this.rdbSVmA.Location = new System.Drawing.Point(8, 16);
            this.rdbSVmA.Name = "rdbSVmA";
            this.rdbSVmA.Size = new System.Drawing.Size(136, 24);
            this.rdbSVmA.TabIndex = 0;
            this.rdbSVmA.TabStop = true;
            this.rdbSVmA.Text = "4 mA - 20 mA";
            this.rdbSVmA.UseVisualStyleBackColor = true;
            this.rdbSVmA.Click += new System.EventHandler(this.rdbSV_Click);
            // 
            // rdbSVOther
            // 
            this.rdbSVOther.Location = new System.Drawing.Point(8, 48);
            this.rdbSVOther.Name = "rdbSVOther";
            this.rdbSVOther.Size = new System.Drawing.Size(136, 24);
            this.rdbSVOther.TabIndex = 1;
            this.rdbSVOther.TabStop = true;
            this.rdbSVOther.Text = "Other Scale";
            this.rdbSVOther.UseVisualStyleBackColor = true;
            this.rdbSVOther.Click += new System.EventHandler(this.rdbSV_Click);
            // 
			// lblCommentA
			// 
			this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCommentA.Location = new System.Drawing.Point(8, 8);
			this.lblCommentA.Name = "lblCommentA";
			this.lblCommentA.Size = new System.Drawing.Size(520, 56);
			this.lblCommentA.TabIndex = 13;
			this.lblCommentA.Text = "Specify Range";
			// 
			// grbSVTrimSelectOther
			// 
			this.grbSVTrimSelectOther.Controls.Add(this.lblSVTrimOtherGainUnit);
			this.grbSVTrimSelectOther.Controls.Add(this.lblSVTrimOtherZeroUnit);
			this.grbSVTrimSelectOther.Controls.Add(this.lblSVTrimOtherGain);
			this.grbSVTrimSelectOther.Controls.Add(this.lblSVTrimOtherGainA);
			this.grbSVTrimSelectOther.Controls.Add(this.txtSVTrimOtherZero);
			this.grbSVTrimSelectOther.Controls.Add(this.lblSVTrimOtherZeroA);
			this.grbSVTrimSelectOther.Location = new System.Drawing.Point(8, 152);
			this.grbSVTrimSelectOther.Name = "grbSVTrimSelectOther";
			this.grbSVTrimSelectOther.Size = new System.Drawing.Size(536, 96);
			this.grbSVTrimSelectOther.TabIndex = 25;
			this.grbSVTrimSelectOther.TabStop = false;
			// 
			// lblSVTrimOtherGainUnit
			// 
			this.lblSVTrimOtherGainUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSVTrimOtherGainUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSVTrimOtherGainUnit.Location = new System.Drawing.Point(376, 64);
			this.lblSVTrimOtherGainUnit.Name = "lblSVTrimOtherGainUnit";
			this.lblSVTrimOtherGainUnit.Size = new System.Drawing.Size(112, 24);
			this.lblSVTrimOtherGainUnit.TabIndex = 28;
			this.lblSVTrimOtherGainUnit.Text = "V";
			this.lblSVTrimOtherGainUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSVTrimOtherZeroUnit
			// 
			this.lblSVTrimOtherZeroUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSVTrimOtherZeroUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSVTrimOtherZeroUnit.Location = new System.Drawing.Point(376, 32);
			this.lblSVTrimOtherZeroUnit.Name = "lblSVTrimOtherZeroUnit";
			this.lblSVTrimOtherZeroUnit.Size = new System.Drawing.Size(112, 24);
			this.lblSVTrimOtherZeroUnit.TabIndex = 27;
			this.lblSVTrimOtherZeroUnit.Text = "V";
			this.lblSVTrimOtherZeroUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSVTrimOtherGain
			// 
			this.lblSVTrimOtherGain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSVTrimOtherGain.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSVTrimOtherGain.ForeColor = System.Drawing.Color.Black;
			this.lblSVTrimOtherGain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSVTrimOtherGain.Location = new System.Drawing.Point(248, 64);
			this.lblSVTrimOtherGain.Name = "lblSVTrimOtherGain";
			this.lblSVTrimOtherGain.Size = new System.Drawing.Size(120, 24);
			this.lblSVTrimOtherGain.TabIndex = 26;
			this.lblSVTrimOtherGain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSVTrimOtherGainA
			// 
			this.lblSVTrimOtherGainA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSVTrimOtherGainA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSVTrimOtherGainA.Location = new System.Drawing.Point(96, 64);
			this.lblSVTrimOtherGainA.Name = "lblSVTrimOtherGainA";
			this.lblSVTrimOtherGainA.Size = new System.Drawing.Size(144, 24);
			this.lblSVTrimOtherGainA.TabIndex = 25;
			this.lblSVTrimOtherGainA.Text = "20 mA";
			this.lblSVTrimOtherGainA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSVTrimOtherZero
			// 
			this.txtSVTrimOtherZero.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSVTrimOtherZero.Location = new System.Drawing.Point(248, 34);
			this.txtSVTrimOtherZero.MaxLength = 16;
			this.txtSVTrimOtherZero.Name = "txtSVTrimOtherZero";
			this.txtSVTrimOtherZero.Size = new System.Drawing.Size(120, 21);
			this.txtSVTrimOtherZero.TabIndex = 2;
			this.txtSVTrimOtherZero.TextChanged += new System.EventHandler(this.Text_Change);
			this.txtSVTrimOtherZero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
			this.txtSVTrimOtherZero.Enter += new System.EventHandler(this.SelectAllText);
			// 
			// lblSVTrimOtherZeroA
			// 
			this.lblSVTrimOtherZeroA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSVTrimOtherZeroA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSVTrimOtherZeroA.Location = new System.Drawing.Point(96, 32);
			this.lblSVTrimOtherZeroA.Name = "lblSVTrimOtherZeroA";
			this.lblSVTrimOtherZeroA.Size = new System.Drawing.Size(144, 24);
			this.lblSVTrimOtherZeroA.TabIndex = 22;
			this.lblSVTrimOtherZeroA.Text = "4 mA";
			this.lblSVTrimOtherZeroA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.Location = new System.Drawing.Point(408, 296);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 32;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.SetWriteStart);
			// 
			// btnCancel
			// 
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(488, 296);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 33;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			// 
			// pnlSVTrimExecute
			// 
			this.pnlSVTrimExecute.Controls.Add(this.tbcTrimAnalog);
			this.pnlSVTrimExecute.Controls.Add(this.lblCommentB);
			this.pnlSVTrimExecute.Location = new System.Drawing.Point(8, 376);
			this.pnlSVTrimExecute.Name = "pnlSVTrimExecute";
			this.pnlSVTrimExecute.Size = new System.Drawing.Size(552, 272);
			this.pnlSVTrimExecute.TabIndex = 35;
			// 
			// tbcTrimAnalog
			// 
			this.tbcTrimAnalog.Controls.Add(this.tabPage1);
			this.tbcTrimAnalog.Controls.Add(this.tabPage2);
			this.tbcTrimAnalog.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbcTrimAnalog.Location = new System.Drawing.Point(8, 136);
			this.tbcTrimAnalog.Name = "tbcTrimAnalog";
			this.tbcTrimAnalog.SelectedIndex = 0;
			this.tbcTrimAnalog.Size = new System.Drawing.Size(536, 120);
			this.tbcTrimAnalog.TabIndex = 5;
			this.tbcTrimAnalog.Selected += new System.Windows.Forms.TabControlEventHandler(this.Tab_Click);
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.Transparent;
			this.tabPage1.Controls.Add(this.lblSVTrimAnalogZeroUnit);
			this.tabPage1.Controls.Add(this.lblSVAdj04mA);
			this.tabPage1.Controls.Add(this.lblSVAdj04mAA);
			this.tabPage1.Controls.Add(this.txtSVTrimAnalogZero);
			this.tabPage1.Controls.Add(this.lblSVTrimAnalogZeroA);
			this.tabPage1.Location = new System.Drawing.Point(4, 24);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(528, 92);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "4 mA";
			// 
			// lblSVTrimAnalogZeroUnit
			// 
			this.lblSVTrimAnalogZeroUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSVTrimAnalogZeroUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSVTrimAnalogZeroUnit.Location = new System.Drawing.Point(368, 16);
			this.lblSVTrimAnalogZeroUnit.Name = "lblSVTrimAnalogZeroUnit";
			this.lblSVTrimAnalogZeroUnit.Size = new System.Drawing.Size(96, 24);
			this.lblSVTrimAnalogZeroUnit.TabIndex = 33;
			this.lblSVTrimAnalogZeroUnit.Text = "mA";
			this.lblSVTrimAnalogZeroUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSVAdj04mA
			// 
			this.lblSVAdj04mA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSVAdj04mA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSVAdj04mA.ForeColor = System.Drawing.Color.Black;
			this.lblSVAdj04mA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSVAdj04mA.Location = new System.Drawing.Point(240, 48);
			this.lblSVAdj04mA.Name = "lblSVAdj04mA";
			this.lblSVAdj04mA.Size = new System.Drawing.Size(120, 24);
			this.lblSVAdj04mA.TabIndex = 32;
			this.lblSVAdj04mA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSVAdj04mAA
			// 
			this.lblSVAdj04mAA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSVAdj04mAA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSVAdj04mAA.Location = new System.Drawing.Point(80, 48);
			this.lblSVAdj04mAA.Name = "lblSVAdj04mAA";
			this.lblSVAdj04mAA.Size = new System.Drawing.Size(152, 24);
			this.lblSVAdj04mAA.TabIndex = 31;
			this.lblSVAdj04mAA.Text = "4 mA adj val";
			this.lblSVAdj04mAA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSVTrimAnalogZero
			// 
			this.txtSVTrimAnalogZero.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSVTrimAnalogZero.Location = new System.Drawing.Point(240, 18);
			this.txtSVTrimAnalogZero.MaxLength = 16;
			this.txtSVTrimAnalogZero.Name = "txtSVTrimAnalogZero";
			this.txtSVTrimAnalogZero.Size = new System.Drawing.Size(120, 21);
			this.txtSVTrimAnalogZero.TabIndex = 6;
			this.txtSVTrimAnalogZero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
			this.txtSVTrimAnalogZero.Enter += new System.EventHandler(this.SelectAllText);
			// 
			// lblSVTrimAnalogZeroA
			// 
			this.lblSVTrimAnalogZeroA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSVTrimAnalogZeroA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSVTrimAnalogZeroA.Location = new System.Drawing.Point(8, 16);
			this.lblSVTrimAnalogZeroA.Name = "lblSVTrimAnalogZeroA";
			this.lblSVTrimAnalogZeroA.Size = new System.Drawing.Size(224, 24);
			this.lblSVTrimAnalogZeroA.TabIndex = 30;
			this.lblSVTrimAnalogZeroA.Text = "4 mA Output Reading";
			this.lblSVTrimAnalogZeroA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.Transparent;
			this.tabPage2.Controls.Add(this.lblSVTrimAnalogGainUnit);
			this.tabPage2.Controls.Add(this.lblSVAdj20mA);
			this.tabPage2.Controls.Add(this.lblSVAdj20mAA);
			this.tabPage2.Controls.Add(this.txtSVTrimAnalogGain);
			this.tabPage2.Controls.Add(this.lblSVTrimAnalogGainA);
			this.tabPage2.Location = new System.Drawing.Point(4, 24);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(528, 92);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "20 mA";
			// 
			// lblSVTrimAnalogGainUnit
			// 
			this.lblSVTrimAnalogGainUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSVTrimAnalogGainUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSVTrimAnalogGainUnit.Location = new System.Drawing.Point(368, 16);
			this.lblSVTrimAnalogGainUnit.Name = "lblSVTrimAnalogGainUnit";
			this.lblSVTrimAnalogGainUnit.Size = new System.Drawing.Size(112, 24);
			this.lblSVTrimAnalogGainUnit.TabIndex = 33;
			this.lblSVTrimAnalogGainUnit.Text = "mA";
			this.lblSVTrimAnalogGainUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSVAdj20mA
			// 
			this.lblSVAdj20mA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSVAdj20mA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSVAdj20mA.ForeColor = System.Drawing.Color.Black;
			this.lblSVAdj20mA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSVAdj20mA.Location = new System.Drawing.Point(240, 48);
			this.lblSVAdj20mA.Name = "lblSVAdj20mA";
			this.lblSVAdj20mA.Size = new System.Drawing.Size(120, 24);
			this.lblSVAdj20mA.TabIndex = 32;
			this.lblSVAdj20mA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSVAdj20mAA
			// 
			this.lblSVAdj20mAA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSVAdj20mAA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSVAdj20mAA.Location = new System.Drawing.Point(96, 48);
			this.lblSVAdj20mAA.Name = "lblSVAdj20mAA";
			this.lblSVAdj20mAA.Size = new System.Drawing.Size(136, 24);
			this.lblSVAdj20mAA.TabIndex = 31;
			this.lblSVAdj20mAA.Text = "20 mA adj val";
			this.lblSVAdj20mAA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSVTrimAnalogGain
			// 
			this.txtSVTrimAnalogGain.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSVTrimAnalogGain.Location = new System.Drawing.Point(240, 18);
			this.txtSVTrimAnalogGain.MaxLength = 16;
			this.txtSVTrimAnalogGain.Name = "txtSVTrimAnalogGain";
			this.txtSVTrimAnalogGain.Size = new System.Drawing.Size(120, 21);
			this.txtSVTrimAnalogGain.TabIndex = 7;
			this.txtSVTrimAnalogGain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
			this.txtSVTrimAnalogGain.Enter += new System.EventHandler(this.SelectAllText);
			// 
			// lblSVTrimAnalogGainA
			// 
			this.lblSVTrimAnalogGainA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSVTrimAnalogGainA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSVTrimAnalogGainA.Location = new System.Drawing.Point(8, 16);
			this.lblSVTrimAnalogGainA.Name = "lblSVTrimAnalogGainA";
			this.lblSVTrimAnalogGainA.Size = new System.Drawing.Size(224, 24);
			this.lblSVTrimAnalogGainA.TabIndex = 30;
			this.lblSVTrimAnalogGainA.Text = "20 mA Output Reading";
			this.lblSVTrimAnalogGainA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCommentB
			// 
			this.lblCommentB.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCommentB.Location = new System.Drawing.Point(8, 8);
			this.lblCommentB.Name = "lblCommentB";
			this.lblCommentB.Size = new System.Drawing.Size(528, 120);
			this.lblCommentB.TabIndex = 13;
			this.lblCommentB.Text = "Enter the reading from the reference calibration device.";
			// 
			// frmServiceTrimAnalog2
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(576, 328);
			this.ControlBox = false;
			this.Controls.Add(this.pnlSVTrimExecute);
			this.Controls.Add(this.pnlSVTrimSelect);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmServiceTrimAnalog2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Calibrate Output - Analog 2";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.pnlSVTrimSelect.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
			this.grbSVTrimSelectOther.ResumeLayout(false);
			this.grbSVTrimSelectOther.PerformLayout();
			this.pnlSVTrimExecute.ResumeLayout(false);
			this.tbcTrimAnalog.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);

		}

		// *********************************************************************
		//		Other Procedure & Function
		// *********************************************************************
		// =========================================================================
		/// <summary>
		/// フォーム全体の設定を行う。
		/// </summary>
		// =========================================================================
		private void InitFormSetting()
		{
			CControls obj = null;
			obj = new CControls();

			uintFormID = 70;

			// Locale 0 selects a Japanese prompt, and any other value keeps the English one.
			if(CDrareVex.gubytLocale == 0)
				lblCommentA.Text = "ｽｹｰﾙを設定して下さい。";
			else
				lblCommentA.Text = "Specify Range";

			// Top goes into uintX and Left into uintY, and the panels read them back the same way,
			// so the swap cancels out. With the designed location (8, 16), both panels end up at
			// Left 8, Top 16 inside the 576x328 client area, while pnlSVTrimExecute starts at Top
			// 376, out of view.
			uintX = (UInt16)pnlSVTrimSelect.Top;
			uintY = (UInt16)pnlSVTrimSelect.Left;
			
			obj.SetFont(this);
		}

		// =========================================================================
		/// <summary>
		/// ラジオボタンを切り替える。
		/// </summary>
		// =========================================================================
		private void rdbSV_Click(object sender, System.EventArgs e)
		{
			CGeneral obj = null;
			obj = new CGeneral();

			// Both radio buttons share this handler. The mA range sets the defaults to 4.0000 and
			// 20.0000 mA and disables the custom group. Other Scale switches to 1.0000 and 5.0000
			// V and lets the user edit the 4 mA voltage.
			if (rdbSVmA.Checked == true)
			{
				grbSVTrimSelectOther.Enabled = false;
				txtSVTrimAnalogZero.Text = string.Format("{0:f4}", 4);
				txtSVTrimAnalogGain.Text = string.Format("{0:f4}", 20);
				lblSVTrimAnalogZeroUnit.Text = "mA";
				lblSVTrimAnalogGainUnit.Text = "mA";
			}
			else
			{
				grbSVTrimSelectOther.Enabled = true;
				txtSVTrimAnalogZero.Text = string.Format("{0:f4}", 1);
				txtSVTrimAnalogGain.Text = string.Format("{0:f4}", 5);
				lblSVTrimAnalogZeroUnit.Text = "V";
				lblSVTrimAnalogGainUnit.Text = "V";
			}
		}

		// =========================================================================
		/// <summary>
		/// タブを切り替える。
		/// </summary>
		// =========================================================================
		private void Tab_Click(object sender, System.Windows.Forms.TabControlEventArgs e)
		{
			// Tab selections made while the select panel is showing send nothing. Only on the
			// execute panel does picking a tab restart that endpoint.
			if (pnlSVTrimExecute.Visible == false)
				return;
			if (tbcTrimAnalog.SelectedTab == tabPage1)
			{
				if (rdbSVmA.Checked == true)
				{
					txtSVTrimAnalogZero.Text = string.Format("{0:f4}", 4);
				}
				else
				{
					txtSVTrimAnalogZero.Text = string.Format("{0:f4}", 1);
				}

				// Writes 39 to entry 662 and the target current 4 to entry 3662 before sequence 2
				// (command 66, data byte 1). The 20 mA branch writes 20 instead and uses sequence
				// 5, which also maps to command 66.
				CDrareVex.gobjParam[662] = 39;
				CDrareVex.gobjParam[3662] = 4;

			    SetSendCommand(2, 1);
			}
			else
			{
				if (rdbSVmA.Checked == true)
				{
					txtSVTrimAnalogGain.Text = string.Format("{0:f4}", 20);
				}
				else
				{
					txtSVTrimAnalogGain.Text = string.Format("{0:f4}", 5);
				}

				CDrareVex.gobjParam[662] = 39;
				CDrareVex.gobjParam[3662] = 20;

			    SetSendCommand(5, 1);
			}
		}
		
		// =========================================================================
		// テキストボックス「txtSVTrimOtherZero」のChangeイベント
		//		変更後の値が不正な場合、メッセージを表示する
		// =========================================================================
		private void Text_Change(object sender, System.EventArgs e)
		{
			CControls obj      = null;
			obj                = new CControls();

            // Only txtSVTrimOtherZero is checked. An invalid entry shows message 2100 and leaves
            // the gain label unchanged. A valid one sets the 20 mA voltage to five times the 4 mA
            // voltage: 1.0000 V gives 5.0000 V, keeping the 1:5 ratio of 4 mA to 20 mA.
            if (obj.ExistsInvalidText((TextBox)txtSVTrimOtherZero))
            {
                obj.ShowMsgBoxConfirmOK(2100, this.Text);
            }
            else
            {
                Single sngSetVal = Convert.ToSingle(txtSVTrimOtherZero.Text);

                //入力値の対で計算
                lblSVTrimOtherGain.Text = string.Format("{0:f4}", (Single)(5.0 * sngSetVal));
            }
		}

		// =========================================================================
		/// <summary>
		/// パラメータ書込み開始指示を行う。
		/// </summary>
		// =========================================================================
		private void SetWriteStart(System.Object sender, System.EventArgs e)
		{
			CControls obj = null;
			obj = new CControls();

			//'設定条件選択表示中のとき
			if (pnlSVTrimSelect.Visible == true)
			{
				// On the select panel, OK first asks for confirmation with message 1002. The
				// custom voltage is validated only after the user agrees, and only when Other
				// Scale is chosen.
				if (obj.ShowMsgBoxConfirmOK(1002, this.Text) == true)
				{
                    if (rdbSVOther.Checked && obj.ExistsInvalidText((TextBox)txtSVTrimOtherZero))
                    {
                        obj.ShowMsgBoxConfirmOK(2100, this.Text);
                        return;
                    }

					// These are the same writes and sequence as selecting the 4 mA tab, so the
					// execute panel opens on the low endpoint once the reply to sequence 2
					// arrives.
					CDrareVex.gobjParam[662] = 39;
					CDrareVex.gobjParam[3662] = 4;

				    SetSendCommand(2, 1);
				}
			}
			//'設定実行表示中のとき
			else
			{
				//'Analog2 4mA
				if (tbcTrimAnalog.SelectedTab == tabPage1)
				{
					//値が不正なとき
					if (obj.ExistsInvalidText((TextBox)txtSVTrimAnalogZero))
					{
						obj.ShowMsgBoxConfirmOK(2100, this.Text);
					}
					else
					{
						// Controls stay disabled with a wait cursor until ReceiveData re-enables
						// them on the final reply of the sequence.
						this.Cursor = Cursors.WaitCursor;
						obj.EnableControls(this, false);

						CDrareVex.gobjParam[672] = 39;
						
                        if(rdbSVmA.Checked == true)
                            CDrareVex.gobjParam[3672] = Convert.ToSingle(txtSVTrimAnalogZero.Text);
                        else
                        {
                            //0の時0で割っている
                            if (Convert.ToSingle(txtSVTrimOtherZero.Text) == 0)
                            {
                                CDrareVex.gobjParam[3672] = (byte)0;
                            }
                            else
                            {
                                // A voltage reading is converted back to milliamps using the ratio
                                // of 4 mA to the chosen 4 mA voltage. With a 1.0000 V scale, a
                                // reading of 1.0100 V is stored as 4.04. A zero scale stores 0
                                // instead of dividing.
                                CDrareVex.gobjParam[3672] = (Single)(Convert.ToSingle(txtSVTrimAnalogZero.Text) * (4.0 / Convert.ToSingle(txtSVTrimOtherZero.Text)));
                            }
                        }
					
						// Edition 1 sends sequences 3 and 4: command 67, then command 177, whose
						// reply refreshes the adjustment labels. Any other edition sends sequence
						// 3 alone.
						if (CDrareVex.gubytEdition == 1)
						{
                            SetSendCommand(3, 2); 
						}
						else
						{
							SetSendCommand(3, 1);
						}
					}
				}
				else
				{
					if (obj.ExistsInvalidText((TextBox)txtSVTrimAnalogGain))
					{
						obj.ShowMsgBoxConfirmOK(2100, this.Text);
					}					
					else
					{
						this.Cursor = Cursors.WaitCursor;
						obj.EnableControls(this, false);

						CDrareVex.gobjParam[682] = 39;
						
						if(rdbSVmA.Checked == true)
							CDrareVex.gobjParam[3682] = Convert.ToSingle(txtSVTrimAnalogGain.Text);
						else
                        {
                            //0の時0で割っている
                            if (Convert.ToSingle(lblSVTrimOtherGain.Text) == 0)
                            {
                                CDrareVex.gobjParam[3682] = (byte)0;
                            }
                            else
                            {
                                // The 20 mA endpoint is scaled by 20 over the derived gain
                                // voltage. With 5.0000 V, a reading of 4.9800 V is stored as
                                // 19.92, and a zero gain voltage stores 0.
                                CDrareVex.gobjParam[3682] = (Single)(Convert.ToSingle(txtSVTrimAnalogGain.Text) * (20.0 / Convert.ToSingle(lblSVTrimOtherGain.Text)));
                            }
                        }
					
						if (CDrareVex.gubytEdition == 1)
						{
                            // Edition 1 sends sequences 6 and 7 (command 68, then 177), and any
                            // other edition sends only 6.
                            SetSendCommand(6, 2);
						}
						else
						{
							SetSendCommand(6, 1);								
						}					
					}
				}
			}

		}

		// =========================================================================
		/// <summary>
		/// 送信処理を開始する。
		/// </summary>
		// =========================================================================
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			//送信メソッド用引数
			byte ubytCmdNo = 0;
			// One 8-byte buffer serves every pass of the loop and only byte 0 is ever written, so
			// once it is set to 1 it stays 1 for later passes in the same call.
			byte[] ubytData = null;
			int intVar1 = 0;
			byte ubytSortNo1 = 0;
			byte ubytLoopIdx = 0;
			//デリゲート
            CHart.dgtSendToRecv objSendToRecv = null;
			//インスタンス
			CHart obj = null;
			obj = new CHart();

			//引数のパラメータシートのデータを取得
			objSendToRecv = new CHart.dgtSendToRecv(this.ReceiveData);
			ubytData = new byte[8];
			// Sort numbers run consecutively from ubyt1stSortNo for ubytSendNum commands. For
			// example, (3, 2) sends sort 3 and then sort 4.
			ubytSortNo1 = ubyt1stSortNo;

			for (ubytLoopIdx = 0; ubytLoopIdx < ubytSendNum; ubytLoopIdx++)
			{
				//送信コマンドの編集
				intVar1 = ubytSortNo1;
				//送信コマンドの編集
				switch (intVar1 - 1)
				{
					case 0:
						ubytCmdNo = 177;
						break;
					case 1:
						ubytData[0] = 1;
						ubytCmdNo = 66;
						break;
					case 2:
						ubytData[0] = 1;
						ubytCmdNo = 67;
						break;
					case 3:
						ubytCmdNo = 177;
						break;
					case 4:
						ubytData[0] = 1;
						ubytCmdNo = 66;
						break;
					case 5:
						ubytData[0] = 1;
						ubytCmdNo = 68;
						break;
					case 6:
						ubytCmdNo = 177;
						break;
					case 7:
						ubytData[0] = 1;
						ubytCmdNo = 66;
						break;
				}

				//送信処理
				obj.SendCommand(uintFormID, ubytCmdNo, ubytData, objSendToRecv, ubytSortNo1);

				//送信番号の編集
				ubytSortNo1++;
			}
		}

		// =========================================================================
		/// <summary>
		/// 受信処理を開始する。
		/// </summary>
		// =========================================================================
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CControls objControls      = null;
			CGeneral objGeneral        = null;
			CHart.dgtSendToRecv objSendToRecv = null;

			//インスタンス化
			CHart obj   = null;
			obj = new CHart();
			objControls = new CControls();
			objGeneral  = new CGeneral();

			//画面要素(ラベル,グループボックス,テキストボックスなど)からアクセスされていたらデリゲート
			if(this.InvokeRequired == true)
			{
                // Replies may arrive on another thread, so the call is re-posted to this form's
                // thread with the same three arguments. An ObjectDisposedException from a form
                // that is already gone is swallowed.
                try
                {

                    objSendToRecv = new CHart.dgtSendToRecv(this.ReceiveData);

                    //委譲先メソッドにつける引数
                    object[] obj1 = new object[3];
                    obj1[0] = ubytSortNo;
                    obj1[1] = ubytCmdNo;
                    obj1[2] = ubytResCode;

                    //コントローラのスレッドからよばれなくするためにこの画面のスレッドから実行させる
                    this.Invoke(objSendToRecv, obj1);
                }
                catch (ObjectDisposedException ex)
                {
                    //?ユーザーがフォームを閉じると受信が終了していない為に例外を起こすためキャッチ
                }
                // Returning here means the switch below only ever runs on the form's thread.
                return;
			}


			switch(ubytSortNo)
			{
				// Sort 0 is handled as a failed exchange. Pending commands for this form are
				// dropped, the controls are re-enabled and a dialog reports the command and its
				// result code.
				case 0:
					//受信予定のキューを削除
					obj.RemoveCmdQue(uintFormID);
					this.Cursor = Cursors.Default;
					objControls.EnableControls(this, true);

                    btnCancel.Focus(); 
					//受信失敗ダイアログ表示
					objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);

					break;

				// The reply to sequence 1, like those to 4 and 7, shows the adjustment values held
				// in entries 1773 and 1774 using their display formats.
				case 1:
					lblSVAdj04mA.Text = string.Format(objGeneral.GetDispFormat(1773), CDrareVex.gobjParam[1773]);
					lblSVAdj20mA.Text = string.Format(objGeneral.GetDispFormat(1774), CDrareVex.gobjParam[1774]);

					this.Cursor = Cursors.Default;
					objControls.EnableControls(this, true);
                    btnOK.Focus();

					break;

				// The reply to sequence 2 moves the execute panel into the select panel's place
				// and swaps their visibility, so later OK clicks take the execute branch of
				// SetWriteStart.
				case 2:
					if (CDrareVex.gubytLocale == 0)
						lblCommentB.Text = "電流計の読み値を入力して下さい。";
					else
						lblCommentB.Text = "Click the 4 mA tab to calibrate the low signal endpoint. When output is stabilized, enter the calibration reference reading, then click OK. Click the 20 mA tab and repeat to calibrate the high signal endpoint. Then click Close.";

					pnlSVTrimExecute.Top = (int)uintX;
					pnlSVTrimExecute.Left = (int)uintY;
					pnlSVTrimExecute.Visible = true;
					pnlSVTrimSelect.Visible = false;

					if (rdbSVmA.Checked == true)
					{
						txtSVTrimAnalogZero.Text = string.Format("{0:f4}", 4);
						txtSVTrimAnalogGain.Text = string.Format("{0:f4}", 20);
					}
					else
					{
						// With Other Scale, the fields take the custom 4 mA voltage and the
						// derived 20 mA voltage.
						txtSVTrimAnalogZero.Text = txtSVTrimOtherZero.Text;
						txtSVTrimAnalogGain.Text = lblSVTrimOtherGain.Text;
					}

					// From this point on, closing the form sends sequence 8.
					blnTrimStart = true;

					this.Cursor = Cursors.Default;
					objControls.EnableControls(this, true);

					break;

				// After the 4 mA reading is written, the field goes back to its default. Controls
				// are re-enabled here only when the edition is 0, since edition 1 waits for the
				// reply to sequence 4.
				case 3:
					//Analog2 4mA
					if (rdbSVmA.Checked == true)
					{
						txtSVTrimAnalogZero.Text = string.Format("{0:f4}", 4);
					}
					else
					{
						txtSVTrimAnalogZero.Text = string.Format("{0:f4}", 1);
					}

					if (CDrareVex.gubytEdition == 0)
					{
						this.Cursor = Cursors.Default;
						objControls.EnableControls(this, true);
                        btnOK.Focus();
					}

					break;

				case 4:
					lblSVAdj04mA.Text = string.Format(objGeneral.GetDispFormat(1773), CDrareVex.gobjParam[1773]);
					lblSVAdj20mA.Text = string.Format(objGeneral.GetDispFormat(1774), CDrareVex.gobjParam[1774]);

					this.Cursor = Cursors.Default;
					objControls.EnableControls(this, true);
                    btnOK.Focus();

					break;

				// This is the reply to the 20 mA tab's sequence 5, and it only restores the
				// controls.
				case 5:
					this.Cursor = Cursors.Default;
					objControls.EnableControls(this, true);

					break;

				// This mirrors case 3 for the 20 mA field: it resets the default and re-enables
				// the controls only for edition 0.
				case 6:
					//Analog2 20mA
					if (rdbSVmA.Checked == true)
					{
						txtSVTrimAnalogGain.Text = string.Format("{0:f4}", 20);
					}
					else
					{
						txtSVTrimAnalogGain.Text = string.Format("{0:f4}", 5);
					}

					if (CDrareVex.gubytEdition == 0)
					{
						this.Cursor = Cursors.Default;
						objControls.EnableControls(this, true);
                        btnOK.Focus();
					}

					break;

				case 7:
					lblSVAdj04mA.Text = string.Format(objGeneral.GetDispFormat(1773), CDrareVex.gobjParam[1773]);
					lblSVAdj20mA.Text = string.Format(objGeneral.GetDispFormat(1774), CDrareVex.gobjParam[1774]);

					this.Cursor = Cursors.Default;
					objControls.EnableControls(this, true);
                    btnOK.Focus();

					break;

				// Sequence 8 comes from CloseForm, so this reply restores the controls of a hidden
				// form and shows message 2002.
				case 8:
					this.Cursor = Cursors.Default;
					objControls.EnableControls(this, true);

                    btnOK.Focus();
					objControls.ShowMsgBoxConfirmOK(2002, this.Text);

					break;
			}
		}

		// =========================================================================
		/// <summary>
		/// メニューを終了させる。
		/// </summary>
		// =========================================================================
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//escキーを押したとき
			if (e.KeyCode == Keys.Escape)
			{
				// KeyPreview routes keys to the form first, so Escape closes it from any control.
				// Because the control box is off, Close and Escape are the only ways out.
				CloseForm(sender,e);
			}
		}

		// =========================================================================
		/// <summary>
		/// 全文字列を選択状態にする。
		/// </summary>
		// =========================================================================
		private void SelectAllText(Object sender, System.EventArgs e)
		{
			TextBox obj = null;
			obj = (TextBox)sender;
			// Runs when the box gains focus, so typing replaces the whole value.
			obj.SelectAll();
		}

		// =========================================================================
		/// <summary>
		/// 入力キーを数値のみに制限する。
		/// </summary>
		// =========================================================================
		private void LimitKeyInput(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Letters are upper-cased before IsInvalidKey decides. A true result marks the key as
			// handled, so it never reaches the text box.
			CControls obj = null;
			obj = new CControls();

			//小文字の場合は大文字にする
			e.KeyChar = char.ToUpper(e.KeyChar);
			
			//押されたキーが不正文字の場合
			e.Handled = obj.IsInvalidKey((TextBox)sender, e);
		}

		// *********************************************************************
		// 
		//		Public Function
		// 
		// *********************************************************************
		// =========================================================================
		/// <summary>
		/// 送信開始処理
		/// ---
		/// * 引数
		/// なし
		/// * 戻り値
		/// なし
		/// ---
		/// </summary>
		// =========================================================================
		public void StartProcess()
		{
			// Returns the form to the 4-20 mA state on the select panel, locks the main menu for
			// form 70 and sends sequence 1 (command 177). The reply to that sequence fills the
			// adjustment labels and re-enables the controls.
			CControls objControls = null;
            CGeneral objGeneral   = null;
			objControls = new CControls();
            objGeneral  = new CGeneral();

			//ラジオボタン「4～20mA」を選択
			rdbSVmA.Checked = true;
			rdbSVOther.Checked = false;
			//入力グループ不使用
			grbSVTrimSelectOther.Enabled = false;
			
			//入力値を初期化（4mA～20mAレンジ用）
			txtSVTrimOtherZero.Text = string.Format("{0:f4}", 1);
			//mAに切り替え
			lblSVTrimAnalogZeroUnit.Text = "mA";
			lblSVTrimAnalogGainUnit.Text = "mA";
			//入力値を初期化（4mAレンジ用）
			txtSVTrimAnalogZero.Text = string.Format("{0:f4}", 4);
			// The adjustment value labels and their captions are cleared and hidden for the new
			// run.
			lblSVAdj04mA.Text = "";
			//入力値を初期化（20mAレンジ用）
			txtSVTrimAnalogGain.Text = string.Format("{0:f4}", 20);
			lblSVAdj20mA.Text = "";
			//測定値ラベルを非表示
			lblSVAdj04mAA.Visible = false;
			lblSVAdj04mA.Visible = false;
			lblSVAdj20mAA.Visible = false;
			lblSVAdj20mA.Visible = false;

			//設定条件選択を表示
			pnlSVTrimSelect.Top = (int)uintX;
			pnlSVTrimSelect.Left = (int)uintY;
			pnlSVTrimSelect.Visible = true;
			//設定実行を非表示
			pnlSVTrimExecute.Visible = false;
			//4mAタブを選択
			tbcTrimAnalog.SelectedTab = tabPage1;
			
			//表示
			this.Visible = true;

			// Cleared before sending, so closing the form before the reply to sequence 2 only
			// drops the queue.
			blnTrimStart = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

			this.Cursor = Cursors.WaitCursor;
			//コントロールの使用不可表示
			objControls.EnableControls(this, false);

			SetSendCommand(1, 1);
		}

		// *********************************************************************
		//		フォーム閉じる時の処理
		// *********************************************************************
		public void CloseForm(System.Object sender, System.EventArgs e)
		{
			CHart objHart = null;
			objHart = new CHart();

			//非表示
			this.Visible = false;
			// The main menu is released as soon as the form hides, before any final command is
			// sent.
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

			//調整開始ボタンが押されたとき
			if (blnTrimStart == true)
			{
				// Stores a Single built from the bytes of the integer 2141192192 into entry 3662
				// before sequence 8 (command 66, data byte 1).
				CDrareVex.gobjParam[3662] = BitConverter.ToSingle(BitConverter.GetBytes(2141192192), 0);
				SetSendCommand(8, 1);	
			}
			else
			{
				// Before the trim has started, pending commands for this form are dropped instead.
				objHart.RemoveCmdQue(uintFormID);
			}
		}
	}

	
}
