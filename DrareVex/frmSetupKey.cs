/*
 * Edits two infrared sensor sensitivities (1 to 32) and two ON/OFF settings, kept in step with the
 * shared CDrareVex.gobjParam table. StartProcess clears and locks the form, then queues two read
 * commands through CHart. Each reply comes back through ReceiveData, which fills the controls from
 * gobjParam and unlocks the form after the second reply. OK copies the controls into gobjParam and
 * queues two write commands, whose replies refresh the controls the same way. CloseForm hides the
 * form and drops the commands queued under this form's ID.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
	public class frmSetupKey : Form
	{
	
	#region Controls
	
		/// <summary>
		/// Disposes the designer container along with the form, but only when called through
		/// Dispose() rather than from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
        private Button btnOK;
        private Button btnCancel;
        private Label lblSWLeftA;
        private Label lblSWRightA;
        private Panel pnlMisOpePrevent;
        private RadioButton rdbMisOpePreventOn;
        private RadioButton rdbMisOpePreventOff;
        private Label lblMisOpePreventA;
        private Panel pnlXmtrKeyProtect;
        private RadioButton rdbXmtrKeyProtectOn;
        private RadioButton rdbXmtrKeyProtectOff;
        private Label lblXmtrKeyProtectA;
        private Label lblCommentA;
        private TextBox txtSWLeft;
        private TrackBar tcbSWLeft;
        private TrackBar tcbSWRight;
        private TextBox txtSWRight;
        private Label lblLowest1A;
        private Label lblHighest1A;
        private Label lblHighest2A;
        private Label lblLowest2A;
		/// <summary>
		/// InitializeComponent never creates this container, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		/// <summary>
		/// Set to 45 in InitFormSetting; the menu bar and CHart use it to tell this form's commands
		/// and menu state apart.
		/// </summary>
		private ushort uintFormID;
		
		public frmSetupKey() : base()
		{
			this.InitializeComponent();
			// Must follow InitializeComponent, because it writes to lblCommentA and sets fonts on
			// controls that only exist after that call.
			this.InitFormSetting();
		
		}

		#region InitializeComponent
		private void InitializeComponent()
		{
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.lblSWLeftA = new Label();
			this.lblSWRightA = new Label();
			this.pnlMisOpePrevent = new Panel();
			this.rdbMisOpePreventOn = new RadioButton();
			this.rdbMisOpePreventOff = new RadioButton();
			this.lblMisOpePreventA = new Label();
			this.pnlXmtrKeyProtect = new Panel();
			this.rdbXmtrKeyProtectOn = new RadioButton();
			this.rdbXmtrKeyProtectOff = new RadioButton();
			this.lblXmtrKeyProtectA = new Label();
			this.lblCommentA = new Label();
			this.txtSWLeft = new TextBox();
			this.tcbSWLeft = new TrackBar();
			this.tcbSWRight = new TrackBar();
			this.txtSWRight = new TextBox();
			this.lblLowest1A = new Label();
			this.lblHighest1A = new Label();
			this.lblHighest2A = new Label();
			this.lblLowest2A = new Label();
			this.pnlMisOpePrevent.SuspendLayout();
			this.pnlXmtrKeyProtect.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tcbSWLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tcbSWRight)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.Location = new Point(312, 420);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(72, 24);
			this.btnOK.TabIndex = 10;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.SetWriteParam);
			// 
			// btnCancel
			// 
			this.btnCancel.ImeMode = ImeMode.NoControl;
			this.btnCancel.Location = new Point(392, 420);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(72, 24);
			this.btnCancel.TabIndex = 11;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.CloseForm);
			// 
			// lblSWLeftA
			// 
			this.lblSWLeftA.Font = new Font("ＭＳ ゴシック", 9F);
			this.lblSWLeftA.ImeMode = ImeMode.NoControl;
			this.lblSWLeftA.Location = new Point(16, 72);
			this.lblSWLeftA.Name = "lblSWLeftA";
			this.lblSWLeftA.Size = new Size(224, 24);
			this.lblSWLeftA.TabIndex = 92;
			this.lblSWLeftA.Text = "Left Sensor Sensitivity";
			this.lblSWLeftA.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblSWRightA
			// 
			this.lblSWRightA.Font = new Font("ＭＳ ゴシック", 9F);
			this.lblSWRightA.ImeMode = ImeMode.NoControl;
			this.lblSWRightA.Location = new Point(16, 206);
			this.lblSWRightA.Name = "lblSWRightA";
			this.lblSWRightA.Size = new Size(224, 24);
			this.lblSWRightA.TabIndex = 94;
			this.lblSWRightA.Text = "Right Sensor Sensitivity";
			this.lblSWRightA.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// pnlMisOpePrevent
			// 
			this.pnlMisOpePrevent.Controls.Add(this.rdbMisOpePreventOn);
			this.pnlMisOpePrevent.Controls.Add(this.rdbMisOpePreventOff);
			this.pnlMisOpePrevent.Location = new Point(328, 376);
			this.pnlMisOpePrevent.Name = "pnlMisOpePrevent";
			this.pnlMisOpePrevent.Size = new Size(136, 32);
			this.pnlMisOpePrevent.TabIndex = 7;
			// 
			// rdbMisOpePreventOn
			// 
			this.rdbMisOpePreventOn.AutoSize = true;
			this.rdbMisOpePreventOn.Location = new Point(8, 8);
			this.rdbMisOpePreventOn.Name = "rdbMisOpePreventOn";
			this.rdbMisOpePreventOn.Size = new Size(35, 16);
			this.rdbMisOpePreventOn.TabIndex = 8;
			this.rdbMisOpePreventOn.TabStop = true;
			this.rdbMisOpePreventOn.Text = "ON";
			this.rdbMisOpePreventOn.UseVisualStyleBackColor = true;
			// 
			// rdbMisOpePreventOff
			// 
			this.rdbMisOpePreventOff.AutoSize = true;
			this.rdbMisOpePreventOff.Location = new Point(72, 8);
			this.rdbMisOpePreventOff.Name = "rdbMisOpePreventOff";
			this.rdbMisOpePreventOff.Size = new Size(41, 16);
			this.rdbMisOpePreventOff.TabIndex = 9;
			this.rdbMisOpePreventOff.TabStop = true;
			this.rdbMisOpePreventOff.Text = "OFF";
			this.rdbMisOpePreventOff.UseVisualStyleBackColor = true;
			// 
			// lblMisOpePreventA
			// 
			this.lblMisOpePreventA.Font = new Font("ＭＳ ゴシック", 9F);
			this.lblMisOpePreventA.ImeMode = ImeMode.NoControl;
			this.lblMisOpePreventA.Location = new Point(16, 380);
			this.lblMisOpePreventA.Name = "lblMisOpePreventA";
			this.lblMisOpePreventA.Size = new Size(304, 24);
			this.lblMisOpePreventA.TabIndex = 98;
			this.lblMisOpePreventA.Text = "Prevent False Detection";
			this.lblMisOpePreventA.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// pnlXmtrKeyProtect
			// 
			this.pnlXmtrKeyProtect.Controls.Add(this.rdbXmtrKeyProtectOn);
			this.pnlXmtrKeyProtect.Controls.Add(this.rdbXmtrKeyProtectOff);
			this.pnlXmtrKeyProtect.Location = new Point(328, 336);
			this.pnlXmtrKeyProtect.Name = "pnlXmtrKeyProtect";
			this.pnlXmtrKeyProtect.Size = new Size(136, 32);
			this.pnlXmtrKeyProtect.TabIndex = 4;
			// 
			// rdbXmtrKeyProtectOn
			// 
			this.rdbXmtrKeyProtectOn.AutoSize = true;
			this.rdbXmtrKeyProtectOn.Location = new Point(8, 8);
			this.rdbXmtrKeyProtectOn.Name = "rdbXmtrKeyProtectOn";
			this.rdbXmtrKeyProtectOn.Size = new Size(35, 16);
			this.rdbXmtrKeyProtectOn.TabIndex = 5;
			this.rdbXmtrKeyProtectOn.TabStop = true;
			this.rdbXmtrKeyProtectOn.Text = "ON";
			this.rdbXmtrKeyProtectOn.UseVisualStyleBackColor = true;
			// 
			// rdbXmtrKeyProtectOff
			// 
			this.rdbXmtrKeyProtectOff.AutoSize = true;
			this.rdbXmtrKeyProtectOff.Location = new Point(72, 8);
			this.rdbXmtrKeyProtectOff.Name = "rdbXmtrKeyProtectOff";
			this.rdbXmtrKeyProtectOff.Size = new Size(41, 16);
			this.rdbXmtrKeyProtectOff.TabIndex = 6;
			this.rdbXmtrKeyProtectOff.TabStop = true;
			this.rdbXmtrKeyProtectOff.Text = "OFF";
			this.rdbXmtrKeyProtectOff.UseVisualStyleBackColor = true;
			// 
			// lblXmtrKeyProtectA
			// 
			this.lblXmtrKeyProtectA.Font = new Font("ＭＳ ゴシック", 9F);
			this.lblXmtrKeyProtectA.ImeMode = ImeMode.NoControl;
			this.lblXmtrKeyProtectA.Location = new Point(16, 340);
			this.lblXmtrKeyProtectA.Name = "lblXmtrKeyProtectA";
			this.lblXmtrKeyProtectA.Size = new Size(304, 24);
			this.lblXmtrKeyProtectA.TabIndex = 96;
			this.lblXmtrKeyProtectA.Text = "Disable Meter Configuration via LCD Sensors";
			this.lblXmtrKeyProtectA.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblCommentA
			// 
			this.lblCommentA.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
			this.lblCommentA.Location = new Point(12, 16);
			this.lblCommentA.Name = "lblCommentA";
			this.lblCommentA.Size = new Size(416, 40);
			this.lblCommentA.TabIndex = 99;
			this.lblCommentA.Text = "Increase value for higher sensitivity. Decrease value for lower sensitivity.";
			// 
			// txtSWLeft
			// 
			this.txtSWLeft.Location = new Point(304, 74);
			this.txtSWLeft.MaxLength = 2;
			this.txtSWLeft.Name = "txtSWLeft";
			this.txtSWLeft.Size = new Size(64, 19);
			this.txtSWLeft.TabIndex = 0;
			this.txtSWLeft.TextChanged += new EventHandler(this.SWLeftTextChanged);
			this.txtSWLeft.KeyPress += new KeyPressEventHandler(this.LimitKeyInput);
			this.txtSWLeft.Enter += new EventHandler(this.SelectAllText);
			// 
			// tcbSWLeft
			// 
			this.tcbSWLeft.LargeChange = 1;
			this.tcbSWLeft.Location = new Point(16, 112);
			this.tcbSWLeft.Maximum = 31;
			this.tcbSWLeft.Name = "tcbSWLeft";
			this.tcbSWLeft.Size = new Size(352, 45);
			this.tcbSWLeft.TabIndex = 1;
			this.tcbSWLeft.Scroll += new EventHandler(this.SWLeftTcbScroll);
			// 
			// tcbSWRight
			// 
			this.tcbSWRight.LargeChange = 1;
			this.tcbSWRight.Location = new Point(16, 246);
			this.tcbSWRight.Maximum = 31;
			this.tcbSWRight.Name = "tcbSWRight";
			this.tcbSWRight.Size = new Size(352, 45);
			this.tcbSWRight.TabIndex = 3;
			this.tcbSWRight.Scroll += new EventHandler(this.SWRightTcbScroll);
			// 
			// txtSWRight
			// 
			this.txtSWRight.Location = new Point(304, 208);
			this.txtSWRight.MaxLength = 2;
			this.txtSWRight.Name = "txtSWRight";
			this.txtSWRight.Size = new Size(64, 19);
			this.txtSWRight.TabIndex = 2;
			this.txtSWRight.TextChanged += new EventHandler(this.SWRightTextChanged);
			this.txtSWRight.KeyPress += new KeyPressEventHandler(this.LimitKeyInput);
			this.txtSWRight.Enter += new EventHandler(this.SelectAllText);
			// 
			// lblLowest1A
			// 
			this.lblLowest1A.Font = new Font("ＭＳ ゴシック", 9F);
			this.lblLowest1A.ImeMode = ImeMode.NoControl;
			this.lblLowest1A.Location = new Point(24, 160);
			this.lblLowest1A.Name = "lblLowest1A";
			this.lblLowest1A.Size = new Size(104, 24);
			this.lblLowest1A.TabIndex = 100;
			this.lblLowest1A.Text = "Lowest";
			this.lblLowest1A.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblHighest1A
			// 
			this.lblHighest1A.Font = new Font("ＭＳ ゴシック", 9F);
			this.lblHighest1A.ImeMode = ImeMode.NoControl;
			this.lblHighest1A.Location = new Point(320, 160);
			this.lblHighest1A.Name = "lblHighest1A";
			this.lblHighest1A.Size = new Size(104, 24);
			this.lblHighest1A.TabIndex = 101;
			this.lblHighest1A.Text = "Highest";
			this.lblHighest1A.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblHighest2A
			// 
			this.lblHighest2A.Font = new Font("ＭＳ ゴシック", 9F);
			this.lblHighest2A.ImeMode = ImeMode.NoControl;
			this.lblHighest2A.Location = new Point(320, 296);
			this.lblHighest2A.Name = "lblHighest2A";
			this.lblHighest2A.Size = new Size(104, 24);
			this.lblHighest2A.TabIndex = 103;
			this.lblHighest2A.Text = "Highest";
			this.lblHighest2A.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblLowest2A
			// 
			this.lblLowest2A.Font = new Font("ＭＳ ゴシック", 9F);
			this.lblLowest2A.ImeMode = ImeMode.NoControl;
			this.lblLowest2A.Location = new Point(24, 296);
			this.lblLowest2A.Name = "lblLowest2A";
			this.lblLowest2A.Size = new Size(104, 24);
			this.lblLowest2A.TabIndex = 102;
			this.lblLowest2A.Text = "Lowest";
			this.lblLowest2A.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// frmSetupKey
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(472, 455);
			this.ControlBox = false;
			this.Controls.Add(this.lblHighest2A);
			this.Controls.Add(this.lblLowest2A);
			this.Controls.Add(this.lblHighest1A);
			this.Controls.Add(this.lblLowest1A);
			this.Controls.Add(this.txtSWRight);
			this.Controls.Add(this.tcbSWRight);
			this.Controls.Add(this.tcbSWLeft);
			this.Controls.Add(this.txtSWLeft);
			this.Controls.Add(this.lblCommentA);
			this.Controls.Add(this.pnlMisOpePrevent);
			this.Controls.Add(this.lblMisOpePreventA);
			this.Controls.Add(this.pnlXmtrKeyProtect);
			this.Controls.Add(this.lblXmtrKeyProtectA);
			this.Controls.Add(this.lblSWRightA);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lblSWLeftA);
			this.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSetupKey";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Infrared Sensors";
			this.KeyDown += new KeyEventHandler(this.FormKeyDown);
			this.pnlMisOpePrevent.ResumeLayout(false);
			this.pnlMisOpePrevent.PerformLayout();
			this.pnlXmtrKeyProtect.ResumeLayout(false);
			this.pnlXmtrKeyProtect.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tcbSWLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tcbSWRight)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		#region Main process
		/// <summary>
		/// Form Initial Setting
		/// </summary>
		private void InitFormSetting()
		{
			CControls clsControls = null;
			
			clsControls = new CControls();
			
			this.uintFormID = 45;

			// A locale value of 0 selects the Japanese comment text; any other value selects
			// English.
			if(CDrareVex.gubytLocale == 0)
			{
				this.lblCommentA.Text = "感度を上げる場合は大きい値に、" + "\r\n" +
									 "感度を下げる場合は小さい値にして下さい。";
			}
			else
			{
				this.lblCommentA.Text = "Increase value for higher sensitivity." + "\r\n" +
										"Decrease value for lower sensitivity.";
			}
			
			clsControls.SetFont(this);
		}
		
		#region Control event
		/// <summary>
		/// TextChanged for SWLeft
		/// </summary>
		private void SWLeftTextChanged(object sender, EventArgs e)
		{
			short sintValue;
			// Empty or non-numeric text is ignored, so the trackbar keeps its last position while
			// the user is typing.
			if(this.txtSWLeft.Text != "" && short.TryParse(this.txtSWLeft.Text, out sintValue))
			{
				// Assigning Text raises TextChanged again before this call goes on, so the nested
				// call handles the clamped value first. Typing "40" becomes "32", and the trackbar
				// ends at 31.
				if(System.Convert.ToInt16(this.txtSWLeft.Text) <= 0)
					this.txtSWLeft.Text = "1";
				
				if(System.Convert.ToInt16(this.txtSWLeft.Text) > 32)
					this.txtSWLeft.Text = "32";
				
				// The trackbar range 0 to 31 maps to text values 1 to 32, so the trackbar value is
				// always one less than the text.
				this.tcbSWLeft.Value = System.Convert.ToInt16(this.txtSWLeft.Text) - 1;
			}
		}
		
		/// <summary>
		/// TcbScroll for SWLeft
		/// </summary>
		private void SWLeftTcbScroll(object sender, EventArgs e)
		{
			// Trackbar 5 shows "6". The TextChanged this raises sets the trackbar back to 5, so
			// the two handlers do not loop.
			this.txtSWLeft.Text = System.Convert.ToString(System.Convert.ToInt16(this.tcbSWLeft.Value) + 1);
		}
		
		/// <summary>
		/// TextChanged for SWRight
		/// </summary>
		private void SWRightTextChanged(object sender, EventArgs e)
		{
			short sintValue;
			if(this.txtSWRight.Text != "" && short.TryParse(this.txtSWRight.Text, out sintValue))
			{
				if(System.Convert.ToInt16(this.txtSWRight.Text) <= 0)
					this.txtSWRight.Text = "1";
				
				if(System.Convert.ToInt16(this.txtSWRight.Text) > 32)
					this.txtSWRight.Text = "32";
				
				this.tcbSWRight.Value = System.Convert.ToInt16(this.txtSWRight.Text) - 1;
			}
		}
		
		/// <summary>
		/// TcbScroll for SWRight
		/// </summary>
		private void SWRightTcbScroll(object sender, EventArgs e)
		{
			this.txtSWRight.Text = System.Convert.ToString(System.Convert.ToInt16(this.tcbSWRight.Value) + 1);
		}
		
		/// <summary>
		/// Set to write and Send
		/// </summary>
		private void SetWriteParam(object sender, EventArgs e)
		{
			CGeneral cGeneral = null;
			CControls clsControls = null;
			
			cGeneral = null;
			clsControls = new CControls();
			cGeneral = new CGeneral();
			
			// An empty box is refilled with the last value read, formatted by GetDispFormat, so an
			// untouched empty field writes back unchanged.
			if(this.txtSWLeft.Text == "")
				this.txtSWLeft.Text = String.Format(cGeneral.GetDispFormat(2432), CDrareVex.gobjParam[2432]);
			if(this.txtSWRight.Text == "")
				this.txtSWRight.Text = String.Format(cGeneral.GetDispFormat(2433), CDrareVex.gobjParam[2433]);
			
			// Nothing is stored or sent unless the user confirms message 1017.
			if(clsControls.ShowMsgBoxConfirmOK(1017, this.Text))
			{
				// Parameter 2431 is set to 3 here and reset to 0 in CloseForm.
				CDrareVex.gobjParam[2431] = 3;
				CDrareVex.gobjParam[2432] = this.txtSWLeft.Text;
				CDrareVex.gobjParam[2433] = this.txtSWRight.Text;
				// A checked ON button is stored as 1 and an unchecked one as 0.
				CDrareVex.gobjParam[2301] = System.Convert.ToInt16(this.rdbXmtrKeyProtectOn.Checked);
				CDrareVex.gobjParam[2434] = System.Convert.ToInt16(this.rdbMisOpePreventOn.Checked);
				
				this.Cursor = Cursors.WaitCursor;
				clsControls.EnableControls(this, false);
				
				// Sort numbers 3 and 4 select commands 231 and 244. Their replies arrive as cases
				// 3 and 4 in ReceiveData.
				this.SetSendCommand(3, 2);
			}
		}
		#endregion
		
		#region Communicate related to transmitter
		/// <summary>
		/// Send command
		/// </summary>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte ubytCmdNo = 0;
			int uintArrayNum;
			byte ubytSortNo;
			byte[] ubytSndParam = null;
			CHart.dgtSendToRecv dlgtSendToRecv = null;
			CHart clsHart = null;
			
			dlgtSendToRecv = null;
			ubytSndParam = null;
			
			clsHart = new CHart();
			dlgtSendToRecv = new CHart.dgtSendToRecv(this.ReceiveData);
			// One 8-byte parameter buffer is passed with every command sent in this loop.
			ubytSndParam = new byte[8];
			
			ubytSortNo = ubyt1stSortNo;
			
			// Sort number n selects case n-1. StartProcess's (1,2) sends 230 then 243, and OK's
			// (3,2) sends 231 then 244. Each command is tagged with its sort number so ReceiveData
			// can tell the replies apart.
			for(byte ubytI = 0; ubytI < ubytSendNum; ubytI++, ubytSortNo++)
			{
				uintArrayNum = ubytSortNo;
				uintArrayNum = uintArrayNum - 1;
				switch(uintArrayNum)
				{
					case 0:
						ubytCmdNo = 230;
						break;

					case 1:
						ubytCmdNo = 243;
						break;

					case 2:
						ubytCmdNo = 231;
						break;

					case 3:
						ubytCmdNo = 244;
						break;
                }
                clsHart.SendCommand(this.uintFormID, ubytCmdNo, ubytSndParam, dlgtSendToRecv, ubytSortNo);
			}
		}

		/// <summary>
		/// Recieve data
		/// </summary>
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CControls clsControls = null;
			CGeneral cGeneral = null;
			object[] objParam = null;
			CHart.dgtSendToRecv dlgtSendToRecv = null;
			
			CHart clsHart = new CHart();

			clsControls = null;
			cGeneral = null;
			dlgtSendToRecv = null;

            clsControls = new CControls();
			cGeneral = new CGeneral();

			// Replies can arrive off the UI thread; Invoke reruns this method on the UI thread
			// with the same three arguments. If the form has been disposed, the reply is dropped.
			if(this.InvokeRequired)
			{
				try
				{
					dlgtSendToRecv = new CHart.dgtSendToRecv(this.ReceiveData);
					objParam = new object[3];
					objParam[0] = ubytSortNo;
					objParam[1] = ubytCmdNo;
					objParam[2] = ubytResCode;
					this.Invoke(dlgtSendToRecv, objParam);
				}
				catch(System.ObjectDisposedException)
				{
				}
			}
			else
			{
				// Sorts 1 and 3 refresh only the key-protect radios. Sorts 2 and 4 refresh
				// everything else and unlock the form, and sort 4 also shows message 2016. Sort 0
				// leaves the switch and runs the code after it. Any other value is ignored.
				switch(ubytSortNo)
				{
					case 0:
						break;

					case 1:
						this.rdbXmtrKeyProtectOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[2301]);
						this.rdbXmtrKeyProtectOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[2301]);
						return;
	
					case 2:
						this.txtSWLeft.Text = String.Format(cGeneral.GetDispFormat(2432), CDrareVex.gobjParam[2432]);
						// A stored value of 0 or above 32 puts the trackbar at 0 while the text
						// still shows the stored value. A stored 12 gives trackbar 11.
						if(Convert.ToByte(CDrareVex.gobjParam[2432]) == 0 || Convert.ToByte(CDrareVex.gobjParam[2432]) > 32)
							this.tcbSWLeft.Value = 0;
						else
							this.tcbSWLeft.Value = Convert.ToInt16(CDrareVex.gobjParam[2432]) - 1;
						
						this.txtSWRight.Text = String.Format(cGeneral.GetDispFormat(2433), CDrareVex.gobjParam[2433]);
						if(Convert.ToByte(CDrareVex.gobjParam[2433]) == 0 || Convert.ToByte(CDrareVex.gobjParam[2433]) > 32)
							this.tcbSWRight.Value = 0;
						else
							this.tcbSWRight.Value = Convert.ToInt16(CDrareVex.gobjParam[2433]) - 1;

						// Both buttons are set explicitly because StartProcess unchecked both of
						// them.
						this.rdbMisOpePreventOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[2434]);
						this.rdbMisOpePreventOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[2434]);
						
						this.Cursor = Cursors.Default;
						clsControls.EnableControls(this, true);
						this.btnOK.Focus();
						return;
	
					case 3:
						this.rdbXmtrKeyProtectOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[2301]);
						this.rdbXmtrKeyProtectOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[2301]);
						return;
	
					case 4:
						this.txtSWLeft.Text = String.Format(cGeneral.GetDispFormat(2432), CDrareVex.gobjParam[2432]);
						if(Convert.ToByte(CDrareVex.gobjParam[2432]) == 0 || Convert.ToByte(CDrareVex.gobjParam[2432]) > 32)
							this.tcbSWLeft.Value = 0;
						else
							this.tcbSWLeft.Value = Convert.ToInt16(CDrareVex.gobjParam[2432]) - 1;
						
						this.txtSWRight.Text = String.Format(cGeneral.GetDispFormat(2433), CDrareVex.gobjParam[2433]);
						if(Convert.ToByte(CDrareVex.gobjParam[2433]) == 0 || Convert.ToByte(CDrareVex.gobjParam[2433]) > 32)
							this.tcbSWRight.Value = 0;
						else
							this.tcbSWRight.Value = Convert.ToInt16(CDrareVex.gobjParam[2433]) - 1;

						this.rdbMisOpePreventOff.Checked = !Convert.ToBoolean(CDrareVex.gobjParam[2434]);
						this.rdbMisOpePreventOn.Checked = Convert.ToBoolean(CDrareVex.gobjParam[2434]);
						
						this.Cursor = Cursors.Default;
						clsControls.EnableControls(this, true);
						this.btnOK.Focus();
						clsControls.ShowMsgBoxConfirmOK(2016, this.Text);
						return;
					
					default:
						return;
				}
				// Reached only for sort number 0. It clears this form's queued commands, unlocks
				// the form, focuses Close and shows a message built from the command number and
				// response code.
				clsHart.RemoveCmdQue(this.uintFormID);
				this.Cursor = Cursors.Default;
				clsControls.EnableControls(this, true);
				this.btnCancel.Focus();
				clsControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
			}
		}
		#endregion

		/// <summary>
		/// Form KeyDown
		/// </summary>
		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set, so Escape reaches this handler from any focused control.
			if(e.KeyCode == Keys.Escape)
			{
				this.CloseForm(sender, e);
			}
		}

		/// <summary>
		/// Select all text in TextBox
		/// </summary>
		private void SelectAllText(object sender, EventArgs e)
		{
			TextBox clsTextBox = null;
			
			// Only the two text boxes subscribe to this handler, so the sender is always a
			// TextBox.
			clsTextBox = (TextBox)sender;
			clsTextBox.SelectAll();
		}

		/// <summary>
		/// limited key input
		/// </summary>
		private void LimitKeyInput(object sender, KeyPressEventArgs e)
		{
			CControls clsControls = null;
			
			clsControls = new CControls();
			
			// The key is uppercased before the check. Setting Handled to true drops the character.
			e.KeyChar = Char.ToUpper(e.KeyChar);
			
			e.Handled = clsControls.IsInvalidKey((TextBox)sender, e);
		}
		#endregion

		/// <summary>
		/// Activate This Form
		/// </summary>
		public void StartProcess()
		{
			CControls clsControls = null;
			
			clsControls = new CControls();
			
			// Clears stale values so nothing is shown until the read replies arrive and fill the
			// controls.
			this.txtSWLeft.Text = "";
			this.tcbSWLeft.Value = 0;
			this.txtSWRight.Text = "";
			this.tcbSWRight.Value = 0;
			this.rdbXmtrKeyProtectOn.Checked = false;
			this.rdbXmtrKeyProtectOff.Checked = false;
			this.rdbMisOpePreventOn.Checked = false;
			this.rdbMisOpePreventOff.Checked = false;
			
			this.Visible = true;
			
			// The menu bar stays disabled for this form until CloseForm re-enables it.
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
			this.Cursor = Cursors.WaitCursor;
			clsControls.EnableControls(this, false);
			
			// Sort numbers 1 and 2 select read commands 230 and 243.
			this.SetSendCommand(1, 2);
		}

		/// <summary>
		/// Close This Form
		/// </summary>
		public void CloseForm(object sender, EventArgs e)
		{
			CHart clsHart = null;
			
			clsHart = new CHart();
			
			// Resets the value that SetWriteParam sets to 3.
			CDrareVex.gobjParam[2431] = (byte)0;
			
			this.Visible = false;

			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
			// Removes any commands still queued under this form's ID after the form is hidden.
			clsHart.RemoveCmdQue(this.uintFormID);
		}
	}
}
