namespace DrareVex
{
    partial class frmFilePrint
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
                base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private System.Drawing.Printing.PrintDocument pdcPrint;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnTurn;
        private System.Windows.Forms.Panel pnlBase;
        private System.Windows.Forms.PictureBox picPrintPreview;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pdcPrint = new System.Drawing.Printing.PrintDocument();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlBase = new System.Windows.Forms.Panel();
            this.picPrintPreview = new System.Windows.Forms.PictureBox();
            this.btnTurn = new System.Windows.Forms.Button();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPrintPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // pdcPrint
            // 
            this.pdcPrint.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintPage);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(248, 488);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(72, 24);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.StartPrint);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(328, 488);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // pnlBase
            // 
            this.pnlBase.AutoScroll = true;
            this.pnlBase.AutoScrollMargin = new System.Drawing.Size(16, 16);
            this.pnlBase.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pnlBase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBase.Controls.Add(this.picPrintPreview);
            this.pnlBase.Location = new System.Drawing.Point(16, 16);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(512, 440);
            this.pnlBase.TabIndex = 3;
            this.pnlBase.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FocusBasePanel);
            // 
            // picPrintPreview
            // 
            this.picPrintPreview.BackColor = System.Drawing.SystemColors.Window;
            this.picPrintPreview.Location = new System.Drawing.Point(16, 16);
            this.picPrintPreview.Name = "picPrintPreview";
            this.picPrintPreview.Size = new System.Drawing.Size(480, 392);
            this.picPrintPreview.TabIndex = 1;
            this.picPrintPreview.TabStop = false;
            this.picPrintPreview.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FocusBasePanel);
            // 
            // btnTurn
            // 
            this.btnTurn.Location = new System.Drawing.Point(170, 488);
            this.btnTurn.Name = "btnTurn";
            this.btnTurn.Size = new System.Drawing.Size(72, 24);
            this.btnTurn.TabIndex = 4;
            this.btnTurn.Text = "Next";
            this.btnTurn.UseVisualStyleBackColor = true;
            this.btnTurn.Click += new System.EventHandler(this.TurnImage);
            // 
            // frmFilePrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 516);
            this.Controls.Add(this.pnlBase);
            this.Controls.Add(this.btnTurn);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFilePrint";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Print preview";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CloseNotExit);
            this.Resize += new System.EventHandler(this.MoveControls);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPrintPreview)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
