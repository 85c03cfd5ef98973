namespace DrareVex
{
    partial class frmMainteConfigChangeCnt
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true、破棄しない場合は false。</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (this.components != null)
                    {
                        System.IDisposable tmp = this.components;
                        if (tmp != null)
                        {
                            tmp.Dispose();
                        }
                    }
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblConfigChangeCntA = new System.Windows.Forms.Label();
            this.lblConfigChangeCnt = new System.Windows.Forms.Label();
            this.btnReload = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(280, 48);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.SetWriteParam);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(360, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // lblConfigChangeCntA
            // 
            this.lblConfigChangeCntA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblConfigChangeCntA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblConfigChangeCntA.Location = new System.Drawing.Point(16, 16);
            this.lblConfigChangeCntA.Name = "lblConfigChangeCntA";
            this.lblConfigChangeCntA.Size = new System.Drawing.Size(208, 24);
            this.lblConfigChangeCntA.TabIndex = 29;
            this.lblConfigChangeCntA.Text = "Number of Changes";
            this.lblConfigChangeCntA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblConfigChangeCnt
            // 
            this.lblConfigChangeCnt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblConfigChangeCnt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblConfigChangeCnt.ForeColor = System.Drawing.Color.Black;
            this.lblConfigChangeCnt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblConfigChangeCnt.Location = new System.Drawing.Point(232, 16);
            this.lblConfigChangeCnt.Name = "lblConfigChangeCnt";
            this.lblConfigChangeCnt.Size = new System.Drawing.Size(120, 24);
            this.lblConfigChangeCnt.TabIndex = 30;
            this.lblConfigChangeCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnReload
            // 
            this.btnReload.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReload.Location = new System.Drawing.Point(200, 48);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(72, 24);
            this.btnReload.TabIndex = 0;
            this.btnReload.Text = "Reload";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.ReloadCount);
            // 
            // frmMainteConfigChangeCnt
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 80);
            this.ControlBox = false;
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.lblConfigChangeCnt);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblConfigChangeCntA);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMainteConfigChangeCnt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Configuration Change Counter";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblConfigChangeCntA;
        private System.Windows.Forms.Label lblConfigChangeCnt;
        private System.Windows.Forms.Button btnReload;
    }
}
