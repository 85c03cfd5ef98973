/*
 * Shows a modal dialog for choosing a serial port and one of two line modes, and saves the choice
 * into shared settings. StartProcess fills both lists from detected ports and the current
 * CDrareVex globals, then shows the dialog. If no port is found, it shows a message box and never
 * opens the dialog. OK writes the port name, the port number and a baud rate back to CDrareVex,
 * then persists them through CFileIO.PutAppInitInfo. The speed list and its label are hidden, but
 * the list is still filled and still decides the baud rate.
 */
using System;
using System.IO.Ports;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareVex
{
public class frmFilePortSettings : System.Windows.Forms.Form
{
	
	/// <summary>
	/// If InitializeComponent or InitFormSetting throws, the half-built form is disposed before the
	/// exception is rethrown, so its components are not left allocated.
	/// </summary>
	public frmFilePortSettings() : base()
	{
		try
		{
			
			//この呼び出しは、(ジュネレータで使用される) Windows フォーム デザイナで必要です。
			InitializeComponent();
			
			InitFormSetting();
		}
		catch
		{
			Dispose(true);
			throw;
		}
	}
	
	//Form は Dispose をオーバーライドして、コンポーネント一覧をクリーンアップします。
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()] protected override void Dispose(bool disposing)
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
	

	//Windows フォーム デザイナで必要です。
	private System.ComponentModel.Container components = null;
	
	//メモ : 次のプロシージャは Windows フォーム デザイナで必要です。'
	//Windows フォーム デザイナを使用して変更してください。
	//コード エディタは使わないでください。
	private System.Windows.Forms.ComboBox cboCommPort;
	private System.Windows.Forms.Label lblCommPortA;
	private System.Windows.Forms.Label lblCommSpeedA;
	private System.Windows.Forms.ComboBox cboCommSpeed;
	private System.Windows.Forms.Button btnCancel;
	private System.Windows.Forms.Button btnOK;
	private void InitializeComponent()
	{
		this.cboCommPort = new System.Windows.Forms.ComboBox();
		this.lblCommPortA = new System.Windows.Forms.Label();
		this.lblCommSpeedA = new System.Windows.Forms.Label();
		this.cboCommSpeed = new System.Windows.Forms.ComboBox();
		this.btnCancel = new System.Windows.Forms.Button();
		this.btnOK = new System.Windows.Forms.Button();
		this.SuspendLayout();
		//
		//cboCommPort
		//
		this.cboCommPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cboCommPort.FormattingEnabled = true;
		this.cboCommPort.Location = new System.Drawing.Point(160, 14);
		this.cboCommPort.MaxDropDownItems = 16;
		this.cboCommPort.Name = "cboCommPort";
		this.cboCommPort.Size = new System.Drawing.Size(144, 20);
		this.cboCommPort.TabIndex = 0;
		//
		//lblCommPortA
		//
		this.lblCommPortA.Location = new System.Drawing.Point(16, 16);
		this.lblCommPortA.Name = "lblCommPortA";
		this.lblCommPortA.Size = new System.Drawing.Size(144, 16);
		this.lblCommPortA.TabIndex = 1;
		this.lblCommPortA.Text = "Port";
		this.lblCommPortA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		//lblCommSpeedA
		//
		this.lblCommSpeedA.Location = new System.Drawing.Point(16, 48);
		this.lblCommSpeedA.Name = "lblCommSpeedA";
		this.lblCommSpeedA.Size = new System.Drawing.Size(144, 16);
		this.lblCommSpeedA.TabIndex = 3;
		this.lblCommSpeedA.Text = "Speed";
		this.lblCommSpeedA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblCommSpeedA.Visible = false;
		//
		//cboCommSpeed
		//
		this.cboCommSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cboCommSpeed.FormattingEnabled = true;
		this.cboCommSpeed.Location = new System.Drawing.Point(160, 46);
		this.cboCommSpeed.Name = "cboCommSpeed";
		this.cboCommSpeed.Size = new System.Drawing.Size(144, 20);
		this.cboCommSpeed.TabIndex = 1;
		this.cboCommSpeed.Visible = false;
		//
		//btnCancel
		//
		this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.btnCancel.Location = new System.Drawing.Point(232, 80);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new System.Drawing.Size(72, 24);
		this.btnCancel.TabIndex = 3;
		this.btnCancel.Text = "Close";
		this.btnCancel.UseVisualStyleBackColor = true;
		this.btnCancel.Click += new System.EventHandler(this.CloseForm);
		//
		//btnOK
		//
		this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.btnOK.Location = new System.Drawing.Point(152, 80);
		this.btnOK.Name = "btnOK";
		this.btnOK.Size = new System.Drawing.Size(72, 24);
		this.btnOK.TabIndex = 2;
		this.btnOK.Text = "OK";
		this.btnOK.UseVisualStyleBackColor = true;
		this.btnOK.Click += new System.EventHandler(this.SetCommSettings);
		//
		//frmFilePortSettings
		//
		this.AcceptButton = this.btnOK;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(320, 112);
		this.ControlBox = false;
		this.Controls.Add(this.btnOK);
		this.Controls.Add(this.btnCancel);
		this.Controls.Add(this.lblCommSpeedA);
		this.Controls.Add(this.cboCommSpeed);
		this.Controls.Add(this.lblCommPortA);
		this.Controls.Add(this.cboCommPort);
		this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "frmFilePortSettings";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Port Setting";
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
		this.ResumeLayout(false);
	
	}
	
	private void InitFormSetting()
	{
		CControls ctrlsSetControls = null;
		ctrlsSetControls = new CControls();
		
		ctrlsSetControls.SetFont(this);
		
	}
	
	/// <summary>
	/// The globals are all updated before PutAppInitInfo runs, so the saved settings reflect this
	/// selection.
	/// </summary>
	private void SetCommSettings(System.Object eventSender, System.EventArgs eventArgs)
	{
		
		CFileIO cmdFileIO = null;
		cmdFileIO = new CFileIO();
		
		CDrareVex.gblnCommPortOpen = false;
		if (cboCommPort.Text.StartsWith("COM"))
		{
			// A port number is parsed only for names starting with "COM": for example, "COM12"
			// gives Substring(3) = "12", which is stored as 12. Other names leave the previous
			// number unchanged, though the name itself is still stored.
			CDrareVex.gubytCommPort = byte.Parse(cboCommPort.Text.Substring(3));
		}
		
		CDrareVex.gstrCommPortName = cboCommPort.Text;
		
		
		// Only the exact text "HART" maps to 1200. "RS485", or an empty selection, falls through
		// to 19200.
		if (cboCommSpeed.Text == "HART")
		{
			CDrareVex.gulngCommBaudRate = 1200;
		}
		else
		{
			CDrareVex.gulngCommBaudRate = 19200;
		}
		
		cmdFileIO.PutAppInitInfo();
		
		Close();
		
	}
	
	private void CloseForm(System.Object eventSender, System.EventArgs eventArgs)
	{
		Close();
	}
	
	/// <summary>
	/// KeyPreview is on, so Esc reaches this handler even while a combo box has focus. 0x1B equals
	/// Keys.Escape.
	/// </summary>
	private void FormKeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
	{
		int KeyCode = (int) eventArgs.KeyCode;
		
		const int VK_ESCAPE = 0x1B;
		
		switch (KeyCode)
		{
			case VK_ESCAPE : 
				CloseForm(eventSender, eventArgs);
				break;
		}
	}
	
	/// <summary>
	/// This must be called to show the form, because the lists are filled here and not in the
	/// constructor.
	/// </summary>
	public void StartProcess()
	{
		
		byte ubytLoop1 = 0;
		string[] astrListCmd = null;
		CControls ctrlsSetControls = null;
		byte ubytCommSpeedLoop = 0;
		CRegInfo cmdRegInfo = null;
		
		astrListCmd = null;
		ctrlsSetControls = new CControls();
		cmdRegInfo = new CRegInfo();
		astrListCmd = new string[2];
		
		btnOK.Select();
		
		// COMPorts
		CDrareVex.gastrSerialPortNum = cmdRegInfo.DetectSerialComm();
		ctrlsSetControls.CreateComboBoxList(cboCommPort, CDrareVex.gastrSerialPortNum);
		
		if (cboCommPort.Items.Count == 0)
		{
			ctrlsSetControls.ShowMsgBoxSystem(13, "");
		}
		else
		{
			//コマンドリスト
			for (ubytLoop1 = 0; ubytLoop1 < cboCommPort.Items.Count; ++ubytLoop1)
			{
				// This selects the entry whose text equals the stored port name. If no entry
				// matches, SelectedIndex stays -1 and the check below falls back to the first
				// port.
				if (cboCommPort.Items[ubytLoop1].ToString() == CDrareVex.gstrCommPortName)
				{
					cboCommPort.Text = cboCommPort.Items[ubytLoop1].ToString();
				}
			}
			
			if (cboCommPort.SelectedIndex == -1)
			{
				cboCommPort.SelectedIndex = 0;
			}
			
			astrListCmd[0] = "HART";
			astrListCmd[1] = "RS485";
			
			ctrlsSetControls.CreateComboBoxList(cboCommSpeed, astrListCmd);
			
			// This is the inverse of the mapping in SetCommSettings: 1200 selects index 0 ("HART")
			// and any other rate selects index 1 ("RS485"). Reopening the dialog therefore shows
			// the saved mode.
			if (CDrareVex.gulngCommBaudRate == 1200)
			{
				ubytCommSpeedLoop = 0;
			}
			else
			{
				ubytCommSpeedLoop = 1;
			}
			
			cboCommSpeed.Text = cboCommSpeed.Items[ubytCommSpeedLoop].ToString();
			
			//画面を出す
			ShowDialog();
		}
		
	}
}
}
