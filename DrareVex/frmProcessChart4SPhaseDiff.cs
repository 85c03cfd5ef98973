/*
 * Charts a rolling trace of one value, in μrad by default, with a Y scale the user can edit and a
 * status bar showing the running maximum, minimum and current value. The caller opens the form
 * with StartProcess, which seeds sample 0 from parameter 3361. It then feeds each new reading
 * through RelayDrawChart, which stores the reading in the CmChartInfo buffer and redraws through
 * frmNProcessChartRecord.DrawChart. UpdateScale and MoveControls redraw the same buffer without
 * adding a sample. A user close or Esc only hides the form, so the instance and its buffer survive
 * until the next StartProcess.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
    public class frmProcessChart4SPhaseDiff : Form
    {

        private System.ComponentModel.Container components;
        /// <summary>
        /// Chart state shared by every handler here: the sample buffer, the draw count, the Y scale
        /// limits and the unit.
        /// </summary>
        private CChartInfo CmChartInfo;
        public frmProcessChart4SPhaseDiff()
        {
            try
            {
                // Runs before InitializeComponent so that CmChartInfo exists before any handler
                // wired there that dereferences it, such as MoveControls on Resize, can run.
                InitFormSetting();

                InitializeComponent();
            }
            catch
            {
                // Releases any partly built controls before the exception is rethrown to the
                // caller.
                Dispose(true);
                throw;
            }

        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            //グルーボックスにコントロールを設置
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
            //OKボタン
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(216, 64);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 26;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(UpdateScale);
            //
            //Y軸スケール
            //
            //Y軸最小値
            this.lblYScaleMinA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblYScaleMinA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblYScaleMinA.Location = new System.Drawing.Point(8, 40);
            this.lblYScaleMinA.Name = "lblYScaleMinA";
            this.lblYScaleMinA.Size = new System.Drawing.Size(80, 16);
            this.lblYScaleMinA.TabIndex = 16;
            this.lblYScaleMinA.Text = "Minimum";
            this.lblYScaleMinA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //Y軸最大値
            this.lblYScaleMaxA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblYScaleMaxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblYScaleMaxA.Location = new System.Drawing.Point(8, 16);
            this.lblYScaleMaxA.Name = "lblYScaleMaxA";
            this.lblYScaleMaxA.Size = new System.Drawing.Size(80, 16);
            this.lblYScaleMaxA.TabIndex = 15;
            this.lblYScaleMaxA.Text = "Maximum";
            this.lblYScaleMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //Y軸単位
            this.lblScaleUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblScaleUnit.ForeColor = System.Drawing.Color.Black;
            this.lblScaleUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblScaleUnit.Location = new System.Drawing.Point(224, 40);
            this.lblScaleUnit.Name = "lblScaleUnit";
            this.lblScaleUnit.Size = new System.Drawing.Size(112, 16);
            this.lblScaleUnit.TabIndex = 13;
            this.lblScaleUnit.Text = "Unit";
            this.lblScaleUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //Y軸最小値
            this.txtYScaleMin.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtYScaleMin.Location = new System.Drawing.Point(96, 40);
            this.txtYScaleMin.MaxLength = 16;
            this.txtYScaleMin.Name = "txtYScaleMin";
            this.txtYScaleMin.Size = new System.Drawing.Size(120, 19);
            this.txtYScaleMin.TabIndex = 12;
            this.txtYScaleMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtYScaleMin.Enter += new System.EventHandler(this.SelectAllText);
            //
            //Y軸最大値
            this.txtYScaleMax.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtYScaleMax.Location = new System.Drawing.Point(96, 16);
            this.txtYScaleMax.MaxLength = 16;
            this.txtYScaleMax.Name = "txtYScaleMax";
            this.txtYScaleMax.Size = new System.Drawing.Size(120, 19);
            this.txtYScaleMax.TabIndex = 11;
            this.txtYScaleMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtYScaleMax.Enter += new System.EventHandler(this.SelectAllText);

            //
            //ステータスバー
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
            //フォーム
            //
            this.AcceptButton = btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(568, 493);
            this.Controls.Add(this.sbrStatus);
            this.Controls.Add(this.grbScale);
            this.Controls.Add(this.picChart);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProcessChart4SPhaseDiff";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Phase Differential";

            //イベント
            //閉じるボタン起動時
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CloseNotExit);
            //
            //呼出側コントロールサイズ変更時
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
        //変数
        #region "フォーム固有の宣言"

        private PictureBox picChart;
        private GroupBox grbScale;
        private Label lblYScaleMinA;
        private Label lblYScaleMaxA;
        private Label lblScaleUnit;
        private TextBox txtYScaleMin;
        private TextBox txtYScaleMax;
        private Button btnOK;
        private StatusStrip sbrStatus;
        private ToolStripStatusLabel slbVariable;
        #endregion
        #endregion
        private void InitFormSetting()
        {

            CControls OjbControls = null;

            OjbControls = new CControls();

            this.CmChartInfo = new CChartInfo();
            // One row of 256 floats, of which RelayDrawChart only ever uses indices 0 to 32.
            this.CmChartInfo.asngRawVal = new float[1, 256];
            this.CmChartInfo.ulngDrawCnt = 0;				//原点レコード//
            this.CmChartInfo.sngYScaleMax = 100F;
            this.CmChartInfo.sngYScaleMin = -100F;
            this.CmChartInfo.strUnit = "μrad";
            this.CmChartInfo.astrNote = new string[1];						//テキスト初期化
            // Four name slots are allocated but only index 0 is set.
            this.CmChartInfo.astrName = new string[4];	//テキスト初期化
            this.CmChartInfo.astrName[0] = "";
            this.CmChartInfo.astrNote[0] = "";

            //フォーム性質設定
            this.MinimumSize = new Size(368, 368);
            OjbControls.SetFont(this);
        }

        //スケール更新//
        private void UpdateScale(object sender, EventArgs e)
        {
            CControls OjbControls = null;
            OjbControls = new CControls();

            // On invalid text, message 2100 is shown and the previous scale and chart stay
            // unchanged.
            if (OjbControls.ExistsInvalidText(this))
            {
                OjbControls.ShowMsgBoxConfirmOK(2100, this.Text);
                return;
            }
            this.CmChartInfo.sngYScaleMax = Convert.ToSingle(this.txtYScaleMax.Text);
            this.CmChartInfo.sngYScaleMin = Convert.ToSingle(this.txtYScaleMin.Text);

            uint ulngSaveCnt = this.CmChartInfo.ulngDrawCnt;
            // The count is one past the last stored sample because RelayDrawChart increments it
            // after drawing. Decrementing redraws with the count that was in effect at the last
            // draw. Example: after samples at indices 0, 1 and 2 the count is 3, and the redraw
            // uses 2. The saved value is then restored so the next sample still lands at index 3.
            if (this.CmChartInfo.ulngDrawCnt > 0) this.CmChartInfo.ulngDrawCnt--;
            CForms.frmNProcessChartRecord.DrawChart(this.picChart, this.CmChartInfo);
            this.CmChartInfo.ulngDrawCnt = ulngSaveCnt;

        }
        //テキストの全選択（フォーカス時）//
        private void SelectAllText(object sender, EventArgs e)
        {

            TextBox tEdit = null;
            tEdit = (TextBox)sender;
            tEdit.SelectAll();

        }

        /// <summary>
        /// 入力許可キー以外のキー入力を無効化する（直接呼出専用）
        /// </summary>
        /// <param name="sender">テキストボックスコントロール</param>
        /// <param name="e">イベント</param>
        private void LimitKeyInput(object sender, KeyPressEventArgs e)
        {
            CControls OjbControls = null;
            OjbControls = new CControls();

            // The key is upper-cased before validation, so a lowercase letter is judged as its
            // capital; setting Handled to true discards the key.
            e.KeyChar = char.ToUpper(e.KeyChar);
            e.Handled = OjbControls.IsInvalidKey((TextBox)sender, e);

        }
        //フォーム内部コントロールの移動//
        private void MoveControls(object sender, EventArgs e)
        {
            //picChartエリアの横幅//
            this.picChart.Width = this.ClientSize.Width;
            //picChartエリアの高さ//
            this.picChart.Height = this.ClientSize.Height - 149;
            //グルーピングボックスの余白//
            this.grbScale.Left = this.ClientSize.Width - 352;
            // These offsets keep the layout anchored to the client edges. At the default 568x493
            // client, the chart becomes 568x344 and the group box lands at 216,352, which matches
            // the designer values.
            this.grbScale.Top = this.ClientSize.Height - 141;

            //描画画面が崩れない対応(Windowsのズーム機能を使うと描画画面が崩れる)
            uint ulngSaveCnt = this.CmChartInfo.ulngDrawCnt;
            if (this.CmChartInfo.ulngDrawCnt > 0) this.CmChartInfo.ulngDrawCnt--;
            CForms.frmNProcessChartRecord.DrawChart(this.picChart, this.CmChartInfo);
            this.CmChartInfo.ulngDrawCnt = ulngSaveCnt;
        }

        //フォームを閉じるのではなく、表示OFF状態に設定する//
        private void CloseNotExit(object sender, FormClosingEventArgs e)
        {
            // Only a user close is turned into a hide; other close reasons, such as application
            // shutdown, let the form really close.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                //キャンセル指定True//
                e.Cancel = true;
                //フォーム終了処理（フォーム表示OFF）//
                this.CloseForm();
            }
        }
        //Escキー検出//

        /// <summary>
        /// [ESC]キー押下時のイベント処理を行う。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">処理するイベント データを格納しているオブジェクト</param>
        /// <returns>なし</returns>
        /// <remarks>
        /// [ESC]キー押下と同時に呼出側のチャートメニューを選択しなおすため
        /// 本フォーム終了後にカーソル点滅が停止することはない。
        /// </remarks>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so Esc reaches the form even while a text box has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.CloseForm();
            }
        }

        //開始処理//
        public void StartProcess()
        {
            CGeneral OjbGeneral = null;
            CControls OjbControls = null;

            OjbGeneral = new CGeneral();
            OjbControls = new CControls();


            this.Visible = true;
            this.slbVariable.Text = "";
            // With the count left at 0, the first RelayDrawChart call overwrites the seed at index
            // 0 and restarts the running max and min.
            this.CmChartInfo.ulngDrawCnt = 0;


            //スケール//
            this.txtYScaleMax.Text = String.Format(OjbGeneral.GetDispFormat(3361), this.CmChartInfo.sngYScaleMax);
            // Both boxes use display format 3361, the same format used by the status bar.
            this.txtYScaleMin.Text = String.Format(OjbGeneral.GetDispFormat(3361), this.CmChartInfo.sngYScaleMin);



            //原点レコード//
            this.CmChartInfo.asngRawVal[0, (int)this.CmChartInfo.ulngDrawCnt] = Convert.ToSingle(CDrareVex.gobjParam[3361]);
            //描画先設定と描画実行//

            lblScaleUnit.Text = this.CmChartInfo.strUnit;
            CForms.frmNProcessChartRecord.DrawChart(this.picChart, this.CmChartInfo);


        }


        //最大/最小値を求めて、ステータスバーに表示する//
        //外部から描画中のデータと単位を受け取るだけ//
        //描画はifで条件を絞って行い、演算処理は最後に行う//
        public void RelayDrawChart(float sngVal, string strUnit)
        {
            uint i;
            CGeneral OjbGeneral = null;
            CControls OjbControls = null;

            OjbGeneral = new CGeneral();
            OjbControls = new CControls();

            //単位が前回と変わった時は再度スケールを取り直す//
            this.CmChartInfo.strUnit = strUnit;
            // A change of unit restarts the trace at index 0 and reseeds the max and min from this
            // value, so readings in different units are never compared.
            if (this.lblScaleUnit.Text != this.CmChartInfo.strUnit)
            {
                this.CmChartInfo.ulngDrawCnt = 0;
                this.lblScaleUnit.Text = this.CmChartInfo.strUnit;
            }
            if (this.CmChartInfo.ulngDrawCnt == 0)
            {
                // The running extremes live in shared static fields on Module1, not in
                // CmChartInfo.
                Module1.sngMax = sngVal;
                Module1.sngMin = sngVal;
            }

            if (Module1.sngMax < sngVal) Module1.sngMax = sngVal;
            if (Module1.sngMin > sngVal) Module1.sngMin = sngVal;



            slbVariable.Text = ("Maximum: " + String.Format(OjbGeneral.GetDispFormat(3361), Module1.sngMax)) + ("  " + "Minimum: " + String.Format(OjbGeneral.GetDispFormat(3361), Module1.sngMin)) + ("  " + "Current: " + (String.Format(OjbGeneral.GetDispFormat(3361), sngVal)));

            // Once 33 samples fill indices 0 to 32, each later call clamps the count back to 32
            // and shifts indices 1 to 32 down by one. The newest value then goes to index 32,
            // giving a sliding window of 33 samples. Example: on the 34th call the count is 33,
            // becomes 32, the oldest sample is dropped, and the count returns to 33 after drawing.
            if (this.CmChartInfo.ulngDrawCnt > 32)
            {
                this.CmChartInfo.ulngDrawCnt = 32;
                for (i = 0; i < 32; i++)
                {
                    this.CmChartInfo.asngRawVal[0, i] = this.CmChartInfo.asngRawVal[0, i + 1];
                }
            }
            this.CmChartInfo.asngRawVal[0, (int)this.CmChartInfo.ulngDrawCnt] = sngVal;
            CForms.frmNProcessChartRecord.DrawChart(this.picChart, this.CmChartInfo);

            // Incremented only after drawing, so the count stays one past the last written index,
            // which UpdateScale and MoveControls rely on.
            this.CmChartInfo.ulngDrawCnt++;
        }

        //フォーム終了処理//
        public void CloseForm()
        {

            //フォームを非表示にする//
            this.Visible = false;
            //チャートメニュー設定を元に戻す//
            CDrareVex.frmNMDIMain.RestoreChartMenuToolBar(this);

        }

    }
}
