/*
 * Displays a temperature chart of one or two measured series in picChart and keeps it current as
 * readings arrive. StartProcess shows the form, resets the draw count and seeds index 0 from
 * global parameters. Each later RelayDrawChart call stores one reading per row, updates the
 * running maximum and minimum shown in the status bar, draws through
 * CForms.frmNProcessChartRecord.DrawChart and then advances the count. CmChartInfo is the state
 * every handler shares: raw values, draw count, Y scale limits, unit and series names. The OK
 * button and form resizing redraw the same data, and a user close only hides the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
    public partial class frmProcessChartTemp : System.Windows.Forms.Form
    {

        // CmChartInfo: チャート情報構造体
        private CChartInfo CmChartInfo;
        // asngValMax: 各測定データの最大値
        private float[] asngValMax;
        // asngValMin: 各測定データの最小値
        private float[] asngValMin;

        /// <summary>
        /// InitFormSetting runs before InitializeComponent, so the chart state and both extreme
        /// arrays exist before any designer control is created.
        /// </summary>
        public frmProcessChartTemp()
        {
            //フォームの設定
            InitFormSetting();

            //この呼び出しは、Windowsフォーム デザイナで必要です。
            InitializeComponent();
        }

        //Form のプロパティ設定
        private void InitFormSetting()
        {
            CControls objCommon = null;

            objCommon = new CControls();

            //変数のリセット
            //チャート情報構造体
            CmChartInfo = new CChartInfo();
            //生データ配列
            CmChartInfo.asngRawVal = new float[2, 256];
            //グラフ描画ポインタ数
            CmChartInfo.ulngDrawCnt = 0u;
            //Y軸の上限値
            CmChartInfo.sngYScaleMax = 220f;
            //Y軸の下限値
            CmChartInfo.sngYScaleMin = -220f;
            //単位
            CmChartInfo.strUnit = "";
            // The two notes label rows 0 and 1 in the status text that RelayDrawChart builds when
            // more than one row is shown.
            CmChartInfo.astrNote = new string[2];
            // These names are only passed on to DrawChart inside CmChartInfo; this form never
            // indexes them itself.
            CmChartInfo.astrName = new string[4];
            //生データの名称
            CmChartInfo.astrName[0] = "Temperature";
            CmChartInfo.astrName[1] = "";
            CmChartInfo.astrName[2] = "Temperature";
            CmChartInfo.astrName[3] = "(Body)";
            //生データの説明
            CmChartInfo.astrNote[0] = "Temperature";
            CmChartInfo.astrNote[1] = "Temperature (Body)";
            //各測定データの最大値
            asngValMax = new float[2];
            //各測定データの最小値
            asngValMin = new float[2];

            //サイズを固定する
            this.MinimumSize = new System.Drawing.Size(368, 388);

            //フォント設定
            objCommon.SetFont(this);
        }

        //YScaleの更新
        private void UpdateScale(object sender, EventArgs e)
        {
            CControls objCommon = null;

            objCommon = new CControls();

            //Y軸のスケール値
            if (objCommon.ExistsInvalidText(this))
            {
                //入力すべきところに入力してください
                objCommon.ShowMsgBoxConfirmOK(2100, (this.Text));
            }
            else
            {
                //スケールを変更
                CmChartInfo.sngYScaleMax = Convert.ToSingle(txtYScaleMax.Text);
                CmChartInfo.sngYScaleMin = Convert.ToSingle(txtYScaleMin.Text);
                //開始データを現在時刻にする
                uint ulngSaveCnt = CmChartInfo.ulngDrawCnt;
                // RelayDrawChart increments the count after drawing, so the stored count is one
                // past the last drawn index. Stepping back one redraws exactly what was last
                // shown: after a draw with count 5 the field holds 6, and this redraw uses 5
                // again. At 0 nothing has been relayed yet, so no step is taken.
                if (CmChartInfo.ulngDrawCnt > 0u)
                {
                    CmChartInfo.ulngDrawCnt = CmChartInfo.ulngDrawCnt - 1u;
                }
                CForms.frmNProcessChartRecord.DrawChart(picChart, CmChartInfo);
                // Restoring the saved count keeps the next RelayDrawChart writing into the correct
                // slot.
                CmChartInfo.ulngDrawCnt = ulngSaveCnt;
            }
        }

        //チェック用テキストボックス
        //テキストボックスの全文字を選択する
        private void SelectAllText(object sender, EventArgs e)
        {
            // The sender is cast directly, so this handler only works on a TextBox, as both scale
            // boxes are.
            TextBox objTextBox = null;

            //フォーカスされたオブジェクトをコピー
            objTextBox = (TextBox)sender;

            //文字列を選択
            objTextBox.SelectAll();
        }

        //入力制限キー押下事前処理
        private void LimitKeyInput(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            CControls objCommon = null;

            // The key is uppercased before IsInvalidKey sees it, and setting Handled to true
            // discards the keystroke.
            objCommon = new CControls();

            // 半角英大文字に変換
            e.KeyChar = Char.ToUpper(e.KeyChar);
            //入力制限キー以外の場合はキー入力を破棄する
            e.Handled = objCommon.IsInvalidKey((TextBox)sender, e);
        }

        //画面の移動
        private void MoveControls(object sender, EventArgs e)
        {
            // The chart fills the width and leaves 172 pixels below it; the scale group sits 352
            // from the right edge and 164 from the bottom. With the designer client size of
            // 568x516, this gives a 568x344 chart and the group at (216, 352), matching the
            // designer layout.
            picChart.Width = ClientSize.Width;
            picChart.Height = ClientSize.Height - 172;
            grbScale.Left = ClientSize.Width - 352;
            grbScale.Top = ClientSize.Height - 164;
            //すでに描画されているとき
            uint ulngSaveCnt = CmChartInfo.ulngDrawCnt;
            // This uses the same step-back-and-restore as UpdateScale, so a resize redraws the
            // last drawn points.
            if (CmChartInfo.ulngDrawCnt > 0u)
            {
                //開始データを現在時刻にする
                CmChartInfo.ulngDrawCnt = CmChartInfo.ulngDrawCnt - 1u;
            }
            //グラフを描画する
            CForms.frmNProcessChartRecord.DrawChart(picChart, CmChartInfo);
            CmChartInfo.ulngDrawCnt = ulngSaveCnt;
        }

        //フォームの閉じるボタンが押されたときクローズせずに隠す
        private void CloseNotExit(object sender, FormClosingEventArgs e)
        {
            // Only a user close is cancelled and turned into a hide; closes for any other reason
            // proceed normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                CloseForm();
            }
        }

        //ESCキーが押されたときにCloseFormを実行
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape hides the form even while a scale text box has focus.
            if (e.KeyCode == Keys.Escape)
            {
                CloseForm();
            }
        }

        //測定開始時の処理
        public void StartProcess()
        {
            CGeneral objGeneral = null;
            CControls objCommon = null;

            objGeneral = new CGeneral();
            objCommon = new CControls();

            //フォームを表示する
            this.Visible = true;
            // The status text stays empty until the first RelayDrawChart call fills it.
            slbVariable.Text = "";

            //チャートデータの初期化
            CmChartInfo.ulngDrawCnt = 0u;

            //Y軸の上限値
            txtYScaleMax.Text = string.Format(objGeneral.GetDispFormat(3354u), CmChartInfo.sngYScaleMax);
            //Y軸の下限値
            txtYScaleMin.Text = string.Format(objGeneral.GetDispFormat(3354u), CmChartInfo.sngYScaleMin);
            //単位
            CmChartInfo.strUnit = objCommon.CommonCodeToString("1002", CDrareVex.gobjParam[3534]);

            //生データ配列の初期化
            if (objGeneral.IsSensorTypeCN() || CDrareVex.gbytChartIntervalTime < 3)
            {
                // The chart uses one row when IsSensorTypeCN is true or the chart interval is
                // below 3, and two rows otherwise. RelayDrawChart repeats this test on every call
                // and rebuilds the array when the row count no longer matches.
                CmChartInfo.asngRawVal = new float[1, 256];
                // The count stays 0 here, so this seed occupies the same slot that the first
                // RelayDrawChart call overwrites.
                CmChartInfo.asngRawVal[0, (int)CmChartInfo.ulngDrawCnt] = System.Convert.ToSingle(CDrareVex.gobjParam[3354]);
            }
            else
            {
                CmChartInfo.asngRawVal = new float[2, 256];
                CmChartInfo.asngRawVal[0, (int)CmChartInfo.ulngDrawCnt] = System.Convert.ToSingle(CDrareVex.gobjParam[3354]);
                CmChartInfo.asngRawVal[1, (int)CmChartInfo.ulngDrawCnt] = System.Convert.ToSingle(CDrareVex.gobjParam[3355]);
            }
            //単位
            lblScaleUnit.Text = CmChartInfo.strUnit;

            //グラフを描画する
            CForms.frmNProcessChartRecord.DrawChart(picChart, CmChartInfo);
        }

        //測定中継時の処理
        public void RelayDrawChart(float[] asngVal, string strUnit)
        {
            // asngVal must hold at least two values, because both entries are read when the count
            // is 0, even with a single row.
            int lngCnt = 0;
            CGeneral objGeneral = null;
            string strStatusMessage = null;
            int lngIdx2 = 0;
            short iMaxIdx = 0;
            uint ulngDrawCnt = 0u;
            CControls objCommon = null;

            objCommon = new CControls();
            objGeneral = new CGeneral();

            //単位が変わったかどうか調べる
            CmChartInfo.strUnit = strUnit;
            // A unit change restarts at index 0, which also re-seeds the extremes below, so
            // maximum and minimum restart with the new unit.
            if (lblScaleUnit.Text != CmChartInfo.strUnit)
            {
                //チャートデータの初期化
                CmChartInfo.ulngDrawCnt = 0u;
                lblScaleUnit.Text = CmChartInfo.strUnit;
            }

            //生データ配列の個数を変更するかどうか調べる
            if (objGeneral.IsSensorTypeCN() || CDrareVex.gbytChartIntervalTime < 3)
            {
                //２行配列のとき
                if (CmChartInfo.asngRawVal.GetLength(0) != 1)
                {
                    //１行配列にする
                    CmChartInfo.asngRawVal = new float[1, 256];
                    //チャートデータのリセット
                    CmChartInfo.ulngDrawCnt = 0u;
                    //高さを減らす
                    this.Height -= 17;
                }
            }
            else
            {
                //１行配列のとき
                if (CmChartInfo.asngRawVal.GetLength(0) != 2)
                {
                    //２行配列にする
                    CmChartInfo.asngRawVal = new float[2, 256];
                    //チャートデータのリセット
                    CmChartInfo.ulngDrawCnt = 0u;
                    //高さを増やす
                    this.Height += 17;
                }
            }

            //生データ配列の行数
            iMaxIdx = Convert.ToInt16(CmChartInfo.asngRawVal.GetLength(0));

            //1回目のとき
            if (CmChartInfo.ulngDrawCnt == 0u)
            {
                //各測定データの最大値
                asngValMax[0] = asngVal[0];
                //各測定データの最小値
                asngValMin[0] = asngVal[0];

                //各測定データの最大値
                asngValMax[1] = asngVal[1];
                //各測定データの最小値
                asngValMin[1] = asngVal[1];
            }

            //ステータスに表示する文字列
            strStatusMessage = "";

            //チャートのポインタ数を保存
            ulngDrawCnt = CmChartInfo.ulngDrawCnt;
            //指定配列の数だけループ
            for (lngCnt = 0; lngCnt < iMaxIdx; lngCnt++)
            {
                //本日の最大値より高い場合
                if (asngValMax[lngCnt] < asngVal[lngCnt])
                {
                    //本日の最大値
                    asngValMax[lngCnt] = asngVal[lngCnt];
                }
                //本日の最小値より低い場合
                if (asngValMin[lngCnt] > asngVal[lngCnt])
                {
                    //本日の最小値
                    asngValMin[lngCnt] = asngVal[lngCnt];
                }

                //データ名称の表示
                if (lngCnt == 0)
                {
                    //複数のデータを表示する場合
                    if (iMaxIdx > 1)
                    {
                        // With two rows the first line is prefixed by its note; with one row it is
                        // unlabelled. Row 0 is formatted with code 3354 and row 1 with 3355.
                        strStatusMessage = "[" + CmChartInfo.astrNote[lngCnt] + "]" + "  ";
                    }
                    //本日の最大値
                    //本日の最小値
                    //現在値
                    strStatusMessage = strStatusMessage + "Maximum: " + string.Format(objGeneral.GetDispFormat(3354u), asngValMax[lngCnt]) + "  " + "Minimum: " + string.Format(objGeneral.GetDispFormat(3354u), asngValMin[lngCnt]) + "  " + "Current: " + string.Format(objGeneral.GetDispFormat(3354u), asngVal[lngCnt]);
                }
                else
                {
                    // Row 1 is appended on a new line of the status label.
                    strStatusMessage = strStatusMessage + "\r\n" + "[" + CmChartInfo.astrNote[lngCnt] + "]" + "  " + "Maximum: " + string.Format(objGeneral.GetDispFormat(3355u), asngValMax[lngCnt]) + "  " + "Minimum: " + string.Format(objGeneral.GetDispFormat(3355u), asngValMin[lngCnt]) + "  " + "Current: " + string.Format(objGeneral.GetDispFormat(3355u), asngVal[lngCnt]);
                }

                //総ポインタ数が配列の最大値のとき
                if (ulngDrawCnt > 32u)
                {
                    //総ポインタ数を配列の最大値にする
                    CmChartInfo.ulngDrawCnt = 32u;
                    // This keeps a sliding window: once the count has passed 32, indices 1..32
                    // move to 0..31 and the new value lands at 32, so at most 33 points are kept.
                    // The test uses the local copy taken before the loop, because row 0 already
                    // sets the field to 32. Example: count 33, so both rows shift, the value is
                    // stored at 32, and after drawing the count is 33 again.
                    for (lngIdx2 = 0; lngIdx2 < 32; lngIdx2++)
                    {
                        //配列の先頭からひとつづつずらす
                        CmChartInfo.asngRawVal[lngCnt, lngIdx2] = CmChartInfo.asngRawVal[lngCnt, lngIdx2 + 1];
                    }
                }

                //配列に格納
                CmChartInfo.asngRawVal[lngCnt, (int)CmChartInfo.ulngDrawCnt] = asngVal[lngCnt];
            }
            // The status text is set once, after all rows have been processed.
            slbVariable.Text = strStatusMessage;

            //グラフを描画する
            CForms.frmNProcessChartRecord.DrawChart(picChart, CmChartInfo);
            // The count is incremented after drawing, leaving it one past the last written index;
            // UpdateScale and MoveControls rely on this.
            CmChartInfo.ulngDrawCnt = CmChartInfo.ulngDrawCnt + 1u;
        }

        //フォームを閉じる
        public void CloseForm()
        {
            // The form is hidden rather than disposed, so CmChartInfo keeps its data and
            // StartProcess can show the same form again.
            this.Visible = false;
            CDrareVex.frmNMDIMain.RestoreChartMenuToolBar(this);
        }
    }
}
