/*
 * Runs a two-stage output calibration dialog for analog output 1. The first panel picks a 4–20 mA
 * scale or another scale whose high point is five times the entered zero. The second panel has a
 * tab for each endpoint, where the user types the reading from a reference device. Every device
 * exchange goes through SetSendCommand. It writes request values into the shared
 * CDrareVex.gobjParam table and sends numbered commands through CHart. Replies come back to
 * ReceiveData, which switches on the sort number. StartProcess must be called after construction
 * to reset the controls and send the first command, and CloseForm hides the form rather than
 * disposing it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
    /// <summary>
    /// Reuses one instance across openings: StartProcess resets every input and panel each time,
    /// and CloseForm only hides the form.
    /// </summary>
    public class frmServiceTrimAnalog1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// InitializeComponent must run first because InitFormSetting reads pnlPVTrimSelect's
        /// position and changes control text.
        /// </summary>
        public frmServiceTrimAnalog1()
        {
            InitializeComponent();

            InitFormSetting();
        }

        #region Windows フォーム デザイナで生成されたコード 

        //Form は、コンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // When disposing, the finally block makes sure base.Dispose still runs if disposing
            // the component container throws.
            if (disposing)
            {
                try
                {
                    myDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Disposes only the designer component container; the child controls are released by
        /// base.Dispose.
        /// </summary>
        private void myDispose()
        {
            if (components != null)
            {
                System.IDisposable disposable = components;
                disposable.Dispose();
            }
        }

        private System.Windows.Forms.Label lblCommentA;
        private System.Windows.Forms.GroupBox grbPVTrimSelectOther;
        private System.Windows.Forms.Label lblPVTrimOtherGain;
        private System.Windows.Forms.Label lblPVTrimOtherGainA;
        private System.Windows.Forms.TextBox txtPVTrimOtherZero;
        private System.Windows.Forms.Label lblPVTrimOtherZeroA;
        private System.Windows.Forms.Label lblPVTrimOtherGainUnit;
        private System.Windows.Forms.Label lblPVTrimOtherZeroUnit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblCommentB;
        private System.Windows.Forms.TabControl tbcTrimAnalog;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lblPVTrimAnalogZeroUnit;
        private System.Windows.Forms.Label lblPVAdj04mA;
        private System.Windows.Forms.Label lblPVAdj04mAA;
        private System.Windows.Forms.TextBox txtPVTrimAnalogZero;
        private System.Windows.Forms.Label lblPVTrimAnalogZeroA;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lblPVTrimAnalogGainUnit;
        private System.Windows.Forms.Label lblPVAdj20mA;
        private System.Windows.Forms.Label lblPVAdj20mAA;
        private System.Windows.Forms.TextBox txtPVTrimAnalogGain;
        private System.Windows.Forms.Label lblPVTrimAnalogGainA;
        private System.Windows.Forms.Panel pnlPVTrimExecute;
        private System.Windows.Forms.Panel pnlPVTrimSelect;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdbPVmA;
        private System.Windows.Forms.RadioButton rdbPVOther;
        //メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使用して変更できます。   
        //コード エディタを使って変更しないでください。
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// pnlPVTrimExecute is laid out at y 360, below the 328-pixel-high client area, so it is
        /// out of view until ReceiveData case 2 moves it onto the select panel's spot. AcceptButton
        /// routes Enter to SetWriteStart. With no control box, the form can only be closed with the
        /// Close button or Escape.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCommentA = new System.Windows.Forms.Label();
            this.grbPVTrimSelectOther = new System.Windows.Forms.GroupBox();
            this.lblPVTrimOtherGainUnit = new System.Windows.Forms.Label();
            this.lblPVTrimOtherZeroUnit = new System.Windows.Forms.Label();
            this.lblPVTrimOtherGain = new System.Windows.Forms.Label();
            this.lblPVTrimOtherGainA = new System.Windows.Forms.Label();
            this.txtPVTrimOtherZero = new System.Windows.Forms.TextBox();
            this.lblPVTrimOtherZeroA = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tbcTrimAnalog = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lblPVTrimAnalogZeroUnit = new System.Windows.Forms.Label();
            this.lblPVAdj04mA = new System.Windows.Forms.Label();
            this.lblPVAdj04mAA = new System.Windows.Forms.Label();
            this.txtPVTrimAnalogZero = new System.Windows.Forms.TextBox();
            this.lblPVTrimAnalogZeroA = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblPVTrimAnalogGainUnit = new System.Windows.Forms.Label();
            this.lblPVAdj20mA = new System.Windows.Forms.Label();
            this.lblPVAdj20mAA = new System.Windows.Forms.Label();
            this.txtPVTrimAnalogGain = new System.Windows.Forms.TextBox();
            this.lblPVTrimAnalogGainA = new System.Windows.Forms.Label();
            this.lblCommentB = new System.Windows.Forms.Label();
            this.pnlPVTrimExecute = new System.Windows.Forms.Panel();
            this.pnlPVTrimSelect = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbPVmA = new System.Windows.Forms.RadioButton();
            this.rdbPVOther = new System.Windows.Forms.RadioButton();
            this.grbPVTrimSelectOther.SuspendLayout();
            this.tbcTrimAnalog.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnlPVTrimExecute.SuspendLayout();
            this.pnlPVTrimSelect.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCommentA
            // 
            this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblCommentA.Location = new System.Drawing.Point(8, 8);
            this.lblCommentA.Name = "lblCommentA";
            this.lblCommentA.Size = new System.Drawing.Size(528, 48);
            this.lblCommentA.TabIndex = 13;
            this.lblCommentA.Text = "Specify Range";
            // 
            // grbPVTrimSelectOther
            // 
            this.grbPVTrimSelectOther.Controls.Add(this.lblPVTrimOtherGainUnit);
            this.grbPVTrimSelectOther.Controls.Add(this.lblPVTrimOtherZeroUnit);
            this.grbPVTrimSelectOther.Controls.Add(this.lblPVTrimOtherGain);
            this.grbPVTrimSelectOther.Controls.Add(this.lblPVTrimOtherGainA);
            this.grbPVTrimSelectOther.Controls.Add(this.txtPVTrimOtherZero);
            this.grbPVTrimSelectOther.Controls.Add(this.lblPVTrimOtherZeroA);
            this.grbPVTrimSelectOther.Location = new System.Drawing.Point(8, 152);
            this.grbPVTrimSelectOther.Name = "grbPVTrimSelectOther";
            this.grbPVTrimSelectOther.Size = new System.Drawing.Size(528, 96);
            this.grbPVTrimSelectOther.TabIndex = 25;
            this.grbPVTrimSelectOther.TabStop = false;
            // 
            // lblPVTrimOtherGainUnit
            // 
            this.lblPVTrimOtherGainUnit.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPVTrimOtherGainUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPVTrimOtherGainUnit.Location = new System.Drawing.Point(376, 64);
            this.lblPVTrimOtherGainUnit.Name = "lblPVTrimOtherGainUnit";
            this.lblPVTrimOtherGainUnit.Size = new System.Drawing.Size(112, 24);
            this.lblPVTrimOtherGainUnit.TabIndex = 28;
            this.lblPVTrimOtherGainUnit.Text = "V";
            this.lblPVTrimOtherGainUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPVTrimOtherZeroUnit
            // 
            this.lblPVTrimOtherZeroUnit.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPVTrimOtherZeroUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPVTrimOtherZeroUnit.Location = new System.Drawing.Point(376, 32);
            this.lblPVTrimOtherZeroUnit.Name = "lblPVTrimOtherZeroUnit";
            this.lblPVTrimOtherZeroUnit.Size = new System.Drawing.Size(112, 24);
            this.lblPVTrimOtherZeroUnit.TabIndex = 27;
            this.lblPVTrimOtherZeroUnit.Text = "V";
            this.lblPVTrimOtherZeroUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPVTrimOtherGain
            // 
            this.lblPVTrimOtherGain.BorderStyle = BorderStyle.Fixed3D;
            this.lblPVTrimOtherGain.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPVTrimOtherGain.ForeColor = System.Drawing.Color.Black;
            this.lblPVTrimOtherGain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPVTrimOtherGain.Location = new System.Drawing.Point(248, 64);
            this.lblPVTrimOtherGain.Name = "lblPVTrimOtherGain";
            this.lblPVTrimOtherGain.Size = new System.Drawing.Size(120, 24);
            this.lblPVTrimOtherGain.TabIndex = 26;
            this.lblPVTrimOtherGain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPVTrimOtherGainA
            // 
            this.lblPVTrimOtherGainA.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPVTrimOtherGainA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPVTrimOtherGainA.Location = new System.Drawing.Point(96, 64);
            this.lblPVTrimOtherGainA.Name = "lblPVTrimOtherGainA";
            this.lblPVTrimOtherGainA.Size = new System.Drawing.Size(144, 24);
            this.lblPVTrimOtherGainA.TabIndex = 25;
            this.lblPVTrimOtherGainA.Text = "20 mA";
            this.lblPVTrimOtherGainA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPVTrimOtherZero
            // 
            this.txtPVTrimOtherZero.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPVTrimOtherZero.Location = new System.Drawing.Point(248, 34);
            this.txtPVTrimOtherZero.MaxLength = 16;
            this.txtPVTrimOtherZero.Name = "txtPVTrimOtherZero";
            this.txtPVTrimOtherZero.Size = new System.Drawing.Size(120, 21);
            this.txtPVTrimOtherZero.TabIndex = 2;
            this.txtPVTrimOtherZero.TextChanged += new System.EventHandler(this.Text_Change);
            this.txtPVTrimOtherZero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtPVTrimOtherZero.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblPVTrimOtherZeroA
            // 
            this.lblPVTrimOtherZeroA.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPVTrimOtherZeroA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPVTrimOtherZeroA.Location = new System.Drawing.Point(96, 32);
            this.lblPVTrimOtherZeroA.Name = "lblPVTrimOtherZeroA";
            this.lblPVTrimOtherZeroA.Size = new System.Drawing.Size(144, 24);
            this.lblPVTrimOtherZeroA.TabIndex = 22;
            this.lblPVTrimOtherZeroA.Text = "4 mA";
            this.lblPVTrimOtherZeroA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(408, 296);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 3;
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
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // tbcTrimAnalog
            // 
            this.tbcTrimAnalog.Controls.Add(this.tabPage1);
            this.tbcTrimAnalog.Controls.Add(this.tabPage2);
            this.tbcTrimAnalog.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbcTrimAnalog.Location = new System.Drawing.Point(8, 144);
            this.tbcTrimAnalog.Name = "tbcTrimAnalog";
            this.tbcTrimAnalog.SelectedIndex = 0;
            this.tbcTrimAnalog.Size = new System.Drawing.Size(536, 120);
            this.tbcTrimAnalog.TabIndex = 5;
            this.tbcTrimAnalog.Selected += new System.Windows.Forms.TabControlEventHandler(this.Tab_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.lblPVTrimAnalogZeroUnit);
            this.tabPage1.Controls.Add(this.lblPVAdj04mA);
            this.tabPage1.Controls.Add(this.lblPVAdj04mAA);
            this.tabPage1.Controls.Add(this.txtPVTrimAnalogZero);
            this.tabPage1.Controls.Add(this.lblPVTrimAnalogZeroA);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(528, 92);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "4 mA";
            // 
            // lblPVTrimAnalogZeroUnit
            // 
            this.lblPVTrimAnalogZeroUnit.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPVTrimAnalogZeroUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPVTrimAnalogZeroUnit.Location = new System.Drawing.Point(368, 16);
            this.lblPVTrimAnalogZeroUnit.Name = "lblPVTrimAnalogZeroUnit";
            this.lblPVTrimAnalogZeroUnit.Size = new System.Drawing.Size(112, 24);
            this.lblPVTrimAnalogZeroUnit.TabIndex = 33;
            this.lblPVTrimAnalogZeroUnit.Text = "mA";
            this.lblPVTrimAnalogZeroUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPVAdj04mA
            // 
            this.lblPVAdj04mA.BorderStyle = BorderStyle.Fixed3D;
            this.lblPVAdj04mA.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPVAdj04mA.ForeColor = System.Drawing.Color.Black;
            this.lblPVAdj04mA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPVAdj04mA.Location = new System.Drawing.Point(240, 48);
            this.lblPVAdj04mA.Name = "lblPVAdj04mA";
            this.lblPVAdj04mA.Size = new System.Drawing.Size(120, 24);
            this.lblPVAdj04mA.TabIndex = 32;
            this.lblPVAdj04mA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPVAdj04mAA
            // 
            this.lblPVAdj04mAA.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPVAdj04mAA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPVAdj04mAA.Location = new System.Drawing.Point(96, 48);
            this.lblPVAdj04mAA.Name = "lblPVAdj04mAA";
            this.lblPVAdj04mAA.Size = new System.Drawing.Size(136, 24);
            this.lblPVAdj04mAA.TabIndex = 31;
            this.lblPVAdj04mAA.Text = "4 mA adj val";
            this.lblPVAdj04mAA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPVTrimAnalogZero
            // 
            this.txtPVTrimAnalogZero.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPVTrimAnalogZero.Location = new System.Drawing.Point(240, 18);
            this.txtPVTrimAnalogZero.MaxLength = 16;
            this.txtPVTrimAnalogZero.Name = "txtPVTrimAnalogZero";
            this.txtPVTrimAnalogZero.Size = new System.Drawing.Size(120, 21);
            this.txtPVTrimAnalogZero.TabIndex = 6;
            this.txtPVTrimAnalogZero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtPVTrimAnalogZero.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblPVTrimAnalogZeroA
            // 
            this.lblPVTrimAnalogZeroA.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPVTrimAnalogZeroA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPVTrimAnalogZeroA.Location = new System.Drawing.Point(8, 16);
            this.lblPVTrimAnalogZeroA.Name = "lblPVTrimAnalogZeroA";
            this.lblPVTrimAnalogZeroA.Size = new System.Drawing.Size(224, 24);
            this.lblPVTrimAnalogZeroA.TabIndex = 30;
            this.lblPVTrimAnalogZeroA.Text = "4 mA Output Reading";
            this.lblPVTrimAnalogZeroA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.lblPVTrimAnalogGainUnit);
            this.tabPage2.Controls.Add(this.lblPVAdj20mA);
            this.tabPage2.Controls.Add(this.lblPVAdj20mAA);
            this.tabPage2.Controls.Add(this.txtPVTrimAnalogGain);
            this.tabPage2.Controls.Add(this.lblPVTrimAnalogGainA);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(528, 92);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "20 mA";
            // 
            // lblPVTrimAnalogGainUnit
            // 
            this.lblPVTrimAnalogGainUnit.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPVTrimAnalogGainUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPVTrimAnalogGainUnit.Location = new System.Drawing.Point(368, 16);
            this.lblPVTrimAnalogGainUnit.Name = "lblPVTrimAnalogGainUnit";
            this.lblPVTrimAnalogGainUnit.Size = new System.Drawing.Size(96, 24);
            this.lblPVTrimAnalogGainUnit.TabIndex = 33;
            this.lblPVTrimAnalogGainUnit.Text = "mA";
            this.lblPVTrimAnalogGainUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPVAdj20mA
            // 
            this.lblPVAdj20mA.BorderStyle = BorderStyle.Fixed3D;
            this.lblPVAdj20mA.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPVAdj20mA.ForeColor = System.Drawing.Color.Black;
            this.lblPVAdj20mA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPVAdj20mA.Location = new System.Drawing.Point(240, 48);
            this.lblPVAdj20mA.Name = "lblPVAdj20mA";
            this.lblPVAdj20mA.Size = new System.Drawing.Size(120, 24);
            this.lblPVAdj20mA.TabIndex = 32;
            this.lblPVAdj20mA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPVAdj20mAA
            // 
            this.lblPVAdj20mAA.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPVAdj20mAA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPVAdj20mAA.Location = new System.Drawing.Point(80, 48);
            this.lblPVAdj20mAA.Name = "lblPVAdj20mAA";
            this.lblPVAdj20mAA.Size = new System.Drawing.Size(152, 24);
            this.lblPVAdj20mAA.TabIndex = 31;
            this.lblPVAdj20mAA.Text = "20 mA adj val";
            this.lblPVAdj20mAA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPVTrimAnalogGain
            // 
            this.txtPVTrimAnalogGain.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPVTrimAnalogGain.Location = new System.Drawing.Point(240, 18);
            this.txtPVTrimAnalogGain.MaxLength = 16;
            this.txtPVTrimAnalogGain.Name = "txtPVTrimAnalogGain";
            this.txtPVTrimAnalogGain.Size = new System.Drawing.Size(120, 21);
            this.txtPVTrimAnalogGain.TabIndex = 7;
            this.txtPVTrimAnalogGain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtPVTrimAnalogGain.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblPVTrimAnalogGainA
            // 
            this.lblPVTrimAnalogGainA.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPVTrimAnalogGainA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPVTrimAnalogGainA.Location = new System.Drawing.Point(8, 16);
            this.lblPVTrimAnalogGainA.Name = "lblPVTrimAnalogGainA";
            this.lblPVTrimAnalogGainA.Size = new System.Drawing.Size(224, 24);
            this.lblPVTrimAnalogGainA.TabIndex = 30;
            this.lblPVTrimAnalogGainA.Text = "20 mA Output Reading";
            this.lblPVTrimAnalogGainA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCommentB
            // 
            this.lblCommentB.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblCommentB.Location = new System.Drawing.Point(8, 16);
            this.lblCommentB.Name = "lblCommentB";
            this.lblCommentB.Size = new System.Drawing.Size(528, 120);
            this.lblCommentB.TabIndex = 13;
            this.lblCommentB.Text = "Enter the reading from the reference calibration device.";
            // 
            // pnlPVTrimExecute
            // 
            this.pnlPVTrimExecute.Controls.Add(this.tbcTrimAnalog);
            this.pnlPVTrimExecute.Controls.Add(this.lblCommentB);
            this.pnlPVTrimExecute.Location = new System.Drawing.Point(8, 360);
            this.pnlPVTrimExecute.Name = "pnlPVTrimExecute";
            this.pnlPVTrimExecute.Size = new System.Drawing.Size(552, 272);
            this.pnlPVTrimExecute.TabIndex = 30;
            // 
            // pnlPVTrimSelect
            // 
            this.pnlPVTrimSelect.Controls.Add(this.panel1);
            this.pnlPVTrimSelect.Controls.Add(this.lblCommentA);
            this.pnlPVTrimSelect.Controls.Add(this.grbPVTrimSelectOther);
            this.pnlPVTrimSelect.Location = new System.Drawing.Point(8, 16);
            this.pnlPVTrimSelect.Name = "pnlPVTrimSelect";
            this.pnlPVTrimSelect.Size = new System.Drawing.Size(552, 272);
            this.pnlPVTrimSelect.TabIndex = 31;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.rdbPVmA);
            this.panel1.Controls.Add(this.rdbPVOther);
            this.panel1.Location = new System.Drawing.Point(16, 96);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(152, 80);
            this.panel1.TabIndex = 27;
            // 
            // rdbPVmA
            // 
            this.rdbPVmA.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdbPVmA.Location = new System.Drawing.Point(8, 16);
            this.rdbPVmA.Name = "rdbPVmA";
            this.rdbPVmA.Size = new System.Drawing.Size(136, 24);
            this.rdbPVmA.TabIndex = 0;
            this.rdbPVmA.Text = "4 mA - 20 mA";
            this.rdbPVmA.UseVisualStyleBackColor = true;
            this.rdbPVmA.Click += new System.EventHandler(this.rdbPV_Click);
            // 
            // rdbPVOther
            // 
            this.rdbPVOther.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdbPVOther.Location = new System.Drawing.Point(8, 48);
            this.rdbPVOther.Name = "rdbPVOther";
            this.rdbPVOther.Size = new System.Drawing.Size(136, 24);
            this.rdbPVOther.TabIndex = 1;
            this.rdbPVOther.Text = "Other Scale";
            this.rdbPVOther.UseVisualStyleBackColor = true;
            this.rdbPVOther.Click += new System.EventHandler(this.rdbPV_Click);
            // 
            // frmServiceTrimAnalog1
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 328);
            this.ControlBox = false;
            this.Controls.Add(this.pnlPVTrimSelect);
            this.Controls.Add(this.pnlPVTrimExecute);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServiceTrimAnalog1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Calibrate Output - Analog 1";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.grbPVTrimSelectOther.ResumeLayout(false);
            this.grbPVTrimSelectOther.PerformLayout();
            this.tbcTrimAnalog.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.pnlPVTrimExecute.ResumeLayout(false);
            this.pnlPVTrimSelect.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region "Windowsフォーム設計機能で使用される変数"

        //フォームの画面ID
        private ushort uintFormID;
        //画面表示場所
        private ushort uintX;
        /// <summary>
        /// uintX holds the select panel's Top and uintY its Left. Every use applies them back to
        /// Top and Left in that same pairing.
        /// </summary>
        private ushort uintY;
        /// <summary>
        /// Set true only by ReceiveData case 2, once the execute panel is showing. CloseForm reads
        /// it to decide whether an ending command must be sent.
        /// </summary>
        private bool blnTrimStart;

        #endregion

        #region "フォーム内部処理"

        /// <summary>
        /// 画面を初期化します
        /// </summary>
        private void InitFormSetting()
        {
            CControls objControls = null;

            objControls = new CControls();

            // 69 identifies this form to CHart.SendCommand, RemoveCmdQue and EnableMenuBar, so
            // those calls match commands and menu state to this dialog.
            this.uintFormID = 69;

            //メッセージの多国語対応を行います
            if (CDrareVex.gubytLocale == 0)
            {
                //日本語
                this.lblCommentA.Text = "ｽｹｰﾙを設定して下さい。";
            }
            else
            {
                //英語
                this.lblCommentA.Text = "Specify Range";
            }

            //表示位置を記憶
            this.uintX = Convert.ToUInt16(this.pnlPVTrimSelect.Top);
            // Recorded once here so both panels can later be placed at the same spot: StartProcess
            // places the select panel there, and case 2 in ReceiveData places the execute panel
            // there.
            this.uintY = Convert.ToUInt16(this.pnlPVTrimSelect.Left);

            //画面上のコントロールの文字配置を設定
            objControls.SetFont(this);
        }
        #endregion

        #region "フォームイベント処理"

        /// <summary>
        /// rdbPVmA または rdbPVOtherのクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbPV_Click(System.Object sender, System.EventArgs e)
        {
            CGeneral objGeneral = null;

            objGeneral = new CGeneral();

            // Called after the click has already changed Checked, so it reads the new choice. The
            // mA scale preloads 4.0000 and 20.0000 mA. Any other scale preloads 1.0000 and 5.0000
            // V and enables the other-scale group box for editing the zero point.
            if (rdbPVmA.Checked == true)
            {
                grbPVTrimSelectOther.Enabled = false;
                txtPVTrimAnalogZero.Text = string.Format("{0:f4}", 4);
                txtPVTrimAnalogGain.Text = string.Format("{0:f4}", 20);
                lblPVTrimAnalogZeroUnit.Text = "mA";
                lblPVTrimAnalogGainUnit.Text = "mA";
            }
            else
            {
                grbPVTrimSelectOther.Enabled = true;
                txtPVTrimAnalogZero.Text = string.Format("{0:f4}", 1);
                txtPVTrimAnalogGain.Text = string.Format("{0:f4}", 5);
                lblPVTrimAnalogZeroUnit.Text = "V";
                lblPVTrimAnalogGainUnit.Text = "V";
            }
        }

        /// <summary>
        /// タブクリック時のイベント処理を行います
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tab_Click(System.Object sender, TabControlEventArgs e)
        {
            // Guards against the tab selection made in StartProcess, which happens while the
            // execute panel is hidden and must not send anything.
            if (pnlPVTrimExecute.Visible == false)
                return;
            // Selecting a tab resets its reading box to the scale default and requests that
            // endpoint. Tab 1 sends sort 2, which ReceiveData handles by resetting both boxes
            // again. Tab 2 sends sort 5, which only re-enables the controls.
            if (tbcTrimAnalog.SelectedTab == tabPage1)
            {
                if (rdbPVmA.Checked == true)
                {
                    this.txtPVTrimAnalogZero.Text = string.Format("{0:f4}", 4);
                }
                else
                {
                    this.txtPVTrimAnalogZero.Text = string.Format("{0:f4}", 1);
                }
                // These parameter slots are set before SetSendCommand because the request built
                // for the command is expected to take its values from the global table. Index 3661
                // carries the endpoint, 4 or 20.
                CDrareVex.gobjParam[662] = 39;
                CDrareVex.gobjParam[3661] = 4;
                SetSendCommand(2, 1);
            }
            else
            {
                if (rdbPVmA.Checked == true)
                {
                    this.txtPVTrimAnalogGain.Text = string.Format("{0:f4}", 20);
                }
                else
                {
                    this.txtPVTrimAnalogGain.Text = string.Format("{0:f4}", 5);
                }
                CDrareVex.gobjParam[662] = 39;
                CDrareVex.gobjParam[3661] = 20;
                // Like the tab 1 branch, this leaves the cursor and controls for ReceiveData case
                // 5 to restore.
                SetSendCommand(5, 1);
            }
        }

        /// <summary>
        /// txtPVTrimOtherZero の Changeｲﾍﾞﾝﾄ ﾊﾝﾄﾞﾗ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Text_Change(object sender, System.EventArgs e)
        {
            //オブジェクトへの参照を宣言
            CControls objControls = null;

            objControls = new CControls();

            // Fires for every edit, including the "1.0000" set by StartProcess, so the derived
            // gain label is always filled before the user reaches the execute stage.
            if (objControls.ExistsInvalidText(txtPVTrimOtherZero) == true)
            {
                objControls.ShowMsgBoxConfirmOK(2100, this.Text);
            }
            else
            {
                float FloatRowInput = Convert.ToSingle(txtPVTrimOtherZero.Text);
                // The high endpoint of the other scale is five times the zero. For example, typing
                // 1 gives 5.0000, and 0.8 gives 4.0000.
                lblPVTrimOtherGain.Text = string.Format("{0:f4}", (float)(5 * FloatRowInput));
            }
        }

        /// <summary>
        /// btnOK の Clickｲﾍﾞﾝﾄ ﾊﾝﾄﾞﾗ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetWriteStart(object sender, System.EventArgs e)
        {
            //オブジェクトへの参照を宣言
            CControls objControls = null;

            objControls = new CControls();

            // OK has three meanings. On the select panel it asks for confirmation and starts the
            // trim with sort 2. On the execute panel it writes the reading for whichever tab is
            // selected.
            if (pnlPVTrimSelect.Visible == true)
            {
                if (objControls.ShowMsgBoxConfirmOK(1002, this.Text) == true)
                {
                    if (rdbPVOther.Checked == true)
                    {
                        if (objControls.ExistsInvalidText(txtPVTrimOtherZero) == true)
                        {
                            objControls.ShowMsgBoxConfirmOK(2100, this.Text);
                            return;
                        }
                    }
                    // This uses the same request values and sort number as selecting the 4 mA tab,
                    // so the start reply (case 2) and a later tab 1 selection end up in the same
                    // state.
                    CDrareVex.gobjParam[662] = 39;
                    CDrareVex.gobjParam[3661] = 4;
                    SetSendCommand(2, 1);
                }
            }
            else if (tbcTrimAnalog.SelectedTab == tabPage1)
            {
                // Validation happens before the cursor and controls change, so a rejected entry
                // leaves the form usable.
                if (objControls.ExistsInvalidText(txtPVTrimAnalogZero) == true)
                {
                    //アナログﾄﾘﾑ出力値１･２ﾃｷｽﾄﾎﾞｯｸｽ内に空ﾃﾞｰﾀがある場合
                    objControls.ShowMsgBoxConfirmOK(2100, this.Text);
                    return;
                }

                //カーソルを砂時計カーソルへ変更
                this.Cursor = Cursors.WaitCursor;
                //画面上のコマンドボタンを使用不可
                objControls.EnableControls(this, false);

                // The same slot number sent by Tab_Click is used here, plus 10, for the low
                // endpoint: 672 and 3671.
                CDrareVex.gobjParam[672] = 39;
                if (rdbPVmA.Checked == true)
                {
                    CDrareVex.gobjParam[3671] = Convert.ToSingle(txtPVTrimAnalogZero.Text);
                }
                else
                {
                    // A zero other-scale zero would make the divisor below zero, so the byte 0 is
                    // stored instead of dividing.
                    if (Convert.ToSingle(txtPVTrimOtherZero.Text) == 0)
                    {
                        CDrareVex.gobjParam[3671] = (byte)0;
                    }
                    else
                    {
                        // Converts a reading on the other scale into mA, in proportion to the 4 mA
                        // point. With a zero of 1 V and a reading of 1.02, the stored value is
                        // 1.02 × 4 / 1 = 4.08.
                        CDrareVex.gobjParam[3671] = (float)(Convert.ToSingle(txtPVTrimAnalogZero.Text) * (4d / Convert.ToSingle(txtPVTrimOtherZero.Text)));
                    }
                }
                // Edition 1 sends sort 3 and then sort 4; the reply to sort 4 refreshes the
                // adjusted-value labels and restores the controls. With any other edition only
                // sort 3 is sent, and case 3 restores the controls only when the edition is 0.
                if (CDrareVex.gubytEdition == 1)
                {
                    SetSendCommand(3, 2);
                }
                else
                {
                    SetSendCommand(3, 1);
                }
            }
            else
            {
                if (objControls.ExistsInvalidText(txtPVTrimAnalogGain) == true)
                {
                    //アナログﾄﾘﾑ出力値３･４ﾃｷｽﾄﾎﾞｯｸｽ内に空ﾃﾞｰﾀがある場合
                    objControls.ShowMsgBoxConfirmOK(2100, this.Text);
                    return;
                }

                //カーソルを砂時計カーソルへ変更
                this.Cursor = Cursors.WaitCursor;
                //画面上のコマンドボタンを使用不可
                objControls.EnableControls(this, false);

                // Slots 682 and 3681 mirror 672 and 3671 for the high endpoint.
                CDrareVex.gobjParam[682] = 39;
                if (rdbPVmA.Checked == true)
                {
                    CDrareVex.gobjParam[3681] = Convert.ToSingle(txtPVTrimAnalogGain.Text);
                }
                else
                {
                    // The divisor is the derived gain label, not a text box, because the
                    // other-scale high point is always zero × 5.
                    if (Convert.ToSingle(lblPVTrimOtherGain.Text) == 0)
                    {
                        CDrareVex.gobjParam[3681] = (byte)0;
                    }
                    else
                    {
                        // With a gain of 5 V and a reading of 5.05, the stored value is 5.05 × 20
                        // / 5 = 20.2.
                        CDrareVex.gobjParam[3681] = (float)(Convert.ToSingle(txtPVTrimAnalogGain.Text) * (20d / Convert.ToSingle(lblPVTrimOtherGain.Text)));
                    }
                }
                // Follows the same edition rule as the low endpoint, using sorts 6 and 7.
                if (CDrareVex.gubytEdition == 1)
                {
                    SetSendCommand(6, 2);
                }
                else
                {
                    SetSendCommand(6, 1);
                }
            }
        }

        /// <summary>
        /// コマンドを送信します。ｺﾏﾝﾄﾞ振り分けは多重処理になるため、ここに集合させます。
        /// </summary>
        /// <param name="ubyt1stSortNo"></param>
        /// <remarks></remarks>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            // The sort number chooses the DataKind and also travels with the command, so
            // ReceiveData can tell which step a reply belongs to. Sort numbers 1 to 8 are each
            // handled there.
            byte[] ObjData = null;
            byte DataKind = 0;
            byte SortNo = 0;
            byte S_No = 0;
            CHart.dgtSendToRecv objSendBackCall = null;
            CHart objHart = null;
            objHart = new CHart ();
            objSendBackCall = new CHart.dgtSendToRecv(ReceiveData);
            // A single 8-byte buffer is created per call and passed to every command in the loop.
            // The cases that choose DataKind 177 leave it untouched.
            ObjData = new byte[8];
            SortNo = ubyt1stSortNo;
            S_No = 0;
            // Sends ubytSendNum commands with consecutive sort numbers. For example, (3, 2) sends
            // sort 3 with DataKind 67, then sort 4 with DataKind 177.
            while (S_No < ubytSendNum)
            {
                switch (SortNo)
                {
                    case 1:
                        DataKind = 177;
                        break;
                    case 2:
                        DataKind = 66;
                        ObjData[0] = 0;
                        break;
                    case 3:
                        DataKind = 67;
                        ObjData[0] = 0;
                        break;
                    case 4:
                        DataKind = 177;
                        break;
                    case 5:
                        DataKind = 66;
                        ObjData[0] = 0;
                        break;
                    case 6:
                        DataKind = 68;
                        ObjData[0] = 0;
                        break;
                    case 7:
                        DataKind = 177;
                        break;
                    case 8:
                        DataKind = 66;
                        ObjData[0] = 0;
                        break;
                }
                //コマンド送信
                objHart.SendCommand(uintFormID, DataKind, ObjData, objSendBackCall, SortNo);
                // Both counters step together, so the sort number for pass n is ubyt1stSortNo + n.
                S_No++;
                SortNo++;
            }
        }

        /// <summary>
        /// コマンド送信時の、受信側の処理を記述します
        /// </summary>
        /// <param name="ubytSortNo">内部処理番号</param>
        /// <param name="ubytCmdNo">受信コマンド番号</param>
        /// <param name="ubytResCode">レスポンスコード</param>
        /// <remarks></remarks>
        //受信側呼出し関数
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CControls objControls = null;
            CGeneral objGeneral = null;
            // Replies can arrive on a non-UI thread. In that case the method calls itself again on
            // the UI thread through Invoke, which blocks until the UI handling completes.
            System.Object[] theArray = { ubytSortNo, ubytCmdNo, ubytResCode };

            // 受信コマンドオブジェクトを保持
            CHart.dgtSendToRecv objSendToRecv = null;
            CHart objHart = null;

            objHart = new CHart();

            objControls = new CControls();
            objGeneral = new CGeneral();

            // このフォームをターゲットとした 
            // 呼び出し先スレッドからの呼び出しは InvokeRequired は TRUEとなる
            if (this.InvokeRequired == true)
            {
                // ObjectDisposedException is swallowed because a reply can arrive after the form
                // is gone, and then there is nothing left to update.
                try
                {
                    //このフォームをターゲットとして再帰呼出し
                    //呼出しにあたり、バックグランド動作ではなく、
                    //メインスレッドで実行します
                    objSendToRecv = new CHart.dgtSendToRecv(ReceiveData);
                    theArray[0] = ubytSortNo;
                    theArray[1] = ubytCmdNo;
                    theArray[2] = ubytResCode;
                    //無限にBeginInvokeできないため、Invokeを使用
                    //Invokeはメソッドの実行が終了しないとリターンしない
                    this.Invoke(objSendToRecv, theArray);
                }
                catch (System.ObjectDisposedException)
                {
                    //閉じる間際に戻りパケットが返って来たときの
                    //オブジェクトがないエラーをパスさせます
                    //画面オブジェクトはすでに破棄されている為、
                    //以降の処理はありません。単にエラーを
                    //パスさせるだけの仕様。
                }
            }
            else     //バックグランド動作ではないので、メインスレッドで実行
            {
                // Each case from 1 to 8 returns on its own. Only sort 0 breaks out to the shared
                // tail, which clears this form's command queue, restores the controls, focuses
                // Close and shows the response-code message.
                switch (ubytSortNo)
                {
                    case 0:
                        break;
                    // Sort 1 is the reply to StartProcess. It shows parameters 1771 and 1772 using
                    // their display formats and ends the wait state.
                    case 1:
                        //現在値の取得
                        lblPVAdj04mA.Text = string.Format(objGeneral.GetDispFormat(1771), CDrareVex.gobjParam[1771]);
                        lblPVAdj20mA.Text = string.Format(objGeneral.GetDispFormat(1772), CDrareVex.gobjParam[1772]);
                        //カーソルを元に戻す
                        this.Cursor = Cursors.Default;
                        //画面上のコントロールを使用可能な状態にします
                        objControls.EnableControls(this, true);
                        //ﾌｫｰｶｽをOKﾎﾞﾀﾝにする
                        btnOK.Focus();
                        return;
                    // Start reply: the execute panel takes the select panel's saved Top and Left,
                    // the panels swap visibility, and both reading boxes get the scale's endpoint
                    // values.
                    case 2:
                        //コメントをフォームに設定
                        if (CDrareVex.gubytLocale == 0)
                        {
                            //日本語
                            this.lblCommentB.Text = "電流計の読み値を入力して下さい。";
                        }
                        else
                        {
                            //英語
                            this.lblCommentB.Text = "Click the 4 mA tab to calibrate the low signal endpoint. When output is stabilized, enter the calibration reference reading, then click OK. Click the 20 mA tab and repeat to calibrate the high signal endpoint. Then click Close.";
                        }
                        //設定画面を再設定
                        pnlPVTrimExecute.Top = uintX;
                        pnlPVTrimExecute.Left = uintY;
                        pnlPVTrimExecute.Visible = true;
                        pnlPVTrimSelect.Visible = false;

                        // Other-scale defaults come from the user's zero and the derived ×5 gain
                        // label, not the fixed 1 and 5 that rdbPV_Click used.
                        if (rdbPVmA.Checked == true)
                        {
                            txtPVTrimAnalogZero.Text = string.Format("{0:f4}", 4);
                            txtPVTrimAnalogGain.Text = string.Format("{0:f4}", 20);
                        }
                        else
                        {
                            this.txtPVTrimAnalogZero.Text = this.txtPVTrimOtherZero.Text;
                            this.txtPVTrimAnalogGain.Text = this.lblPVTrimOtherGain.Text;
                        }
                        // From here on, CloseForm will send the ending command (sort 8).
                        blnTrimStart = true;
                        //カーソルを元に戻す
                        this.Cursor = Cursors.Default;
                        //画面上のコントロールを使用可能な状態にします
                        objControls.EnableControls(this, true);
                        return;
                    // Reply to the low-endpoint write: the reading box goes back to its default so
                    // the next reading starts fresh.
                    case 3:
                        if (rdbPVmA.Checked == true)
                        {
                            this.txtPVTrimAnalogZero.Text = string.Format("{0:f4}", 4);
                        }
                        else
                        {
                            this.txtPVTrimAnalogZero.Text = this.txtPVTrimOtherZero.Text;
                        }
                        // Only edition 0 ends the wait here. For edition 1, the following sort 4
                        // reply does it.
                        if (CDrareVex.gubytEdition == 0)
                        {
                            //カーソルを元に戻す
                            this.Cursor = Cursors.Default;
                            //画面上のコントロールを使用可能な状態にします
                            objControls.EnableControls(this, true);
                            //ﾌｫｰｶｽをOKﾎﾞﾀﾝにする
                            btnOK.Focus();
                        }
                        return;
                    // Reply to the edition-1 follow-up command: refreshes both adjusted values
                    // after the low write.
                    case 4:
                        //現在値の取得
                        lblPVAdj04mA.Text = string.Format(objGeneral.GetDispFormat(1771), CDrareVex.gobjParam[1771]);
                        lblPVAdj20mA.Text = string.Format(objGeneral.GetDispFormat(1772), CDrareVex.gobjParam[1772]);
                        //カーソルを元に戻す
                        this.Cursor = Cursors.Default;
                        //画面上のコントロールを使用可能な状態にします
                        objControls.EnableControls(this, true);
                        //ﾌｫｰｶｽをOKﾎﾞﾀﾝにする
                        btnOK.Focus();
                        return;
                    // Reply to selecting the 20 mA tab. It only ends the wait and leaves focus
                    // where it is.
                    case 5:
                        //カーソルを元に戻す
                        this.Cursor = Cursors.Default;
                        //画面上のコントロールを使用可能な状態にします
                        objControls.EnableControls(this, true);
                        return;
                    // Reply to the high-endpoint write; it mirrors case 3 for the gain box.
                    case 6:
                        if (rdbPVmA.Checked == true)
                        {
                            this.txtPVTrimAnalogGain.Text = string.Format("{0:f4}", 20);
                        }
                        else
                        {
                            this.txtPVTrimAnalogGain.Text = this.lblPVTrimOtherGain.Text;
                        }
                        if (CDrareVex.gubytEdition == 0)
                        {
                            //カーソルを元に戻す
                            this.Cursor = Cursors.Default;
                            //画面上のコントロールを使用可能な状態にします
                            objControls.EnableControls(this, true);
                            //ﾌｫｰｶｽをOKﾎﾞﾀﾝにする
                            btnOK.Focus();
                        }
                        return;
                    // Edition-1 follow-up after the high write; it matches case 4.
                    case 7:
                        //現在値の取得
                        lblPVAdj04mA.Text = string.Format(objGeneral.GetDispFormat(1771), CDrareVex.gobjParam[1771]);
                        lblPVAdj20mA.Text = string.Format(objGeneral.GetDispFormat(1772), CDrareVex.gobjParam[1772]);
                        //カーソルを元に戻す
                        this.Cursor = Cursors.Default;
                        //画面上のコントロールを使用可能な状態にします
                        objControls.EnableControls(this, true);
                        //ﾌｫｰｶｽをOKﾎﾞﾀﾝにする
                        btnOK.Focus();
                        return;
                    // Reply to the command sent by CloseForm, which arrives after the form has
                    // been hidden.
                    case 8:
                        //カーソルを元に戻す
                        this.Cursor = Cursors.Default;
                        //画面上のコントロールを使用可能な状態にします
                        objControls.EnableControls(this, true);
                        //ﾌｫｰｶｽをOKﾎﾞﾀﾝにする
                        btnOK.Focus();
                        objControls.ShowMsgBoxConfirmOK(2002, this.Text);
                        return;
                    // Unknown sort numbers are ignored and skip the shared tail.
                    default:
                        return;
                }
                //ｺﾏﾝﾄﾞ実行後、ｺﾏﾝﾄﾞ実行テーブルのｺｰﾙﾊﾞｯｸ用と
                //画面の「form_id」が合致したものがあれば、
                //∵同一tagIDで通信された同時刻のものでないと正しいor意味のあるレスポンスではないため
                //その情報を削除します
                objHart.RemoveCmdQue(uintFormID);
                //カーソルを元に戻す
                this.Cursor = Cursors.Default;
                //画面上のコントロールを使用可能な状態にします
                objControls.EnableControls(this, true);
                //ﾌｫｰｶｽをCloseﾎﾞﾀﾝにする
                btnCancel.Focus();
                objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
            }
        }

        /// <summary>
        /// Works from any focused control because KeyPreview is enabled.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            // Esc
            if (e.KeyCode == Keys.Escape)
            {
                CloseForm(sender, e);
            }
        }

        /// <summary>
        /// フォーム上のテキストボックス内の文字列をすべて選択します
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectAllText(System.Object sender, System.EventArgs e)
        {
            TextBox txtBox = null;

            // Only text boxes are wired to this handler, so the cast holds for every sender.
            txtBox = (TextBox)sender;

            // ﾃｷｽﾄﾎﾞｯｸｽの文字列反転
            txtBox.SelectAll();
        }

        /// <summary>
        /// ﾃｷｽﾄﾎﾞｯｸｽに入力されたﾃｷｽﾄを制限します
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LimitKeyInput(System.Object sender, KeyPressEventArgs e)
        {
            //オブジェクトへの参照を宣言
            CControls objControls = null;

            // The character is upper-cased first, so IsInvalidKey sees the upper-case form. A true
            // result sets Handled and drops the key.
            objControls = new CControls();

            //小文字の場合には大文字に変換する
            e.KeyChar = Char.ToUpper(e.KeyChar);

            //入力された文字を制限します
            e.Handled = objControls.IsInvalidKey((TextBox)sender, e);
        }

        #endregion

        #region "フォーム外部処理"


        /// <summary>
        /// この画面を起動させた時の初期処理
        /// </summary>
        /// <remarks></remarks>
        public void StartProcess()
        {
            // Resets every control to the 4–20 mA defaults, shows the form, locks the main menu
            // and waits for the reply to sort 1.
            CControls objControls = null;
            CGeneral objGeneral = null;

            objGeneral = new CGeneral();

            objControls = new CControls();

            rdbPVmA.Checked = true;
            rdbPVOther.Checked = false;
            grbPVTrimSelectOther.Enabled = false;
            // Setting this text triggers Text_Change, which fills the other-scale gain label with
            // 5.0000.
            txtPVTrimOtherZero.Text = string.Format("{0:f4}", 1);
            lblPVTrimAnalogZeroUnit.Text = "mA";
            lblPVTrimAnalogGainUnit.Text = "mA";

            this.txtPVTrimAnalogZero.Text = string.Format("{0:f4}", 4);
            this.lblPVAdj04mA.Text = "";
            this.txtPVTrimAnalogGain.Text = string.Format("{0:f4}", 20);
            this.lblPVAdj20mA.Text = "";

            // The adjusted-value labels stay hidden here; nothing in this form makes them visible
            // again.
            this.lblPVAdj04mAA.Visible = false;
            this.lblPVAdj04mA.Visible = false;
            this.lblPVAdj20mAA.Visible = false;
            this.lblPVAdj20mA.Visible = false;

            //設定画面を再設定
            pnlPVTrimSelect.Top = uintX;
            // Puts the select panel back at its saved spot, because a previous session may have
            // left the execute panel showing.
            pnlPVTrimSelect.Left = uintY;
            pnlPVTrimSelect.Visible = true;
            pnlPVTrimExecute.Visible = false;

            // The execute panel is already hidden here, so Tab_Click returns without sending.
            this.tbcTrimAnalog.SelectedTab = tabPage1;

            //画面を表示
            this.Visible = true;

            // Cleared so that closing before the start reply does not send the ending command.
            blnTrimStart = false;

            //メニューを使用不可にする
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

            //カーソルを砂時計カーソルへ変更
            this.Cursor = Cursors.WaitCursor;
            //画面上のコマンドボタンを使用不可
            objControls.EnableControls(this, false);

            // Sort 1 maps to DataKind 177, and its reply (case 1) ends the wait state set up just
            // above.
            SetSendCommand(1, 1);
        }

        /// <summary>
        /// Hides the form and re-enables the main menu before any command goes out, so the form can
        /// be reused by another StartProcess call.
        /// </summary>
        public void CloseForm(System.Object sender, System.EventArgs e)
        {
            CHart objHart = null;

            objHart = new CHart();

            this.Visible = false;
            //メニュー有効
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);
            // If a trim session is active, the ending command is sent. Otherwise any commands
            // still queued for form 69 are dropped so that late replies are not matched to this
            // form.
            if (blnTrimStart == true)
            {
                // The float value is built by reinterpreting the given 32-bit integer's bytes as a
                // single-precision float, not by converting the number.
                CDrareVex.gobjParam[3661] = BitConverter.ToSingle(BitConverter.GetBytes(2141192192), 0);

                // Sort 8 maps to DataKind 66, and its reply shows message 2002.
                SetSendCommand(8, 1);
            }
            else
            {
                //ｺﾏﾝﾄﾞ実行後、ｺﾏﾝﾄﾞ実行テーブルのｺｰﾙﾊﾞｯｸ用と
                //画面の「form_id」が合致したものがあれば、
                //∵同一tagIDで通信された同時刻のものでないと正しいor意味のあるレスポンスではないため
                //その情報を削除します
                objHart.RemoveCmdQue(uintFormID);
            }
        }

        #endregion
    }
}
