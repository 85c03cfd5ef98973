namespace DrareVex
{
    public partial class frmServiceTestSelfXmtrCondition
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblXmtrTemp = new System.Windows.Forms.Label();
            this.lblXmtrTempA = new System.Windows.Forms.Label();
            this.lblDataUpdate = new System.Windows.Forms.Label();
            this.lblDataUpdateA = new System.Windows.Forms.Label();
            this.lblEEPROM = new System.Windows.Forms.Label();
            this.lblEEPROMA = new System.Windows.Forms.Label();
            this.lblDriveCoil = new System.Windows.Forms.Label();
            this.lblDriveCoilA = new System.Windows.Forms.Label();
            this.lblPOConnect = new System.Windows.Forms.Label();
            this.lblPOConnectA = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblTempConnect = new System.Windows.Forms.Label();
            this.lblTempConnectA = new System.Windows.Forms.Label();
            this.tmrTimeOut = new System.Windows.Forms.Timer(this.components);
            this.tmrXmtrCondition = new System.Windows.Forms.Timer(this.components);
            this.lblCommentA = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            //lblXmtrTemp
            //
            this.lblXmtrTemp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblXmtrTemp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
            this.lblXmtrTemp.ForeColor = System.Drawing.Color.Black;
            this.lblXmtrTemp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblXmtrTemp.Location = new System.Drawing.Point(280, 240);
            this.lblXmtrTemp.Name = "lblXmtrTemp";
            this.lblXmtrTemp.Size = new System.Drawing.Size(120, 24);
            this.lblXmtrTemp.TabIndex = 56;
            this.lblXmtrTemp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblXmtrTempA
            //
            this.lblXmtrTempA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
            this.lblXmtrTempA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblXmtrTempA.Location = new System.Drawing.Point(16, 240);
            this.lblXmtrTempA.Name = "lblXmtrTempA";
            this.lblXmtrTempA.Size = new System.Drawing.Size(256, 24);
            this.lblXmtrTempA.TabIndex = 55;
            this.lblXmtrTempA.Text = "Transmitter Temperature";
            this.lblXmtrTempA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDataUpdate
            //
            this.lblDataUpdate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDataUpdate.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
            this.lblDataUpdate.ForeColor = System.Drawing.Color.Black;
            this.lblDataUpdate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataUpdate.Location = new System.Drawing.Point(280, 208);
            this.lblDataUpdate.Name = "lblDataUpdate";
            this.lblDataUpdate.Size = new System.Drawing.Size(120, 24);
            this.lblDataUpdate.TabIndex = 54;
            this.lblDataUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDataUpdateA
            //
            this.lblDataUpdateA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
            this.lblDataUpdateA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDataUpdateA.Location = new System.Drawing.Point(16, 208);
            this.lblDataUpdateA.Name = "lblDataUpdateA";
            this.lblDataUpdateA.Size = new System.Drawing.Size(256, 24);
            this.lblDataUpdateA.TabIndex = 53;
            this.lblDataUpdateA.Text = "Data Update";
            this.lblDataUpdateA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblEEPROM
            //
            this.lblEEPROM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEEPROM.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
            this.lblEEPROM.ForeColor = System.Drawing.Color.Black;
            this.lblEEPROM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEEPROM.Location = new System.Drawing.Point(280, 176);
            this.lblEEPROM.Name = "lblEEPROM";
            this.lblEEPROM.Size = new System.Drawing.Size(120, 24);
            this.lblEEPROM.TabIndex = 52;
            this.lblEEPROM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblEEPROMA
            //
            this.lblEEPROMA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
            this.lblEEPROMA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEEPROMA.Location = new System.Drawing.Point(16, 176);
            this.lblEEPROMA.Name = "lblEEPROMA";
            this.lblEEPROMA.Size = new System.Drawing.Size(256, 24);
            this.lblEEPROMA.TabIndex = 51;
            this.lblEEPROMA.Text = "EEPROM";
            this.lblEEPROMA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblDriveCoil
            //
            this.lblDriveCoil.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDriveCoil.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
            this.lblDriveCoil.ForeColor = System.Drawing.Color.Black;
            this.lblDriveCoil.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveCoil.Location = new System.Drawing.Point(280, 144);
            this.lblDriveCoil.Name = "lblDriveCoil";
            this.lblDriveCoil.Size = new System.Drawing.Size(120, 24);
            this.lblDriveCoil.TabIndex = 50;
            this.lblDriveCoil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblDriveCoilA
            //
            this.lblDriveCoilA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
            this.lblDriveCoilA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDriveCoilA.Location = new System.Drawing.Point(16, 144);
            this.lblDriveCoilA.Name = "lblDriveCoilA";
            this.lblDriveCoilA.Size = new System.Drawing.Size(256, 24);
            this.lblDriveCoilA.TabIndex = 49;
            this.lblDriveCoilA.Text = "Drive Coil Connection";
            this.lblDriveCoilA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblPOConnect
            //
            this.lblPOConnect.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPOConnect.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
            this.lblPOConnect.ForeColor = System.Drawing.Color.Black;
            this.lblPOConnect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPOConnect.Location = new System.Drawing.Point(280, 112);
            this.lblPOConnect.Name = "lblPOConnect";
            this.lblPOConnect.Size = new System.Drawing.Size(120, 24);
            this.lblPOConnect.TabIndex = 48;
            this.lblPOConnect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblPOConnectA
            //
            this.lblPOConnectA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
            this.lblPOConnectA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPOConnectA.Location = new System.Drawing.Point(16, 112);
            this.lblPOConnectA.Name = "lblPOConnectA";
            this.lblPOConnectA.Size = new System.Drawing.Size(256, 24);
            this.lblPOConnectA.TabIndex = 47;
            this.lblPOConnectA.Text = "Pickoff Connection";
            this.lblPOConnectA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //btnOK
            //
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.btnOK.Location = new System.Drawing.Point(280, 272);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.SetWriteCommand);
            //
            //btnCancel
            //
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(360, 272);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            //
            //lblTempConnect
            //
            this.lblTempConnect.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTempConnect.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
            this.lblTempConnect.ForeColor = System.Drawing.Color.Black;
            this.lblTempConnect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempConnect.Location = new System.Drawing.Point(280, 80);
            this.lblTempConnect.Name = "lblTempConnect";
            this.lblTempConnect.Size = new System.Drawing.Size(120, 24);
            this.lblTempConnect.TabIndex = 58;
            this.lblTempConnect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblTempConnectA
            //
            this.lblTempConnectA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
            this.lblTempConnectA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTempConnectA.Location = new System.Drawing.Point(16, 80);
            this.lblTempConnectA.Name = "lblTempConnectA";
            this.lblTempConnectA.Size = new System.Drawing.Size(256, 24);
            this.lblTempConnectA.TabIndex = 57;
            this.lblTempConnectA.Text = "RTD Connection";
            this.lblTempConnectA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //tmrTimeOut
            //
            this.tmrTimeOut.Interval = 60000;
            this.tmrTimeOut.Tick += new System.EventHandler(this.tmrTimeout_Timer);
            //
            //tmrXmtrCondition
            //
            this.tmrXmtrCondition.Interval = 1000;
            this.tmrXmtrCondition.Tick += new System.EventHandler(this.tmrXmtrCondition_Timer);
            //
            //lblCommentA
            //
            this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(128));
            this.lblCommentA.Location = new System.Drawing.Point(16, 16);
            this.lblCommentA.Name = "lblCommentA";
            this.lblCommentA.Size = new System.Drawing.Size(416, 56);
            this.lblCommentA.TabIndex = 59;
            this.lblCommentA.Text = "Close the downstream valve, stop the flow, and hold zero-flow condition.";
            //
            //frmServiceTestSelfXmtrCondition
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 15f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 304);
            this.ControlBox = false;
            this.Controls.Add(this.lblCommentA);
            this.Controls.Add(this.lblTempConnect);
            this.Controls.Add(this.lblTempConnectA);
            this.Controls.Add(this.lblXmtrTemp);
            this.Controls.Add(this.lblXmtrTempA);
            this.Controls.Add(this.lblDataUpdate);
            this.Controls.Add(this.lblDataUpdateA);
            this.Controls.Add(this.lblEEPROM);
            this.Controls.Add(this.lblEEPROMA);
            this.Controls.Add(this.lblDriveCoil);
            this.Controls.Add(this.lblDriveCoilA);
            this.Controls.Add(this.lblPOConnect);
            this.Controls.Add(this.lblPOConnectA);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(128));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServiceTestSelfXmtrCondition";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Transmitter Test";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblXmtrTemp;
        private System.Windows.Forms.Label lblXmtrTempA;
        private System.Windows.Forms.Label lblDataUpdate;
        private System.Windows.Forms.Label lblDataUpdateA;
        private System.Windows.Forms.Label lblEEPROM;
        private System.Windows.Forms.Label lblEEPROMA;
        private System.Windows.Forms.Label lblDriveCoil;
        private System.Windows.Forms.Label lblDriveCoilA;
        private System.Windows.Forms.Label lblPOConnect;
        private System.Windows.Forms.Label lblPOConnectA;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblTempConnect;
        private System.Windows.Forms.Label lblTempConnectA;
        private System.Windows.Forms.Timer tmrTimeOut;
        private System.Windows.Forms.Timer tmrXmtrCondition;
        private System.Windows.Forms.Label lblCommentA;
    }
}
