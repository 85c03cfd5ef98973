/*
 * Connects to the transmitter in two stages linked by CHart callbacks. OK opens the port, saves
 * the receive timeout and retry limit, and sends command 0 with a 1000 ms timeout and the largest
 * retry count. ReceiveSearch then restores the saved settings through EndSearch and, on success,
 * starts AllParameterRead with ReceiveData as its callback. ReceiveData moves the progress bar by
 * sort number. When the count from GetAllCmdCount is reached, it copies read values into their
 * write-back slots, sets gblnConnectFlg and refreshes the main form. Each callback re-invokes
 * itself on the UI thread, and a sort number of 0 reports an error and closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
	/// <summary>Connect to the flow meter (transmitter): search the polling address, then read all parameters.</summary>
	public class frmFileConnect : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblCommentA;
		private System.Windows.Forms.ProgressBar pgbConnect;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		/// <summary>
		/// Form ID, set to 0 in InitFormSetting, passed to SendCommand, AllParameterRead,
		/// RemoveCmdQue and EnableMenuBar.
		/// </summary>
		private ushort uintFormID;
		/// <summary>
		/// Receive timeout and retry limit saved before the search overrides them; EndSearch puts
		/// them back.
		/// </summary>
		private uint ulngRTOBuf;
		private uint ulngRetryMaxBuf;
		/// <summary>
		/// True only from StartConnecting until the first EndSearch. Both ReceiveSearch and
		/// CloseForm call EndSearch, so this flag makes the saved values come back only once.
		/// </summary>
		private bool blnSearching = false;

		public frmFileConnect()
		{
			InitializeComponent();

			//Initialize the form setting
			InitFormSetting();
		}

		private void InitializeComponent()
		{
			this.lblCommentA = new System.Windows.Forms.Label();
			this.pgbConnect = new System.Windows.Forms.ProgressBar();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblCommentA
			// 
			this.lblCommentA.Location = new System.Drawing.Point(16, 16);
			this.lblCommentA.Name = "lblCommentA";
			this.lblCommentA.Size = new System.Drawing.Size(336, 40);
			this.lblCommentA.TabIndex = 0;
			// 
			// pgbConnect
			// 
			this.pgbConnect.Location = new System.Drawing.Point(16, 64);
			this.pgbConnect.Name = "pgbConnect";
			this.pgbConnect.Size = new System.Drawing.Size(336, 16);
			this.pgbConnect.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(200, 96);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.StartConnecting);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(280, 96);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			// 
			// frmFileConnect
			// 
			this.AcceptButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(368, 132);
			this.ControlBox = false;
			this.Controls.Add(this.lblCommentA);
			this.Controls.Add(this.pgbConnect);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmFileConnect";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Connect";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.ResumeLayout(false);
		}

		private void InitFormSetting()
		{
			CControls objControls = new CControls();

			//Set the form ID
			uintFormID = 0;

			//Set the form font
			objControls.SetFont(this);
		}

		/// <summary>
		/// Starts the process.
		/// </summary>
		public void StartProcess()
		{
			if (CDrareVex.gubytLocale == 0)
			{
				lblCommentA.Text = "流量計(変換器)と接続します。";
			}
			else
			{
				lblCommentA.Text = "Connect to flow meter (transmitter)?";
			}
			// The controls are reset on every call because ReceiveData hides OK and renames Cancel
			// to Close after a connection, in case the same instance is shown again.
			pgbConnect.Value = 0;
			btnOK.Visible = true;
			btnOK.Enabled = true;
			btnCancel.Text = "Cancel";
			btnCancel.Enabled = true;
			btnOK.Select();

			ShowDialog();
		}

		/// <summary>
		/// Opens the port and searches the polling address with command 0
		/// </summary>
		private void StartConnecting(object sender, System.EventArgs e)
		{
			CComm objComm = new CComm();
			CHart objHart = new CHart();
			byte[] aubytSendBuf = new byte[8];

			// If the port cannot be set, nothing else changes and the dialog stays open with OK
			// still enabled.
			if (!objComm.SetCommPort())
			{
				return;
			}

			// OK is disabled so a second search cannot start while one runs; focus moves to Cancel
			// for aborting.
			btnOK.Enabled = false;
			btnCancel.Focus();

			//Search the polling address 0-15, retrying until found (CHart.RecvCommand moves gobjParam[61])
			CDrareVex.gobjParam[61] = (byte)0;
			CDrareVex.gobjParam[71] = (byte)1;
			ulngRTOBuf = CDrareVex.gulngCommReceiveTimeOut;
			ulngRetryMaxBuf = CDrareVex.gulngCommRetryMax;
			CDrareVex.gulngCommReceiveTimeOut = (uint)1000;
			// 0xFFFFFFFF is the largest uint value, so the retry limit is as high as the type
			// allows during the search.
			CDrareVex.gulngCommRetryMax = (uint)0xFFFFFFFF;
			// Passes the new 1000 ms timeout to the serial access object; EndSearch calls this
			// again with the restored timeout.
			CDrareVex.gCSrlPrtAcs.mSetTimer((int)CDrareVex.gulngCommReceiveTimeOut, 1000, 0);
			blnSearching = true;
			SearchPollingAddressDisplay();

			// The 8-byte buffer goes out as the command-0 data, and the reply comes back through
			// ReceiveSearch.
			objHart.SendCommand(uintFormID, 0, aubytSendBuf, new CHart.dgtSendToRecv(ReceiveSearch), 1);
		}

		/// <summary>
		/// Shows the polling address being searched
		/// </summary>
		public void SearchPollingAddressDisplay()
		{
			//Not searching from this form (the form is not shown)
			if (!this.IsHandleCreated)
			{
				return;
			}
			// May be called off the UI thread, so it marshals itself onto the form's thread before
			// touching the label.
			if (this.InvokeRequired)
			{
				this.Invoke(new dgtSearchPollingAddressDisplay(this.SearchPollingAddressDisplay));
				return;
			}
			if (CDrareVex.gubytLocale == 0)
			{
				lblCommentA.Text = "ポーリングアドレス " + Convert.ToString(CDrareVex.gobjParam[61]) + " を検索中です。";
			}
			else
			{
				lblCommentA.Text = "Searching polling address " + Convert.ToString(CDrareVex.gobjParam[61]) + " ...";
			}
		}

		//Restore the retry interval and count after the search
		private void EndSearch()
		{
			if (blnSearching)
			{
				blnSearching = false;
				CDrareVex.gulngCommReceiveTimeOut = ulngRTOBuf;
				CDrareVex.gulngCommRetryMax = ulngRetryMaxBuf;
				// Parameter 71 is set to 1 when the search starts and goes back to 0 here.
				CDrareVex.gobjParam[71] = (byte)0;
				CDrareVex.gCSrlPrtAcs.mSetTimer((int)CDrareVex.gulngCommReceiveTimeOut, 1000, 0);
			}
		}

		/// <summary>
		/// Receives the response of command 0: the transmitter was found
		/// </summary>
		private void ReceiveSearch(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CControls objControls = new CControls();
			CHart objHart = new CHart();

			if (this.InvokeRequired)
			{
				try
				{
					// Invoke re-enters this method on the UI thread. ObjectDisposedException is
					// swallowed because a late reply can arrive after the form is gone.
					this.Invoke(new CHart.dgtSendToRecv(ReceiveSearch), new object[] { ubytSortNo, ubytCmdNo, ubytResCode });
				}
				catch (System.ObjectDisposedException)
				{
				}
				return;
			}

			// Settings are restored before either branch, so a failed search also leaves the
			// normal timeout and retry limit in place.
			EndSearch();
			// Sort number 0 marks a failed command; the command number and response code go to the
			// message box.
			if (ubytSortNo == 0)
			{
				objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
				CloseForm(this, EventArgs.Empty);
				return;
			}

			if (CDrareVex.gubytLocale == 0)
			{
				lblCommentA.Text = "パラメータを読み込み中です。";
			}
			else
			{
				lblCommentA.Text = "Reading parameters ...";
			}
			// The progress maximum equals the command count, so the last reply fills the bar.
			pgbConnect.Maximum = GetAllCmdCount();
			objHart.AllParameterRead(uintFormID, new CHart.dgtSendToRecv(ReceiveData));
		}

		//Number of commands of CHart.AllParameterRead
		private int GetAllCmdCount()
		{
			// The fast debug connection reads 17 commands. Otherwise the count is 69 when
			// gblnMainVersionAbove0322 is true and 65 when it is not. ReceiveData treats reaching
			// this number as completion, so it has to agree with the replies AllParameterRead
			// produces.
			if (CDrareVex.gbytDebugConnectFast != 0)
			{
				return 17;
			}
			return CDrareVex.gblnMainVersionAbove0322 ? 69 : 65;
		}

		/// <summary>
		/// Receives the responses of all parameters read
		/// </summary>
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CControls objControls = new CControls();
			CHart objHart = new CHart();

			if (this.InvokeRequired)
			{
				try
				{
					this.Invoke(new CHart.dgtSendToRecv(ReceiveData), new object[] { ubytSortNo, ubytCmdNo, ubytResCode });
				}
				catch (System.ObjectDisposedException)
				{
				}
				return;
			}

			if (ubytSortNo == 0)
			{
				//Error informed from command
				objHart.RemoveCmdQue(uintFormID);
				objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
				CloseForm(this, EventArgs.Empty);
				return;
			}

			// Math.Min keeps Value within Maximum, since ProgressBar throws for a larger value.
			// For example, sort number 70 with maximum 69 sets 69.
			pgbConnect.Value = Math.Min((int)ubytSortNo, pgbConnect.Maximum);
			// Earlier replies only move the bar. The completion steps run once the sort number
			// reaches the count, for example 65 of 65.
			if (ubytSortNo < GetAllCmdCount())
			{
				return;
			}

			//Values to write back (as after the upload)
			CDrareVex.gobjParam[6305] = System.Convert.ToDouble(CDrareVex.gobjParam[6303]);
			CDrareVex.gobjParam[6306] = System.Convert.ToDouble(CDrareVex.gobjParam[6304]);
			CDrareVex.gobjParam[1823] = System.Convert.ToDouble(CDrareVex.gobjParam[1821]);
			CDrareVex.gobjParam[1824] = System.Convert.ToDouble(CDrareVex.gobjParam[1822]);
			CDrareVex.gobjParam[63] = System.Convert.ToDouble(CDrareVex.gobjParam[61]);
			CDrareVex.gobjParam[64] = System.Convert.ToDouble(CDrareVex.gobjParam[62]);

			//Connected
			CDrareVex.gblnConnectFlg = true;
			// The flag is set before the main form is refreshed, and it also stops CloseForm from
			// closing the port when this dialog is later dismissed.
			CDrareVex.frmNMDIMain.InitAllForm();
			CDrareVex.frmNMDIMain.CreateAppTitle(0);
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

			if (CDrareVex.gubytLocale == 0)
			{
				lblCommentA.Text = "接続しました。タグ: " + Convert.ToString(CDrareVex.gobjParam[131]) + "  ポーリングアドレス: " + Convert.ToString(CDrareVex.gobjParam[61]);
			}
			else
			{
				lblCommentA.Text = "Connected. Tag: " + Convert.ToString(CDrareVex.gobjParam[131]) + "  Polling address: " + Convert.ToString(CDrareVex.gobjParam[61]);
			}
			// After a connection only Close remains, and the dialog stays open showing the tag and
			// polling address.
			btnOK.Visible = false;
			btnCancel.Text = "Close";
			btnCancel.Focus();
		}

		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.CloseForm(sender, e);
			}
		}

		/// <summary>
		/// Close this form (a connection not completed closes the port)
		/// </summary>
		public void CloseForm(object sender, System.EventArgs e)
		{
			CHart objHart = new CHart();
			CComm objComm = new CComm();

			// Removes any commands this form still has queued and restores search settings,
			// whether the connection finished or not.
			objHart.RemoveCmdQue(uintFormID);
			EndSearch();
			// The port stays open only after a completed connection; Cancel or an error before
			// that closes it.
			if (!CDrareVex.gblnConnectFlg)
			{
				objComm.CloseCommPort();
			}
			this.Close();
		}
	}
}
