/*
 * Shows a modal dialog that reads every device parameter through CHart when OK is pressed. It
 * reports progress one step at a time. RequestData sets the progress maximum and starts
 * CHart.AllParameterRead with ReceiveData as the callback. Each callback is moved to the UI thread
 * and moves the bar to its step number. Step 0 reports an error and swaps in the single btnFail
 * button. The last step (17, 65 or 69, chosen by the same flags as the maximum) copies some
 * parameter slots, clears this form's queued commands and closes the dialog with a success flag.
 * StartProcess records the caller's ID, shows the dialog and returns the flag matching that ID.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.ComponentModel;
using System.Windows.Forms;


namespace DrareVex
{
public class frmFileUpload : System.Windows.Forms.Form
{

	/// <summary>
	/// If setup throws, the partly built form is disposed before the exception is rethrown.
	/// </summary>
	public frmFileUpload() : base()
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
	private System.Windows.Forms.Button btnFail;
	private System.Windows.Forms.ProgressBar pgbConnect;
	private System.Windows.Forms.Label lblCommentA;
	private System.Windows.Forms.Button btnOK;
	private System.Windows.Forms.Button btnCancel;
	private void InitializeComponent()
	{
		this.btnFail = new System.Windows.Forms.Button();
		this.pgbConnect = new System.Windows.Forms.ProgressBar();
		this.lblCommentA = new System.Windows.Forms.Label();
		this.btnOK = new System.Windows.Forms.Button();
		this.btnCancel = new System.Windows.Forms.Button();
		this.SuspendLayout();
		//
		//btnFail
		//
		this.btnFail.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.btnFail.Location = new System.Drawing.Point(168, 104);
		this.btnFail.Name = "btnFail";
		this.btnFail.Size = new System.Drawing.Size(72, 24);
		this.btnFail.TabIndex = 2;
		this.btnFail.Text = "OK";
		this.btnFail.UseVisualStyleBackColor = true;
		this.btnFail.Click += new System.EventHandler(this.CloseForm);
		//
		//pgbConnect
		//
		this.pgbConnect.Location = new System.Drawing.Point(80, 64);
		this.pgbConnect.Name = "pgbConnect";
		this.pgbConnect.Size = new System.Drawing.Size(248, 15);
		this.pgbConnect.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
		this.pgbConnect.TabIndex = 15;
		//
		//lblCommentA
		//
		this.lblCommentA.AutoEllipsis = true;
		this.lblCommentA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
		this.lblCommentA.Location = new System.Drawing.Point(24, 16);
		this.lblCommentA.Name = "lblCommentA";
		this.lblCommentA.Size = new System.Drawing.Size(360, 40);
		this.lblCommentA.TabIndex = 14;
		this.lblCommentA.Text = "Start of downloading.";
		this.lblCommentA.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		//
		//btnOK
		//
		this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.btnOK.Location = new System.Drawing.Point(80, 104);
		this.btnOK.Name = "btnOK";
		this.btnOK.Size = new System.Drawing.Size(72, 24);
		this.btnOK.TabIndex = 0;
		this.btnOK.Text = "OK";
		this.btnOK.UseVisualStyleBackColor = true;
		this.btnOK.Click += new System.EventHandler(this.StartConnecting);
		//
		//btnCancel
		//
		this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.btnCancel.Location = new System.Drawing.Point(256, 104);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new System.Drawing.Size(72, 24);
		this.btnCancel.TabIndex = 1;
		this.btnCancel.Text = "Close";
		this.btnCancel.UseVisualStyleBackColor = true;
		this.btnCancel.Click += new System.EventHandler(this.CloseForm);
		//
		//frmFileUpload
		//
		this.AcceptButton = this.btnOK;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(408, 158);
		this.ControlBox = false;
		this.Controls.Add(this.btnFail);
		this.Controls.Add(this.pgbConnect);
		this.Controls.Add(this.lblCommentA);
		this.Controls.Add(this.btnOK);
		this.Controls.Add(this.btnCancel);
		this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "frmFileUpload";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Download";
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
		this.ResumeLayout(false);
	
	}
	
	private void InitFormSetting()
	{
		CControls ctrlsSetControls = null;
		ctrlsSetControls = new CControls();
		
		// The fixed ID 11 tags this form's requests in CHart. The same value is later passed to
		// RemoveCmdQue and EnableMenuBar.
		uintFormID = 11;
		ctrlsSetControls.SetFont(this);
		
		pgbConnect.Minimum = 0;
		
	}
	
	/// <summary>
	/// OK is disabled so that a second read cannot be started while one is in progress. gubytLocale
	/// 0 selects the Japanese text, and any other value selects English.
	/// </summary>
	private void StartConnecting(System.Object eventSender, System.EventArgs eventArgs)
	{
		CControls ctrlsSetControls = null;
		ctrlsSetControls = new CControls();
		
		if (CDrareVex.gubytLocale == 0)
		{
			lblCommentA.Text = "ダウンロード中です。";
		}
		else
		{
			lblCommentA.Text = "Downloading ...";
		}
		
		btnOK.Enabled = false;
		btnCancel.Focus();
		
		pgbConnect.Visible = true;
		// The bar is reset to the minimum so that a repeated run starts from the left.
		pgbConnect.Value = pgbConnect.Minimum;
		
		RequestData();
	}
	
	private void RequestData()
	{
		CHart.dgtSendToRecv Dlgt_SendToRecv = null;
		CHart cmdHart = null;
		
		Dlgt_SendToRecv = null;
		cmdHart = new CHart();
		
		Dlgt_SendToRecv = new CHart.dgtSendToRecv(ReceiveData);
		
		// Maximum must equal the step number that ends the read, because ReceiveData assigns the
		// step number straight to Value. That step is 17 when gbytDebugConnectFast is nonzero, 69
		// when gblnMainVersionAbove0322 is set, and 65 otherwise.
		if (CDrareVex.gbytDebugConnectFast != 0)
		{
			pgbConnect.Maximum = 17;
		}
		else if (CDrareVex.gblnMainVersionAbove0322)
		{
			pgbConnect.Maximum = 69;
		}
		else
		{
			pgbConnect.Maximum = 65;
		}
		
		cmdHart.AllParameterRead(uintFormID, Dlgt_SendToRecv);
		
	}
	
	private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
	{
		CHart cmdHart = null;
		
		CControls ctrlsSetControls = null;
		CFileIO cmdFileIO = null;
		
		cmdHart = new CHart();
		ctrlsSetControls = new CControls();
		cmdFileIO = new CFileIO();
		
		// The callback can arrive on a thread other than the UI thread. In that case it re-invokes
		// itself on the UI thread with the same three arguments. If the form was closed in the
		// meantime, Invoke throws ObjectDisposedException, and that update is dropped.
		if (this.InvokeRequired)
		{
			try
			{
				CHart.dgtSendToRecv Dlgt_SendToRecv = null;
				Dlgt_SendToRecv = new CHart.dgtSendToRecv(ReceiveData);
				
				object[] args = new object[]
					{ubytSortNo, ubytCmdNo, ubytResCode};
				this.Invoke(Dlgt_SendToRecv, args);
			}
			catch (ObjectDisposedException)
			{
			}
		}
		else
		{
			// The step number doubles as the progress value. For example, step 30 of 65 fills
			// about 46% of the bar.
			pgbConnect.Value = ubytSortNo;
			switch (ubytSortNo)
			{
				// Step 0 signals a failed command. The message uses the command number and the
				// response code. OK and Close are hidden, and only btnFail is left to dismiss the
				// dialog.
				case 0 : 
					//Process Error.
					ctrlsSetControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
					
					btnOK.Visible = false;
					btnOK.Enabled = false;
					
					btnCancel.Visible = false;
					btnCancel.Enabled = false;
					
					
					btnFail.Visible = true;
					btnFail.Enabled = true;
					btnFail.Focus();
					
					CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);
					
					if (CDrareVex.gubytLocale == 0)
					{
						lblCommentA.Text = "ダウンロードできませんでした。";
					}
					else
					{
						lblCommentA.Text = "Failed to downloading.";
					}
					break;
				case 1 : 
					break;
				case 2 : 
					break;
				case 3 : 
					break;
				case 4 : 
					break;
				case 5 : 
					break;
				case 6 : 
					break;
				case 7 : 
					break;
				case 8 : 
					break;
				case 9 : 
					break;
				case 10 : 
					break;
				case 11 : 
					break;
				case 12 : 
					break;
				case 13 : 
					break;
				case 14 : 
					break;
				case 15 : 
					break;
				case 16 : 
					break;
				// Step 17 finishes the read only in fast mode. Otherwise it is an ordinary
				// intermediate step and nothing happens here.
				case 17 : 
					//仕様書 14.1 Debug Connect Fast ReadをONにすると接続速度が向上します  2015.06.18
					if (CDrareVex.gbytDebugConnectFast == 0)
					{
						break;
					}
					
					//--- HART 7 Setting ------------------------------------------------
					CDrareVex.gobjParam[6305] = System.Convert.ToDouble(CDrareVex.gobjParam[6303]);
					CDrareVex.gobjParam[6306] = System.Convert.ToDouble(CDrareVex.gobjParam[6304]);
					CDrareVex.gobjParam[1823] = System.Convert.ToDouble(CDrareVex.gobjParam[1821]);
					CDrareVex.gobjParam[1824] = System.Convert.ToDouble(CDrareVex.gobjParam[1822]);
					CDrareVex.gobjParam[63] = System.Convert.ToDouble(CDrareVex.gobjParam[61]);
					CDrareVex.gobjParam[64] = System.Convert.ToDouble(CDrareVex.gobjParam[62]);
					
					// The pending requests queued under this form's ID are dropped once the read
					// is complete.
					cmdHart.RemoveCmdQue(uintFormID);
					
					// Only caller IDs 5 and 8 set a success flag and close the dialog. Any other
					// ID leaves it open after a successful read.
					switch (uintFormIDBuf)
					{
						case 5 : 
							blnFileSaveOK = true;
							Close();
							break;
						case 8 : 
							blnUploadOK = true;
							Close();
							break;
					}
					break;
				case 18 : 
					break;
				case 19 : 
					break;
				case 20 : 
					break;
				case 21 : 
					break;
				case 22 : 
					break;
				case 23 : 
					break;
				case 24 : 
					break;
				case 25 : 
					break;
				case 26 : 
					break;
				case 27 : 
					break;
				case 28 : 
					break;
				case 29 : 
					break;
				case 30 : 
					break;
				case 31 : 
					break;
				case 32 : 
					break;
				case 33 : 
					break;
				case 34 : 
					break;
				case 35 : 
					break;
				case 36 : 
					break;
				case 37 : 
					break;
				case 38 : 
					break;
				case 39 : 
					break;
				case 40 : 
					break;
				case 41 : 
					break;
				case 42 : 
					break;
				case 43 : 
					break;
				case 44 : 
					break;
				case 45 : 
					break;
				case 46 : 
					break;
				case 47 : 
					break;
				case 48 : 
					break;
				case 49 : 
					break;
				case 50 : 
					break;
				case 51 : 
					break;
				case 52 : 
					break;
				case 53 : 
					break;
				case 54 : 
					break;
				case 55 : 
					break;
				case 56 : 
					break;
				case 57 : 
					// The 18 consecutive slots 3411–3428 are copied into 4101–4118 in order, each
					// converted to Int32.
					CDrareVex.gobjParam[4101] = System.Convert.ToInt32(CDrareVex.gobjParam[3411]);
					CDrareVex.gobjParam[4102] = System.Convert.ToInt32(CDrareVex.gobjParam[3412]);
					CDrareVex.gobjParam[4103] = System.Convert.ToInt32(CDrareVex.gobjParam[3413]);
					CDrareVex.gobjParam[4104] = System.Convert.ToInt32(CDrareVex.gobjParam[3414]);
					CDrareVex.gobjParam[4105] = System.Convert.ToInt32(CDrareVex.gobjParam[3415]);
					CDrareVex.gobjParam[4106] = System.Convert.ToInt32(CDrareVex.gobjParam[3416]);
					CDrareVex.gobjParam[4107] = System.Convert.ToInt32(CDrareVex.gobjParam[3417]);
					CDrareVex.gobjParam[4108] = System.Convert.ToInt32(CDrareVex.gobjParam[3418]);
					CDrareVex.gobjParam[4109] = System.Convert.ToInt32(CDrareVex.gobjParam[3419]);
					CDrareVex.gobjParam[4110] = System.Convert.ToInt32(CDrareVex.gobjParam[3420]);
					CDrareVex.gobjParam[4111] = System.Convert.ToInt32(CDrareVex.gobjParam[3421]);
					CDrareVex.gobjParam[4112] = System.Convert.ToInt32(CDrareVex.gobjParam[3422]);
					CDrareVex.gobjParam[4113] = System.Convert.ToInt32(CDrareVex.gobjParam[3423]);
					CDrareVex.gobjParam[4114] = System.Convert.ToInt32(CDrareVex.gobjParam[3424]);
					CDrareVex.gobjParam[4115] = System.Convert.ToInt32(CDrareVex.gobjParam[3425]);
					CDrareVex.gobjParam[4116] = System.Convert.ToInt32(CDrareVex.gobjParam[3426]);
					CDrareVex.gobjParam[4117] = System.Convert.ToInt32(CDrareVex.gobjParam[3427]);
					CDrareVex.gobjParam[4118] = System.Convert.ToInt32(CDrareVex.gobjParam[3428]);
					break;
				case 58 : 
					break;
				case 59 : 
					break;
				case 60 : 
					break;
				case 61 : 
					break;
				case 62 : 
					break;
				case 63 : 
					break;
				case 64 : 
					break;
				case 65 : 
					// When gblnMainVersionAbove0322 is set, step 65 is not the last step. Slot
					// 1791 is set to 2 here, and steps 66, 67 and 68 then set it to 3, 4 and 5
					// before step 69 finishes. Otherwise step 65 ends the read with the same
					// completion work as step 69.
					if (CDrareVex.gblnMainVersionAbove0322 != false)
					{
						CDrareVex.gobjParam[1791] = 2;
					}
					else
					{
						//--- HART 7 Setting ------------------------------------------------
						CDrareVex.gobjParam[6305] = System.Convert.ToDouble(CDrareVex.gobjParam[6303]);
						CDrareVex.gobjParam[6306] = System.Convert.ToDouble(CDrareVex.gobjParam[6304]);
						CDrareVex.gobjParam[1823] = System.Convert.ToDouble(CDrareVex.gobjParam[1821]);
						CDrareVex.gobjParam[1824] = System.Convert.ToDouble(CDrareVex.gobjParam[1822]);
						CDrareVex.gobjParam[63] = System.Convert.ToDouble(CDrareVex.gobjParam[61]);
						CDrareVex.gobjParam[64] = System.Convert.ToDouble(CDrareVex.gobjParam[62]);
						
						cmdHart.RemoveCmdQue(uintFormID);
						
						switch (uintFormIDBuf)
						{
							case 5 : 
								blnFileSaveOK = true;
								Close();
								break;
							case 8 : 
								blnUploadOK = true;
								Close();
								break;
						}
					}
					break;
				case 66 : 
					CDrareVex.gobjParam[1791] = 3;
					break;
				case 67 : 
					CDrareVex.gobjParam[1791] = 4;
					break;
				case 68 : 
					CDrareVex.gobjParam[1791] = 5;
					break;
				case 69 : 
					//--- HART 7 Setting ------------------------------------------------
					CDrareVex.gobjParam[6305] = System.Convert.ToDouble(CDrareVex.gobjParam[6303]);
					CDrareVex.gobjParam[6306] = System.Convert.ToDouble(CDrareVex.gobjParam[6304]);
					CDrareVex.gobjParam[1823] = System.Convert.ToDouble(CDrareVex.gobjParam[1821]);
					CDrareVex.gobjParam[1824] = System.Convert.ToDouble(CDrareVex.gobjParam[1822]);
					CDrareVex.gobjParam[63] = System.Convert.ToDouble(CDrareVex.gobjParam[61]);
					CDrareVex.gobjParam[64] = System.Convert.ToDouble(CDrareVex.gobjParam[62]);
					
					cmdHart.RemoveCmdQue(uintFormID);
					
					switch (uintFormIDBuf)
					{
						case 5 : 
							blnFileSaveOK = true;
							Close();
							break;
						case 8 : 
							blnUploadOK = true;
							Close();
							break;
					}
					break;
				default: 
					break;
			}
		}
	}
	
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
	/// Flags and button states are reset on every call, so the same instance can be shown again
	/// after a failure. The return value is blnFileSaveOK for ID 5 and blnUploadOK for any other
	/// ID. For example, ID 8 returns true only if the last step was reached, and an ID other than 5
	/// or 8 always returns false.
	/// </summary>
	public bool StartProcess(ushort uintBuf)
	{
		uintFormIDBuf = uintBuf;
		blnFileSaveOK = false;
		blnUploadOK = false;
		
		btnOK.Visible = true;
		btnOK.Enabled = true;
		btnCancel.Visible = true;
		btnCancel.Enabled = true;
		btnFail.Visible = false;
		pgbConnect.Visible = false;
		
		ShowDialog();
		
		return (uintFormIDBuf == 5) ? blnFileSaveOK : blnUploadOK;
	}
	
	/// <summary>
	/// This is shared by Close, btnFail and Esc. Besides closing, it drops any requests still
	/// queued under this form's ID.
	/// </summary>
	public void CloseForm(System.Object eventSender, System.EventArgs eventArgs)
	{
		CHart cmdHart = null;
		cmdHart = new CHart();
		
		Close();
		
		cmdHart.RemoveCmdQue(uintFormID);
		
	}
	
	/// <summary>
	/// uintFormID identifies this form to CHart and stays 11.
	/// </summary>
	private ushort uintFormID;
	/// <summary>
	/// uintFormIDBuf is the caller-supplied ID that StartProcess receives. It decides which success
	/// flag is set and returned.
	/// </summary>
	private ushort uintFormIDBuf;
	
	/// <summary>
	/// These two flags are false until the last step runs for caller ID 5 or 8, respectively.
	/// </summary>
	private bool blnFileSaveOK;
	private bool blnUploadOK;
}
}
