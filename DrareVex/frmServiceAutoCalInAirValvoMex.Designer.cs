using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
    public partial class frmServiceAutoCalInAirValvoMex : Form
    {
        // Windows Form デザイナでのコンポーネント作成をサポートするために必要です。
        private IContainer components = null;

        // メモ: 以下のプロシージャは、Windows フォーム デザイナで必要です。
        // Windows フォーム デザイナを使って変更してください。
        // コード エディタを使って
        // 変更しないでください。
        private System.Windows.Forms.Label lblCommentA;
        private System.Windows.Forms.Label lblFaUnit;
        private System.Windows.Forms.Label lblFa;
        private System.Windows.Forms.Label lblFaA;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblStatus;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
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
            {
                base.Dispose(disposing);
            }
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCommentA = new System.Windows.Forms.Label();
            this.lblFaUnit = new System.Windows.Forms.Label();
            this.lblFa = new System.Windows.Forms.Label();
            this.lblFaA = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCommentA
            // 
            this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCommentA.Location = new System.Drawing.Point(16, 16);
            this.lblCommentA.Name = "lblCommentA";
            this.lblCommentA.Size = new System.Drawing.Size(416, 32);
            this.lblCommentA.TabIndex = 5;
            this.lblCommentA.Text = "If ready for measuring frequency of air, push [OK] button.";
            // 
            // lblFaUnit
            // 
            this.lblFaUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFaUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblFaUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFaUnit.Location = new System.Drawing.Point(296, 56);
            this.lblFaUnit.Name = "lblFaUnit";
            this.lblFaUnit.Size = new System.Drawing.Size(128, 16);
            this.lblFaUnit.TabIndex = 12;
            this.lblFaUnit.Text = "Hz";
            this.lblFaUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFa
            // 
            this.lblFa.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFa.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFa.ForeColor = System.Drawing.Color.Blue;
            this.lblFa.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFa.Location = new System.Drawing.Point(168, 56);
            this.lblFa.Name = "lblFa";
            this.lblFa.Size = new System.Drawing.Size(120, 16);
            this.lblFa.TabIndex = 11;
            this.lblFa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFaA
            // 
            this.lblFaA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFaA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFaA.Location = new System.Drawing.Point(16, 56);
            this.lblFaA.Name = "lblFaA";
            this.lblFaA.Size = new System.Drawing.Size(144, 16);
            this.lblFaA.TabIndex = 10;
            this.lblFaA.Text = "Fa";
            this.lblFaA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(280, 88);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.StartCalInAir);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(360, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // lblStatus
            // 
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatus.Location = new System.Drawing.Point(0, 120);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(440, 24);
            this.lblStatus.TabIndex = 19;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmServiceAutoCalInAirValvoMex
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 144);
            this.ControlBox = false;
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblFaUnit);
            this.Controls.Add(this.lblFa);
            this.Controls.Add(this.lblFaA);
            this.Controls.Add(this.lblCommentA);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServiceAutoCalInAirValvoMex";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Auto cal";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
