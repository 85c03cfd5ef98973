/*
 * Edits one sensor zero threshold, entered as a percentage of the sensor upper limit and held in
 * the shared CDrareVex.gasngAutoZeroParameter. StartProcess loads that value into the text box,
 * shows the form and disables menu entries for this form's ID. CloseForm hides the form, enables
 * those entries again and removes queued commands for the same ID. OK parses the text, records the
 * value and a timestamp, then writes the parameters to the benchmark file path. The Escape key and
 * the Close button both go through CloseForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex{
	public class frmSetupCharizeZeroThreshold : Form{
		private Label lblZeroParameterUnit;
		private TextBox txtZeroParameter;
		private Label lblZeroParameterA;
		private Button btnOK;
		private Button btnCancel;
        /// <summary>
        /// Identifies this form to EnableMenuBar and RemoveCmdQue, so disabling and enabling the
        /// menu use the same key.
        /// </summary>
        private ushort uintFormID;
		private System.ComponentModel.Container components;



		/// <summary>
		/// InitializeComponent must run first so the controls exist when SetFont is applied to the
		/// form.
		/// </summary>
		public frmSetupCharizeZeroThreshold(){
			InitializeComponent();
			InitFormSetting();
		}



		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}



		private void InitializeComponent()
		{
			this.lblZeroParameterUnit = new System.Windows.Forms.Label();
			this.txtZeroParameter = new System.Windows.Forms.TextBox();
			this.lblZeroParameterA = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblZeroParameterUnit
			// 
			this.lblZeroParameterUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblZeroParameterUnit.ForeColor = System.Drawing.Color.Black;
			this.lblZeroParameterUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblZeroParameterUnit.Location = new System.Drawing.Point(296, 16);
			this.lblZeroParameterUnit.Name = "lblZeroParameterUnit";
			this.lblZeroParameterUnit.Size = new System.Drawing.Size(191, 24);
			this.lblZeroParameterUnit.TabIndex = 24;
			this.lblZeroParameterUnit.Text = "% of Sensor Upper Limit";
			this.lblZeroParameterUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtZeroParameter
			// 
			this.txtZeroParameter.Location = new System.Drawing.Point(168, 18);
			this.txtZeroParameter.MaxLength = 16;
			this.txtZeroParameter.Name = "txtZeroParameter";
			this.txtZeroParameter.Size = new System.Drawing.Size(120, 19);
			this.txtZeroParameter.TabIndex = 0;
			this.txtZeroParameter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
			this.txtZeroParameter.Enter += new System.EventHandler(this.SelectAllText);
			// 
			// lblZeroParameterA
			// 
			this.lblZeroParameterA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblZeroParameterA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblZeroParameterA.Location = new System.Drawing.Point(16, 16);
			this.lblZeroParameterA.Name = "lblZeroParameterA";
			this.lblZeroParameterA.Size = new System.Drawing.Size(144, 24);
			this.lblZeroParameterA.TabIndex = 23;
			this.lblZeroParameterA.Text = "Sensor Zero Threshold";
			this.lblZeroParameterA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.Location = new System.Drawing.Point(336, 48);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.DataSave);
			// 
			// btnCancel
			// 
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(416, 48);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			// 
			// frmSetupCharizeZeroThreshold
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(494, 80);
			this.ControlBox = false;
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lblZeroParameterUnit);
			this.Controls.Add(this.txtZeroParameter);
			this.Controls.Add(this.lblZeroParameterA);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSetupCharizeZeroThreshold";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Zero Threshold";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}



		private void InitFormSetting(){
			CControls cfunc = null;

			cfunc = new CControls();
			this.uintFormID = 35;
			cfunc.SetFont(this);
		}



		/*************************************************
		 * 概　要：気圧低下ゼロ点量判定閾値データを保存する
		 * 引　数：Object:sender
		 *         EvenntArgs:e
		 * 戻り値：なし
		 * 備　考：なし
		 * 作成日：2008.10.03
		 *************************************************/
        private void DataSave(object sender, EventArgs e)
		{
			SaveFileDialog	oFileDialog	= null;
			CFileIO cfio = null;
			CControls cfunc = null;

			cfio = null;
			cfunc = null;
			oFileDialog	= null;

			// Message numbers passed to ShowMsgBoxConfirmOK, one for the error path and one for
			// the success path.
			const int  fail = 2102;
			const int  success = 2107;


			cfunc = new CControls();
			cfio = new CFileIO();

			bool err = false;

			// 保存ダイアログを作る
			oFileDialog	= new SaveFileDialog();
			// The file path is taken from FileName, which is preset to the current benchmark file.
			oFileDialog.FileName = CDrareVex.gstrBenchmarkFile;
			
			oFileDialog.Filter = "Integrity File (*.csv)|*.csv|All files (*.*)|*.*";
			try
			{
			    // Builds a zero-padded yyyy/MM/dd_HH:mm stamp; for example, month 3, hour 9 and
			    // minute 5 give "03", "09" and "05".
			    DateTime now = DateTime.Now;
			    string st;
			    st = String.Format("{0:d4}", now.Year) ;
			    st = st + "/";
			    st = st + String.Format("{0:d2}", now.Month);
			    st = st + "/";
			    st = st + String.Format("{0:d2}", now.Day);
			    st = st + "_";
			    st = st + String.Format("{0:d2}", now.Hour);
			    st = st + ":";
			    st = st + String.Format("{0:d2}", now.Minute);
			    // Empty or non-numeric text throws FormatException and values beyond float range
			    // throw OverflowException, so the shared values below stay unchanged.
			    float sngZeroParameter = System.Convert.ToSingle(txtZeroParameter.Text);
			    CDrareVex.gastrAutoZeroParameterDate = st;
			    CDrareVex.gasngAutoZeroParameter = sngZeroParameter;
			    cfio.PutParameterInfoBench(oFileDialog.FileName);
			    // The stored path is updated only after the write returns without an exception.
			    CDrareVex.gstrBenchmarkFile = oFileDialog.FileName;
			}
			catch(System.Exception ex) when (ex is System.IO.IOException || ex is System.FormatException || ex is System.OverflowException)
			{
				err = true;
				cfunc.ShowMsgBoxConfirmOK(fail,oFileDialog.Title);
			}
			// The success message is shown only when none of the caught exceptions occurred; other
			// exception types propagate.
			if (err == false)
			{
				cfunc.ShowMsgBoxConfirmOK(success,oFileDialog.Title);
			}
		}



		/*************************************************
		 * 概　要：ファンクションキーが押されたときのイベント
		 * 引　数：Object:sender
		 *         KeyEventArgs:e
		 * 戻り値：なし
		 * 備　考：なし
		 * 作成日：2008.10.03
		 *************************************************/
		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview lets the form see Escape even while the text box has focus.
			if (e.KeyCode == Keys.Escape)
				CloseForm(sender, e);
		}



		/*************************************************
		 * 概　要：TextBoxのテキストが全選択状態の処理
		 * 引　数：Object:sender
		 *         EventArgs:e
		 * 戻り値：なし
		 * 備　考：なし
		 * 作成日：2008.10.03
		 *************************************************/
		private void SelectAllText(object sender, EventArgs e)
		{
			TextBox txt = null;

			txt = (TextBox)sender;
			txt.SelectAll();
		}



		/*************************************************
		 * 概　要：指定キー以外は押せないようにする
		 * 引　数：Object:sender
		 *         KeyPressEventArgs:e
		 * 戻り値：なし
		 * 備　考：なし
		 * 作成日：2008.10.03
		 *************************************************/
		private void LimitKeyInput(object sender, KeyPressEventArgs e)
		{
			CControls cfunc = null;

			cfunc = new CControls();

			// The character is uppercased first, so IsInvalidKey checks the converted character;
			// Handled set to true drops the keystroke.
			e.KeyChar = char.ToUpper(e.KeyChar);											//キーを大文字に変換
			e.Handled = cfunc.IsInvalidKey((TextBox)sender, e);								//無効なキーの場合は入力禁止
		}



        public void StartProcess()
		{
			CControls cfunc = null;

			cfunc = new CControls();

			//フォームを表示
			txtZeroParameter.Text =  System.Convert.ToString(CDrareVex.gasngAutoZeroParameter);
		    this.Visible = true;

            // メニューバーのグレーアウト制御
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
		}



		/*************************************************
		 * 概　要：フォームを閉じて、メインフォームのロックを解除
		 * 引　数：Object:sender
		 *         EvenntArgs:e
		 * 戻り値：なし
		 * 備　考：なし
		 * 作成日：2008.10.03
		 *************************************************/
        public void CloseForm(object sender, EventArgs e)
		{
            // The form is hidden rather than disposed, so StartProcess can show the same instance
            // again.
            CHart clsHart = null;

            clsHart = new CHart();

            //フォームを消す
            this.Visible = false;

            // メニューバーのグレーアウト制御
            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);

            // コマンドキューを削除する
            clsHart.RemoveCmdQue(this.uintFormID);
		}
	}
}
