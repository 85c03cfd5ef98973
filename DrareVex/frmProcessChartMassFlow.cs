/*
 * Plots one rolling series of mass flow readings. StartProcess shows the form, fills the scale
 * boxes and seeds the first sample. Each RelayDrawChart call then stores a value, tracks the
 * running maximum and minimum in shared Module1 fields, and redraws through
 * frmNProcessChartRecord.DrawChart. All chart state lives in CmChartInfo, whose ulngDrawCnt is
 * both the next write slot and, after a decrement, the count handed to DrawChart. A user close or
 * Escape only hides the form and calls the main window's RestoreChartMenuToolBar, so the same
 * instance can be shown again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
	public class frmProcessChartMassFlow: System.Windows.Forms.Form
	{
		
		#region "Constants & Structures"
		
		#endregion
		
		
		#region "Variables"
		
		
		/// <summary>
		/// Row 0 of asngRawVal holds the plotted samples; ulngDrawCnt is the slot the next sample
		/// goes into.
		/// </summary>
		private CChartInfo CmChartInfo = null;
		
		#endregion
		
		
		
		#region "Initialize & Finish Proc"
		
		public frmProcessChartMassFlow(): base()
		{
			// InitFormSetting runs first so CmChartInfo exists before InitializeComponent wires
			// MoveControls, which reads it.
			InitFormSetting();
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			
		}
		
		//Form overrides dispose to clean up the component list.
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
protected override void Dispose(bool disposing)
		{
			try {
				if (disposing) {
					if ((components != null)) {
						components.Dispose();
					}
				}
			} finally {
				// In finally so the base form is disposed even if disposing the component list
				// throws.
				base.Dispose(disposing);
			}
			
		}
		
		private void InitFormSetting()
		{
			
			CControls objControls = null;
			
			objControls = new CControls();
			
			// CmChartInfoの初期化
			CmChartInfo = new CChartInfo();
			// Only slots 0 to 32 are ever used, because RelayDrawChart starts shifting once the
			// count passes 32.
			CmChartInfo.asngRawVal = new float[1, 256];	// 領域は仮に確保
			CmChartInfo.ulngDrawCnt = 0;
			CmChartInfo.sngYScaleMax = 180;	// グラフのスケール
			// Gives a symmetric default range of -180 to 180.
			CmChartInfo.sngYScaleMin = -CmChartInfo.sngYScaleMax;	// グラフのスケール
			CmChartInfo.strUnit = "";	// 単位(初期値)
			CmChartInfo.astrNote = new string[1];
			CmChartInfo.astrName = new string[4];
			CmChartInfo.astrName[0] = "";
			CmChartInfo.astrNote[0] = "";
			
			this.MinimumSize = new System.Drawing.Size(368, 368);	// 画面サイズ最小
			
			objControls.SetFont(this);
		}
		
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
			((System.ComponentModel.ISupportInitialize)this.picChart).BeginInit();
			this.grbScale.SuspendLayout();
			this.sbrStatus.SuspendLayout();
			this.SuspendLayout();
			//
			//picChart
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
			//grbScale
			//
			this.grbScale.Controls.Add(this.btnOK);
			this.grbScale.Controls.Add(this.lblYScaleMinA);
			this.grbScale.Controls.Add(this.lblYScaleMaxA);
			this.grbScale.Controls.Add(this.lblScaleUnit);
			this.grbScale.Controls.Add(this.txtYScaleMin);
			this.grbScale.Controls.Add(this.txtYScaleMax);
			this.grbScale.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grbScale.Location = new System.Drawing.Point(216, 352);
			this.grbScale.Name = "grbScale";
			this.grbScale.Size = new System.Drawing.Size(344, 96);
			this.grbScale.TabIndex = 11;
			this.grbScale.TabStop = false;
			this.grbScale.Text = "Scale";
			//
			//btnOK
			//
			this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.Location = new System.Drawing.Point(216, 64);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 26;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(UpdateScale);
			//
			//lblYScaleMinA
			//
			this.lblYScaleMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f);
			this.lblYScaleMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblYScaleMinA.Location = new System.Drawing.Point(8, 40);
			this.lblYScaleMinA.Name = "lblYScaleMinA";
			this.lblYScaleMinA.Size = new System.Drawing.Size(80, 16);
			this.lblYScaleMinA.TabIndex = 16;
			this.lblYScaleMinA.Text = "Minimum";
			this.lblYScaleMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblYScaleMaxA
			//
			this.lblYScaleMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f);
			this.lblYScaleMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblYScaleMaxA.Location = new System.Drawing.Point(8, 16);
			this.lblYScaleMaxA.Name = "lblYScaleMaxA";
			this.lblYScaleMaxA.Size = new System.Drawing.Size(80, 16);
			this.lblYScaleMaxA.TabIndex = 15;
			this.lblYScaleMaxA.Text = "Maximum";
			this.lblYScaleMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblScaleUnit
			//
			this.lblScaleUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f);
			this.lblScaleUnit.ForeColor = System.Drawing.Color.Blue;
			this.lblScaleUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblScaleUnit.Location = new System.Drawing.Point(224, 40);
			this.lblScaleUnit.Name = "lblScaleUnit";
			this.lblScaleUnit.Size = new System.Drawing.Size(112, 16);
			this.lblScaleUnit.TabIndex = 13;
			this.lblScaleUnit.Text = "Unit";
			this.lblScaleUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//txtYScaleMin
			//
			this.txtYScaleMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtYScaleMin.Location = new System.Drawing.Point(96, 40);
			this.txtYScaleMin.MaxLength = 16;
			this.txtYScaleMin.Name = "txtYScaleMin";
			this.txtYScaleMin.Size = new System.Drawing.Size(120, 19);
			this.txtYScaleMin.TabIndex = 12;
			this.txtYScaleMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(LimitKeyInput);
			this.txtYScaleMin.Enter += new System.EventHandler(SelectAllText);
			//
			//txtYScaleMax
			//
			this.txtYScaleMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtYScaleMax.Location = new System.Drawing.Point(96, 16);
			this.txtYScaleMax.MaxLength = 16;
			this.txtYScaleMax.Name = "txtYScaleMax";
			this.txtYScaleMax.Size = new System.Drawing.Size(120, 19);
			this.txtYScaleMax.TabIndex = 11;
			this.txtYScaleMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(LimitKeyInput);
			this.txtYScaleMax.Enter += new System.EventHandler(SelectAllText);
			//
			//sbrStatus
			//
			this.sbrStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.slbVariable});
			this.sbrStatus.Location = new System.Drawing.Point(0, 470);
			this.sbrStatus.Name = "sbrStatus";
			this.sbrStatus.Size = new System.Drawing.Size(568, 23);
			this.sbrStatus.TabIndex = 12;
			this.sbrStatus.Text = "statusStrip1";
			//
			//slbVariable
			//
			this.slbVariable.Name = "slbVariable";
			this.slbVariable.Size = new System.Drawing.Size(32, 18);
			this.slbVariable.Text = "Max";
			//
			//frmProcessChartMassFlow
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
			this.Name = "frmProcessChartMassFlow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Mass Flow Rate";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(CloseNotExit);
			this.Resize += new System.EventHandler(MoveControls);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(FormKeyDown);
			((System.ComponentModel.ISupportInitialize)this.picChart).EndInit();
			this.grbScale.ResumeLayout(false);
			this.grbScale.PerformLayout();
			this.sbrStatus.ResumeLayout(false);
			this.sbrStatus.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal System.Windows.Forms.PictureBox picChart;
		internal System.Windows.Forms.GroupBox grbScale;
		internal System.Windows.Forms.Label lblYScaleMinA;
		internal System.Windows.Forms.Label lblYScaleMaxA;
		internal System.Windows.Forms.Label lblScaleUnit;
		internal System.Windows.Forms.TextBox txtYScaleMin;
		internal System.Windows.Forms.TextBox txtYScaleMax;
		internal System.Windows.Forms.Button btnOK;
		internal System.Windows.Forms.StatusStrip sbrStatus;
		internal System.Windows.Forms.ToolStripStatusLabel slbVariable;
        private System.ComponentModel.Container components;
		#endregion
		
		#region "Event Proc"
		
		//Yスケール変更確認ボタン
		private void UpdateScale(System.Object sender, System.EventArgs e)
		{
			
			CControls objControls = null;
			
			objControls = new CControls();
			
			// 入力内容チェック
			if (objControls.ExistsInvalidText(this) == true) {
				// 不正な入力内容
				objControls.ShowMsgBoxConfirmOK(2100, this.Text);
				// On invalid input the previous scale is kept and nothing is redrawn.
				return;
			}
			
			// 入力内容の反映
			CmChartInfo.sngYScaleMax = System.Convert.ToSingle(txtYScaleMax.Text);
			CmChartInfo.sngYScaleMin = System.Convert.ToSingle(txtYScaleMin.Text);
			// The count is lowered for the redraw and then restored, so DrawChart sees the same
			// count RelayDrawChart last passed. For example, after slot 5 is drawn the count is 6:
			// the redraw uses 5, and the count goes back to 6.
			uint ulngSaveCnt = CmChartInfo.ulngDrawCnt;
			if (CmChartInfo.ulngDrawCnt > 0u) {
				// 値を保持
				CmChartInfo.ulngDrawCnt--;
			}
			
			// グラフの再描画
			CForms.frmNProcessChartRecord.DrawChart(this.picChart, CmChartInfo);
			CmChartInfo.ulngDrawCnt = ulngSaveCnt;
		}
		
		//テキスト選択
		private void SelectAllText(System.Object sender, System.EventArgs e)
		{
			TextBox ctl = null;
			
			ctl = (TextBox) sender;
			// Selecting on Enter lets typing replace the whole value.
			ctl.SelectAll();
		}
		
		// 無効なキーを捨てる
		private void LimitKeyInput(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			
			CControls objControls = null;
			
			objControls = new CControls();
			
			// 入力値を大文字にする。
			e.KeyChar = char.ToUpper(e.KeyChar);
			
			// 不正なキーは捨てる
			e.Handled = objControls.IsInvalidKey((TextBox) sender, e);
		}
		
		
		//画面サイズ調整
		private void MoveControls(object sender, System.EventArgs e)
		{
			
			// 枠ごとのサイズ調整
			this.picChart.Width = this.ClientSize.Width;
			// The offsets keep the designer layout. With the initial 568x493 client area,
			// 493-149=344 is the chart height, 493-141=352 is the group box top and 568-352=216 is
			// its left edge.
			this.picChart.Height = this.ClientSize.Height - 149;
			this.grbScale.Left = this.ClientSize.Width - 352;
			this.grbScale.Top = this.ClientSize.Height - 141;
			
			// グラフの再描画
			uint ulngSaveCnt = CmChartInfo.ulngDrawCnt;
			// Same lowering and restoring of the count as in UpdateScale.
			if (CmChartInfo.ulngDrawCnt > 0u) {
				CmChartInfo.ulngDrawCnt--;
			}
			CForms.frmNProcessChartRecord.DrawChart(this.picChart, CmChartInfo);
			CmChartInfo.ulngDrawCnt = ulngSaveCnt;
		}
		
		//クローズ前確認
		private void CloseNotExit(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// 閉じるボタンが押されたらFormを閉じない
			if (e.CloseReason == CloseReason.UserClosing) {
				// Cancelling keeps the instance alive; closes with any other reason, such as
				// application shutdown, go ahead.
				e.Cancel = true;
				this.CloseForm();
			}
		}
		
		//キー押し込み通知
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode) {
				case Keys.Escape:
					// 画面を閉じる
					CloseForm();
					break;
			}
		}
		
		#endregion
		
		#region "General Sub and Function"
		
		
		// プロット開始
		public void StartProcess()
		{
			
			CGeneral objGeneral = null;
			CControls objControls = null;
			
			objGeneral = new CGeneral();
			objControls = new CControls();
			
			// 画面表示
			this.Visible = true;
			slbVariable.Text = "";	// 表示領域クリア
			
			// 値の初期化
			CmChartInfo.ulngDrawCnt = 0;
			txtYScaleMax.Text = String.Format(objGeneral.GetDispFormat(3351), CmChartInfo.sngYScaleMax);
			txtYScaleMin.Text = String.Format(objGeneral.GetDispFormat(3351), CmChartInfo.sngYScaleMin);
			CmChartInfo.strUnit = objControls.CommonCodeToString("1001", CDrareVex.gobjParam[3531]);
			// The count is 0 here, so this seed fills slot 0 until the first RelayDrawChart call
			// overwrites it.
			CmChartInfo.asngRawVal[0, CmChartInfo.ulngDrawCnt] = Convert.ToSingle(CDrareVex.gobjParam[3351]);
			
			lblScaleUnit.Text = CmChartInfo.strUnit;
			
			// グラフの描画
			CForms.frmNProcessChartRecord.DrawChart(this.picChart, CmChartInfo);
		}
		
		//中継データによるチャート描画
		public void RelayDrawChart(float sngVal, string strUnit)
		{
			uint i;
			CGeneral objGeneral = null;
			CControls objControls = null;
			
			objGeneral = new CGeneral();
			objControls = new CControls();
			
			// 単位の更新
			CmChartInfo.strUnit = strUnit;
			
			// 単位の判定。違ったらスケールをリフレッシュ。
			if (lblScaleUnit.Text != CmChartInfo.strUnit) {
				// A new unit restarts the plot, and the zero count below also resets the maximum
				// and minimum.
				CmChartInfo.ulngDrawCnt = 0;
				lblScaleUnit.Text = CmChartInfo.strUnit;
			}
			
			// 1回目値の場合
			if (CmChartInfo.ulngDrawCnt == 0u) {
				// The Module1 fields are static, so they outlive this form's plot and are reseeded
				// from the first value.
				Module1.sngMassFlowMax = sngVal;
				Module1.sngMassFlowMin = sngVal;
			}
			
			// 最大
			if (Module1.sngMassFlowMax < sngVal) {
				Module1.sngMassFlowMax = sngVal;
			}
			// 最小
			if (Module1.sngMassFlowMin > sngVal) {
				Module1.sngMassFlowMin = sngVal;
			}
			
			// 最大・最小・最新値を表示
			slbVariable.Text = "Maximum: " + string.Format(objGeneral.GetDispFormat(3351), Module1.sngMassFlowMax) + "  " + "Minimum: " + string.Format(objGeneral.GetDispFormat(3351), Module1.sngMassFlowMin) + "  " + "Current: " + string.Format(objGeneral.GetDispFormat(3351), sngVal);
			
			// グラフの再描画
			if (CmChartInfo.ulngDrawCnt > 32u) {
				// 値をシフト
				CmChartInfo.ulngDrawCnt = 32u;
				// Example: at count 33 the count is clamped to 32, slots 1 to 32 move down to 0 to
				// 31, the oldest value is dropped, and the new value lands in slot 32.
				for (i = 0u; i < 32u; i++) {
					CmChartInfo.asngRawVal[0, i] = CmChartInfo.asngRawVal[0, i + 1];
				}
			}
			CmChartInfo.asngRawVal[0, CmChartInfo.ulngDrawCnt] = sngVal;
			CForms.frmNProcessChartRecord.DrawChart(this.picChart, CmChartInfo);
			// The increment comes after drawing, so DrawChart gets the index of the newest sample;
			// from then on every call shifts the buffer.
			CmChartInfo.ulngDrawCnt++;
		}
		
		public void CloseForm()
		{
			
			// 画面を閉じる
			this.Visible = false;
			
			CDrareVex.frmNMDIMain.RestoreChartMenuToolBar((System.Windows.Forms.Form) this);
		}
		
		#endregion
		
	}
	
}
