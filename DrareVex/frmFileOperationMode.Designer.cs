namespace DrareVex
{
    public partial class frmFileOperationMode : System.Windows.Forms.Form
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
			this.__DddDispose_Form(ref disposing);
        }
		private void __DddDispose_Form(ref bool disposing)
		{
			if (disposing) {
				try {
					DddDispose();
				} finally {
					base.Dispose(true);
				}
			} else {
				base.Dispose(false);
			}
		} // __DddDispose_Form

#region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.rdbNormalMode = new System.Windows.Forms.RadioButton();
            this.rdbReadFactoryData = new System.Windows.Forms.RadioButton();
            this.rdbFactoryMode = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(280, 112);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.SetWriteCommand);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(360, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // rdbNormalMode
            // 
            this.rdbNormalMode.Location = new System.Drawing.Point(16, 16);
            this.rdbNormalMode.Name = "rdbNormalMode";
            this.rdbNormalMode.Size = new System.Drawing.Size(272, 24);
            this.rdbNormalMode.TabIndex = 21;
            this.rdbNormalMode.TabStop = true;
            this.rdbNormalMode.Text = "Normal mode";
            this.rdbNormalMode.UseVisualStyleBackColor = true;
            // 
            // rdbReadFactoryData
            // 
            this.rdbReadFactoryData.Location = new System.Drawing.Point(16, 48);
            this.rdbReadFactoryData.Name = "rdbReadFactoryData";
            this.rdbReadFactoryData.Size = new System.Drawing.Size(272, 24);
            this.rdbReadFactoryData.TabIndex = 22;
            this.rdbReadFactoryData.TabStop = true;
            this.rdbReadFactoryData.Text = "Read factory setting data";
            this.rdbReadFactoryData.UseVisualStyleBackColor = true;
            // 
            // rdbFactoryMode
            // 
            this.rdbFactoryMode.Location = new System.Drawing.Point(16, 80);
            this.rdbFactoryMode.Name = "rdbFactoryMode";
            this.rdbFactoryMode.Size = new System.Drawing.Size(272, 24);
            this.rdbFactoryMode.TabIndex = 23;
            this.rdbFactoryMode.TabStop = true;
            this.rdbFactoryMode.Text = "Factory setting mode";
            this.rdbFactoryMode.UseVisualStyleBackColor = true;
            // 
            // frmFileOperationMode
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 144);
            this.ControlBox = false;
            this.Controls.Add(this.rdbFactoryMode);
            this.Controls.Add(this.rdbReadFactoryData);
            this.Controls.Add(this.rdbNormalMode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFileOperationMode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Operation mode";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton rdbNormalMode;
        private System.Windows.Forms.RadioButton rdbReadFactoryData;
        private System.Windows.Forms.RadioButton rdbFactoryMode;
    }
}
