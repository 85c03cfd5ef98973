using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
namespace DrareVex
{
	public partial class frmMDIMain : Form
	{
		//チャート表示（記録、流量、密度・温度）
		private void StartEndChartRecord(object sender, System.EventArgs e)
		{
			//サービス用ツールバーのチャートボタン：メニューと同じボタンで表示／非表示
			if (sender == tbtChartAmp || sender == tbtChartDriveFreq || sender == tbtChartDriveOutput || sender == tbtChartPhaseDiff) {
				// The service chart buttons on the main toolbar are mapped to their 4S
				// counterparts. The 4S button was not the clicked item, so its state is flipped
				// here and the clicked button is made to match.
				ToolStripButton tbtChart4S = (sender == tbtChartAmp) ? tbtChart4SAmp : (sender == tbtChartDriveFreq) ? tbtChart4SDriveFreq : (sender == tbtChartDriveOutput) ? tbtChart4SDriveOutput : tbtChart4SPhaseDiff;
				tbtChart4S.Checked = !tbtChart4S.Checked;
				((ToolStripButton)sender).Checked = tbtChart4S.Checked;
				// Replacing sender lets the 4S handlers further down do the actual work.
				sender = tbtChart4S;
			}
			// The Start branch treats Checked as the state after the click. Clicking an active
			// Start re-checks it, so only Stop ends recording.
			if (sender == tbtRecordStart) {
				//記録開始
				if (tbtRecordStart.Checked) {
					//開始の場合
					//チャート記録
					if (CForms.frmNProcessChartRecord.StartRecord(0)) {
						//記録オン
						//記録停止に設定
						tbtRecordStop.Checked = false;
					}
					 else {
						// If StartRecord fails, the buttons return to the stopped state.
						tbtRecordStart.Checked = false;
						tbtRecordStop.Checked = true;
					}
				}
				 else {
					//停止の場合
					tbtRecordStart.Checked = true;
				}
				// The menu items are copied from the toolbar after every change, so both always
				// show the same state.
				mnuProcessRecordStart.Checked = tbtRecordStart.Checked;
				mnuProcessRecordStop.Checked = tbtRecordStop.Checked;
			}
			//記録停止終了
			if (sender == tbtRecordStop) {
				// Stop works the same way in reverse. Clicking an active Stop re-checks it instead
				// of starting recording.
				if (tbtRecordStop.Checked) {
					//停止の場合
					//チャート記録
					CForms.frmNProcessChartRecord.StopRecord();
					//記録停止に設定
					tbtRecordStart.Checked = false;
				}
				 else {
					//開始の場合
					tbtRecordStop.Checked = true;
				}
				mnuProcessRecordStart.Checked = tbtRecordStart.Checked;
				mnuProcessRecordStop.Checked = tbtRecordStop.Checked;
			}
			//流量表示（流量表示：質量、流量表示：容積）
			if (sender == tbtChartMassFlow) {
				// A checked button opens the chart and an unchecked one closes it. The menu item
				// then takes the button's final state.
				if (tbtChartMassFlow.Checked) {
					CForms.frmNProcessChartMassFlow.StartProcess();
				}
				 else {
					CForms.frmNProcessChartMassFlow.CloseForm();
				}
				mnuProcessChartMassFlow.Checked = tbtChartMassFlow.Checked;
			}
			if (sender == tbtChartVolFlow) {
				if (tbtChartVolFlow.Checked) {
					CForms.frmNProcessChartVolFlow.StartProcess();
				}
				 else {
					CForms.frmNProcessChartVolFlow.CloseForm();
				}
				mnuProcessChartVolFlow.Checked = tbtChartVolFlow.Checked;
			}
			if (sender == tbtChartDens) {
				if (tbtChartDens.Checked) {
					CForms.frmNProcessChartDens.StartProcess();
				}
				 else {
					CForms.frmNProcessChartDens.CloseForm();
				}
				mnuProcessChartDens.Checked = tbtChartDens.Checked;
			}
			//密度・温度チャート
			if (sender == tbtChartTemp) {
				if (tbtChartTemp.Checked) {
					CForms.frmNProcessChartTemp.StartProcess();
				}
				 else {
					CForms.frmNProcessChartTemp.CloseForm();
				}
				mnuProcessChartTemp.Checked = tbtChartTemp.Checked;
			}
			//表示時間間隔
			if (sender == tbtInterval) {
				CForms.frmNProcessChartRecord.StartSetInterval();
			}
			//記録チャート終了
			if (sender == tbtChartRecordClose) {
				// The toolbar is hidden and reset before ExitProcess, so the menu shows recording
				// stopped and all charts off.
				InitChartMenuToolBar(0, false);
				CForms.frmNProcessChartRecord.ExitProcess(0);
			}
			//記録開始
			if (sender == tbtRecord4SStart) {
				// Same start/stop rules as the main toolbar, using recording kind 1.
				if (tbtRecord4SStart.Checked) {
					//開始の場合
					//チャート記録
					if (CForms.frmNProcessChartRecord.StartRecord(1)) {
						//記録オン
						//記録停止に設定
						tbtRecord4SStop.Checked = false;
					}
					 else {
						tbtRecord4SStart.Checked = false;
						tbtRecord4SStop.Checked = true;
					}
				}
				 else {
					//停止の場合
					tbtRecord4SStart.Checked = true;
				}
				mnuProcessRecord4SStart.Checked = tbtRecord4SStart.Checked;
				mnuProcessRecord4SStop.Checked = tbtRecord4SStop.Checked;
			}
			//記録停止終了
			if (sender == tbtRecord4SStop) {
				if (tbtRecord4SStop.Checked) {
					//停止の場合
					//チャート記録
					CForms.frmNProcessChartRecord.StopRecord();
					//記録停止に設定
					tbtRecord4SStart.Checked = false;
				}
				 else {
					//開始の場合
					tbtRecord4SStop.Checked = true;
				}
				mnuProcessRecord4SStart.Checked = tbtRecord4SStart.Checked;
				mnuProcessRecord4SStop.Checked = tbtRecord4SStop.Checked;
			}
			//振幅
			if (sender == tbtChart4SAmp) {
				if (tbtChart4SAmp.Checked) {
					CForms.frmNProcessChart4SAmp.StartProcess();
				}
				 else {
					CForms.frmNProcessChart4SAmp.CloseForm();
				}
				mnuProcessChart4SAmp.Checked = tbtChart4SAmp.Checked;
			}
			//駆動周波数
			if (sender == tbtChart4SDriveFreq) {
				if (tbtChart4SDriveFreq.Checked) {
					CForms.frmNProcessChart4SDriveFreq.StartProcess();
				}
				 else {
					CForms.frmNProcessChart4SDriveFreq.CloseForm();
				}
				mnuProcessChart4SDriveFreq.Checked = tbtChart4SDriveFreq.Checked;
			}
			//駆動出力
			if (sender == tbtChart4SDriveOutput) {
				if (tbtChart4SDriveOutput.Checked) {
					CForms.frmNProcessChart4SDriveOutput.StartProcess();
				}
				 else {
					CForms.frmNProcessChart4SDriveOutput.CloseForm();
				}
				mnuProcessChart4SDriveOutput.Checked = tbtChart4SDriveOutput.Checked;
			}
			//位相差
			if (sender == tbtChart4SPhaseDiff) {
				if (tbtChart4SPhaseDiff.Checked) {
					CForms.frmNProcessChart4SPhaseDiff.StartProcess();
				}
				 else {
					CForms.frmNProcessChart4SPhaseDiff.CloseForm();
				}
				mnuProcessChart4SPhaseDiff.Checked = tbtChart4SPhaseDiff.Checked;
			}
			//密度・温度
			if (sender == tbtChart4STemp) {
				if (tbtChart4STemp.Checked) {
					// The service temperature button drives the same frmNProcessChartTemp instance
					// as the main one.
					CForms.frmNProcessChartTemp.StartProcess();
				}
				 else {
					CForms.frmNProcessChartTemp.CloseForm();
				}
				mnuProcessChart4STemp.Checked = tbtChart4STemp.Checked;
			}
			//表示時間間隔
			if (sender == tbtInterval4S) {
				CForms.frmNProcessChartRecord.StartSetInterval();
			}
			//記録チャート終了
			if (sender == tbtChartRecord4SClose) {
				// The same close sequence as the main toolbar, with kind 1.
				InitChartMenuToolBar(1, false);
				CForms.frmNProcessChartRecord.ExitProcess(1);
			}
		}
		//メインウィンドウ終了処理
		private void DispExitForm(object sender, FormClosingEventArgs e)
		{
			//終了ボタンが押された時のみ
			if (e.CloseReason == CloseReason.UserClosing) {
				//中止を選択
				e.Cancel = true;
				//終了画面表示
				CForms.frmNFileExit.StartProcess();
			}
		}
		//コマンドデータ格納処理
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			// Sends ubytSendNum read commands (function 4), all answered through ReceiveData. Each
			// command has an 8-byte zeroed data buffer and consecutive sort numbers.
			const byte COMM_FN_READ = 4;
			byte ubytOperation = 0;
			byte ubytCnt;
			byte ubytSortNo;
			byte[] ubytSendData = null;
			CHart.dgtSendToRecv dgtRecvMethod;
			CHart objSendDataClass = null;
			dgtRecvMethod = null;
			ubytSendData = null;
			objSendDataClass = new CHart();
			dgtRecvMethod = ReceiveData;
			ubytSendData = new byte[8];
			ubytSortNo = ubyt1stSortNo;
			// The byte counter stops at ubytSendNum, which is at most 255. The sort number wraps
			// through the byte cast: a start of 250 with 10 sends gives 250..255, then 0..3.
			for (ubytCnt = 0; ubytCnt < ubytSendNum; ubytCnt++) {
				if (ubytSortNo == 1) {
					ubytOperation = 0;
				}
				//送受信処理
				objSendDataClass.SendCommand(COMM_FN_READ, ubytOperation, ubytSendData, dgtRecvMethod, ubytSortNo);
				//ソート番号を１つアップ
				ubytSortNo = (byte)(ubytSortNo + 1);
			}
			return;
		}
		//シリアル受信
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			object[] objBuff = null;
			CHart.dgtSendToRecv dgtBuff;
			CControls objCon;
			CHart objClass = null;
			objCon = null;
			dgtBuff = null;
			objClass = new CHart();
			objCon = new CControls();
			// Replies can arrive off the UI thread and are re-posted through Invoke.
			// ObjectDisposedException is ignored when the main form is already gone.
			if (this.InvokeRequired) {
				try {
					dgtBuff = ReceiveData;
					objBuff = new object[3];
					objBuff[0] = ubytSortNo;
					objBuff[1] = ubytCmdNo;
					objBuff[2] = ubytResCode;
					this.Invoke(dgtBuff, objBuff);
				}
				catch (System.ObjectDisposedException) {
					//なにもしない
				}
			}
		}
		//フォーム初期化
		public void InitAllForm()
		{
			//eWARE Client
			CForms.frmNProcessViewFldDevVars = new frmProcessViewFldDevVars();
			//Service Client
			CForms.frmNProcessViewFldDevVars4Service = new frmProcessViewFldDevVars4Service();
			//Setup 
			CForms.frmNSetupFldDevVar = new frmSetupFldDevVar();
			// These forms are rebuilt on every call and replace the earlier instances in CForms.
			// The large group below is created only while gblnCommPortOpen is false, so a call
			// made with the port open keeps the earlier instances of that group.
			CForms.frmNSetupOutputAssign = new frmSetupOutputAssign();
			CForms.frmNSetupOutputAnalog1 = new frmSetupOutputAnalog1();
			CForms.frmNSetupOutputAnalog2 = new frmSetupOutputAnalog2();
			CForms.frmNSetupOutputStatus = new frmSetupOutputStatus();
			CForms.frmNSetupCharizeFlow = new frmSetupCharizeFlow();
			CForms.frmNSetupCharizeSensorType = new frmSetupCharizeSensorType();
			CForms.frmNSetupCharizeDensityParam1 = new frmSetupCharizeDensityParam1();
			CForms.frmNSetupDevInfo = new frmSetupDevInfo();
			//Service
			CForms.frmNServiceCalTemp = new frmServiceCalTemp();
			//Maintenance
			CForms.frmNMainteDSPMainteMode = new frmMainteDSPMainteMode();
			//eWARE Client
			CForms.frmNProcessViewFldDevVars.MdiParent = this;
			//Service Client
			CForms.frmNProcessViewFldDevVars4Service.MdiParent = this;
			//Setup
			CForms.frmNSetupFldDevVar.MdiParent = this;
			// Setting MdiParent requires this form to be an MDI container, or WinForms throws
			// ArgumentException.
			CForms.frmNSetupOutputAssign.MdiParent = this;
			CForms.frmNSetupOutputAnalog1.MdiParent = this;
			CForms.frmNSetupOutputAnalog2.MdiParent = this;
			CForms.frmNSetupOutputStatus.MdiParent = this;
			CForms.frmNSetupCharizeFlow.MdiParent = this;
			CForms.frmNSetupCharizeSensorType.MdiParent = this;
			CForms.frmNSetupCharizeDensityParam1.MdiParent = this;
			CForms.frmNSetupDevInfo.MdiParent = this;
			//Service
			CForms.frmNServiceCalTemp.MdiParent = this;
			//Maintenance
			CForms.frmNMainteDSPMainteMode.MdiParent = this;
			//ファイル接続ウィンドウを開けていない場合
			if (!CDrareVex.gblnCommPortOpen) {
				//FileConnect
				CForms.frmNFileConnect = new frmFileConnect();
				//Set Polling Address
				CForms.frmNFileSetPollingAddress = new frmFileSetPollingAddress();
				//File Disconnect
				CForms.frmNFileDisconnect = new frmFileDisconnect();
				//Operation Mode
				CForms.frmNFileOperationMode = new frmFileOperationMode();
				//DB Download
				CForms.frmNFileDBDownload = new frmFileDBDownload();
				//Dialog Proving
				CForms.frmNDialogProving = new frmDialogProving();
				//Device Upload
				CForms.frmNFileUpload = new frmFileUpload();
				//Print
				CForms.frmNFilePrint = new frmFilePrint();
				//Print Select
				CForms.frmNFilePrintSelect = new frmFilePrintSelect();
				//Port Settings
				CForms.frmNFilePortSettings = new frmFilePortSettings();
				//File Exit
				CForms.frmNFileExit = new frmFileExit();
				//デバッグ
				CForms.frmNDebug = new frmDebug();
				//State Chart Record
				CForms.frmNProcessChartRecord = new frmProcessChartRecord();
				//State Chart MassFlow
				CForms.frmNProcessChartMassFlow = new frmProcessChartMassFlow();
				//State Chart VolFlow
				CForms.frmNProcessChartVolFlow = new frmProcessChartVolFlow();
				//State Chart Dens
				CForms.frmNProcessChartDens = new frmProcessChartDens();
				//State Chart Temp
				CForms.frmNProcessChartTemp = new frmProcessChartTemp();
				//Monitoring Figure Amp
				CForms.frmNProcessChart4SAmp = new frmProcessChart4SAmp();
				//Monitoring Figure DriveFreq
				CForms.frmNProcessChart4SDriveFreq = new frmProcessChart4SDriveFreq();
				//Monitoring Figure DriveOutput
				CForms.frmNProcessChart4SDriveOutput = new frmProcessChart4SDriveOutput();
				//Monitoring Figure PhaseDiff
				CForms.frmNProcessChart4SPhaseDiff = new frmProcessChart4SPhaseDiff();
				//Write Protect
				CForms.frmNProcessWriteProtect = new frmProcessWriteProtect();
				//DSP Parameter Status
				CForms.frmNProcessDSPParamStatus = new frmProcessDSPParamStatus();
				//Output Pulse Operation Mode
				CForms.frmNSetupOutputPulseOpeMode = new frmSetupOutputPulseOpeMode();
				//Output Pulse 1
				CForms.frmNSetupOutputPulse1 = new frmSetupOutputPulse1();
				//Output Pulse 2
				CForms.frmNSetupOutputPulse2 = new frmSetupOutputPulse2();
				//Error Handling
				CForms.frmNSetupOutputError = new frmSetupOutputError();
				//Status Input
				CForms.frmNSetupStatusInput = new frmSetupStatusInput();
				//High/Low Alarm Assign
				CForms.frmNSetupHLAlarmAssign = new frmSetupHLAlarmAssign();
				//High/Low Alarm Parameter
				CForms.frmNSetupHLAlarmParam = new frmSetupHLAlarmParam();
				//Charize Density Parameter2
				CForms.frmNSetupCharizeDensityParam2 = new frmSetupCharizeDensityParam2();
				//Zero Factor
				CForms.frmNSetupCharizeZeroFactor = new frmSetupCharizeZeroFactor();
				//Charize Other
				CForms.frmNSetupCharizeOther = new frmSetupCharizeOther();
				//Integrity
				CForms.frmNSetupCharizeIntegrity = new frmSetupCharizeIntegrity();
				//Zero Threshold
				CForms.frmNSetupCharizeZeroThreshold = new frmSetupCharizeZeroThreshold();
				//Device Variable Priority
				CForms.frmNSetupLCDVarPriority = new frmSetupLCDVarPriority();
				//Refresh Rate LCD
				CForms.frmNSetupLCDRefreshLCD = new frmSetupLCDRefreshLCD();
				//Font Size LCD
				CForms.frmNSetupLCDFont = new frmSetupLCDFont();
				//Decimal Format LCD
				CForms.frmNSetupLCDDecimal = new frmSetupLCDDecimal();
				//Back Light   LCD
				CForms.frmNSetupLCDBackLight = new frmSetupLCDBackLight();
				//Contrast     LCD
				CForms.frmNSetupLCDContrast = new frmSetupLCDContrast();
				//Device Keypad Enable
				CForms.frmNSetupKey = new frmSetupKey();
				//Polling Address
				CForms.frmNSetupPollingAddress = new frmSetupPollingAddress();
				//Test Self Hardware
				CForms.frmNServiceTestSelfHardware = new frmServiceTestSelfHardware();
				//Test Self Coil Check
				CForms.frmNServiceTestSelfDriveCoilCheck = new frmServiceTestSelfDriveCoilCheck();
				//Test Self Xmtr Condition
				CForms.frmNServiceTestSelfXmtrCondition = new frmServiceTestSelfXmtrCondition();
				//Test Self LCD Test
				CForms.frmNServiceTestSelfLCDTest = new frmServiceTestSelfLCDTest();
				//Test Install Static
				CForms.frmNServiceTestInstallStatic = new frmServiceTestInstallStatic();
				//Test Install Dynamic
				CForms.frmNServiceTestInstallDynamic = new frmServiceTestInstallDynamic();
				//Loop Test Fix Analog 1
				CForms.frmNServiceLoopFixAnalog1 = new frmServiceLoopFixAnalog1();
				//Loop Test Fix Analog 2
				CForms.frmNServiceLoopFixAnalog2 = new frmServiceLoopFixAnalog2();
				//Loop Test Fix Pulse 1
				CForms.frmNServiceLoopFixPulse1 = new frmServiceLoopFixPulse1();
				//Loop Test Fix Pulse 2
				CForms.frmNServiceLoopFixPulse2 = new frmServiceLoopFixPulse2();
				//Loop Test Fix Status Out
				CForms.frmNServiceLoopFixStatusOut = new frmServiceLoopFixStatusOut();
				//Loop Test Status In
				CForms.frmNServiceLoopStatusIn = new frmServiceLoopStatusIn();
				//Calibraion AutoZero
				CForms.frmNServiceCalAutoZero = new frmServiceCalAutoZero();
				//Calibraion Auto Verification
				CForms.frmNServiceCalAutoZeroVerification = new frmServiceCalAutoZeroVerification();
				//Calibraion Auto Calibration
				CForms.frmNServiceCalAutoZeroCalibration = new frmServiceCalAutoZeroCalibration();
				//CAlibraion Auto Zero Storing at the Factory
				CForms.frmNServiceCalAutoZeroFingerprintFactory = new frmServiceCalAutoZeroFingerprintFactory();
				//CAlibraion Auto Zero Storing in the Field
				CForms.frmNServiceCalAutoZeroFingerprintField = new frmServiceCalAutoZeroFingerprintField();
				//Calibraion Low Density Scale Factor
				CForms.frmNServiceCalDensityLow = new frmServiceCalDensityLow();
				//Calibraion Density Scale Factor
				CForms.frmNServiceCalDensity = new frmServiceCalDensity();
				//Calibraion Stability Check
				CForms.frmNServiceCalStabCheck = new frmServiceCalStabCheck();
				//Calibraion Key Volume
				CForms.frmNServiceCalKeyVolume = new frmServiceCalKeyVolume();
				//Trim Analog 1
				CForms.frmNServiceTrimAnalog1 = new frmServiceTrimAnalog1();
				//Trim Analog 2
				CForms.frmNServiceTrimAnalog2 = new frmServiceTrimAnalog2();
				//Counter1
				CForms.frmNServiceControlCountTotal1 = new frmServiceControlCountTotal1();
				//Counter2
				CForms.frmNServiceControlCountTotal2 = new frmServiceControlCountTotal2();
				//Auto Verification
				CForms.frmNServiceAutoCalMain = new frmServiceAutoCalMain();
				// Each creation must stay ahead of the MdiParent assignments below, which
				// dereference these fields.
				CForms.frmNServiceAutoCalInAir = new frmServiceAutoCalInAir();
				CForms.frmNServiceAutoCalInWater = new frmServiceAutoCalInWater();
				CForms.frmNServiceAutoCalPrint = new frmServiceAutoCalPrint();
				//Auto Verification VALVOMEX
				CForms.frmNServiceAutoCalMainValvoMex = new frmServiceAutoCalMainValvoMex();
				CForms.frmNServiceAutoCalInAirValvoMex = new frmServiceAutoCalInAirValvoMex();
				CForms.frmNServiceAutoCalInWaterValvoMex = new frmServiceAutoCalInWaterValvoMex();
				CForms.frmNServiceAutoCalPrintValvoMex = new frmServiceAutoCalPrintValvoMex();
				//Master Transmitter Error Log
				CForms.frmNMainteXmtrErrorLog = new frmMainteXmtrErrorLog();
				//Master Transmitter Event Log
				CForms.frmNMainteXmtrEventLog = new frmMainteXmtrEventLog();
				//Master Transmitter TempLog  
				CForms.frmNMainteXmtrTempLog = new frmMainteXmtrTempLog();
				//Master Transmitter Temp 
				CForms.frmNMainteXmtrTemp = new frmMainteXmtrTemp();
				//History
				CForms.frmNMainteXmtrHistory = new frmMainteXmtrHistory();
				//Maintenance Test
				CForms.frmNMainteTestMainte = new frmMainteTestMainte();
				CForms.frmNMainteTestMainte4Service = new frmMainteTestMainte4Service();
				//Maintenance Device Reset
				CForms.frmNMainteDeviceReset = new frmMainteDeviceReset();
				//Maintenance Master Reset
				CForms.frmNMainteMasterReset = new frmMainteMasterReset();
				//Maintenance Password
				CForms.frmNMainteSetPassword = new frmMainteSetPassword();
				//Maintenance EEPROM_MVAR Read/Write
				CForms.frmNMainteEEPROMTest = new frmMainteEEPROMTest();
				//Initialize Total Volume
				CForms.frmNInitTotalVolume = new frmInitTotalVolume();
				//Config Change Count
				CForms.frmNMainteConfigChangeCnt = new frmMainteConfigChangeCnt();
				//Startup and Runtime Field Fingerprints
				CForms.frmNServiceIntegrityAdvisorFactoryFingerprint = new frmServiceIntegrityAdvisorFactoryFingerprint();
				CForms.frmNServiceIntegrityAdvisorFieldFingerprint = new frmServiceIntegrityAdvisorFieldFingerprint();
				CForms.frmNServiceIntegrityAdvisorRefValue = new frmServiceIntegrityAdvisorRefValue();
				CForms.frmNServiceIntegrityAdvisorIntegrityCheck1 = new frmServiceIntegrityAdvisorIntegrityCheck1();
				CForms.frmNServiceIntegrityAdvisorIntegrityCheck2 = new frmServiceIntegrityAdvisorIntegrityCheck2();
				CForms.frmNServiceIntegrityAdvisorIntegrityCheck3 = new frmServiceIntegrityAdvisorIntegrityCheck3();
				CForms.frmNServiceIntegrityAdvisorPrint = new frmServiceIntegrityAdvisorPrint();
				//"Help > Version"
				CForms.frmNHelpVersion = new frmHelpVersion();
				//Setup
				CForms.frmNFileSetPollingAddress.MdiParent = this;
				// Forms in this group that get no MdiParent stay top-level: FileConnect,
				// FileDisconnect, DBDownload, DialogProving, FileUpload, PrintSelect,
				// PortSettings, FileExit, ChartRecord and InitTotalVolume. They can be shown with
				// ShowDialog, which WinForms refuses for an MDI child.
				CForms.frmNFileOperationMode.MdiParent = this;
				CForms.frmNFilePrint.MdiParent = this;
				//デバッグ
				CForms.frmNDebug.MdiParent = this;
				//ChartState
				CForms.frmNProcessChartMassFlow.MdiParent = this;
				CForms.frmNProcessChartVolFlow.MdiParent = this;
				CForms.frmNProcessChartDens.MdiParent = this;
				CForms.frmNProcessChartTemp.MdiParent = this;
				//Monitoring
				CForms.frmNProcessChart4SAmp.MdiParent = this;
				CForms.frmNProcessChart4SDriveFreq.MdiParent = this;
				CForms.frmNProcessChart4SDriveOutput.MdiParent = this;
				CForms.frmNProcessChart4SPhaseDiff.MdiParent = this;
				CForms.frmNProcessWriteProtect.MdiParent = this;
				//DSP Parameter Status
				CForms.frmNProcessDSPParamStatus.MdiParent = this;
				//Setup
				CForms.frmNSetupOutputPulseOpeMode.MdiParent = this;
				CForms.frmNSetupOutputPulse1.MdiParent = this;
				CForms.frmNSetupOutputPulse2.MdiParent = this;
				CForms.frmNSetupOutputError.MdiParent = this;
				CForms.frmNSetupStatusInput.MdiParent = this;
				CForms.frmNSetupHLAlarmAssign.MdiParent = this;
				CForms.frmNSetupHLAlarmParam.MdiParent = this;
				CForms.frmNSetupCharizeDensityParam2.MdiParent = this;
				CForms.frmNSetupCharizeZeroFactor.MdiParent = this;
				CForms.frmNSetupCharizeOther.MdiParent = this;
				//Setup Integrety
				CForms.frmNSetupCharizeIntegrity.MdiParent = this;
				//Setup Zero Threshold
				CForms.frmNSetupCharizeZeroThreshold.MdiParent = this;
				CForms.frmNSetupLCDVarPriority.MdiParent = this;
				CForms.frmNSetupLCDRefreshLCD.MdiParent = this;
				CForms.frmNSetupLCDFont.MdiParent = this;
				CForms.frmNSetupLCDDecimal.MdiParent = this;
				CForms.frmNSetupLCDBackLight.MdiParent = this;
				CForms.frmNSetupLCDContrast.MdiParent = this;
				CForms.frmNSetupKey.MdiParent = this;
				CForms.frmNSetupPollingAddress.MdiParent = this;
				//Service
				//Test Self Hardware
				CForms.frmNServiceTestSelfHardware.MdiParent = this;
				//Test Self Coil Check
				CForms.frmNServiceTestSelfDriveCoilCheck.MdiParent = this;
				//Test Self Xmtr Condition
				CForms.frmNServiceTestSelfXmtrCondition.MdiParent = this;
				//Test Self LCD
				CForms.frmNServiceTestSelfLCDTest.MdiParent = this;
				//Test Install Static
				CForms.frmNServiceTestInstallStatic.MdiParent = this;
				//Test Install Dynamic
				CForms.frmNServiceTestInstallDynamic.MdiParent = this;
				//Loop Test Fix
				CForms.frmNServiceLoopFixAnalog1.MdiParent = this;
				CForms.frmNServiceLoopFixAnalog2.MdiParent = this;
				CForms.frmNServiceLoopFixPulse1.MdiParent = this;
				CForms.frmNServiceLoopFixPulse2.MdiParent = this;
				CForms.frmNServiceLoopFixStatusOut.MdiParent = this;
				CForms.frmNServiceLoopStatusIn.MdiParent = this;
				//AutoZero
				CForms.frmNServiceCalAutoZero.MdiParent = this;
				CForms.frmNServiceCalAutoZeroVerification.MdiParent = this;
				CForms.frmNServiceCalAutoZeroCalibration.MdiParent = this;
				CForms.frmNServiceCalAutoZeroFingerprintFactory.MdiParent = this;
				CForms.frmNServiceCalAutoZeroFingerprintField.MdiParent = this;
				//Calibration
				CForms.frmNServiceCalDensityLow.MdiParent = this;
				CForms.frmNServiceCalDensity.MdiParent = this;
				CForms.frmNServiceCalStabCheck.MdiParent = this;
				CForms.frmNServiceCalKeyVolume.MdiParent = this;
				//Trim
				CForms.frmNServiceTrimAnalog1.MdiParent = this;
				CForms.frmNServiceTrimAnalog2.MdiParent = this;
				//Control
				CForms.frmNServiceControlCountTotal1.MdiParent = this;
				CForms.frmNServiceControlCountTotal2.MdiParent = this;
				//AirCheck
				CForms.frmNServiceAutoCalMain.MdiParent = this;
				CForms.frmNServiceAutoCalInAir.MdiParent = this;
				CForms.frmNServiceAutoCalInWater.MdiParent = this;
				CForms.frmNServiceAutoCalPrint.MdiParent = this;
				//AirCheck VALVOMEX
				CForms.frmNServiceAutoCalMainValvoMex.MdiParent = this;
				CForms.frmNServiceAutoCalInAirValvoMex.MdiParent = this;
				CForms.frmNServiceAutoCalInWaterValvoMex.MdiParent = this;
				CForms.frmNServiceAutoCalPrintValvoMex.MdiParent = this;
				//Master transmitter
				CForms.frmNMainteXmtrErrorLog.MdiParent = this;
				CForms.frmNMainteXmtrEventLog.MdiParent = this;
				CForms.frmNMainteXmtrTempLog.MdiParent = this;
				CForms.frmNMainteXmtrTemp.MdiParent = this;
				CForms.frmNMainteXmtrHistory.MdiParent = this;
				//Main menu for Maintenance
				CForms.frmNMainteTestMainte.MdiParent = this;
				CForms.frmNMainteTestMainte4Service.MdiParent = this;
				CForms.frmNMainteDeviceReset.MdiParent = this;
				CForms.frmNMainteMasterReset.MdiParent = this;
				CForms.frmNMainteSetPassword.MdiParent = this;
				CForms.frmNMainteEEPROMTest.MdiParent = this;
				CForms.frmNMainteConfigChangeCnt.MdiParent = this;
				//Startup and Runtime Field Fingerprints
				CForms.frmNServiceIntegrityAdvisorFactoryFingerprint.MdiParent = this;
				CForms.frmNServiceIntegrityAdvisorFieldFingerprint.MdiParent = this;
				CForms.frmNServiceIntegrityAdvisorRefValue.MdiParent = this;
				CForms.frmNServiceIntegrityAdvisorIntegrityCheck1.MdiParent = this;
				CForms.frmNServiceIntegrityAdvisorIntegrityCheck2.MdiParent = this;
				CForms.frmNServiceIntegrityAdvisorIntegrityCheck3.MdiParent = this;
				CForms.frmNServiceIntegrityAdvisorPrint.MdiParent = this;
				//"Help > Version"
				CForms.frmNHelpVersion.MdiParent = this;
			}
			//Output Pulse2 対応 and Loop Test Fix Pulse2 対応
			if (Convert.ToByte(CDrareVex.gobjParam[2064]) > 1) {
				//Output Pulse 2 and Loop Test Fix Pulse2 に 禁じ手をする
				mnuSetupOutputPulse2.Enabled = false;
				// An entry 2064 above 1 disables both Pulse 2 menus. Null converts to 0 and leaves
				// them enabled; values above 255 throw OverflowException.
				mnuServiceLoopFixPulse2.Enabled = false;
			}
			 else {
				mnuSetupOutputPulse2.Enabled = true;
				mnuServiceLoopFixPulse2.Enabled = true;
			}
			//Setting information file存在する場合(ファイルから読み込みフラグがTrue)
			if (CDrareVex.gblnReadFileFlg) {
				//Charize Integrity
				mnuSetupCharizeIntegrity.Enabled = true;
				//Charize Zero Threshold
				mnuSetupCharizeZeroThreshold.Enabled = true;
				//if in AZ menu fingerprint for factory exit the product
				if (CDrareVex.gblnAutoZeroFingerprintFactoryFlg) {
					//AutoZero-FingeprintFactory
					mnuServiceCalAutoZeroFingerprintFactory.Enabled = false;
					//AutoZero-Verification
					mnuServiceCalAutoZeroVerification.Enabled = true;
					//AutoZero-Calibration
					mnuServiceCalAutoZeroCalibration.Enabled = true;
				}
				 else {
					//AutoZero-FingeprintFactory
					mnuServiceCalAutoZeroFingerprintFactory.Enabled = true;
					//AutoZero-Verification
					mnuServiceCalAutoZeroVerification.Enabled = false;
					//AutoZero-Calibration
					mnuServiceCalAutoZeroCalibration.Enabled = false;
				}
				//if in AZ menu fingerprint for field exit the product
				if (CDrareVex.gblnAutoZeroFingerprintFieldFlg) {
					//AutoZero-FingepintField
					mnuServiceCalAutoZeroFingerprintField.Enabled = false;
					//AutoZero-Verification
					mnuServiceCalAutoZeroVerification.Enabled = true;
					//AutoZero-Calibration
					mnuServiceCalAutoZeroCalibration.Enabled = true;
				}
				 else {
					//AutoZero-FingepintField
					mnuServiceCalAutoZeroFingerprintField.Enabled = true;
					//AutoZero-Verification
					mnuServiceCalAutoZeroVerification.Enabled = false;
					//AutoZero-Calibration
					mnuServiceCalAutoZeroCalibration.Enabled = false;
				}
				//Startup and Runtime Field Fingerprints
				if (CDrareVex.gblnStartupFlg) {
					//if the product has been factory fingerprinted
					mnuServiceIntegrityAdvisorFactoryFingerprint.Enabled = false;
					// After startup both fingerprint menus are locked and the three checks are
					// open. Print opens only once at least one check count is non-zero.
					mnuServiceIntegrityAdvisorFieldFingerprint.Enabled = false;
					mnuServiceIntegrityAdvisorIntegrityCheck1.Enabled = true;
					mnuServiceIntegrityAdvisorIntegrityCheck2.Enabled = true;
					mnuServiceIntegrityAdvisorIntegrityCheck3.Enabled = true;
					//if does not exist check answer
					if (CDrareVex.gintCheck1Count == 0 && CDrareVex.gintCheck2Count == 0 && CDrareVex.gintCheck3Count == 0) {
						//No check has been run since the cts config has been loaded
						//Print Integrity Advisor Report false
						mnuServiceIntegrityAdvisorPrint.Enabled = false;
					}
					 else {
						//Print Integrity Advisor Report true
						mnuServiceIntegrityAdvisorPrint.Enabled = true;
					}
				}
				 else {
					//if the product has been factory fingerprinted
					if (CDrareVex.gblnFactStartupFlg) {
						//If the factory fingerprint was saved, disabled the Factory screen
						mnuServiceIntegrityAdvisorFactoryFingerprint.Enabled = false;
						//If the factory fingerprint was saved, enabled the Field screen
						mnuServiceIntegrityAdvisorFieldFingerprint.Enabled = true;
					}
					 else {
						//If the factory fingerprint was not saved, enabled the Factory screen
						mnuServiceIntegrityAdvisorFactoryFingerprint.Enabled = true;
					}
					// Before startup the checks and print stay closed. If the factory fingerprint
					// is not saved, the Field menu is not touched here and keeps its previous
					// state.
					mnuServiceIntegrityAdvisorIntegrityCheck1.Enabled = false;
					mnuServiceIntegrityAdvisorIntegrityCheck2.Enabled = false;
					mnuServiceIntegrityAdvisorIntegrityCheck3.Enabled = false;
					//Print Integrity Advisor Report false
					mnuServiceIntegrityAdvisorPrint.Enabled = false;
				}
			}
			 else {
				//While setting information file has not been read we exit the product
				//Charize Integrity
				mnuSetupCharizeIntegrity.Enabled = false;
				//Charize Zero Threshold
				mnuSetupCharizeZeroThreshold.Enabled = false;
				//AutoZero-Verification
				mnuServiceCalAutoZeroVerification.Enabled = false;
				//AutoZero-Calibration
				mnuServiceCalAutoZeroCalibration.Enabled = false;
				//AutoZero-FingeprintFactory
				mnuServiceCalAutoZeroFingerprintFactory.Enabled = false;
				//AutoZero-FingepintField
				mnuServiceCalAutoZeroFingerprintField.Enabled = false;
				//Startup and Runtime Field Fingerprints
				mnuServiceIntegrityAdvisorFactoryFingerprint.Enabled = false;
				// With no settings file read, every integrity and AutoZero menu is disabled
				// regardless of the other flags.
				mnuServiceIntegrityAdvisorFieldFingerprint.Enabled = false;
				mnuServiceIntegrityAdvisorIntegrityCheck1.Enabled = false;
				mnuServiceIntegrityAdvisorIntegrityCheck2.Enabled = false;
				mnuServiceIntegrityAdvisorIntegrityCheck3.Enabled = false;
				//Print Integrity Advisor Report false
				mnuServiceIntegrityAdvisorPrint.Enabled = false;
			}
		}
	}
}
