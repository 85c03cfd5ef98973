/*
 * Modeless edition chooser for printing that shares form ID 8 with the print screen. StartProcess
 * disables the menu bar, shows the form and defaults to Professional when neither option is
 * checked. OK hides the form and starts the print screen with 1 for Professional or 0 for
 * Standard. Closing only hides it, and re-enables the menu bar when a transmitter is connected.
 */
using System;
using System.Windows.Forms;

namespace DrareVex
{
	/// <summary>
	/// 印刷する版の選択（プロフェッショナル版で印刷画面を閉じた後に表示）
	/// </summary>
	public class frmFilePrintSelect : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RadioButton rdbStandard;
		private System.Windows.Forms.RadioButton rdbProfessional;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		private ushort uintFormID;

		public frmFilePrintSelect()
		{
			InitializeComponent();

			InitFormSetting();
		}

		private void InitializeComponent()
		{
			this.rdbStandard = new System.Windows.Forms.RadioButton();
			this.rdbProfessional = new System.Windows.Forms.RadioButton();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// rdbStandard
			// 
			this.rdbStandard.Location = new System.Drawing.Point(16, 16);
			this.rdbStandard.Name = "rdbStandard";
			this.rdbStandard.Size = new System.Drawing.Size(272, 24);
			this.rdbStandard.TabIndex = 0;
			this.rdbStandard.TabStop = true;
			this.rdbStandard.Text = "Standard Edition";
			this.rdbStandard.UseVisualStyleBackColor = true;
			// 
			// rdbProfessional
			// 
			this.rdbProfessional.Location = new System.Drawing.Point(16, 48);
			this.rdbProfessional.Name = "rdbProfessional";
			this.rdbProfessional.Size = new System.Drawing.Size(272, 24);
			this.rdbProfessional.TabIndex = 1;
			this.rdbProfessional.TabStop = true;
			this.rdbProfessional.Text = "Professional Edition";
			this.rdbProfessional.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(200, 80);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.StartPrintPreview);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(280, 80);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			// 
			// frmFilePrintSelect
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(360, 112);
			this.ControlBox = false;
			this.Controls.Add(this.rdbStandard);
			this.Controls.Add(this.rdbProfessional);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmFilePrintSelect";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Print Configuration";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.ResumeLayout(false);
		}

		private void InitFormSetting()
		{
			CControls objControls = new CControls();

			//フォームID（印刷画面と同じ）
			uintFormID = 8;

			objControls.SetFont(this);
		}

		/// <summary>
		/// 選択した版で印刷画面を表示する
		/// </summary>
		private void StartPrintPreview(object sender, EventArgs e)
		{
			// The form is hidden rather than closed, so the same instance keeps its selection for
			// the next StartProcess.
			this.Visible = false;
			CForms.frmNFilePrint.StartProcess((short)(rdbProfessional.Checked ? 1 : 0));
		}

		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				CloseForm(sender, e);
			}
		}

		public void StartProcess()
		{
			//メニューバーの無効化
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);
			this.Visible = true;

			if (!rdbStandard.Checked && !rdbProfessional.Checked)
			{
				rdbProfessional.Checked = true;
			}
			btnOK.Focus();
		}

		public void CloseForm(object sender, EventArgs e)
		{
			this.Visible = false;
			//メニューバーの有効化
			if (CDrareVex.gblnConnectFlg == true) CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);
		}
	}
}
