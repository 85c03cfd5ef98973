/*
 * Runs a maintenance-mode readout dialog that sends a command sequence through CHart and shows the
 * replies in read-only labels: three resistances, a connection value in hex, a DSP response and
 * twelve AD channels. StartProcess asks for confirmation, clears the labels, sets gobjParam[2401]
 * to 1, disables controls and queues sort numbers 1 to 6. ReceiveData handles each reply on the UI
 * thread and fills labels by sort number. On sort 6 it queues 2 to 6 again while the form is
 * visible, so the values keep refreshing until CloseForm hides the form, sets the flag to 0 and
 * sends sort 1 once more.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DrareVex
{
	public class frmMainteDSPMainteMode : Form
	{
		private Label lblCPUResponse;
		private Label lblCPUResponseA;
		private Label lblDSPResponse;
		private Label lblDSPResponseA;
		private Label lblConnectUnit;
		private Label lblConnect;
		private Label lblConnectA;
		private Label lblResist5;
		private Label lblResist5A;
		private Label lblResist4;
		private Label lblResist4A;
		private Label lblResist0;
		private Label lblResist0A;
		private Label lblResist0Unit;
		private Label lblADch03Unit;
		private Label lblADch03;
		private Label lblADch03A;
		private Label lblADch04Unit;
		private Label lblADch04;
		private Label lblADch04A;
		private Label lblADch05Unit;
		private Label lblADch05;
		private Label lblADch05A;
		private Label lblADch00Unit;
		private Label lblADch00;
		private Label lblADch00A;
		private Label lblADch01Unit;
		private Label lblADch01;
		private Label lblADch01A;
		private Label lblADch07Unit;
		private Label lblADch07;
		private Label lblADch07A;
		private Label lblADch02Unit;
		private Label lblADch02;
		private Label lblADch02A;
		private Label lblADch06Unit;
		private Label lblADch06;
		private Label lblADch06A;
		private Label lblADch08Unit;
		private Label lblADch08;
		private Label lblADch08A;
		private Label lblADch09Unit;
		private Label lblADch09;
		private Label lblADch09A;
		private Label lblADch10Unit;
		private Label lblADch10;
		private Label lblADch10A;
		private Label lblADch11Unit;
		private Label lblADch11;
		private Label lblADch11A;
		private Button btnCancel;
		private Label lblResist4Unit;
		private Label lblResist5Unit;
		private Container components;
		private ushort uintFormID;
		private bool blnFirstDisp;
		/// <summary>
		/// If InitializeComponent or InitFormSetting throws, flag stays false and the half-built
		/// form is disposed before the exception propagates.
		/// </summary>
		public frmMainteDSPMainteMode()
		{
			bool flag = false;
			try
			{
				this.InitializeComponent();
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
		/// <summary>
		/// Disposes the component container only when one has been assigned; a null container is
		/// skipped.
		/// </summary>
		private void DisposeComponents()
		{
			bool flag = this.components != null;
			if (flag)
			{
				IDisposable disposable = this.components;
				bool flag2 = disposable != null;
				if (flag2)
				{
					disposable.Dispose();
				}
			}
		}
		/// <summary>
		/// Lays out rows 32 pixels apart, each with a caption at x=16, a bordered right-aligned
		/// value at x=168 and a unit at x=296. KeyPreview lets Escape reach FormKeyDown even while
		/// the Close button has focus.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblCPUResponse = new Label();
			this.lblCPUResponseA = new Label();
			this.lblDSPResponse = new Label();
			this.lblDSPResponseA = new Label();
			this.lblConnectUnit = new Label();
			this.lblConnect = new Label();
			this.lblConnectA = new Label();
			this.lblResist5 = new Label();
			this.lblResist5A = new Label();
			this.lblResist4 = new Label();
			this.lblResist4A = new Label();
			this.lblResist0 = new Label();
			this.lblResist0A = new Label();
			this.lblResist0Unit = new Label();
			this.lblADch03Unit = new Label();
			this.lblADch03 = new Label();
			this.lblADch03A = new Label();
			this.lblADch04Unit = new Label();
			this.lblADch04 = new Label();
			this.lblADch04A = new Label();
			this.lblADch05Unit = new Label();
			this.lblADch05 = new Label();
			this.lblADch05A = new Label();
			this.lblADch00Unit = new Label();
			this.lblADch00 = new Label();
			this.lblADch00A = new Label();
			this.lblADch01Unit = new Label();
			this.lblADch01 = new Label();
			this.lblADch01A = new Label();
			this.lblADch07Unit = new Label();
			this.lblADch07 = new Label();
			this.lblADch07A = new Label();
			this.lblADch02Unit = new Label();
			this.lblADch02 = new Label();
			this.lblADch02A = new Label();
			this.lblADch06Unit = new Label();
			this.lblADch06 = new Label();
			this.lblADch06A = new Label();
			this.lblADch08Unit = new Label();
			this.lblADch08 = new Label();
			this.lblADch08A = new Label();
			this.lblADch09Unit = new Label();
			this.lblADch09 = new Label();
			this.lblADch09A = new Label();
			this.lblADch10Unit = new Label();
			this.lblADch10 = new Label();
			this.lblADch10A = new Label();
			this.lblADch11Unit = new Label();
			this.lblADch11 = new Label();
			this.lblADch11A = new Label();
			this.btnCancel = new Button();
			this.lblResist4Unit = new Label();
			this.lblResist5Unit = new Label();
			base.SuspendLayout();
			this.lblCPUResponse.BorderStyle = BorderStyle.Fixed3D;
			this.lblCPUResponse.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblCPUResponse.ForeColor = Color.Black;
			this.lblCPUResponse.ImeMode = ImeMode.NoControl;
			this.lblCPUResponse.Location = new Point(168, 176);
			this.lblCPUResponse.Name = "lblCPUResponse";
			this.lblCPUResponse.Size = new Size(120, 24);
			this.lblCPUResponse.TabIndex = 40;
			this.lblCPUResponse.TextAlign = ContentAlignment.MiddleRight;
			this.lblCPUResponseA.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblCPUResponseA.ImeMode = ImeMode.NoControl;
			this.lblCPUResponseA.Location = new Point(16, 176);
			this.lblCPUResponseA.Name = "lblCPUResponseA";
			this.lblCPUResponseA.Size = new Size(144, 24);
			this.lblCPUResponseA.TabIndex = 39;
			this.lblCPUResponseA.Text = "CPU Response";
			this.lblCPUResponseA.TextAlign = ContentAlignment.MiddleLeft;
			this.lblDSPResponse.BorderStyle = BorderStyle.Fixed3D;
			this.lblDSPResponse.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblDSPResponse.ForeColor = Color.Black;
			this.lblDSPResponse.ImeMode = ImeMode.NoControl;
			this.lblDSPResponse.Location = new Point(168, 144);
			this.lblDSPResponse.Name = "lblDSPResponse";
			this.lblDSPResponse.Size = new Size(120, 24);
			this.lblDSPResponse.TabIndex = 38;
			this.lblDSPResponse.TextAlign = ContentAlignment.MiddleRight;
			this.lblDSPResponseA.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblDSPResponseA.ImeMode = ImeMode.NoControl;
			this.lblDSPResponseA.Location = new Point(16, 144);
			this.lblDSPResponseA.Name = "lblDSPResponseA";
			this.lblDSPResponseA.Size = new Size(144, 24);
			this.lblDSPResponseA.TabIndex = 37;
			this.lblDSPResponseA.Text = "DSP Response";
			this.lblDSPResponseA.TextAlign = ContentAlignment.MiddleLeft;
			this.lblConnectUnit.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblConnectUnit.ForeColor = SystemColors.ControlText;
			this.lblConnectUnit.ImeMode = ImeMode.NoControl;
			this.lblConnectUnit.Location = new Point(296, 112);
			this.lblConnectUnit.Name = "lblConnectUnit";
			this.lblConnectUnit.Size = new Size(128, 24);
			this.lblConnectUnit.TabIndex = 36;
			this.lblConnectUnit.Text = "H";
			this.lblConnectUnit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblConnect.BorderStyle = BorderStyle.Fixed3D;
			this.lblConnect.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblConnect.ForeColor = Color.Black;
			this.lblConnect.ImeMode = ImeMode.NoControl;
			this.lblConnect.Location = new Point(168, 112);
			this.lblConnect.Name = "lblConnect";
			this.lblConnect.Size = new Size(120, 24);
			this.lblConnect.TabIndex = 35;
			this.lblConnect.TextAlign = ContentAlignment.MiddleRight;
			this.lblConnectA.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblConnectA.ImeMode = ImeMode.NoControl;
			this.lblConnectA.Location = new Point(16, 112);
			this.lblConnectA.Name = "lblConnectA";
			this.lblConnectA.Size = new Size(144, 24);
			this.lblConnectA.TabIndex = 34;
			this.lblConnectA.Text = "Connecting";
			this.lblConnectA.TextAlign = ContentAlignment.MiddleLeft;
			this.lblResist5.BorderStyle = BorderStyle.Fixed3D;
			this.lblResist5.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblResist5.ForeColor = Color.Black;
			this.lblResist5.ImeMode = ImeMode.NoControl;
			this.lblResist5.Location = new Point(168, 80);
			this.lblResist5.Name = "lblResist5";
			this.lblResist5.Size = new Size(120, 24);
			this.lblResist5.TabIndex = 33;
			this.lblResist5.TextAlign = ContentAlignment.MiddleRight;
			this.lblResist5A.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblResist5A.ImeMode = ImeMode.NoControl;
			this.lblResist5A.Location = new Point(16, 80);
			this.lblResist5A.Name = "lblResist5A";
			this.lblResist5A.Size = new Size(144, 24);
			this.lblResist5A.TabIndex = 32;
			this.lblResist5A.Text = "Drive Resistance 5";
			this.lblResist5A.TextAlign = ContentAlignment.MiddleLeft;
			this.lblResist4.BorderStyle = BorderStyle.Fixed3D;
			this.lblResist4.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblResist4.ForeColor = Color.Black;
			this.lblResist4.ImeMode = ImeMode.NoControl;
			this.lblResist4.Location = new Point(168, 48);
			this.lblResist4.Name = "lblResist4";
			this.lblResist4.Size = new Size(120, 24);
			this.lblResist4.TabIndex = 31;
			this.lblResist4.TextAlign = ContentAlignment.MiddleRight;
			this.lblResist4A.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblResist4A.ImeMode = ImeMode.NoControl;
			this.lblResist4A.Location = new Point(16, 48);
			this.lblResist4A.Name = "lblResist4A";
			this.lblResist4A.Size = new Size(144, 24);
			this.lblResist4A.TabIndex = 30;
			this.lblResist4A.Text = "Drive Resistance 4";
			this.lblResist4A.TextAlign = ContentAlignment.MiddleLeft;
			this.lblResist0.BorderStyle = BorderStyle.Fixed3D;
			this.lblResist0.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblResist0.ForeColor = Color.Black;
			this.lblResist0.ImeMode = ImeMode.NoControl;
			this.lblResist0.Location = new Point(168, 16);
			this.lblResist0.Name = "lblResist0";
			this.lblResist0.Size = new Size(120, 24);
			this.lblResist0.TabIndex = 29;
			this.lblResist0.TextAlign = ContentAlignment.MiddleRight;
			this.lblResist0A.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblResist0A.ImeMode = ImeMode.NoControl;
			this.lblResist0A.Location = new Point(16, 16);
			this.lblResist0A.Name = "lblResist0A";
			this.lblResist0A.Size = new Size(144, 24);
			this.lblResist0A.TabIndex = 28;
			this.lblResist0A.Text = "Drive Resistance 0";
			this.lblResist0A.TextAlign = ContentAlignment.MiddleLeft;
			this.lblResist0Unit.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblResist0Unit.ForeColor = SystemColors.ControlText;
			this.lblResist0Unit.ImeMode = ImeMode.NoControl;
			this.lblResist0Unit.Location = new Point(296, 16);
			this.lblResist0Unit.Name = "lblResist0Unit";
			this.lblResist0Unit.Size = new Size(128, 24);
			this.lblResist0Unit.TabIndex = 41;
			this.lblResist0Unit.Text = "Ω";
			this.lblResist0Unit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch03Unit.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch03Unit.ForeColor = SystemColors.ControlText;
			this.lblADch03Unit.ImeMode = ImeMode.NoControl;
			this.lblADch03Unit.Location = new Point(296, 304);
			this.lblADch03Unit.Name = "lblADch03Unit";
			this.lblADch03Unit.Size = new Size(128, 24);
			this.lblADch03Unit.TabIndex = 44;
			this.lblADch03Unit.Text = "V";
			this.lblADch03Unit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch03.BorderStyle = BorderStyle.Fixed3D;
			this.lblADch03.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch03.ForeColor = Color.Black;
			this.lblADch03.ImeMode = ImeMode.NoControl;
			this.lblADch03.Location = new Point(168, 304);
			this.lblADch03.Name = "lblADch03";
			this.lblADch03.Size = new Size(120, 24);
			this.lblADch03.TabIndex = 43;
			this.lblADch03.TextAlign = ContentAlignment.MiddleRight;
			this.lblADch03A.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch03A.ImeMode = ImeMode.NoControl;
			this.lblADch03A.Location = new Point(16, 304);
			this.lblADch03A.Name = "lblADch03A";
			this.lblADch03A.Size = new Size(144, 24);
			this.lblADch03A.TabIndex = 42;
			this.lblADch03A.Text = "AD Ch3";
			this.lblADch03A.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch04Unit.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch04Unit.ForeColor = SystemColors.ControlText;
			this.lblADch04Unit.ImeMode = ImeMode.NoControl;
			this.lblADch04Unit.Location = new Point(296, 336);
			this.lblADch04Unit.Name = "lblADch04Unit";
			this.lblADch04Unit.Size = new Size(128, 24);
			this.lblADch04Unit.TabIndex = 47;
			this.lblADch04Unit.Text = "V";
			this.lblADch04Unit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch04.BorderStyle = BorderStyle.Fixed3D;
			this.lblADch04.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch04.ForeColor = Color.Black;
			this.lblADch04.ImeMode = ImeMode.NoControl;
			this.lblADch04.Location = new Point(168, 336);
			this.lblADch04.Name = "lblADch04";
			this.lblADch04.Size = new Size(120, 24);
			this.lblADch04.TabIndex = 46;
			this.lblADch04.TextAlign = ContentAlignment.MiddleRight;
			this.lblADch04A.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch04A.ImeMode = ImeMode.NoControl;
			this.lblADch04A.Location = new Point(16, 336);
			this.lblADch04A.Name = "lblADch04A";
			this.lblADch04A.Size = new Size(144, 24);
			this.lblADch04A.TabIndex = 45;
			this.lblADch04A.Text = "AD Ch4";
			this.lblADch04A.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch05Unit.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch05Unit.ForeColor = SystemColors.ControlText;
			this.lblADch05Unit.ImeMode = ImeMode.NoControl;
			this.lblADch05Unit.Location = new Point(296, 368);
			this.lblADch05Unit.Name = "lblADch05Unit";
			this.lblADch05Unit.Size = new Size(128, 24);
			this.lblADch05Unit.TabIndex = 50;
			this.lblADch05Unit.Text = "V";
			this.lblADch05Unit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch05.BorderStyle = BorderStyle.Fixed3D;
			this.lblADch05.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch05.ForeColor = Color.Black;
			this.lblADch05.ImeMode = ImeMode.NoControl;
			this.lblADch05.Location = new Point(168, 368);
			this.lblADch05.Name = "lblADch05";
			this.lblADch05.Size = new Size(120, 24);
			this.lblADch05.TabIndex = 49;
			this.lblADch05.TextAlign = ContentAlignment.MiddleRight;
			this.lblADch05A.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch05A.ImeMode = ImeMode.NoControl;
			this.lblADch05A.Location = new Point(16, 368);
			this.lblADch05A.Name = "lblADch05A";
			this.lblADch05A.Size = new Size(144, 24);
			this.lblADch05A.TabIndex = 48;
			this.lblADch05A.Text = "AD Ch5";
			this.lblADch05A.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch00Unit.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch00Unit.ForeColor = SystemColors.ControlText;
			this.lblADch00Unit.ImeMode = ImeMode.NoControl;
			this.lblADch00Unit.Location = new Point(296, 208);
			this.lblADch00Unit.Name = "lblADch00Unit";
			this.lblADch00Unit.Size = new Size(128, 24);
			this.lblADch00Unit.TabIndex = 53;
			this.lblADch00Unit.Text = "V";
			this.lblADch00Unit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch00.BorderStyle = BorderStyle.Fixed3D;
			this.lblADch00.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch00.ForeColor = Color.Black;
			this.lblADch00.ImeMode = ImeMode.NoControl;
			this.lblADch00.Location = new Point(168, 208);
			this.lblADch00.Name = "lblADch00";
			this.lblADch00.Size = new Size(120, 24);
			this.lblADch00.TabIndex = 52;
			this.lblADch00.TextAlign = ContentAlignment.MiddleRight;
			this.lblADch00A.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch00A.ImeMode = ImeMode.NoControl;
			this.lblADch00A.Location = new Point(16, 208);
			this.lblADch00A.Name = "lblADch00A";
			this.lblADch00A.Size = new Size(144, 24);
			this.lblADch00A.TabIndex = 51;
			this.lblADch00A.Text = "AD Ch0";
			this.lblADch00A.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch01Unit.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch01Unit.ForeColor = SystemColors.ControlText;
			this.lblADch01Unit.ImeMode = ImeMode.NoControl;
			this.lblADch01Unit.Location = new Point(296, 240);
			this.lblADch01Unit.Name = "lblADch01Unit";
			this.lblADch01Unit.Size = new Size(128, 24);
			this.lblADch01Unit.TabIndex = 56;
			this.lblADch01Unit.Text = "V";
			this.lblADch01Unit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch01.BorderStyle = BorderStyle.Fixed3D;
			this.lblADch01.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch01.ForeColor = Color.Black;
			this.lblADch01.ImeMode = ImeMode.NoControl;
			this.lblADch01.Location = new Point(168, 240);
			this.lblADch01.Name = "lblADch01";
			this.lblADch01.Size = new Size(120, 24);
			this.lblADch01.TabIndex = 55;
			this.lblADch01.TextAlign = ContentAlignment.MiddleRight;
			this.lblADch01A.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch01A.ImeMode = ImeMode.NoControl;
			this.lblADch01A.Location = new Point(16, 240);
			this.lblADch01A.Name = "lblADch01A";
			this.lblADch01A.Size = new Size(144, 24);
			this.lblADch01A.TabIndex = 54;
			this.lblADch01A.Text = "AD Ch1";
			this.lblADch01A.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch07Unit.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch07Unit.ForeColor = SystemColors.ControlText;
			this.lblADch07Unit.ImeMode = ImeMode.NoControl;
			this.lblADch07Unit.Location = new Point(296, 432);
			this.lblADch07Unit.Name = "lblADch07Unit";
			this.lblADch07Unit.Size = new Size(128, 24);
			this.lblADch07Unit.TabIndex = 59;
			this.lblADch07Unit.Text = "V";
			this.lblADch07Unit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch07.BorderStyle = BorderStyle.Fixed3D;
			this.lblADch07.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch07.ForeColor = Color.Black;
			this.lblADch07.ImeMode = ImeMode.NoControl;
			this.lblADch07.Location = new Point(168, 432);
			this.lblADch07.Name = "lblADch07";
			this.lblADch07.Size = new Size(120, 24);
			this.lblADch07.TabIndex = 58;
			this.lblADch07.TextAlign = ContentAlignment.MiddleRight;
			this.lblADch07A.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch07A.ImeMode = ImeMode.NoControl;
			this.lblADch07A.Location = new Point(16, 432);
			this.lblADch07A.Name = "lblADch07A";
			this.lblADch07A.Size = new Size(144, 24);
			this.lblADch07A.TabIndex = 57;
			this.lblADch07A.Text = "AD Ch7";
			this.lblADch07A.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch02Unit.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch02Unit.ForeColor = SystemColors.ControlText;
			this.lblADch02Unit.ImeMode = ImeMode.NoControl;
			this.lblADch02Unit.Location = new Point(296, 272);
			this.lblADch02Unit.Name = "lblADch02Unit";
			this.lblADch02Unit.Size = new Size(128, 24);
			this.lblADch02Unit.TabIndex = 62;
			this.lblADch02Unit.Text = "V";
			this.lblADch02Unit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch02.BorderStyle = BorderStyle.Fixed3D;
			this.lblADch02.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch02.ForeColor = Color.Black;
			this.lblADch02.ImeMode = ImeMode.NoControl;
			this.lblADch02.Location = new Point(168, 272);
			this.lblADch02.Name = "lblADch02";
			this.lblADch02.Size = new Size(120, 24);
			this.lblADch02.TabIndex = 61;
			this.lblADch02.TextAlign = ContentAlignment.MiddleRight;
			this.lblADch02A.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch02A.ImeMode = ImeMode.NoControl;
			this.lblADch02A.Location = new Point(16, 272);
			this.lblADch02A.Name = "lblADch02A";
			this.lblADch02A.Size = new Size(144, 24);
			this.lblADch02A.TabIndex = 60;
			this.lblADch02A.Text = "AD Ch2";
			this.lblADch02A.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch06Unit.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch06Unit.ForeColor = SystemColors.ControlText;
			this.lblADch06Unit.ImeMode = ImeMode.NoControl;
			this.lblADch06Unit.Location = new Point(296, 400);
			this.lblADch06Unit.Name = "lblADch06Unit";
			this.lblADch06Unit.Size = new Size(128, 24);
			this.lblADch06Unit.TabIndex = 65;
			this.lblADch06Unit.Text = "V";
			this.lblADch06Unit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch06.BorderStyle = BorderStyle.Fixed3D;
			this.lblADch06.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch06.ForeColor = Color.Black;
			this.lblADch06.ImeMode = ImeMode.NoControl;
			this.lblADch06.Location = new Point(168, 400);
			this.lblADch06.Name = "lblADch06";
			this.lblADch06.Size = new Size(120, 24);
			this.lblADch06.TabIndex = 64;
			this.lblADch06.TextAlign = ContentAlignment.MiddleRight;
			this.lblADch06A.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch06A.ImeMode = ImeMode.NoControl;
			this.lblADch06A.Location = new Point(16, 400);
			this.lblADch06A.Name = "lblADch06A";
			this.lblADch06A.Size = new Size(144, 24);
			this.lblADch06A.TabIndex = 63;
			this.lblADch06A.Text = "AD Ch6";
			this.lblADch06A.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch08Unit.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch08Unit.ForeColor = SystemColors.ControlText;
			this.lblADch08Unit.ImeMode = ImeMode.NoControl;
			this.lblADch08Unit.Location = new Point(296, 464);
			this.lblADch08Unit.Name = "lblADch08Unit";
			this.lblADch08Unit.Size = new Size(128, 24);
			this.lblADch08Unit.TabIndex = 68;
			this.lblADch08Unit.Text = "V";
			this.lblADch08Unit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch08.BorderStyle = BorderStyle.Fixed3D;
			this.lblADch08.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch08.ForeColor = Color.Black;
			this.lblADch08.ImeMode = ImeMode.NoControl;
			this.lblADch08.Location = new Point(168, 464);
			this.lblADch08.Name = "lblADch08";
			this.lblADch08.Size = new Size(120, 24);
			this.lblADch08.TabIndex = 67;
			this.lblADch08.TextAlign = ContentAlignment.MiddleRight;
			this.lblADch08A.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch08A.ImeMode = ImeMode.NoControl;
			this.lblADch08A.Location = new Point(16, 464);
			this.lblADch08A.Name = "lblADch08A";
			this.lblADch08A.Size = new Size(144, 24);
			this.lblADch08A.TabIndex = 66;
			this.lblADch08A.Text = "AD Ch8";
			this.lblADch08A.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch09Unit.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch09Unit.ForeColor = SystemColors.ControlText;
			this.lblADch09Unit.ImeMode = ImeMode.NoControl;
			this.lblADch09Unit.Location = new Point(296, 496);
			this.lblADch09Unit.Name = "lblADch09Unit";
			this.lblADch09Unit.Size = new Size(128, 24);
			this.lblADch09Unit.TabIndex = 71;
			this.lblADch09Unit.Text = "V";
			this.lblADch09Unit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch09.BorderStyle = BorderStyle.Fixed3D;
			this.lblADch09.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch09.ForeColor = Color.Black;
			this.lblADch09.ImeMode = ImeMode.NoControl;
			this.lblADch09.Location = new Point(168, 496);
			this.lblADch09.Name = "lblADch09";
			this.lblADch09.Size = new Size(120, 24);
			this.lblADch09.TabIndex = 70;
			this.lblADch09.TextAlign = ContentAlignment.MiddleRight;
			this.lblADch09A.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch09A.ImeMode = ImeMode.NoControl;
			this.lblADch09A.Location = new Point(16, 496);
			this.lblADch09A.Name = "lblADch09A";
			this.lblADch09A.Size = new Size(144, 24);
			this.lblADch09A.TabIndex = 69;
			this.lblADch09A.Text = "AD Ch9";
			this.lblADch09A.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch10Unit.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch10Unit.ForeColor = SystemColors.ControlText;
			this.lblADch10Unit.ImeMode = ImeMode.NoControl;
			this.lblADch10Unit.Location = new Point(296, 528);
			this.lblADch10Unit.Name = "lblADch10Unit";
			this.lblADch10Unit.Size = new Size(128, 24);
			this.lblADch10Unit.TabIndex = 74;
			this.lblADch10Unit.Text = "V";
			this.lblADch10Unit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch10.BorderStyle = BorderStyle.Fixed3D;
			this.lblADch10.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch10.ForeColor = Color.Black;
			this.lblADch10.ImeMode = ImeMode.NoControl;
			this.lblADch10.Location = new Point(168, 528);
			this.lblADch10.Name = "lblADch10";
			this.lblADch10.Size = new Size(120, 24);
			this.lblADch10.TabIndex = 73;
			this.lblADch10.TextAlign = ContentAlignment.MiddleRight;
			this.lblADch10A.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch10A.ImeMode = ImeMode.NoControl;
			this.lblADch10A.Location = new Point(16, 528);
			this.lblADch10A.Name = "lblADch10A";
			this.lblADch10A.Size = new Size(144, 24);
			this.lblADch10A.TabIndex = 72;
			this.lblADch10A.Text = "AD Ch10";
			this.lblADch10A.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch11Unit.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch11Unit.ForeColor = SystemColors.ControlText;
			this.lblADch11Unit.ImeMode = ImeMode.NoControl;
			this.lblADch11Unit.Location = new Point(296, 560);
			this.lblADch11Unit.Name = "lblADch11Unit";
			this.lblADch11Unit.Size = new Size(128, 24);
			this.lblADch11Unit.TabIndex = 77;
			this.lblADch11Unit.Text = "V";
			this.lblADch11Unit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblADch11.BorderStyle = BorderStyle.Fixed3D;
			this.lblADch11.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch11.ForeColor = Color.Black;
			this.lblADch11.ImeMode = ImeMode.NoControl;
			this.lblADch11.Location = new Point(168, 560);
			this.lblADch11.Name = "lblADch11";
			this.lblADch11.Size = new Size(120, 24);
			this.lblADch11.TabIndex = 76;
			this.lblADch11.TextAlign = ContentAlignment.MiddleRight;
			this.lblADch11A.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblADch11A.ImeMode = ImeMode.NoControl;
			this.lblADch11A.Location = new Point(16, 560);
			this.lblADch11A.Name = "lblADch11A";
			this.lblADch11A.Size = new Size(144, 24);
			this.lblADch11A.TabIndex = 75;
			this.lblADch11A.Text = "AD Ch11";
			this.lblADch11A.TextAlign = ContentAlignment.MiddleLeft;
			this.btnCancel.ImeMode = ImeMode.NoControl;
			this.btnCancel.Location = new Point(360, 592);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(72, 24);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.CloseForm);
			this.lblResist4Unit.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblResist4Unit.ForeColor = SystemColors.ControlText;
			this.lblResist4Unit.ImeMode = ImeMode.NoControl;
			this.lblResist4Unit.Location = new Point(296, 48);
			this.lblResist4Unit.Name = "lblResist4Unit";
			this.lblResist4Unit.Size = new Size(128, 24);
			this.lblResist4Unit.TabIndex = 78;
			this.lblResist4Unit.Text = "Ω";
			this.lblResist4Unit.TextAlign = ContentAlignment.MiddleLeft;
			this.lblResist5Unit.Font = new Font("ＭＳ ゴシック", 9f);
			this.lblResist5Unit.ForeColor = SystemColors.ControlText;
			this.lblResist5Unit.ImeMode = ImeMode.NoControl;
			this.lblResist5Unit.Location = new Point(296, 80);
			this.lblResist5Unit.Name = "lblResist5Unit";
			this.lblResist5Unit.Size = new Size(128, 24);
			this.lblResist5Unit.TabIndex = 79;
			this.lblResist5Unit.Text = "Ω";
			this.lblResist5Unit.TextAlign = ContentAlignment.MiddleLeft;
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(440, 624);
			base.ControlBox = false;
			base.Controls.Add(this.lblResist5Unit);
			base.Controls.Add(this.lblResist4Unit);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.lblADch11Unit);
			base.Controls.Add(this.lblADch11);
			base.Controls.Add(this.lblADch11A);
			base.Controls.Add(this.lblADch10Unit);
			base.Controls.Add(this.lblADch10);
			base.Controls.Add(this.lblADch10A);
			base.Controls.Add(this.lblADch09Unit);
			base.Controls.Add(this.lblADch09);
			base.Controls.Add(this.lblADch09A);
			base.Controls.Add(this.lblADch08Unit);
			base.Controls.Add(this.lblADch08);
			base.Controls.Add(this.lblADch08A);
			base.Controls.Add(this.lblADch06Unit);
			base.Controls.Add(this.lblADch06);
			base.Controls.Add(this.lblADch06A);
			base.Controls.Add(this.lblADch02Unit);
			base.Controls.Add(this.lblADch02);
			base.Controls.Add(this.lblADch02A);
			base.Controls.Add(this.lblADch07Unit);
			base.Controls.Add(this.lblADch07);
			base.Controls.Add(this.lblADch07A);
			base.Controls.Add(this.lblADch01Unit);
			base.Controls.Add(this.lblADch01);
			base.Controls.Add(this.lblADch01A);
			base.Controls.Add(this.lblADch00Unit);
			base.Controls.Add(this.lblADch00);
			base.Controls.Add(this.lblADch00A);
			base.Controls.Add(this.lblADch05Unit);
			base.Controls.Add(this.lblADch05);
			base.Controls.Add(this.lblADch05A);
			base.Controls.Add(this.lblADch04Unit);
			base.Controls.Add(this.lblADch04);
			base.Controls.Add(this.lblADch04A);
			base.Controls.Add(this.lblADch03Unit);
			base.Controls.Add(this.lblADch03);
			base.Controls.Add(this.lblADch03A);
			base.Controls.Add(this.lblResist0Unit);
			base.Controls.Add(this.lblCPUResponse);
			base.Controls.Add(this.lblCPUResponseA);
			base.Controls.Add(this.lblDSPResponse);
			base.Controls.Add(this.lblDSPResponseA);
			base.Controls.Add(this.lblConnectUnit);
			base.Controls.Add(this.lblConnect);
			base.Controls.Add(this.lblConnectA);
			base.Controls.Add(this.lblResist5);
			base.Controls.Add(this.lblResist5A);
			base.Controls.Add(this.lblResist4);
			base.Controls.Add(this.lblResist4A);
			base.Controls.Add(this.lblResist0);
			base.Controls.Add(this.lblResist0A);
			this.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmMainteDSPMainteMode";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.Manual;
			this.Text = "Maintenance mode";
			base.KeyDown += new KeyEventHandler(this.FormKeyDown);
			base.ResumeLayout(false);
		}
		/// <summary>
		/// uintFormID 86 identifies this form to the command queue and the menu bar. Locale 0 keeps
		/// the Ω symbol; any other locale shows "Ohm". The height grows by one caption height after
		/// SetFont, before RelocateControls is called with lblCPUResponseA.
		/// </summary>
		private void InitFormSetting()
		{
			CControls cControls = null;
			cControls = new CControls();
			this.uintFormID = 86;
			bool flag = CDrareVex.gubytLocale == 0;
			if (flag)
			{
				this.lblResist0Unit.Text = "Ω";
				this.lblResist4Unit.Text = "Ω";
				this.lblResist5Unit.Text = "Ω";
			}
			else
			{
				this.lblResist0Unit.Text = "Ohm";
				this.lblResist4Unit.Text = "Ohm";
				this.lblResist5Unit.Text = "Ohm";
			}
			cControls.SetFont(this);
			base.Height += SystemInformation.CaptionHeight;
			cControls.RelocateControls(this, this.lblCPUResponseA);
		}
		/// <summary>
		/// Sends ubytSendNum commands with consecutive sort numbers, for example (2, 5) sends sorts
		/// 2, 3, 4, 5 and 6. Sort 1 sends command 240. Sorts 2 to 6 send command 130 with four
		/// parameter bytes written into the same 8-byte array, which is reused across iterations.
		/// </summary>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte ubytCmd = 0;
			byte[] array = null;
			CHart.dgtSendToRecv method = null;
			CHart objHart = null;
			method = null;
			array = null;
			objHart = new CHart();
			// ReceiveData is the callback for every reply, so all result handling happens there.
			method = new CHart.dgtSendToRecv(this.ReceiveData);
			array = new byte[8];
			byte b = ubyt1stSortNo;
			for (byte b2 = 0; b2 < ubytSendNum; b2 += 1)
			{
				byte b3 = b;
				switch (b3)
				{
				case 1:
					ubytCmd = 240;
					break;
				case 2:
					array[0] = 20;
					array[1] = 21;
					array[2] = 22;
					array[3] = 17;
					ubytCmd = 130;
					break;
				case 3:
					array[0] = 19;
					array[1] = 19;
					array[2] = 23;
					array[3] = 24;
					ubytCmd = 130;
					break;
				case 4:
					array[0] = 25;
					array[1] = 26;
					array[2] = 27;
					array[3] = 28;
					ubytCmd = 130;
					break;
				case 5:
					array[0] = 29;
					array[1] = 30;
					array[2] = 31;
					array[3] = 32;
					ubytCmd = 130;
					break;
				case 6:
					array[0] = 33;
					array[1] = 34;
					array[2] = 34;
					array[3] = 34;
					ubytCmd = 130;
					break;
				}
				// The sort number b goes with the command and comes back as ubytSortNo, which
				// selects the label group to fill.
				objHart.SendCommand(this.uintFormID, ubytCmd, array, method, b);
				b += 1;
			}
		}
		/// <summary>
		/// May be called off the UI thread, in which case it re-invokes itself through Invoke. An
		/// ObjectDisposedException, raised when the form is already gone, drops the reply.
		/// </summary>
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CGeneral cGeneral = null;
			CControls cControls = null;
			CHart objHart = null;
			cGeneral = null;
			CHart.dgtSendToRecv method = null;
			objHart = new CHart();
			cControls = new CControls();
			cGeneral = new CGeneral();
			bool invokeRequired = this.InvokeRequired;
			if (invokeRequired)
			{
				try
				{
					method = new CHart.dgtSendToRecv(this.ReceiveData);
					base.Invoke(method, new object[]
					{
						ubytSortNo,
						ubytCmdNo,
						ubytResCode
					});
					return;
				}
				catch (ObjectDisposedException)
				{
					return;
				}
			}
			byte b = ubytSortNo;
			if (b != 0)
			{
				switch (b)
				{
				// Reply to command 240. A flag value of 0, set by CloseForm, hides the form,
				// re-enables the menu and removes the pending commands. A value of 1, set by
				// StartProcess, leaves the form open.
				case 1:
				{
					bool flag = Convert.ToByte(CDrareVex.gobjParam[2401]) == 0;
					if (flag)
					{
						this.Visible = false;
						CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
						objHart.RemoveCmdQue(this.uintFormID);
					}
					break;
				}
				// Each reply reads its values from the shared slots 3013, 3023, 3033 and 3043,
				// using display formats from GetDispFormat. The connection value is shown as eight
				// hex digits, so 255 becomes 000000FF.
				case 2:
					this.lblResist0.Text = string.Format(cGeneral.GetDispFormat(3368u), CDrareVex.gobjParam[3013]);
					this.lblResist4.Text = string.Format(cGeneral.GetDispFormat(3369u), CDrareVex.gobjParam[3023]);
					this.lblResist5.Text = string.Format(cGeneral.GetDispFormat(3370u), CDrareVex.gobjParam[3033]);
					this.lblConnect.Text = string.Format("{0:X8}", Convert.ToInt32(CDrareVex.gobjParam[3043]));
					break;
				case 3:
					this.lblDSPResponse.Text = string.Format(cGeneral.GetDispFormat(3371u), CDrareVex.gobjParam[3013]);
					this.lblADch00.Text = string.Format(cGeneral.GetDispFormat(3373u), CDrareVex.gobjParam[3033]);
					this.lblADch01.Text = string.Format(cGeneral.GetDispFormat(3374u), CDrareVex.gobjParam[3043]);
					break;
				case 4:
					this.lblADch02.Text = string.Format(cGeneral.GetDispFormat(3375u), CDrareVex.gobjParam[3013]);
					this.lblADch03.Text = string.Format(cGeneral.GetDispFormat(3376u), CDrareVex.gobjParam[3023]);
					this.lblADch04.Text = string.Format(cGeneral.GetDispFormat(3377u), CDrareVex.gobjParam[3033]);
					this.lblADch05.Text = string.Format(cGeneral.GetDispFormat(3378u), CDrareVex.gobjParam[3043]);
					break;
				case 5:
					this.lblADch06.Text = string.Format(cGeneral.GetDispFormat(3379u), CDrareVex.gobjParam[3013]);
					this.lblADch07.Text = string.Format(cGeneral.GetDispFormat(3380u), CDrareVex.gobjParam[3023]);
					this.lblADch08.Text = string.Format(cGeneral.GetDispFormat(3381u), CDrareVex.gobjParam[3033]);
					this.lblADch09.Text = string.Format(cGeneral.GetDispFormat(3382u), CDrareVex.gobjParam[3043]);
					break;
				// Sort 6 ends a batch. On the first pass it restores the cursor and enables the
				// controls. While the form is visible it queues sorts 2 to 6 again, which makes
				// the refresh continuous.
				case 6:
					this.lblADch10.Text = string.Format(cGeneral.GetDispFormat(3383u), CDrareVex.gobjParam[3013]);
					this.lblADch11.Text = string.Format(cGeneral.GetDispFormat(3384u), CDrareVex.gobjParam[3023]);
					bool flag2 = this.blnFirstDisp;
					if (flag2)
					{
						this.Cursor = Cursors.Default;
						cControls.EnableControls(this, true);
						this.btnCancel.Focus();
						this.blnFirstDisp = false;
					}
					bool visible = this.Visible;
					if (visible)
					{
						this.SetSendCommand(2, 5);
					}
					break;
				}
			}
			else
			{
				// A sort number of 0 marks a failed reply. The queue is cleared, the controls are
				// re-enabled and the command and result code are shown to the user.
				objHart.RemoveCmdQue(this.uintFormID);
				this.Cursor = Cursors.Default;
				cControls.EnableControls(this, true);
				this.btnCancel.Focus();
				cControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
			}
		}
		/// <summary>
		/// Escape behaves exactly like the Close button.
		/// </summary>
		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.Escape;
			if (flag)
			{
				this.CloseForm(sender, e);
			}
		}
		/// <summary>
		/// Message 1007 asks for confirmation. If the user declines, the form stays hidden and the
		/// menu bar is re-enabled.
		/// </summary>
		public void StartProcess()
		{
			CControls cControls = null;
			cControls = new CControls();
			bool flag = cControls.ShowMsgBoxConfirmOK(1007, this.Text);
			if (flag)
			{
				CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
				this.blnFirstDisp = true;
				this.Visible = true;
				CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);
				this.lblResist0.Text = "";
				this.lblResist4.Text = "";
				this.lblResist5.Text = "";
				this.lblConnect.Text = "";
				this.lblDSPResponse.Text = "";
				this.lblCPUResponse.Text = "";
				this.lblADch00.Text = "";
				this.lblADch01.Text = "";
				this.lblADch02.Text = "";
				this.lblADch03.Text = "";
				this.lblADch04.Text = "";
				this.lblADch05.Text = "";
				this.lblADch06.Text = "";
				this.lblADch07.Text = "";
				this.lblADch08.Text = "";
				this.lblADch09.Text = "";
				this.lblADch10.Text = "";
				this.lblADch11.Text = "";
				// A value of 1 tells the sort 1 reply handler to keep the form open.
				CDrareVex.gobjParam[2401] = 1;
				this.Cursor = Cursors.WaitCursor;
				cControls.EnableControls(this, false);
				this.SetSendCommand(1, 6);
				return;
			}
			this.Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
		}
		/// <summary>
		/// Hiding the form first stops the next sort 6 reply from queueing another batch. The flag
		/// is set to 0 before command 240 is sent, so that reply hides the form and clears the
		/// queue. Message 2007 is shown afterwards.
		/// </summary>
		public void CloseForm(object sender, EventArgs e)
		{
			CControls cControls = null;
			CHart cHart = null;
			cControls = new CControls();
			cHart = new CHart();
			this.Visible = false;
			CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);
			CDrareVex.gobjParam[2401] = (byte)0;
			this.SetSendCommand(1, 1);
			cControls.ShowMsgBoxConfirmOK(2007, this.Text);
		}
		/// <summary>
		/// When disposing, the components are released first, and base.Dispose still runs in the
		/// finally block if that step throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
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
				base.Dispose(disposing);
			}
		}
	}
}
