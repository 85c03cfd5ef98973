using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace DrareVex
{
	public partial class frmMainteTestMainte4Service : Form
	{
		private GroupBox _grbRawInput;
		internal GroupBox grbRawInput
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _grbRawInput;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_grbRawInput = value;
			}
		}
		private TextBox _txtDriveFreqInput;
		internal TextBox txtDriveFreqInput
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtDriveFreqInput;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				var withEventsField__txtDriveFreqInput = _txtDriveFreqInput;
				if (withEventsField__txtDriveFreqInput != null)
				{
					withEventsField__txtDriveFreqInput.KeyPress -= LimitKeyInput;
					withEventsField__txtDriveFreqInput.Enter -= SelectAllText;
				}
				_txtDriveFreqInput = value;
				withEventsField__txtDriveFreqInput = _txtDriveFreqInput;
				if (withEventsField__txtDriveFreqInput != null)
				{
					withEventsField__txtDriveFreqInput.KeyPress += LimitKeyInput;
					withEventsField__txtDriveFreqInput.Enter += SelectAllText;
				}
			}
		}

		private Label _lblDriveFreqInputA;
		internal Label lblDriveFreqInputA
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblDriveFreqInputA;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblDriveFreqInputA = value;
			}
		}

		private TextBox _txtPhaseDiffInput;
		internal TextBox txtPhaseDiffInput
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtPhaseDiffInput;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				var withEventsField__txtPhaseDiffInput = _txtPhaseDiffInput;
				if (withEventsField__txtPhaseDiffInput != null)
				{
					withEventsField__txtPhaseDiffInput.KeyPress -= LimitKeyInput;
					withEventsField__txtPhaseDiffInput.Enter -= SelectAllText;
				}
				_txtPhaseDiffInput = value;
				withEventsField__txtPhaseDiffInput = _txtPhaseDiffInput;
				if (withEventsField__txtPhaseDiffInput != null)
				{
					withEventsField__txtPhaseDiffInput.KeyPress += LimitKeyInput;
					withEventsField__txtPhaseDiffInput.Enter += SelectAllText;
				}
			}
		}

		private Label _lblPhaseDiffInputA;
		internal Label lblPhaseDiffInputA
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblPhaseDiffInputA;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblPhaseDiffInputA = value;
			}
		}

		private TextBox _txtTempOuterInput;
		internal TextBox txtTempOuterInput
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtTempOuterInput;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				var withEventsField__txtTempOuterInput = _txtTempOuterInput;
				if (withEventsField__txtTempOuterInput != null)
				{
					withEventsField__txtTempOuterInput.KeyPress -= LimitKeyInput;
					withEventsField__txtTempOuterInput.Enter -= SelectAllText;
				}
				_txtTempOuterInput = value;
				withEventsField__txtTempOuterInput = _txtTempOuterInput;
				if (withEventsField__txtTempOuterInput != null)
				{
					withEventsField__txtTempOuterInput.KeyPress += LimitKeyInput;
					withEventsField__txtTempOuterInput.Enter += SelectAllText;
				}
			}
		}

		private TextBox _txtTempInnerInput;
		internal TextBox txtTempInnerInput
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtTempInnerInput;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				var withEventsField__txtTempInnerInput = _txtTempInnerInput;
				if (withEventsField__txtTempInnerInput != null)
				{
					withEventsField__txtTempInnerInput.KeyPress -= LimitKeyInput;
					withEventsField__txtTempInnerInput.Enter -= SelectAllText;
				}
				_txtTempInnerInput = value;
				withEventsField__txtTempInnerInput = _txtTempInnerInput;
				if (withEventsField__txtTempInnerInput != null)
				{
					withEventsField__txtTempInnerInput.KeyPress += LimitKeyInput;
					withEventsField__txtTempInnerInput.Enter += SelectAllText;
				}
			}
		}

		private Label _lblTempInnerInputA;
		internal Label lblTempInnerInputA
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblTempInnerInputA;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTempInnerInputA = value;
			}
		}

		private ComboBox _cboRawInput;
		internal ComboBox cboRawInput
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboRawInput;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cboRawInput = value;
			}
		}

		private Label _lblRawInputA;
		internal Label lblRawInputA
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblRawInputA;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblRawInputA = value;
			}
		}

		private Button _btnOK;
		internal Button btnOK
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnOK;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				var withEventsField__btnOK = _btnOK;
				if (withEventsField__btnOK != null)
				{
					withEventsField__btnOK.Click -= SetWriteStart;
				}
				_btnOK = value;
				withEventsField__btnOK = _btnOK;
				if (withEventsField__btnOK != null)
				{
					withEventsField__btnOK.Click += SetWriteStart;
				}
			}
		}

		private Button _btnCancel;
		internal Button btnCancel
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnCancel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				var withEventsField__btnCancel = _btnCancel;
				if (withEventsField__btnCancel != null)
				{
					withEventsField__btnCancel.Click -= CloseForm;
				}
				_btnCancel = value;
				withEventsField__btnCancel = _btnCancel;
				if (withEventsField__btnCancel != null)
				{
					withEventsField__btnCancel.Click += CloseForm;
				}
			}
		}

		private Label _lblTempOuterInputA;
		internal Label lblTempOuterInputA
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblTempOuterInputA;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTempOuterInputA = value;
			}
		}

		private Label _lblDriveFreqInputUnit;
		internal Label lblDriveFreqInputUnit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblDriveFreqInputUnit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblDriveFreqInputUnit = value;
			}
		}

		private Label _lblPhaseDiffInputUnit;
		internal Label lblPhaseDiffInputUnit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblPhaseDiffInputUnit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblPhaseDiffInputUnit = value;
			}
		}

		private Label _lblTempOuterInputUnit;
		internal Label lblTempOuterInputUnit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblTempOuterInputUnit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTempOuterInputUnit = value;
			}
		}

		private Label _lblTempInnerInputUnit;
		internal Label lblTempInnerInputUnit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblTempInnerInputUnit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTempInnerInputUnit = value;
			}
		}

		private Label _lblCommentA;
		internal Label lblCommentA
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblCommentA;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblCommentA = value;
			}
		}

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.Container components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			grbRawInput = new GroupBox();
			lblDriveFreqInputUnit = new Label();
			lblPhaseDiffInputUnit = new Label();
			lblTempOuterInputUnit = new Label();
			lblTempInnerInputUnit = new Label();
			txtDriveFreqInput = new TextBox();
			lblDriveFreqInputA = new Label();
			txtPhaseDiffInput = new TextBox();
			lblPhaseDiffInputA = new Label();
			txtTempOuterInput = new TextBox();
			lblTempOuterInputA = new Label();
			txtTempInnerInput = new TextBox();
			lblTempInnerInputA = new Label();
			cboRawInput = new ComboBox();
			lblRawInputA = new Label();
			btnOK = new Button();
			btnCancel = new Button();
			lblCommentA = new Label();
			grbRawInput.SuspendLayout();
			SuspendLayout();
			//
			//grbRawInput
			//
			this.grbRawInput.Controls.Add(this.lblDriveFreqInputUnit);
			this.grbRawInput.Controls.Add(this.lblPhaseDiffInputUnit);
			this.grbRawInput.Controls.Add(this.lblTempOuterInputUnit);
			this.grbRawInput.Controls.Add(this.lblTempInnerInputUnit);
			this.grbRawInput.Controls.Add(this.txtDriveFreqInput);
			this.grbRawInput.Controls.Add(this.lblDriveFreqInputA);
			this.grbRawInput.Controls.Add(this.txtPhaseDiffInput);
			this.grbRawInput.Controls.Add(this.lblPhaseDiffInputA);
			this.grbRawInput.Controls.Add(this.txtTempOuterInput);
			this.grbRawInput.Controls.Add(this.lblTempOuterInputA);
			this.grbRawInput.Controls.Add(this.txtTempInnerInput);
			this.grbRawInput.Controls.Add(this.lblTempInnerInputA);
			this.grbRawInput.Controls.Add(this.cboRawInput);
			this.grbRawInput.Controls.Add(this.lblRawInputA);
			this.grbRawInput.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(128));
			this.grbRawInput.Location = new Point(8, 104);
			this.grbRawInput.Name = "grbRawInput";
			this.grbRawInput.Size = new Size(472, 184);
			this.grbRawInput.TabIndex = 0;
			this.grbRawInput.TabStop = false;
			this.grbRawInput.Text = "Simulated Override Setting";
			//
			//lblDriveFreqInputUnit
			//
			this.lblDriveFreqInputUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(128));
			this.lblDriveFreqInputUnit.ForeColor = SystemColors.ControlText;
			this.lblDriveFreqInputUnit.ImeMode = ImeMode.NoControl;
			this.lblDriveFreqInputUnit.Location = new Point(320, 88);
			this.lblDriveFreqInputUnit.Name = "lblDriveFreqInputUnit";
			this.lblDriveFreqInputUnit.Size = new Size(88, 24);
			this.lblDriveFreqInputUnit.TabIndex = 62;
			this.lblDriveFreqInputUnit.Text = "Hz";
			this.lblDriveFreqInputUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			//lblPhaseDiffInputUnit
			//
			this.lblPhaseDiffInputUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(128));
			this.lblPhaseDiffInputUnit.ForeColor = SystemColors.ControlText;
			this.lblPhaseDiffInputUnit.ImeMode = ImeMode.NoControl;
			this.lblPhaseDiffInputUnit.Location = new Point(320, 56);
			this.lblPhaseDiffInputUnit.Name = "lblPhaseDiffInputUnit";
			this.lblPhaseDiffInputUnit.Size = new Size(88, 24);
			this.lblPhaseDiffInputUnit.TabIndex = 61;
			this.lblPhaseDiffInputUnit.Text = "μrad";
			this.lblPhaseDiffInputUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			//lblTempOuterInputUnit
			//
			this.lblTempOuterInputUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(128));
			this.lblTempOuterInputUnit.ForeColor = SystemColors.ControlText;
			this.lblTempOuterInputUnit.ImeMode = ImeMode.NoControl;
			this.lblTempOuterInputUnit.Location = new Point(320, 152);
			this.lblTempOuterInputUnit.Name = "lblTempOuterInputUnit";
			this.lblTempOuterInputUnit.Size = new Size(88, 24);
			this.lblTempOuterInputUnit.TabIndex = 60;
			this.lblTempOuterInputUnit.Text = "degC";
			this.lblTempOuterInputUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			//lblTempInnerInputUnit
			//
			this.lblTempInnerInputUnit.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(128));
			this.lblTempInnerInputUnit.ForeColor = SystemColors.ControlText;
			this.lblTempInnerInputUnit.ImeMode = ImeMode.NoControl;
			this.lblTempInnerInputUnit.Location = new Point(320, 120);
			this.lblTempInnerInputUnit.Name = "lblTempInnerInputUnit";
			this.lblTempInnerInputUnit.Size = new Size(88, 24);
			this.lblTempInnerInputUnit.TabIndex = 59;
			this.lblTempInnerInputUnit.Text = "degC";
			this.lblTempInnerInputUnit.TextAlign = ContentAlignment.MiddleLeft;
			//
			//txtDriveFreqInput
			//
			this.txtDriveFreqInput.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(128));
			this.txtDriveFreqInput.Location = new Point(192, 90);
			this.txtDriveFreqInput.MaxLength = 16;
			this.txtDriveFreqInput.Name = "txtDriveFreqInput";
			this.txtDriveFreqInput.Size = new Size(120, 19);
			this.txtDriveFreqInput.TabIndex = 3;
			//
			//lblDriveFreqInputA
			//
			this.lblDriveFreqInputA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(128));
			this.lblDriveFreqInputA.ImeMode = ImeMode.NoControl;
			this.lblDriveFreqInputA.Location = new Point(8, 88);
			this.lblDriveFreqInputA.Name = "lblDriveFreqInputA";
			this.lblDriveFreqInputA.Size = new Size(176, 24);
			this.lblDriveFreqInputA.TabIndex = 29;
			this.lblDriveFreqInputA.Text = "Drive Frequency";
			this.lblDriveFreqInputA.TextAlign = ContentAlignment.MiddleLeft;
			//
			//txtPhaseDiffInput
			//
			this.txtPhaseDiffInput.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(128));
			this.txtPhaseDiffInput.Location = new Point(192, 58);
			this.txtPhaseDiffInput.MaxLength = 16;
			this.txtPhaseDiffInput.Name = "txtPhaseDiffInput";
			this.txtPhaseDiffInput.Size = new Size(120, 19);
			this.txtPhaseDiffInput.TabIndex = 2;
			//
			//lblPhaseDiffInputA
			//
			this.lblPhaseDiffInputA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(128));
			this.lblPhaseDiffInputA.ImeMode = ImeMode.NoControl;
			this.lblPhaseDiffInputA.Location = new Point(8, 56);
			this.lblPhaseDiffInputA.Name = "lblPhaseDiffInputA";
			this.lblPhaseDiffInputA.Size = new Size(176, 24);
			this.lblPhaseDiffInputA.TabIndex = 28;
			this.lblPhaseDiffInputA.Text = "Phase Differential";
			this.lblPhaseDiffInputA.TextAlign = ContentAlignment.MiddleLeft;
			//
			//txtTempOuterInput
			//
			this.txtTempOuterInput.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(128));
			this.txtTempOuterInput.Location = new Point(192, 154);
			this.txtTempOuterInput.MaxLength = 16;
			this.txtTempOuterInput.Name = "txtTempOuterInput";
			this.txtTempOuterInput.Size = new Size(120, 19);
			this.txtTempOuterInput.TabIndex = 5;
			//
			//lblTempOuterInputA
			//
			this.lblTempOuterInputA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(128));
			this.lblTempOuterInputA.ImeMode = ImeMode.NoControl;
			this.lblTempOuterInputA.Location = new Point(8, 152);
			this.lblTempOuterInputA.Name = "lblTempOuterInputA";
			this.lblTempOuterInputA.Size = new Size(176, 24);
			this.lblTempOuterInputA.TabIndex = 25;
			this.lblTempOuterInputA.Text = "Temperature (Body)";
			this.lblTempOuterInputA.TextAlign = ContentAlignment.MiddleLeft;
			//
			//txtTempInnerInput
			//
			this.txtTempInnerInput.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(128));
			this.txtTempInnerInput.Location = new Point(192, 122);
			this.txtTempInnerInput.MaxLength = 16;
			this.txtTempInnerInput.Name = "txtTempInnerInput";
			this.txtTempInnerInput.Size = new Size(120, 19);
			this.txtTempInnerInput.TabIndex = 4;
			//
			//lblTempInnerInputA
			//
			this.lblTempInnerInputA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(128));
			this.lblTempInnerInputA.ImeMode = ImeMode.NoControl;
			this.lblTempInnerInputA.Location = new Point(8, 120);
			this.lblTempInnerInputA.Name = "lblTempInnerInputA";
			this.lblTempInnerInputA.Size = new Size(176, 24);
			this.lblTempInnerInputA.TabIndex = 22;
			this.lblTempInnerInputA.Text = "Temperature";
			this.lblTempInnerInputA.TextAlign = ContentAlignment.MiddleLeft;
			//
			//cboRawInput
			//
			this.cboRawInput.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboRawInput.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(128));
			this.cboRawInput.FormattingEnabled = true;
			this.cboRawInput.Location = new Point(192, 26);
			this.cboRawInput.MaxDropDownItems = 16;
			this.cboRawInput.Name = "cboRawInput";
			this.cboRawInput.Size = new Size(120, 20);
			this.cboRawInput.TabIndex = 1;
			//
			//lblRawInputA
			//
			this.lblRawInputA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(128));
			this.lblRawInputA.ImeMode = ImeMode.NoControl;
			this.lblRawInputA.Location = new Point(8, 24);
			this.lblRawInputA.Name = "lblRawInputA";
			this.lblRawInputA.Size = new Size(176, 24);
			this.lblRawInputA.TabIndex = 2;
			this.lblRawInputA.Text = "Override Status";
			this.lblRawInputA.TextAlign = ContentAlignment.MiddleLeft;
			//
			//btnOK
			//
			this.btnOK.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this.btnOK.Location = new Point(328, 296);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(72, 24);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			//
			//btnCancel
			//
			this.btnCancel.ImeMode = ImeMode.NoControl;
			this.btnCancel.Location = new Point(408, 296);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(72, 24);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			//
			//lblCommentA
			//
			this.lblCommentA.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(128));
			this.lblCommentA.Location = new Point(8, 16);
			this.lblCommentA.Name = "lblCommentA";
			this.lblCommentA.Size = new Size(472, 72);
			this.lblCommentA.TabIndex = 61;
			this.lblCommentA.Text = "Warning: Closing this screen leaves the meter in the current state, \"Disabled\" or \"Enabled\", as indicated by the Override Status dropdown value.";
			//
			//frmMainteTestMainte4Service
			//
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new SizeF(6.0f, 12.0f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(488, 328);
			this.ControlBox = false;
			this.Controls.Add(this.lblCommentA);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.grbRawInput);
			this.Font = new Font("ＭＳ ゴシック", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(128));
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMainteTestMainte4Service";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Maintenance Test for Service";
			this.KeyDown += FormKeyDown;
			this.grbRawInput.ResumeLayout(false);
			this.grbRawInput.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
