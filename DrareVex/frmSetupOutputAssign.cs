/*
 * Shows a fixed dialog that reads, edits and writes the assignment of the two analog and two pulse
 * outputs and the mode of each output. All values pass through the shared parameter table
 * CDrareVex.gobjParam and the CHart command sender. StartProcess clears the combos, locks the UI
 * and sends sorts 1 and 2, and ReceiveData fills the combos from gobjParam as each reply arrives.
 * SetWriteParam stores the user's choices in gobjParam and sends sorts 3 and 4; the sort 4 reply
 * chains sorts 5 to 9, and the sort 9 reply unlocks the UI and refreshes the other output forms. A
 * combo's list and the code for a selected index both come from CControls keyed by a list code
 * string, so the same key must be used to fill, read and select each combo.
 */
using System;
using System.Windows.Forms;

namespace DrareVex {
    /// <summary>
    /// The dialog is shown by StartProcess and hidden, not closed, by CloseForm; uintFormID tags
    /// both its CHart requests and its main menu state.
    /// </summary>
    public class frmSetupOutputAssign : Form {
        /// <summary>
        /// InitFormSetting fills the combo boxes created here, so it must run after
        /// InitializeComponent.
        /// </summary>
        public frmSetupOutputAssign() {
            InitializeComponent();

            //      Add any constructor code after InitializeComponent call
            InitFormSetting();
        }

        private Button btnOK;
        private Button btnCancel;
        /// <summary>
        /// By their labels, cboPVAssign, cboSVAssign, cboTVAssign and cboFVAssign are Analog Output
        /// 1, Analog Output 2, Pulse Output 1 and Pulse Output 2.
        /// </summary>
        private System.Windows.Forms.ComboBox cboFVAssign;
        private System.Windows.Forms.Label lblFVAssignA;
        private System.Windows.Forms.ComboBox cboTVAssign;
        private System.Windows.Forms.Label lblTVAssignA;
        private System.Windows.Forms.ComboBox cboSVAssign;
        private System.Windows.Forms.Label lblSVAssignA;
        private System.Windows.Forms.ComboBox cboPVAssign;
        private System.Windows.Forms.Label lblPVAssignA;
        /// <summary>
        /// cboPulse2Mode is filled from list 1053 and set from param 2064, but SetWriteParam
        /// derives 2064 from the FV combo, not from this one.
        /// </summary>
        private System.Windows.Forms.ComboBox cboPulse2Mode;
        private System.Windows.Forms.Label lblPulse2ModeA;
        private System.Windows.Forms.GroupBox grbOutputMode;
        private System.Windows.Forms.ComboBox cboAnalog1Mode;
        private System.Windows.Forms.Label lblAnalog1ModeA;
        private System.Windows.Forms.Label lblAnalog2ModeA;
        private System.Windows.Forms.ComboBox cboPulse1Mode;
        private System.Windows.Forms.ComboBox cboAnalog2Mode;
        private System.Windows.Forms.Label lblPulse1ModeA;

        /// <summary>
        /// InitializeComponent adds nothing to this container, so it stays null unless other code
        /// assigns it; DisposeComponents checks for that.
        /// </summary>
        private System.ComponentModel.Container components = null;
        // フォーム ID （フォーム番号）
        private UInt16 uintFormID;

        // コンポーネントを破棄する。
        private void DisposeComponents() {
            // Called only from Dispose(true).
            if (components != null) {
                {
                    IDisposable argobjDisposable = components;
                    if (argobjDisposable != null) {
                        argobjDisposable.Dispose();
                    }
                }
            }
        }

        //
        //      NOTE:次のプロシージャはwindowsフォームデザイナで
        //      必要です。修正するにはwindowsフォームデザイナを使って
        //      ください。コードエディタでは修正しないでください。
        //
        private void InitializeComponent() {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cboFVAssign = new System.Windows.Forms.ComboBox();
            this.lblFVAssignA = new System.Windows.Forms.Label();
            this.cboTVAssign = new System.Windows.Forms.ComboBox();
            this.lblTVAssignA = new System.Windows.Forms.Label();
            this.cboSVAssign = new System.Windows.Forms.ComboBox();
            this.lblSVAssignA = new System.Windows.Forms.Label();
            this.cboPVAssign = new System.Windows.Forms.ComboBox();
            this.lblPVAssignA = new System.Windows.Forms.Label();
            this.cboPulse2Mode = new System.Windows.Forms.ComboBox();
            this.lblPulse2ModeA = new System.Windows.Forms.Label();
            this.grbOutputMode = new System.Windows.Forms.GroupBox();
            this.cboAnalog1Mode = new System.Windows.Forms.ComboBox();
            this.lblAnalog1ModeA = new System.Windows.Forms.Label();
            this.lblAnalog2ModeA = new System.Windows.Forms.Label();
            this.cboPulse1Mode = new System.Windows.Forms.ComboBox();
            this.cboAnalog2Mode = new System.Windows.Forms.ComboBox();
            this.lblPulse1ModeA = new System.Windows.Forms.Label();
            this.grbOutputMode.SuspendLayout();
            this.SuspendLayout();
            //
            //btnOK
            //
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(376, 144);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.SetWriteParam);
            //
            //btnCancel
            //
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(456, 144);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            //
            //cboFVAssign
            //
            this.cboFVAssign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFVAssign.FormattingEnabled = true;
            this.cboFVAssign.Location = new System.Drawing.Point(168, 114);
            this.cboFVAssign.MaxDropDownItems = 16;
            this.cboFVAssign.Name = "cboFVAssign";
            this.cboFVAssign.Size = new System.Drawing.Size(336, 20);
            this.cboFVAssign.TabIndex = 3;
            //
            //lblFVAssignA
            //
            this.lblFVAssignA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9);
            this.lblFVAssignA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFVAssignA.Location = new System.Drawing.Point(16, 112);
            this.lblFVAssignA.Name = "lblFVAssignA";
            this.lblFVAssignA.Size = new System.Drawing.Size(144, 24);
            this.lblFVAssignA.TabIndex = 33;
            this.lblFVAssignA.Text = "Pulse Output 2";
            this.lblFVAssignA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //cboTVAssign
            //
            this.cboTVAssign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTVAssign.FormattingEnabled = true;
            this.cboTVAssign.Location = new System.Drawing.Point(168, 82);
            this.cboTVAssign.MaxDropDownItems = 16;
            this.cboTVAssign.Name = "cboTVAssign";
            this.cboTVAssign.Size = new System.Drawing.Size(336, 20);
            this.cboTVAssign.TabIndex = 2;
            //
            //lblTVAssignA
            //
            this.lblTVAssignA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9);
            this.lblTVAssignA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTVAssignA.Location = new System.Drawing.Point(16, 80);
            this.lblTVAssignA.Name = "lblTVAssignA";
            this.lblTVAssignA.Size = new System.Drawing.Size(144, 24);
            this.lblTVAssignA.TabIndex = 31;
            this.lblTVAssignA.Text = "Pulse Output 1";
            this.lblTVAssignA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //cboSVAssign
            //
            this.cboSVAssign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSVAssign.FormattingEnabled = true;
            this.cboSVAssign.Location = new System.Drawing.Point(168, 50);
            this.cboSVAssign.MaxDropDownItems = 16;
            this.cboSVAssign.Name = "cboSVAssign";
            this.cboSVAssign.Size = new System.Drawing.Size(336, 20);
            this.cboSVAssign.TabIndex = 1;
            //
            //lblSVAssignA
            //
            this.lblSVAssignA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9);
            this.lblSVAssignA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSVAssignA.Location = new System.Drawing.Point(16, 48);
            this.lblSVAssignA.Name = "lblSVAssignA";
            this.lblSVAssignA.Size = new System.Drawing.Size(144, 24);
            this.lblSVAssignA.TabIndex = 29;
            this.lblSVAssignA.Text = "Analog Output 2";
            this.lblSVAssignA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //cboPVAssign
            //
            this.cboPVAssign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPVAssign.FormattingEnabled = true;
            this.cboPVAssign.Location = new System.Drawing.Point(168, 18);
            this.cboPVAssign.MaxDropDownItems = 16;
            this.cboPVAssign.Name = "cboPVAssign";
            this.cboPVAssign.Size = new System.Drawing.Size(336, 20);
            this.cboPVAssign.TabIndex = 0;
            //
            //lblPVAssignA
            //
            this.lblPVAssignA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9);
            this.lblPVAssignA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPVAssignA.Location = new System.Drawing.Point(16, 16);
            this.lblPVAssignA.Name = "lblPVAssignA";
            this.lblPVAssignA.Size = new System.Drawing.Size(144, 24);
            this.lblPVAssignA.TabIndex = 27;
            this.lblPVAssignA.Text = "Analog Output 1";
            this.lblPVAssignA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //cboPulse2Mode
            //
            this.cboPulse2Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPulse2Mode.FormattingEnabled = true;
            this.cboPulse2Mode.Location = new System.Drawing.Point(160, 88);
            this.cboPulse2Mode.MaxDropDownItems = 16;
            this.cboPulse2Mode.Name = "cboPulse2Mode";
            this.cboPulse2Mode.Size = new System.Drawing.Size(184, 20);
            this.cboPulse2Mode.TabIndex = 8;
            //
            //lblPulse2ModeA
            //
            this.lblPulse2ModeA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9);
            this.lblPulse2ModeA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPulse2ModeA.Location = new System.Drawing.Point(8, 86);
            this.lblPulse2ModeA.Name = "lblPulse2ModeA";
            this.lblPulse2ModeA.Size = new System.Drawing.Size(144, 24);
            this.lblPulse2ModeA.TabIndex = 41;
            this.lblPulse2ModeA.Text = "Double Pulse Mode";
            this.lblPulse2ModeA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //grbOutputMode
            //
            this.grbOutputMode.Controls.Add(this.cboAnalog1Mode);
            this.grbOutputMode.Controls.Add(this.cboPulse2Mode);
            this.grbOutputMode.Controls.Add(this.lblAnalog1ModeA);
            this.grbOutputMode.Controls.Add(this.lblAnalog2ModeA);
            this.grbOutputMode.Controls.Add(this.lblPulse2ModeA);
            this.grbOutputMode.Controls.Add(this.cboPulse1Mode);
            this.grbOutputMode.Controls.Add(this.cboAnalog2Mode);
            this.grbOutputMode.Controls.Add(this.lblPulse1ModeA);
            this.grbOutputMode.Location = new System.Drawing.Point(8, 272);
            this.grbOutputMode.Name = "grbOutputMode";
            this.grbOutputMode.Size = new System.Drawing.Size(424, 120);
            this.grbOutputMode.TabIndex = 4;
            this.grbOutputMode.TabStop = false;
            this.grbOutputMode.Text = "Output mode";
            //
            //cboAnalog1Mode
            //
            this.cboAnalog1Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAnalog1Mode.FormattingEnabled = true;
            this.cboAnalog1Mode.Location = new System.Drawing.Point(160, 16);
            this.cboAnalog1Mode.MaxDropDownItems = 16;
            this.cboAnalog1Mode.Name = "cboAnalog1Mode";
            this.cboAnalog1Mode.Size = new System.Drawing.Size(192, 20);
            this.cboAnalog1Mode.TabIndex = 5;
            //
            //lblAnalog1ModeA
            //
            this.lblAnalog1ModeA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9);
            this.lblAnalog1ModeA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAnalog1ModeA.Location = new System.Drawing.Point(8, 16);
            this.lblAnalog1ModeA.Name = "lblAnalog1ModeA";
            this.lblAnalog1ModeA.Size = new System.Drawing.Size(144, 16);
            this.lblAnalog1ModeA.TabIndex = 38;
            this.lblAnalog1ModeA.Text = "Analog 1 mode";
            this.lblAnalog1ModeA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblAnalog2ModeA
            //
            this.lblAnalog2ModeA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9);
            this.lblAnalog2ModeA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAnalog2ModeA.Location = new System.Drawing.Point(8, 40);
            this.lblAnalog2ModeA.Name = "lblAnalog2ModeA";
            this.lblAnalog2ModeA.Size = new System.Drawing.Size(144, 16);
            this.lblAnalog2ModeA.TabIndex = 39;
            this.lblAnalog2ModeA.Text = "Analog 2 mode";
            this.lblAnalog2ModeA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //cboPulse1Mode
            //
            this.cboPulse1Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPulse1Mode.FormattingEnabled = true;
            this.cboPulse1Mode.Location = new System.Drawing.Point(160, 64);
            this.cboPulse1Mode.MaxDropDownItems = 16;
            this.cboPulse1Mode.Name = "cboPulse1Mode";
            this.cboPulse1Mode.Size = new System.Drawing.Size(192, 20);
            this.cboPulse1Mode.TabIndex = 7;
            //
            //cboAnalog2Mode
            //
            this.cboAnalog2Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAnalog2Mode.FormattingEnabled = true;
            this.cboAnalog2Mode.Location = new System.Drawing.Point(160, 40);
            this.cboAnalog2Mode.MaxDropDownItems = 16;
            this.cboAnalog2Mode.Name = "cboAnalog2Mode";
            this.cboAnalog2Mode.Size = new System.Drawing.Size(192, 20);
            this.cboAnalog2Mode.TabIndex = 6;
            //
            //lblPulse1ModeA
            //
            this.lblPulse1ModeA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9);
            this.lblPulse1ModeA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPulse1ModeA.Location = new System.Drawing.Point(8, 64);
            this.lblPulse1ModeA.Name = "lblPulse1ModeA";
            this.lblPulse1ModeA.Size = new System.Drawing.Size(144, 16);
            this.lblPulse1ModeA.TabIndex = 40;
            this.lblPulse1ModeA.Text = "Pulse 1 mode";
            this.lblPulse1ModeA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //frmSetupOutputAssign
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 176);
            this.ControlBox = false;
            this.Controls.Add(this.grbOutputMode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cboFVAssign);
            this.Controls.Add(this.lblFVAssignA);
            this.Controls.Add(this.cboTVAssign);
            this.Controls.Add(this.lblTVAssignA);
            this.Controls.Add(this.cboSVAssign);
            this.Controls.Add(this.lblSVAssignA);
            this.Controls.Add(this.cboPVAssign);
            this.Controls.Add(this.lblPVAssignA);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetupOutputAssign";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Analog/Pulse Assignment";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.grbOutputMode.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        // フォーム設定の初期化
        private void InitFormSetting() {
            // Runs once from the constructor. It sets form ID 19, which is passed to CHart and to
            // the main menu bar, and then fills each combo from a CControls list code. Edition 1
            // uses the Z8 lists for PV and SV, and every later read or selection repeats the same
            // edition test to pick the matching key.
            CControls objCtrlA = null;
            CGeneral objGeneralA = null;
            objCtrlA = new CControls();
            objGeneralA = new CGeneral();
            uintFormID = 19;

            //コントロールのフォント変更
            objCtrlA.SetFont(this);

            // コンボボックスの内容をコードから設定
            // アナログ出力（PV）
            //＜ガイダンス無し＞
            if (CDrareVex.gubytEdition == 1) {
                objCtrlA.CreateComboBoxList(cboPVAssign, "1PZ8");
            } else {
                objCtrlA.CreateComboBoxList(cboPVAssign, "1P08");
            }

            // アナログ出力（SV）
            //＜ガイダンス無し＞
            if (CDrareVex.gubytEdition == 1) {
                objCtrlA.CreateComboBoxList(cboSVAssign, "1SZ8");
            } else {
                objCtrlA.CreateComboBoxList(cboSVAssign, "1S08");
            }

            // パルス出力（TV）
            //＜ガイダンス無し＞
            if (CDrareVex.gubytEdition == 1) {
                objCtrlA.CreateComboBoxList(cboTVAssign, "1T08");
            } else {
                objCtrlA.CreateComboBoxList(cboTVAssign, "1T08");
            }

            // F値パルス出力（FV）
            //＜ガイダンス無し＞
            objCtrlA.CreateComboBoxList(cboFVAssign, "1FZ8");
            // Mode lists 1050 to 1053 pair with params 2061 to 2064 in the same order.
            objCtrlA.CreateComboBoxList(cboAnalog1Mode, "1050");
            objCtrlA.CreateComboBoxList(cboAnalog2Mode, "1051");
            objCtrlA.CreateComboBoxList(cboPulse1Mode, "1052");
            objCtrlA.CreateComboBoxList(cboPulse2Mode, "1053");
        }

        //
        //［設定 （書込処理）］ボタン
        //
        private void SetWriteParam(object sender, System.EventArgs e) {
            // Handles both the OK button and the Enter key through AcceptButton. It validates and
            // confirms, stores every selection into gobjParam and starts the write sequence.
            // Controls stay locked until ReceiveData handles sort 9 or sort 0.
            CControls objCtrlA = null;
            objCtrlA = new CControls();         // 汎用処理クラスのインスタンス作成
            // Each value stays 255 when its combo has nothing selected; otherwise it holds the
            // code for the chosen index. It is then compared with param 503 or 504 to decide
            // whether message 1026 is also shown.
            byte ubytTVAssign = 255;     //TV出力機器対象設定 （"1T08"）
            byte ubytFVAssign = 255;     //FV出力機器対象設定 （"1FZ8"）
            //
            // 無効コンボボックスが存在する場合の処理
            if (objCtrlA.ExistsInvalidSelIndex(this)) {
                // A combo left at an invalid index stops the write before any parameter changes.
                objCtrlA.ShowMsgBoxConfirmOK(2100, Text);

                return;
            }

            // TV出力機器対象設定
            if (cboTVAssign.SelectedIndex != -1) {
                // Both editions read TV from list 1T08, the same key used to fill it.
                if (CDrareVex.gubytEdition == 1) {
                    ubytTVAssign = Convert.ToByte(objCtrlA.GetComboBoxSelectCode("1T08",
                        (short)cboTVAssign.SelectedIndex));
                } else {
                    ubytTVAssign = Convert.ToByte(objCtrlA.GetComboBoxSelectCode("1T08",
                        (short)cboTVAssign.SelectedIndex));
                }
            }

            // FV出力機器対象設定
            if (cboFVAssign.SelectedIndex != -1) {
                // Convert.ToByte turns the list code into the byte that is compared with param 504
                // below.
                ubytFVAssign = Convert.ToByte(objCtrlA.GetComboBoxSelectCode("1FZ8",
                    (short)cboFVAssign.SelectedIndex));
            }

            // 指定した内容でパラメータを設定しますか？
            if (objCtrlA.ShowMsgBoxConfirmOK(1001, Text)) {

                // TV設定が変更された場合、警告を表示する
                if (ubytTVAssign != -1 && (ubytTVAssign != Convert.ToByte(CDrareVex.gobjParam[503]))
                    || ubytFVAssign != -1 && (ubytFVAssign != Convert.ToByte(CDrareVex.gobjParam[504]))) {
                    // 警告メッセージを表示する。

                    // … それでもかまわない
                    if (objCtrlA.ShowMsgBoxConfirmOK(1026, Text)) {
                        // 表示された値を内部変数に格納
                        // 出力機器対象設定
                        if (CDrareVex.gubytEdition == 1) {
                            // Reached when TV or FV differs from stored params 503 or 504 and the
                            // user also accepted message 1026. Answering No at either prompt
                            // leaves gobjParam untouched.
                            CDrareVex.gobjParam[501] = objCtrlA.GetComboBoxSelectCode("1PZ8", (short)cboPVAssign.SelectedIndex);
                            CDrareVex.gobjParam[502] = objCtrlA.GetComboBoxSelectCode("1SZ8", (short)cboSVAssign.SelectedIndex);
                            CDrareVex.gobjParam[503] = objCtrlA.GetComboBoxSelectCode("1T08", (short)cboTVAssign.SelectedIndex);
                        } else {
                            CDrareVex.gobjParam[501] = objCtrlA.GetComboBoxSelectCode("1P08", (short)cboPVAssign.SelectedIndex);
                            CDrareVex.gobjParam[502] = objCtrlA.GetComboBoxSelectCode("1S08", (short)cboSVAssign.SelectedIndex);
                            CDrareVex.gobjParam[503] = objCtrlA.GetComboBoxSelectCode("1T08", (short)cboTVAssign.SelectedIndex);
                        }
                        // FV index 0 or 1 goes into param 504, and param 2064 is reset to the
                        // first 1053 code. For example, index 1 gives 504 the code at index 1 and
                        // gives 2064 the 1053 code at index 0.
                        if (cboFVAssign.SelectedIndex <= 1) {
                            CDrareVex.gobjParam[504] = objCtrlA.GetComboBoxSelectCode("1FZ8", (short)cboFVAssign.SelectedIndex);
                            CDrareVex.gobjParam[2064] = objCtrlA.GetComboBoxSelectCode("1053", 0);
                        } else {
                            // Higher FV indexes keep param 504 at the first 1FZ8 code and carry
                            // the choice in param 2064. ReceiveData reverses this by reading FV
                            // from 2064 whenever 2064 exceeds 1.
                            CDrareVex.gobjParam[504] = objCtrlA.GetComboBoxSelectCode("1FZ8", 0);
                            CDrareVex.gobjParam[2064] = objCtrlA.GetComboBoxSelectCode("1FZ8", (short)cboFVAssign.SelectedIndex);
                        }
                        // The Analog 1, Analog 2 and Pulse 1 modes go straight to params 2061 to
                        // 2063.
                        CDrareVex.gobjParam[2061] = objCtrlA.GetComboBoxSelectCode("1050", (short)cboAnalog1Mode.SelectedIndex);
                        CDrareVex.gobjParam[2062] = objCtrlA.GetComboBoxSelectCode("1051", (short)cboAnalog2Mode.SelectedIndex);
                        CDrareVex.gobjParam[2063] = objCtrlA.GetComboBoxSelectCode("1052", (short)cboPulse1Mode.SelectedIndex);
                        // コマンド送信・送受信処理開始
                        SetSendCommand(3, 2);
                        // カーソルを砂時計にする。
                        Cursor = Cursors.WaitCursor;
                        // フォーム上のコントロールをすべて操作不可にする。
                        objCtrlA.EnableControls(this, false);
                    }
                } else {
                    // 表示された値を内部変数に格納
                    // 出力機器対象設定
                    if (CDrareVex.gubytEdition == 1) {
                        // Same storing as the warned branch, reached when TV and FV match their
                        // stored params.
                        CDrareVex.gobjParam[501] = objCtrlA.GetComboBoxSelectCode("1PZ8", (short)cboPVAssign.SelectedIndex);
                        CDrareVex.gobjParam[502] = objCtrlA.GetComboBoxSelectCode("1SZ8", (short)cboSVAssign.SelectedIndex);
                        CDrareVex.gobjParam[503] = objCtrlA.GetComboBoxSelectCode("1T08", (short)cboTVAssign.SelectedIndex);
                    } else {
                        CDrareVex.gobjParam[501] = objCtrlA.GetComboBoxSelectCode("1P08", (short)cboPVAssign.SelectedIndex);
                        CDrareVex.gobjParam[502] = objCtrlA.GetComboBoxSelectCode("1S08", (short)cboSVAssign.SelectedIndex);
                        CDrareVex.gobjParam[503] = objCtrlA.GetComboBoxSelectCode("1T08", (short)cboTVAssign.SelectedIndex);
                    }
                    if (cboFVAssign.SelectedIndex <= 1) {
                        CDrareVex.gobjParam[504] = objCtrlA.GetComboBoxSelectCode("1FZ8", (short)cboFVAssign.SelectedIndex);
                        CDrareVex.gobjParam[2064] = objCtrlA.GetComboBoxSelectCode("1053", 0);
                    } else {
                        // Indexes above 1 put the list-1053 code found at the FV index into param
                        // 2064.
                        CDrareVex.gobjParam[504] = objCtrlA.GetComboBoxSelectCode("1FZ8", 0);
                        CDrareVex.gobjParam[2064] = objCtrlA.GetComboBoxSelectCode("1053", (short)cboFVAssign.SelectedIndex);
                    }
                    CDrareVex.gobjParam[2061] = objCtrlA.GetComboBoxSelectCode("1050", (short)cboAnalog1Mode.SelectedIndex);
                    CDrareVex.gobjParam[2062] = objCtrlA.GetComboBoxSelectCode("1051", (short)cboAnalog2Mode.SelectedIndex);
                    CDrareVex.gobjParam[2063] = objCtrlA.GetComboBoxSelectCode("1052", (short)cboPulse1Mode.SelectedIndex);
                    // コマンド送信・送受信処理開始
                    SetSendCommand(3, 2);
                    // カーソルを砂時計にする。
                    Cursor = Cursors.WaitCursor;
                    // フォーム上のコントロールをすべて操作不可にする。
                    objCtrlA.EnableControls(this, false);
                }
            }
        }

        // コマンド送信・送受信処理
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum) {

            // Sends ubytSendNum commands with consecutive sort numbers starting at ubyt1stSortNo.
            // Each command is tagged with its sort number so ReceiveData can tell the replies
            // apart. For example, (3, 2) sends sort 3 as command 235, then sort 4 as command 149.
            byte ubytCmdNo = 0;
            byte[] ubytSndData;
            byte ubytSortNo;

            // Htr通信クラスの値を受信処理に渡すためのdelegate変数
            CHart.dgtSendToRecv mySend2RecvDelegate;
            CHart objHartA = null;

            mySend2RecvDelegate = null;
            ubytSndData = null;
            objHartA = new CHart();        // Htr通信クラスのインスタンス作成
            // Replies come back through ReceiveData, which checks InvokeRequired before touching
            // controls.
            mySend2RecvDelegate = new CHart.dgtSendToRecv(ReceiveData);
            // One 8-byte buffer is passed with every command in the loop. Only sorts 5 and 6 write
            // into it, so sorts 7 to 9 in the same call pass it with byte 0 still as sort 6 set
            // it.
            ubytSndData = new byte[8];

            ubytSortNo = ubyt1stSortNo;

            // ---------- コマンドの送信 ----------
            // cmd206読出実施
            // cmd50設定実施
            // cmd235読出実施
            // cmd149設定実施
            for (byte ubytCntA = 0; ubytCntA < ubytSendNum; ubytCntA++) {

                // 次に送信するコマンドを決定
                switch (ubytSortNo) {
                    // Sorts 1 to 9 map to fixed command numbers; any other sort number keeps the
                    // command number from the previous pass, or 0 on the first.
                    case 1: //cmd206読出実施
                        ubytCmdNo = 206;
                        break;
                    case 2: //cmd50設定実施
                        ubytCmdNo = 50;
                        break;
                    case 3: //cmd235読出実施
                        ubytCmdNo = 235;
                        break;
                    case 4: //cmd149設定実施
                        ubytCmdNo = 149;
                        break;

                    // Sorts 5 and 6 both send command 63 and differ only in byte 0 of the data.
                    case 5://cmd63(sub70)設定実施
                        ubytSndData[0] = 0x00;

                        ubytCmdNo = 63;
                        break;
                    case 6://cmd63(sub71)設定実施
                        ubytSndData[0] = 0x01;
                        ubytCmdNo = 63;
                        break;
                    case 7://cmd139設定実施
                        ubytCmdNo = 139;
                        break;
                    case 8://cmd142設定実施
                        ubytCmdNo = 142;
                        break;
                    case 9://cmd48設定実施
                        ubytCmdNo = 48;
                        break;
                    default:
                        break;
                }


                // 送信処理呼び出し
                objHartA.SendCommand(uintFormID, ubytCmdNo, ubytSndData, mySend2RecvDelegate, ubytSortNo);
                // Sort numbers step by one, so (5, 5) sends sorts 5 through 9.
                ubytSortNo++; //次の送受信番号設定
            }
        }

        // 表示処理
        // ubytCmdNo    ②コマンド番号
        // ubytResCode  ③応答コードの格納変数
        // 解説 Hrt通信からの受信データを表示する。
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode) {
            // Callback for every reply, keyed by the sort number given to SendCommand. It selects
            // combo entries from values already in gobjParam and reads no reply bytes itself.
            CControls objCtrlA;
            CHart objHartA = new CHart();
            objCtrlA = new CControls();
            CGeneral objGeneralA = new CGeneral();

            // 呼び出し方法の判断
            // Formの生成と同じスレッドから呼ばれているか
            // 生成されていない場合 → ｌInvokeRequired = True
            // 生成されている場合   → ｌInvokeRequired = False
            if (InvokeRequired) {
                // 非同期処理として呼ばれた場合
                try {
                    // Delegate変数にReceiveData内のコードを格納
                    CHart.dgtSendToRecv useMethod = new CHart.dgtSendToRecv(ReceiveData);

                    // フォーム内のコードを、ReceiveData内で呼び出し
                    Invoke(useMethod, ubytSortNo, ubytCmdNo, ubytResCode);
                } catch (ObjectDisposedException) {
                }

                // The marshalled call has already done the work on the UI thread; an
                // ObjectDisposedException from a disposed form is ignored.
                return;
            } else {
                // フォーム内のコントロールに対して、変更箇所
                switch (ubytSortNo) {
                    // Sort 0 is the only case that leaves the switch. The code after it drops
                    // queued requests, unlocks the form and shows a message built from the command
                    // number and response code.
                    case 0:

                        break;
                    // Sorts 1 and 3 only set the four mode combos; the UI stays locked until the
                    // following sort 2 or sort 4 reply.
                    case 1: //cmd206読出実施
                            // Aｲｴﾝﾄ設定値読出し
                        cboAnalog1Mode.SelectedIndex = objCtrlA.GetComboBoxListIndex("1050", CDrareVex.gobjParam[2061]);
                        cboAnalog2Mode.SelectedIndex = objCtrlA.GetComboBoxListIndex("1051", CDrareVex.gobjParam[2062]);
                        cboPulse1Mode.SelectedIndex = objCtrlA.GetComboBoxListIndex("1052", CDrareVex.gobjParam[2063]);
                        cboPulse2Mode.SelectedIndex = objCtrlA.GetComboBoxListIndex("1053", CDrareVex.gobjParam[2064]);
                        return;
                    // Ends the read started by StartProcess, selecting entries with the same
                    // edition-specific list keys used in InitFormSetting.
                    case 2: //cmd50設定実施
                            //＜設定項目＞ （"1P08", "1S08", "1T08"）
                        if (CDrareVex.gubytEdition == 1) {
                            cboPVAssign.SelectedIndex = objCtrlA.GetComboBoxListIndex("1PZ8", CDrareVex.gobjParam[501]);
                            cboSVAssign.SelectedIndex = objCtrlA.GetComboBoxListIndex("1SZ8", CDrareVex.gobjParam[502]);
                            cboTVAssign.SelectedIndex = objCtrlA.GetComboBoxListIndex("1T08", CDrareVex.gobjParam[503]);
                        } else {
                            cboPVAssign.SelectedIndex = objCtrlA.GetComboBoxListIndex("1P08", CDrareVex.gobjParam[501]);
                            cboSVAssign.SelectedIndex = objCtrlA.GetComboBoxListIndex("1S08", CDrareVex.gobjParam[502]);
                            cboTVAssign.SelectedIndex = objCtrlA.GetComboBoxListIndex("1T08", CDrareVex.gobjParam[503]);
                        }
                        // Param 2064 above 1 means FV came from its higher entries, so FV is
                        // looked up from 2064; otherwise it is looked up from 504. This mirrors
                        // how SetWriteParam splits the FV index.
                        if (Convert.ToByte(CDrareVex.gobjParam[2064]) > 1) {
                            cboFVAssign.SelectedIndex = (int)objCtrlA.GetComboBoxListIndex("1FZ8",
                                CDrareVex.gobjParam[2064]);
                        } else {
                            cboFVAssign.SelectedIndex = (int)objCtrlA.GetComboBoxListIndex("1FZ8",
                                CDrareVex.gobjParam[504]);
                        }

                        // カーソルを元に戻す。
                        Cursor = Cursors.Default;
                        // フォーム上のコントロールすべて使用可にする。
                        objCtrlA.EnableControls(this, true);
                        btnOK.Focus();
                        return;
                    case 3: //cmd235読出実施
                        cboAnalog1Mode.SelectedIndex = objCtrlA.GetComboBoxListIndex("1050", CDrareVex.gobjParam[2061]);
                        cboAnalog2Mode.SelectedIndex = objCtrlA.GetComboBoxListIndex("1051", CDrareVex.gobjParam[2062]);
                        cboPulse1Mode.SelectedIndex = objCtrlA.GetComboBoxListIndex("1052", CDrareVex.gobjParam[2063]);
                        cboPulse2Mode.SelectedIndex = objCtrlA.GetComboBoxListIndex("1053", CDrareVex.gobjParam[2064]);
                        return;

                    // After the write, reselects the combos from gobjParam and queues sorts 5 to 9
                    // while the controls stay locked.
                    case 4: //cmd149設定実施
                            //＜設定項目＞ （"1P08", "1S08", "1T08"）
                        if (CDrareVex.gubytEdition == 1) {
                            cboPVAssign.SelectedIndex = objCtrlA.GetComboBoxListIndex("1PZ8", CDrareVex.gobjParam[501]);
                            cboSVAssign.SelectedIndex = objCtrlA.GetComboBoxListIndex("1SZ8", CDrareVex.gobjParam[502]);
                            cboTVAssign.SelectedIndex = objCtrlA.GetComboBoxListIndex("1T08", CDrareVex.gobjParam[503]);
                        } else {
                            cboPVAssign.SelectedIndex = objCtrlA.GetComboBoxListIndex("1P08", CDrareVex.gobjParam[501]);
                            cboSVAssign.SelectedIndex = objCtrlA.GetComboBoxListIndex("1S08", CDrareVex.gobjParam[502]);
                            cboTVAssign.SelectedIndex = objCtrlA.GetComboBoxListIndex("1T08", CDrareVex.gobjParam[503]);
                        }
                        if (Convert.ToByte(CDrareVex.gobjParam[2064]) > 1) {
                            cboFVAssign.SelectedIndex = (int)objCtrlA.GetComboBoxListIndex("1FZ8",
                                CDrareVex.gobjParam[2064]);
                        } else {
                            cboFVAssign.SelectedIndex = (int)objCtrlA.GetComboBoxListIndex("1FZ8",
                                CDrareVex.gobjParam[504]);
                        }

                        // Aｲｴﾝﾄ設定確認
                        SetSendCommand(5, 5);
                        return;

                    // One SetSendCommand call queued sorts 5 to 9 together, so the replies for
                    // sorts 5 to 8 need no action.
                    case 5: // cmd63(sub70)設定実施
                        return;

                    case 6: // cmd63(sub71)設定実施
                        return;
                    case 7: // cmd139設定実施
                        return;
                    case 8: // cmd142設定実施
                        return;
                    // Last reply of a write: it unlocks the form, reports the outcome and
                    // refreshes the other forms.
                    case 9: // cmd48設定実施
                        //カーソルを元に戻す。
                        Cursor = Cursors.Default;
                        // フォーム上のコントロールすべて使用可にする。
                        objCtrlA.EnableControls(this, true);
                        btnOK.Focus();

                        // レジスタクリア完了
                        if ((Convert.ToByte(CDrareVex.gobjParam[4804]) & 1) != 0
                          || (Convert.ToByte(CDrareVex.gobjParam[4804]) & 2) != 0) {
                            // A set bit 0 or bit 1 in param 4804 selects message 2022. For
                            // example, 4804 = 2 gives message 2022, while 4804 = 4 gives message
                            // 2001.
                            objCtrlA.ShowMsgBoxConfirmOK(2022, Text);
                        } else {

                            // 設定完了
                            objCtrlA.ShowMsgBoxConfirmOK(2001, Text);
                        }

                        // Analogポート
                        if (CForms.frmNSetupOutputAnalog1.Visible) {
                            // Each output form that is currently visible reloads through its
                            // StartProcess; hidden ones are left alone.
                            CForms.frmNSetupOutputAnalog1.StartProcess();
                        }
                        if (CForms.frmNSetupOutputAnalog2.Visible) {
                            CForms.frmNSetupOutputAnalog2.StartProcess();
                        }

                        // Pulseポート
                        if (CForms.frmNSetupOutputPulse1.Visible) {
                            CForms.frmNSetupOutputPulse1.StartProcess();
                        }
                        if (CForms.frmNSetupOutputPulse2.Visible) {
                            CForms.frmNSetupOutputPulse2.StartProcess();
                        }
                        // The main window's InitAllForm runs after the output forms reload.
                        CDrareVex.frmNMDIMain.InitAllForm();
                        return;
                    default:
                        return;
                }

                //要求データ削除
                objHartA.RemoveCmdQue(uintFormID);

                // カーソルを元に戻す。
                Cursor = Cursors.Default;
                // フォーム上のコントロールすべて使用可にする。
                objCtrlA.EnableControls(this, true);
                // Focus goes to Close here, while the reply paths for sorts 2 and 9 focus OK.
                btnCancel.Focus();
                //警告表示処理
                objCtrlA.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, Text);
            }
        }

        //
        //フォームのキーダウンイベント

        private void FormKeyDown(object sender, KeyEventArgs e) {
            // ESC が押された時の処理
            if (e.KeyCode == Keys.Escape) {
                // Escape acts like the Close button; KeyPreview lets the form see the key first
                // even when a combo has focus.
                CloseForm(sender, e);
            }
        }

        // 表示処理
        public void StartProcess() {
            // Public entry that shows the dialog. Clearing every selection first keeps the combos
            // blank until the replies for sorts 1 and 2 arrive, and the main menu stays locked
            // until CloseForm.
            CControls objCtrlA = null;
            objCtrlA = new CControls();

            cboPVAssign.SelectedIndex = -1;
            cboSVAssign.SelectedIndex = -1;
            cboTVAssign.SelectedIndex = -1;
            cboFVAssign.SelectedIndex = -1;
            cboAnalog1Mode.SelectedIndex = -1;
            cboAnalog2Mode.SelectedIndex = -1;
            cboPulse1Mode.SelectedIndex = -1;
            cboPulse2Mode.SelectedIndex = -1;

            // フォームを表示する。
            Visible = true;

            // フォームのメニューを操作不可にする。
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

            // カーソルを砂時計にする。
            Cursor = Cursors.WaitCursor;

            // フォーム上のコントロールをすべて操作不可にする。
            objCtrlA.EnableControls(this, false);

            // コマンド送信・送受信処理を開始
            SetSendCommand(1, 2);
        }

        //
        // 閉じるボタンのクリックイベント処理
        //
        public void CloseForm(object sender, System.EventArgs e) {
            // Hides the form rather than closing it, so StartProcess can show the same instance
            // again. It then unlocks the main menu for form ID 19 and removes requests queued
            // under that ID.
            CHart objHartA = null;

            objHartA = new CHart();

            // フォームを表示しない。
            Visible = false;

            // フォーム形式のメニュー操作可にする。
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

            //要求データ削除
            objHartA.RemoveCmdQue(uintFormID);
        }

        /// <summary>
        /// Dispose(true) frees the components container first; the finally block makes
        /// base.Dispose(true) run even if that step throws.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    DisposeComponents();
                } finally {
                    base.Dispose(true);
                }
            } else {
                base.Dispose(false);
            }
        }
    }
}
