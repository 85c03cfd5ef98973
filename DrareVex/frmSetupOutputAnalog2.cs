/*
 * Runs a fixed-size dialog that reads and writes the second analog output's range, low cutoff,
 * damping and rate-limit settings through CHart, with the values held in the shared
 * CDrareVex.gobjParam table. StartProcess clears the form and sends sort 1, and each reply returns
 * through ReceiveData keyed by that sort number. The sort-1 handler queues the remaining reads,
 * and SetWriteParam stores the edited values into gobjParam and queues writes from sort 11. The
 * form stays disabled with a wait cursor until the last expected reply, or an error reply,
 * re-enables it. TextChanged handlers recompute derived labels locally without sending anything.
 */
namespace DrareVex
{
    // "SetupOutputのフォーム"を定義 (Analog Output 2)

    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Diagnostics;

    /// <summary>
    /// CloseForm only hides the window and StartProcess resets every field and buffer, so one
    /// instance can be shown and hidden repeatedly; the control box is turned off, so the title bar
    /// offers no close button.
    /// </summary>
    public class frmSetupOutputAnalog2 : System.Windows.Forms.Form
    {

        // フォームベースクラスをオーバーライドして、クラスの後処理を実行します。

        [System.Diagnostics.DebuggerStepThrough()]
        protected override void Dispose(bool disposing)
        {
            // base.Dispose runs in the finally block, so the form is released even if disposing
            // the designer container throws.
            try
            {
                // Ordinarily, this is a good time to clean up
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }



        public frmSetupOutputAnalog2()
        {
            // If designer setup or InitFormSetting throws, the partly built form is disposed
            // before the exception is rethrown, so no half-initialised window is left behind.
            try
            {
                InitializeComponent();
                // Must follow InitializeComponent because it resizes the form and moves controls
                // that the designer code creates.
                this.InitFormSetting();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }



        // 必要なデザイナ変数です。
        private System.ComponentModel.Container components = null;



        // メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
        // 変更する場合は、Windows フォーム デザイナを使用してください。
        // コード エディタでの変更は、しないでください。

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblSVCutoffUnit;
        private System.Windows.Forms.TextBox txtSVDamp;
        private System.Windows.Forms.Label lblSVDampA;
        private System.Windows.Forms.Label lblSVDampUnit;
        private System.Windows.Forms.TextBox txtSVCutoff;
        private System.Windows.Forms.Label lblSVCutoffA;
        private System.Windows.Forms.Label lblSVAssign;
        private System.Windows.Forms.Label lblSVAssignA;
        private System.Windows.Forms.GroupBox grbSVRange;
        private System.Windows.Forms.Label lblSVLimitLowerUnit;
        private System.Windows.Forms.Label lblSVLimitUpperUnit;
        private System.Windows.Forms.Label lblSVLimitLower;
        private System.Windows.Forms.Label lblSVLimitLowerA;
        private System.Windows.Forms.Label lblSVLimitUpper;
        private System.Windows.Forms.Label lblSVLimitUpperA;
        private System.Windows.Forms.Label lblSVRangeLowerUnit;
        private System.Windows.Forms.TextBox txtSVRangeLower;
        private System.Windows.Forms.Label lblSVRangeLowerA;
        private System.Windows.Forms.Label lblSVRangeUpperUnit;
        private System.Windows.Forms.TextBox txtSVRangeUpper;
        private System.Windows.Forms.Label lblSVRangeUpperA;
        private System.Windows.Forms.Label lblSVLowCutoffValueUnit;
        private System.Windows.Forms.Label lblSVLowCutoffValue;
        private System.Windows.Forms.TextBox txtSVLowerRateLimit;
        private System.Windows.Forms.Label lblSVLowerRateLimitA;
        private System.Windows.Forms.Label lblSVLowerRateLimitUnit;
        private System.Windows.Forms.TextBox txtSVUpperRateLimit;
        private System.Windows.Forms.Label lblSVUpperRateLimitA;
        private System.Windows.Forms.Label lblSVUpperRateLimitUnit;
        private System.Windows.Forms.Label lblSVUpperRateLimitVoltUnit;
        private System.Windows.Forms.Label lblSVUpperRateLimitVolt;
        private System.Windows.Forms.Label lblSVLowerRateLimitVoltUnit;
        private System.Windows.Forms.Label lblSVLowerRateLimitVolt;
        /// <summary>
        /// Key shared by SendCommand, RemoveCmdQue and EnableMenuBar, so this form's queued
        /// commands and menu entry are tracked together; assigned 21 in InitFormSetting.
        /// </summary>
        private ushort uintFormID;
        /// <summary>
        /// Density and the three unit list indexes are cached by the sort-3 reply, and
        /// dblMassBaseBuf by sort 6; the sort-7 handler reads all of them, so the reply order 3, 6,
        /// 7 matters. StartProcess zeroes them, so index 0 of each conversion table is used until
        /// sort 3 arrives.
        /// </summary>
        private double dblDensBuf;
        /// <summary>
        /// Density in base units that divides the mass value in the sort-7 handler; whenever that
        /// handler computes it, the result is at least 0.3.
        /// </summary>
        private double dblDensBaseBuf;
        private double dblMassBaseBuf;
        private short intMassUnitBuf;
        private short intVolUnitBuf;
        private short intDensUnitBuf;

        //メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。Windows フォーム デザイナを使用して 
        //変更してください。 コード エディタを使用して変更しないでください。

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblSVCutoffUnit = new System.Windows.Forms.Label();
            this.txtSVDamp = new System.Windows.Forms.TextBox();
            this.lblSVDampA = new System.Windows.Forms.Label();
            this.lblSVDampUnit = new System.Windows.Forms.Label();
            this.txtSVCutoff = new System.Windows.Forms.TextBox();
            this.lblSVCutoffA = new System.Windows.Forms.Label();
            this.lblSVAssign = new System.Windows.Forms.Label();
            this.lblSVAssignA = new System.Windows.Forms.Label();
            this.grbSVRange = new System.Windows.Forms.GroupBox();
            this.lblSVLimitLowerUnit = new System.Windows.Forms.Label();
            this.lblSVLimitUpperUnit = new System.Windows.Forms.Label();
            this.lblSVLimitLower = new System.Windows.Forms.Label();
            this.lblSVLimitLowerA = new System.Windows.Forms.Label();
            this.lblSVLimitUpper = new System.Windows.Forms.Label();
            this.lblSVLimitUpperA = new System.Windows.Forms.Label();
            this.lblSVRangeLowerUnit = new System.Windows.Forms.Label();
            this.txtSVRangeLower = new System.Windows.Forms.TextBox();
            this.lblSVRangeLowerA = new System.Windows.Forms.Label();
            this.lblSVRangeUpperUnit = new System.Windows.Forms.Label();
            this.txtSVRangeUpper = new System.Windows.Forms.TextBox();
            this.lblSVRangeUpperA = new System.Windows.Forms.Label();
            this.lblSVLowCutoffValueUnit = new System.Windows.Forms.Label();
            this.lblSVLowCutoffValue = new System.Windows.Forms.Label();
            this.txtSVLowerRateLimit = new System.Windows.Forms.TextBox();
            this.lblSVLowerRateLimitA = new System.Windows.Forms.Label();
            this.lblSVLowerRateLimitUnit = new System.Windows.Forms.Label();
            this.txtSVUpperRateLimit = new System.Windows.Forms.TextBox();
            this.lblSVUpperRateLimitA = new System.Windows.Forms.Label();
            this.lblSVUpperRateLimitUnit = new System.Windows.Forms.Label();
            this.lblSVUpperRateLimitVoltUnit = new System.Windows.Forms.Label();
            this.lblSVUpperRateLimitVolt = new System.Windows.Forms.Label();
            this.lblSVLowerRateLimitVoltUnit = new System.Windows.Forms.Label();
            this.lblSVLowerRateLimitVolt = new System.Windows.Forms.Label();
            this.grbSVRange.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(408, 432);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.SetWriteParam);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(488, 432);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // lblSVCutoffUnit
            // 
            this.lblSVCutoffUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSVCutoffUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSVCutoffUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVCutoffUnit.Location = new System.Drawing.Point(312, 208);
            this.lblSVCutoffUnit.Name = "lblSVCutoffUnit";
            this.lblSVCutoffUnit.Size = new System.Drawing.Size(248, 24);
            this.lblSVCutoffUnit.TabIndex = 52;
            this.lblSVCutoffUnit.Text = "% of User Configured Range";
            this.lblSVCutoffUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSVDamp
            // 
            this.txtSVDamp.Location = new System.Drawing.Point(184, 272);
            this.txtSVDamp.MaxLength = 16;
            this.txtSVDamp.Name = "txtSVDamp";
            this.txtSVDamp.Size = new System.Drawing.Size(120, 19);
            this.txtSVDamp.TabIndex = 4;
            this.txtSVDamp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSVDamp.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblSVDampA
            // 
            this.lblSVDampA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSVDampA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVDampA.Location = new System.Drawing.Point(16, 270);
            this.lblSVDampA.Name = "lblSVDampA";
            this.lblSVDampA.Size = new System.Drawing.Size(160, 24);
            this.lblSVDampA.TabIndex = 51;
            this.lblSVDampA.Text = "Additional Damping";
            this.lblSVDampA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSVDampUnit
            // 
            this.lblSVDampUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSVDampUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSVDampUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVDampUnit.Location = new System.Drawing.Point(312, 270);
            this.lblSVDampUnit.Name = "lblSVDampUnit";
            this.lblSVDampUnit.Size = new System.Drawing.Size(128, 24);
            this.lblSVDampUnit.TabIndex = 50;
            this.lblSVDampUnit.Text = "sec";
            this.lblSVDampUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSVCutoff
            // 
            this.txtSVCutoff.Location = new System.Drawing.Point(184, 210);
            this.txtSVCutoff.MaxLength = 16;
            this.txtSVCutoff.Name = "txtSVCutoff";
            this.txtSVCutoff.ShortcutsEnabled = false;
            this.txtSVCutoff.Size = new System.Drawing.Size(120, 19);
            this.txtSVCutoff.TabIndex = 3;
            this.txtSVCutoff.TextChanged += new System.EventHandler(this.TextChange);
            this.txtSVCutoff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInputEx);
            this.txtSVCutoff.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblSVCutoffA
            // 
            this.lblSVCutoffA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSVCutoffA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVCutoffA.Location = new System.Drawing.Point(16, 208);
            this.lblSVCutoffA.Name = "lblSVCutoffA";
            this.lblSVCutoffA.Size = new System.Drawing.Size(144, 24);
            this.lblSVCutoffA.TabIndex = 49;
            this.lblSVCutoffA.Text = "Low Cutoff";
            this.lblSVCutoffA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSVAssign
            // 
            this.lblSVAssign.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSVAssign.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSVAssign.ForeColor = System.Drawing.Color.Black;
            this.lblSVAssign.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVAssign.Location = new System.Drawing.Point(184, 16);
            this.lblSVAssign.Name = "lblSVAssign";
            this.lblSVAssign.Size = new System.Drawing.Size(224, 24);
            this.lblSVAssign.TabIndex = 46;
            this.lblSVAssign.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSVAssignA
            // 
            this.lblSVAssignA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSVAssignA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVAssignA.Location = new System.Drawing.Point(16, 16);
            this.lblSVAssignA.Name = "lblSVAssignA";
            this.lblSVAssignA.Size = new System.Drawing.Size(144, 24);
            this.lblSVAssignA.TabIndex = 45;
            this.lblSVAssignA.Text = "Assignment";
            this.lblSVAssignA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbSVRange
            // 
            this.grbSVRange.Controls.Add(this.lblSVLimitLowerUnit);
            this.grbSVRange.Controls.Add(this.lblSVLimitUpperUnit);
            this.grbSVRange.Controls.Add(this.lblSVLimitLower);
            this.grbSVRange.Controls.Add(this.lblSVLimitLowerA);
            this.grbSVRange.Controls.Add(this.lblSVLimitUpper);
            this.grbSVRange.Controls.Add(this.lblSVLimitUpperA);
            this.grbSVRange.Controls.Add(this.lblSVRangeLowerUnit);
            this.grbSVRange.Controls.Add(this.txtSVRangeLower);
            this.grbSVRange.Controls.Add(this.lblSVRangeLowerA);
            this.grbSVRange.Controls.Add(this.lblSVRangeUpperUnit);
            this.grbSVRange.Controls.Add(this.txtSVRangeUpper);
            this.grbSVRange.Controls.Add(this.lblSVRangeUpperA);
            this.grbSVRange.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grbSVRange.Location = new System.Drawing.Point(8, 48);
            this.grbSVRange.Name = "grbSVRange";
            this.grbSVRange.Size = new System.Drawing.Size(552, 152);
            this.grbSVRange.TabIndex = 0;
            this.grbSVRange.TabStop = false;
            this.grbSVRange.Text = "Range Values";
            // 
            // lblSVLimitLowerUnit
            // 
            this.lblSVLimitLowerUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSVLimitLowerUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblSVLimitLowerUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVLimitLowerUnit.Location = new System.Drawing.Point(304, 120);
            this.lblSVLimitLowerUnit.Name = "lblSVLimitLowerUnit";
            this.lblSVLimitLowerUnit.Size = new System.Drawing.Size(160, 24);
            this.lblSVLimitLowerUnit.TabIndex = 30;
            this.lblSVLimitLowerUnit.Text = "SVLimitLowerUnit";
            this.lblSVLimitLowerUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSVLimitUpperUnit
            // 
            this.lblSVLimitUpperUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSVLimitUpperUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblSVLimitUpperUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVLimitUpperUnit.Location = new System.Drawing.Point(304, 56);
            this.lblSVLimitUpperUnit.Name = "lblSVLimitUpperUnit";
            this.lblSVLimitUpperUnit.Size = new System.Drawing.Size(160, 24);
            this.lblSVLimitUpperUnit.TabIndex = 29;
            this.lblSVLimitUpperUnit.Text = "SVLimitUpperUnit";
            this.lblSVLimitUpperUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSVLimitLower
            // 
            this.lblSVLimitLower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSVLimitLower.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSVLimitLower.ForeColor = System.Drawing.Color.Black;
            this.lblSVLimitLower.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVLimitLower.Location = new System.Drawing.Point(176, 120);
            this.lblSVLimitLower.Name = "lblSVLimitLower";
            this.lblSVLimitLower.Size = new System.Drawing.Size(120, 24);
            this.lblSVLimitLower.TabIndex = 28;
            this.lblSVLimitLower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSVLimitLowerA
            // 
            this.lblSVLimitLowerA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSVLimitLowerA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVLimitLowerA.Location = new System.Drawing.Point(8, 120);
            this.lblSVLimitLowerA.Name = "lblSVLimitLowerA";
            this.lblSVLimitLowerA.Size = new System.Drawing.Size(160, 24);
            this.lblSVLimitLowerA.TabIndex = 27;
            this.lblSVLimitLowerA.Text = "Sensor Lower Limit";
            this.lblSVLimitLowerA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSVLimitUpper
            // 
            this.lblSVLimitUpper.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSVLimitUpper.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSVLimitUpper.ForeColor = System.Drawing.Color.Black;
            this.lblSVLimitUpper.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVLimitUpper.Location = new System.Drawing.Point(176, 56);
            this.lblSVLimitUpper.Name = "lblSVLimitUpper";
            this.lblSVLimitUpper.Size = new System.Drawing.Size(120, 24);
            this.lblSVLimitUpper.TabIndex = 26;
            this.lblSVLimitUpper.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSVLimitUpperA
            // 
            this.lblSVLimitUpperA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSVLimitUpperA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVLimitUpperA.Location = new System.Drawing.Point(8, 56);
            this.lblSVLimitUpperA.Name = "lblSVLimitUpperA";
            this.lblSVLimitUpperA.Size = new System.Drawing.Size(160, 24);
            this.lblSVLimitUpperA.TabIndex = 25;
            this.lblSVLimitUpperA.Text = "Sensor Upper Limit";
            this.lblSVLimitUpperA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSVRangeLowerUnit
            // 
            this.lblSVRangeLowerUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSVRangeLowerUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblSVRangeLowerUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVRangeLowerUnit.Location = new System.Drawing.Point(304, 88);
            this.lblSVRangeLowerUnit.Name = "lblSVRangeLowerUnit";
            this.lblSVRangeLowerUnit.Size = new System.Drawing.Size(160, 24);
            this.lblSVRangeLowerUnit.TabIndex = 24;
            this.lblSVRangeLowerUnit.Text = "SVRangeLowerUnit";
            this.lblSVRangeLowerUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSVRangeLower
            // 
            this.txtSVRangeLower.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSVRangeLower.Location = new System.Drawing.Point(176, 90);
            this.txtSVRangeLower.MaxLength = 16;
            this.txtSVRangeLower.Name = "txtSVRangeLower";
            this.txtSVRangeLower.Size = new System.Drawing.Size(120, 19);
            this.txtSVRangeLower.TabIndex = 2;
            this.txtSVRangeLower.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSVRangeLower.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblSVRangeLowerA
            // 
            this.lblSVRangeLowerA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSVRangeLowerA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVRangeLowerA.Location = new System.Drawing.Point(8, 88);
            this.lblSVRangeLowerA.Name = "lblSVRangeLowerA";
            this.lblSVRangeLowerA.Size = new System.Drawing.Size(160, 24);
            this.lblSVRangeLowerA.TabIndex = 22;
            this.lblSVRangeLowerA.Text = "Lower Range";
            this.lblSVRangeLowerA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSVRangeUpperUnit
            // 
            this.lblSVRangeUpperUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSVRangeUpperUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblSVRangeUpperUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVRangeUpperUnit.Location = new System.Drawing.Point(304, 24);
            this.lblSVRangeUpperUnit.Name = "lblSVRangeUpperUnit";
            this.lblSVRangeUpperUnit.Size = new System.Drawing.Size(160, 24);
            this.lblSVRangeUpperUnit.TabIndex = 21;
            this.lblSVRangeUpperUnit.Text = "SVRangeUpperUnit";
            this.lblSVRangeUpperUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSVRangeUpper
            // 
            this.txtSVRangeUpper.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSVRangeUpper.Location = new System.Drawing.Point(176, 26);
            this.txtSVRangeUpper.MaxLength = 16;
            this.txtSVRangeUpper.Name = "txtSVRangeUpper";
            this.txtSVRangeUpper.ShortcutsEnabled = false;
            this.txtSVRangeUpper.Size = new System.Drawing.Size(120, 19);
            this.txtSVRangeUpper.TabIndex = 1;
            this.txtSVRangeUpper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInputEx);
            this.txtSVRangeUpper.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblSVRangeUpperA
            // 
            this.lblSVRangeUpperA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSVRangeUpperA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVRangeUpperA.Location = new System.Drawing.Point(8, 24);
            this.lblSVRangeUpperA.Name = "lblSVRangeUpperA";
            this.lblSVRangeUpperA.Size = new System.Drawing.Size(160, 24);
            this.lblSVRangeUpperA.TabIndex = 8;
            this.lblSVRangeUpperA.Text = "Upper Range";
            this.lblSVRangeUpperA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSVLowCutoffValueUnit
            // 
            this.lblSVLowCutoffValueUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSVLowCutoffValueUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblSVLowCutoffValueUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVLowCutoffValueUnit.Location = new System.Drawing.Point(312, 240);
            this.lblSVLowCutoffValueUnit.Name = "lblSVLowCutoffValueUnit";
            this.lblSVLowCutoffValueUnit.Size = new System.Drawing.Size(160, 24);
            this.lblSVLowCutoffValueUnit.TabIndex = 54;
            this.lblSVLowCutoffValueUnit.Text = "SVRangeUpperUnit";
            this.lblSVLowCutoffValueUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSVLowCutoffValue
            // 
            this.lblSVLowCutoffValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSVLowCutoffValue.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSVLowCutoffValue.ForeColor = System.Drawing.Color.Black;
            this.lblSVLowCutoffValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVLowCutoffValue.Location = new System.Drawing.Point(184, 240);
            this.lblSVLowCutoffValue.Name = "lblSVLowCutoffValue";
            this.lblSVLowCutoffValue.Size = new System.Drawing.Size(120, 24);
            this.lblSVLowCutoffValue.TabIndex = 53;
            this.lblSVLowCutoffValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSVLowerRateLimit
            // 
            this.txtSVLowerRateLimit.Location = new System.Drawing.Point(184, 368);
            this.txtSVLowerRateLimit.MaxLength = 16;
            this.txtSVLowerRateLimit.Name = "txtSVLowerRateLimit";
            this.txtSVLowerRateLimit.Size = new System.Drawing.Size(120, 19);
            this.txtSVLowerRateLimit.TabIndex = 6;
            this.txtSVLowerRateLimit.TextChanged += new System.EventHandler(this.TextChangeLowLimit);
            this.txtSVLowerRateLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSVLowerRateLimit.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblSVLowerRateLimitA
            // 
            this.lblSVLowerRateLimitA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSVLowerRateLimitA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVLowerRateLimitA.Location = new System.Drawing.Point(16, 366);
            this.lblSVLowerRateLimitA.Name = "lblSVLowerRateLimitA";
            this.lblSVLowerRateLimitA.Size = new System.Drawing.Size(152, 24);
            this.lblSVLowerRateLimitA.TabIndex = 60;
            this.lblSVLowerRateLimitA.Text = "Lower Rate Limit";
            this.lblSVLowerRateLimitA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSVLowerRateLimitUnit
            // 
            this.lblSVLowerRateLimitUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSVLowerRateLimitUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSVLowerRateLimitUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVLowerRateLimitUnit.Location = new System.Drawing.Point(312, 366);
            this.lblSVLowerRateLimitUnit.Name = "lblSVLowerRateLimitUnit";
            this.lblSVLowerRateLimitUnit.Size = new System.Drawing.Size(128, 24);
            this.lblSVLowerRateLimitUnit.TabIndex = 59;
            this.lblSVLowerRateLimitUnit.Text = "%";
            this.lblSVLowerRateLimitUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSVUpperRateLimit
            // 
            this.txtSVUpperRateLimit.Location = new System.Drawing.Point(184, 306);
            this.txtSVUpperRateLimit.MaxLength = 16;
            this.txtSVUpperRateLimit.Name = "txtSVUpperRateLimit";
            this.txtSVUpperRateLimit.Size = new System.Drawing.Size(120, 19);
            this.txtSVUpperRateLimit.TabIndex = 5;
            this.txtSVUpperRateLimit.TextChanged += new System.EventHandler(this.TextChangeHighLimit);
            this.txtSVUpperRateLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSVUpperRateLimit.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblSVUpperRateLimitA
            // 
            this.lblSVUpperRateLimitA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSVUpperRateLimitA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVUpperRateLimitA.Location = new System.Drawing.Point(16, 304);
            this.lblSVUpperRateLimitA.Name = "lblSVUpperRateLimitA";
            this.lblSVUpperRateLimitA.Size = new System.Drawing.Size(152, 24);
            this.lblSVUpperRateLimitA.TabIndex = 58;
            this.lblSVUpperRateLimitA.Text = "Upper Rate Limit";
            this.lblSVUpperRateLimitA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSVUpperRateLimitUnit
            // 
            this.lblSVUpperRateLimitUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSVUpperRateLimitUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSVUpperRateLimitUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVUpperRateLimitUnit.Location = new System.Drawing.Point(312, 304);
            this.lblSVUpperRateLimitUnit.Name = "lblSVUpperRateLimitUnit";
            this.lblSVUpperRateLimitUnit.Size = new System.Drawing.Size(128, 24);
            this.lblSVUpperRateLimitUnit.TabIndex = 57;
            this.lblSVUpperRateLimitUnit.Text = "%";
            this.lblSVUpperRateLimitUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSVUpperRateLimitVoltUnit
            // 
            this.lblSVUpperRateLimitVoltUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSVUpperRateLimitVoltUnit.ForeColor = System.Drawing.Color.Black;
            this.lblSVUpperRateLimitVoltUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVUpperRateLimitVoltUnit.Location = new System.Drawing.Point(312, 336);
            this.lblSVUpperRateLimitVoltUnit.Name = "lblSVUpperRateLimitVoltUnit";
            this.lblSVUpperRateLimitVoltUnit.Size = new System.Drawing.Size(160, 24);
            this.lblSVUpperRateLimitVoltUnit.TabIndex = 62;
            this.lblSVUpperRateLimitVoltUnit.Text = "mA";
            this.lblSVUpperRateLimitVoltUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSVUpperRateLimitVolt
            // 
            this.lblSVUpperRateLimitVolt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSVUpperRateLimitVolt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSVUpperRateLimitVolt.ForeColor = System.Drawing.Color.Black;
            this.lblSVUpperRateLimitVolt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVUpperRateLimitVolt.Location = new System.Drawing.Point(184, 336);
            this.lblSVUpperRateLimitVolt.Name = "lblSVUpperRateLimitVolt";
            this.lblSVUpperRateLimitVolt.Size = new System.Drawing.Size(120, 24);
            this.lblSVUpperRateLimitVolt.TabIndex = 61;
            this.lblSVUpperRateLimitVolt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSVLowerRateLimitVoltUnit
            // 
            this.lblSVLowerRateLimitVoltUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSVLowerRateLimitVoltUnit.ForeColor = System.Drawing.Color.Black;
            this.lblSVLowerRateLimitVoltUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVLowerRateLimitVoltUnit.Location = new System.Drawing.Point(312, 400);
            this.lblSVLowerRateLimitVoltUnit.Name = "lblSVLowerRateLimitVoltUnit";
            this.lblSVLowerRateLimitVoltUnit.Size = new System.Drawing.Size(160, 24);
            this.lblSVLowerRateLimitVoltUnit.TabIndex = 64;
            this.lblSVLowerRateLimitVoltUnit.Text = "mA";
            this.lblSVLowerRateLimitVoltUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSVLowerRateLimitVolt
            // 
            this.lblSVLowerRateLimitVolt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSVLowerRateLimitVolt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSVLowerRateLimitVolt.ForeColor = System.Drawing.Color.Black;
            this.lblSVLowerRateLimitVolt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVLowerRateLimitVolt.Location = new System.Drawing.Point(184, 400);
            this.lblSVLowerRateLimitVolt.Name = "lblSVLowerRateLimitVolt";
            this.lblSVLowerRateLimitVolt.Size = new System.Drawing.Size(120, 24);
            this.lblSVLowerRateLimitVolt.TabIndex = 63;
            this.lblSVLowerRateLimitVolt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmSetupOutputAnalog2
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 464);
            this.ControlBox = false;
            this.Controls.Add(this.lblSVLowerRateLimitVoltUnit);
            this.Controls.Add(this.lblSVLowerRateLimitVolt);
            this.Controls.Add(this.lblSVUpperRateLimitVoltUnit);
            this.Controls.Add(this.lblSVUpperRateLimitVolt);
            this.Controls.Add(this.txtSVLowerRateLimit);
            this.Controls.Add(this.lblSVLowerRateLimitA);
            this.Controls.Add(this.lblSVLowerRateLimitUnit);
            this.Controls.Add(this.txtSVUpperRateLimit);
            this.Controls.Add(this.lblSVUpperRateLimitA);
            this.Controls.Add(this.lblSVUpperRateLimitUnit);
            this.Controls.Add(this.lblSVLowCutoffValueUnit);
            this.Controls.Add(this.lblSVLowCutoffValue);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblSVCutoffUnit);
            this.Controls.Add(this.txtSVDamp);
            this.Controls.Add(this.lblSVDampA);
            this.Controls.Add(this.lblSVDampUnit);
            this.Controls.Add(this.txtSVCutoff);
            this.Controls.Add(this.lblSVCutoffA);
            this.Controls.Add(this.lblSVAssign);
            this.Controls.Add(this.lblSVAssignA);
            this.Controls.Add(this.grbSVRange);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetupOutputAnalog2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Analog Output 2";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.grbSVRange.ResumeLayout(false);
            this.grbSVRange.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void InitFormSetting()
        {
            CControls cCon = null;
            cCon = new CControls();

            // フォームＩＤ取得

            this.uintFormID = 21;


            // Fonts are applied before the optional relocation below, so the moved controls keep
            // the adjusted font.
            cCon.SetFont(this);


            // Older main versions get a form one title-bar height taller and four rate-limit
            // controls moved by RelocateControls; the read and write chains for those versions
            // also leave out the rate-limit commands (sorts 9, 10, 14 and 15).
            if (CDrareVex.gblnMainVersionAbove0322 == false)
            {
                this.Height = this.Height + SystemInformation.CaptionHeight;

                cCon.RelocateControls(this, this.lblSVUpperRateLimitA);
                cCon.RelocateControls(this, this.lblSVUpperRateLimitVolt);
                cCon.RelocateControls(this, this.lblSVLowerRateLimitA);
                cCon.RelocateControls(this, this.lblSVLowerRateLimitVolt);
            }


            // 上限値は全角が入ってきても基本的にチェックできないのでタグを付けておく
            this.txtSVRangeUpper.Tag = "SPECIAL";

        }

        // "書込みボタン"ｸﾘｯｸした場合の処理

        private void SetWriteParam(object sender, System.EventArgs e)
        {
            // Handles OK, which is also the form's AcceptButton, so Enter triggers it too. Newer
            // versions validate every input on the form; older versions check only the two range
            // boxes, cutoff and damping, which are the only values they write.
            CControls cCon = null;
            cCon = new CControls();

            // 入力チェック

            if (CDrareVex.gblnMainVersionAbove0322)
            {
                if (cCon.ExistsInvalidText(this) == true)
                {
                    // 入力データが不正な場合は、メッセージを表示する。
                    cCon.ShowMsgBoxConfirmOK(2100, this.Text);
                    // Message 2100 reports the invalid input, and nothing is stored in gobjParam
                    // or sent.
                    return;
                }
            }
            else
            {
                if (cCon.ExistsInvalidText(txtSVRangeUpper) == true ||
                    cCon.ExistsInvalidText(txtSVRangeLower) == true ||
                    cCon.ExistsInvalidText(txtSVCutoff) == true ||
                    cCon.ExistsInvalidText(txtSVDamp) == true)
                {
                    // 入力データが不正な場合は、メッセージを表示する。
                    cCon.ShowMsgBoxConfirmOK(2100, this.Text);
                    return;
                }
            }

            // 送信処理

            if (cCon.ShowMsgBoxConfirmOK(1001, this.Text) == true)
            {
                // These locals are only reached when the confirmation box returns true; declining
                // leaves gobjParam untouched and the form enabled.
                float fltRangeUpperLimit;
                float fltRangeLowerLimit;
                float fltRangeUpperLimitCheck;
                float fltRangeLowerLimitCheck;

                // "上限値設定・下限値設定"を送信するために確定

                if (Convert.ToByte(CDrareVex.gobjParam[502]) == 1)
                {
                    // When the assignment code in gobjParam[502] is 1, the snapping bounds are the
                    // raw values at 3542 and 3547 rather than the converted limits shown in the
                    // labels; any other code parses the label text itself.
                    fltRangeUpperLimit = Convert.ToSingle(CDrareVex.gobjParam[3542]);
                    fltRangeLowerLimit = Convert.ToSingle(CDrareVex.gobjParam[3547]);
                }
                else
                {
                    fltRangeUpperLimit = Convert.ToSingle(this.lblSVLimitUpper.Text);
                    fltRangeLowerLimit = Convert.ToSingle(this.lblSVLimitLower.Text);
                }



                // 設定値(上限/下限)チェック
                //  センサ上下限値の近傍の場合、センサ上下限値に置き換える
                //   * Upper + (Upper - Lower) × 0.0000025, Lower - (Upper - Lower) × 0.0000025
                fltRangeUpperLimitCheck = (float)(fltRangeUpperLimit + ((double)fltRangeUpperLimit - fltRangeLowerLimit) * 0.0000025f);
                // Tolerance is the span times 0.0000025. With limits 100 and -100 the span is 200
                // and the tolerance 0.0005, which gives an upper band from 100 to 100.0005 and a
                // lower band from -100.0005 to -100.
                fltRangeLowerLimitCheck = (float)(fltRangeLowerLimit - ((double)fltRangeUpperLimit - fltRangeLowerLimit) * 0.0000025f);

                // 出力上限値
                if (Convert.ToSingle(this.txtSVRangeUpper.Text) >= fltRangeUpperLimit &&
                    Convert.ToSingle(this.txtSVRangeUpper.Text) <= fltRangeUpperLimitCheck)
                {
                    // An entry inside the upper band, such as 100.0003 with the numbers above or
                    // exactly 100, is replaced by the stored sensor value gobjParam[3542] rather
                    // than the typed text.
                    CDrareVex.gobjParam[3634] = CDrareVex.gobjParam[3542];
                }
                else if (Convert.ToSingle(this.txtSVRangeUpper.Text) <= fltRangeLowerLimit &&
                    Convert.ToSingle(this.txtSVRangeUpper.Text) >= fltRangeLowerLimitCheck)
                {
                    CDrareVex.gobjParam[3634] = CDrareVex.gobjParam[3547];
                }
                else
                {
                    // Anything outside both bands, including every value well inside the range, is
                    // stored as the typed text unchanged.
                    CDrareVex.gobjParam[3634] = this.txtSVRangeUpper.Text;
                }

                // 出力下限値
                if (Convert.ToSingle(this.txtSVRangeLower.Text) >= fltRangeUpperLimit &&
                    Convert.ToSingle(this.txtSVRangeLower.Text) <= fltRangeUpperLimitCheck)
                {
                    // The lower range is checked against the same two bands, so a lower entry near
                    // the upper limit snaps to 3542 as well.
                    CDrareVex.gobjParam[3636] = CDrareVex.gobjParam[3542];
                }
                else if (Convert.ToSingle(this.txtSVRangeLower.Text) <= fltRangeLowerLimit &&
                    Convert.ToSingle(this.txtSVRangeLower.Text) >= fltRangeLowerLimitCheck)
                {
                    CDrareVex.gobjParam[3636] = CDrareVex.gobjParam[3547];
                }
                else
                {
                    CDrareVex.gobjParam[3636] = this.txtSVRangeLower.Text;
                }

                // Cutoff and damping are copied as typed text, with no snapping.
                CDrareVex.gobjParam[4952] = this.txtSVCutoff.Text;
                CDrareVex.gobjParam[3638] = this.txtSVDamp.Text;

                this.Cursor = Cursors.WaitCursor;
                // The controls stay disabled until a reply handler re-enables them: sort 15 in
                // newer versions, sort 13 in older ones, or an error reply with any code other
                // than 8.
                cCon.EnableControls(this, false);

                if (CDrareVex.gblnMainVersionAbove0322)
                {
                    // Newer versions send sorts 11 to 15 (ranges, cutoff, damping and both rate
                    // limits); older versions send 11 to 13.
                    this.SetSendCommand(11, 5);
                }
                else
                {
                    this.SetSendCommand(11, 3);
                }
            }
        }

        // "ｺﾏﾝﾄﾞ送信"処理

        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            // Queues ubytSendNum consecutive sort numbers starting at ubyt1stSortNo in a single
            // loop. Each sort selects a command number and data bytes. The sort number is passed
            // with the command so that ReceiveData can dispatch the reply that comes back through
            // the delegate.
            byte ubytCmdNo = default;
            byte[] ubytData;
            byte ubytSortNo;
            int i;
            byte j;
            CHart.dgtSendToRecv dgtSendToRecv;
            CHart cProtocol = null;

            // 初期化
            dgtSendToRecv = null;
            ubytData = null;
            cProtocol = new CHart();
            // ReceiveData is the callback for every command queued here.
            dgtSendToRecv = new CHart.dgtSendToRecv(ReceiveData);
            // One eight-byte array instance is passed on every call, and only the bytes a case
            // assigns are changed. A case that sets none, such as sort 4 or 9, is therefore given
            // whatever earlier sorts in the same loop left there, while a first or single command
            // sees zeros.
            ubytData = new byte[8];

            ubytSortNo = ubyt1stSortNo;

            for (j = 0; j < ubytSendNum; j++)
            {
                i = ubytSortNo;

                // A sort with no case here keeps the previous command number, which starts at 0.
                switch (i)
                {
                    case 1:  // PV Assignment 読込み
                        {
                            ubytCmdNo = 50;
                            break;
                        }

                    case 2:  // アナログ出力2 レンジ/ダンピング読込み
                        {
                            ubytData[0] = 1;
                            ubytCmdNo = 63;
                            break;
                        }

                    case 3:  // 密度/単位 読込み
                        {
                            ubytData[0] = 2;
                            ubytData[1] = 0;
                            ubytData[2] = 1;
                            ubytData[3] = 2;
                            ubytCmdNo = 9;
                            break;
                        }

                    case 4:
                        {
                            ubytCmdNo = 182;
                            break;
                        }

                    case 5:
                        {
                            ubytCmdNo = 193;
                            break;
                        }

                    case 6:  // 質量流量 センサ上限値読込み
                        {
                            ubytData[0] = 0;
                            ubytCmdNo = 54;
                            break;
                        }

                    case 7:  // 割付け変数 センサ上下限値読込み
                        {
                            // The assignment value held in gobjParam[502], which the sort-1 reply
                            // displays, is sent as the data byte.
                            ubytData[0] = Convert.ToByte(CDrareVex.gobjParam[502]);
                            ubytCmdNo = 54;
                            break;
                        }

                    case 8:  // 低流量カットオフ値 読込み
                        {
                            ubytData[0] = 1;
                            ubytCmdNo = 195;
                            break;
                        }
                    // Sorts 9 and 10 send the same command number, as do 14 and 15; only the sort
                    // number tells their replies apart. The reply handlers for sorts 8, 9, 13 and
                    // 14 change gobjParam[1791], and for writes also gobjParam[1793], between
                    // them.
                    case 9:  // Upper Rate Limit 読込み
                        {
                            ubytCmdNo = 179;
                            break;
                        }
                    case 10: // Lower Rate Limit 読込み
                        {
                            ubytCmdNo = 179;
                            break;
                        }
                    case 11: // 上限値/下限値 書込み
                        {
                            ubytData[0] = 1;
                            ubytCmdNo = 65;
                            break;
                        }
                    case 12: // 低流量カットオフ値 書込み
                        {
                            ubytData[0] = 1;
                            ubytCmdNo = 196;
                            break;
                        }
                    case 13: // ダンピング値 書込み
                        {
                            ubytData[0] = 1;
                            ubytCmdNo = 64;
                            break;
                        }
                    case 14: // Upper Rate Limit 書込み
                        {
                            ubytCmdNo = 186;
                            break;
                        }
                    case 15: // Lower Rate Limit 書込み
                        {
                            ubytCmdNo = 186;
                            break;
                        }
                }
                cProtocol.SendCommand(uintFormID, ubytCmdNo, ubytData, dgtSendToRecv, ubytSortNo);
                ubytSortNo = (byte)(ubytSortNo + 1);
            }
        }

        // "受信処理"

        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            // Reply callback for every command this form queues, dispatched on the sort number
            // given at send time. Sort 0 marks an error reply for ubytCmdNo with code ubytResCode.
            // The read handlers display values taken from gobjParam, not from the callback
            // arguments.
            CGeneral cGen = null;
            CControls cCon = null;
            double dblMassFlowBaseUnit;
            double dblMassFlowUnit;
            float fltUpperLimitVolt;
            float fltLowerLimitVolt;
            CHart.dgtSendToRecv dgtSendToRecv;
            CHart cProtocol = null;

            // 初期化
            cCon = null;
            cGen = null;
            dgtSendToRecv = null;
            cProtocol = new CHart();

            // メッセージ受信

            cCon = new CControls();
            cGen = new CGeneral();

            // ディスパッチ処理

            if (this.InvokeRequired == true)
            {
                // A call from another thread is reposted to the UI thread through Invoke with the
                // same three arguments; if the form was disposed in the meantime, the
                // ObjectDisposedException is swallowed and the reply is dropped.
                try
                {
                    dgtSendToRecv = new CHart.dgtSendToRecv(this.ReceiveData);
                    object[] tmpVar = { ubytSortNo, ubytCmdNo, ubytResCode };
                    this.Invoke(dgtSendToRecv, tmpVar);
                }
                catch (ObjectDisposedException)
                {
                }
            }
            else
            {
                // 処理分岐

                switch (ubytSortNo)
                {
                    case 0: // 応答エラー処理
                        {
                            cCon.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
                            // Response code 8 only restores the range boxes from gobjParam and
                            // leaves the form disabled and the queue in place. Any other code
                            // clears this form's pending commands and re-enables the controls.
                            if (ubytResCode == 8)
                            {
                                this.txtSVRangeUpper.Text = string.Format(cGen.GetDispFormat(3634u), CDrareVex.gobjParam[3634]);
                                this.txtSVRangeLower.Text = string.Format(cGen.GetDispFormat(3636u), CDrareVex.gobjParam[3636]);
                            }
                            else
                            {
                                cProtocol.RemoveCmdQue(uintFormID);
                                this.Cursor = Cursors.Default;
                                cCon.EnableControls(this, true);
                                this.btnCancel.Focus();
                            }
                            break;
                        }

                    case 1: // PV Assignment（PV Assign.読込み）処理
                        {
                            this.lblSVAssign.Text = cCon.CommonCodeToString("1SZ8", CDrareVex.gobjParam[502]);

                            if (CDrareVex.gblnMainVersionAbove0322)
                            {
                                // The sort-1 reply queues the next batch: sorts 2 to 10 in newer
                                // versions and 2 to 8 in older ones, so the old read chain ends at
                                // sort 8 and never reads the rate limits.
                                this.SetSendCommand(2, 9);
                            }
                            else
                            {
                                this.SetSendCommand(2, 7);
                            }
                            break;
                        }

                    case 2: // 上限値/下限値/ダンピング値 表示処理
                        {
                            this.txtSVRangeUpper.Text = string.Format(cGen.GetDispFormat(3634u), CDrareVex.gobjParam[3634]);
                            this.lblSVRangeUpperUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[634]);
                            // The computed cutoff label uses the same unit code, gobjParam[634],
                            // as the output range.
                            this.lblSVLowCutoffValueUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[634]);

                            this.txtSVRangeLower.Text = string.Format(cGen.GetDispFormat(3636u), CDrareVex.gobjParam[3636]);
                            this.lblSVRangeLowerUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[634]);

                            this.txtSVDamp.Text = string.Format(cGen.GetDispFormat(3638u), CDrareVex.gobjParam[3638]);
                            break;
                        }

                    case 3: // 密度/単位 保持処理
                        {
                            // The unit codes are turned into list indexes that later select
                            // entries in the CDrareVex conversion tables for sorts 6 and 7.
                            this.dblDensBuf = Convert.ToDouble(CDrareVex.gobjParam[905]);
                            this.intDensUnitBuf = Convert.ToInt16(cCon.GetComboBoxListIndex("1004", CDrareVex.gobjParam[904]));
                            this.intMassUnitBuf = Convert.ToInt16(cCon.GetComboBoxListIndex("1001", CDrareVex.gobjParam[909]));
                            this.intVolUnitBuf = Convert.ToInt16(cCon.GetComboBoxListIndex("1005", CDrareVex.gobjParam[914]));
                            break;
                        }

                    case 4:
                    case 5:
                        {
                            // Replies to sorts 4 and 5 need no display update.
                            break;
                        }

                    case 6: // 質量流量 センサ上限値 保持処理
                        {
                            // The raw value at 3544 is scaled by the mass table entry for the unit
                            // cached at sort 3, so sort 3 must be handled before sort 6.
                            this.dblMassBaseBuf = Convert.ToDouble(CDrareVex.gobjParam[3544]) * CDrareVex.gadblMassFlowConvertTable[this.intMassUnitBuf];
                            break;
                        }

                    case 7: // センサ上下限値 表示処理
                        {
                            // With assignment 1 the sensor limits are shown as volumetric flow:
                            // the mass base value is divided by a density in base units, floored
                            // at 0.3, and then by the volume unit factor, and the lower limit is
                            // the negative of the upper. For example, mass base 30 with density
                            // 0.1 floors to 0.3 and gives 100 and -100 when the volume factor is
                            // 1.
                            if (Convert.ToByte(CDrareVex.gobjParam[502]) == 1)
                            {
                                // The density comes from gobjParam[1822] only when 1931 is 0 and
                                // 1821 is 1; otherwise the density cached at sort 3 is used,
                                // converted with its unit table.
                                if (Convert.ToByte(CDrareVex.gobjParam[1931]) == 0 && Convert.ToByte(CDrareVex.gobjParam[1821]) == 1)
                                {
                                    // A zero density takes the same 0.3 floor as any value at or
                                    // below 0.3.
                                    if (Convert.ToSingle(CDrareVex.gobjParam[1822]) == 0)
                                    {
                                        this.dblDensBaseBuf = 0.3;
                                        dblMassFlowBaseUnit = dblMassBaseBuf / dblDensBaseBuf;
                                        dblMassFlowUnit = dblMassBaseBuf / dblDensBaseBuf * -1;
                                        dblMassFlowBaseUnit = dblMassFlowBaseUnit / CDrareVex.gadblVolFlowConvertTable[intVolUnitBuf];
                                        dblMassFlowUnit = dblMassFlowUnit / CDrareVex.gadblVolFlowConvertTable[intVolUnitBuf];
                                    }
                                    else
                                    {
                                        if (Convert.ToSingle(CDrareVex.gobjParam[1822]) <= 0.3f)
                                        {
                                            this.dblDensBaseBuf = 0.3;
                                        }
                                        else
                                        {
                                            this.dblDensBaseBuf = Convert.ToDouble(CDrareVex.gobjParam[1822]);
                                        }
                                        dblMassFlowBaseUnit = dblMassBaseBuf / dblDensBaseBuf;
                                        dblMassFlowUnit = dblMassBaseBuf / dblDensBaseBuf * -1;
                                        dblMassFlowBaseUnit = dblMassFlowBaseUnit / CDrareVex.gadblVolFlowConvertTable[intVolUnitBuf];
                                        dblMassFlowUnit = dblMassFlowUnit / CDrareVex.gadblVolFlowConvertTable[intVolUnitBuf];
                                    }
                                }
                                else
                                {
                                    // A zero cached density uses 0.3 directly and skips the
                                    // density conversion table.
                                    if (this.dblDensBuf == 0)
                                    {
                                        this.dblDensBaseBuf = 0.3;
                                        dblMassFlowBaseUnit = dblMassBaseBuf / dblDensBaseBuf;
                                        dblMassFlowUnit = dblMassBaseBuf / dblDensBaseBuf * -1;
                                        dblMassFlowBaseUnit = dblMassFlowBaseUnit / CDrareVex.gadblVolFlowConvertTable[intVolUnitBuf];
                                        dblMassFlowUnit = dblMassFlowUnit / CDrareVex.gadblVolFlowConvertTable[intVolUnitBuf];
                                    }
                                    else
                                    {
                                        this.dblDensBaseBuf = this.dblDensBuf * CDrareVex.gadblDensConvertTable[this.intDensUnitBuf];
                                        if (this.dblDensBaseBuf <= 0.3)
                                        {
                                            this.dblDensBaseBuf = 0.3;
                                        }
                                        dblMassFlowBaseUnit = dblMassBaseBuf / dblDensBaseBuf;
                                        dblMassFlowUnit = dblMassBaseBuf / dblDensBaseBuf * -1;
                                        dblMassFlowBaseUnit = dblMassFlowBaseUnit / CDrareVex.gadblVolFlowConvertTable[intVolUnitBuf];
                                        dblMassFlowUnit = dblMassFlowUnit / CDrareVex.gadblVolFlowConvertTable[intVolUnitBuf];
                                    }
                                }

                                lblSVLimitUpper.Text = string.Format(cGen.GetDispFormat(3542u), dblMassFlowBaseUnit);
                                lblSVLimitLower.Text = string.Format(cGen.GetDispFormat(3547u), dblMassFlowUnit);
                            }
                            else
                            {
                                // Any other assignment shows the raw limits without conversion.
                                this.lblSVLimitUpper.Text = string.Format(cGen.GetDispFormat(3542u), CDrareVex.gobjParam[3542]);
                                this.lblSVLimitLower.Text = string.Format(cGen.GetDispFormat(3547u), CDrareVex.gobjParam[3547]);
                            }

                            // Both limit labels take their unit from gobjParam[543], not from the
                            // output range unit.
                            this.lblSVLimitUpperUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[543]);
                            this.lblSVLimitLowerUnit.Text = cCon.CommonCodeToString("1099", CDrareVex.gobjParam[543]);
                            break;
                        }
                    case 8: // 低流量カットオフ値 表示処理
                        {
                            this.txtSVCutoff.Text = string.Format(cGen.GetDispFormat(4952u), CDrareVex.gobjParam[4952]);

                            // 低流量カットオフ値 = (AO Cutoff(%) / 100) * (AO Upper Range - AO Lower Range) + AO Lower Range
                            float fltCutoffBuff;
                            // With a cutoff of 5 percent, an upper range of 100 and a lower range
                            // of 20: 5 × (100 − 20) / 100 + 20 = 24.
                            fltCutoffBuff = (float)(Convert.ToSingle(CDrareVex.gobjParam[4952]) * ((double)Convert.ToSingle(CDrareVex.gobjParam[3634]) - Convert.ToSingle(CDrareVex.gobjParam[3636])) / 100 + Convert.ToSingle(CDrareVex.gobjParam[3636]));
                            this.lblSVLowCutoffValue.Text = string.Format(cGen.GetDispFormat(3634u), fltCutoffBuff);

                            // In newer versions the read chain continues to sorts 9 and 10, so
                            // this branch only sets gobjParam[1791] to 4. In older versions sort 8
                            // is the last read, so the text and label are recomputed and the form
                            // is re-enabled.
                            if (CDrareVex.gblnMainVersionAbove0322)
                            {
                                CDrareVex.gobjParam[1791] = 4;
                            }
                            else
                            {
                                this.txtSVCutoff.Text = string.Format(cGen.GetDispFormat(4952u), CDrareVex.gobjParam[4952]);

                                // 低流量カットオフ値 = (AO Cutoff(%) / 100) * (AO Upper Range - AO Lower Range) + AO Lower Range
                                fltCutoffBuff = (float)(Convert.ToSingle(CDrareVex.gobjParam[4952]) * ((double)Convert.ToSingle(CDrareVex.gobjParam[3634]) - Convert.ToSingle(CDrareVex.gobjParam[3636])) / 100 + Convert.ToSingle(CDrareVex.gobjParam[3636]));
                                this.lblSVLowCutoffValue.Text = string.Format(cGen.GetDispFormat(3634u), fltCutoffBuff);

                                this.Cursor = Cursors.Default;
                                cCon.EnableControls(this, true);
                                this.btnOK.Focus();
                            }
                            break;
                        }

                    case 9: // Upper Rate Limit 表示処理
                        {
                            this.txtSVUpperRateLimit.Text = string.Format(cGen.GetDispFormat(7904u), CDrareVex.gobjParam[7904]);

                            // Maps the rate-limit percentage onto 4 to 20 as 4 + percent × 16 /
                            // 100; for example, 50 gives 12.00 and 100 gives 20.00, shown with two
                            // decimals.
                            fltUpperLimitVolt = (float)(Convert.ToSingle(CDrareVex.gobjParam[7904]) * 16.0 / 100 + 4);
                            this.lblSVUpperRateLimitVolt.Text = string.Format("{0:f2}", fltUpperLimitVolt);

                            // gobjParam[1791] becomes 5 after the sort-9 reply, where sort 8 had
                            // set it to 4.
                            CDrareVex.gobjParam[1791] = 5;

                            break;
                        }
                    case 10: // Lower Rate Limit 表示処理
                        {
                            this.txtSVLowerRateLimit.Text = string.Format(cGen.GetDispFormat(7905u), CDrareVex.gobjParam[7905]);

                            fltLowerLimitVolt = (float)(Convert.ToSingle(CDrareVex.gobjParam[7905]) * 16.0 / 100 + 4);
                            this.lblSVLowerRateLimitVolt.Text = string.Format("{0:f2}", fltLowerLimitVolt);

                            // Sort 10 is the last read in newer versions, so the form is
                            // re-enabled here.
                            this.Cursor = Cursors.Default;
                            cCon.EnableControls(this, true);
                            this.btnOK.Focus();

                            break;
                        }
                    case 11:  // 上限値設定 & 下限値設定 表示処理
                        {
                            // Redisplays the ranges from gobjParam, so an entry that SetWriteParam
                            // snapped now shows the sensor limit instead of the typed value.
                            this.txtSVRangeUpper.Text = string.Format(cGen.GetDispFormat(3634u), CDrareVex.gobjParam[3634]);
                            this.txtSVRangeLower.Text = string.Format(cGen.GetDispFormat(3636u), CDrareVex.gobjParam[3636]);
                            break;
                        }
                    case 12:  // 低流量カットオフ値 表示値更新
                        {
                            this.txtSVCutoff.Text = string.Format(cGen.GetDispFormat(4952u), CDrareVex.gobjParam[4952]);

                            // 低流量カットオフ値 = (AO Cutoff(%) / 100) * (AO Upper Range - AO Lower Range) + AO Lower Range
                            float fltCutoffBuff;
                            // Same cutoff formula as sort 8, recomputed after the write from the
                            // stored range values.
                            fltCutoffBuff = (float)(Convert.ToSingle(CDrareVex.gobjParam[4952]) * ((double)Convert.ToSingle(CDrareVex.gobjParam[3634]) - Convert.ToSingle(CDrareVex.gobjParam[3636])) / 100 + Convert.ToSingle(CDrareVex.gobjParam[3636]));
                            this.lblSVLowCutoffValue.Text = string.Format(cGen.GetDispFormat(3634u), fltCutoffBuff);

                            break;
                        }
                    case 13:  // 設定 & 表示処理
                        {
                            this.txtSVDamp.Text = string.Format(cGen.GetDispFormat(3638u), CDrareVex.gobjParam[3638]);

                            // Newer versions go on to sorts 14 and 15, and this branch sets
                            // gobjParam[1791] to 4 and gobjParam[1793] to the upper rate-limit
                            // text. Older versions end the write here and show completion message
                            // 2001.
                            if (CDrareVex.gblnMainVersionAbove0322)
                            {
                                CDrareVex.gobjParam[1791] = 4;
                                CDrareVex.gobjParam[1793] = this.txtSVUpperRateLimit.Text;
                            }
                            else
                            {
                                this.Cursor = Cursors.Default;
                                cCon.EnableControls(this, true);
                                this.btnOK.Focus();

                                cCon.ShowMsgBoxConfirmOK(2001, this.Text);
                            }

                            break;
                        }
                    case 14:  // 設定 & 表示処理
                        {
                            this.txtSVUpperRateLimit.Text = string.Format(cGen.GetDispFormat(7904u), CDrareVex.gobjParam[7904]);

                            fltUpperLimitVolt = (float)(Convert.ToSingle(CDrareVex.gobjParam[7904]) * 16.0 / 100 + 4);
                            this.lblSVUpperRateLimitVolt.Text = string.Format("{0:f2}", fltUpperLimitVolt);

                            // Switches 1791 to 5 and 1793 to the lower rate-limit text before the
                            // sort-15 reply.
                            CDrareVex.gobjParam[1791] = 5;
                            CDrareVex.gobjParam[1793] = this.txtSVLowerRateLimit.Text;
                            break;
                        }

                    case 15: // 設定 & 表示処理
                        {
                            this.txtSVLowerRateLimit.Text = string.Format(cGen.GetDispFormat(7905u), CDrareVex.gobjParam[7905]);

                            fltLowerLimitVolt = (float)(Convert.ToSingle(CDrareVex.gobjParam[7905]) * 16.0 / 100 + 4);
                            this.lblSVLowerRateLimitVolt.Text = string.Format("{0:f2}", fltLowerLimitVolt);

                            // Sort 15 is the last write in newer versions, so the form is
                            // re-enabled and completion message 2001 is shown.
                            this.Cursor = Cursors.Default;
                            cCon.EnableControls(this, true);
                            this.btnOK.Focus();

                            cCon.ShowMsgBoxConfirmOK(2001, this.Text);
                            break;
                        }
                }
            }
        }

        // "上限値/下限値設定状態ﾃｷｽﾄ"変更処理

        private void TextChange(System.Object sender, EventArgs e)
        {
            // Wired only to the cutoff box's TextChanged, so editing a range box does not refresh
            // the computed label until the cutoff text changes again. Any empty box shows 0, and
            // invalid text leaves the label as it was. An upper range or cutoff of 0 also shows 0
            // instead of the formula result, which with a zero cutoff would be the lower range.
            float fltCutoffBuff;
            CControls cCon;
            CGeneral cGen = null;
            cCon = null;

            // 初期化

            cGen = new CGeneral();
            cCon = new CControls();




            fltCutoffBuff = 0;

            if (txtSVRangeUpper.Text == "" ||
                txtSVRangeLower.Text == "" ||
                txtSVCutoff.Text == "")
            {
                fltCutoffBuff = 0;
                this.lblSVLowCutoffValue.Text = string.Format(cGen.GetDispFormat(3634u), fltCutoffBuff);
            }
            else
            {
                if (cCon.ExistsInvalidText(txtSVRangeUpper) == true ||
                    cCon.ExistsInvalidText(txtSVRangeLower) == true ||
                    cCon.ExistsInvalidText(txtSVCutoff) == true)
                {
                    // 入力データが不正な場合は、何もしない。
                }
                else
                {
                    if (Convert.ToSingle(this.txtSVRangeUpper.Text) == 0 ||
                        Convert.ToSingle(this.txtSVCutoff.Text) == 0)
                    {
                        fltCutoffBuff = 0;
                        this.lblSVLowCutoffValue.Text = string.Format(cGen.GetDispFormat(3634u), fltCutoffBuff);
                    }
                    else
                    {
                        // 低流量カットオフ値 = (AO Cutoff(%) / 100) * (AO Upper Range - AO Lower Range) + AO Lower Range
                        fltCutoffBuff = (float)(Convert.ToSingle(this.txtSVCutoff.Text) * (Convert.ToSingle(this.txtSVRangeUpper.Text) - Convert.ToSingle(this.txtSVRangeLower.Text)) / 100 + Convert.ToSingle(this.txtSVRangeLower.Text));
                        this.lblSVLowCutoffValue.Text = string.Format(cGen.GetDispFormat(3634u), fltCutoffBuff);
                    }
                }
            }

        }

        /// <summary>
        /// Recomputes the lower rate-limit label on each edit with the same 4 + percent × 16 / 100
        /// mapping; for example, 25 gives 8.00. An empty box blanks the label, and invalid text
        /// leaves it unchanged.
        /// </summary>
        private void TextChangeLowLimit(System.Object sender, EventArgs e)
        {
            float fltRangeLowerLimitVolt;
            CControls cCon;

            // 初期化
            cCon = null;
            cCon = new CControls();

            fltRangeLowerLimitVolt = 0;

            if (txtSVLowerRateLimit.Text == "")
            {
                fltRangeLowerLimitVolt = 0;
                this.lblSVLowerRateLimitVolt.Text = "";
            }
            else
            {
                if (cCon.ExistsInvalidText(txtSVLowerRateLimit) == true)
                {
                    // 入力データが不正な場合は、何もしない。
                }
                else
                {
                    fltRangeLowerLimitVolt = (float)(Convert.ToSingle(this.txtSVLowerRateLimit.Text) * 16 / 100 + 4);
                    this.lblSVLowerRateLimitVolt.Text = string.Format("{0:f2}", fltRangeLowerLimitVolt);
                }
            }
        }

        /// <summary>
        /// Upper counterpart of TextChangeLowLimit. It also runs when the reply handlers set the
        /// box text, which keeps the label in step with values read back.
        /// </summary>
        private void TextChangeHighLimit(System.Object sender, EventArgs e)
        {
            float fltRangeUpperLimitVolt;
            CControls cCon;

            // 初期化
            cCon = null;
            cCon = new CControls();

            fltRangeUpperLimitVolt = 0;

            if (txtSVUpperRateLimit.Text == "")
            {
                fltRangeUpperLimitVolt = 0;
                this.lblSVUpperRateLimitVolt.Text = "";
            }
            else
            {
                if (cCon.ExistsInvalidText(txtSVUpperRateLimit) == true)
                {
                    // 入力データが不正な場合は、何もしない。
                }
                else
                {
                    fltRangeUpperLimitVolt = (float)(Convert.ToSingle(this.txtSVUpperRateLimit.Text) * 16 / 100 + 4);
                    this.lblSVUpperRateLimitVolt.Text = string.Format("{0:f2}", fltRangeUpperLimitVolt);
                }
            }
        }

        // "フォーム"ｷｰ入力処理

        private void FormKeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is set, so Escape pressed in any control reaches this handler and hides
            // the form through CloseForm.
            if (e.KeyCode == Keys.Escape)
            {
                this.CloseForm(sender, e);
            }
        }

        // フォーカスが取得されたら全選択

        private void SelectAllText(System.Object sender, System.EventArgs e)
        {
            // Shared Enter handler for the text boxes; the cast assumes the sender is a TextBox.
            TextBox txtWork = null;
            txtWork = (TextBox)sender;

            txtWork.SelectAll();
        }

        // キー入力制限処理

        private void LimitKeyInput(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            CControls cCon = null;

            cCon = new CControls();

            // The character is upper-cased before IsInvalidKey judges it, so the upper-case form
            // is what gets inserted when it is not rejected.
            e.KeyChar = char.ToUpper(e.KeyChar);

            e.Handled = cCon.IsInvalidKey((TextBox)sender, e);
        }

        // キー入力制限処理

        private void LimitKeyInputEx(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            CControls cCon = null;

            cCon = new CControls();

            // Used by the cutoff and upper range boxes, which also have shortcuts disabled; the
            // check goes through IsInvalidKeyEx instead of IsInvalidKey.
            e.KeyChar = char.ToUpper(e.KeyChar);

            e.Handled = cCon.IsInvalidKeyEx((TextBox)sender, e);
        }

        // フォーム表示処理

        public void StartProcess()
        {
            // Entry point for showing the form. Every input, label and cached unit or density
            // buffer is cleared first, so values from an earlier display never mix with new
            // replies. The menu entry is then disabled and the read chain starts with sort 1.
            CControls cCon = null;

            cCon = new CControls();

            this.lblSVAssign.Text = "";
            this.txtSVRangeUpper.Text = "";
            this.txtSVRangeLower.Text = "";
            this.lblSVLimitUpper.Text = "";
            this.lblSVLimitLower.Text = "";
            this.txtSVCutoff.Text = "";
            this.lblSVLowCutoffValue.Text = "";
            this.txtSVDamp.Text = "";
            this.lblSVRangeUpperUnit.Text = "";
            this.lblSVRangeLowerUnit.Text = "";
            this.lblSVLimitUpperUnit.Text = "";
            this.lblSVLimitLowerUnit.Text = "";
            this.lblSVLowCutoffValueUnit.Text = "";
            this.dblDensBuf = 0;
            this.dblDensBaseBuf = 0;
            this.dblMassBaseBuf = 0;
            this.intMassUnitBuf = 0;
            this.intVolUnitBuf = 0;
            this.intDensUnitBuf = 0;

            this.txtSVUpperRateLimit.Text = "";
            this.txtSVLowerRateLimit.Text = "";
            this.lblSVUpperRateLimitVolt.Text = "";
            this.lblSVLowerRateLimitVolt.Text = "";

            // 最前面に表示
            this.Visible = true;

            // メニューバーから"本画面"を使用不可にする
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

            // 各項目データ取得 および 画面制御をマウスカーソル砂時計表示
            this.Cursor = Cursors.WaitCursor;

            // 各項目データ取得 および 画面制御処理
            cCon.EnableControls(this, false);

            // "送信処理"ｻﾌﾞﾙｰﾁﾝをｺｰﾙ(設定状態取得)
            this.SetSendCommand(1, 1);
        }

        // フォームを閉じる

        public void CloseForm(object sender, EventArgs e)
        {
            // Hides the form instead of disposing it, re-enables its menu entry, and calls
            // RemoveCmdQue for uintFormID, the same cleanup the error-reply path performs.
            CHart cProtocol = null;

            cProtocol = new CHart();

            // 画面消去
            this.Visible = false;

            // メニューバーの"本画面"を使用可にする
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

            // 要求中のコマンドIDを削除
            cProtocol.RemoveCmdQue(uintFormID);
        }
    }
}
