/*
 * Shows a live volume-flow-rate chart in picChart. StartProcess shows the form and plots a first
 * point. RelayDrawChart is then called once per new reading: it adds the reading to a scrolling
 * window of up to 33 samples, updates the running maximum and minimum in the status bar, and has
 * frmNProcessChartRecord.DrawChart redraw the chart. Every method shares CmChartInfo, whose
 * ulngDrawCnt is the index where the next sample goes. Redraws from resizing or from the OK button
 * step that count back by one, so DrawChart sees the same index as in the last live draw, and then
 * put it back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DrareVex;

namespace DrareVex
{
    public partial class frmProcessChartVolFlow : Form
    {
        /// <summary>
        /// Chart state handed to DrawChart on every redraw: one row of sample values, the sample
        /// count, the Y range, the unit and the legend strings.
        /// </summary>
        private CChartInfo CmChartInfo;

        //*===================================================================================
        //*  機      能:  プロセス値の流量-時間グラフを生成する
        //*  引      数:  なし
        //*  戻  り  値:  なし
        //*  
        //*  注      意:  コンストラクタ                          
        //*===================================================================================
        public frmProcessChartVolFlow()
        {
            // InitFormSetting uses no designer-created control fields, so it can run before
            // InitializeComponent creates them.
            InitFormSetting();
            InitializeComponent();
        }

        //*===================================================================================
        //*  機      能:  終了時の消去処理を行う
        //*  引      数:  なし
        //*  戻  り  値:  なし
        //*  
        //*  注      意:  DESTRUCTOR，オブジェクトが削除された時に呼ばれる                           
        //*===================================================================================
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]protected override void Dispose(bool booDisp)
        {
            // True when called through Dispose(); then the designer components are released before
            // the base form.
            if (booDisp)
            {
                try
                {
                    if (components != null)
                    {
                        //コンポーネントの破棄
                        components.Dispose();
                    }
                }
                finally
                {
                    // Sits in finally so the base form is disposed even if releasing the
                    // components throws.
                    base.Dispose(true);
                }
            }
            else
            {
                // Finalizer path: only the base class cleanup runs, and components is left alone.
                base.Dispose(false);
            }
        }

        //*===================================================================================
        //*  機      能:  フォルム用変数などを初期化
        //*  引      数:  なし
        //*  戻  り  値:  なし
        //*  
        //*  注      意:  なし                          
        //*===================================================================================
        private void InitFormSetting()
        {
            CControls objCom = null;

            objCom = new CControls();

            //グラフ用構造体変数の確保
            CmChartInfo = new CChartInfo();

            // One data row of 256 slots; RelayDrawChart only uses indices 0 to 32 as its scrolling
            // window.
            CmChartInfo.asngRawVal = new float[1, 256];
            CmChartInfo.ulngDrawCnt = 0;
            // The default Y range is symmetric, 600 down to -600; StartProcess copies both limits
            // into the scale text boxes.
            CmChartInfo.sngYScaleMax = 600;
            CmChartInfo.sngYScaleMin = -CmChartInfo.sngYScaleMax;
            CmChartInfo.strUnit = "";
            // Only index 0 of each array gets an empty string; the other three astrName slots stay
            // null.
            CmChartInfo.astrNote = new string[1];
            CmChartInfo.astrName = new string[4];

            //軸線名と凡例
            CmChartInfo.astrName[0] = "";
            CmChartInfo.astrNote[0] = "";

            this.MinimumSize = new Size(368, 368);

            //コントロールへのフォント設定
            objCom.SetFont(this);
        }

        //*===================================================================================
        //*  機      能:  スケール変更ボタン
        //*  引      数:  sender - sender
        //*                 e - e
        //*  戻  り  値:  なし
        //*  
        //*  注      意:  なし                            
        //*===================================================================================
        private void UpdateScale(System.Object sender, System.EventArgs e)
        {
            // When ExistsInvalidText reports invalid input, message 2100 is shown and the scale
            // stays as it is; otherwise both text boxes are parsed as the new Y limits and the
            // chart is redrawn.
            CControls objCom = null;
            objCom = new CControls();

            //エラーチェック 
            if (objCom.ExistsInvalidText(this))
            {
                //「入力が不完全です」
                objCom.ShowMsgBoxConfirmOK(2100, this.Text);
            }
            else
            {
                //スケールの更新
                CmChartInfo.sngYScaleMax = Convert.ToSingle(txtYScaleMax.Text);
                CmChartInfo.sngYScaleMin = Convert.ToSingle(txtYScaleMin.Text);
                // Saved so the redraw can use the index of the newest sample and leave the count
                // unchanged afterwards. With 5 stored samples the count is 5, DrawChart gets 4,
                // and the count is set back to 5.
                uint ulngSaveCnt = CmChartInfo.ulngDrawCnt;
                // The guard keeps the unsigned count from wrapping below zero when no sample has
                // been counted yet.
                if (CmChartInfo.ulngDrawCnt > 0)
                {
                    CmChartInfo.ulngDrawCnt -= 1;
                }
                // Redraws the stored samples only; no new value is added here.
                CForms.frmNProcessChartRecord.DrawChart(picChart, CmChartInfo);
                //繰り返されて描画される為の加算
                CmChartInfo.ulngDrawCnt = ulngSaveCnt;
            }
        }

        //*===================================================================================
        //*  機      能:  テキストボックスのクリックで中味を全て選択状態にする
        //*  引      数:  sender - sender
        //*                 e - e
        //*  戻  り  値:  なし
        //*  
        //*  注      意:  なし                            
        //*===================================================================================
        private void SelectAllText(System.Object sender, System.EventArgs e)
        {
            TextBox objTextBox = null;
            // Only wired to the two scale text boxes, so the cast holds; their whole text is
            // selected on entry so a new value replaces the old one.
            objTextBox = (TextBox)sender;
            objTextBox.SelectAll();
        }

        //*===================================================================================
        //*  機      能:  入力制限
        //*  引      数:  sender - sender
        //*                 e - e
        //*  戻  り  値:  なし
        //*  
        //*  注      意:  なし
        //*===================================================================================
        private void LimitKeyInput(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            CControls objCom = null;
            objCom = new CControls();

            // The key is made upper case first, so IsInvalidKey checks the character that would
            // actually be inserted.
            e.KeyChar = char.ToUpper(e.KeyChar); //大文字に変換
            // Handled set to true drops the key, so the text box never receives it.
            e.Handled = objCom.IsInvalidKey((System.Windows.Forms.TextBox)sender, e); //入力制限
        }

        //*===================================================================================
        //*  機      能：ウィンドウのリサイズを行う
        //*  引      数：なし
        //*  戻  り  値：なし
        //*  
        //*  注      意：なし                           
        //*===================================================================================
        private void MoveControls(System.Object sender, EventArgs e)
        {
            //フォームの幅いっぱいにチャートを表示しリサイズ
            picChart.Width = ClientSize.Width;
            // Leaves 149 pixels below the chart for the scale box and the status bar. At the
            // designer client height of 493 this gives the designer chart height of 344.
            picChart.Height = ClientSize.Height - 149;
            //Y軸目盛りコントロールの位置をリサイズ
            grbScale.Left = ClientSize.Width - 352;
            // Keeps the scale box at a fixed offset from the bottom-right corner. At 568 by 493
            // this gives Left 216 and Top 352, the designer position.
            grbScale.Top = ClientSize.Height - 141;

            // Same step back and restore of the count as in UpdateScale, so a resize redraws the
            // existing samples without adding a point.
            uint ulngSaveCnt = CmChartInfo.ulngDrawCnt;
            if(CmChartInfo.ulngDrawCnt > 0)
            {
                //描画カウントを一つ減らしてリサイズ時に描画されて
                //行き続けない様任意の回数で終了する
                CmChartInfo.ulngDrawCnt -= 1;                
            }

            //リサイズ用の描画を行う
            //流量-時間チャート描画
            CForms.frmNProcessChartRecord.DrawChart(picChart, CmChartInfo);
            //繰り返されて描画される為の加算
            CmChartInfo.ulngDrawCnt = ulngSaveCnt;

        }

        //*===================================================================================
        //*  機      能：画面のX ボタンを押した時の動作
        //*  引      数：sender - sender
        //*                 e - e
        //*  戻  り  値：なし
        //*  注      意：なし
        //*===================================================================================
        private void CloseNotExit(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Only a close started by the user is cancelled and turned into hiding; any other
            // close reason lets the form close normally.
            switch(e.CloseReason)
            {
                case CloseReason.UserClosing:
                    //ウインドウを非表示にする
                    e.Cancel = true;

                    //フォームを閉じる
                    CloseForm();
                    break;
            }
        }

        //*===================================================================================
        //*  機      能：Escキーでフォームを閉じる
        //*  引      数：sender - sender
        //*                 e - e
        //*  戻  り  値：なし
        //*  注      意：なし
        //*===================================================================================
        private void FormKeyDown(System.Object sender,  System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Esc reaches this handler even while a scale text
            // box has focus.
            switch (e.KeyCode)
            {
                //Escキー
                case Keys.Escape:
                    //フォームを閉じる
                    CloseForm();
                    break;
            }
        }

        //*===================================================================================
        //*  機      能:  この中で表示処理までやっておく
        //*  引      数:  なし
        //*  戻  り  値:  なし
        //*  
        //*  注      意:  なし                          
        //*===================================================================================
        public void StartProcess()
        {
            CGeneral objCom = null;
            CControls objControls = null;
            objCom = null;
            objControls = new CControls();

            objCom = new CGeneral();

            // The form is shown here and not by the caller. Each start also clears the status text
            // and sets the count back to 0, which empties the chart.
            this.Visible = true;

            //グラフ用の変数を初期化
            slbVariable.Text = "";
            //ウインドウ表示時にチャートを消去させる為

            CmChartInfo.ulngDrawCnt = 0;

            //入口、出口Mixターンとの違いは入口、出口Mixターンではスケール値は固定だが
            //流量と周期ではスケール値を状況に応じて変更しているところ
            txtYScaleMax.Text = string.Format(objCom.GetDispFormat(3352), CmChartInfo.sngYScaleMax);
            // The text boxes are filled from the current scale, so a range set earlier with OK is
            // kept across reopenings.
            txtYScaleMin.Text = string.Format(objCom.GetDispFormat(3352), CmChartInfo.sngYScaleMin);

            //状態表示と単位テキストボックス
            CmChartInfo.strUnit = objControls.CommonCodeToString("1005", CDrareVex.gobjParam[3532]);

            // Plots one starting point at index 0 but leaves the count at 0. The first
            // RelayDrawChart call then overwrites that slot and seeds the maximum and minimum from
            // its own value.
            CmChartInfo.asngRawVal[0, CmChartInfo.ulngDrawCnt] = Convert.ToSingle(CDrareVex.gobjParam[3352]);
            lblScaleUnit.Text = CmChartInfo.strUnit;

            //流量－時間グラフ描画
            CForms.frmNProcessChartRecord.DrawChart(picChart, CmChartInfo);
        }

        //*===================================================================================
        //*  機      能:  ラインセンサから数値を持ってくる
        //*  引      数:  sngVal - 変化量
        //*                strUnit - 単位
        //*  戻  り  値:  なし
        //*  
        //*  注      意:  なし                            
        //*===================================================================================
        public void RelayDrawChart(float sngVal, string strUnit)
        {
            uint ulngCnt;
            CGeneral objCom = null;
            CControls objControls = null;
            objCom = null;
            objControls = new CControls();

            objCom = new CGeneral();

            //単位-----------------------
            CmChartInfo.strUnit = strUnit;
            // A change of unit makes the old samples meaningless on the new scale, so the count is
            // reset and the chart starts over.
            if(lblScaleUnit.Text != CmChartInfo.strUnit)
            {
                //単位が違う時は一回現在のグラフを消去する
                CmChartInfo.ulngDrawCnt = 0;
                lblScaleUnit.Text = CmChartInfo.strUnit;
            }

            // At the first sample of a chart, the shared running maximum and minimum in Module1
            // both start from that value, so earlier extremes are dropped.
            if(CmChartInfo.ulngDrawCnt == 0)
            {
                //グラフの最初の頭
                Module1.sngVolFlowMax = sngVal;
                Module1.sngVolFlowMin = sngVal;
            }

            if(Module1.sngVolFlowMax < sngVal)
            {
                Module1.sngVolFlowMax = sngVal; //渡されてくる変化量が一番最初の変化量や現在の最大値より大きかった場合最大値に格納する 
            }

            if(Module1.sngVolFlowMin > sngVal)
            {
                Module1.sngVolFlowMin = sngVal;//渡されてくる変化量が一番最初の変化量や現在の最小値より小さかった場合最小値に格納する
            }

            //最大値最小値現在値
            slbVariable.Text = "Maximum: " + string.Format(objCom.GetDispFormat(3352), Module1.sngVolFlowMax) + "  " + "Minimum: " + string.Format(objCom.GetDispFormat(3352), Module1.sngVolFlowMin) + "  " + "Current: " + string.Format(objCom.GetDispFormat(3352), sngVal);
            //-------------------------------

            //描画カウント数が描画配列数を超えた場合---------------------------
            if(CmChartInfo.ulngDrawCnt > 32)
            {
                // Once 33 samples are stored (indices 0 to 32), each new call moves indices 1 to
                // 32 down by one and writes the new value at 32. The chart then scrolls by one
                // point per reading, and the count stays at 33 after the increment below.
                CmChartInfo.ulngDrawCnt = 32;
                for(ulngCnt = 0; ulngCnt < 32; ulngCnt++)
                {
                    //渡されてくるチャートで描画する為のデータを後値から先値に移していく
                    CmChartInfo.asngRawVal[0, ulngCnt] = CmChartInfo.asngRawVal[0, ulngCnt + 1];
                }
            }

            //描画される各データにデータを格納-----ここからの処理が入口Mixターンと違う部分
            CmChartInfo.asngRawVal[0, CmChartInfo.ulngDrawCnt] = sngVal;
            
            //-----------------------------
            CForms.frmNProcessChartRecord.DrawChart(picChart, CmChartInfo);
            //繰り返されて描画される為の加算
            CmChartInfo.ulngDrawCnt += 1;
        }


        //*===================================================================================
        //*  機      能:  フォームを閉じる
        //*  引      数:  なし
        //*  戻  り  値:  なし
        //*  
        //*  注      意:  CLOSEだと再表示できないのでInvisibleにする
        //*===================================================================================
        public void CloseForm()
        {
            //非表示にする
            Visible = false;

            // Hiding instead of closing keeps the instance, so StartProcess can show it again; the
            // main window then updates its chart menu and toolbar for this form.
            CDrareVex.frmNMDIMain.RestoreChartMenuToolBar(this);
        }

    }


}
