namespace DrareVex
{
    partial class frmProcessChartRecord
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrChartRecord = new System.Windows.Forms.Timer(this.components);
            this.tcbInterval = new System.Windows.Forms.TrackBar();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblInterval = new System.Windows.Forms.Label();
            this.lblMassFlowA = new System.Windows.Forms.Label();
            this.lblVolFlowA = new System.Windows.Forms.Label();
            this.lblDensA = new System.Windows.Forms.Label();
            this.lblDriveGainA = new System.Windows.Forms.Label();
            this.lblDriveFreqA = new System.Windows.Forms.Label();
            this.lblRPOA = new System.Windows.Forms.Label();
            this.lblLPOA = new System.Windows.Forms.Label();
            this.lblTempA = new System.Windows.Forms.Label();
            this.lblPhaseDiffA = new System.Windows.Forms.Label();
            this.lblTempBodyA = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tcbInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrChartRecord
            // 
            this.tmrChartRecord.Tick += new System.EventHandler(this.PrepareChartRecord);
            // 
            // tcbInterval
            // 
            this.tcbInterval.LargeChange = 2;
            this.tcbInterval.Location = new System.Drawing.Point(72, 152);
            this.tcbInterval.Maximum = 8;
            this.tcbInterval.Name = "tcbInterval";
            this.tcbInterval.Size = new System.Drawing.Size(192, 45);
            this.tcbInterval.TabIndex = 0;
            this.tcbInterval.ValueChanged += new System.EventHandler(this.DispChangeInterval);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(80, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.SetInterval);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(176, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // lblInterval
            // 
            this.lblInterval.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblInterval.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInterval.Location = new System.Drawing.Point(80, 200);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new System.Drawing.Size(168, 16);
            this.lblInterval.TabIndex = 36;
            this.lblInterval.Text = "1 second";
            this.lblInterval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMassFlowA
            // 
            this.lblMassFlowA.AutoSize = true;
            this.lblMassFlowA.Location = new System.Drawing.Point(16, 24);
            this.lblMassFlowA.Name = "lblMassFlowA";
            this.lblMassFlowA.Size = new System.Drawing.Size(89, 12);
            this.lblMassFlowA.TabIndex = 37;
            this.lblMassFlowA.Text = "Mass Flow Rate";
            // 
            // lblVolFlowA
            // 
            this.lblVolFlowA.AutoSize = true;
            this.lblVolFlowA.Location = new System.Drawing.Point(16, 48);
            this.lblVolFlowA.Name = "lblVolFlowA";
            this.lblVolFlowA.Size = new System.Drawing.Size(101, 12);
            this.lblVolFlowA.TabIndex = 38;
            this.lblVolFlowA.Text = "Volume Flow Rate";
            // 
            // lblDensA
            // 
            this.lblDensA.AutoSize = true;
            this.lblDensA.Location = new System.Drawing.Point(16, 72);
            this.lblDensA.Name = "lblDensA";
            this.lblDensA.Size = new System.Drawing.Size(47, 12);
            this.lblDensA.TabIndex = 39;
            this.lblDensA.Text = "Density";
            // 
            // lblDriveGainA
            // 
            this.lblDriveGainA.AutoSize = true;
            this.lblDriveGainA.Location = new System.Drawing.Point(16, 96);
            this.lblDriveGainA.Name = "lblDriveGainA";
            this.lblDriveGainA.Size = new System.Drawing.Size(65, 12);
            this.lblDriveGainA.TabIndex = 40;
            this.lblDriveGainA.Text = "Drive Gain";
            // 
            // lblDriveFreqA
            // 
            this.lblDriveFreqA.AutoSize = true;
            this.lblDriveFreqA.Location = new System.Drawing.Point(16, 120);
            this.lblDriveFreqA.Name = "lblDriveFreqA";
            this.lblDriveFreqA.Size = new System.Drawing.Size(95, 12);
            this.lblDriveFreqA.TabIndex = 41;
            this.lblDriveFreqA.Text = "Drive Frequency";
            // 
            // lblRPOA
            // 
            this.lblRPOA.AutoSize = true;
            this.lblRPOA.Location = new System.Drawing.Point(160, 24);
            this.lblRPOA.Name = "lblRPOA";
            this.lblRPOA.Size = new System.Drawing.Size(143, 12);
            this.lblRPOA.TabIndex = 42;
            this.lblRPOA.Text = "Right Pickoff Amplitude";
            // 
            // lblLPOA
            // 
            this.lblLPOA.AutoSize = true;
            this.lblLPOA.Location = new System.Drawing.Point(160, 48);
            this.lblLPOA.Name = "lblLPOA";
            this.lblLPOA.Size = new System.Drawing.Size(137, 12);
            this.lblLPOA.TabIndex = 43;
            this.lblLPOA.Text = "Left Pickoff Amplitude";
            // 
            // lblTempA
            // 
            this.lblTempA.AutoSize = true;
            this.lblTempA.Location = new System.Drawing.Point(160, 72);
            this.lblTempA.Name = "lblTempA";
            this.lblTempA.Size = new System.Drawing.Size(71, 12);
            this.lblTempA.TabIndex = 44;
            this.lblTempA.Text = "Temperature";
            // 
            // lblPhaseDiffA
            // 
            this.lblPhaseDiffA.AutoSize = true;
            this.lblPhaseDiffA.Location = new System.Drawing.Point(160, 96);
            this.lblPhaseDiffA.Name = "lblPhaseDiffA";
            this.lblPhaseDiffA.Size = new System.Drawing.Size(113, 12);
            this.lblPhaseDiffA.TabIndex = 45;
            this.lblPhaseDiffA.Text = "Phase Differential";
            // 
            // lblTempBodyA
            // 
            this.lblTempBodyA.AutoSize = true;
            this.lblTempBodyA.Location = new System.Drawing.Point(160, 120);
            this.lblTempBodyA.Name = "lblTempBodyA";
            this.lblTempBodyA.Size = new System.Drawing.Size(113, 12);
            this.lblTempBodyA.TabIndex = 46;
            this.lblTempBodyA.Text = "Temperature (Body)";
            // 
            // frmProcessChartRecord
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 290);
            this.ControlBox = false;
            this.Controls.Add(this.lblTempBodyA);
            this.Controls.Add(this.lblPhaseDiffA);
            this.Controls.Add(this.lblTempA);
            this.Controls.Add(this.lblLPOA);
            this.Controls.Add(this.lblRPOA);
            this.Controls.Add(this.lblDriveFreqA);
            this.Controls.Add(this.lblDriveGainA);
            this.Controls.Add(this.lblDensA);
            this.Controls.Add(this.lblVolFlowA);
            this.Controls.Add(this.lblMassFlowA);
            this.Controls.Add(this.lblInterval);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tcbInterval);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProcessChartRecord";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Logging Interval";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tcbInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer tmrChartRecord;
        private System.Windows.Forms.TrackBar tcbInterval;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblInterval;
        private System.Windows.Forms.Label lblMassFlowA;
        private System.Windows.Forms.Label lblVolFlowA;
        private System.Windows.Forms.Label lblDensA;
        private System.Windows.Forms.Label lblDriveGainA;
        private System.Windows.Forms.Label lblDriveFreqA;
        private System.Windows.Forms.Label lblRPOA;
        private System.Windows.Forms.Label lblLPOA;
        private System.Windows.Forms.Label lblTempA;
        private System.Windows.Forms.Label lblPhaseDiffA;
        private System.Windows.Forms.Label lblTempBodyA;
    }
}
