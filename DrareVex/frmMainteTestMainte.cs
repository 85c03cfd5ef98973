/*
 * Shows and edits the simulated override values (status, mass flow, volume flow, density and two
 * temperatures) and exchanges them with the device through CHart commands that share the global
 * CDrareVex.gobjParam table. StartProcess clears the fields, locks the form and sends sort numbers
 * 1 and 2. ReceiveData fills the fields from gobjParam as each reply arrives and unlocks the form
 * after sort 2. OK validates the input, asks for confirmation, writes the entered values into
 * gobjParam and sends sort 3, whose reply reloads the fields and shows an info message. Closing
 * hides the form rather than disposing it, re-enables its menu entry and drops this form's queued
 * commands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
    /// <summary>
    /// Simulated Outputs
    /// </summary>
    public class frmMainteTestMainte : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox grbMDTInput;
        private System.Windows.Forms.TextBox txtVolInput;
        private System.Windows.Forms.Label lblVolInputA;
        private System.Windows.Forms.TextBox txtMassInput;
        private System.Windows.Forms.Label lblMassInputA;
        private System.Windows.Forms.TextBox txtTempOuterInput;
        private System.Windows.Forms.Label lblTempOuterInputA;
        private System.Windows.Forms.TextBox txtTempInnerInput;
        private System.Windows.Forms.Label lblTempInnerInputA;
        private System.Windows.Forms.TextBox txtDensInput;
        private System.Windows.Forms.Label lblDensInputA;
        private System.Windows.Forms.ComboBox cboMDTInput;
        private System.Windows.Forms.Label lblMDTInputA;
        private System.Windows.Forms.Label lblTempInnerInputUnit;
        private System.Windows.Forms.Label lblDensInputUnit;
        private System.Windows.Forms.Label lblVolInputUnit;
        private System.Windows.Forms.Label lblMassInputUnit;
        private System.Windows.Forms.Label lblTempOuterInputUnit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblCommentA;
        /// <summary>
        /// Disposed by nf only when it is not null.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Set to 84 in InitFormSetting and passed to SendCommand, RemoveCmdQue and EnableMenuBar,
        /// so queued commands and the menu entry are tied to this form.
        /// </summary>
        private ushort uintFormID;

        /// <summary>
        /// frmMainteTestMainte
        /// </summary>
        public frmMainteTestMainte()
        {
            // If either init step throws, the partly built form is disposed before the exception
            // is rethrown to the caller.
            try
            {
                InitializeComponent();
                InitFormSetting();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// nf
        /// </summary>
        private void nf()
        {
            // Called only from Dispose(true), to release the designer container when one exists.
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// Designer layout. All five text boxes share LimitKeyInput and SelectAllText. OK (and
        /// Enter, through AcceptButton) runs SetWriteStart. KeyPreview lets FormKeyDown see Escape
        /// before the focused control does, and with ControlBox off, Close and Escape are the ways
        /// out.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbMDTInput = new System.Windows.Forms.GroupBox();
            this.lblTempOuterInputUnit = new System.Windows.Forms.Label();
            this.lblTempInnerInputUnit = new System.Windows.Forms.Label();
            this.lblDensInputUnit = new System.Windows.Forms.Label();
            this.lblVolInputUnit = new System.Windows.Forms.Label();
            this.lblMassInputUnit = new System.Windows.Forms.Label();
            this.txtVolInput = new System.Windows.Forms.TextBox();
            this.lblVolInputA = new System.Windows.Forms.Label();
            this.txtMassInput = new System.Windows.Forms.TextBox();
            this.lblMassInputA = new System.Windows.Forms.Label();
            this.txtTempOuterInput = new System.Windows.Forms.TextBox();
            this.lblTempOuterInputA = new System.Windows.Forms.Label();
            this.txtTempInnerInput = new System.Windows.Forms.TextBox();
            this.lblTempInnerInputA = new System.Windows.Forms.Label();
            this.txtDensInput = new System.Windows.Forms.TextBox();
            this.lblDensInputA = new System.Windows.Forms.Label();
            this.cboMDTInput = new System.Windows.Forms.ComboBox();
            this.lblMDTInputA = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblCommentA = new System.Windows.Forms.Label();
            this.grbMDTInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbMDTInput
            // 
            this.grbMDTInput.Controls.Add(this.lblTempOuterInputUnit);
            this.grbMDTInput.Controls.Add(this.lblTempInnerInputUnit);
            this.grbMDTInput.Controls.Add(this.lblDensInputUnit);
            this.grbMDTInput.Controls.Add(this.lblVolInputUnit);
            this.grbMDTInput.Controls.Add(this.lblMassInputUnit);
            this.grbMDTInput.Controls.Add(this.txtVolInput);
            this.grbMDTInput.Controls.Add(this.lblVolInputA);
            this.grbMDTInput.Controls.Add(this.txtMassInput);
            this.grbMDTInput.Controls.Add(this.lblMassInputA);
            this.grbMDTInput.Controls.Add(this.txtTempOuterInput);
            this.grbMDTInput.Controls.Add(this.lblTempOuterInputA);
            this.grbMDTInput.Controls.Add(this.txtTempInnerInput);
            this.grbMDTInput.Controls.Add(this.lblTempInnerInputA);
            this.grbMDTInput.Controls.Add(this.txtDensInput);
            this.grbMDTInput.Controls.Add(this.lblDensInputA);
            this.grbMDTInput.Controls.Add(this.cboMDTInput);
            this.grbMDTInput.Controls.Add(this.lblMDTInputA);
            this.grbMDTInput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grbMDTInput.Location = new System.Drawing.Point(8, 96);
            this.grbMDTInput.Name = "grbMDTInput";
            this.grbMDTInput.Size = new System.Drawing.Size(472, 216);
            this.grbMDTInput.TabIndex = 0;
            this.grbMDTInput.TabStop = false;
            this.grbMDTInput.Text = "Simulated Override Setting";
            // 
            // lblTempOuterInputUnit
            // 
            this.lblTempOuterInputUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTempOuterInputUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblTempOuterInputUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempOuterInputUnit.Location = new System.Drawing.Point(336, 184);
            this.lblTempOuterInputUnit.Name = "lblTempOuterInputUnit";
            this.lblTempOuterInputUnit.Size = new System.Drawing.Size(128, 24);
            this.lblTempOuterInputUnit.TabIndex = 34;
            this.lblTempOuterInputUnit.Text = "Temp Outer Unit";
            this.lblTempOuterInputUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTempInnerInputUnit
            // 
            this.lblTempInnerInputUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTempInnerInputUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblTempInnerInputUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempInnerInputUnit.Location = new System.Drawing.Point(336, 152);
            this.lblTempInnerInputUnit.Name = "lblTempInnerInputUnit";
            this.lblTempInnerInputUnit.Size = new System.Drawing.Size(128, 24);
            this.lblTempInnerInputUnit.TabIndex = 33;
            this.lblTempInnerInputUnit.Text = "Temp Inner Unit";
            this.lblTempInnerInputUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDensInputUnit
            // 
            this.lblDensInputUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDensInputUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblDensInputUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensInputUnit.Location = new System.Drawing.Point(336, 120);
            this.lblDensInputUnit.Name = "lblDensInputUnit";
            this.lblDensInputUnit.Size = new System.Drawing.Size(128, 24);
            this.lblDensInputUnit.TabIndex = 32;
            this.lblDensInputUnit.Text = "Dens Input Unit";
            this.lblDensInputUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVolInputUnit
            // 
            this.lblVolInputUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVolInputUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblVolInputUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVolInputUnit.Location = new System.Drawing.Point(336, 88);
            this.lblVolInputUnit.Name = "lblVolInputUnit";
            this.lblVolInputUnit.Size = new System.Drawing.Size(128, 24);
            this.lblVolInputUnit.TabIndex = 31;
            this.lblVolInputUnit.Text = "Vol Input Unit";
            this.lblVolInputUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMassInputUnit
            // 
            this.lblMassInputUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMassInputUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblMassInputUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMassInputUnit.Location = new System.Drawing.Point(336, 56);
            this.lblMassInputUnit.Name = "lblMassInputUnit";
            this.lblMassInputUnit.Size = new System.Drawing.Size(128, 24);
            this.lblMassInputUnit.TabIndex = 30;
            this.lblMassInputUnit.Text = "Mass Input Unit";
            this.lblMassInputUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtVolInput
            // 
            this.txtVolInput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtVolInput.Location = new System.Drawing.Point(192, 90);
            this.txtVolInput.MaxLength = 16;
            this.txtVolInput.Name = "txtVolInput";
            this.txtVolInput.Size = new System.Drawing.Size(136, 19);
            this.txtVolInput.TabIndex = 3;
            this.txtVolInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtVolInput.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblVolInputA
            // 
            this.lblVolInputA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVolInputA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVolInputA.Location = new System.Drawing.Point(8, 88);
            this.lblVolInputA.Name = "lblVolInputA";
            this.lblVolInputA.Size = new System.Drawing.Size(176, 24);
            this.lblVolInputA.TabIndex = 29;
            this.lblVolInputA.Text = "Volume Flow Rate";
            this.lblVolInputA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMassInput
            // 
            this.txtMassInput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtMassInput.Location = new System.Drawing.Point(192, 58);
            this.txtMassInput.MaxLength = 16;
            this.txtMassInput.Name = "txtMassInput";
            this.txtMassInput.Size = new System.Drawing.Size(136, 19);
            this.txtMassInput.TabIndex = 2;
            this.txtMassInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtMassInput.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblMassInputA
            // 
            this.lblMassInputA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMassInputA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMassInputA.Location = new System.Drawing.Point(8, 56);
            this.lblMassInputA.Name = "lblMassInputA";
            this.lblMassInputA.Size = new System.Drawing.Size(176, 24);
            this.lblMassInputA.TabIndex = 28;
            this.lblMassInputA.Text = "Mass Flow Rate";
            this.lblMassInputA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTempOuterInput
            // 
            this.txtTempOuterInput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTempOuterInput.Location = new System.Drawing.Point(192, 186);
            this.txtTempOuterInput.MaxLength = 16;
            this.txtTempOuterInput.Name = "txtTempOuterInput";
            this.txtTempOuterInput.Size = new System.Drawing.Size(136, 19);
            this.txtTempOuterInput.TabIndex = 6;
            this.txtTempOuterInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtTempOuterInput.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblTempOuterInputA
            // 
            this.lblTempOuterInputA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTempOuterInputA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempOuterInputA.Location = new System.Drawing.Point(8, 184);
            this.lblTempOuterInputA.Name = "lblTempOuterInputA";
            this.lblTempOuterInputA.Size = new System.Drawing.Size(176, 24);
            this.lblTempOuterInputA.TabIndex = 25;
            this.lblTempOuterInputA.Text = "Temperature (Body)";
            this.lblTempOuterInputA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTempInnerInput
            // 
            this.txtTempInnerInput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTempInnerInput.Location = new System.Drawing.Point(192, 154);
            this.txtTempInnerInput.MaxLength = 16;
            this.txtTempInnerInput.Name = "txtTempInnerInput";
            this.txtTempInnerInput.Size = new System.Drawing.Size(136, 19);
            this.txtTempInnerInput.TabIndex = 5;
            this.txtTempInnerInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtTempInnerInput.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblTempInnerInputA
            // 
            this.lblTempInnerInputA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTempInnerInputA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempInnerInputA.Location = new System.Drawing.Point(8, 152);
            this.lblTempInnerInputA.Name = "lblTempInnerInputA";
            this.lblTempInnerInputA.Size = new System.Drawing.Size(176, 24);
            this.lblTempInnerInputA.TabIndex = 22;
            this.lblTempInnerInputA.Text = "Temperature";
            this.lblTempInnerInputA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDensInput
            // 
            this.txtDensInput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDensInput.Location = new System.Drawing.Point(192, 122);
            this.txtDensInput.MaxLength = 16;
            this.txtDensInput.Name = "txtDensInput";
            this.txtDensInput.Size = new System.Drawing.Size(136, 19);
            this.txtDensInput.TabIndex = 4;
            this.txtDensInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtDensInput.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblDensInputA
            // 
            this.lblDensInputA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDensInputA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensInputA.Location = new System.Drawing.Point(8, 120);
            this.lblDensInputA.Name = "lblDensInputA";
            this.lblDensInputA.Size = new System.Drawing.Size(176, 24);
            this.lblDensInputA.TabIndex = 8;
            this.lblDensInputA.Text = "Density";
            this.lblDensInputA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboMDTInput
            // 
            this.cboMDTInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMDTInput.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboMDTInput.FormattingEnabled = true;
            this.cboMDTInput.Location = new System.Drawing.Point(192, 26);
            this.cboMDTInput.MaxDropDownItems = 16;
            this.cboMDTInput.Name = "cboMDTInput";
            this.cboMDTInput.Size = new System.Drawing.Size(120, 20);
            this.cboMDTInput.TabIndex = 1;
            // 
            // lblMDTInputA
            // 
            this.lblMDTInputA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMDTInputA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMDTInputA.Location = new System.Drawing.Point(8, 24);
            this.lblMDTInputA.Name = "lblMDTInputA";
            this.lblMDTInputA.Size = new System.Drawing.Size(168, 24);
            this.lblMDTInputA.TabIndex = 2;
            this.lblMDTInputA.Text = "Override Status";
            this.lblMDTInputA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(328, 320);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.SetWriteStart);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(408, 320);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // lblCommentA
            // 
            this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCommentA.Location = new System.Drawing.Point(8, 16);
            this.lblCommentA.Name = "lblCommentA";
            this.lblCommentA.Size = new System.Drawing.Size(472, 72);
            this.lblCommentA.TabIndex = 60;
            this.lblCommentA.Text = "Warning: Closing this screen leaves the meter in the current state, \"Disabled\" or" +
                " \"Enabled\", as indicated by the Override Status dropdown value.";
            // 
            // frmMainteTestMainte
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 352);
            this.ControlBox = false;
            this.Controls.Add(this.lblCommentA);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grbMDTInput);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMainteTestMainte";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Simulated Outputs";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.grbMDTInput.ResumeLayout(false);
            this.grbMDTInput.PerformLayout();
            this.ResumeLayout(false);

        }

        private void InitFormSetting()
        {
            CControls cControls = null;

            cControls = new CControls();

            uintFormID = 84;

            // A locale of 0 selects the Japanese warning; any other value selects the English one,
            // and both replace the designer text.
            if (CDrareVex.gubytLocale == 0) {
                this.lblCommentA.Text = "<警告>" + "\r\n" + "画面を閉じてもドロップダウンリストの状態を参照して動作します。";
            }
            else {
                this.lblCommentA.Text = "<WARNING>" + "\r\n" + "Closing this window leaves the transmitter in the current override state.";
            }

            cControls.SetFont(this);
            // List code "1032" fills the status combo. The same code turns the selected index into
            // a device code in SetWriteStart and turns a device code back into an index in
            // ReceiveData.
            cControls.CreateComboBoxList(cboMDTInput, "1032");
        }

        private void SetWriteStart(object sender, System.EventArgs e)
        {
            CControls cControls = null;
            ushort uintMessID = 0;

            cControls = new CControls();

            // Error Check
            if (cControls.ExistsInvalidText(this))
            {
                cControls.ShowMsgBoxConfirmOK(2100, this.Text);
                return;
            }
            if (cControls.ExistsInvalidSelIndex(this))
            {
                cControls.ShowMsgBoxConfirmOK(2100, this.Text);
                return;
            }

            // ConfirmBox
            if (Convert.ToByte(this.cboMDTInput.SelectedIndex) == 1)
            {
                uintMessID = 1017;
            }
            else
            {
                uintMessID = 1001;
            }

            // Only a confirmed OK stores the values. Slot 1941 gets the device code for the
            // selected index, and the other slots get the raw text-box strings unformatted.
            if (cControls.ShowMsgBoxConfirmOK(uintMessID, this.Text) == true)
            {
                // Setting Data Output
                CDrareVex.gobjParam[1941] = cControls.GetComboBoxSelectCode("1032", (short)this.cboMDTInput.SelectedIndex);
                CDrareVex.gobjParam[1943] = this.txtMassInput.Text;
                CDrareVex.gobjParam[1948] = this.txtVolInput.Text;
                CDrareVex.gobjParam[1944] = this.txtDensInput.Text;
                CDrareVex.gobjParam[1945] = this.txtTempInnerInput.Text;
                CDrareVex.gobjParam[1946] = this.txtTempOuterInput.Text;

                // Cursor,Control
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // The form stays locked until ReceiveData handles the sort 3 reply or an error
                // reply (sort 0).
                cControls.EnableControls(this, false);

                // Send Command
                SetSendCommand(3, 1);
            }
        }

        /// <summary>
        /// Sends ubytSendNum commands, starting at ubyt1stSortNo and adding 1 to the sort number
        /// each time. Sort 1 maps to command 193, sort 2 to command 9, and sort 3 to command 194.
        /// For example, StartProcess passes (1, 2) and sends 193 then 9, while SetWriteStart passes
        /// (3, 1) and sends only 194. The sort number travels with the command and selects the
        /// ReceiveData branch for its reply.
        /// </summary>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            byte ubytCmdNo = default(byte);
            byte[] ubytSetData;
            byte ubytSortNo = 0;
            byte ubytLoopInd = 0;
            CHart.dgtSendToRecv dgtSendRecv = null;
            CHart cHart = null;

            // Declare
            dgtSendRecv = null;
            ubytSetData = null;

            // Instantiate
            cHart = new CHart();
            dgtSendRecv = new CHart.dgtSendToRecv(this.ReceiveData);
            // One 8-byte buffer is created per call and passed with every command in the loop.
            ubytSetData = new byte[8];

            // Set
            ubytSortNo = ubyt1stSortNo;

            // Loop
            for (ubytLoopInd = 0; ubytLoopInd < ubytSendNum; ubytLoopInd += 1)
            {
                // Mode Data
                switch (ubytSortNo)
                {
                    case 1:
                        ubytCmdNo = 193;
                        break;

                    case 2:
                        // Only command 9 fills data, with bytes 0 to 3 set to 0, 1, 2, 3; the
                        // other four bytes stay zero.
                        ubytSetData[0] = 0;
                        ubytSetData[1] = 1;
                        ubytSetData[2] = 2;
                        ubytSetData[3] = 3;
                        ubytCmdNo = 9;
                        break;

                    case 3:
                        ubytCmdNo = 194;
                        break;
                }

                // Send Command
                cHart.SendCommand(this.uintFormID, ubytCmdNo, ubytSetData, dgtSendRecv, ubytSortNo);

                // Sort No Count
                ubytSortNo += 1;
            }
        }

        /// <summary>
        /// Reply callback registered in SetSendCommand. Sort numbers 1 to 3 match the commands
        /// sent, and sort 0 is the error path.
        /// </summary>
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CControls cControls = null;
            CGeneral cGeneral = null;
            CHart.dgtSendToRecv dgtSendRecv = null;
            CHart cHart = null;
            object[] PrmInfo = null;
            ushort uintMessID = 0;

            // Declare
            cControls = null;
            cGeneral = null;
            dgtSendRecv = null;

            // Instantiate
            cHart = new CHart();
            cControls = new CControls();
            cGeneral = new CGeneral();

            // Delegate
            if (this.InvokeRequired == true)
            {
                try
                {
                    dgtSendRecv = new CHart.dgtSendToRecv(this.ReceiveData);
                    PrmInfo = new object[] { ubytSortNo, ubytCmdNo, ubytResCode };

                    this.Invoke(dgtSendRecv, PrmInfo);
                }
                catch(System.ObjectDisposedException)
                {
                    //Do nothing
                }
            }
            else
            {
                switch (ubytSortNo)
                {
                    case 0:
                        // Nothing to do
                        break;

                    // Loads the current values from slots 1931 to 1938, each formatted by
                    // GetDispFormat for its slot. The mass unit comes from slot 1932 (list "1001")
                    // and the volume unit from slot 1937 (list "1005"). The form stays locked
                    // because the sort 2 reply is still pending.
                    case 1:
                        // Mode
                        this.cboMDTInput.SelectedIndex = Convert.ToInt32(cControls.GetComboBoxListIndex("1032", CDrareVex.gobjParam[1931]));
                        
                        // Mass Flow
                        this.txtMassInput.Text = String.Format(cGeneral.GetDispFormat(1933), CDrareVex.gobjParam[1933]);
                        this.lblMassInputUnit.Text = cControls.CommonCodeToString("1001", CDrareVex.gobjParam[1932]);

                        // Vol Flow
                        this.txtVolInput.Text = String.Format(cGeneral.GetDispFormat(1938), CDrareVex.gobjParam[1938]);
                        this.lblVolInputUnit.Text = cControls.CommonCodeToString("1005", CDrareVex.gobjParam[1937]);

                        // Density
                        this.txtDensInput.Text = String.Format(cGeneral.GetDispFormat(1934), CDrareVex.gobjParam[1934]);

                        // Temperature (Body)
                        this.txtTempInnerInput.Text = String.Format(cGeneral.GetDispFormat(1935), CDrareVex.gobjParam[1935]);

                        // Temperature (Surface)
                        this.txtTempOuterInput.Text = String.Format(cGeneral.GetDispFormat(1936), CDrareVex.gobjParam[1936]);
                        break;

                    case 2:
                        // The density unit comes from slot 914 (list "1004"). Both temperature
                        // unit labels read slot 919 through list "1002".
                        this.lblDensInputUnit.Text = cControls.CommonCodeToString("1004", CDrareVex.gobjParam[914]);
                        this.lblTempInnerInputUnit.Text = cControls.CommonCodeToString("1002", CDrareVex.gobjParam[919]);
                        this.lblTempOuterInputUnit.Text = cControls.CommonCodeToString("1002", CDrareVex.gobjParam[919]);

                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        // Unlocks the form, ending the load that StartProcess started.
                        cControls.EnableControls(this, true);
                        // This must run after EnableControls, which re-enables everything. When
                        // IsSensorTypeCN is true, the outer temperature row is disabled again.
                        if (cGeneral.IsSensorTypeCN() == true)
                        {

                            this.lblTempOuterInputA.Enabled = false;
                            this.txtTempOuterInput.Enabled = false;
                        }

                        // Button Focus
                        this.btnOK.Focus();
                        break;

                    // After a write, the reply reloads the same fields as sort 1 so the form shows
                    // what the device now holds. It then unlocks the form and reports the result.
                    case 3:
                        // Mode
                        this.cboMDTInput.SelectedIndex = Convert.ToInt32(cControls.GetComboBoxListIndex("1032", CDrareVex.gobjParam[1931]));

                        // Mass Flow
                        this.txtMassInput.Text = String.Format(cGeneral.GetDispFormat(1933), CDrareVex.gobjParam[1933]);
                        this.lblMassInputUnit.Text = cControls.CommonCodeToString("1001", CDrareVex.gobjParam[1932]);

                        // Vol Flow
                        this.txtVolInput.Text = String.Format(cGeneral.GetDispFormat(1938), CDrareVex.gobjParam[1938]);
                        this.lblVolInputUnit.Text = cControls.CommonCodeToString("1005", CDrareVex.gobjParam[1937]);

                        // Density
                        this.txtDensInput.Text = String.Format(cGeneral.GetDispFormat(1934), CDrareVex.gobjParam[1934]);

                        // Temperature (Body)
                        this.txtTempInnerInput.Text = String.Format(cGeneral.GetDispFormat(1935), CDrareVex.gobjParam[1935]);

                        // Temperature (Surface)
                        this.txtTempOuterInput.Text = String.Format(cGeneral.GetDispFormat(1936), CDrareVex.gobjParam[1936]);

                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        cControls.EnableControls(this, true);

                        if (cGeneral.IsSensorTypeCN() == true)
                        {

                            this.lblTempOuterInputA.Enabled = false;
                            this.txtTempOuterInput.Enabled = false;
                        }

                        // Button Focus
                        this.btnCancel.Focus();
                        // Info
                        if (Convert.ToByte(this.cboMDTInput.SelectedIndex) == 1)
                        {
                            uintMessID = 2028;
                        }
                        else
                        {
                            uintMessID = 2016;
                        }

                        cControls.ShowMsgBoxConfirmOK(uintMessID, this.Text);
                        break;
                }

                // Response Error
                if (ubytSortNo == 0)
                {
                    // After an error reply (sort 0), this form's pending commands are dropped and
                    // the form is unlocked as in sorts 2 and 3. ShowMsgBoxResCode then reports the
                    // command number and response code.
                    cHart.RemoveCmdQue(this.uintFormID);

                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    cControls.EnableControls(this, true);

                    if (cGeneral.IsSensorTypeCN() == true)
                    {
                        this.lblTempOuterInputA.Enabled = false;
                        this.txtTempOuterInput.Enabled = false;
                    }

                    this.btnCancel.Focus();

                    cControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
                }
            }
        }

        #region "Control Form"
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape does the same as the Close button.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.CloseForm(sender, e);
            }
        }
        #endregion

        #region "Control Keyboard"
        private void SelectAllText(object sender, System.EventArgs e)
        {
            TextBox txtBoxRef = null;

            // Declare
            txtBoxRef = null;

            // Selects the whole content on entry, so typing replaces the old value.
            txtBoxRef = (TextBox)sender;
            txtBoxRef.SelectAll();
        }

        private void LimitKeyInput(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            CControls cControls = null;

            // Dedclare
            cControls = null;

            // Instantiate
            cControls = new CControls();

            // All Lower->Upper
            e.KeyChar = System.Char.ToUpper(e.KeyChar);

            // Limit Key
            e.Handled = cControls.IsInvalidKey((TextBox)sender, e);
        }
        #endregion

        /// <summary>
        /// StartProcess
        /// </summary>
        public void StartProcess()
        {
            // Entry point for each showing. The fields and units are cleared so values from an
            // earlier showing are not displayed while the first replies are awaited.
            CControls cControls = null;

            cControls = new CControls();

            // -1 leaves no status item selected until the sort 1 reply sets one.
            this.cboMDTInput.SelectedIndex = -1;
            this.txtMassInput.Text = "";
            this.lblMassInputUnit.Text = "";
            this.txtVolInput.Text = "";
            this.lblVolInputUnit.Text = "";
            this.txtDensInput.Text = "";
            this.lblDensInputUnit.Text = "";
            this.txtTempInnerInput.Text = "";
            this.lblTempInnerInputUnit.Text = "";
            this.txtTempOuterInput.Text = "";
            this.lblTempOuterInputUnit.Text = "";

            this.Visible = true;
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            cControls.EnableControls(this, false);

            // Sort 1 loads the values and sort 2 loads the units and unlocks the form.
            SetSendCommand(1, 2);
        }

        #region "END Process"
        /// <summary>
        /// Hides the form instead of disposing it, so StartProcess can reuse the same instance.
        /// </summary>
        public void CloseForm(object sender, System.EventArgs e)
        {
            CHart cHart = null;

            cHart = new CHart();

            this.Visible = false;
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);

            // Close Response Queue
            cHart.RemoveCmdQue(this.uintFormID);

        }
        #endregion

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="Disposing"></param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool Disposing)
        {
            // With Disposing true, nf runs first and base.Dispose(true) still runs if nf throws.
            // With false, only the base runs.
            if (Disposing)
            {
                try
                {
                    nf();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
