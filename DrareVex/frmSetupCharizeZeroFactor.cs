/*
 * Shows a dialog that reads one sensor zero value from the device, lets the user edit it, and
 * writes it back. StartProcess clears the fields, locks the controls, and sends the read command.
 * SetWriteParam stores the edited text in the shared CDrareVex.gobjParam table before sending the
 * write command. Replies come back through ReceiveData, which moves onto the UI thread, shows the
 * value from gobjParam and unlocks the controls. CloseForm hides the form and drops its queued
 * commands.
 */
namespace DrareVex
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.ExceptionServices;
	using System.Windows.Forms;

	public class frmSetupCharizeZeroFactor : Form
	{
		private Label lblZeroMassFlowUnit;
		private TextBox txtZeroMassFlow;
		private Label lblZeroMassFlowA;
		private Button btnOK;
		private Button btnCancel;
		private Container components;
		/// <summary>
		/// Set to 34 in InitFormSetting; this ID tags this form's commands in CHart and its entry
		/// in the main menu bar.
		/// </summary>
		private ushort uintFormID;
		public frmSetupCharizeZeroFactor()
		{
			// Stays false if initialization throws, so the finally block disposes the half-built
			// form.
			bool flag = false;
			try
			{
				InitializeComponent();
				this.InitFormSetting();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}
		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		private void InitializeComponent()
		{
			this.lblZeroMassFlowUnit = new Label();
			this.txtZeroMassFlow = new TextBox();
			this.lblZeroMassFlowA = new Label();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			base.SuspendLayout();
			this.lblZeroMassFlowUnit.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblZeroMassFlowUnit.ForeColor = Color.Blue;
			this.lblZeroMassFlowUnit.ImeMode = ImeMode.NoControl;
			this.lblZeroMassFlowUnit.Location = new Point(296, 16);
			this.lblZeroMassFlowUnit.Name = "lblZeroMassFlowUnit";
			this.lblZeroMassFlowUnit.Size = new Size(128, 24);
			this.lblZeroMassFlowUnit.TabIndex = 24;
			this.lblZeroMassFlowUnit.Text = "ZeroMassFlowUnit";
			this.lblZeroMassFlowUnit.TextAlign = ContentAlignment.MiddleLeft;
			this.txtZeroMassFlow.Location = new Point(168, 18);
			this.txtZeroMassFlow.MaxLength = 16;
			this.txtZeroMassFlow.Name = "txtZeroMassFlow";
			this.txtZeroMassFlow.Size = new Size(120, 19);
			this.txtZeroMassFlow.TabIndex = 0;
			this.txtZeroMassFlow.KeyPress += new KeyPressEventHandler(this.LimitKeyInput);
			this.txtZeroMassFlow.Enter += new EventHandler(this.SelectAllText);
			this.lblZeroMassFlowA.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblZeroMassFlowA.ImeMode = ImeMode.NoControl;
			this.lblZeroMassFlowA.Location = new Point(16, 16);
			this.lblZeroMassFlowA.Name = "lblZeroMassFlowA";
			this.lblZeroMassFlowA.Size = new Size(144, 24);
			this.lblZeroMassFlowA.TabIndex = 23;
			this.lblZeroMassFlowA.Text = "Sensor Zero Value";
			this.lblZeroMassFlowA.TextAlign = ContentAlignment.MiddleLeft;
			this.btnOK.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnOK.Location = new Point(280, 48);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(72, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.SetWriteParam);
			this.btnCancel.ImeMode = ImeMode.NoControl;
			this.btnCancel.Location = new Point(360, 48);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(72, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.CloseForm);
			base.AcceptButton = this.btnOK;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(440, 80);
			base.ControlBox = false;
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.lblZeroMassFlowUnit);
			base.Controls.Add(this.txtZeroMassFlow);
			base.Controls.Add(this.lblZeroMassFlowA);
			base.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmSetupCharizeZeroFactor";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.Manual;
			this.Text = "Zero Factor";
			base.KeyDown += new KeyEventHandler(this.FormKeyDown);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void InitFormSetting()
		{
			CControls conts = null;
			conts = new CControls();
			this.uintFormID = 34;
			conts.SetFont(this);
		}

		private void SetWriteParam(object sender, System.EventArgs e)
		{
			CControls conts = null;
			conts = new CControls();
			// Invalid text stops here with message 2100; nothing is stored or sent.
			if (conts.ExistsInvalidText(this))
			{
				conts.ShowMsgBoxConfirmOK(2100, this.Text);
				return;
			}
			if (conts.ShowMsgBoxConfirmOK(1001, this.Text))
			{
				// The value is put in the shared table before sending, so the write command finds
				// it there.
				CDrareVex.gobjParam[1892] = this.txtZeroMassFlow.Text;
				this.Cursor = Cursors.WaitCursor;
				conts.EnableControls(this, false);
				this.SetSendCommand(2, 1);
			}
		}

		/// <summary>
		/// Sends ubytSendNum commands starting at sort number ubyt1stSortNo. Sort 1 maps to command
		/// 189 and sort 2 to command 190, so the call (2, 1) sends one command 190 with sort number
		/// 2. Every send passes the same 8-byte buffer, which is zero-filled when allocated.
		/// </summary>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte ubytSendCmd = 0;
			CHart hart = null;
			CHart.dgtSendToRecv receive = null;
			byte[] ubyt = null;
			hart = new CHart();
			receive = new CHart.dgtSendToRecv(this.ReceiveData);
			ubyt = new byte[8];
			byte num = ubyt1stSortNo;
			byte b = 0;
			while (b < ubytSendNum)
			{
				int sortNo = num;
				switch (sortNo)
				{
					case 1:
						ubytSendCmd = 189;
						break;
					case 2:
						ubytSendCmd = 190;
						break;
				}
				hart.SendCommand(this.uintFormID, ubytSendCmd, ubyt, receive, num);
				b += 1;
				num += 1;
			}
		}

		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CControls conts = null;
			CHart hart = null;
			CGeneral gene = null;
			CHart.dgtSendToRecv receive = null;
			hart = new CHart();
			conts = new CControls();
			gene = new CGeneral();
			// The callback can run on another thread, so it calls itself again through Invoke. A
			// reply that arrives after the form is disposed is dropped.
			if (base.InvokeRequired)
			{
				try
				{
					receive = new CHart.dgtSendToRecv(this.ReceiveData);
					object[] args = new object[3];
					args[0] = ubytSortNo;
					args[1] = ubytCmdNo;
					args[2] = ubytResCode;
					base.Invoke(receive, args);
					return;
				}
				catch (ObjectDisposedException)
				{
					return;
				}
			}
			int num = ubytSortNo;
			switch (num)
			{
				// Clears this form's queued commands, unlocks the form, and shows a message built
				// from the command and response code.
				case 0:
					hart.RemoveCmdQue(this.uintFormID);
					this.Cursor = Cursors.Default;
					conts.EnableControls(this, true);
					this.btnCancel.Focus();
					conts.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
					break;
				case 1:
					// The read reply fills both the value and its unit, taken from gobjParam
					// entries 1892 and 1891.
					this.txtZeroMassFlow.Text = string.Format(gene.GetDispFormat(1892u), CDrareVex.gobjParam[1892]);
					this.lblZeroMassFlowUnit.Text = conts.CommonCodeToString("1099", CDrareVex.gobjParam[1891]);
					this.Cursor = Cursors.Default;
					conts.EnableControls(this, true);
					this.btnOK.Focus();
					break;
				case 2:
					// After a write, the value is shown again from gobjParam, followed by message
					// 2001.
					this.txtZeroMassFlow.Text = string.Format(gene.GetDispFormat(1892u), CDrareVex.gobjParam[1892]);
					this.Cursor = Cursors.Default;
					conts.EnableControls(this, true);
					this.btnOK.Focus();
					conts.ShowMsgBoxConfirmOK(2001, this.Text);
					break;
				default:
					break;
			}
		}

		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.CloseForm(sender, e);
			}
		}

		private void SelectAllText(object sender, EventArgs e)
		{
			TextBox box = null;
			box = (TextBox)sender;
			box.SelectAll();
		}

		private void LimitKeyInput(object sender, KeyPressEventArgs e)
		{
			CControls conts = null;
			conts = new CControls();
			// The character is made upper case before IsInvalidKey checks it, so lower-case input
			// is tested as upper case.
			e.KeyChar = char.ToUpper(e.KeyChar);
			e.Handled = conts.IsInvalidKey((TextBox)sender, e);
		}

		public void StartProcess()
		{
			CControls conts = null;
			conts = new CControls();
			this.txtZeroMassFlow.Text = "";
			this.lblZeroMassFlowUnit.Text = "";
			base.Visible = true;
			// The menu bar is disabled while the form is open; CloseForm enables it again.
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
			this.Cursor = Cursors.WaitCursor;
			conts.EnableControls(this, false);
			this.SetSendCommand(1, 1);
		}

		public void CloseForm(object sender, EventArgs e)
		{
			CHart hart = null;
			hart = new CHart();
			// The form is only hidden, so StartProcess can reuse the same instance.
			base.Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
			hart.RemoveCmdQue(this.uintFormID);
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool flag)
		{
			if (flag)
			{
				try
				{
					this.DisposeComponents();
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
	}
}
