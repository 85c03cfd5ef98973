/*
 * Reads a device's high/low alarm settings and measurement range with HART commands, shows them
 * for editing, and writes the edited alarm type, high and low setpoints and deadband back.
 * StartProcess clears the dialog and sends the first command. Each reply arrives in ReceiveData,
 * which uses the sort number to chain more commands through SetSendCommand and to fill the
 * controls from the shared CDrareVex.gobjParam table. SetWriteParam checks the input, copies the
 * edited values into gobjParam and sends the write commands, whose replies also land in
 * ReceiveData. The density and unit-index buffers carry values from the sort 3 and sort 6 replies
 * into the sort 7 range calculation. CloseForm hides the dialog and removes the commands still
 * queued under the form's ID.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace DrareVex
{
    /// <summary>
    /// Fixed dialog with no control box, so it closes through the Close button or Escape, and both
    /// reach CloseForm. CloseForm only hides it, so the same instance can be shown again with
    /// StartProcess.
    /// </summary>
    public class frmSetupHLAlarmParam : System.Windows.Forms.Form
    {

        #region 領域 フィールド

        // デザイナ変数
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// Labelled Close. Its click goes to CloseForm, the same path that Escape takes through
        /// FormKeyDown.
        /// </summary>
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Drop-down list filled from common code list "1029". SetWriteParam turns the selected
        /// index back into a device code with the same list. Index changes run ComboBoxChange,
        /// which enables the setpoint boxes that match the alarm type.
        /// </summary>
        private System.Windows.Forms.ComboBox cboHLAlarmType;
        private System.Windows.Forms.Label lblHLAlarmTypeA;
        private System.Windows.Forms.Label lblLowAlarmPointUnit;
        /// <summary>
        /// Takes at most 16 characters. Key presses are filtered by LimitKeyInput, and entering the
        /// box selects its text. It is disabled for alarm type index 0 and for any index other than
        /// 1 and 2, and in those cases its text is set to the lower range label.
        /// </summary>
        private System.Windows.Forms.TextBox txtLowAlarmPoint;
        private System.Windows.Forms.Label lblLowAlarmPointA;
        private System.Windows.Forms.Label lblHighAlarmPointUnit;
        /// <summary>
        /// Disabled only for alarm type index 1. In that case its text is replaced by the upper
        /// range label.
        /// </summary>
        private System.Windows.Forms.TextBox txtHighAlarmPoint;
        private System.Windows.Forms.Label lblHighAlarmPointA;
        private System.Windows.Forms.GroupBox grbHLAlarmRange;
        /// <summary>
        /// Range unit labels are filled from the primary process variable unit in the sort 7 reply,
        /// or set to "pulses" for pulse-output types.
        /// </summary>
        private System.Windows.Forms.Label lblHLAlarmLowerUnit;
        private System.Windows.Forms.Label lblHLAlarmUpperUnit;
        private System.Windows.Forms.Label lblHLAlarmLower;
        private System.Windows.Forms.Label lblHLAlarmLowerA;
        /// <summary>
        /// Read-only display of the upper range value, filled and parsed the same way as the lower
        /// one.
        /// </summary>
        private System.Windows.Forms.Label lblHLAlarmUpper;
        private System.Windows.Forms.Label lblHLAlarmUpperA;
        private System.Windows.Forms.Label lblHLAlarmHysUnit;
        /// <summary>
        /// The deadband text is stored into gobjParam as typed, with no comparison against the
        /// range.
        /// </summary>
        private System.Windows.Forms.TextBox txtHLAlarmHys;
        private System.Windows.Forms.Label lblHLAlarmHysA;
        /// <summary>
        /// Holds designer components and is released by DisposeComponents. It can be null when the
        /// designer added none.
        /// </summary>
        private System.ComponentModel.Container components;

        // フォームデータ
        private ushort uintFormID;
        /// <summary>
        /// Custom density taken from the sort 3 reply. A zero here makes the sort 7 range
        /// calculation fall back to a density of 0.3.
        /// </summary>
        private double dblDensBuf;
        /// <summary>
        /// Density that the mass value is divided by in the sort 7 reply, never below 0.3.
        /// </summary>
        private double dblDensBaseBuf;
        /// <summary>
        /// Upper range value scaled by the mass flow table. It is set by the sort 6 reply and read
        /// in sort 7.
        /// </summary>
        private double dblMassBaseBuf;
        /// <summary>
        /// Indexes into the mass, volume and density conversion tables, looked up in the sort 3
        /// reply with code lists "1001", "1005" and "1004". StartProcess resets them to 0.
        /// </summary>
        private short intMassUnitBuf;
        private short intVolUnitBuf;
        private short intDensUnitBuf;

        #endregion 領域 フィールド


        #region 領域 コンストラクタ

        // コンストラクタ
        public frmSetupHLAlarmParam()
        {
            // このフォームの InitializeComponent を呼び出してください
            InitializeComponent();

            // Must run after InitializeComponent, because it fills the combo box and sets fonts on
            // controls created there.
            InitFormSetting();
        }
        #endregion 領域 コンストラクタ
        // フォームがクリーンアップされるときにオーバーライドし、コンポーネントの一覧
        // をクリーンアップします。

        #region コンポーネント解放
        private void DisposeComponents()
        {
            // components is only created when the designer adds components, so it can be null
            // here.
            if ((components != null))
            {
                components.Dispose();
            }
        }
        #endregion

        #region 行末移行-Windows フォーム デザイナ/フォーム初期化
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cboHLAlarmType = new System.Windows.Forms.ComboBox();
            this.lblHLAlarmTypeA = new System.Windows.Forms.Label();
            this.lblLowAlarmPointUnit = new System.Windows.Forms.Label();
            this.txtLowAlarmPoint = new System.Windows.Forms.TextBox();
            this.lblLowAlarmPointA = new System.Windows.Forms.Label();
            this.lblHighAlarmPointUnit = new System.Windows.Forms.Label();
            this.txtHighAlarmPoint = new System.Windows.Forms.TextBox();
            this.lblHighAlarmPointA = new System.Windows.Forms.Label();
            this.grbHLAlarmRange = new System.Windows.Forms.GroupBox();
            this.lblHLAlarmLowerUnit = new System.Windows.Forms.Label();
            this.lblHLAlarmUpperUnit = new System.Windows.Forms.Label();
            this.lblHLAlarmLower = new System.Windows.Forms.Label();
            this.lblHLAlarmLowerA = new System.Windows.Forms.Label();
            this.lblHLAlarmUpper = new System.Windows.Forms.Label();
            this.lblHLAlarmUpperA = new System.Windows.Forms.Label();
            this.lblHLAlarmHysUnit = new System.Windows.Forms.Label();
            this.txtHLAlarmHys = new System.Windows.Forms.TextBox();
            this.lblHLAlarmHysA = new System.Windows.Forms.Label();
            this.grbHLAlarmRange.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(360, 248);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.SetWriteParam);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(440, 248);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // cboHLAlarmType
            // 
            this.cboHLAlarmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHLAlarmType.FormattingEnabled = true;
            this.cboHLAlarmType.Location = new System.Drawing.Point(224, 18);
            this.cboHLAlarmType.MaxDropDownItems = 16;
            this.cboHLAlarmType.Name = "cboHLAlarmType";
            this.cboHLAlarmType.Size = new System.Drawing.Size(208, 20);
            this.cboHLAlarmType.TabIndex = 0;
            this.cboHLAlarmType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChange);
            // 
            // lblHLAlarmTypeA
            // 
            this.lblHLAlarmTypeA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblHLAlarmTypeA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHLAlarmTypeA.Location = new System.Drawing.Point(16, 16);
            this.lblHLAlarmTypeA.Name = "lblHLAlarmTypeA";
            this.lblHLAlarmTypeA.Size = new System.Drawing.Size(200, 24);
            this.lblHLAlarmTypeA.TabIndex = 45;
            this.lblHLAlarmTypeA.Text = "Alarm Type";
            this.lblHLAlarmTypeA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLowAlarmPointUnit
            // 
            this.lblLowAlarmPointUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLowAlarmPointUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblLowAlarmPointUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLowAlarmPointUnit.Location = new System.Drawing.Point(376, 88);
            this.lblLowAlarmPointUnit.Name = "lblLowAlarmPointUnit";
            this.lblLowAlarmPointUnit.Size = new System.Drawing.Size(128, 24);
            this.lblLowAlarmPointUnit.TabIndex = 53;
            this.lblLowAlarmPointUnit.Text = "LowAlarmPointUnit";
            this.lblLowAlarmPointUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLowAlarmPoint
            // 
            this.txtLowAlarmPoint.Location = new System.Drawing.Point(224, 90);
            this.txtLowAlarmPoint.MaxLength = 16;
            this.txtLowAlarmPoint.Name = "txtLowAlarmPoint";
            this.txtLowAlarmPoint.Size = new System.Drawing.Size(144, 19);
            this.txtLowAlarmPoint.TabIndex = 2;
            this.txtLowAlarmPoint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtLowAlarmPoint.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblLowAlarmPointA
            // 
            this.lblLowAlarmPointA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLowAlarmPointA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLowAlarmPointA.Location = new System.Drawing.Point(16, 88);
            this.lblLowAlarmPointA.Name = "lblLowAlarmPointA";
            this.lblLowAlarmPointA.Size = new System.Drawing.Size(200, 24);
            this.lblLowAlarmPointA.TabIndex = 52;
            this.lblLowAlarmPointA.Text = "Low Alarm Setpoint";
            this.lblLowAlarmPointA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHighAlarmPointUnit
            // 
            this.lblHighAlarmPointUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblHighAlarmPointUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblHighAlarmPointUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHighAlarmPointUnit.Location = new System.Drawing.Point(376, 56);
            this.lblHighAlarmPointUnit.Name = "lblHighAlarmPointUnit";
            this.lblHighAlarmPointUnit.Size = new System.Drawing.Size(128, 24);
            this.lblHighAlarmPointUnit.TabIndex = 51;
            this.lblHighAlarmPointUnit.Text = "HighAlarmPointUnit";
            this.lblHighAlarmPointUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHighAlarmPoint
            // 
            this.txtHighAlarmPoint.Location = new System.Drawing.Point(224, 58);
            this.txtHighAlarmPoint.MaxLength = 16;
            this.txtHighAlarmPoint.Name = "txtHighAlarmPoint";
            this.txtHighAlarmPoint.Size = new System.Drawing.Size(144, 19);
            this.txtHighAlarmPoint.TabIndex = 1;
            this.txtHighAlarmPoint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtHighAlarmPoint.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblHighAlarmPointA
            // 
            this.lblHighAlarmPointA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblHighAlarmPointA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHighAlarmPointA.Location = new System.Drawing.Point(16, 56);
            this.lblHighAlarmPointA.Name = "lblHighAlarmPointA";
            this.lblHighAlarmPointA.Size = new System.Drawing.Size(200, 24);
            this.lblHighAlarmPointA.TabIndex = 50;
            this.lblHighAlarmPointA.Text = "High Alarm Setpoint";
            this.lblHighAlarmPointA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbHLAlarmRange
            // 
            this.grbHLAlarmRange.Controls.Add(this.lblHLAlarmLowerUnit);
            this.grbHLAlarmRange.Controls.Add(this.lblHLAlarmUpperUnit);
            this.grbHLAlarmRange.Controls.Add(this.lblHLAlarmLower);
            this.grbHLAlarmRange.Controls.Add(this.lblHLAlarmLowerA);
            this.grbHLAlarmRange.Controls.Add(this.lblHLAlarmUpper);
            this.grbHLAlarmRange.Controls.Add(this.lblHLAlarmUpperA);
            this.grbHLAlarmRange.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grbHLAlarmRange.Location = new System.Drawing.Point(8, 120);
            this.grbHLAlarmRange.Name = "grbHLAlarmRange";
            this.grbHLAlarmRange.Size = new System.Drawing.Size(504, 88);
            this.grbHLAlarmRange.TabIndex = 3;
            this.grbHLAlarmRange.TabStop = false;
            this.grbHLAlarmRange.Text = "Range Values";
            // 
            // lblHLAlarmLowerUnit
            // 
            this.lblHLAlarmLowerUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHLAlarmLowerUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblHLAlarmLowerUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHLAlarmLowerUnit.Location = new System.Drawing.Point(368, 56);
            this.lblHLAlarmLowerUnit.Name = "lblHLAlarmLowerUnit";
            this.lblHLAlarmLowerUnit.Size = new System.Drawing.Size(128, 24);
            this.lblHLAlarmLowerUnit.TabIndex = 30;
            this.lblHLAlarmLowerUnit.Text = "HLAlarmLowerUnit";
            this.lblHLAlarmLowerUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHLAlarmUpperUnit
            // 
            this.lblHLAlarmUpperUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHLAlarmUpperUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblHLAlarmUpperUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHLAlarmUpperUnit.Location = new System.Drawing.Point(368, 24);
            this.lblHLAlarmUpperUnit.Name = "lblHLAlarmUpperUnit";
            this.lblHLAlarmUpperUnit.Size = new System.Drawing.Size(128, 24);
            this.lblHLAlarmUpperUnit.TabIndex = 29;
            this.lblHLAlarmUpperUnit.Text = "HLAlarmUpperUnit";
            this.lblHLAlarmUpperUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHLAlarmLower
            // 
            this.lblHLAlarmLower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHLAlarmLower.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHLAlarmLower.ForeColor = System.Drawing.Color.Black;
            this.lblHLAlarmLower.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHLAlarmLower.Location = new System.Drawing.Point(216, 56);
            this.lblHLAlarmLower.Name = "lblHLAlarmLower";
            this.lblHLAlarmLower.Size = new System.Drawing.Size(144, 24);
            this.lblHLAlarmLower.TabIndex = 28;
            this.lblHLAlarmLower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHLAlarmLowerA
            // 
            this.lblHLAlarmLowerA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHLAlarmLowerA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHLAlarmLowerA.Location = new System.Drawing.Point(8, 56);
            this.lblHLAlarmLowerA.Name = "lblHLAlarmLowerA";
            this.lblHLAlarmLowerA.Size = new System.Drawing.Size(200, 24);
            this.lblHLAlarmLowerA.TabIndex = 27;
            this.lblHLAlarmLowerA.Text = "Sensor Lower Limit";
            this.lblHLAlarmLowerA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHLAlarmUpper
            // 
            this.lblHLAlarmUpper.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHLAlarmUpper.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHLAlarmUpper.ForeColor = System.Drawing.Color.Black;
            this.lblHLAlarmUpper.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHLAlarmUpper.Location = new System.Drawing.Point(216, 24);
            this.lblHLAlarmUpper.Name = "lblHLAlarmUpper";
            this.lblHLAlarmUpper.Size = new System.Drawing.Size(144, 24);
            this.lblHLAlarmUpper.TabIndex = 26;
            this.lblHLAlarmUpper.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHLAlarmUpperA
            // 
            this.lblHLAlarmUpperA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHLAlarmUpperA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHLAlarmUpperA.Location = new System.Drawing.Point(8, 24);
            this.lblHLAlarmUpperA.Name = "lblHLAlarmUpperA";
            this.lblHLAlarmUpperA.Size = new System.Drawing.Size(192, 24);
            this.lblHLAlarmUpperA.TabIndex = 25;
            this.lblHLAlarmUpperA.Text = "Sensor Upper Limit";
            this.lblHLAlarmUpperA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHLAlarmHysUnit
            // 
            this.lblHLAlarmHysUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblHLAlarmHysUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblHLAlarmHysUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHLAlarmHysUnit.Location = new System.Drawing.Point(376, 216);
            this.lblHLAlarmHysUnit.Name = "lblHLAlarmHysUnit";
            this.lblHLAlarmHysUnit.Size = new System.Drawing.Size(128, 24);
            this.lblHLAlarmHysUnit.TabIndex = 57;
            this.lblHLAlarmHysUnit.Text = "HLAlarmHysUnit";
            this.lblHLAlarmHysUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHLAlarmHys
            // 
            this.txtHLAlarmHys.Location = new System.Drawing.Point(224, 218);
            this.txtHLAlarmHys.MaxLength = 16;
            this.txtHLAlarmHys.Name = "txtHLAlarmHys";
            this.txtHLAlarmHys.Size = new System.Drawing.Size(144, 19);
            this.txtHLAlarmHys.TabIndex = 4;
            this.txtHLAlarmHys.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtHLAlarmHys.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblHLAlarmHysA
            // 
            this.lblHLAlarmHysA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblHLAlarmHysA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHLAlarmHysA.Location = new System.Drawing.Point(16, 216);
            this.lblHLAlarmHysA.Name = "lblHLAlarmHysA";
            this.lblHLAlarmHysA.Size = new System.Drawing.Size(192, 24);
            this.lblHLAlarmHysA.TabIndex = 56;
            this.lblHLAlarmHysA.Text = "Alarm Deadband";
            this.lblHLAlarmHysA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmSetupHLAlarmParam
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 280);
            this.ControlBox = false;
            this.Controls.Add(this.lblHLAlarmHysUnit);
            this.Controls.Add(this.txtHLAlarmHys);
            this.Controls.Add(this.lblHLAlarmHysA);
            this.Controls.Add(this.grbHLAlarmRange);
            this.Controls.Add(this.lblLowAlarmPointUnit);
            this.Controls.Add(this.txtLowAlarmPoint);
            this.Controls.Add(this.lblLowAlarmPointA);
            this.Controls.Add(this.lblHighAlarmPointUnit);
            this.Controls.Add(this.txtHighAlarmPoint);
            this.Controls.Add(this.lblHighAlarmPointA);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cboHLAlarmType);
            this.Controls.Add(this.lblHLAlarmTypeA);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetupHLAlarmParam";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "High/Low Alarm Parameters";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.grbHLAlarmRange.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region 領域 初期化処理

        // フォーム初期化処理
        private void InitFormSetting()
        {
            DrareVex.CControls objControls = null;

            objControls = new CControls();

            // Form ID 29 is the key for this dialog's commands in CHart, for RemoveCmdQue and for
            // its menu bar entry.
            uintFormID = (ushort)29;

            objControls.SetFont(this);
            // List code "1029" must be the same one used by GetComboBoxSelectCode and
            // GetComboBoxListIndex, so that indexes and device codes correspond.
            objControls.CreateComboBoxList(cboHLAlarmType, "1029");
        }
        #endregion 領域 初期化処理

        #region 領域 ボタンイベント
        // 書き込みボタンを押す
        private void SetWriteParam(System.Object sender, System.EventArgs e)
        {
            DrareVex.CControls objControls = null;

            objControls = new CControls();

            // 入力エラーチェック
            if (objControls.ExistsInvalidText(this))
            {
                // Message 2100 is shown for invalid text and for an invalid selection alike.
                // Nothing is written in either case.
                objControls.ShowMsgBoxConfirmOK(2100, this.Text);
            }
            else if (objControls.ExistsInvalidSelIndex(this))
            {
                objControls.ShowMsgBoxConfirmOK(2100, this.Text);
            }
            else if (objControls.ShowMsgBoxConfirmOK(1001, this.Text))
            {
                // Set Range values
                double Span;
                double Lower;
                double SpanMargin;
                double LowerMargin;

                // For primary variable type 1 the range comes from the stored range parameters.
                // For any other type it comes from the range labels, which then must parse as
                // numbers.
                if ((Convert.ToByte(DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.MeasPara_PrimaryPrimeVarType])) == 1)
                {
                    Span = Convert.ToDouble(DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.MeasPara_UpRangeValue]);
                    Lower = Convert.ToDouble(DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.MeasPara_LowRangeValue]);
                }
                else
                {
                    Span = Convert.ToDouble(lblHLAlarmUpper.Text);
                    Lower = Convert.ToDouble(lblHLAlarmLower.Text);
                }

                // Each margin is 2.5 millionths of the span width beyond its limit. Example: Span
                // 100 and Lower 0 give 100 × 2.5e-6 = 0.00025, so SpanMargin is 100.00025 and
                // LowerMargin is -0.00025.
                SpanMargin = Span + (Span - Lower) * 2.5e-6;
                LowerMargin = Lower - (Span - Lower) * 2.5e-6;

                // High Alarm Setpoint
                if (Convert.ToDouble(txtHighAlarmPoint.Text) >= Span && Convert.ToDouble(txtHighAlarmPoint.Text) <= SpanMargin)
                {
                   // An entry from Span up to SpanMargin, such as 100.0002 in the example, stores
                   // the upper range label text instead of the typed text.
                   DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.AlarmPara_HighAlarmPoint] = lblHLAlarmUpper.Text; //Use upper range value span value for high alarm point limit
                }
                else if (Convert.ToDouble(txtHighAlarmPoint.Text) <= Lower && Convert.ToDouble(txtHighAlarmPoint.Text) >= LowerMargin)
                {
                    // An entry from LowerMargin up to Lower stores the lower range label text. The
                    // high setpoint is tested against this lower band too.
                    DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.AlarmPara_HighAlarmPoint] = lblHLAlarmLower.Text; //Use lower range value span value for high alarm point limit
                }
                else
                {	
	               // Values outside both bands are stored exactly as typed.
	               DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.AlarmPara_HighAlarmPoint] = txtHighAlarmPoint.Text;
                }

                // Low Alarm Setpoint
                if (Convert.ToDouble(txtLowAlarmPoint.Text) >= Span && Convert.ToDouble(txtLowAlarmPoint.Text) <= SpanMargin)
                {
                    // The low setpoint uses the same two bands and the same substitutions as the
                    // high setpoint.
                    DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.AlarmPara_LowAlarmPoint] = lblHLAlarmUpper.Text; //Use upper range value span value for low alarm point limit
                }
                else if(Convert.ToDouble(txtLowAlarmPoint.Text) <= Lower && Convert.ToDouble(txtLowAlarmPoint.Text) >= LowerMargin)
                {
                    DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.AlarmPara_LowAlarmPoint] = lblHLAlarmLower.Text; //Use lower range value span value for low alarm point limit
                }
                else
                {	
   	                DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.AlarmPara_LowAlarmPoint] = txtLowAlarmPoint.Text;
                }
                DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.AlarmPara_HLAlarmHys] = txtHLAlarmHys.Text;

                // GetComboBoxSelectCode turns the selected index back into the device code through
                // list "1029".
                DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.AlarmPara_HLAlarmType] = objControls.GetComboBoxSelectCode("1029", Convert.ToInt16(cboHLAlarmType.SelectedIndex));

                // The wait cursor and disabled controls stay until ReceiveData restores them,
                // either in the sort 9 reply or on the sort 0 path.
                this.Cursor = Cursors.WaitCursor;
                objControls.EnableControls(this, false);

                // Sends sort numbers 8 and 9, which the switch in SetSendCommand turns into
                // commands 0xAC and 0xA6.
                SetSendCommand(8, 2);
            }
        }

        // Assemble Command
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            // Keeps its value across loop passes. A sort number that reaches the default case
            // therefore sends the previous command number, or 0 on the first pass.
            byte ubytCmdNo = 0;
            // One 8-byte array is passed to every command in the loop. Only the 0x09 and 0x36
            // cases write into it; the other commands get it as earlier passes left it.
            byte[] ubytData;
            byte ubytSortNo;
            int intCase;
            byte ubytCnt;

            DrareVex.CHart.dgtSendToRecv pobjRecvFunction = null;
            DrareVex.CHart objHart = null;

            pobjRecvFunction = null;
            ubytData = null;

            // define object
            objHart = new DrareVex.CHart();

            // ReceiveData switches on the sort number, so the numbers assigned in this loop must
            // match its cases.
            pobjRecvFunction = new DrareVex.CHart.dgtSendToRecv(ReceiveData);

            // Receive High/Low alarm Setting
            ubytData = new byte[8];

            // Sort numbers run consecutively from ubyt1stSortNo for ubytSendNum commands. Example:
            // (2, 6) sends sorts 2 to 7, which are 0xA5, 0x09, 0xB6, 0xC1, 0x36 with data 0, and
            // 0x36 with the variable type.
            ubytSortNo = ubyt1stSortNo;

            for (ubytCnt = 0; ubytCnt < ubytSendNum; ubytCnt++)
            {
                // The sort number minus one selects the command. Sort 1 becomes case 0 (0xAD) and
                // sort 9 becomes case 8 (0xA6), while sort 0 becomes -1 and falls to default.
                intCase = ubytSortNo;
                intCase -= 1;

                switch (intCase)
                {
                    case 0:
                        ubytCmdNo = 0xAD;
                        break;
                    case 1:
                        ubytCmdNo = 0xA5;
                        break;
                    case 2:
                        ubytData[0] = 2;
                        ubytData[1] = 0;
                        ubytData[2] = 1;
                        ubytData[3] = 2;
                        ubytCmdNo = 0x9;
                        break;
                    case 3:
                        ubytCmdNo = 0xB6;
                        break;
                    case 4:
                        ubytCmdNo = 0xC1;
                        break;
                    case 5:
                        ubytData[0] = 0;
                        ubytCmdNo = 0x36;
                        break;
                    case 6:
                        // Sort 7 sends 0x36 with the stored primary variable type as its first
                        // data byte. Sort 6 sent the same command with 0.
                        ubytData[0] = Convert.ToByte(DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.MeasPara_PrimaryPrimeVarType]);
                        ubytCmdNo = 0x36;
                        break;
                    case 7:
                        ubytCmdNo = 0xAC;
                        break;
                    case 8:
                        ubytCmdNo = 0xA6;
                        break;
                    default:
                        break;
                }

                // The form ID passed here is the key that RemoveCmdQue later clears.
                objHart.SendCommand(Convert.ToUInt16(uintFormID), ubytCmdNo, ubytData, pobjRecvFunction, ubytSortNo);
                
                ubytSortNo++;
            } // End For
        }

        // Check receive data
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            DrareVex.CControls objControls = null;
            double dblMassBufTemp;
            double dblVolBufTemp;
            DrareVex.CGeneral objGeneral;

            int intCase;
            int SelValHLAlarmType;
            int SelValHLAlarmType1;
            int SelValHLAlarmType2;

            DrareVex.CHart.dgtSendToRecv pobjRecvFunction = null;

            DrareVex.CHart objHart = null;

            objControls = null;
            objGeneral = null;
            pobjRecvFunction = null;

            // define object
            objHart = new DrareVex.CHart();

            objControls = new DrareVex.CControls();
            objGeneral = new DrareVex.CGeneral();

            // When called off the UI thread, the call is repeated on the UI thread through Invoke
            // with the same arguments. An ObjectDisposedException from a form that is already
            // disposed is ignored.
            if (this.InvokeRequired)
            {
                try
                {
                    pobjRecvFunction = new DrareVex.CHart.dgtSendToRecv(ReceiveData);
                    this.Invoke(pobjRecvFunction, new object[] { ubytSortNo, ubytCmdNo, ubytResCode });
                }
                catch (ObjectDisposedException)
                {
                }
            }
            else
            {
                // The cases follow SetSendCommand: 1 is the first read, 2 to 7 are the read chain,
                // and 8 and 9 are the write. Every case except 0 returns, so the code after this
                // switch runs only for sort 0.
                switch (ubytSortNo)
                {
                    case 0:
                        break;
                    case 1:
                        // Pulse-output types 230 and 231 get only the 0xA5 read (sort 2). All
                        // other types read sorts 2 to 7 to get the range and units.
                        if (Convert.ToByte(DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.MeasPara_PrimaryPrimeVarType]) == 230 || Convert.ToByte(DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.MeasPara_PrimaryPrimeVarType]) == 231) // Is exciter and sensor pulse output?
                        {
                            SetSendCommand(2, 1);
                        }
                        else
                        {
                            SetSendCommand(2, 6);
                        }
                        return;

                    case 2:
                        // Loads the stored alarm type, setpoints and deadband into the controls,
                        // each formatted with its parameter's display format.
                        cboHLAlarmType.SelectedIndex = objControls.GetComboBoxListIndex("1029", DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.AlarmPara_HLAlarmType]);
                        txtHighAlarmPoint.Text = string.Format(objGeneral.GetDispFormat((uint)CDrareVex.enmParam_No.AlarmPara_HighAlarmPoint), DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.AlarmPara_HighAlarmPoint]);
                        txtLowAlarmPoint.Text = string.Format(objGeneral.GetDispFormat((uint)CDrareVex.enmParam_No.AlarmPara_LowAlarmPoint), DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.AlarmPara_LowAlarmPoint]);
                        txtHLAlarmHys.Text = string.Format(objGeneral.GetDispFormat((uint)CDrareVex.enmParam_No.AlarmPara_HLAlarmHys), DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.AlarmPara_HLAlarmHys]);

                        // Is exciter and sensor pulse output?
                        if (Convert.ToByte(DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.MeasPara_PrimaryPrimeVarType]) == 230 || Convert.ToByte(DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.MeasPara_PrimaryPrimeVarType]) == 231)
                        {
                            // No sort 7 reply follows for pulse types, so this branch sets the
                            // units, the fixed range and the control states, and clears the wait
                            // state itself.
                            lblHighAlarmPointUnit.Text = "pulses";
                            lblLowAlarmPointUnit.Text = "pulses";
                            lblHLAlarmUpperUnit.Text = "pulses";
                            lblHLAlarmLowerUnit.Text = "pulses";
                            lblHLAlarmHysUnit.Text = "pulses";

                            lblHighAlarmPointUnit.ForeColor = Color.Black;
                            lblLowAlarmPointUnit.ForeColor = Color.Black;
                            lblHLAlarmUpperUnit.ForeColor = Color.Black;
                            lblHLAlarmLowerUnit.ForeColor = Color.Black;
                            lblHLAlarmHysUnit.ForeColor = Color.Black;

                            // Fixed range limits for pulse mode. SetWriteParam parses these labels
                            // as Span and Lower, because the type here is not 1.
                            lblHLAlarmUpper.Text = "99999999";
                            lblHLAlarmLower.Text = "-9999999";

                            this.Cursor = Cursors.Default;
                            objControls.EnableControls(this, true);

                            // Same mapping as ComboBoxChange. Index 1 fills the high box with the
                            // upper limit; index 0, and any index other than 1 and 2, fills the
                            // low box with the lower limit.
                            SelValHLAlarmType1 = Convert.ToInt16(cboHLAlarmType.SelectedIndex);
                            switch (SelValHLAlarmType1)
                            {
                                case 0:
                                    lblHighAlarmPointA.Enabled = true;
                                    txtHighAlarmPoint.Enabled = true;
                                    lblLowAlarmPointA.Enabled = false;
                                    txtLowAlarmPoint.Enabled = false;
                                    txtLowAlarmPoint.Text = lblHLAlarmLower.Text;
                                    break;
                                case 1:
                                    lblHighAlarmPointA.Enabled = false;
                                    txtHighAlarmPoint.Enabled = false;
                                    txtHighAlarmPoint.Text = lblHLAlarmUpper.Text;
                                    lblLowAlarmPointA.Enabled = true;
                                    txtLowAlarmPoint.Enabled = true;
                                    break;
                                case 2:
                                    lblHighAlarmPointA.Enabled = true;
                                    txtHighAlarmPoint.Enabled = true;
                                    lblLowAlarmPointA.Enabled = true;
                                    txtLowAlarmPoint.Enabled = true;
                                    break;
                                default:
                                    lblHighAlarmPointA.Enabled = true;
                                    txtHighAlarmPoint.Enabled = true;
                                    lblLowAlarmPointA.Enabled = false;
                                    txtLowAlarmPoint.Enabled = false;
                                    txtLowAlarmPoint.Text = lblHLAlarmLower.Text;
                                    break;
                            }

                            btnOK.Focus();
                        }
                        else
                        {
                            // For other types, all three editable unit labels take the text for
                            // the high alarm point unit from list "1099". The controls stay
                            // disabled until the sort 7 reply.
                            lblHighAlarmPointUnit.Text = objControls.CommonCodeToString("1099", DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.AlarmPara_HighAlarmPointUnit]);
                            lblLowAlarmPointUnit.Text = objControls.CommonCodeToString("1099", DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.AlarmPara_HighAlarmPointUnit]);
                            lblHLAlarmHysUnit.Text = objControls.CommonCodeToString("1099", DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.AlarmPara_HighAlarmPointUnit]);

                            lblHighAlarmPointUnit.ForeColor = Color.Blue;
                            lblLowAlarmPointUnit.ForeColor = Color.Blue;
                            lblHLAlarmUpperUnit.ForeColor = Color.Blue;
                            lblHLAlarmLowerUnit.ForeColor = Color.Blue;
                            lblHLAlarmHysUnit.ForeColor = Color.Blue;
                        }

                        return;
                    case 3:
                        // Stores the custom density and the three unit-table indexes, which the
                        // sort 6 and sort 7 replies read later.
                        dblDensBuf = Convert.ToDouble(DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.MeasUnitsPara_CustomDensity]); //Get Density value from measurement units command
                        intDensUnitBuf = Convert.ToInt16(objControls.GetComboBoxListIndex("1004", DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.MeasUnitsPara_DensityUnit])); //Get density units from measurement units command
                        intMassUnitBuf = Convert.ToInt16(objControls.GetComboBoxListIndex("1001", DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.MeasUnitsPara_MassFlowUnit])); //Get Mass flow unit from measurement units command
                        intVolUnitBuf = Convert.ToInt16(objControls.GetComboBoxListIndex("1005", DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.MeasUnitsPara_VolumeFlowUnit])); //Get volume flow units from measurement units command
                        return;
                    case 4:
                        return;
                    case 5:
                        return;
                    case 6:
                        // Scales the upper range value by the mass flow table entry chosen in sort
                        // 3. For example, a URV of 50 with a factor of 2 gives 100.
                        dblMassBaseBuf = Convert.ToDouble(DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.MeasPara_URV]) * DrareVex.CDrareVex.gadblMassFlowConvertTable[intMassUnitBuf];
                        return;
                    case 7:
                        // For variable type 1 the range labels are computed from the mass base and
                        // a density. For other types they show the stored range values.
                        if (Convert.ToByte(DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.MeasPara_PrimaryPrimeVarType]) == 1)
                        {
                            // When the advanced setting flag is 0 and density HART mapping is
                            // enabled, the density comes from the HART default value. Otherwise it
                            // comes from the custom density and its unit table.
                            if ((Convert.ToByte(DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.Common_DevInfo_DevSettingAdvanced]) == 0) && ((Convert.ToByte(DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.Density_DensityHartMapping_Enabled]) == 1)))
                            {
                                // A default of 0, or any value up to 0.3, is replaced by 0.3, so
                                // the divisor below is never below 0.3.
                                if (Convert.ToSingle(DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.Density_DensityHartDefaultValue]) == 0)
                                {
                                    dblDensBaseBuf = 0.3;
                                    // The upper value is mass base divided by density, and the
                                    // lower value is its negation; both are then divided by the
                                    // volume flow table entry. Example: mass base 60, density 0.3
                                    // and a volume factor of 2 give 200 / 2 = 100 and -100.
                                    dblVolBufTemp = dblMassBaseBuf / dblDensBaseBuf;
                                    dblMassBufTemp = (dblMassBaseBuf / dblDensBaseBuf) * (-1);

                                    dblVolBufTemp = dblVolBufTemp / DrareVex.CDrareVex.gadblVolFlowConvertTable[intVolUnitBuf];
                                    dblMassBufTemp = dblMassBufTemp / DrareVex.CDrareVex.gadblVolFlowConvertTable[intVolUnitBuf];
                                }
                                else
                                {
                                    if (Convert.ToSingle(DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.Density_DensityHartDefaultValue]) <= 0.3F)
                                    {
                                        dblDensBaseBuf = 0.3;
                                    }
                                    else
                                    {
                                        dblDensBaseBuf = Convert.ToDouble(DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.Density_DensityHartDefaultValue]);
                                    }

                                    dblVolBufTemp = dblMassBaseBuf / dblDensBaseBuf;
                                    dblMassBufTemp = (dblMassBaseBuf / dblDensBaseBuf) * (-1);

                                    dblVolBufTemp = dblVolBufTemp / DrareVex.CDrareVex.gadblVolFlowConvertTable[intVolUnitBuf];
                                    dblMassBufTemp = dblMassBufTemp / DrareVex.CDrareVex.gadblVolFlowConvertTable[intVolUnitBuf];
                                }
                            }
                            else
                            {
                                if (dblDensBuf == 0)
                                {
                                    dblDensBaseBuf = 0.3;

                                    dblVolBufTemp = dblMassBaseBuf / dblDensBaseBuf;
                                    dblMassBufTemp = (dblMassBaseBuf / dblDensBaseBuf) * (-1);

                                    dblVolBufTemp = dblVolBufTemp / DrareVex.CDrareVex.gadblVolFlowConvertTable[intVolUnitBuf];
                                    dblMassBufTemp = dblMassBufTemp / DrareVex.CDrareVex.gadblVolFlowConvertTable[intVolUnitBuf];
                                }
                                else
                                {
                                    // The custom density is first scaled by the density table
                                    // entry chosen in sort 3 and then floored at 0.3.
                                    dblDensBaseBuf = dblDensBuf * DrareVex.CDrareVex.gadblDensConvertTable[intDensUnitBuf];

                                    if (dblDensBaseBuf <= 0.3)
                                    {
                                        dblDensBaseBuf = 0.3;
                                    }

                                    dblVolBufTemp = dblMassBaseBuf / dblDensBaseBuf;
                                    dblMassBufTemp = (dblMassBaseBuf / dblDensBaseBuf) * (-1);

                                    dblVolBufTemp = dblVolBufTemp / DrareVex.CDrareVex.gadblVolFlowConvertTable[intVolUnitBuf];
                                    dblMassBufTemp = dblMassBufTemp / DrareVex.CDrareVex.gadblVolFlowConvertTable[intVolUnitBuf];
                                }
                            } // End If

                            // In the type 1 branch the lower label always shows the negated upper
                            // value. Each label uses its own range parameter's display format.
                            lblHLAlarmUpper.Text = string.Format(objGeneral.GetDispFormat((uint)CDrareVex.enmParam_No.MeasPara_UpRangeValue), dblVolBufTemp);
                            lblHLAlarmLower.Text = string.Format(objGeneral.GetDispFormat((uint)CDrareVex.enmParam_No.MeasPara_LowRangeValue), dblMassBufTemp);
                        }
                        else
                        {
                            lblHLAlarmUpper.Text = string.Format(objGeneral.GetDispFormat((uint)CDrareVex.enmParam_No.MeasPara_UpRangeValue), DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.MeasPara_UpRangeValue]);
                            lblHLAlarmLower.Text = string.Format(objGeneral.GetDispFormat((uint)CDrareVex.enmParam_No.MeasPara_LowRangeValue), DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.MeasPara_LowRangeValue]);
                        }

                        // Both range unit labels show the primary process variable unit from list
                        // "1099".
                        lblHLAlarmUpperUnit.Text = objControls.CommonCodeToString("1099", DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.MeasPara_PrimaryProcessVarUnit]);
                        lblHLAlarmLowerUnit.Text = objControls.CommonCodeToString("1099", DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.MeasPara_PrimaryProcessVarUnit]);

                        // For non-pulse types, sort 7 ends the read chain, so the cursor and
                        // controls are restored here.
                        this.Cursor = Cursors.Default;
                        objControls.EnableControls(this, true);

                        SelValHLAlarmType = Convert.ToInt16(cboHLAlarmType.SelectedIndex);
                        switch (SelValHLAlarmType)
                        {
                            case 0:
                                lblHighAlarmPointA.Enabled = true;
                                txtHighAlarmPoint.Enabled = true;
                                lblLowAlarmPointA.Enabled = false;
                                txtLowAlarmPoint.Enabled = false;
                                txtLowAlarmPoint.Text = lblHLAlarmLower.Text;
                                break;
                            case 1:
                                lblHighAlarmPointA.Enabled = false;
                                txtHighAlarmPoint.Enabled = false;
                                txtHighAlarmPoint.Text = lblHLAlarmUpper.Text;
                                lblLowAlarmPointA.Enabled = true;
                                txtLowAlarmPoint.Enabled = true;
                                break;
                            case 2:
                                lblHighAlarmPointA.Enabled = true;
                                txtHighAlarmPoint.Enabled = true;
                                lblLowAlarmPointA.Enabled = true;
                                txtLowAlarmPoint.Enabled = true;
                                break;
                            default:
                                lblHighAlarmPointA.Enabled = true;
                                txtHighAlarmPoint.Enabled = true;
                                lblLowAlarmPointA.Enabled = false;
                                txtLowAlarmPoint.Enabled = false;
                                txtLowAlarmPoint.Text = lblHLAlarmLower.Text;
                                break;
                        }

                        btnOK.Focus();
                        return;
                    case 8:
                        return;
                    case 9:
                        // Sort 9 ends the write. The controls are reloaded from gobjParam, and
                        // message 2001 is shown once the wait state is cleared.
                        cboHLAlarmType.SelectedIndex = objControls.GetComboBoxListIndex("1029", DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.AlarmPara_HLAlarmType]);
                        txtHighAlarmPoint.Text = string.Format(objGeneral.GetDispFormat((uint)CDrareVex.enmParam_No.AlarmPara_HighAlarmPoint), DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.AlarmPara_HighAlarmPoint]);
                        txtLowAlarmPoint.Text = string.Format(objGeneral.GetDispFormat((uint)CDrareVex.enmParam_No.AlarmPara_LowAlarmPoint), DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.AlarmPara_LowAlarmPoint]);
                        txtHLAlarmHys.Text = string.Format(objGeneral.GetDispFormat((uint)CDrareVex.enmParam_No.AlarmPara_HLAlarmHys), DrareVex.CDrareVex.gobjParam[(int)CDrareVex.enmParam_No.AlarmPara_HLAlarmHys]);

                        this.Cursor = Cursors.Default;
                        objControls.EnableControls(this, true);

                        // Unlike ComboBoxChange, this mapping only enables or disables the
                        // setpoint boxes and keeps the text just reloaded.
                        SelValHLAlarmType2 = Convert.ToInt16(cboHLAlarmType.SelectedIndex);
                        switch (SelValHLAlarmType2)
                        {
                            case 0:
                                lblHighAlarmPointA.Enabled = true;
                                txtHighAlarmPoint.Enabled = true;
                                lblLowAlarmPointA.Enabled = false;
                                txtLowAlarmPoint.Enabled = false;
                                break;
                            case 1:
                                lblHighAlarmPointA.Enabled = false;
                                txtHighAlarmPoint.Enabled = false;
                                lblLowAlarmPointA.Enabled = true;
                                txtLowAlarmPoint.Enabled = true;
                                break;
                            case 2:
                                lblHighAlarmPointA.Enabled = true;
                                txtHighAlarmPoint.Enabled = true;
                                lblLowAlarmPointA.Enabled = true;
                                txtLowAlarmPoint.Enabled = true;
                                break;
                            default:
                                lblHighAlarmPointA.Enabled = true;
                                txtHighAlarmPoint.Enabled = true;
                                lblLowAlarmPointA.Enabled = false;
                                txtLowAlarmPoint.Enabled = false;
                                break;
                        }

                        btnOK.Focus();

                        objControls.ShowMsgBoxConfirmOK(2001, this.Text);

                        return;
                    default:
                        return;
                }

                // Remove task
                objHart.RemoveCmdQue(Convert.ToUInt16(uintFormID));

                // Reached only for sort 0. The form's queue has just been cleared; here the wait
                // state is undone and the command's response code is shown.
                this.Cursor = Cursors.Default;
                objControls.EnableControls(this, true);

                intCase = Convert.ToInt16(cboHLAlarmType.SelectedIndex);
                switch (intCase)
                {
                    case 0:
                        lblHighAlarmPointA.Enabled = true;
                        txtHighAlarmPoint.Enabled = true;
                        lblLowAlarmPointA.Enabled = false;
                        txtLowAlarmPoint.Enabled = false;
                        break;
                    case 1:
                        lblHighAlarmPointA.Enabled = false;
                        txtHighAlarmPoint.Enabled = false;
                        lblLowAlarmPointA.Enabled = true;
                        txtLowAlarmPoint.Enabled = true;
                        break;
                    case 2:
                        lblHighAlarmPointA.Enabled = true;
                        txtHighAlarmPoint.Enabled = true;
                        lblLowAlarmPointA.Enabled = true;
                        txtLowAlarmPoint.Enabled = true;
                        break;
                    default:
                        lblHighAlarmPointA.Enabled = true;
                        txtHighAlarmPoint.Enabled = true;
                        lblLowAlarmPointA.Enabled = false;
                        txtLowAlarmPoint.Enabled = false;
                        break;
                }
                // Focus moves to Close here, while the read and write paths focus OK.
                btnCancel.Focus();

                objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);

            }
        }
        // ESCキーが押された
        private void FormKeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape pressed in any child control reaches this
            // handler and closes the dialog.
            if (e.KeyCode == Keys.Escape)
            {
                CloseForm(sender, e);
            }
        }

        // Enable/Disable High and Low alarm points, and set high and low alarm point set to max. range values
        private void ComboBoxChange(System.Object sender, System.EventArgs e)
        {
            int intCase;
            // Selection -1, as set by StartProcess, falls to default and behaves like index 0.
            intCase = Convert.ToInt16(cboHLAlarmType.SelectedIndex);

            switch (intCase)
            {
                case 0:
                    lblHighAlarmPointA.Enabled = true;
                    txtHighAlarmPoint.Enabled = true;
                    lblLowAlarmPointA.Enabled = false;
                    txtLowAlarmPoint.Enabled = false;
                    // A disabled setpoint box is given the matching range label. SetWriteParam
                    // then stores that label text for the setpoint that is not used.
                    txtLowAlarmPoint.Text = lblHLAlarmLower.Text;
                    break;
                case 1:
                    lblHighAlarmPointA.Enabled = false;
                    txtHighAlarmPoint.Enabled = false;
                    txtHighAlarmPoint.Text = lblHLAlarmUpper.Text;
                    lblLowAlarmPointA.Enabled = true;
                    txtLowAlarmPoint.Enabled = true;
                    break;
                case 2:
                    lblHighAlarmPointA.Enabled = true;
                    txtHighAlarmPoint.Enabled = true;
                    lblLowAlarmPointA.Enabled = true;
                    txtLowAlarmPoint.Enabled = true;
                    break;
                default:
                    lblHighAlarmPointA.Enabled = true;
                    txtHighAlarmPoint.Enabled = true;
                    lblLowAlarmPointA.Enabled = false;
                    txtLowAlarmPoint.Enabled = false;
                    txtLowAlarmPoint.Text = lblHLAlarmLower.Text;
                    break;
            }
        }
   
        // Select all text on focus
        private void SelectAllText(System.Object sender, System.EventArgs e)
        {
            System.Windows.Forms.TextBox objTextBox = null;

            // Wired only to the three setpoint text boxes, so the cast to TextBox holds.
            objTextBox = (System.Windows.Forms.TextBox)sender;
            objTextBox.SelectAll();
        }

        // Number Input Check
        private void LimitKeyInput(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            DrareVex.CControls objControls = null;

            objControls = new CControls();
            // Lower-case letters are uppercased before IsInvalidKey checks them and before the
            // text box receives them. Setting Handled to true discards the key.
            e.KeyChar = char.ToUpper(e.KeyChar);
            e.Handled = objControls.IsInvalidKey((System.Windows.Forms.TextBox)sender, e);
        }

        #endregion 領域 ボタンイベント

        #region 領域 Public メソッド
        // Start Process
        public void StartProcess()
        {
            DrareVex.CControls objControls = null;

            objControls = new CControls();

            // Clears every displayed value and the conversion buffers, so values from an earlier
            // session neither show nor feed the range calculation before new replies arrive.
            cboHLAlarmType.SelectedIndex = -1;
            txtHighAlarmPoint.Text = "";
            txtLowAlarmPoint.Text = "";
            lblHLAlarmUpper.Text = "";
            lblHLAlarmLower.Text = "";
            txtHLAlarmHys.Text = "";

            lblHighAlarmPointUnit.Text = "";
            lblLowAlarmPointUnit.Text = "";
            lblHLAlarmUpperUnit.Text = "";
            lblHLAlarmLowerUnit.Text = "";
            lblHLAlarmHysUnit.Text = "";

            dblDensBuf = 0;
            dblDensBaseBuf = 0;
            dblMassBaseBuf = 0;
            intMassUnitBuf = 0;
            intVolUnitBuf = 0;
            intDensUnitBuf = 0;

            this.Visible = true;
            // Disables this form's menu bar entry while it is open. CloseForm enables it again.
            DrareVex.CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

            this.Cursor = Cursors.WaitCursor;
            objControls.EnableControls(this, false);

            // Sort 1 sends 0xAD, and its reply in ReceiveData starts the rest of the read chain.
            SetSendCommand(1, 1);
        }

        // Close form
        public void CloseForm(System.Object sender, System.EventArgs e)
        {
            DrareVex.CHart objHart = null;

            objHart = new CHart();

            // Only hides the form; the instance and its controls remain for the next StartProcess.
            this.Visible = false;

            // Re-enables the menu entry, then removes any commands still queued under this form's
            // ID.
            DrareVex.CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);
            // Remove task
            objHart.RemoveCmdQue(Convert.ToUInt16(uintFormID));
        }
        #endregion 領域 Public メソッド

        #region dispose
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // With disposing true, the designer components are released first, and the finally
            // block makes base.Dispose(true) run even if that throws.
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // Finalizer path: the managed components are not touched.
                base.Dispose(false);
            }
        }
        #endregion
    }
}
