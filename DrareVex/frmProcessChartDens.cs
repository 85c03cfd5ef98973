/*
 * Runs a resizable window that plots a rolling series of density readings, keeping one chart-info
 * object whose count and raw-value row are passed to a drawing routine on another form.
 * StartProcess shows the window, resets the count, fills the scale boxes and plots a first point.
 * RelayDrawChart then adds each reading and tracks the running maximum and minimum in shared
 * module fields. Scale edits and resizes redraw the same data with the count lowered by one for
 * the call. A user close or Escape hides the window instead of closing it.
 */
namespace DrareVex
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmProcessChartDens
    {
        
        public frmProcessChartDens()
        {
            // Runs before InitializeComponent so that CmChartInfo is already set when handlers
            // wired there, such as MoveControls on Resize, read it.
            this.InitFormSetting();

            //この呼び出しは 'Windows フォーム デザイナ'で必要です。
            InitializeComponent();
        }

        // ************************************** 
        // 
        //   変数宣言 
        // 
        // ************************************** 
        private CChartInfo CmChartInfo;

        // ************************************** 
        // 
        //   フォーム初期化プロシージャ 
        // 
        // ************************************** 
        private void InitFormSetting()
        {
            CControls CmControls = new CControls();

            CmChartInfo = new CChartInfo();
            // One row of 256 slots, of which RelayDrawChart uses at most indices 0 to 32.
            CmChartInfo.asngRawVal = new float[1, 255 + 1];

            // 集計数と Y スケールの初期化 
            CmChartInfo.ulngDrawCnt = 0;
            // Default Y range is 0 to 5; StartProcess copies it into the two scale text boxes.
            CmChartInfo.sngYScaleMax = 5;
            CmChartInfo.sngYScaleMin = 0;

            // 単位と略称および名称の初期化 
            CmChartInfo.strUnit = "";
            CmChartInfo.astrNote = new string[1];
            // Four name slots, of which only the first is set here.
            CmChartInfo.astrName = new string[3 + 1];
            CmChartInfo.astrName[0] = "";
            CmChartInfo.astrNote[0] = "";

            // フォームの最小サイズを規定 
            this.MinimumSize = new Size(368, 368);

            // フォントの設定 
            CmControls.SetFont(this);
        }

        // ************************************** 
        // 
        //   スケール更新 
        // 
        // ************************************** 
        private void UpdateScale(Object sender, EventArgs e)
        {
            CControls CmControls = new CControls();

            if (CmControls.ExistsInvalidText(this))
            {
                // 2100: エラー：入力されていない項目があります。 
                CmControls.ShowMsgBoxConfirmOK(2100, Text);
                // When any text box on the form is invalid, the scale stays as it was and nothing
                // is redrawn.
                return;
            }

            // 最大値・最小値 
            CmChartInfo.sngYScaleMax = Convert.ToSingle(this.txtYScaleMax.Text);
            CmChartInfo.sngYScaleMin = Convert.ToSingle(this.txtYScaleMin.Text);

            // 再描画 
            uint ulngSaveCnt = CmChartInfo.ulngDrawCnt;
            // At rest the count is one past the index of the newest point, because RelayDrawChart
            // increments it after drawing. Lowering it gives DrawChart the same count it saw when
            // that point was drawn. For example, after three readings the count is 3 and the
            // newest point is at index 2, so DrawChart gets 2 and the count is restored to 3.
            if (CmChartInfo.ulngDrawCnt > 0) CmChartInfo.ulngDrawCnt--;
            CForms.frmNProcessChartRecord.DrawChart(picChart, CmChartInfo);
            CmChartInfo.ulngDrawCnt = ulngSaveCnt;
        }

        // ************************************** 
        // 
        //   文字列選択 
        // 
        // ************************************** 
        private void SelectAllText(Object sender, EventArgs e)
        {
            TextBox cotTextBox = null;

            // The cast relies on this handler being attached only to the two scale text boxes.
            cotTextBox = (TextBox)sender;

            cotTextBox.SelectAll();
        }

        // ************************************** 
        // 
        //   キー入力制限 
        // 
        // ************************************** 
        private void LimitKeyInput(Object sender, KeyPressEventArgs e)
        {
            CControls CmControls = new CControls();

            // アルファベットは大文字にのみ変換 
            e.KeyChar = char.ToUpper(e.KeyChar);

            // 無効なキー入力をチェック 
            e.Handled = CmControls.IsInvalidKey((TextBox)sender, e);
        }

        // ************************************** 
        // 
        //   コントロール移動 
        // 
        // ************************************** 
        private void MoveControls(Object sender, EventArgs e)
        {
            // 大きさ設定 
            picChart.Width = ClientSize.Width;
            // The offsets keep the scale group and status bar below the chart. At the designer's
            // 568×493 client size, the chart is 344 high and the group sits at 216,352, matching
            // the designer layout.
            picChart.Height = ClientSize.Height - 149;

            // 位置設定 
            grbScale.Left = ClientSize.Width - 352;
            grbScale.Top = ClientSize.Height - 141;

            // チャート再描画 
            uint ulngSaveCnt = CmChartInfo.ulngDrawCnt;
            if (CmChartInfo.ulngDrawCnt > 0) CmChartInfo.ulngDrawCnt--;
            // Same lowered-count redraw as in UpdateScale.
            CForms.frmNProcessChartRecord.DrawChart(picChart, CmChartInfo);
            CmChartInfo.ulngDrawCnt = ulngSaveCnt;
        }

        // ************************************** 
        // 
        //   画面を閉じる 
        // 
        // ************************************** 
        private void CloseNotExit(System.Object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Only user closes are cancelled; closes for other reasons go ahead and dispose
                // the form.
                e.Cancel = true;
                CloseForm();
            }
        }
        // ************************************** 
        // 
        //   キー入力設定 
        // 
        // ************************************** 
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Because KeyPreview is on, Escape reaches the form even while a text box has
                // focus.
                CloseForm();
            }
        }



        // ==================================== 
        // 
        //   処理プロシージャ 
        // 
        // ==================================== 

        // ************************************** 
        // 
        //   処理開始 
        // 
        // ************************************** 
        public void StartProcess()
        {
            CGeneral CmGeneral = null;
            CControls CmControls = new CControls();

            // クラスのインスタンス生成 
            CmGeneral = new CGeneral();

            // ウィンドウ表示 
            Visible = true;

            // 最大値ラベルをクリア 
            slbVariable.Text = "";

            // 集計数を初期化 
            CmChartInfo.ulngDrawCnt = 0;

            // Y スケール 
            this.txtYScaleMax.Text = string.Format(CmGeneral.GetDispFormat(3353), CmChartInfo.sngYScaleMax);
            this.txtYScaleMin.Text = string.Format(CmGeneral.GetDispFormat(3353), CmChartInfo.sngYScaleMin);

            // 単位の取得 
            CmChartInfo.strUnit = CmControls.CommonCodeToString("1004", CDrareVex.gobjParam[3533]);

            // 初回プロット用の値をセット 
            CmChartInfo.asngRawVal[0, CmChartInfo.ulngDrawCnt] = Convert.ToSingle(CDrareVex.gobjParam[3353]);
            lblScaleUnit.Text = CmChartInfo.strUnit;

            CForms.frmNProcessChartRecord.DrawChart(picChart, CmChartInfo);
        }

        // ************************************** 
        // 
        //   密度のプロット 
        // 
        // ************************************** 
        public void RelayDrawChart(float sngVal, string strUnit)
        {
            uint i;
            CGeneral CmGeneral = null;
            CControls CmControls = new CControls();

            // クラスのインスタンス生成 
            CmGeneral = new CGeneral();

            // 単位 
            CmChartInfo.strUnit = strUnit;

            // 単位の変更があれば値を初期化 
            if (lblScaleUnit.Text != CmChartInfo.strUnit)
            {
                // A unit change restarts the series from the next write at index 0.
                CmChartInfo.ulngDrawCnt = 0;
                lblScaleUnit.Text = CmChartInfo.strUnit;
            }

            // 集計数ゼロの場合は最大値・最小値を現在値で初期化
            if (CmChartInfo.ulngDrawCnt == 0)
            {
                // With the count at 0, the shared extremes start from the current reading rather
                // than from stale values.
                Module1.sngDensMax = sngVal;
                Module1.sngDensMin = sngVal;
            }

            // 最大値の判定
            if (Module1.sngDensMax < sngVal)
            {
                Module1.sngDensMax = sngVal;
            }
            // 最小値の判定
            if (Module1.sngDensMin > sngVal)
            {
                Module1.sngDensMin = sngVal;
            }

            // 最大値ラベル出力
            slbVariable.Text = "Maximum: " + string.Format(CmGeneral.GetDispFormat(3353), Module1.sngDensMax) + "  " + "Minimum: " + string.Format(CmGeneral.GetDispFormat(3353), Module1.sngDensMin) + "  " + "Current: " + string.Format(CmGeneral.GetDispFormat(3353), sngVal);

            // 33回以上の場合は、表示値をシフトして新しい点を追加 
            if (CmChartInfo.ulngDrawCnt > 32)
            {
                // The window holds 33 points, indices 0 to 32. When the count reaches 33 it is set
                // back to 32 and indices 1 to 32 move down one, so the new value lands at index
                // 32. The count then returns to 33, and this repeats on every later call.
                CmChartInfo.ulngDrawCnt = 32;
                for (i = 0; i <= 32 - 1; i++)
                {
                    CmChartInfo.asngRawVal[0, i] = CmChartInfo.asngRawVal[0, i + 1];
                }
            }

            // プロット用の値をセット 
            CmChartInfo.asngRawVal[0, CmChartInfo.ulngDrawCnt] = sngVal;
            CForms.frmNProcessChartRecord.DrawChart(picChart, CmChartInfo);
            // Incrementing after drawing keeps the count one past the newest index, which the
            // redraw handlers depend on.
            CmChartInfo.ulngDrawCnt++;
        }

        // ************************************** 
        // 
        //   終了処理 
        // 
        // ************************************** 
        public void CloseForm()
        {
            // Hidden rather than disposed, so StartProcess can show the same instance again.
            Visible = false;

            // ツールボタンとメニュー状態を戻す 
            CDrareVex.frmNMDIMain.RestoreChartMenuToolBar(this);
        }
    }
}
