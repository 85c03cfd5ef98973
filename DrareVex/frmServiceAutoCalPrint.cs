/*
 * Shows auto-calibration results as an on-screen print preview and prints the same page.
 * StartProcess copies the caller's CAutoCal values into the form's own CmAutoCal and draws the
 * page onto a bitmap in the picture box. The Print button asks for confirmation, then pdcPrint
 * raises PrintPage, which calls the same DrawImage with the printer's Graphics. DrawImage builds
 * the table from DrawItem (labels and cell borders) and DrawValue (padded values with units),
 * reading CmAutoCal and the global CDrareVex.gobjParam values. Closing by the user, Esc or Cancel
 * only hides the form, so one instance can be shown again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace DrareVex {
	//************************************************************************
	//オートキャリブレーション機能の印刷プレビュー
	//************************************************************************
	public class frmServiceAutoCalPrint : Form {

		/// <summary>
		/// Print document whose PrintPage event is wired to PrintPage in InitializeComponent; it
		/// draws one page each time Print is called.
		/// </summary>
		private System.Drawing.Printing.PrintDocument pdcPrint;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Panel pnlBase;
		private System.Windows.Forms.PictureBox picPrintPreview;


		//*************************** Windows Form デザイナ 用の変数 ******************************************
		//
		private System.ComponentModel.Container components;

		//* 画面ＩＤ
		private UInt16 uintFormID;

		//* オートキャリブレーションデータクラス
		private CAutoCal CmAutoCal;

		//*********************************** コンストラクタ ***********************************
		public frmServiceAutoCalPrint() {
			//
			// Windows Form デザイナ サポートに必要です。
			//
			InitializeComponent();

			// Runs after InitializeComponent because it overrides the designer sizes (for example
			// the picture box grows from 480x392 to 796x1136) and creates CmAutoCal, which
			// StartProcess and DrawImage both need.
			InitFormSetting();
		}

		//*********************************** デストラクタ ***********************************
		protected override void Dispose( Boolean disposing ) {
			// Designer components are released only on an explicit Dispose; base.Dispose runs in
			// both cases.
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form デザイナで生成されたコード 
		//*************************************************************************
		//デザイナサポートに必要なメソッドです。
		//コンポーネントスタジオのコードエディタを使って変更しないでください。
		//*************************************************************************
		private void InitializeComponent() {
		
			this.pdcPrint = new System.Drawing.Printing.PrintDocument();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.pnlBase = new System.Windows.Forms.Panel();
			this.picPrintPreview = new System.Windows.Forms.PictureBox();
			this.pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picPrintPreview)).BeginInit();
			this.SuspendLayout();
			
			this.pdcPrint.PrintPage += new PrintPageEventHandler(this.PrintPage);
			
			//btnPrint
			//
			this.btnPrint.Location = new System.Drawing.Point(248, 488);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(72, 24);
			this.btnPrint.TabIndex = 0;
			this.btnPrint.Text = "Print";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.StartPrint);
			
			//btnCancel
			//
			this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCancel.Location = new System.Drawing.Point(328, 488);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			
			//pnlBase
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
			
			//picPrintPreview
			//
			this.picPrintPreview.BackColor = System.Drawing.SystemColors.Window;
			this.picPrintPreview.Location = new System.Drawing.Point(16, 16);
			this.picPrintPreview.Name = "picPrintPreview";
			this.picPrintPreview.Size = new System.Drawing.Size(480, 392);
			this.picPrintPreview.TabIndex = 1;
			this.picPrintPreview.TabStop = false;
			this.picPrintPreview.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FocusBasePanel);
			
			//frmServiceAutoCalPrint
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(652, 516);
			this.Controls.Add(this.pnlBase);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnPrint);
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "frmServiceAutoCalPrint";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Print preview";
			this.FormClosing += new FormClosingEventHandler(this.CloseNotExit);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.Resize += new System.EventHandler(this.MoveControls);
			this.pnlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picPrintPreview)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		//*************************************************************************
		//* Function    : InitFormSetting
		//* Overview    : フォームの設定を行なう
		//**************************************** *******************************
		private void InitFormSetting() {
			CControls ClControls = null;
			ClControls = new CControls();
			ClControls.SetFont(this); // フォントを設定する
			
			//------------------------------------------------
			// コントロールサイズ・位置を設定する
			//------------------------------------------------
			picPrintPreview.Width = 796;
			// StartProcess sizes its bitmap from these values, so they fix the drawable page area
			// of the preview at 796x1136.
			picPrintPreview.Height = 1136;

			// The panel is 850 wide, which leaves room for the picture's 16 px offset, the scroll
			// margin and a vertical scroll bar; its height of 600 is shorter than the picture, so
			// it scrolls.
			pnlBase.Width = picPrintPreview.Width + 54;
			pnlBase.Height = 600;

			// Worked numbers: width = 16 + 850 + 24 = 890 and height = 16 + 600 + 64 = 680.
			this.Width = pnlBase.Left + pnlBase.Width + 24;
			this.Height = pnlBase.Top + pnlBase.Height + 64;

			// Cancel sits at 890 - 72 - 22 = 796 and below the panel at 16 + 600 + 8 = 624.
			btnCancel.Left = this.Width - btnCancel.Width - 22;
			btnCancel.Top = pnlBase.Top + pnlBase.Height +  8;

			// Print is placed one button width plus 8 px left of Cancel (796 - 72 - 8 = 716); this
			// uses Cancel's width, which matches Print's 72.
			btnPrint.Left = btnCancel.Left - btnCancel.Width - 8;
			btnPrint.Top = pnlBase.Top + pnlBase.Height + 8;
			
			// Receives a copy of the caller's values in StartProcess; until then it holds whatever
			// a new CAutoCal holds.
			CmAutoCal = new CAutoCal();
		}

		//*************************************************************************
		//* Function    : StartPrint
		//* Overview    : 印刷イベント
		//*************************************************************************
		void StartPrint(Object sender, EventArgs e) {
			CControls ClControls = null;
			ClControls = new CControls();

			// Printing starts only when the confirmation returns true; pdcPrint keeps its default
			// printer settings, so the page goes to the default printer without a print dialog.
			if(ClControls.ShowMsgBoxConfirmOK(1027, this.Text)) {
				pdcPrint.Print();
			}
		}

		//*************************************************************************
		//* Function    : PrintPage
		//* Overview    : 印刷ダイアログへのイメージの受け渡しイベント
		//*************************************************************************
		private void PrintPage(Object sender, PrintPageEventArgs e) {
			// HasMorePages is left at its default of false, so each Print call produces exactly
			// one page.
			DrawImage(e.Graphics);
		}

		//*************************************************************************
		//* Function    : DrawImage
		//* Overview    : 画像の印刷
		//*************************************************************************
		void DrawImage(Graphics grpObject) {
			// Column x positions are 48, 210, 390 and 570, matching the cell widths 162 and 180 so
			// adjacent cells share border lines; the y position only grows, and the last line
			// lands at 638, well inside the 1136-high preview.
			UInt16 uintBasePosY;
			UInt16 uintCellPosX;
			UInt16 uintCellPosX2;
			UInt16 uintCellPosX3;
			UInt16 uintCellPosX4;

			CGeneral ClGeneral = null;
			System.Drawing.Brush FontBrush = null;
			System.Drawing.Font FontPrintTitle = null;
			String strBodyContent = null;
			CControls ccontorols = null;

			
			ClGeneral = null;
			FontBrush = null;
			FontPrintTitle = null;
			strBodyContent = null;
			ccontorols = new CControls();
			ClGeneral = new CGeneral();
			FontBrush = new SolidBrush(Color.Black);
			
		
			// Locale 0 selects the Japanese font and, further down, the Japanese-only glyphs (β,
			// □) and note text; any other value uses Courier New and ASCII replacements.
			if(CDrareVex.gubytLocale == 0) {
				FontPrintTitle = new System.Drawing.Font("ＭＳ ゴシック", (float)11.0, System.Drawing.FontStyle.Bold);
			} else {
				FontPrintTitle = new System.Drawing.Font("Courier New", (float)11.0, System.Drawing.FontStyle.Bold);
			}
			
			uintCellPosX = 16 + 32;
			uintCellPosX2 = (UInt16)(uintCellPosX + 162);
			uintCellPosX3 = (UInt16)(uintCellPosX2 + 180);
			uintCellPosX4 = (UInt16)(uintCellPosX3 + 180);
			uintBasePosY = 40;
			
			//------------------------------------------------
			//* タイトル
			//------------------------------------------------
		
			strBodyContent = "ValvoMex(TM) EZ-Link";
			// The edition suffix is added only when gubytEdition is nonzero; gbytAdminReport then
			// picks the fixed word "Calibration" over gstrEdition, giving for example "... for
			// Calibration Edition Ver.x".
			if(CDrareVex.gubytEdition != (byte)0) {
				if(CDrareVex.gbytAdminReport != (byte)0) {
					strBodyContent = strBodyContent + " for " + "Calibration" + " Edition";
				} else {
					strBodyContent = strBodyContent + " for " + CDrareVex.gstrEdition + " Edition";
				}
			}
			strBodyContent = strBodyContent + " Ver." + Application.ProductVersion;
			grpObject.DrawString(strBodyContent, FontPrintTitle, FontBrush, uintCellPosX, uintBasePosY);

			// The timestamp is taken at draw time with the culture's short date/time pattern, so
			// the preview and a later printout can show different times.
			grpObject.DrawString(System.DateTime.Now.ToString("g"), FontPrintTitle, FontBrush, uintCellPosX + 590, uintBasePosY);
			
			uintBasePosY = (UInt16)(uintBasePosY + 17);

			strBodyContent = "Automatic Proofreading of Density for Calibration";
			grpObject.DrawString(strBodyContent, FontPrintTitle, FontBrush, uintCellPosX, uintBasePosY);

			// A double row gap (34) separates the titles from the first section.
			uintBasePosY = (UInt16)(uintBasePosY + 34);

			// A zero width and height makes DrawItem skip the border and use a 1 px text offset,
			// which is how section headings are drawn.
			DrawItem(grpObject, "Bore size", uintCellPosX, uintBasePosY, 0, 0);
			uintBasePosY = (UInt16)(uintBasePosY + 17);
			
			DrawItem(grpObject, "Bore size", uintCellPosX, uintBasePosY, 162, 17);
			DrawItem(grpObject, CmAutoCal.strBoreSize, uintCellPosX2, uintBasePosY, 180, 17);
			uintBasePosY = (UInt16)(uintBasePosY + 17);

			// An empty 17 px step leaves a blank line between sections.
			uintBasePosY = (UInt16)(uintBasePosY + 17);

			DrawItem(grpObject, "Input parameter", uintCellPosX, uintBasePosY, 0, 0);
			uintBasePosY = (UInt16)(uintBasePosY + 17);

			DrawItem(grpObject, "Dens balance", uintCellPosX, uintBasePosY, 162, 17);
			DrawItem(grpObject, CmAutoCal.strDensBalance, uintCellPosX2, uintBasePosY, 180, 17);
			uintBasePosY = (UInt16)(uintBasePosY + 17);

			DrawItem(grpObject, "Snsr matl", uintCellPosX, uintBasePosY, 162, 17);
			// The displayed text comes from CommonCodeToString, mapping parameter 1287 through
			// code group "1010" instead of printing the raw value.
			DrawItem(grpObject, ccontorols.CommonCodeToString("1010", CDrareVex.gobjParam[1287]), uintCellPosX2, uintBasePosY, 180, 17);
			uintBasePosY = (UInt16)(uintBasePosY + 17);

			DrawItem(grpObject, "Dens (Water)", uintCellPosX, uintBasePosY, 162, 17);
			// The display format and the value use the same parameter index, so the digits shown
			// follow that parameter's configured format.
			DrawValue(grpObject, String.Format(ClGeneral.GetDispFormat(2111), CDrareVex.gobjParam[2111]), "g/ml", uintCellPosX2, uintBasePosY, 180, 17);
			uintBasePosY = (UInt16)(uintBasePosY + 17);
			uintBasePosY = (UInt16)(uintBasePosY + 17);

			DrawItem(grpObject, "Parameter of operation", uintCellPosX, uintBasePosY, 0, 0);
			uintBasePosY = (UInt16)(uintBasePosY + 17);

			DrawItem(grpObject, "Fa", uintCellPosX, uintBasePosY, 162, 17);
			// Fa and Fw come from the copied CAutoCal with three fixed decimals; twin and twout
			// below use one decimal.
			DrawValue(grpObject, String.Format("{0:f3}", CmAutoCal.dblFa), "Hz", uintCellPosX2, uintBasePosY, 180, 17);
			uintBasePosY = (UInt16)(uintBasePosY + 17);

			DrawItem(grpObject, "Fw", uintCellPosX, uintBasePosY, 162, 17);
			DrawValue(grpObject, String.Format("{0:f3}", CmAutoCal.dblFw), "Hz", uintCellPosX2, uintBasePosY, 180, 17);
			uintBasePosY = (UInt16)(uintBasePosY + 17);

			DrawItem(grpObject, "twin", uintCellPosX, uintBasePosY, 162, 17);
			// The temperature unit is looked up from parameter 3534 through code group "1002", so
			// it follows the current unit setting.
			DrawValue(grpObject, String.Format("{0:f1}", CmAutoCal.dblTwin), ccontorols.CommonCodeToString("1002", CDrareVex.gobjParam[3534]), uintCellPosX2, uintBasePosY, 180, 17);
			uintBasePosY = (UInt16)(uintBasePosY + 17);

			DrawItem(grpObject, "twout", uintCellPosX, uintBasePosY, 162, 17);
			DrawValue(grpObject, String.Format("{0:f1}", CmAutoCal.dblTwout), ccontorols.CommonCodeToString("1002", CDrareVex.gobjParam[3534]), uintCellPosX2, uintBasePosY, 180, 17);
			uintBasePosY = (UInt16)(uintBasePosY + 17);

			DrawItem(grpObject, "FKt", uintCellPosX, uintBasePosY, 162, 17);
			DrawValue(grpObject, String.Format(ClGeneral.GetDispFormat(1584), CDrareVex.gobjParam[1584]), "", uintCellPosX2, uintBasePosY, 180, 17);
			uintBasePosY = (UInt16)(uintBasePosY + 17);

			DrawItem(grpObject, "FKdt", uintCellPosX, uintBasePosY, 162, 17);
			DrawValue(grpObject, String.Format(ClGeneral.GetDispFormat(1585), CDrareVex.gobjParam[1585]), "", uintCellPosX2, uintBasePosY, 180, 17);
			uintBasePosY = (UInt16)(uintBasePosY + 17);

			if(CDrareVex.gubytLocale == 0) {
				// β is drawn only with the Japanese font; the other locale spells it out.
				DrawItem(grpObject, "Freq coeff β", uintCellPosX, uintBasePosY, 162, 17);
			} else {
				DrawItem(grpObject, "Freq coeff BETA", uintCellPosX, uintBasePosY, 162, 17);
			}
			DrawValue(grpObject, String.Format(ClGeneral.GetDispFormat(2191), CDrareVex.gobjParam[2191]), "", uintCellPosX2, uintBasePosY, 180, 17);
			uintBasePosY = (UInt16)(uintBasePosY + 17);

			uintBasePosY = (UInt16)(uintBasePosY + 17);
			DrawItem(grpObject, "Density slope parameter", uintCellPosX, uintBasePosY, 0, 0);
			uintBasePosY = (UInt16)(uintBasePosY + 17);
			
			// Header row of the slope table; every row of that table is 32 high and the narrow 48
			// px fourth column holds a box mark.
			DrawItem(grpObject, "", uintCellPosX, uintBasePosY, 162, 32);
			DrawItem(grpObject, "    Before change", uintCellPosX2, uintBasePosY, 180, 32);
			DrawItem(grpObject, "    After change", uintCellPosX3, uintBasePosY, 180, 32);
			DrawItem(grpObject, "", uintCellPosX4, uintBasePosY, 48, 32);

			uintBasePosY = (UInt16)(uintBasePosY + 32);

			DrawItem(grpObject, "A", uintCellPosX, uintBasePosY, 162, 32);
			// Each slope row puts the value saved in CmAutoCal in the "Before" column and the
			// current global parameter in the "After" column; both use the same parameter's
			// format, so the columns line up digit for digit.
			DrawValue(grpObject, String.Format(ClGeneral.GetDispFormat(2151), CmAutoCal.dblDensABefore), "", uintCellPosX2, uintBasePosY, 180, 32);
			DrawValue(grpObject, String.Format(ClGeneral.GetDispFormat(2151), CDrareVex.gobjParam[2151]), "", uintCellPosX3, uintBasePosY, 180, 32);
			if(CDrareVex.gubytLocale == 0) {
				DrawItem(grpObject, " □", uintCellPosX4, uintBasePosY, 48, 32);
			} else {
				DrawItem(grpObject, "[ ]", uintCellPosX4, uintBasePosY, 48, 32);
			}
			uintBasePosY = (UInt16)(uintBasePosY + 32);

			DrawItem(grpObject, "B", uintCellPosX, uintBasePosY, 162, 32);
			DrawValue(grpObject, String.Format(ClGeneral.GetDispFormat(2152), CmAutoCal.dblDensBBefore), "", uintCellPosX2, uintBasePosY, 180, 32);
			DrawValue(grpObject, String.Format(ClGeneral.GetDispFormat(2152), CDrareVex.gobjParam[2152]), "", uintCellPosX3, uintBasePosY, 180, 32);
			if(CDrareVex.gubytLocale == 0) {
				DrawItem(grpObject, " □", uintCellPosX4, uintBasePosY, 48, 32);
			} else {
				DrawItem(grpObject, "[ ]", uintCellPosX4, uintBasePosY, 48, 32);
			}
			uintBasePosY = (UInt16)(uintBasePosY + 32);

			DrawItem(grpObject, "C", uintCellPosX, uintBasePosY, 162, 32);
			DrawValue(grpObject, String.Format(ClGeneral.GetDispFormat(2153), CmAutoCal.dblDensCBefore), "", uintCellPosX2, uintBasePosY, 180, 32);
			DrawValue(grpObject, String.Format(ClGeneral.GetDispFormat(2153), CDrareVex.gobjParam[2153]), "", uintCellPosX3, uintBasePosY, 180, 32);
			if(CDrareVex.gubytLocale == 0) {
				DrawItem(grpObject, " □", uintCellPosX4, uintBasePosY, 48, 32);
			} else {
				DrawItem(grpObject, "[ ]", uintCellPosX4, uintBasePosY, 48, 32);
			}
			uintBasePosY = (UInt16)(uintBasePosY + 32);
			
			DrawItem(grpObject, "K", uintCellPosX, uintBasePosY, 162, 32);
			DrawValue(grpObject, String.Format(ClGeneral.GetDispFormat(2154), CmAutoCal.dblDensKBefore), "", uintCellPosX2, uintBasePosY, 180, 32);
			DrawValue(grpObject, String.Format(ClGeneral.GetDispFormat(2154), CDrareVex.gobjParam[2154]), "", uintCellPosX3, uintBasePosY, 180, 32);
			if(CDrareVex.gubytLocale == 0) {
				DrawItem(grpObject, " □", uintCellPosX4, uintBasePosY, 48, 32);
			} else {
				DrawItem(grpObject, "[ ]", uintCellPosX4, uintBasePosY, 48, 32);
			}
			uintBasePosY = (UInt16)(uintBasePosY + 32);
			
			DrawItem(grpObject, "fw20kd", uintCellPosX, uintBasePosY, 162, 32);
			DrawValue(grpObject, String.Format(ClGeneral.GetDispFormat(2171), CmAutoCal.dblDensFw20kdBefore), "Hz", uintCellPosX2, uintBasePosY, 180, 32);
			DrawValue(grpObject, String.Format(ClGeneral.GetDispFormat(2171), CDrareVex.gobjParam[2171]), "Hz", uintCellPosX3, uintBasePosY, 180, 32);
			if(CDrareVex.gubytLocale == 0) {
				DrawItem(grpObject, " □", uintCellPosX4, uintBasePosY, 48, 32);
			} else {
				DrawItem(grpObject, "[ ]", uintCellPosX4, uintBasePosY, 48, 32);
			}
			uintBasePosY = (UInt16)(uintBasePosY + 32);

			DrawItem(grpObject, "fa20kd", uintCellPosX, uintBasePosY, 162, 32);
			DrawValue(grpObject, String.Format(ClGeneral.GetDispFormat(2172), CmAutoCal.dblDensFa20kdBefore), "Hz", uintCellPosX2, uintBasePosY, 180, 32);
			DrawValue(grpObject, String.Format(ClGeneral.GetDispFormat(2172), CDrareVex.gobjParam[2172]), "Hz", uintCellPosX3, uintBasePosY, 180, 32);
			if(CDrareVex.gubytLocale == 0) {
				DrawItem(grpObject, " □", uintCellPosX4, uintBasePosY, 48, 32);
			} else {
				DrawItem(grpObject, "[ ]", uintCellPosX4, uintBasePosY, 48, 32);
			}
			uintBasePosY = (UInt16)(uintBasePosY + 32);
			// A 17 px gap is added after the last 32 px row before the note line.
			uintBasePosY = (UInt16)(uintBasePosY + 17);

			if(CDrareVex.gubytLocale == 0) {
				// The note is drawn in a new regular-weight font of the same size, replacing the
				// bold title font.
				FontPrintTitle = new System.Drawing.Font("ＭＳ ゴシック", (float)11.0, System.Drawing.FontStyle.Regular);
				grpObject.DrawString(" ※ (A + C) - B = 1 ± 0.001 を目安とすること。", FontPrintTitle, FontBrush, uintCellPosX, uintBasePosY);
			} else {
				FontPrintTitle = new System.Drawing.Font("Courier New", (float)11.0, System.Drawing.FontStyle.Regular);
				grpObject.DrawString(" ･ [(A + C) - B = 1 +(-) 0.001] Let it be a standard.", FontPrintTitle, FontBrush, uintCellPosX, uintBasePosY);
			}
		}

		//*************************************************************************
		//* Function    : DrawItem
		//* Overview    : 明細行への項目名の印刷
		//*************************************************************************
		void DrawItem(System.Drawing.Graphics grpObject, string strItem, UInt16 uintX, UInt16 uintY, UInt16 uintCellWidth, UInt16 uintCellHeight) {
			// Draws a text cell: when either dimension is nonzero it draws the four border lines
			// and centres the text vertically; otherwise it draws bare text 1 px below y. Text
			// always starts 4 px right of x.
			System.Drawing.Font FontPrintContent;
			
			Pen CellLinesPen = null;
			float fltHeigtOfPosition;
			Brush FontBrush = null;
			FontPrintContent = null;
			
			//* セルの線の設定
			CellLinesPen = new Pen(Color.Black, 1);
			FontBrush = new SolidBrush(Color.Black);
							
			if(CDrareVex.gubytLocale == 0) {
				FontPrintContent = new System.Drawing.Font("ＭＳ ゴシック", (float)11.0, System.Drawing.FontStyle.Regular);
			} else {
				FontPrintContent = new System.Drawing.Font("Courier New", (float)10.0, System.Drawing.FontStyle.Regular);
			}
				
			fltHeigtOfPosition = 1;
			
			if(uintCellWidth > 0 || uintCellHeight > 0) {
				grpObject.DrawLine(CellLinesPen, uintX, uintY, uintX + uintCellWidth, uintY);
				grpObject.DrawLine(CellLinesPen, uintX, uintY, uintX, uintY + uintCellHeight);
				grpObject.DrawLine(CellLinesPen, uintX, uintY + uintCellHeight, uintX + uintCellWidth, uintY + uintCellHeight);
				grpObject.DrawLine(CellLinesPen, uintX + uintCellWidth, uintY, uintX + uintCellWidth, uintY + uintCellHeight);
				// uintCellHeight / 2 is integer division while Size is float; with the 11 pt font,
				// height 17 gives 8 - 5.5 - 1 = 1.5 and height 32 gives 9.5, and the later cast to
				// UInt16 drops the fraction (108 + 1.5 draws at 109).
				fltHeigtOfPosition = (float)(uintCellHeight / 2 - FontPrintContent.Size / 2 - 1);
			}

			//* 項目名表示
			grpObject.DrawString(strItem, FontPrintContent, FontBrush, (UInt16)(uintX + 4), (UInt16)(uintY + fltHeigtOfPosition));
		}


		//*************************************************************************
		//* Function    : DrawValue
		//* Overview    : 明細行への値の印刷
		//*************************************************************************
		void DrawValue(System.Drawing.Graphics grpObject, string strValue, string strUnit, UInt16 uintX, UInt16 uintY, UInt16 uintCellWidth, UInt16 uintCellHeight) {
			// Same cell and offset rules as DrawItem, but the text is a value padded to 15
			// characters followed by a unit.
			string strPostValue;
			System.Drawing.Font FontPrintContent;
			
			Pen CellLinesPen = null;
			UInt16 uintCnt;
			float fltHeigtOfPosition;
			Brush FontBrush = null;
			FontPrintContent = null;
			strPostValue = null;
			
			//* セルの線の設定
			CellLinesPen = new Pen(Color.Black, 1);
			FontBrush = new SolidBrush(Color.Black);
				
			if(CDrareVex.gubytLocale == 0) {
				FontPrintContent = new System.Drawing.Font("ＭＳ ゴシック", (float)11.0, System.Drawing.FontStyle.Regular);
			} else {
				FontPrintContent = new System.Drawing.Font("Courier New", (float)10.0, System.Drawing.FontStyle.Regular);
			}
			
			fltHeigtOfPosition = 1;
			if(uintCellWidth > 0 || uintCellHeight > 0) {
				grpObject.DrawLine(CellLinesPen, uintX, uintY, uintX + uintCellWidth, uintY);
				grpObject.DrawLine(CellLinesPen, uintX, uintY, uintX, uintY + uintCellHeight);
				grpObject.DrawLine(CellLinesPen, uintX, uintY + uintCellHeight, uintX + uintCellWidth, uintY + uintCellHeight);
				grpObject.DrawLine(CellLinesPen, uintX + uintCellWidth, uintY, uintX + uintCellWidth, uintY + uintCellHeight);

				fltHeigtOfPosition = (float) (uintCellHeight / 2 - FontPrintContent.Size / 2 - 1);
			}

			//* 値表示
			strPostValue = strValue;
			// The bound is computed as an int, so a value of 15 or more characters gets no padding
			// instead of wrapping; for example "1.234" (5 chars) gets 10 spaces, then " Hz". The
			// padding lines values up by their right edge only with a fixed-width font.
			for(uintCnt = 0; uintCnt < 15 - strValue.Length; uintCnt ++) {
				strPostValue = " " + strPostValue;
			}
			// An empty unit still adds one trailing space.
			strPostValue = strPostValue + " " + strUnit;

			grpObject.DrawString(strPostValue, FontPrintContent, FontBrush, (UInt16)(uintX + 4), (UInt16)(uintY + fltHeigtOfPosition));
		}

		//*************************************************************************
		//* Function    : MoveControls
		//* Overview    : ウィンドウサイズ変更イベント
		//*************************************************************************
		private void MoveControls(System.Object sender, System.EventArgs e) {
			//--------------------------
			// ロック時は処理しない
			//--------------------------
			if(Module1.blnAutoCalPrintPrevent == true) {
				//* ロック解除
				Module1.blnAutoCalPrintPrevent = false;
			} else {
				//--------------------------
				// 画面サイズの変更
				//--------------------------
				pnlBase.Width = this.ClientSize.Width - pnlBase.Left - 16;
				// While the lock flag is set, one Resize event is consumed and the flag is
				// cleared; otherwise the panel fills the client area with a 16 px right margin and
				// room for a button row below.
				pnlBase.Height = this.ClientSize.Height - pnlBase.Top - (btnCancel.Height + 16);
				
				//--------------------------
				// コントロールの変更
				//--------------------------
				btnCancel.Left = this.ClientSize.Width - btnCancel.Width - 14;
				// The buttons follow the panel: Cancel 14 px from the client's right edge and 8 px
				// under the panel, Print one button width plus 8 px to its left.
				btnCancel.Top = pnlBase.Top + pnlBase.Height + 8;

				btnPrint.Left = btnCancel.Left - btnCancel.Width - 8;
				btnPrint.Top = pnlBase.Top + pnlBase.Height + 8;
			}
		}

		//*************************************************************************
		//* Function    : FocusBasePanel
		//* Overview    : カスタムイベント
		//*************************************************************************
		private void FocusBasePanel(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			// Clicks on the panel or on the preview image both move focus to the scrolling panel
			// instead of leaving it on a button.
			pnlBase.Focus();
		}

		//*************************************************************************
		//* Function    : CloseNotExit
		//* Overview    : アプリを閉じるのではなく、プレビューを閉じる
		//*************************************************************************
		void CloseNotExit(Object sender, FormClosingEventArgs e) {
			// Only a user close (close box or Alt+F4) is cancelled and turned into a hide, keeping
			// the instance for reuse; closes for other reasons, such as application exit, go
			// ahead.
			if(e.CloseReason == CloseReason.UserClosing){
				e.Cancel = true;
				CloseForm(sender, e);
			}
		}
		
		//*************************************************************************
		//* Function    : FormKeyDown
		//* Overview    : Escキーが押されたらフォームを閉じる
		//*************************************************************************
		private void FormKeyDown(Object sender, System.Windows.Forms.KeyEventArgs e) {
			// KeyPreview is set in InitializeComponent, so Esc reaches the form even when a button
			// has focus.
			if(e.KeyCode == System.Windows.Forms.Keys.Escape) {
				CloseForm(sender, e);
			}
		}
		
		//*************************************************************************
		//* Function    : StartProcess
		//* Overview    : フォームを表示し、プレビューを作成する
		//*************************************************************************
		public void StartProcess(CAutoCal ClAutoCal) {
			// Shows the form without blocking, then draws the preview; it can be called repeatedly
			// on the same hidden instance.
			Graphics Grp = null;
			
			//--------------------------------------
			//* 印刷プレビュー表示
			//--------------------------------------
			this.Visible = true;

			btnPrint.Focus();
			//--------------------------------------
			//* プレビュー 上のイメージ
			//--------------------------------------
			picPrintPreview.Image = new Bitmap(picPrintPreview.Width, picPrintPreview.Height);
			Grp = Graphics.FromImage(picPrintPreview.Image);

			// These copies must be made before DrawImage, which reads CmAutoCal; later printing
			// reuses them, while the "After" values and units are read again from the globals at
			// print time.
			CmAutoCal.strBoreSize = ClAutoCal.strBoreSize;
			CmAutoCal.strDensBalance = ClAutoCal.strDensBalance;
			CmAutoCal.dblFa = ClAutoCal.dblFa;
			CmAutoCal.dblFw = ClAutoCal.dblFw;
			CmAutoCal.dblTwin = ClAutoCal.dblTwin;
			CmAutoCal.dblTwout = ClAutoCal.dblTwout;
			CmAutoCal.dblDensFa20kdBefore = ClAutoCal.dblDensFa20kdBefore;
			CmAutoCal.dblDensFw20kdBefore = ClAutoCal.dblDensFw20kdBefore;
			CmAutoCal.dblDensABefore = ClAutoCal.dblDensABefore;
			CmAutoCal.dblDensBBefore = ClAutoCal.dblDensBBefore;
			CmAutoCal.dblDensCBefore = ClAutoCal.dblDensCBefore;
			CmAutoCal.dblDensKBefore = ClAutoCal.dblDensKBefore;
			
			DrawImage(Grp);

		}
		
		//*************************************************************************
		//* Function    : CloseForm
		//* Overview    : フォームを閉じる
		//*************************************************************************
		public void CloseForm(System.Object sender, System.EventArgs e) {
			// The Cancel button, Esc and the close box all end here; the form is hidden, not
			// disposed, so StartProcess can show it again.
			this.Visible = false;
		}
	}
}
