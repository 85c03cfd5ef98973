/*
 * Lets the user set the LCD scroll order of ten displayed values, each as a number of up to two
 * characters. StartProcess clears the boxes, locks the form and sends sort number 1 (command 241);
 * when the reply comes back, ReceiveData fills the boxes from CDrareVex.gobjParam entries 3411 to
 * 3420. OK runs SetWriteParam, which turns blank boxes into "0", validates the entries and asks
 * for confirmation. It then copies the text into those same parameter entries and sends sort
 * number 2 (command 242), whose reply refreshes the boxes and shows message 2016. Replies that
 * arrive off the UI thread are moved onto it, and CloseForm hides the form and drops any commands
 * still queued under form ID 39.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace DrareVex
{
    public class frmSetupLCDVarPriority : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox txtLCDPriorityAna2;
        private System.Windows.Forms.Label lblLCDPriorityAna2A;
        private System.Windows.Forms.TextBox txtLCDPriorityAna1;
        private System.Windows.Forms.Label lblLCDPriorityAna1A;
        private System.Windows.Forms.TextBox txtLCDPriorityTotalizer2;
        private System.Windows.Forms.Label lblLCDPriorityTotalizer2A;
        private System.Windows.Forms.TextBox txtLCDPriorityTotalizer1;
        private System.Windows.Forms.Label lblLCDPriorityTotalizer1A;
        private System.Windows.Forms.TextBox txtLCDPriorityTemp;
        private System.Windows.Forms.Label lblLCDPriorityTempA;
        private System.Windows.Forms.TextBox txtLCDPriorityCounter2;
        private System.Windows.Forms.Label lblLCDPriorityCounter2A;
        private System.Windows.Forms.TextBox txtLCDPriorityCounter1;
        private System.Windows.Forms.Label lblLCDPriorityCounter1A;
        private System.Windows.Forms.TextBox txtLCDPriorityDens;
        private System.Windows.Forms.Label lblLCDPriorityDensA;
        private System.Windows.Forms.TextBox txtLCDPriorityVol;
        private System.Windows.Forms.Label lblLCDPriorityVolA;
        private System.Windows.Forms.TextBox txtLCDPriorityMass;
        private System.Windows.Forms.Label lblLCDPriorityMassA;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblCommentA;
        private System.ComponentModel.Container components;
        /// <summary>
        /// Set to 39 by InitFormSetting and passed to EnableMenuBar, SendCommand and RemoveCmdQue,
        /// so the menu bar and the command queue identify this form by it.
        /// </summary>
        private ushort uintFormID;

        #region Form Functions
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                try {
                    if ((components != null)) {
                        components.Dispose();
                    }
                } finally {
                    // Base disposal sits in the finally block so it still runs if disposing the
                    // components throws.
                    base.Dispose(true);
                }
            } else {
                base.Dispose(false);
            }
        }
        #endregion   

        #region Window Form Procedure
        /// <summary>
        /// Every entry box has MaxLength 2 and shares the LimitKeyInput and SelectAllText handlers.
        /// Tab indexes 0 to 9 run Mass, Volume, Density, Temperature, Counter 1, Counter 2,
        /// Totalizer 1, Totalizer 2, Analog 1 and Analog 2, the same order used for parameters 3411
        /// to 3420; OK is 10 and Close is 11. KeyPreview lets FormKeyDown see Escape whichever box
        /// has focus, and AcceptButton makes Enter run SetWriteParam.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtLCDPriorityAna2 = new System.Windows.Forms.TextBox();
            this.lblLCDPriorityAna2A = new System.Windows.Forms.Label();
            this.txtLCDPriorityAna1 = new System.Windows.Forms.TextBox();
            this.lblLCDPriorityAna1A = new System.Windows.Forms.Label();
            this.txtLCDPriorityTotalizer2 = new System.Windows.Forms.TextBox();
            this.lblLCDPriorityTotalizer2A = new System.Windows.Forms.Label();
            this.txtLCDPriorityTotalizer1 = new System.Windows.Forms.TextBox();
            this.lblLCDPriorityTotalizer1A = new System.Windows.Forms.Label();
            this.txtLCDPriorityTemp = new System.Windows.Forms.TextBox();
            this.lblLCDPriorityTempA = new System.Windows.Forms.Label();
            this.txtLCDPriorityCounter2 = new System.Windows.Forms.TextBox();
            this.lblLCDPriorityCounter2A = new System.Windows.Forms.Label();
            this.txtLCDPriorityCounter1 = new System.Windows.Forms.TextBox();
            this.lblLCDPriorityCounter1A = new System.Windows.Forms.Label();
            this.txtLCDPriorityDens = new System.Windows.Forms.TextBox();
            this.lblLCDPriorityDensA = new System.Windows.Forms.Label();
            this.txtLCDPriorityVol = new System.Windows.Forms.TextBox();
            this.lblLCDPriorityVolA = new System.Windows.Forms.Label();
            this.txtLCDPriorityMass = new System.Windows.Forms.TextBox();
            this.lblLCDPriorityMassA = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblCommentA = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // txtLCDPriorityAna2
            //
            this.txtLCDPriorityAna2.Location = new System.Drawing.Point(184, 402);
            this.txtLCDPriorityAna2.MaxLength = 2;
            this.txtLCDPriorityAna2.Name = "txtLCDPriorityAna2";
            this.txtLCDPriorityAna2.Size = new System.Drawing.Size(120, 19);
            this.txtLCDPriorityAna2.TabIndex = 9;
            this.txtLCDPriorityAna2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtLCDPriorityAna2.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblLCDPriorityAna2A
            //
            this.lblLCDPriorityAna2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLCDPriorityAna2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLCDPriorityAna2A.Location = new System.Drawing.Point(16, 400);
            this.lblLCDPriorityAna2A.Name = "lblLCDPriorityAna2A";
            this.lblLCDPriorityAna2A.Size = new System.Drawing.Size(160, 24);
            this.lblLCDPriorityAna2A.TabIndex = 103;
            this.lblLCDPriorityAna2A.Text = "Analog Output 2";
            this.lblLCDPriorityAna2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtLCDPriorityAna1
            //
            this.txtLCDPriorityAna1.Location = new System.Drawing.Point(184, 370);
            this.txtLCDPriorityAna1.MaxLength = 2;
            this.txtLCDPriorityAna1.Name = "txtLCDPriorityAna1";
            this.txtLCDPriorityAna1.Size = new System.Drawing.Size(120, 19);
            this.txtLCDPriorityAna1.TabIndex = 8;
            this.txtLCDPriorityAna1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtLCDPriorityAna1.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblLCDPriorityAna1A
            //
            this.lblLCDPriorityAna1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLCDPriorityAna1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLCDPriorityAna1A.Location = new System.Drawing.Point(16, 368);
            this.lblLCDPriorityAna1A.Name = "lblLCDPriorityAna1A";
            this.lblLCDPriorityAna1A.Size = new System.Drawing.Size(160, 24);
            this.lblLCDPriorityAna1A.TabIndex = 100;
            this.lblLCDPriorityAna1A.Text = "Analog Output 1";
            this.lblLCDPriorityAna1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtLCDPriorityTotalizer2
            //
            this.txtLCDPriorityTotalizer2.Location = new System.Drawing.Point(184, 338);
            this.txtLCDPriorityTotalizer2.MaxLength = 2;
            this.txtLCDPriorityTotalizer2.Name = "txtLCDPriorityTotalizer2";
            this.txtLCDPriorityTotalizer2.Size = new System.Drawing.Size(120, 19);
            this.txtLCDPriorityTotalizer2.TabIndex = 7;
            this.txtLCDPriorityTotalizer2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtLCDPriorityTotalizer2.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblLCDPriorityTotalizer2A
            //
            this.lblLCDPriorityTotalizer2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLCDPriorityTotalizer2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLCDPriorityTotalizer2A.Location = new System.Drawing.Point(16, 336);
            this.lblLCDPriorityTotalizer2A.Name = "lblLCDPriorityTotalizer2A";
            this.lblLCDPriorityTotalizer2A.Size = new System.Drawing.Size(160, 24);
            this.lblLCDPriorityTotalizer2A.TabIndex = 99;
            this.lblLCDPriorityTotalizer2A.Text = "Totalizer 2";
            this.lblLCDPriorityTotalizer2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtLCDPriorityTotalizer1
            //
            this.txtLCDPriorityTotalizer1.Location = new System.Drawing.Point(184, 306);
            this.txtLCDPriorityTotalizer1.MaxLength = 2;
            this.txtLCDPriorityTotalizer1.Name = "txtLCDPriorityTotalizer1";
            this.txtLCDPriorityTotalizer1.Size = new System.Drawing.Size(120, 19);
            this.txtLCDPriorityTotalizer1.TabIndex = 6;
            this.txtLCDPriorityTotalizer1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtLCDPriorityTotalizer1.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblLCDPriorityTotalizer1A
            //
            this.lblLCDPriorityTotalizer1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLCDPriorityTotalizer1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLCDPriorityTotalizer1A.Location = new System.Drawing.Point(16, 304);
            this.lblLCDPriorityTotalizer1A.Name = "lblLCDPriorityTotalizer1A";
            this.lblLCDPriorityTotalizer1A.Size = new System.Drawing.Size(160, 24);
            this.lblLCDPriorityTotalizer1A.TabIndex = 98;
            this.lblLCDPriorityTotalizer1A.Text = "Totalizer 1";
            this.lblLCDPriorityTotalizer1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtLCDPriorityTemp
            //
            this.txtLCDPriorityTemp.Location = new System.Drawing.Point(184, 210);
            this.txtLCDPriorityTemp.MaxLength = 2;
            this.txtLCDPriorityTemp.Name = "txtLCDPriorityTemp";
            this.txtLCDPriorityTemp.Size = new System.Drawing.Size(120, 19);
            this.txtLCDPriorityTemp.TabIndex = 3;
            this.txtLCDPriorityTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtLCDPriorityTemp.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblLCDPriorityTempA
            //
            this.lblLCDPriorityTempA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLCDPriorityTempA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLCDPriorityTempA.Location = new System.Drawing.Point(16, 208);
            this.lblLCDPriorityTempA.Name = "lblLCDPriorityTempA";
            this.lblLCDPriorityTempA.Size = new System.Drawing.Size(160, 24);
            this.lblLCDPriorityTempA.TabIndex = 93;
            this.lblLCDPriorityTempA.Text = "Temperature";
            this.lblLCDPriorityTempA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtLCDPriorityCounter2
            //
            this.txtLCDPriorityCounter2.Location = new System.Drawing.Point(184, 272);
            this.txtLCDPriorityCounter2.MaxLength = 2;
            this.txtLCDPriorityCounter2.Name = "txtLCDPriorityCounter2";
            this.txtLCDPriorityCounter2.Size = new System.Drawing.Size(120, 19);
            this.txtLCDPriorityCounter2.TabIndex = 5;
            this.txtLCDPriorityCounter2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtLCDPriorityCounter2.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblLCDPriorityCounter2A
            //
            this.lblLCDPriorityCounter2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLCDPriorityCounter2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLCDPriorityCounter2A.Location = new System.Drawing.Point(16, 272);
            this.lblLCDPriorityCounter2A.Name = "lblLCDPriorityCounter2A";
            this.lblLCDPriorityCounter2A.Size = new System.Drawing.Size(160, 24);
            this.lblLCDPriorityCounter2A.TabIndex = 91;
            this.lblLCDPriorityCounter2A.Text = "Counter 2";
            this.lblLCDPriorityCounter2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtLCDPriorityCounter1
            //
            this.txtLCDPriorityCounter1.Location = new System.Drawing.Point(184, 242);
            this.txtLCDPriorityCounter1.MaxLength = 2;
            this.txtLCDPriorityCounter1.Name = "txtLCDPriorityCounter1";
            this.txtLCDPriorityCounter1.Size = new System.Drawing.Size(120, 19);
            this.txtLCDPriorityCounter1.TabIndex = 4;
            this.txtLCDPriorityCounter1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtLCDPriorityCounter1.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblLCDPriorityCounter1A
            //
            this.lblLCDPriorityCounter1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLCDPriorityCounter1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLCDPriorityCounter1A.Location = new System.Drawing.Point(16, 240);
            this.lblLCDPriorityCounter1A.Name = "lblLCDPriorityCounter1A";
            this.lblLCDPriorityCounter1A.Size = new System.Drawing.Size(160, 24);
            this.lblLCDPriorityCounter1A.TabIndex = 90;
            this.lblLCDPriorityCounter1A.Text = "Counter 1";
            this.lblLCDPriorityCounter1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtLCDPriorityDens
            //
            this.txtLCDPriorityDens.Location = new System.Drawing.Point(184, 178);
            this.txtLCDPriorityDens.MaxLength = 2;
            this.txtLCDPriorityDens.Name = "txtLCDPriorityDens";
            this.txtLCDPriorityDens.Size = new System.Drawing.Size(120, 19);
            this.txtLCDPriorityDens.TabIndex = 2;
            this.txtLCDPriorityDens.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtLCDPriorityDens.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblLCDPriorityDensA
            //
            this.lblLCDPriorityDensA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLCDPriorityDensA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLCDPriorityDensA.Location = new System.Drawing.Point(16, 176);
            this.lblLCDPriorityDensA.Name = "lblLCDPriorityDensA";
            this.lblLCDPriorityDensA.Size = new System.Drawing.Size(160, 24);
            this.lblLCDPriorityDensA.TabIndex = 89;
            this.lblLCDPriorityDensA.Text = "Density";
            this.lblLCDPriorityDensA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtLCDPriorityVol
            //
            this.txtLCDPriorityVol.Location = new System.Drawing.Point(184, 146);
            this.txtLCDPriorityVol.MaxLength = 2;
            this.txtLCDPriorityVol.Name = "txtLCDPriorityVol";
            this.txtLCDPriorityVol.Size = new System.Drawing.Size(120, 19);
            this.txtLCDPriorityVol.TabIndex = 1;
            this.txtLCDPriorityVol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtLCDPriorityVol.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblLCDPriorityVolA
            //
            this.lblLCDPriorityVolA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLCDPriorityVolA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLCDPriorityVolA.Location = new System.Drawing.Point(16, 144);
            this.lblLCDPriorityVolA.Name = "lblLCDPriorityVolA";
            this.lblLCDPriorityVolA.Size = new System.Drawing.Size(160, 24);
            this.lblLCDPriorityVolA.TabIndex = 88;
            this.lblLCDPriorityVolA.Text = "Volume Flow Rate";
            this.lblLCDPriorityVolA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtLCDPriorityMass
            //
            this.txtLCDPriorityMass.Location = new System.Drawing.Point(184, 114);
            this.txtLCDPriorityMass.MaxLength = 2;
            this.txtLCDPriorityMass.Name = "txtLCDPriorityMass";
            this.txtLCDPriorityMass.Size = new System.Drawing.Size(120, 19);
            this.txtLCDPriorityMass.TabIndex = 0;
            this.txtLCDPriorityMass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtLCDPriorityMass.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblLCDPriorityMassA
            //
            this.lblLCDPriorityMassA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLCDPriorityMassA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLCDPriorityMassA.Location = new System.Drawing.Point(16, 112);
            this.lblLCDPriorityMassA.Name = "lblLCDPriorityMassA";
            this.lblLCDPriorityMassA.Size = new System.Drawing.Size(160, 24);
            this.lblLCDPriorityMassA.TabIndex = 87;
            this.lblLCDPriorityMassA.Text = "Mass Flow Rate";
            this.lblLCDPriorityMassA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // btnOK
            //
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(280, 432);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.SetWriteParam);
            //
            // btnCancel
            //
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(360, 432);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            //
            // lblCommentA
            //
            this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCommentA.Location = new System.Drawing.Point(12, 16);
            this.lblCommentA.Name = "lblCommentA";
            this.lblCommentA.Size = new System.Drawing.Size(416, 80);
            this.lblCommentA.TabIndex = 104;
            this.lblCommentA.Text = "Enter sequential numerical values to specify parameter scrolling order.  Enter value of \"0\" to remove parameter from display.";
            //
            // frmSetupLCDVarPriority
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 464);
            this.ControlBox = false;
            this.Controls.Add(this.lblCommentA);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtLCDPriorityAna2);
            this.Controls.Add(this.lblLCDPriorityAna2A);
            this.Controls.Add(this.txtLCDPriorityAna1);
            this.Controls.Add(this.lblLCDPriorityAna1A);
            this.Controls.Add(this.txtLCDPriorityTotalizer2);
            this.Controls.Add(this.lblLCDPriorityTotalizer2A);
            this.Controls.Add(this.txtLCDPriorityTotalizer1);
            this.Controls.Add(this.lblLCDPriorityTotalizer1A);
            this.Controls.Add(this.txtLCDPriorityTemp);
            this.Controls.Add(this.lblLCDPriorityTempA);
            this.Controls.Add(this.txtLCDPriorityCounter2);
            this.Controls.Add(this.lblLCDPriorityCounter2A);
            this.Controls.Add(this.txtLCDPriorityCounter1);
            this.Controls.Add(this.lblLCDPriorityCounter1A);
            this.Controls.Add(this.txtLCDPriorityDens);
            this.Controls.Add(this.lblLCDPriorityDensA);
            this.Controls.Add(this.txtLCDPriorityVol);
            this.Controls.Add(this.lblLCDPriorityVolA);
            this.Controls.Add(this.txtLCDPriorityMass);
            this.Controls.Add(this.lblLCDPriorityMassA);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetupLCDVarPriority";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "LCD Scroll Sequence";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion  

        #region Commom Event Procedure
        private void FormKeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape behaves like the Close button because it calls the same CloseForm.
            if (e.KeyCode == Keys.Escape) {
                CloseForm(sender, e);
            }
        }

        private void SelectAllText(System.Object sender, System.EventArgs e)
        {
            System.Windows.Forms.TextBox txtBox = null;
            // The cast works because this handler is attached only to the ten text boxes.
            txtBox = (System.Windows.Forms.TextBox)sender;
            // Selecting the whole entry when a box gains focus makes typing replace the old value.
            txtBox.SelectAll();
        }

        private void LimitKeyInput(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            CControls CC = null;
            CC = new CControls();
            
            // The character is uppercased before the check, so IsInvalidKey sees the altered key;
            // setting Handled to true discards the keystroke.
            e.KeyChar = Char.ToUpper(e.KeyChar);
            e.Handled = CC.IsInvalidKey((System.Windows.Forms.TextBox)sender, e);
        }
        #endregion

        #region Parameter Setting
        public frmSetupLCDVarPriority():  base()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it writes to the label and boxes that
            // method creates.
            InitFormSetting();
        }

        private void InitFormSetting()
        {
            CControls CC = null;
            CC = new CControls();
            
            // ==========================
            // フォームIDの設定
            // ==========================
            uintFormID = 39;
            
            // ==========================
            // フォントの設定
            // ==========================
            CC.SetFont(this);
                        
            // ==========================
            // コメント文の設定
            // ==========================
            if (CDrareVex.gubytLocale == 0) {
                // A gubytLocale of 0 selects the Japanese comment; any other value keeps the
                // English one. Either replaces the text the designer set.
                lblCommentA.Text = "ディスプレイから値を削除するには、「0」と入力します。";
            } else {
                lblCommentA.Text = "Enter sequential numerical values to specify parameter scrolling order.  Enter value of 0 to remove parameter from display.";
            }
            
            // ==========================
            // コントロールのタグに型の設定
            // ==========================
            txtLCDPriorityMass.Tag = "INTEGER";
            // All ten entry boxes get the same "INTEGER" tag.
            txtLCDPriorityVol.Tag = "INTEGER";
            txtLCDPriorityDens.Tag = "INTEGER";
            txtLCDPriorityTemp.Tag = "INTEGER";
            txtLCDPriorityCounter1.Tag = "INTEGER";
            txtLCDPriorityCounter2.Tag = "INTEGER";
            txtLCDPriorityTotalizer1.Tag = "INTEGER";
            txtLCDPriorityTotalizer2.Tag = "INTEGER";
            txtLCDPriorityAna1.Tag = "INTEGER";
            txtLCDPriorityAna2.Tag = "INTEGER";
        }
        #endregion

        #region Process Send Command to DrareVex and Update Setting
        private void SetWriteParam(System.Object sender, System.EventArgs e)
        {
            ushort I = 0;
            CControls CC = null;
            CC = new CControls();
            
            // Set zero when not entered any value to specified fields
            for (I = 0; I < Controls.Count; I++) {
                // Only the form's direct children are checked, matching the exact type name
                // "TextBox". A blank box becomes "0", which the on-screen comment describes as
                // removing that value from the display; for example, leaving Temperature empty
                // stores "0" at entry 3414.
                if ((Controls[I].GetType().Name == "TextBox") & (Controls[I].Text == "")) {
                    Controls[I].Text = "0";
                }
            }

            // When has invalid value
            if (CC.ExistsInvalidVarPriority(this)) {
                CC.ShowMsgBoxConfirmOK(2100, Text);
                return;
            }

            // Display confirm dialog
            if (CC.ShowMsgBoxConfirmOK(1017, Text)) {
                // Set specified setting fields to memory
                CDrareVex.gobjParam[3411] = txtLCDPriorityMass.Text;
                // Entries 3411 to 3420 follow the box order from Mass to Analog 2. ReceiveData
                // reads the same entries back, so both mappings must change together.
                CDrareVex.gobjParam[3412] = txtLCDPriorityVol.Text;
                CDrareVex.gobjParam[3413] = txtLCDPriorityDens.Text;
                CDrareVex.gobjParam[3414] = txtLCDPriorityTemp.Text;
                CDrareVex.gobjParam[3415] = txtLCDPriorityCounter1.Text;
                CDrareVex.gobjParam[3416] = txtLCDPriorityCounter2.Text;
                CDrareVex.gobjParam[3417] = txtLCDPriorityTotalizer1.Text;
                CDrareVex.gobjParam[3418] = txtLCDPriorityTotalizer2.Text;
                CDrareVex.gobjParam[3419] = txtLCDPriorityAna1.Text;
                CDrareVex.gobjParam[3420] = txtLCDPriorityAna2.Text;

                // Set control 
                Cursor = Cursors.WaitCursor;
                // The form stays locked with a wait cursor until ReceiveData re-enables it.
                CC.EnableControls(this, false);

                // Process Send Command (Start)
                SetSendCommand(2, 1);
            }
        }

        /// <summary>
        /// Sends ubytSendNum commands, starting at ubyt1stSortNo and adding one after each. Sort 1
        /// maps to command 241 and sort 2 to 242; any other sort number keeps the previous command
        /// number, which is 0 on the first pass. For example, (1, 1) sends only command 241 with
        /// sort 1. Each call passes ReceiveData as the callback together with its sort number, so
        /// the reply is handled by that number.
        /// </summary>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            byte ubytCmdNo = new byte();
            byte ubytSortNo = new byte();
            byte I = 0;
            byte[] ubytSendBuf = null;
            CHart.dgtSendToRecv objdgtSendToRecv = null;
            CHart objCHart = null;

            objdgtSendToRecv = null;
            objCHart = new CHart();

            objdgtSendToRecv = new CHart.dgtSendToRecv(ReceiveData);
            // A new 8-byte buffer is created here and never filled, then passed to every send.
            ubytSendBuf = new byte[8];

            ubytSortNo = ubyt1stSortNo;
            for (I = 0; I < ubytSendNum; I++) {
                switch (ubytSortNo) {
                    case 1:
                        ubytCmdNo = 241;
                        break;
                    case 2:
                        ubytCmdNo = 242;
                        break;
                }
                objCHart.SendCommand(uintFormID, ubytCmdNo, ubytSendBuf, objdgtSendToRecv, ubytSortNo);

                ubytSortNo += 1;
            }
        }

        /// <summary>
        /// Callback for each command reply. The sort number decides what the form does, and the
        /// command number and response code are used only for the sort 0 message.
        /// </summary>
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CGeneral CG = null;
            CControls CC = null;
            object[] aobjParam = null;
            CHart.dgtSendToRecv objdgtSendToRecv = null;
            CHart objCHart = null;

            objCHart = new CHart();
            CC = new CControls();
            CG = new CGeneral();

            // ==================================================
            // 受信用のスレッド処理
            // ==================================================
            if (this.InvokeRequired) {
                // Receive Thread
                try {
                    // Off the UI thread, the method invokes itself on the UI thread with the same
                    // three values and then returns, so the body below runs only on the UI thread.
                    // An ObjectDisposedException, thrown when the form is already disposed, is
                    // swallowed and the reply dropped.
                    objdgtSendToRecv = new CHart.dgtSendToRecv(ReceiveData);
                    aobjParam = new object[] {
                        ubytSortNo,
                        ubytCmdNo,
                        ubytResCode
                    };
                    Invoke(objdgtSendToRecv, aobjParam);
                } catch (ObjectDisposedException) {
                }
                return;
            }

            // Sort 1, the read started by StartProcess, and sort 2, the write started by OK, both
            // refresh the boxes and unlock the form; sort 2 also shows message 2016. Sort 0 falls
            // through to the code after the switch, and any other value returns without touching
            // the form.
            switch (ubytSortNo) {
                case 0:
                    break;
                case 1:
                    // Each box shows the value stored in the parameter table, formatted with
                    // GetDispFormat for the same index. The response code is not read on this
                    // path.
                    txtLCDPriorityMass.Text = string.Format(CG.GetDispFormat(3411u), CDrareVex.gobjParam[3411]);
                    txtLCDPriorityVol.Text = string.Format(CG.GetDispFormat(3412u), CDrareVex.gobjParam[3412]);
                    txtLCDPriorityDens.Text = string.Format(CG.GetDispFormat(3413u), CDrareVex.gobjParam[3413]);
                    txtLCDPriorityTemp.Text = string.Format(CG.GetDispFormat(3414u), CDrareVex.gobjParam[3414]);
                    txtLCDPriorityCounter1.Text = string.Format(CG.GetDispFormat(3415u), CDrareVex.gobjParam[3415]);
                    txtLCDPriorityCounter2.Text = string.Format(CG.GetDispFormat(3416u), CDrareVex.gobjParam[3416]);
                    txtLCDPriorityTotalizer1.Text = string.Format(CG.GetDispFormat(3417u), CDrareVex.gobjParam[3417]);
                    txtLCDPriorityTotalizer2.Text = string.Format(CG.GetDispFormat(3418u), CDrareVex.gobjParam[3418]);
                    txtLCDPriorityAna1.Text = string.Format(CG.GetDispFormat(3419u), CDrareVex.gobjParam[3419]);
                    txtLCDPriorityAna2.Text = string.Format(CG.GetDispFormat(3420u), CDrareVex.gobjParam[3420]);

                    Cursor = Cursors.Default;
                    CC.EnableControls(this, true);
                    btnOK.Focus();

                    return;
                case 2:
                    txtLCDPriorityMass.Text = string.Format(CG.GetDispFormat(3411u), CDrareVex.gobjParam[3411]);
                    txtLCDPriorityVol.Text = string.Format(CG.GetDispFormat(3412u), CDrareVex.gobjParam[3412]);
                    txtLCDPriorityDens.Text = string.Format(CG.GetDispFormat(3413u), CDrareVex.gobjParam[3413]);
                    txtLCDPriorityTemp.Text = string.Format(CG.GetDispFormat(3414u), CDrareVex.gobjParam[3414]);
                    txtLCDPriorityCounter1.Text = string.Format(CG.GetDispFormat(3415u), CDrareVex.gobjParam[3415]);
                    txtLCDPriorityCounter2.Text = string.Format(CG.GetDispFormat(3416u), CDrareVex.gobjParam[3416]);
                    txtLCDPriorityTotalizer1.Text = string.Format(CG.GetDispFormat(3417u), CDrareVex.gobjParam[3417]);
                    txtLCDPriorityTotalizer2.Text = string.Format(CG.GetDispFormat(3418u), CDrareVex.gobjParam[3418]);
                    txtLCDPriorityAna1.Text = string.Format(CG.GetDispFormat(3419u), CDrareVex.gobjParam[3419]);
                    txtLCDPriorityAna2.Text = string.Format(CG.GetDispFormat(3420u), CDrareVex.gobjParam[3420]);

                    Cursor = Cursors.Default;
                    CC.EnableControls(this, true);
                    btnOK.Focus();

                    // Display confirm dialog
                    CC.ShowMsgBoxConfirmOK(2016, Text);
                    return;
                default:
                    return;
            }

            // Reached only for sort 0: this form's queued commands are dropped, the form is
            // unlocked, focus moves to Close, and ShowMsgBoxResCode reports the command and
            // response code.
            objCHart.RemoveCmdQue(uintFormID);
            Cursor = Cursors.Default;
            CC.EnableControls(this, true);
            btnCancel.Focus();
            CC.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, Text);
        }
        #endregion 

        #region Show and Close Form 
        /// <summary>
        /// Entry point for showing the form. Clearing the boxes first keeps old values off screen
        /// while the read is pending. The menu bar is disabled for this form ID, the controls are
        /// locked, and sort 1 (command 241) is sent; ReceiveData then fills the boxes.
        /// </summary>
        public void StartProcess()
        {
            CControls CC = null;
            CC = new CControls();

            txtLCDPriorityMass.Text = "";
            txtLCDPriorityVol.Text = "";
            txtLCDPriorityDens.Text = "";
            txtLCDPriorityTemp.Text = "";
            txtLCDPriorityCounter1.Text = "";
            txtLCDPriorityCounter2.Text = "";
            txtLCDPriorityTotalizer1.Text = "";
            txtLCDPriorityTotalizer2.Text = "";
            txtLCDPriorityAna1.Text = "";
            txtLCDPriorityAna2.Text = "";

            Visible = true;
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

            // ==================================================
            // カーソルを砂時計にしてから コントロールを無効にする
            // ==================================================
            Cursor = Cursors.WaitCursor;
            CC.EnableControls(this, false);

            // ==========================
            // 送信処理 （INIT情報取得）
            // ==========================
            SetSendCommand(1, 1);
        }

        public void CloseForm(System.Object sender, EventArgs e)
        {
            CHart objCHart = null;
            objCHart = new CHart();

            // The form is hidden rather than disposed, so StartProcess can show it again. The menu
            // bar is re-enabled for this form ID, and any command still queued for it is removed,
            // so a pending read or write is cancelled.
            Visible = false;
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

            // ==================================================
            // その他コマンド送信中の場合
            // 　 → そのコマンドをキャンセルする
            // ==================================================
            objCHart.RemoveCmdQue(uintFormID);
        }
        #endregion
    }
}
