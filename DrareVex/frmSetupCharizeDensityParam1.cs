/*
 * A dialog that reads density calibration values from the device over HART commands, lets the user
 * edit them and writes them back. StartProcess blanks every field, disables the controls and
 * queues read categories 1 to 4 through SetSendCommand. Each reply comes back through ReceiveData,
 * which moves onto the UI thread and fills the fields from the shared CDrareVex.gobjParam table by
 * numeric key. OK (SetWriteParam) checks the inputs, copies the text boxes into gobjParam and
 * queues write categories 5 to 7. The reply to category 7 re-enables the form and reports success,
 * while category 0 is the error path; both it and CloseForm call RemoveCmdQue with form ID 32.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareVex
{
	/// <summary>
	/// 密度換算/妨害係数算出－〔密度換算〕画面クラス
	/// </summary>
	public class frmSetupCharizeDensityParam1 : Form
	{
		//========================================
		//= フィールド宣言
		//========================================
        /// <summary> 画面ID </summary>
		private ushort uintFormID;

		//========================================
		//= 画面定義
		//========================================
		//*** 画面レイアウト ***
        /// <summary> "密度校正係数" GroupBoxコントロール宣言 </summary>
		private GroupBox grbDensHigh;
        /// <summary> テスト度数用パルス周波数TextBoxコントロール宣言 </summary>
		private System.Windows.Forms.TextBox txtDensHighFreq;
        /// <summary> テスト度数用パルス周波数Labelコントロール宣言 </summary>
		private System.Windows.Forms.Label lblDensHighFreqA;
        /// <summary> テスト度数用温度(筒外)TextBoxコントロール宣言 </summary>
		private System.Windows.Forms.TextBox txtDensHighTempOuter;
        /// <summary> テスト度数用温度(筒外)Labelコントロール宣言 </summary>
		private System.Windows.Forms.Label lblDensHighTempOuterA;
        /// <summary> テスト度数用発振周波数Labelコントロール宣言 </summary>
		private System.Windows.Forms.Label lblFw20;
        /// <summary> テスト度数用温度(筒内)Labelコントロール宣言 </summary>
		private System.Windows.Forms.Label lblDensHighTempInnerA;
        /// <summary> テスト度数用温度(筒内)TextBoxコントロール宣言 </summary>
		private System.Windows.Forms.TextBox txtDensHighTempInner;
        /// <summary> テスト度数用発振周波数Labelコントロール宣言 </summary>
		private System.Windows.Forms.Label lblFw20A;
        /// <summary> テスト度数（水）TextBoxコントロール宣言 </summary>
		private System.Windows.Forms.TextBox txtDensHigh;
        /// <summary> テスト度数（水）Labelコントロール宣言 </summary>
		private System.Windows.Forms.Label lblDensHighA;
        /// <summary> テスト度数用温度(筒外)単位Labelコントロール宣言 </summary>
		private System.Windows.Forms.Label lblDensHighTempOuterUnit;
        /// <summary> テスト度数用パルス周波数単位Labelコントロール宣言 </summary>
		private System.Windows.Forms.Label lblDensHighFreqUnit;
        /// <summary> テスト度数用温度(筒内)単位Labelコントロール宣言 </summary>
		private System.Windows.Forms.Label lblDensHighTempInnerUnit;
        /// <summary> テスト度数用発振周波数単位Labelコントロール宣言 </summary>
		private System.Windows.Forms.Label lblFw20Unit;
        /// <summary> テスト度数（水）単位Labelコントロール宣言 </summary>
		private System.Windows.Forms.Label lblDensHighUnit;
        /// <summary> "密度β値" GroupBoxコントロール宣言 </summary>
		private GroupBox grbDensParam;
        /// <summary> 周波数係数ベータTextBoxコントロール宣言 </summary>
		private System.Windows.Forms.TextBox txtFreqCoefBeta;
        /// <summary> 周波数係数ベータLabelコントロール宣言 </summary>
		private System.Windows.Forms.Label lblFreqCoefBetaA;
        /// <summary> "密度直線スロープ値" GroupBoxコントロール宣言 </summary>
		private GroupBox grbDensLow;
        /// <summary> 密度直線スロープ値LabelコントロールのLabelコントロール宣言 </summary>
		private System.Windows.Forms.Label lblDensK;
        /// <summary> 密度直線スロープ値Labelコントロール宣言 </summary>
		private System.Windows.Forms.Label lblDensKA;
        /// <summary> ＯＫボタンButtonコントロール宣言 </summary>
		private System.Windows.Forms.Button btnOK;
        /// <summary> ｷｬﾝｾﾙﾎﾞﾀﾝButtonコントロール宣言 </summary>
		private System.Windows.Forms.Button btnCancel;
        /// <summary> コンテナー </summary>
		private System.ComponentModel.Container components;

		//========================================
		//= メソッド宣言
		//========================================

        /// <summary>
        /// 画面自体のコンストラクタです｡
        /// </summary>
		//--- 初期化処理 ---
		public frmSetupCharizeDensityParam1()
		{
			// If either setup step throws, the partly built form is disposed before the exception
			// goes on, so controls already created do not linger.
			try
			{
                //Windowsフォーム デザイナ サポートに必要なメソッドです。
		        InitializeComponent();
                //自身の初期設定
			    InitFormSetting();
			}
			catch
			{
				base.Dispose(true);
				// A bare throw keeps the original exception and its stack trace for the caller.
				throw;
			}
		}

		//--- 破棄処理 ---
		protected override void Dispose(bool disposing)
		{
			// Managed cleanup runs only on an explicit Dispose; a finalizer call arrives with
			// false and goes straight to the base class.
			if (disposing)
			{
				// The finally block makes sure base disposal still runs even if releasing the
				// component container throws.
				try
				{
					ReleaseComponents( );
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

        /// <summary>
        /// 自分自身のディスポーザー クラスの実装
        /// </summary>
		//--- オブジェクトの解放 ---
		private void ReleaseComponents()
		{
			// The null check covers the case where no component container was ever created.
			if (components != null)
			{
				IDisposable dispos = this.components;
				dispos.Dispose();
            }
        }

        /// <summary>
        /// Windowsフォーム デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
		//-----------------------------------
		// コントロール配置
		//-----------------------------------
		private void InitializeComponent()
		{
            //==================================================
            // 【グループボックス】
            //	名称 : "密度"
            //	説明 : テスト密度（水）〔g/ml〕
            //==================================================
			this.grbDensHigh = new System.Windows.Forms.GroupBox();
			this.lblFw20Unit = new System.Windows.Forms.Label();
			this.lblDensHighUnit = new System.Windows.Forms.Label();
			this.lblDensHighTempOuterUnit = new System.Windows.Forms.Label();
			this.lblDensHighFreqUnit = new System.Windows.Forms.Label();
			this.lblDensHighTempInnerUnit = new System.Windows.Forms.Label();
			this.txtDensHighFreq = new System.Windows.Forms.TextBox();
			this.lblDensHighFreqA = new System.Windows.Forms.Label();
			this.txtDensHighTempOuter = new System.Windows.Forms.TextBox();
			this.lblDensHighTempOuterA = new System.Windows.Forms.Label();
			this.lblFw20 = new System.Windows.Forms.Label();
			this.lblDensHighTempInnerA = new System.Windows.Forms.Label();
			this.txtDensHighTempInner = new System.Windows.Forms.TextBox();
			this.lblFw20A = new System.Windows.Forms.Label();
			this.txtDensHigh = new System.Windows.Forms.TextBox();
			this.lblDensHighA = new System.Windows.Forms.Label();
			this.grbDensHigh.SuspendLayout();
            
            //==================================================
            // 【グループボックス】
            //	名称 : "密度β値"
            //	説明 : 密度β値
            //==================================================
			this.grbDensParam = new System.Windows.Forms.GroupBox();
			this.txtFreqCoefBeta = new System.Windows.Forms.TextBox();
			this.lblFreqCoefBetaA = new System.Windows.Forms.Label();
			this.grbDensParam.SuspendLayout();

            //==================================================
            // 【グループボックス】
            //	名称 : "密度直線スロープ値"
            //	説明 : 密度直線スロープ値
            //==================================================
			this.grbDensLow = new System.Windows.Forms.GroupBox();
			this.lblDensK = new System.Windows.Forms.Label();
			this.lblDensKA = new System.Windows.Forms.Label();
			this.grbDensLow.SuspendLayout();

            //==================================================
            // 【フォーム】
            //	説明 : テスト密度用画面
            //==================================================
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();

            //==================================================
            // 
            // コントロールの配置
            // 
            //==================================================
			this.grbDensHigh.Controls.Add(this.lblFw20Unit);
			this.grbDensHigh.Controls.Add(this.lblDensHighUnit);
			this.grbDensHigh.Controls.Add(this.lblDensHighTempOuterUnit);
			this.grbDensHigh.Controls.Add(this.lblDensHighFreqUnit);
			this.grbDensHigh.Controls.Add(this.lblDensHighTempInnerUnit);
			this.grbDensHigh.Controls.Add(this.txtDensHighFreq);
			this.grbDensHigh.Controls.Add(this.lblDensHighFreqA);
			this.grbDensHigh.Controls.Add(this.txtDensHighTempOuter);
			this.grbDensHigh.Controls.Add(this.lblDensHighTempOuterA);
			this.grbDensHigh.Controls.Add(this.lblFw20);
			this.grbDensHigh.Controls.Add(this.lblDensHighTempInnerA);
			this.grbDensHigh.Controls.Add(this.txtDensHighTempInner);
			this.grbDensHigh.Controls.Add(this.lblFw20A);
			this.grbDensHigh.Controls.Add(this.txtDensHigh);
			this.grbDensHigh.Controls.Add(this.lblDensHighA);
			this.grbDensHigh.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.grbDensHigh.Location = new System.Drawing.Point(8, 8);
			this.grbDensHigh.Name = "grbDensHigh";
			this.grbDensHigh.Size = new System.Drawing.Size(424, 184);
			this.grbDensHigh.TabIndex = 0;
			this.grbDensHigh.TabStop = false;
			this.grbDensHigh.Text = "Density Calibration Factor";

            //------------------------------
            // lblFw20Unit
            //------------------------------
			this.lblFw20Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblFw20Unit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblFw20Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblFw20Unit.Location = new System.Drawing.Point(288, 56);
			this.lblFw20Unit.Name = "lblFw20Unit";
			this.lblFw20Unit.Size = new System.Drawing.Size(128, 24);
			this.lblFw20Unit.TabIndex = 58;
			this.lblFw20Unit.Text = "Hz";
			this.lblFw20Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //------------------------------
            // lblDensHighUnit
            //------------------------------
			this.lblDensHighUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblDensHighUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDensHighUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensHighUnit.Location = new System.Drawing.Point(288, 24);
			this.lblDensHighUnit.Name = "lblDensHighUnit";
			this.lblDensHighUnit.Size = new System.Drawing.Size(128, 24);
			this.lblDensHighUnit.TabIndex = 57;
			this.lblDensHighUnit.Text = "g/ml";
			this.lblDensHighUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //------------------------------
            // lblDensHighTempOuterUnit
            //------------------------------
			this.lblDensHighTempOuterUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblDensHighTempOuterUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDensHighTempOuterUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensHighTempOuterUnit.Location = new System.Drawing.Point(288, 120);
			this.lblDensHighTempOuterUnit.Name = "lblDensHighTempOuterUnit";
			this.lblDensHighTempOuterUnit.Size = new System.Drawing.Size(128, 24);
			this.lblDensHighTempOuterUnit.TabIndex = 56;
			this.lblDensHighTempOuterUnit.Text = "degC";
			this.lblDensHighTempOuterUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //------------------------------
            // lblDensHighFreqUnit
            //------------------------------
			this.lblDensHighFreqUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblDensHighFreqUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDensHighFreqUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensHighFreqUnit.Location = new System.Drawing.Point(288, 152);
			this.lblDensHighFreqUnit.Name = "lblDensHighFreqUnit";
			this.lblDensHighFreqUnit.Size = new System.Drawing.Size(128, 24);
			this.lblDensHighFreqUnit.TabIndex = 55;
			this.lblDensHighFreqUnit.Text = "Hz";
			this.lblDensHighFreqUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //------------------------------
            // lblDensHighTempInnerUnit
            //------------------------------
			this.lblDensHighTempInnerUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblDensHighTempInnerUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDensHighTempInnerUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensHighTempInnerUnit.Location = new System.Drawing.Point(288, 88);
			this.lblDensHighTempInnerUnit.Name = "lblDensHighTempInnerUnit";
			this.lblDensHighTempInnerUnit.Size = new System.Drawing.Size(128, 24);
			this.lblDensHighTempInnerUnit.TabIndex = 54;
			this.lblDensHighTempInnerUnit.Text = "degC";
			this.lblDensHighTempInnerUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //------------------------------
            // txtDensHighFreq
            //------------------------------
			this.txtDensHighFreq.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.txtDensHighFreq.Location = new System.Drawing.Point(160, 154);
			this.txtDensHighFreq.MaxLength = 16;
			this.txtDensHighFreq.Name = "txtDensHighFreq";
			this.txtDensHighFreq.Size = new System.Drawing.Size(120, 19);
			this.txtDensHighFreq.TabIndex = 4;
			this.txtDensHighFreq.KeyPress += new KeyPressEventHandler(LimitKeyInput);
			this.txtDensHighFreq.Enter += new System.EventHandler(SelectAllText);

            //------------------------------
            // lblDensHighFreqA
            //------------------------------
			this.lblDensHighFreqA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblDensHighFreqA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensHighFreqA.Location = new System.Drawing.Point(8, 152);
			this.lblDensHighFreqA.Name = "lblDensHighFreqA";
			this.lblDensHighFreqA.Size = new System.Drawing.Size(144, 24);
			this.lblDensHighFreqA.TabIndex = 30;
			this.lblDensHighFreqA.Text = "Cal Freq";
			this.lblDensHighFreqA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //------------------------------
            // txtDensHighTempOuter
            //------------------------------
			this.txtDensHighTempOuter.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.txtDensHighTempOuter.Location = new System.Drawing.Point(160, 122);
			this.txtDensHighTempOuter.MaxLength = 16;
			this.txtDensHighTempOuter.Name = "txtDensHighTempOuter";
			this.txtDensHighTempOuter.Size = new System.Drawing.Size(120, 19);
			this.txtDensHighTempOuter.TabIndex = 3;
			this.txtDensHighTempOuter.KeyPress += new KeyPressEventHandler(LimitKeyInput);
			this.txtDensHighTempOuter.Enter += new System.EventHandler(SelectAllText);

            //------------------------------
            // lblDensHighTempOuterA
            //------------------------------
			this.lblDensHighTempOuterA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblDensHighTempOuterA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensHighTempOuterA.Location = new System.Drawing.Point(8, 120);
			this.lblDensHighTempOuterA.Name = "lblDensHighTempOuterA";
			this.lblDensHighTempOuterA.Size = new System.Drawing.Size(144, 24);
			this.lblDensHighTempOuterA.TabIndex = 29;
			this.lblDensHighTempOuterA.Text = "Cal Temp (Outer)";
			this.lblDensHighTempOuterA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //------------------------------
            // lblFw20
            //------------------------------
			this.lblFw20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFw20.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblFw20.ForeColor = System.Drawing.Color.Black;
			this.lblFw20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblFw20.Location = new System.Drawing.Point(160, 56);
			this.lblFw20.Name = "lblFw20";
			this.lblFw20.Size = new System.Drawing.Size(120, 24);
			this.lblFw20.TabIndex = 26;
			this.lblFw20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //------------------------------
            // lblDensHighTempInnerA
            //------------------------------
			this.lblDensHighTempInnerA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblDensHighTempInnerA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensHighTempInnerA.Location = new System.Drawing.Point(8, 88);
			this.lblDensHighTempInnerA.Name = "lblDensHighTempInnerA";
			this.lblDensHighTempInnerA.Size = new System.Drawing.Size(144, 24);
			this.lblDensHighTempInnerA.TabIndex = 25;
			this.lblDensHighTempInnerA.Text = "Cal Temp";
			this.lblDensHighTempInnerA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //------------------------------
            // txtDensHighTempInner
            //------------------------------
			this.txtDensHighTempInner.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.txtDensHighTempInner.Location = new System.Drawing.Point(160, 90);
			this.txtDensHighTempInner.MaxLength = 16;
			this.txtDensHighTempInner.Name = "txtDensHighTempInner";
			this.txtDensHighTempInner.Size = new System.Drawing.Size(120, 19);
			this.txtDensHighTempInner.TabIndex = 2;
			this.txtDensHighTempInner.KeyPress += new KeyPressEventHandler(LimitKeyInput);
			this.txtDensHighTempInner.Enter += new System.EventHandler(SelectAllText);

            //------------------------------
            // lblFw20A
            //------------------------------
			this.lblFw20A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblFw20A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblFw20A.Location = new System.Drawing.Point(8, 56);
			this.lblFw20A.Name = "lblFw20A";
			this.lblFw20A.Size = new System.Drawing.Size(144, 24);
			this.lblFw20A.TabIndex = 22;
			this.lblFw20A.Text = "Fw20";
			this.lblFw20A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //------------------------------
            // txtDensHigh
            //------------------------------
			this.txtDensHigh.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.txtDensHigh.Location = new System.Drawing.Point(160, 26);
			this.txtDensHigh.MaxLength = 16;
			this.txtDensHigh.Name = "txtDensHigh";
			this.txtDensHigh.Size = new System.Drawing.Size(120, 19);
			this.txtDensHigh.TabIndex = 1;
			this.txtDensHigh.KeyPress += new KeyPressEventHandler(LimitKeyInput);
			this.txtDensHigh.Enter += new System.EventHandler(SelectAllText);

            //------------------------------
            // lblDensHighA
            //------------------------------
			this.lblDensHighA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblDensHighA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensHighA.Location = new System.Drawing.Point(8, 24);
			this.lblDensHighA.Name = "lblDensHighA";
			this.lblDensHighA.Size = new System.Drawing.Size(144, 24);
			this.lblDensHighA.TabIndex = 8;
			this.lblDensHighA.Text = "Density (Water)";
			this.lblDensHighA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //------------------------------
            // grbDensParam
            //------------------------------
			this.grbDensParam.Controls.Add(this.txtFreqCoefBeta);
			this.grbDensParam.Controls.Add(this.lblFreqCoefBetaA);
			this.grbDensParam.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.grbDensParam.Location = new System.Drawing.Point(8, 200);
			this.grbDensParam.Name = "grbDensParam";
			this.grbDensParam.Size = new System.Drawing.Size(424, 64);
			this.grbDensParam.TabIndex = 5;
			this.grbDensParam.TabStop = false;
			this.grbDensParam.Text = "Density Parameter";

            //------------------------------
            // txtFreqCoefBeta
            //------------------------------
			this.txtFreqCoefBeta.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.txtFreqCoefBeta.Location = new System.Drawing.Point(160, 34);
			this.txtFreqCoefBeta.MaxLength = 16;
			this.txtFreqCoefBeta.Name = "txtFreqCoefBeta";
			this.txtFreqCoefBeta.Size = new System.Drawing.Size(144, 19);
			this.txtFreqCoefBeta.TabIndex = 6;
			this.txtFreqCoefBeta.KeyPress += new KeyPressEventHandler(LimitKeyInput);
			this.txtFreqCoefBeta.Enter += new System.EventHandler(SelectAllText);

            //------------------------------
            // lblFreqCoefBetaA
            //------------------------------
			this.lblFreqCoefBetaA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblFreqCoefBetaA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblFreqCoefBetaA.Location = new System.Drawing.Point(8, 32);
			this.lblFreqCoefBetaA.Name = "lblFreqCoefBetaA";
			this.lblFreqCoefBetaA.Size = new System.Drawing.Size(144, 24);
			this.lblFreqCoefBetaA.TabIndex = 8;
			this.lblFreqCoefBetaA.Text = "Freq Coeff β";
			this.lblFreqCoefBetaA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //------------------------------
            // grbDensLow
            //------------------------------
			this.grbDensLow.Controls.Add(this.lblDensK);
			this.grbDensLow.Controls.Add(this.lblDensKA);
			this.grbDensLow.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.grbDensLow.Location = new System.Drawing.Point(8, 272);
			this.grbDensLow.Name = "grbDensLow";
			this.grbDensLow.Size = new System.Drawing.Size(424, 56);
			this.grbDensLow.TabIndex = 7;
			this.grbDensLow.TabStop = false;
			this.grbDensLow.Text = "Density Slope Parameter";

            //------------------------------
            // lblDensK
            //------------------------------
			this.lblDensK.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDensK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblDensK.ForeColor = System.Drawing.Color.Black;
			this.lblDensK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensK.Location = new System.Drawing.Point(160, 24);
			this.lblDensK.Name = "lblDensK";
			this.lblDensK.Size = new System.Drawing.Size(120, 24);
			this.lblDensK.TabIndex = 26;
			this.lblDensK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //------------------------------
            // lblDensKA
            //------------------------------
			this.lblDensKA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblDensKA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensKA.Location = new System.Drawing.Point(8, 24);
			this.lblDensKA.Name = "lblDensKA";
			this.lblDensKA.Size = new System.Drawing.Size(144, 24);
			this.lblDensKA.TabIndex = 25;
			this.lblDensKA.Text = "K";
			this.lblDensKA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //------------------------------
            // btnOK
            //------------------------------
			this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOK.Location = new System.Drawing.Point(280, 336);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(SetWriteParam);

            //------------------------------
            // btnCancel
            //------------------------------
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(360, 336);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(CloseForm);

            //------------------------------
            // 画面
            //------------------------------
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(440, 368);
			this.ControlBox = false;
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.grbDensLow);
			this.Controls.Add(this.grbDensParam);
			this.Controls.Add(this.grbDensHigh);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSetupCharizeDensityParam1";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Density Param 1";
            //イベント関数のセット
			this.KeyDown += new KeyEventHandler(FormKeyDown);
			this.grbDensHigh.ResumeLayout(false);
			this.grbDensHigh.PerformLayout();
			this.grbDensParam.ResumeLayout(false);
			this.grbDensParam.PerformLayout();
			this.grbDensLow.ResumeLayout(false);
			this.ResumeLayout(false);
		}

        /// <summary>
        /// 自身の初期設定
        /// </summary>
        //--- 初期設定 ---
		private void InitFormSetting()
		{
			//--- 宣言 ---
			CControls clsCTR = null;
			CGeneral clsGEN = null;

			//--- インスタンス生成 ---
			clsCTR = new CControls();
			clsGEN = new CGeneral();

			//--- 初期設定 ---
			uintFormID = 32;		//画面IDをセット
            clsCTR.SetFont(this);                   	 			//フォント

			//Labelラベルにデータをセットする
			if (DrareVex.CDrareVex.gubytLocale == 0)
			{
				// Locale 0 shows the Greek beta character; any other locale value spells the word
				// out instead.
				this.lblFreqCoefBetaA.Text = "Freq Coeff β";
			}
			else
			{
				this.lblFreqCoefBetaA.Text = "Freq Coeff BETA";
			}
			// The shared degree-Celsius unit string replaces the designer text "degC";
			// StartProcess sets it again every time the dialog opens.
			this.lblDensHighTempInnerUnit.Text = CDrareVex.gstrUnitDegC;
			lblDensHighTempOuterUnit.Text = CDrareVex.gstrUnitDegC;
		}

        /// <summary>
        /// "OK"ボタンのClickイベント
        /// </summary>
        /// <remarks>
        /// ・確認ダイアログの表示
        /// ・パブリック変数へコントロール内容の反映
        /// ・データの書込み指示
        /// </remarks>
		//-----------------------
		// OK押下(パラメータ書込み）
		//-----------------------
		private void SetWriteParam(object sender, EventArgs e)
		{
			//--- 宣言 ---
			CControls clsCTR = null;

			//--- インスタンス生成 ---
			clsCTR = new CControls();

			//--- 確認ダイアログを表示させる ---
			if (clsCTR.ExistsInvalidText(this))
			{
                //入力項目で未入力箇所があります。
                clsCTR.ShowMsgBoxConfirmOK(2100, this.Text);
			}
            else
            {
                //画面表示データをパブリック変数にセットしてよいですか？
                if (clsCTR.ShowMsgBoxConfirmOK(1001, this.Text))
                {
                    //ユニークデータの書込み
                    CDrareVex.gobjParam[2111] = txtDensHigh.Text;
                    // These keys are the same ones ReceiveData reads back for categories 5 and 6,
                    // so the redisplayed values are whatever the write leaves in gobjParam. Text
                    // is stored as typed, not parsed.
                    CDrareVex.gobjParam[2131] = txtDensHighTempInner.Text;
                    CDrareVex.gobjParam[2132] = txtDensHighTempOuter.Text;
                    CDrareVex.gobjParam[2133] = txtDensHighFreq.Text;
                    CDrareVex.gobjParam[2191] = txtFreqCoefBeta.Text;

                    //マウス待機中カーソルに変更＆コントロールの使用を禁止する
                    this.Cursor = Cursors.WaitCursor;
                    // Controls stay disabled until ReceiveData handles category 7 or an error
                    // (category 0). The call below, (5, 3), walks categories 5, 6 and 7, which
                    // send commands 212, 214 and 220.
                    clsCTR.EnableControls(this, false);

                    //データを送信する
                    //※書込みコマンドはここまで決定しておく！
                    SetSendCommand(5, 3);
                }
            }
		}

        /// <summary>
        /// データ送信処理
        /// </summary>
        /// <param name="ubyt1stSortNo">先頭の表示区分番号</param>
        /// <param name="ubytSendNum">表示区分数</param>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			//--- 宣言 ---
			byte bytSendCmdNo = 0x00;							//コマンドNo.
			// Category number, starting at ubyt1stSortNo and rising by one per pass.
			byte bytSortNo = 0;
			// The loop ends on this counter, not on the category, so exactly ubytSendNum commands
			// are queued.
			byte ubytSendCount = 0;								//送信ｶｳﾝﾄ
			byte[] aubytSendData = null;						//送信ﾃﾞｰﾀ
			// Callback bound to ReceiveData; each reply for a queued command comes back through it
			// with category, command number and response code.
			CHart.dgtSendToRecv dgtSendProxy = null;
            CHart clsHART = null;

            dgtSendProxy = null;

			//--- インスタンスの生成 ---
            clsHART = new CHart();
			dgtSendProxy = new CHart.dgtSendToRecv(ReceiveData);
		    // One 8-byte buffer is created once and passed unchanged to every SendCommand call in
		    // the loop.
		    aubytSendData = new byte[8];
			
			//--- 送信ﾃﾞｰﾀの編集 ---
			//ヘッダータイプL/Hのセット
			//HART通信マネージャーで送信ﾃﾞｰﾀの生成、
			//送信ｷｭｰ登録、ｲﾍﾞﾝﾄｺｰﾙを行うので、ここでは、送信情報のセットだけ行う

            //ループ
			for (bytSortNo = ubyt1stSortNo; ubytSendCount < ubytSendNum; bytSortNo++)
			{
                //コマンドの判別
				switch (bytSortNo)
				{
                    // Example: StartProcess passes (1, 4), giving categories 1 to 4 and commands
                    // 211, 213, 219 and 215; OK passes (5, 3), giving 212, 214 and 220. A category
                    // outside 1 to 7 matches no case and resends the previous command number (0 on
                    // the first pass).
                    case 1:							//テスト度数（水）
                        bytSendCmdNo = 211;
                        break;
                    case 2:							//テスト度数用温度
                        bytSendCmdNo = 213;
                        break;
                    case 3:							//密度β値
                        bytSendCmdNo = 219;
                        break;
                    case 4:							//密度直線スロープ値K
                        bytSendCmdNo = 215;
                        break;
                    case 5:							//テスト度数（水）書込み
                        bytSendCmdNo = 212;
                        break;
                    case 6:							//テスト度数用温度書込み
                        bytSendCmdNo = 214;
                        break;
                    case 7:							//密度β値書込み
                        bytSendCmdNo = 220;
                        break;
				}

			    //書込み実行
				clsHART.SendCommand(uintFormID, bytSendCmdNo, aubytSendData, dgtSendProxy, bytSortNo);		//関数呼出し

                //次
				ubytSendCount += 1;
		    }
        }

        /// <summary>
        /// データ受信処理
        /// </summary>
		//--- 受信処理 ---
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			//--- 宣言 ---
			CGeneral clsGEN = null;
			CControls clsCTR = null;
            CHart.dgtSendToRecv dgtSendProxy = null;
            object[] objDelegateParms = null;
            CHart clsHART = null;

            clsCTR = null;
            clsGEN = null;
            dgtSendProxy = null;

            //--- ｲﾝｽﾀﾝｽ生成 ---
            clsHART = new CHart();
            clsCTR = new CControls();
			clsGEN = new CGeneral();

			//Invoke(ﾒｲﾝｽﾚｯﾄﾞ作成）
			if (this.InvokeRequired)
			{
				// On a non-UI thread the method calls itself again through Invoke with the same
				// three arguments, so every control update happens on the form's thread. Invoke
				// blocks until that call returns. If the form has already been disposed, the
				// ObjectDisposedException is swallowed and the reply is dropped.
				try
				{
					//Invoke処理内容作成(ReceiveData())
					dgtSendProxy = new CHart.dgtSendToRecv(ReceiveData);
					
					//引数セット
					objDelegateParms = new object[3];
					// The arguments are boxed in the same order as the delegate's parameters:
					// category, command, response code.
					objDelegateParms[0] = ubytSortNo;
					objDelegateParms[1] = ubytCmdNo;
					objDelegateParms[2] = ubytResCode;
					
					//Invoke(自分自身を再呼び出し)
					this.Invoke(dgtSendProxy, objDelegateParms);
				}
				catch (ObjectDisposedException)
				{
				}
			}
			else
			{
                //表示区分の判別
                switch (ubytSortNo)
                {
                    #region エラー  ===============================================================
                    // Category 0 is the error report. It calls RemoveCmdQue for this form's ID,
                    // restores the cursor and controls, then shows a message built from the
                    // failing command and its response code.
                    case 0:
                        //エラーがあれば、ここでやる
                        clsHART.RemoveCmdQue(uintFormID);

                        //操作可能のコントロールをすべて待機中カーソルから元に戻します
                        this.Cursor = Cursors.Default;
                        clsCTR.EnableControls(this, true);
                        // Focus goes to Close rather than OK after a failure.
                        btnCancel.Focus();
                        clsCTR.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
                        break;

                    #endregion
                    #region テスト密度  =========================================================
                    // Read reply for category 1. Each value is formatted with the display format
                    // looked up by its own key. Fw20 (key 2112) goes only into a read-only label
                    // and is never written back.
                    case 1:					//テスト度数（水）
                        //テキストボックスに描画
                        txtDensHigh.Text = string.Format(clsGEN.GetDispFormat(2111u), CDrareVex.gobjParam[2111]);
                        //ラベルに描画
                        lblFw20.Text = string.Format(clsGEN.GetDispFormat(2112u), CDrareVex.gobjParam[2112]);
                        break;

                    #endregion
                    #region テスト密度用温度  =========================================================
                    // One category carries three values: inner temperature, outer temperature and
                    // frequency. They are read together by command 213 and written together by
                    // command 214.
                    case 2:		//テスト度数用温度
                        //テキストボックスに描画
                        txtDensHighTempInner.Text = string.Format(clsGEN.GetDispFormat(2131u), CDrareVex.gobjParam[2131]);
                        txtDensHighTempOuter.Text = string.Format(clsGEN.GetDispFormat(2132u), CDrareVex.gobjParam[2132]);
                        txtDensHighFreq.Text = string.Format(clsGEN.GetDispFormat(2133u), CDrareVex.gobjParam[2133]);
                        break;

                    #endregion
                    #region 密度β値  ==============================================================
                    // The beta value uses key 2191, the same key that SetWriteParam writes.
                    case 3:		//密度β値
                        //テキストボックスに描画
                        txtFreqCoefBeta.Text = string.Format(clsGEN.GetDispFormat(2191u), CDrareVex.gobjParam[2191]);
                        break;

                    #endregion
                    #region 密度直線スロープ値K  ==================================================
                    // Category 4 is the last one StartProcess requests, so this branch ends the
                    // busy state. K is shown in a label only and has no write category.
                    case 4:				//密度直線スロープ値K
                        //ラベルに描画
                        lblDensK.Text = string.Format(clsGEN.GetDispFormat(2154u), CDrareVex.gobjParam[2154]);
                        //マウス待機中カーソルを元に戻す＆コントロールの使用禁止を解除する
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        clsCTR.EnableControls(this, true);
                        btnOK.Focus();
                        break;

                    #endregion
                    #region テスト密度書込み ====================================================
                    // The write replies for categories 5 to 7 redisplay the stored value through
                    // the display format, so the box shows the formatted value rather than the raw
                    // text the user typed.
                    case 5:				//テスト密度書込み
                        //テキストボックスに描画
                        txtDensHigh.Text = string.Format(clsGEN.GetDispFormat(2111u), CDrareVex.gobjParam[2111]);
                        break;

                    #endregion
                    #region テスト密度用温度書込み ================================================
                    case 6:		//テスト度数温度書込み
                        //テキストボックスに描画
                        txtDensHighTempInner.Text = string.Format(clsGEN.GetDispFormat(2131u), CDrareVex.gobjParam[2131]);
                        txtDensHighTempOuter.Text = string.Format(clsGEN.GetDispFormat(2132u), CDrareVex.gobjParam[2132]);
                        txtDensHighFreq.Text = string.Format(clsGEN.GetDispFormat(2133u), CDrareVex.gobjParam[2133]);
                        break;

                    #endregion
                    #region 密度β値書込み ========================================================
                    // Category 7 is the last write category. BenchmarkCalc runs only when
                    // gblnReadFileFlg is true; otherwise the calculation is skipped.
                    case 7:	//密度β値書込み
                        //テキストボックスに描画
                        txtFreqCoefBeta.Text = string.Format(clsGEN.GetDispFormat(2191u), CDrareVex.gobjParam[2191]);
                        //妨害係数計算を行う
                        if ( CDrareVex.gblnReadFileFlg == true)
                        {
                            clsGEN.BenchmarkCalc();
                        }
                        //マウス待機中カーソルを元に戻す＆コントロールの使用禁止を解除する
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        clsCTR.EnableControls(this, true);
                        // After focus returns to OK, message 2001 reports that the write finished.
                        // It appears only on this path, not after the category 5 and 6 replies.
                        btnOK.Focus();
                        //書き込みしたことを報告
                        clsCTR.ShowMsgBoxConfirmOK(2001, this.Text);
                        break;

                    #endregion
                    #region デフォルト ============================================================
                    default:
                        break;
                    #endregion
                }
            }
		}

        /// <summary>
        /// キー押下処理
        /// </summary>
		//--- ESCキー押下で画面を閉じる ---
		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			// Because KeyPreview is set, the form sees Escape even while a text box has focus. It
			// then closes exactly as the Close button does.
			if (e.KeyCode == Keys.Escape)
			{
				//CLOSEボタン押下
				CloseForm(sender, e);
			}
		}

        /// <summary>
        /// SelectAll処理
        /// </summary>
		//--- テキストボックスに入力した情報を全部選択する ---
		private void SelectAllText(object sender, System.EventArgs e)
		{
			//--- 宣言 ---
			TextBox txtCTR = null;

			//--- 変数初期化 ---
			txtCTR = (TextBox)sender;

			//--- 実際の処理 ---
			txtCTR.SelectAll();
		}

        /// <summary>
        /// キーの割り当て処理
        /// </summary>
		//-------------------------------------------------
		//入力キー制限
		//-------------------------------------------------
		private void LimitKeyInput(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//'--- 宣言 ---
			CControls clsCTR;

			//'--- 初期設定 ---
			clsCTR = new CControls();
			
			//'--- 入力制限処理 ---
            //小文字から大文字に変換
            e.KeyChar = char.ToUpper(e.KeyChar);
            //無効なキーは入力させない
            e.Handled = clsCTR.IsInvalidKey((TextBox)sender, e);
		}
		
        /// <summary>
        /// 画面開始時の初期処理
        /// </summary>
		//===============================
		//= パブリック処理
		//===============================
		//--- 開始処理 ---
		public void StartProcess()
		{
            //--- 宣言 ---
            CControls clsCTR = null;

            //--- インスタンス生成 ---
            clsCTR = new CControls();

			//--- ラベル・テキストボックスの初期化 ---
			txtDensHigh.Text = "";					//テスト度数（水）
			// Values left from a previous opening are cleared before the new read fills them.
			lblFw20.Text = "";						//テスト度数用発振周波数
			txtDensHighTempInner.Text = "";			//テスト度数用温度(筒内)
			txtDensHighTempOuter.Text = "";			//テスト度数用温度(筒外)
			txtDensHighFreq.Text = "";				//テスト度数用パルス周波数
			txtFreqCoefBeta.Text = "";				//密度β値
			lblDensK.Text = "";						//密度直線スロープ値K
			
            //Labelラベルにデータをセットする
            lblDensHighTempInnerUnit.Text = CDrareVex.gstrUnitDegC;
            lblDensHighTempOuterUnit.Text = CDrareVex.gstrUnitDegC;
			
			//--- 初期表示処理 ---
			this.Visible = true;
			// The main menu stays disabled for form ID 32 while the dialog is shown; CloseForm
			// re-enables it with the same ID.
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);	//メニュー操作を禁止する

			//--- コントロール制御 ---
            //マウス待機中カーソルに変更＆コントロールの使用を禁止する
            this.Cursor = Cursors.WaitCursor;
			// Controls remain disabled until the category 4 reply or an error reply arrives.
			clsCTR.EnableControls(this, false);

            //データを送信する
			SetSendCommand(1, 4);				//読込みコマンドは4つ
		}

        /// <summary>
        /// 画面終了時の後処理
        /// </summary>
		//--- 終了処理 ---
		public void CloseForm(object sender, EventArgs e)
		{
            CHart clsHART = null;

            clsHART = new CHart();
            // The form is hidden, not disposed, so the same instance can be shown again through
            // StartProcess.
            this.Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);	//メニュー操作を許可する

			// RemoveCmdQue is called with this form's ID after hiding, as on the error path in
			// ReceiveData.
			clsHART.RemoveCmdQue(uintFormID);
		}
	}
}
