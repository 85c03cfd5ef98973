using System;
using System.Collections.Generic;

namespace DrareVex
{
    partial class frmProcessChartVolFlow
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.picChart = new System.Windows.Forms.PictureBox();
            this.grbScale = new System.Windows.Forms.GroupBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblYScaleMinA = new System.Windows.Forms.Label();
            this.lblYScaleMaxA = new System.Windows.Forms.Label();
            this.lblScaleUnit = new System.Windows.Forms.Label();
            this.txtYScaleMin = new System.Windows.Forms.TextBox();
            this.txtYScaleMax = new System.Windows.Forms.TextBox();
            this.sbrStatus = new System.Windows.Forms.StatusStrip();
            this.slbVariable = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picChart)).BeginInit();
            this.grbScale.SuspendLayout();
            this.sbrStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // picChart
            // 
            this.picChart.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.picChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picChart.Location = new System.Drawing.Point(0, 0);
            this.picChart.Margin = new System.Windows.Forms.Padding(0);
            this.picChart.Name = "picChart";
            this.picChart.Size = new System.Drawing.Size(568, 344);
            this.picChart.TabIndex = 1;
            this.picChart.TabStop = false;
            // 
            // grbScale
            // 
            this.grbScale.Controls.Add(this.btnOK);
            this.grbScale.Controls.Add(this.lblYScaleMinA);
            this.grbScale.Controls.Add(this.lblYScaleMaxA);
            this.grbScale.Controls.Add(this.lblScaleUnit);
            this.grbScale.Controls.Add(this.txtYScaleMin);
            this.grbScale.Controls.Add(this.txtYScaleMax);
            this.grbScale.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grbScale.Location = new System.Drawing.Point(216, 352);
            this.grbScale.Name = "grbScale";
            this.grbScale.Size = new System.Drawing.Size(344, 96);
            this.grbScale.TabIndex = 11;
            this.grbScale.TabStop = false;
            this.grbScale.Text = "Scale";
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(216, 64);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 26;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.UpdateScale);
            // 
            // lblYScaleMinA
            // 
            this.lblYScaleMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblYScaleMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblYScaleMinA.Location = new System.Drawing.Point(8, 40);
            this.lblYScaleMinA.Name = "lblYScaleMinA";
            this.lblYScaleMinA.Size = new System.Drawing.Size(80, 16);
            this.lblYScaleMinA.TabIndex = 16;
            this.lblYScaleMinA.Text = "Minimum";
            this.lblYScaleMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblYScaleMaxA
            // 
            this.lblYScaleMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblYScaleMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblYScaleMaxA.Location = new System.Drawing.Point(8, 16);
            this.lblYScaleMaxA.Name = "lblYScaleMaxA";
            this.lblYScaleMaxA.Size = new System.Drawing.Size(80, 16);
            this.lblYScaleMaxA.TabIndex = 15;
            this.lblYScaleMaxA.Text = "Maximum";
            this.lblYScaleMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblScaleUnit
            // 
            this.lblScaleUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblScaleUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblScaleUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblScaleUnit.Location = new System.Drawing.Point(224, 40);
            this.lblScaleUnit.Name = "lblScaleUnit";
            this.lblScaleUnit.Size = new System.Drawing.Size(112, 16);
            this.lblScaleUnit.TabIndex = 13;
            this.lblScaleUnit.Text = "Unit";
            this.lblScaleUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtYScaleMin
            // 
            this.txtYScaleMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtYScaleMin.Location = new System.Drawing.Point(96, 40);
            this.txtYScaleMin.MaxLength = 16;
            this.txtYScaleMin.Name = "txtYScaleMin";
            this.txtYScaleMin.Size = new System.Drawing.Size(120, 19);
            this.txtYScaleMin.TabIndex = 12;
            this.txtYScaleMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtYScaleMin.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // txtYScaleMax
            // 
            this.txtYScaleMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtYScaleMax.Location = new System.Drawing.Point(96, 16);
            this.txtYScaleMax.MaxLength = 16;
            this.txtYScaleMax.Name = "txtYScaleMax";
            this.txtYScaleMax.Size = new System.Drawing.Size(120, 19);
            this.txtYScaleMax.TabIndex = 11;
            this.txtYScaleMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtYScaleMax.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // sbrStatus
            // 
            this.sbrStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slbVariable});
            this.sbrStatus.Location = new System.Drawing.Point(0, 470);
            this.sbrStatus.Name = "sbrStatus";
            this.sbrStatus.Size = new System.Drawing.Size(568, 23);
            this.sbrStatus.TabIndex = 12;
            this.sbrStatus.Text = "statusStrip1";
            // 
            // slbVariable
            // 
            this.slbVariable.Name = "slbVariable";
            this.slbVariable.Size = new System.Drawing.Size(32, 18);
            this.slbVariable.Text = "Max";
            // 
            // frmProcessChartVolFlow
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(568, 493);
            this.Controls.Add(this.sbrStatus);
            this.Controls.Add(this.grbScale);
            this.Controls.Add(this.picChart);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProcessChartVolFlow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Volume Flow Rate";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CloseNotExit);
            this.Resize += new System.EventHandler(this.MoveControls);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.picChart)).EndInit();
            this.grbScale.ResumeLayout(false);
            this.grbScale.PerformLayout();
            this.sbrStatus.ResumeLayout(false);
            this.sbrStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picChart;
        private System.Windows.Forms.GroupBox grbScale;
        private System.Windows.Forms.Label lblYScaleMinA;
        private System.Windows.Forms.Label lblYScaleMaxA;
        private System.Windows.Forms.Label lblScaleUnit;
        private System.Windows.Forms.TextBox txtYScaleMin;
        private System.Windows.Forms.TextBox txtYScaleMax;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.StatusStrip sbrStatus;
        private System.Windows.Forms.ToolStripStatusLabel slbVariable;
    }
}
