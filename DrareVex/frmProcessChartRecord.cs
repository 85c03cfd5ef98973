/*
 * Polls a device for process values through CHart, sends them on a timer to the chart windows that
 * are open, can log them to a CSV file, and is also the dialog that picks the polling interval.
 * StartProcess turns on tmrChartRecord and queues the first commands with SetSendCommand. Each
 * reply comes into ReceiveData, which copies values from CDrareVex.gobjParam into fields, sets
 * blnDataReceiveComplete and, while the timer runs, queues the next command in a cycle chosen by
 * the timer interval. Each tick of PrepareChartRecord uses up that flag: it draws the cached
 * values and, while recording, writes one row to swFile. StartRecord opens the file, and
 * StopRecord or ExitProcess ends the session.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace DrareVex
{
	public partial class frmProcessChartRecord : Form
	{
		/// <summary>
		/// InitFormSetting has to run after InitializeComponent because it sets up tmrChartRecord,
		/// which the designer code creates.
		/// </summary>
		public frmProcessChartRecord()
		{

			//この呼び出しはデザイナで必要です。
			InitializeComponent();


			//InitializeComponent の呼出しの後で初期化を追加します
			InitFormSetting();

		}

		private void InitFormSetting()
		{
			CControls objControl = null;	//共通メソッドクラス

			objControl = new CControls();
			// This ID goes to every SendCommand and RemoveCmdQue call, so the queued commands and
			// replies of this form are grouped under one key.
			uintFormID = 15;

			objControl.SetFont(this);

			// Defaults to 3000 ms. This matches trackbar position 2, which StartSetInterval also
			// uses for an unknown interval. The timer stays off until StartProcess, so nothing is
			// polled or logged before then.
			tmrChartRecord.Interval = 3000;
			tmrChartRecord.Enabled = false;
			blnInRecordingStandard = false;
			blnInRecordingService = false;
			blnDataReceiveComplete = false;
		}

		/// <summary>
		/// Queues ubytSendNum commands with consecutive sort numbers, starting at ubyt1stSortNo.
		/// For example, (1, 3) queues sorts 1, 2 and 3. The sort number goes through SendCommand
		/// and comes back to ReceiveData, which uses it to decide which values to read.
		/// </summary>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			byte ubytCmdNo = 0;
			byte[] ubytSendData;

			byte ubytSortNo;
			byte i;

			CHart objHart = null;
			CHart.dgtSendToRecv MyReceiveData = null;

			objHart = null;
			MyReceiveData = null;
			ubytSendData = null;

			objHart = new CHart();
			MyReceiveData = new CHart.dgtSendToRecv(ReceiveData);
			// Each sort fills only the first four bytes. The other four stay zero because the
			// array is new on each call.
			ubytSendData = new byte[8];	//万一8byte以上のデータを送る場合は要注意

			ubytSortNo = ubyt1stSortNo;

			for (i = 0; i < ubytSendNum; i++)
			{
				// There is no default case. A sort outside 1–4 reuses the bytes and command number
				// of the previous pass, or command 0 with zero bytes on the first pass.
				switch (ubytSortNo)
				{
					case 1:
						ubytSendData[0] = 0;
						ubytSendData[1] = 6;
						ubytSendData[2] = 4;
						ubytSendData[3] = 10;
						ubytCmdNo = 130;
						break;

					case 2:
						ubytSendData[0] = 1;
						ubytSendData[1] = 2;
						ubytSendData[2] = 3;
						ubytSendData[3] = 9;
						ubytCmdNo = 130;
						break;

					case 3:
						ubytSendData[0] = 7;
						ubytSendData[1] = 5;
						ubytSendData[2] = 5;
						ubytSendData[3] = 5;
						ubytCmdNo = 130;
						break;

					case 4:
						ubytSendData[0] = 9;
						ubytSendData[1] = 10;
						ubytSendData[2] = 4;
						ubytSendData[3] = 6;
						ubytCmdNo = 130;
						break;
				}

				// Every reply, including a failed one, is passed to ReceiveData through the
				// dgtSendToRecv delegate.
				objHart.SendCommand(uintFormID, ubytCmdNo, ubytSendData, MyReceiveData, ubytSortNo);

				ubytSortNo++;
			}
		}

		/// <summary>
		/// Reply handler that drives the polling cycle. With the timer enabled, the follow-ups work
		/// like this: at 1000 ms sort 1 repeats alone; at 2000 ms sorts 1 and 2 alternate; at
		/// longer intervals the loop is 1→2→3→1. Sort 4 (service) re-queues sorts 3 and 4. Each
		/// branch reads tmrChartRecord.Interval when the reply arrives, so an interval change takes
		/// effect on the next follow-up.
		/// </summary>
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			CControls objControl;	//共通処理クラス
			CHart objHart = null;
			objControl = null;
			int i;
			CGeneral objGeneral = null;

			objHart = new CHart();
			objControl = new CControls();
			objGeneral = new CGeneral();

			switch (ubytSortNo)
			{
				// Sort 0 is handled as a failed exchange. The form's queue is cleared and the
				// response code is shown. The method returns without setting
				// blnDataReceiveComplete, so the next tick draws and logs nothing.
				case 0:
					objHart.RemoveCmdQue(uintFormID);
					objControl.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
					return;

				case 1:
					sngMassFlowVal = Convert.ToSingle(CDrareVex.gobjParam[3351]);
					strMassFlowUnit = objControl.CommonCodeToString("1001", CDrareVex.gobjParam[3531]);
					sngRPOVal = Convert.ToSingle(CDrareVex.gobjParam[3357]);
					sngDriveFreqVal = Convert.ToSingle(CDrareVex.gobjParam[3358]);
					sngDriveOutputVal = Convert.ToSingle(CDrareVex.gobjParam[3360]);

					// The follow-up is sent only while the timer is enabled. ExitProcess disables
					// the timer, which ends the chain after the reply that is still pending.
					if (tmrChartRecord.Enabled)
					{
						objHart.RemoveCmdQue(uintFormID);

						// At 1000 ms only sort 1 is polled. That is why the 1 s CSV row writes N/A
						// for the values that sorts 2 and 3 supply.
						switch (tmrChartRecord.Interval)
						{
							case 1000:
								SetSendCommand(1, 1);
								break;
							default:
								SetSendCommand(2, 1);
								break;
						}
					}

					// Tells PrepareChartRecord that at least one new reply came in since the last
					// tick. Values from other sorts keep their previous readings, so one row can
					// mix readings from different replies.
					blnDataReceiveComplete = true;
					break;

				case 2:

					sngVolFlowVal = Convert.ToSingle(CDrareVex.gobjParam[3352]);
					strVolFlowUnit = objControl.CommonCodeToString("1005", CDrareVex.gobjParam[3532]);
					sngDensVal = Convert.ToSingle(CDrareVex.gobjParam[3353]);
					strDensUnit = objControl.CommonCodeToString("1004", CDrareVex.gobjParam[3533]);
					sngTempInnerVal = Convert.ToSingle(CDrareVex.gobjParam[3354]);
					strTempUnit = objControl.CommonCodeToString("1002", CDrareVex.gobjParam[3534]);
					sngLPOVal = Convert.ToSingle(CDrareVex.gobjParam[3356]);

					if (tmrChartRecord.Enabled)
					{
						objHart.RemoveCmdQue(uintFormID);

						// Both 1000 and 2000 go back to sort 1, so sort 3 (phase and body
						// temperature) is polled only at 3000 ms and above.
						switch (tmrChartRecord.Interval)
						{
							case 1000:
							case 2000:
								SetSendCommand(1, 1);
								break;

							default:
								SetSendCommand(3, 1);
								break;
						}
					}

					blnDataReceiveComplete = true;
					break;

				case 3:

					sngPhaseDiffVal = Convert.ToSingle(CDrareVex.gobjParam[3361]);
					sngTempOuterVal = Convert.ToSingle(CDrareVex.gobjParam[3355]);

					// Sort 3 closes the normal three-step loop by going back to sort 1.
					if (tmrChartRecord.Enabled)
					{
						objHart.RemoveCmdQue(uintFormID);
						SetSendCommand(1, 1);
					}

					blnDataReceiveComplete = true;
					break;

				case 4:

					sngLPOVal = Convert.ToSingle(CDrareVex.gobjParam[3356]);
					sngRPOVal = Convert.ToSingle(CDrareVex.gobjParam[3357]);
					sngDriveFreqVal = Convert.ToSingle(CDrareVex.gobjParam[3358]);
					sngDriveOutputVal = Convert.ToSingle(CDrareVex.gobjParam[3360]);

					// This branch re-queues sorts 3 and 4 without calling RemoveCmdQue first,
					// unlike the other sorts.
					if (tmrChartRecord.Enabled)
					{
						SetSendCommand(3, 2);
					}

					blnDataReceiveComplete = true;
					break;


			}

			return;
		}

		/// <summary>
		/// Timer tick handler. It does nothing unless a reply has arrived since the last tick.
		/// Otherwise it sends the cached values to each chart form that is visible, formats a
		/// timestamp, writes a row for the active recording kind, and then clears the flag.
		/// </summary>
		private void PrepareChartRecord(object sender, System.EventArgs e)
		{
			CGeneral objGeneral;	//共通処理クラス
			string strDate;
			string strTime;
			float[] sngLineVal;
			int i;
			CControls objControl = null;

			objGeneral = null;
			sngLineVal = null;
			strDate = null;
			strTime = null;

			objControl = new CControls();
			objGeneral = new CGeneral();
			sngLineVal = new float[2];

			// A tick that comes before the next reply is skipped entirely, so a slow device gives
			// fewer points and rows than the timer rate.
			if (blnDataReceiveComplete)
			{
				if (CForms.frmNProcessChartMassFlow.Visible)
				{
					CForms.frmNProcessChartMassFlow.RelayDrawChart(sngMassFlowVal, strMassFlowUnit);
				}

				if (CForms.frmNProcessChartVolFlow.Visible)
				{
					CForms.frmNProcessChartVolFlow.RelayDrawChart(sngVolFlowVal, strVolFlowUnit);
				}

				if (CForms.frmNProcessChartDens.Visible)
				{
					CForms.frmNProcessChartDens.RelayDrawChart(sngDensVal, strDensUnit);
				}

				// Two-line charts get a two-element array. The temperature chart gets the inner
				// value at index 0 and the outer at index 1. The amplitude chart gets left then
				// right pickoff. The same array is refilled for each chart.
				if (CForms.frmNProcessChartTemp.Visible)
				{
					sngLineVal[0] = sngTempInnerVal;
					sngLineVal[1] = sngTempOuterVal;
					CForms.frmNProcessChartTemp.RelayDrawChart(sngLineVal, strTempUnit);
				}

				if (CForms.frmNProcessChart4SAmp.Visible)
				{
					sngLineVal[0] = sngLPOVal;
					sngLineVal[1] = sngRPOVal;
					CForms.frmNProcessChart4SAmp.RelayDrawChart(sngLineVal, "V");
				}

				if (CForms.frmNProcessChart4SDriveFreq.Visible)
				{
					CForms.frmNProcessChart4SDriveFreq.RelayDrawChart(sngDriveFreqVal, "Hz");
				}

				if (CForms.frmNProcessChart4SDriveOutput.Visible)
				{
					CForms.frmNProcessChart4SDriveOutput.RelayDrawChart(sngDriveOutputVal, "V");
				}

				if (CForms.frmNProcessChart4SPhaseDiff.Visible)
				{
					CForms.frmNProcessChart4SPhaseDiff.RelayDrawChart(sngPhaseDiffVal, "μrad");
				}


				// Locale 0 gives year/month/day, and any other locale gives month/day/year. For
				// example, 5 March 2024 becomes "2024/03/05" or "03/05/2024".
				if (CDrareVex.gubytLocale == 0)
				{
					strDate = string.Format("{0:d4}", DateTime.Now.Year) + "/" + string.Format("{0:d2}", DateTime.Now.Month) + "/" + string.Format("{0:d2}", DateTime.Now.Day);
				}
				else
				{
					strDate = string.Format("{0:d2}", DateTime.Now.Month) + "/" + string.Format("{0:d2}", DateTime.Now.Day) + "/" + string.Format("{0:d4}", DateTime.Now.Year);
				}

				// The hour comes from DateTime.Hour, so the time is a 24-hour HH:mm:ss, such as
				// "14:07:09".
				strTime = string.Format("{0:d2}", DateTime.Now.Hour) + ":" + string.Format("{0:d2}", DateTime.Now.Minute) + ":" + string.Format("{0:d2}", DateTime.Now.Second);

				if (blnInRecordingStandard)
				{
					// blnFirstLogWrite is set only by StartRecord, so the header goes once at the
					// top of a new standard-mode file, on the first tick that has data.
					if (blnFirstLogWrite)
					{
						blnFirstLogWrite = false;

						swFile.WriteLine(
							"Date" + "," +
							"Time" + "," +
							"Mass Rate" + "," +
							"Unit" + "," +
							"Volume Rate" + "," +
							"Unit" + "," +
							"Density" + "," +
							"Unit" + "," +
							"Temperature" + "," +
							"Unit" + "," +
							"Temperature (Body)" + "," +
							"Unit" + "," +
							"Left Pickoff (V)" + "," +
							"Right Pickoff (V)" + "," +
							"Drive Frequency (Hz)" + "," +
							"Drive Gain (V)" + "," +
							"Phase Differential (urad)"
						);
					}
					// The columns always keep the header's 17 positions. A quantity the current
					// interval does not poll is written as N/A, but its unit column stays filled.
					switch (tmrChartRecord.Interval)
					{

						// This row covers the 1 s cycle of sort 1 only: mass flow, right pickoff,
						// drive frequency and drive gain.
						case 1000:

							swFile.WriteLine(
								strDate + "," +
								strTime + "," +
								string.Format(objGeneral.GetDispFormat(3351), sngMassFlowVal) + "," +
								strMassFlowUnit + "," +
								"N/A" + "," +//volume
								strVolFlowUnit + "," +//volume
								"N/A" + "," +//density
								strDensUnit + "," +//density
								"N/A" + "," +//temp inner
								strTempUnit + "," +//temp inner
								"N/A" + "," +//temp outer
								strTempUnit + "," +//temp outer
								"N/A" + "," +//left pickoff
								string.Format(objGeneral.GetDispFormat(3357), sngRPOVal) + "," +
								string.Format(objGeneral.GetDispFormat(3358), sngDriveFreqVal) + "," +
								string.Format(objGeneral.GetDispFormat(3360), sngDriveOutputVal) + "," +
								"N/A"
							);

							break;

						// This row covers the 2 s cycle of sorts 1 and 2. Body temperature and
						// phase come from sort 3, so they are N/A here.
						case 2000:

							swFile.WriteLine(
								strDate + "," +
								strTime + "," +
								string.Format(objGeneral.GetDispFormat(3351), sngMassFlowVal) + "," +
								strMassFlowUnit + "," +
								string.Format(objGeneral.GetDispFormat(3352), sngVolFlowVal) + "," +
								strVolFlowUnit + "," +
								string.Format(objGeneral.GetDispFormat(3353), sngDensVal) + "," +
								strDensUnit + "," +
								string.Format(objGeneral.GetDispFormat(3354), sngTempInnerVal) + "," +
								strTempUnit + "," +
								"N/A" + "," +//temp body(2s)
								strTempUnit + "," +//temp body(2s)
								string.Format(objGeneral.GetDispFormat(3356), sngLPOVal) + "," +
								string.Format(objGeneral.GetDispFormat(3357), sngRPOVal) + "," +
								string.Format(objGeneral.GetDispFormat(3358), sngDriveFreqVal) + "," +
								string.Format(objGeneral.GetDispFormat(3360), sngDriveOutputVal) + "," +
								"N/A"
							);

							break;

						default://3s,5s,10s,30s,1m,5m,10m,1h

							// Body temperature is written only for VR or ST sensor types. Other
							// types get N/A in that column, but phase is still written.
							if (objGeneral.IsSensorTypeVR() || objGeneral.IsSensorTypeST())
							{
								swFile.WriteLine(
									strDate + "," +
									strTime + "," +
									string.Format(objGeneral.GetDispFormat(3351), sngMassFlowVal) + "," +
									strMassFlowUnit + "," +
									string.Format(objGeneral.GetDispFormat(3352), sngVolFlowVal) + "," +
									strVolFlowUnit + "," +
									string.Format(objGeneral.GetDispFormat(3353), sngDensVal) + "," +
									strDensUnit + "," +
									string.Format(objGeneral.GetDispFormat(3354), sngTempInnerVal) + "," +
									strTempUnit + "," +
									string.Format(objGeneral.GetDispFormat(3355), sngTempOuterVal) + "," +
									strTempUnit + "," +
									string.Format(objGeneral.GetDispFormat(3356), sngLPOVal) + "," +
									string.Format(objGeneral.GetDispFormat(3357), sngRPOVal) + "," +
									string.Format(objGeneral.GetDispFormat(3358), sngDriveFreqVal) + "," +
									string.Format(objGeneral.GetDispFormat(3360), sngDriveOutputVal) + "," +
									string.Format(objGeneral.GetDispFormat(3361), sngPhaseDiffVal)
								);
							}
							else
							{
								swFile.WriteLine(
									strDate + "," +
									strTime + "," +
									string.Format(objGeneral.GetDispFormat(3351), sngMassFlowVal) + "," +
									strMassFlowUnit + "," +
									string.Format(objGeneral.GetDispFormat(3352), sngVolFlowVal) + "," +
									strVolFlowUnit + "," +
									string.Format(objGeneral.GetDispFormat(3353), sngDensVal) + "," +
									strDensUnit + "," +
									string.Format(objGeneral.GetDispFormat(3354), sngTempInnerVal) + "," +
									strTempUnit + "," +
									"N/A" + "," +
									strTempUnit + "," +
									string.Format(objGeneral.GetDispFormat(3356), sngLPOVal) + "," +
									string.Format(objGeneral.GetDispFormat(3357), sngRPOVal) + "," +
									string.Format(objGeneral.GetDispFormat(3358), sngDriveFreqVal) + "," +
									string.Format(objGeneral.GetDispFormat(3360), sngDriveOutputVal) + "," +
									string.Format(objGeneral.GetDispFormat(3361), sngPhaseDiffVal)
								);
							}

							break;

					}
				}

				// Service rows have no header and use their own column order: pickoffs, drive
				// frequency, drive gain, phase, then the temperatures with units. The body
				// temperature pair is added only for VR or ST sensors.
				if (blnInRecordingService)
				{
					if (objGeneral.IsSensorTypeVR() || objGeneral.IsSensorTypeST())
					{
						swFile.WriteLine(
							strDate + "," +
							strTime + "," +
							string.Format(objGeneral.GetDispFormat(3356), sngLPOVal) + "," +
							string.Format(objGeneral.GetDispFormat(3357), sngRPOVal) + "," +
							string.Format(objGeneral.GetDispFormat(3358), sngDriveFreqVal) + "," +
							string.Format(objGeneral.GetDispFormat(3360), sngDriveOutputVal) + "," +
							string.Format(objGeneral.GetDispFormat(3361), sngPhaseDiffVal) + "," +
							string.Format(objGeneral.GetDispFormat(3354), sngTempInnerVal) + "," +
							strTempUnit + "," +
							string.Format(objGeneral.GetDispFormat(3355), sngTempOuterVal) + "," +
							strTempUnit
						);
					}
					else
					{
						swFile.WriteLine(
							strDate + "," +
							strTime + "," +
							string.Format(objGeneral.GetDispFormat(3356), sngLPOVal) + "," +
							string.Format(objGeneral.GetDispFormat(3357), sngRPOVal) + "," +
							string.Format(objGeneral.GetDispFormat(3358), sngDriveFreqVal) + "," +
							string.Format(objGeneral.GetDispFormat(3360), sngDriveOutputVal) + "," +
							string.Format(objGeneral.GetDispFormat(3361), sngPhaseDiffVal) + "," +
							string.Format(objGeneral.GetDispFormat(3354), sngTempInnerVal) + "," +
							strTempUnit
						);
					}
				}

				// Cleared only after drawing and logging, so the next tick waits for a new reply.
				blnDataReceiveComplete = false;
			}

			return;
		}

		/// <summary>
		/// OK handler. It closes the dialog, then maps the trackbar position to the timer interval
		/// in ms and to CDrareVex.gbytChartIntervalTime. Positions 0 and 1 give 1 and 2; position 2
		/// and above, and any unlisted value, give 3. Example: position 4 gives 10000 ms and 3.
		/// </summary>
		private void SetInterval(object sender, System.EventArgs e)
		{
			CHart objHart = null;

			objHart = new CHart();

			// Close comes before the switch, but the rest of the handler still runs after it, so
			// the new interval is applied as the dialog closes.
			Close();


			switch (tcbInterval.Value)
			{
				case 0:
					tmrChartRecord.Interval = 1000;
					CDrareVex.gbytChartIntervalTime = 1;
					break;

				case 1:
					tmrChartRecord.Interval = 2000;
					CDrareVex.gbytChartIntervalTime = 2;
					break;

				case 2:
					tmrChartRecord.Interval = 3000;
					CDrareVex.gbytChartIntervalTime = 3;
					break;

				case 3:
					tmrChartRecord.Interval = 5000;
					CDrareVex.gbytChartIntervalTime = 3;
					break;

				case 4:
					tmrChartRecord.Interval = 10000;
					CDrareVex.gbytChartIntervalTime = 3;
					break;

				case 5:
					tmrChartRecord.Interval = 30000;
					CDrareVex.gbytChartIntervalTime = 3;
					break;

				case 6:
					tmrChartRecord.Interval = 60000;
					CDrareVex.gbytChartIntervalTime = 3;
					break;

				case 7:
					tmrChartRecord.Interval = 300000;
					CDrareVex.gbytChartIntervalTime = 3;
					break;

				case 8:
					tmrChartRecord.Interval = 600000;
					CDrareVex.gbytChartIntervalTime = 3;
					break;

				case 9:
					tmrChartRecord.Interval = 3600000;
					CDrareVex.gbytChartIntervalTime = 3;
					break;

				default:
					tmrChartRecord.Interval = 3000;
					CDrareVex.gbytChartIntervalTime = 3;
					break;
			}

			// The main window is told the raw trackbar position, not the millisecond value.
			CDrareVex.frmNMDIMain.IntervalChange((byte)tcbInterval.Value);

			return;
		}

		/// <summary>
		/// Shows the chosen interval in text and greys out the labels of quantities that interval
		/// does not poll. Position 0 disables volume, density, temperature, left pickoff, phase and
		/// body temperature. Position 1 enables them except phase and body temperature. Positions 2
		/// and above enable all of them apart from the CN check below.
		/// </summary>
		private void DispChangeInterval(object sender, System.EventArgs e)
		{
			CGeneral objGeneral = null;

			objGeneral = new CGeneral();

			switch (tcbInterval.Value)
			{
				case 0:
					lblInterval.Text = "1 Seconds";
					lblVolFlowA.Enabled = false;
					lblDensA.Enabled = false;
					lblLPOA.Enabled = false;
					lblTempA.Enabled = false;
					lblLPOA.Enabled = false;
					lblPhaseDiffA.Enabled = false;
					lblTempBodyA.Enabled = false;
					return;

				case 1:
					lblInterval.Text = "2 Seconds";
					lblVolFlowA.Enabled = true;
					lblDensA.Enabled = true;
					lblLPOA.Enabled = true;
					lblTempA.Enabled = true;
					lblLPOA.Enabled = true;
					lblPhaseDiffA.Enabled = false;
					lblTempBodyA.Enabled = false;
					return;

				case 2:
					lblInterval.Text = "3 Seconds";

					lblVolFlowA.Enabled = true;
					lblDensA.Enabled = true;
					lblLPOA.Enabled = true;
					lblTempA.Enabled = true;
					lblLPOA.Enabled = true;
					lblPhaseDiffA.Enabled = true;

					// For CN sensors the body temperature label stays disabled at every interval.
					if (objGeneral.IsSensorTypeCN())
					{
						lblTempBodyA.Enabled = false;
					}
					else
					{
						lblTempBodyA.Enabled = true;
					}

					return;

				case 3:
					lblInterval.Text = "5 Seconds";
					lblVolFlowA.Enabled = true;
					lblDensA.Enabled = true;
					lblLPOA.Enabled = true;
					lblTempA.Enabled = true;
					lblLPOA.Enabled = true;
					lblPhaseDiffA.Enabled = true;

					if (objGeneral.IsSensorTypeCN())
					{
						lblTempBodyA.Enabled = false;
					}
					else
					{
						lblTempBodyA.Enabled = true;
					}
					return;

				case 4:
					lblInterval.Text = "10 Seconds";
					lblVolFlowA.Enabled = true;
					lblDensA.Enabled = true;
					lblLPOA.Enabled = true;
					lblTempA.Enabled = true;
					lblLPOA.Enabled = true;
					lblPhaseDiffA.Enabled = true;

					if (objGeneral.IsSensorTypeCN())
					{
						lblTempBodyA.Enabled = false;
					}
					else
					{
						lblTempBodyA.Enabled = true;
					}

					return;

				case 5:
					lblInterval.Text = "30 Seconds";
					lblVolFlowA.Enabled = true;
					lblDensA.Enabled = true;
					lblLPOA.Enabled = true;
					lblTempA.Enabled = true;
					lblLPOA.Enabled = true;
					lblPhaseDiffA.Enabled = true;

					if (objGeneral.IsSensorTypeCN())
					{
						lblTempBodyA.Enabled = false;
					}
					else
					{
						lblTempBodyA.Enabled = true;
					}

					return;

				case 6:
					lblInterval.Text = "1 Minute";
					lblVolFlowA.Enabled = true;
					lblDensA.Enabled = true;
					lblLPOA.Enabled = true;
					lblTempA.Enabled = true;
					lblLPOA.Enabled = true;
					lblPhaseDiffA.Enabled = true;

					if (objGeneral.IsSensorTypeCN())
					{
						lblTempBodyA.Enabled = false;
					}
					else
					{
						lblTempBodyA.Enabled = true;
					}

					return;

				case 7:
					lblInterval.Text = "5 Minutes";
					lblVolFlowA.Enabled = true;
					lblDensA.Enabled = true;
					lblLPOA.Enabled = true;
					lblTempA.Enabled = true;
					lblLPOA.Enabled = true;
					lblPhaseDiffA.Enabled = true;

					if (objGeneral.IsSensorTypeCN())
					{
						lblTempBodyA.Enabled = false;
					}
					else
					{
						lblTempBodyA.Enabled = true;
					}

					return;

				case 8:
					lblInterval.Text = "10 Minutes";
					lblVolFlowA.Enabled = true;
					lblDensA.Enabled = true;
					lblLPOA.Enabled = true;
					lblTempA.Enabled = true;
					lblLPOA.Enabled = true;
					lblPhaseDiffA.Enabled = true;

					if (objGeneral.IsSensorTypeCN())
					{
						lblTempBodyA.Enabled = false;
					}
					else
					{
						lblTempBodyA.Enabled = true;
					}

					return;

				case 9:
					lblInterval.Text = "1 Hour";
					lblVolFlowA.Enabled = true;
					lblDensA.Enabled = true;
					lblLPOA.Enabled = true;
					lblTempA.Enabled = true;
					lblLPOA.Enabled = true;
					lblPhaseDiffA.Enabled = true;

					if (objGeneral.IsSensorTypeCN())
					{
						lblTempBodyA.Enabled = false;
					}
					else
					{
						lblTempBodyA.Enabled = true;
					}

					return;
			}

			return;
		}

		/// <summary>
		/// KeyPreview is on, so Escape reaches this handler even when the trackbar has focus. Since
		/// the control box is hidden, Escape and the Close button are the ways to close the dialog.
		/// </summary>
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.CloseForm(sender, e);
				return;
			}

			return;
		}

		/// <summary>
		/// Starts polling for kind 0 (normal) or 1 (service). Any other kind enables the timer but
		/// queues nothing. StartRecord has to be called after this method: it clears blnFileCreate
		/// and blnFirstLogWrite, and a file opened earlier would then never be closed or get a
		/// header.
		/// </summary>
		public void StartProcess(byte ubytKind)
		{
			CGeneral objGeneral = null;

			objGeneral = new CGeneral();

			blnFileCreate = false;
			blnFirstLogWrite = false;
			blnIntervalChange = false;
			// The timer is enabled before the first commands are queued, so ReceiveData sees it
			// running and chains follow-ups from the first reply onward.
			tmrChartRecord.Enabled = true;

			switch (ubytKind)
			{
				case 0://Normal
					// The first batch covers the whole cycle for the interval: 1000 ms queues sort
					// 1, 2000 ms queues sorts 1 and 2, and anything else queues sorts 1 to 3.
					switch (tmrChartRecord.Interval)
					{
						case 1000:
							SetSendCommand(1, 1);
							break;
						case 2000:
							SetSendCommand(1, 2);
							break;
						case 3000:
						case 5000:
						case 10000:
						case 30000:
						case 60000:
						case 300000:
						case 600000:
						case 3600000:
							SetSendCommand(1, 3);
							break;
						default:
							SetSendCommand(1, 3);
							break;
					}
					return;

				// Service mode starts with sorts 3 and 4, which carry phase, body temperature and
				// the pickoff and drive values.
				case 1://Service
					SetSendCommand(3, 2);
					return;
			}

			return;
		}

		/// <summary>
		/// Shared by the Close button and the Escape key. It only closes the dialog and leaves
		/// polling and recording as they are.
		/// </summary>
		public void CloseForm(object sender, System.EventArgs e)
		{
			CHart objHart = null;

			objHart = new CHart();

			Close();
		}

		/// <summary>
		/// Stops a session of kind 0 or 1. It clears the form's command queue, closes the chart
		/// windows for that kind (eight for normal, five for service), turns the timer off so
		/// replies no longer chain, and finishes any recording.
		/// </summary>
		public void ExitProcess(byte ubytKind)
		{
			CHart objHart = null;

			objHart = new CHart();

			objHart.RemoveCmdQue(uintFormID);

			switch (ubytKind)
			{
				case 0://Normal

					CForms.frmNProcessChartMassFlow.CloseForm();
					CForms.frmNProcessChartVolFlow.CloseForm();
					CForms.frmNProcessChartDens.CloseForm();
					CForms.frmNProcessChartTemp.CloseForm();
					CForms.frmNProcessChart4SAmp.CloseForm();
					CForms.frmNProcessChart4SDriveFreq.CloseForm();
					CForms.frmNProcessChart4SDriveOutput.CloseForm();
					CForms.frmNProcessChart4SPhaseDiff.CloseForm();

					break;
				case 1://Service

					CForms.frmNProcessChartTemp.CloseForm();
					CForms.frmNProcessChart4SAmp.CloseForm();
					CForms.frmNProcessChart4SDriveFreq.CloseForm();
					CForms.frmNProcessChart4SDriveOutput.CloseForm();
					CForms.frmNProcessChart4SPhaseDiff.CloseForm();

					break;
			}

			tmrChartRecord.Enabled = false;
			this.StopRecord();
		}


		/// <summary>
		/// Draws one chart into a new bitmap assigned to picChart. It draws a legend for
		/// multi-series data, nine Y labels with nine horizontal rules, 33 vertical rules, and then
		/// one polyline for each row of asngRawVal. objPen has two entries, so at most two series
		/// can be drawn.
		/// </summary>
		public void DrawChart(PictureBox picChart, CChartInfo ClChartInfo)
		{
			uint i;
			int j;
			float[] sngVal = null;
			byte ubytCorrect;
			Graphics objGraphics = null;
			byte lngWidthMax;
			Font objFont;
			Brush objBrush;
			float sngLeft;
			float sngLeft2;
			Pen[] objPen = null;
			float sngDrawPos;
			byte ubytTercet;
			float sngRight;
			Pen objRule = null;
			float sngDot;
			float sngY;
			float sngPos;
			float sngBtm;
			float sngTop;
			float sngWidthMax;
			float sngHeightMax;
			float sngNum;
			float sngWork;
			float sngPosX;
			float sngY2;
			byte ubytDig;
			string strFormat;
			float sngX;
			float sngGap;
			float sngPitchX;
			float sngDrawPos2;
			float[] sngDrawYPos;
			float sngSpan;
			CControls objControl = null;

			sngDrawYPos = null;
			objGraphics = null;
			objPen = null;
			objRule = null;
			objBrush = null;
			objFont = null;
			sngVal = null;
			strFormat = null;
			objControl = new CControls();

			// A new bitmap is created on each call, so the chart is fully redrawn and nothing from
			// earlier calls is kept.
			picChart.Image = new Bitmap(picChart.Width, picChart.Height);
			objGraphics = System.Drawing.Graphics.FromImage(picChart.Image);
			objRule = new Pen(Color.LightGray, 1f);
			objPen = new Pen[2];
			objPen[0] = new Pen(Color.Red, 2f);
			objPen[1] = new Pen(Color.Aqua, 2f);
			objBrush = new SolidBrush(Color.Black);

			if (CDrareVex.gubytLocale == 0)
			{
				objFont = new Font("ＭＳ ゴシック", 8f, FontStyle.Regular);
			}
			else
			{
				objFont = new Font("MS UI Gothic", 8f, FontStyle.Regular);
			}

			ubytCorrect = 0;
			// The legend starts 100 px from the right edge, inside the 110 px right margin kept
			// free by the grid.
			sngSpan = ((float)picChart.Width - 100f);

			if (ClChartInfo.asngRawVal.GetLength(0) > 1)
			{
				for (j = 0; j < ClChartInfo.asngRawVal.GetLength(0); j++)
				{
					// Rows go down in 16 px steps from 32 px above the middle. With a height of
					// 200, series 0's line is at y=68 and its name at 84−6. Series 1's line is at
					// 116, and its two names are at 132 and 148 (each −6).
					sngY = (float)((float)(picChart.Height / 2) - 32f + (float)((float)j * 16f) + (float)((float)ubytCorrect * 16f));
					objGraphics.DrawLine(objPen[j], sngSpan, sngY, (float)(sngSpan + 30f), sngY);
					ubytCorrect++;
					sngY = (float)((float)(picChart.Height / 2) - 32f + (float)((float)j * 16f) + (float)((float)ubytCorrect * 16f));

					// Series 0 is labelled with astrName[0]. Series 1 uses astrName[2] and
					// astrName[3] on two lines.
					if (j > 0)
					{
						objGraphics.DrawString(ClChartInfo.astrName[(j * 2) + 0], objFont, objBrush, sngSpan, sngY - 6);
						ubytCorrect++;
						sngY = (float)((float)(picChart.Height / 2) - 32f + (float)((float)j * 16f) + (float)((float)ubytCorrect * 16f));
						objGraphics.DrawString(ClChartInfo.astrName[(j * 2) + 1], objFont, objBrush, sngSpan, sngY - 6);
						ubytCorrect++;
					}
					else
					{
						objGraphics.DrawString(ClChartInfo.astrName[(j * 2) + 0], objFont, objBrush, sngSpan, sngY - 6);
						ubytCorrect++;
					}
				}
			}

			sngTop = (float)40;
			sngBtm = (float)36;
			sngLeft = (float)16;
			sngRight = (float)110;
			sngHeightMax = (float)8;
			// The plot area is the height minus 40 top and 36 bottom, cut into 8 bands. For
			// example, a height of 236 gives 20 px per band.
			sngGap = ((float)((float)picChart.Height - (float)sngTop - sngBtm) / sngHeightMax);
			sngWidthMax = (float)32;
			objGraphics.DrawString(ClChartInfo.strUnit, objFont, objBrush, (float)sngLeft, (float)sngTop - (float)24);

			sngVal = new float[32];
			// The step between Y labels. With a max of 100 and a min of 0 it is 12.5, so the
			// labels are 100, 87.5 … 0.
			sngNum = (float)(ClChartInfo.sngYScaleMax - ClChartInfo.sngYScaleMin) / sngHeightMax;

			ubytTercet = (byte)0;
			ubytDig = (byte)0;

			for (i = 0; i < 9; i++)
			{
				sngVal[i] = (float)(ClChartInfo.sngYScaleMax - (sngNum * (float)i));

				// Small nonzero values are rounded to four digits past their first significant
				// digit. For example, 0.0123 is multiplied by 10 twice to reach 1.23, so j=2 and
				// it is rounded to 6 decimals.
				if (-1 < sngVal[i] && sngVal[i] < 1 && sngVal[i] != (float)0)
				{
					sngWork = sngVal[i];

					for (j = 0; -1 < sngWork && sngWork < 1; j++)
					{
						sngWork *= 10;
					}
					sngVal[i] = (float)Math.Round(sngVal[i], j + 4);
				}

				// ubytTercet collects the widest integer part, counting the dot, and ubytDig the
				// most decimals. For 100, 87.5 … 0 this gives tercet 3 ("100" or "87.") and dig 1.
				if (-1 == sngVal[i].ToString().IndexOf("."))
				{
					if (ubytTercet < sngVal[i].ToString().Length)
					{
						ubytTercet = (byte)sngVal[i].ToString().Length;
					}
				}
				else
				{
					if (ubytTercet < sngVal[i].ToString().IndexOf(".") + 1)
					{
						ubytTercet = (byte)(sngVal[i].ToString().IndexOf(".") + 1);
					}

					if (ubytDig < sngVal[i].ToString().Length - ubytTercet)
					{
						ubytDig = (byte)(sngVal[i].ToString().Length - ubytTercet);
					}
				}
			}

			// For the example above the width is 4, so the format is "{0,4:f1}" and every label
			// gets the same number of decimals.
			lngWidthMax = (byte)(ubytTercet + ubytDig);

			// The two fonts differ, so labels start 4 px above the top rule for locale 0 and 8 px
			// above it otherwise.
			if (CDrareVex.gubytLocale == 0)
			{
				sngPosX = sngLeft;
				sngY2 = sngTop - 4;
			}
			else
			{
				sngPosX = sngLeft;
				sngY2 = sngTop - 8;
			}

			for (i = 0; i < 9; i++)
			{
				strFormat = "{0," + lngWidthMax + ":f" + ubytDig + "}";
				objGraphics.DrawString(String.Format(strFormat, sngVal[i]), objFont, objBrush, sngPosX, sngY2);
				sngY2 = sngY2 + sngGap;
			}

			// The grid starts after the label column, at about 6.4 px per character. With width 4
			// it starts at 16+8+25.6 = 49.6.
			sngLeft2 = (float)(sngLeft + 8 + (float)lngWidthMax * (float)6.4);
			sngDrawPos2 = ((float)picChart.Width - sngRight);
			sngDrawPos = sngTop;

			for (i = 0; i < 9; i++)
			{
				objGraphics.DrawLine(objRule, sngLeft2, sngDrawPos, sngDrawPos2, sngDrawPos);
				sngDrawPos = sngDrawPos + sngGap;
			}

			// The vertical rules start 8 px inside the grid and extend 8 px below its bottom. The
			// 33 lines mark 32 equal pitches: for a width of 500 the pitch is (500−57.6−110)/32 ≈
			// 10.39.
			sngX = (float)(sngLeft2 + 8);
			sngDot = (float)((float)picChart.Height - sngBtm + 8);
			sngPitchX = (float)((float)((float)picChart.Width - sngX - sngRight) / sngWidthMax);

			for (i = 0; (float)i < 33; i++)
			{
				objGraphics.DrawLine(objRule, sngX, sngTop, sngX, sngDot);
				sngX = sngX + sngPitchX;
			}

			sngDrawYPos = new float[256];

			// A zero range would divide by zero in the mapping below, so the max is raised by 8.
			// This happens after the labels are drawn, so the labels still use the old range.
			if (ClChartInfo.sngYScaleMax == ClChartInfo.sngYScaleMin)
			{
				ClChartInfo.sngYScaleMax = ClChartInfo.sngYScaleMin + 8;
			}

			// Requires ulngDrawCnt+1 ≤ 256 and at least ulngDrawCnt+1 columns in each asngRawVal
			// row.
			for (j = 0; j < ClChartInfo.asngRawVal.GetLength(0); j++)
			{
				for (i = 0; i < ClChartInfo.ulngDrawCnt + 1; i++)
				{
					// Maps a value linearly, so the max sits on the top rule and the min on the
					// bottom rule. With min 0, max 100, height 236 and value 75: (1−0.75)×160+40 =
					// 80.
					sngDrawYPos[i] = (float)(1.0 - (ClChartInfo.asngRawVal[j, i] - ClChartInfo.sngYScaleMin) / (ClChartInfo.sngYScaleMax - ClChartInfo.sngYScaleMin)) * ((float)picChart.Height - sngBtm - sngTop) + sngTop;
				}

				// Segment i goes from one pitch to the next, starting at the first vertical rule.
				// A count of 32 fills the grid, and larger counts draw past it.
				for (i = 0; i < ClChartInfo.ulngDrawCnt; i++)
				{
					sngPos = (float)(((sngPitchX * (float)i) + sngLeft2 + 8));
					sngNum = (float)(0.0 + sngPitchX);
					sngWork = (float)(sngPos + sngNum);

					objGraphics.DrawLine(objPen[j], sngPos, sngDrawYPos[i], sngWork, sngDrawYPos[i + 1]);
				}
			}
		}

		//記録開始（記録ファイルを選択して作成）：開始した場合True
		public bool StartRecord(byte ubytKind)
		{
			SaveFileDialog objSaveFileDlg = null;

			objSaveFileDlg = new SaveFileDialog();
			objSaveFileDlg.FileName = "ChartRecord";
			objSaveFileDlg.Filter = "Log File (*.csv)|*.csv";
			// A cancelled dialog returns false and leaves all recording state unchanged.
			if (objSaveFileDlg.ShowDialog() != DialogResult.OK)
			{
				return false;
			}

			// Opens the file with overwrite (append false) and Shift_JIS encoding. The writer
			// stays open across ticks until StopRecord.
			swFile = new System.IO.StreamWriter(objSaveFileDlg.FileName, false, System.Text.Encoding.GetEncoding("shift_jis"));
			blnFileCreate = true;
			blnFirstLogWrite = true;
			// Kind 0 turns on standard rows and kind 1 service rows. Any other kind opens the file
			// but turns on neither.
			blnInRecordingStandard = (ubytKind == 0);
			blnInRecordingService = (ubytKind == 1);

			return true;
		}

		/// <summary>
		/// Clears both recording flags first, so later ticks write no rows even if the file was
		/// never opened.
		/// </summary>
		public void StopRecord()
		{
			blnInRecordingStandard = false;
			blnInRecordingService = false;

			// blnFileCreate protects swFile, so the file is closed and the message shown only once
			// per StartRecord, even if StopRecord is called again.
			if (blnFileCreate)
			{
				blnFileCreate = false;
				swFile.Close();

				if (CDrareVex.gubytLocale == 0)
				{
					MessageBox.Show("ファイルを保存しました。", "Detail data logging", MessageBoxButtons.OK, MessageBoxIcon.None);
				}
				else
				{
					MessageBox.Show("File Saved.             ", "Detail data logging", MessageBoxButtons.OK, MessageBoxIcon.None);
				}
			}
		}

		/// <summary>
		/// Opens the interval dialog modally, with the trackbar set to match the current timer
		/// interval. An unknown interval falls back to position 2 and to 3 for
		/// gbytChartIntervalTime. Setting Value raises ValueChanged, which refreshes the labels,
		/// but only when the value actually changes.
		/// </summary>
		public void StartSetInterval()
		{
			switch (tmrChartRecord.Interval)
			{
				case 1000:
					tcbInterval.Value = 0;
					CDrareVex.gbytChartIntervalTime = 1;

					break;

				case 2000:
					tcbInterval.Value = 1;
					CDrareVex.gbytChartIntervalTime = 2;
					break;

				case 3000:
					tcbInterval.Value = 2;
					CDrareVex.gbytChartIntervalTime = 3;
					break;

				case 5000:
					tcbInterval.Value = 3;
					CDrareVex.gbytChartIntervalTime = 3;
					break;

				case 10000:
					tcbInterval.Value = 4;
					CDrareVex.gbytChartIntervalTime = 3;
					break;

				case 30000:
					tcbInterval.Value = 5;
					CDrareVex.gbytChartIntervalTime = 3;
					break;

				case 60000:
					tcbInterval.Value = 6;
					CDrareVex.gbytChartIntervalTime = 3;
					break;

				case 300000:
					tcbInterval.Value = 7;
					CDrareVex.gbytChartIntervalTime = 3;
					break;

				case 600000:
					tcbInterval.Value = 8;
					CDrareVex.gbytChartIntervalTime = 3;
					break;

				case 3600000:
					tcbInterval.Value = 9;
					CDrareVex.gbytChartIntervalTime = 3;
					break;


				default:
					tcbInterval.Value = 2;
					CDrareVex.gbytChartIntervalTime = 3;
					break;
			}

			tcbInterval.Select();

			// Blocks until the dialog closes, either through OK (SetInterval) or through
			// Close/Escape.
			this.ShowDialog();

			return;
		}


		//処理中フォーム
		ushort uintFormID;

		/// <summary>
		/// Only one of these two is set at a time. They choose which row layout PrepareChartRecord
		/// writes.
		/// </summary>
		bool blnInRecordingStandard = false;
		bool blnInRecordingService = false;
		/// <summary>
		/// The handshake between ReceiveData, which sets it, and PrepareChartRecord, which clears
		/// it.
		/// </summary>
		bool blnDataReceiveComplete = false;

		/// <summary>
		/// Valid only while blnFileCreate is true.
		/// </summary>
		System.IO.StreamWriter swFile;
		bool blnFileCreate = false;
		bool blnFirstLogWrite = false;
		bool blnIntervalChange = false;

		/// <summary>
		/// Each cached value keeps its last reading until its sort replies again. This is how
		/// PrepareChartRecord can draw and log values the current interval no longer polls.
		/// </summary>
		float sngMassFlowVal;//mass rate
		string strMassFlowUnit;

		float sngVolFlowVal;//volume rate
		string strVolFlowUnit;

		float sngDensVal;//density rate
		string strDensUnit;

		float sngTempInnerVal;//temp inner
		float sngTempOuterVal;//temp outer
		/// <summary>
		/// One unit is shared by the inner and outer temperatures and used for both temperature
		/// columns in the CSV.
		/// </summary>
		string strTempUnit;//temp inner and temp outer

		float sngLPOVal;//left pickoff
		float sngRPOVal;//right pickoff
		float sngDriveFreqVal;//drive rate frequency
		float sngDriveOutputVal;//drive gain
		float sngPhaseDiffVal;

	}
}
