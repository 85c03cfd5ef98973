/*
 * Shows a one-page calibration report in a scrolling preview and prints the same report. The
 * report has a header, the water density input, the operation parameters and a before/after table
 * for the density slope values. A caller builds the form, then calls StartProcess with the two
 * "before" values. StartProcess stores them, shows the form and draws the report into a bitmap
 * with DrawImage. The Print button asks for confirmation, then pdcPrint raises PrintPage, which
 * calls DrawImage again on the printer Graphics. Closing the form only hides it, so the same
 * instance can be shown again by a later StartProcess call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DrawingPoint = System.Drawing.Point;
using DrawingSize = System.Drawing.Size;
using Drawing2D = System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Printing;

namespace DrareVex
{
	public class frmServiceAutoCalPrintValvoMex : Form
	{
		/// <summary>
		/// Before-change fa20kd value, taken from the first argument of StartProcess and drawn in
		/// the "Before change" column of the preview and of the printout.
		/// </summary>
		private float			sngFa20kdBuf;
		/// <summary>
		/// Before-change fw20kd value, taken from the second argument of StartProcess, even though
		/// its row is drawn above the fa20kd row.
		/// </summary>
		private float			sngFw20kdBuf;
		private ushort			uintFormID;
		/// <summary>
		/// Its PrintPage event is wired to PrintPage, so each Print call lays out the page again
		/// from the current values.
		/// </summary>
		private PrintDocument	pdcPrint;
		private Panel			pnlBase;
		private PictureBox		picPrintPreview;
		private Button			btnCancel;
		private Button			btnPrint;
		private System.ComponentModel.Container	components;

/// <summary>
/// コンストラクタのオーバーロード
/// </summary>
/// <remarks>
/// フォームクラス生成時に、コントロール初期化を行う。
/// なお初期化に失敗した場合は、フォームを閉じて、Excepionを返す。
/// </remarks>
		public frmServiceAutoCalPrintValvoMex()
		{
			// If either setup step throws, the form is disposed before the exception goes on, so
			// the caller never receives a half-built form.
			try
			{
				InitializeComponent();
				InitFormSetting();
			}
			catch (Exception)
			{
				Dispose(true);
				// A bare throw keeps the original stack trace.
				throw;
			}
		}

/// <summary>
/// 使用中のリソースをすべてクリーンアップします。
/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose, and the null check covers
			// the case where no container was created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

#region フォームのコントロール初期化メソッド

/// <summary>
///新規フォーム追加時に作成される部分。
/// </summary>
private void InitializeComponent()
{
            this.pdcPrint = new System.Drawing.Printing.PrintDocument();
            this.pnlBase = new System.Windows.Forms.Panel();
            this.picPrintPreview = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPrintPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // pdcPrint
            // 
            this.pdcPrint.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintPage);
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
            this.pnlBase.TabIndex = 4;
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
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(328, 488);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(248, 488);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(72, 24);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.StartPrint);
            // 
            // frmServiceAutoCalPrintValvoMex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 516);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.pnlBase);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmServiceAutoCalPrintValvoMex";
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

/// <summary>
/// コントロール初期化メソッド
/// </summary>
/// <remarks>
/// 各コントロールのフォント・サイズ・位置の初期化を行う。
/// 呼び出し元：呼び出し元クラスからのpublicメソッドからのみ呼び出し
/// </remarks>
		private void InitFormSetting()
		{
			CControls objControls=null;
			objControls=new CControls();
			// The font is applied before any sizes are set, so every size below is computed after
			// the font change.
			objControls.SetFont(this);

			//*********************
			//コントロールサイズの指定
			//*********************
			//印刷イメージ
			picPrintPreview.Width=796;
			// These dimensions become the bitmap size in StartProcess, so changing them changes
			// the drawing surface of the preview.
			picPrintPreview.Height=1136;

			//ベースパネル
			pnlBase.Width=picPrintPreview.Width+54;
			// The panel is 796+54 = 850 wide and fixed at 600 high, and its AutoScroll lets the
			// 1136-high image scroll inside it.
			pnlBase.Height=600;

			// With the panel at (16,16), the form becomes 16+850+24 = 890 wide and 16+600+64 = 680
			// high. Setting Width and Height raises Resize, so MoveControls can run here as well,
			// and the lines below then set the final button positions.
			this.Width=pnlBase.Left+pnlBase.Width+24;
			this.Height=pnlBase.Top+pnlBase.Height+64;

			//*********************
			//コントロール位置の移動
			//*********************
			//印刷ボタン
			btnCancel.Left=this.Width-btnCancel.Width-22;
			btnCancel.Top=pnlBase.Top+pnlBase.Height+8;

			// This places Print one button width plus 8 px to the left of Cancel, at 796-72-8 =
			// 716.
			btnPrint.Left=btnCancel.Left-btnCancel.Width-8;
			btnPrint.Top=pnlBase.Top+pnlBase.Height+8;
		}
#endregion

 #region プリントプレビュー画面起動処理

/// <summary>
/// 印刷ボタン・押下時の処理
/// </summary>
/// <remarks>
/// 印刷を開始する
/// </remarks>
		private void StartPrint(object sender, EventArgs e)
		{
			CControls	objControls=null;
			objControls=new CControls();

			// Printing starts only when confirmation message 1027, shown with the form's title,
			// returns true.
			if (objControls.ShowMsgBoxConfirmOK(1027, Text)==true)
			{
				// PrintPage never sets HasMorePages, so the job is always a single page.
				pdcPrint.Print();
			}
		}
		
/// <summary>
/// 印刷処理
/// </summary>
/// <remarks>
/// 印刷ページに印刷イメージを描画する
/// </remarks>
		private void PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// The "after" values are read from the global parameters at print time, so the
			// printout shows whatever they hold at that moment.
			DrawImage(e.Graphics);
		}

/// <summary>
/// 印刷イメージの描画処理
/// </summary>
/// <remarks>
/// 入力パラメータ・演算パラメータ・密度傾きパラメータを描画
/// </remarks>
		private void DrawImage(Graphics grpObject)
 		{
			CControls		objControls=null;
			CGeneral		objGeneral=null;
			ushort			uintTextY;
			Font			fntItem;
			Brush			fntBrush=null;
			string			strTextFormat;
			ushort			uintX02;
			ushort			uintX03;
			ushort			uintX04;
			ushort			uintX05;

			objControls=new CControls();
			objGeneral=new CGeneral();
			fntBrush=new SolidBrush(Color.Black);

			// A gubytLocale of 0 selects the ＭＳ ゴシック font, and any other value selects Courier
			// New.
			if (CDrareVex.gubytLocale==0)
			{
				fntItem=new Font("ＭＳ ゴシック", 11, FontStyle.Bold);//印刷用のフォント
			}
			else
			{
				fntItem=new Font("Courier New", 11, FontStyle.Bold);//印刷用のフォント
			}

			// The column x positions are 48, 210, 390 and 570. The cell widths 162, 180, 180 and
			// 48 used below match these gaps, so adjacent boxes share edges.
			uintX02=48;
			uintX03=(ushort)(uintX02+162);
			uintX04=(ushort)(uintX03+180);
			uintX05=(ushort)(uintX04+180);

			// Single rows advance y by 17, and the two-column slope table uses taller 32-high
			// rows.
			uintTextY=40;
			strTextFormat="ValvoMex(TM) EZ-Link";
			// A nonzero edition adds a suffix: "Calibration" when gbytAdminReport is nonzero,
			// otherwise the text in gstrEdition.
			if (CDrareVex.gubytEdition!=0)
			{
				if (CDrareVex.gbytAdminReport!=0)
				{
					strTextFormat=strTextFormat+" for "+"Calibration"+" Edition";
				}
				else
				{
					strTextFormat=strTextFormat+" for "+CDrareVex.gstrEdition+" Edition";
				}
			}

			strTextFormat=strTextFormat+" Ver."+Application.ProductVersion;
			grpObject.DrawString(strTextFormat, fntItem, fntBrush, uintX02, uintTextY);
			// The timestamp is drawn at x = 48+590 = 638 in the "g" short date and time format of
			// the current culture.
			grpObject.DrawString(DateTime.Now.ToString("g"), fntItem, fntBrush, uintX02+590, uintTextY);

			//↓印刷機固有部1:ヘッダ部
			uintTextY+=17;
			grpObject.DrawString("Automatic Proofreading of Density for Calibration", fntItem, fntBrush, uintX02, uintTextY);

			uintTextY+=17*2;

			// A zero width and height draw a section heading with no box, offset 1 px down.
			DrawItem(grpObject, "Input parameter", uintX02, uintTextY, 0, 0);

			uintTextY+=17;
			DrawItem(grpObject, "Dens (Water)", uintX02, uintTextY, 162, 17);
			// The display format for each parameter serves as the format string for the value
			// stored in gobjParam.
			DrawValue(grpObject, String.Format(objGeneral.GetDispFormat((uint)CDrareVex.enmParameterList.dens_w), CDrareVex.gobjParam[(uint)CDrareVex.enmParameterList.dens_w]), "g/ml", uintX03, uintTextY, 180, 17);

			uintTextY+=17;
			uintTextY+=17;
			DrawItem(grpObject, "Parameter of operation", uintX02, uintTextY, 0, 0);

			uintTextY+=17;
			DrawItem(grpObject, "FKt", uintX02, uintTextY, 162, 17);
			DrawValue(grpObject, String.Format(objGeneral.GetDispFormat((uint)CDrareVex.enmParameterList.f_kt), CDrareVex.gobjParam[(uint)CDrareVex.enmParameterList.f_kt]), "", uintX03, uintTextY, 180, 17);

			uintTextY+=17;
			DrawItem(grpObject, "FKdt", uintX02, uintTextY, 162, 17);
			DrawValue(grpObject, String.Format(objGeneral.GetDispFormat((uint)CDrareVex.enmParameterList.f_kdt), CDrareVex.gobjParam[(uint)CDrareVex.enmParameterList.f_kdt]), "", uintX03, uintTextY, 180, 17);

			uintTextY+=17;
			if (CDrareVex.gubytLocale==0)
			{
				// The row label depends on the locale: the Greek letter with locale 0, the
				// spelled-out name otherwise.
				DrawItem(grpObject, "Freq coeff β", uintX02, uintTextY, 162, 17);
			}
			else
			{
				DrawItem(grpObject, "Freq coeff BETA", uintX02, uintTextY, 162, 17);
			}
			DrawValue(grpObject, String.Format(objGeneral.GetDispFormat((uint)CDrareVex.enmParameterList.Beta), CDrareVex.gobjParam[(uint)CDrareVex.enmParameterList.Beta]), "", uintX03, uintTextY, 180, 17);

			uintTextY+=17;
			uintTextY+=17;
			DrawItem(grpObject, "Density slope parameter", uintX02, uintTextY, 0, 0);

			uintTextY+=17;
			// Empty cells at both ends complete the grid of the header row.
			DrawItem(grpObject, "", uintX02, uintTextY, 162, 32);
			DrawItem(grpObject, "    Before change", uintX03, uintTextY, 180, 32);
			DrawItem(grpObject, "    After change", uintX04, uintTextY, 180, 32);
			DrawItem(grpObject, "", uintX05, uintTextY, 48, 32);

			uintTextY+=32;
			DrawItem(grpObject, "fw20kd", uintX02, uintTextY, 162, 32);
			// The "before" cell uses the value captured by StartProcess, and the "after" cell uses
			// the current global parameter.
			DrawValue(grpObject, string.Format(objGeneral.GetDispFormat((uint)CDrareVex.enmParameterList.fw20kd), sngFw20kdBuf), "Hz", uintX03, uintTextY, 180, 32);
			DrawValue(grpObject, string.Format(objGeneral.GetDispFormat((uint)CDrareVex.enmParameterList.fw20kd), CDrareVex.gobjParam[(uint)CDrareVex.enmParameterList.fw20kd]), "Hz", uintX04, uintTextY, 180, 32);
			if (CDrareVex.gubytLocale==0)
			{
				// An empty check box is drawn in the last column, using a locale-dependent glyph.
				DrawItem(grpObject, " □", uintX05, uintTextY, 48, 32);
			}
			else
			{
				DrawItem(grpObject, "[ ]", uintX05, uintTextY, 48, 32);
			}

			uintTextY+=32;
			DrawItem(grpObject, "fa20kd", uintX02, uintTextY, 162, 32);
			DrawValue(grpObject, string.Format(objGeneral.GetDispFormat((uint)CDrareVex.enmParameterList.fa20kd), sngFa20kdBuf), "Hz", uintX03, uintTextY, 180, 32);
			DrawValue(grpObject, string.Format(objGeneral.GetDispFormat((uint)CDrareVex.enmParameterList.fa20kd), CDrareVex.gobjParam[(uint)CDrareVex.enmParameterList.fa20kd]), "Hz", uintX04, uintTextY, 180, 32);
			if (CDrareVex.gubytLocale==0)
			{
				DrawItem(grpObject, " □", uintX05, uintTextY, 48, 32);
			}
			else
			{
				DrawItem(grpObject, "[ ]", uintX05, uintTextY, 48, 32);
			}

			uintTextY+=32;
			uintTextY+=17;
		}

/// <summary>
///表示ラベルの作成
/// </summary>
/// <param name="grpObject">Graphics型　描画用オブジェクト</param>
/// <param name="strItem">ラベルに書き込む文字</param>
/// <param name="uintX">ushort X座標</param>
/// <param name="uintY">ushort Y座標</param>
/// <param name="uintCellWidth">ushort 全長</param>
/// <param name="uintCellHeight">ushort 全幅</param>
		private void DrawItem(Graphics grpObject, string strItem, ushort uintX, ushort uintY, ushort uintCellWidth, ushort uintCellHeight)
 		{
			Font		fntItem;
			Pen			pn=null;
			float		sngMargin;
			Brush		fntBrush=null;

			fntItem=null;
			pn=new Pen(Color.Black, 1);
			fntBrush=new SolidBrush(Color.Black);

			if (CDrareVex.gubytLocale==0)
			{
				fntItem=new Font("ＭＳ ゴシック", 11, FontStyle.Regular);//印刷用のフォント
			}
			else
			{
				fntItem=new Font("Courier New", 10, FontStyle.Regular);//印刷用のフォント
			}

			sngMargin=1;
			// A box is drawn only when at least one dimension is nonzero. Otherwise the text keeps
			// the 1 px margin.
			if (uintCellWidth>0 || uintCellHeight>0)
			{
				grpObject.DrawLine(pn, (int)uintX, (int)uintY, uintX+uintCellWidth, (int)uintY);
				grpObject.DrawLine(pn, (int)uintX, (int)uintY, (int)uintX, uintY+uintCellHeight);
				grpObject.DrawLine(pn, (int)uintX, uintY+uintCellHeight, uintX+uintCellWidth, uintY+uintCellHeight);
				grpObject.DrawLine(pn, uintX+uintCellWidth, (int)uintY, uintX+uintCellWidth, uintY+uintCellHeight);
				// The text is centred vertically using integer half-height. For height 17 and size
				// 10: 8-5-1 = 2. For height 32 and size 11: 16-5.5-1 = 9.5, which becomes 9 when y
				// is truncated to ushort below.
				sngMargin=(float)(uintCellHeight/2-(fntItem.Size/2)-1);
			}
			// The text starts 4 px inside the left border.
			grpObject.DrawString(strItem, fntItem, fntBrush, (int)uintX+4, (ushort)((float)uintY+sngMargin));
		}

/// <summary>
///表示数値ラベルの作成
/// </summary>
/// <param name="grpObject">Graphics型　描画用オブジェクト</param>
/// <param name="strValue">表示する数値文字列</param>
/// <param name="strUnit">単位</param>
/// <param name="uintX">ushort X座標</param>
/// <param name="uintY">ushort Y座標</param>
/// <param name="uintCellWidth">ushort 全長</param>
/// <param name="uintCellHeight">ushort 全幅</param>
		private void DrawValue(Graphics grpObject, string strValue, string strUnit, ushort uintX, ushort uintY, ushort uintCellWidth, ushort uintCellHeight)
 		{
			string		strData;
			Font		fntItem;
			Pen			pn=null;
			ushort		i;
			float		sngMargin;
			Brush		fntBrush=null;

			fntItem=null;
			strData=null;
			pn=new Pen(Color.Black, 1);
			fntBrush=new SolidBrush(Color.Black);

			if (CDrareVex.gubytLocale==0)
			{
				fntItem=new Font("ＭＳ ゴシック", 11, FontStyle.Regular);//印刷用のフォント
			}
			else
			{
				fntItem=new Font("Courier New", 10, FontStyle.Regular);//印刷用のフォント
			}

			sngMargin=1;
			if (uintCellWidth>0 || uintCellHeight>0)
			{
				grpObject.DrawLine(pn, (int)uintX, (int)uintY, uintX+uintCellWidth, (int)uintY);
				grpObject.DrawLine(pn, (int)uintX, (int)uintY, (int)uintX, uintY+uintCellHeight);
				grpObject.DrawLine(pn, (int)uintX, uintY+uintCellHeight, uintX+uintCellWidth, uintY+uintCellHeight);
				grpObject.DrawLine(pn, uintX+uintCellWidth, (int)uintY, uintX+uintCellWidth, uintY+uintCellHeight);
				// The centring works as in DrawItem, so values line up with the labels drawn in
				// the same row.
				sngMargin=(float)(uintCellHeight/2-(fntItem.Size/2)-1);
			}

			strData=strValue;
			// The value is left-padded to 15 characters so it right-aligns in a monospaced font.
			// For example, "0.9982" (6 chars) gets 9 spaces, and a value of 15 or more characters
			// gets none.
			for(i=0; i<15-strValue.Length; i++)
			{
				strData=" "+strData;
			}
			// The unit follows after one space, and an empty unit leaves only that trailing space.
			strData=strData+" "+strUnit;
			grpObject.DrawString(strData, fntItem, fntBrush, (int)uintX+4, (ushort)((float)uintY+sngMargin));
		}

#endregion

#region フォーム・イベントハンドラ

/// <summary>
/// フォームリサイズ時の再描写処理
/// </summary>
/// <remarks>
/// フォームをリサイズしたとき、コントロールの位置・大きさを変更する。
/// </remarks>
		private void MoveControls(object sender, System.EventArgs e)
		{
			// This is a one-shot flag: when it is set, this resize skips the relayout and clears
			// it, so the next resize lays out normally.
			if (Module1.blnAutoCalPrintValvoMexPrevent)
			{
				Module1.blnAutoCalPrintValvoMexPrevent=false;
				return;
			}

			// The panel fills the client area, keeping a 16 px right margin and room below for the
			// buttons plus 16 px.
			pnlBase.Width=ClientSize.Width-pnlBase.Left-16;
			pnlBase.Height=ClientSize.Height-pnlBase.Top-(btnCancel.Height+16);

			//印刷ボタン
			btnCancel.Left=ClientSize.Width-btnCancel.Width-14;
			btnCancel.Top=pnlBase.Top+pnlBase.Height+8;

			btnPrint.Left=btnCancel.Left-btnCancel.Width-8;
			btnPrint.Top=pnlBase.Top+pnlBase.Height+8;
		}

/// <summary>
/// ベースパネル押下時の処理
/// </summary>
/// <remarks>
/// 自分にフォーカスする
/// </remarks>
		private void FocusBasePanel(object sender, MouseEventArgs e)
		{
			// Clicks on both the panel and the picture route here, so clicking anywhere on the
			// preview moves focus to the scrolling panel.
			pnlBase.Focus();
		}

/// <summary>
/// フォームを閉じる操作時の処理
/// </summary>
/// <remarks>
/// ユーザがフォームを閉じる操作をしたら、終了をキャンセルして、フォームを非表示にする。
/// </remarks>
		private void CloseNotExit(object sender, FormClosingEventArgs e)
		{
			// Only closes started by the user are cancelled and turned into a hide, while closes
			// for other reasons go ahead.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				CloseForm(sender, e);
			}
		}

/// <summary>
/// フォームキー押下時の処理
/// </summary>
/// <remarks>
/// 「Escキー」を押したら、ウィンドウを閉じる
/// </remarks>
		private void FormKeyDown(Object sender, KeyEventArgs e)
		{
			// Because KeyPreview is on, the form sees Escape even when a child control has focus.
			if (e.KeyCode == Keys.Escape)
			{
				CloseForm(sender, e);
			}
		}

#endregion

#region パブリックメソッド

/// <summary>
/// プレビュー画面のメインルーチン
/// </summary>
/// <remarks>
/// このメソッド内で、画面を表示し、変更前の値を保持して、
/// プリントプレビュー画像を作成する。
/// </remarks>
		public void StartProcess(float sngBuf1, float sngBuf2)
		{
			Graphics	grpObject = null;
			
			// The form is made visible before the image is drawn.
			Visible=true;
			btnPrint.Focus();			//プリントプレビュー画像の作成
			// A new bitmap is created on each call, sized to the picture box, which is 796x1136
			// after InitFormSetting.
			picPrintPreview.Image=new Bitmap(picPrintPreview.Width, picPrintPreview.Height);
			grpObject=Graphics.FromImage(this.picPrintPreview.Image);

			// The buffers are filled before DrawImage runs, so the preview and any later printout
			// show these "before" values.
			sngFa20kdBuf=sngBuf1;
			sngFw20kdBuf=sngBuf2;
			DrawImage(grpObject);
		}

/// <summary>
/// プレビュー画面の終了処理
/// </summary>
/// <remarks>
/// このメソッド内で、ウィンドウを閉じる
/// </remarks>
		public void CloseForm(object sender, System.EventArgs e)
		{
			// The form is only hidden, so the instance and its preview image stay alive for reuse.
			Visible=false;
		}
#endregion

	}
}
