/*
 * Main-form startup, shutdown and menu dispatch. InitApp registers the form, loads the settings
 * and link files, lists the serial ports and creates all child forms. It then sets the title, puts
 * both chart toolbars in their inactive state, disables the menu bar and shows the port as closed.
 * StartEachProcess compares the sender with each menu or toolbar item in turn and starts the
 * matching child form, file handler, chart action or MDI layout. The print item passes
 * gubytEdition, and any unmatched sender goes to StartHelpDocument.
 */
using System;
using System.Windows.Forms;

namespace DrareVex
{
	public partial class frmMDIMain : System.Windows.Forms.Form
	{
		//アプリケーション初期化
		private void InitApp()
		{
			CFileIO objFileIO = new CFileIO();
			// Used only to list the serial ports on this machine.
			CRegInfo objRegInfo = new CRegInfo();

			// Assigned before anything else, so the later steps find this form in
			// CDrareVex.frmNMDIMain.
			CDrareVex.frmNMDIMain = this;

			//設定ファイル、リンクファイル
			objFileIO.GetAppInitInfo();
			// The settings file is read before the link file, and both are loaded before any child
			// form is created.
			objFileIO.GetLinkFileInfo();

			//シリアルポート一覧
			CDrareVex.gastrSerialPortNum = objRegInfo.DetectSerialComm();

			//フォーム作成
			InitAllForm();

			// Called with 1 at startup; frmFileConnect calls it with 0 once a connection is
			// complete.
			CreateAppTitle(1);
			// Both chart toolbar kinds, 0 and 1, start in the false state; StartChartRecordActive
			// passes true for the kind the user activates.
			InitChartMenuToolBar(0, false);
			InitChartMenuToolBar(1, false);
			// The menu bar stays disabled under form ID 0 until frmFileConnect enables it with the
			// same ID after all parameters are read.
			EnableMenuBar(0, false);
			// Shows the port as closed because no port has been opened yet.
			DispCommStatus("CLOSE");

			//デバッグ：通信トレース
			if (CDrareVex.gbytDebugCommTrace != 0)
			{
				// The trace window opens only when the debug trace setting is nonzero.
				CForms.frmNDebug.Show();
			}
		}

		//終了時：ポートを閉じる
		private void DisposeResources()
		{
			CComm objComm = new CComm();

			// The port is closed only when gblnCommPortOpen is true; DisposeComponents runs in
			// both cases.
			if (CDrareVex.gblnCommPortOpen)
			{
				objComm.CloseCommPort();
			}
			DisposeComponents();
		}

		//メニュー、ツールバーからの各処理の起動
		private void StartEachProcess(object sender, System.EventArgs e)
		{
			//File
			if (sender == mnuFileConnect) CForms.frmNFileConnect.StartProcess();
			else if (sender == mnuFileSetPollingAddress) CForms.frmNFileSetPollingAddress.StartProcess();
			else if (sender == mnuFileDisconnect) CForms.frmNFileDisconnect.StartProcess();
			else if (sender == mnuFileOperationMode) CForms.frmNFileOperationMode.StartProcess();
			else if (sender == mnuFileDatabaseOpen || sender == mnuFileDatabaseSave || sender == mnuFileDatabaseDelete || sender == mnuFileDatabaseDownload) StartFileProcess(sender);
			else if (sender == mnuFilePrint) CForms.frmNFilePrint.StartProcess((short)CDrareVex.gubytEdition);
			else if (sender == mnuFilePortSettings) CForms.frmNFilePortSettings.StartProcess();
			else if (sender == mnuFileExit) CForms.frmNFileExit.StartProcess();
			//Process Variables
			else if (sender == mnuProcessViewFldDevVars) CForms.frmNProcessViewFldDevVars.StartProcess();
			else if (sender == mnuProcessViewFldDevVars4Service) CForms.frmNProcessViewFldDevVars4Service.StartProcess();
			else if (sender == mnuProcessChartRecordActive) StartChartRecordActive(0, mnuProcessChartRecordActive.Checked);
			else if (sender == mnuProcessChartRecord4SActive) StartChartRecordActive(1, mnuProcessChartRecord4SActive.Checked);
			else if (sender == mnuProcessRecordStart) ClickChartRecordButton(tbtRecordStart, true, e);
			else if (sender == mnuProcessRecordStop) ClickChartRecordButton(tbtRecordStop, true, e);
			else if (sender == mnuProcessRecord4SStart) ClickChartRecordButton(tbtRecord4SStart, true, e);
			else if (sender == mnuProcessRecord4SStop) ClickChartRecordButton(tbtRecord4SStop, true, e);
			else if (sender == mnuProcessChartMassFlow) ClickChartRecordButton(tbtChartMassFlow, !tbtChartMassFlow.Checked, e);
			else if (sender == mnuProcessChartVolFlow) ClickChartRecordButton(tbtChartVolFlow, !tbtChartVolFlow.Checked, e);
			else if (sender == mnuProcessChartDens) ClickChartRecordButton(tbtChartDens, !tbtChartDens.Checked, e);
			else if (sender == mnuProcessChartTemp) ClickChartRecordButton(tbtChartTemp, !tbtChartTemp.Checked, e);
			else if (sender == mnuProcessChart4STemp) ClickChartRecordButton(tbtChart4STemp, !tbtChart4STemp.Checked, e);
			else if (sender == mnuProcessChart4SAmp || sender == _mnuProcessChart4SAmp) ClickChartRecordButton(tbtChart4SAmp, !tbtChart4SAmp.Checked, e);
			else if (sender == mnuProcessChart4SDriveFreq || sender == _mnuProcessChart4SDriveFreq) ClickChartRecordButton(tbtChart4SDriveFreq, !tbtChart4SDriveFreq.Checked, e);
			else if (sender == mnuProcessChart4SDriveOutput || sender == __mnuProcessChart4SDriveOutput) ClickChartRecordButton(tbtChart4SDriveOutput, !tbtChart4SDriveOutput.Checked, e);
			else if (sender == mnuProcessChart4SPhaseDiff || sender == _mnuProcessChart4SPhaseDiff) ClickChartRecordButton(tbtChart4SPhaseDiff, !tbtChart4SPhaseDiff.Checked, e);
			else if (sender == mnuProcessChartRecordInterval) StartEndChartRecord(tbtInterval, e);
			else if (sender == mnuProcessChartRecord4SInterval) StartEndChartRecord(tbtInterval4S, e);
			else if (sender == mnuProcessWriteProtect) CForms.frmNProcessWriteProtect.StartProcess();
			else if (sender == mnuProcessDSPParamStatus) CForms.frmNProcessDSPParamStatus.StartProcess();
			//Setup
			else if (sender == mnuSetupFldDevVar) CForms.frmNSetupFldDevVar.StartProcess();
			else if (sender == mnuSetupOutputAssign) CForms.frmNSetupOutputAssign.StartProcess();
			else if (sender == mnuSetupOutputAnalog1) CForms.frmNSetupOutputAnalog1.StartProcess();
			else if (sender == mnuSetupOutputAnalog2) CForms.frmNSetupOutputAnalog2.StartProcess();
			else if (sender == mnuSetupOutputPulseOpeMode) CForms.frmNSetupOutputPulseOpeMode.StartProcess();
			else if (sender == mnuSetupOutputPulse1) CForms.frmNSetupOutputPulse1.StartProcess();
			else if (sender == mnuSetupOutputPulse2) CForms.frmNSetupOutputPulse2.StartProcess();
			else if (sender == mnuSetupOutputStatus) CForms.frmNSetupOutputStatus.StartProcess();
			else if (sender == mnuSetupOutputError) CForms.frmNSetupOutputError.StartProcess();
			else if (sender == mnuSetupStatusInput) CForms.frmNSetupStatusInput.StartProcess();
			else if (sender == mnuSetupHLAlarmAssign) CForms.frmNSetupHLAlarmAssign.StartProcess();
			else if (sender == mnuSetupHLAlarmParam) CForms.frmNSetupHLAlarmParam.StartProcess();
			else if (sender == mnuSetupCharizeSensorType) CForms.frmNSetupCharizeSensorType.StartProcess();
			else if (sender == mnuSetupCharizeFlow) CForms.frmNSetupCharizeFlow.StartProcess();
			else if (sender == mnuSetupCharizeDensityParam1) CForms.frmNSetupCharizeDensityParam1.StartProcess();
			else if (sender == mnuSetupCharizeDensityParam2) CForms.frmNSetupCharizeDensityParam2.StartProcess();
			else if (sender == mnuSetupCharizeZeroFactor) CForms.frmNSetupCharizeZeroFactor.StartProcess();
			else if (sender == mnuSetupCharizeOther) CForms.frmNSetupCharizeOther.StartProcess();
			else if (sender == mnuSetupCharizeIntegrity) CForms.frmNSetupCharizeIntegrity.StartProcess();
			else if (sender == mnuSetupCharizeZeroThreshold) CForms.frmNSetupCharizeZeroThreshold.StartProcess();
			else if (sender == mnuSetupDevInfo) CForms.frmNSetupDevInfo.StartProcess();
			else if (sender == mnuSetupLCDVarPriority) CForms.frmNSetupLCDVarPriority.StartProcess();
			else if (sender == mnuSetupLCDRefreshLCD) CForms.frmNSetupLCDRefreshLCD.StartProcess();
			else if (sender == mnuSetupLCDFont) CForms.frmNSetupLCDFont.StartProcess();
			else if (sender == mnuSetupLCDDecimal) CForms.frmNSetupLCDDecimal.StartProcess();
			else if (sender == mnuSetupLCDBackLight) CForms.frmNSetupLCDBackLight.StartProcess();
			else if (sender == mnuSetupLCDContrast) CForms.frmNSetupLCDContrast.StartProcess();
			else if (sender == mnuSetupKey) CForms.frmNSetupKey.StartProcess();
			else if (sender == mnuSetupPollingAddress) CForms.frmNSetupPollingAddress.StartProcess();
			//Diagnostic/Service
			else if (sender == mnuServiceTestSelfHardware) CForms.frmNServiceTestSelfHardware.StartProcess();
			else if (sender == mnuServiceTestSelfDriveCoilCheck) CForms.frmNServiceTestSelfDriveCoilCheck.StartProcess();
			else if (sender == mnuServiceTestSelfXmtrCondition) CForms.frmNServiceTestSelfXmtrCondition.StartProcess();
			else if (sender == mnuServiceTestSelfLCDTest) CForms.frmNServiceTestSelfLCDTest.StartProcess();
			else if (sender == mnuServiceTestInstallStatic) CForms.frmNServiceTestInstallStatic.StartProcess();
			else if (sender == mnuServiceTestInstallDynamic) CForms.frmNServiceTestInstallDynamic.StartProcess();
			else if (sender == mnuServiceLoopFixAnalog1) CForms.frmNServiceLoopFixAnalog1.StartProcess();
			else if (sender == mnuServiceLoopFixAnalog2) CForms.frmNServiceLoopFixAnalog2.StartProcess();
			else if (sender == mnuServiceLoopFixPulse1) CForms.frmNServiceLoopFixPulse1.StartProcess();
			else if (sender == mnuServiceLoopFixPulse2) CForms.frmNServiceLoopFixPulse2.StartProcess();
			else if (sender == mnuServiceLoopFixStatusOut) CForms.frmNServiceLoopFixStatusOut.StartProcess();
			else if (sender == mnuServiceLoopStatusIn) CForms.frmNServiceLoopStatusIn.StartProcess();
			else if (sender == mnuServiceCalAutoZero) CForms.frmNServiceCalAutoZero.StartProcess();
			else if (sender == mnuServiceCalAutoZeroVerification) CForms.frmNServiceCalAutoZeroVerification.StartProcess();
			else if (sender == mnuServiceCalAutoZeroCalibration) CForms.frmNServiceCalAutoZeroCalibration.StartProcess();
			else if (sender == mnuServiceCalAutoZeroFingerprintFactory) CForms.frmNServiceCalAutoZeroFingerprintFactory.StartProcess();
			else if (sender == mnuServiceCalAutoZeroFingerprintField) CForms.frmNServiceCalAutoZeroFingerprintField.StartProcess();
			else if (sender == mnuServiceCalDensityLow) CForms.frmNServiceCalDensityLow.StartProcess();
			else if (sender == mnuServiceCalDensity) CForms.frmNServiceCalDensity.StartProcess();
			else if (sender == mnuServiceCalTemp) CForms.frmNServiceCalTemp.StartProcess();
			else if (sender == mnuServiceCalStabCheck) CForms.frmNServiceCalStabCheck.StartProcess();
			else if (sender == mnuServiceCalKeyVolume) CForms.frmNServiceCalKeyVolume.StartProcess();
			else if (sender == mnuServiceTrimAnalog1) CForms.frmNServiceTrimAnalog1.StartProcess();
			else if (sender == mnuServiceTrimAnalog2) CForms.frmNServiceTrimAnalog2.StartProcess();
			else if (sender == mnuServiceControlCountTotal1) CForms.frmNServiceControlCountTotal1.StartProcess();
			else if (sender == mnuServiceControlCountTotal2) CForms.frmNServiceControlCountTotal2.StartProcess();
			else if (sender == mnuServiceAutoCal) CForms.frmNServiceAutoCalMain.StartProcess();
			else if (sender == mnuServiceAutoCalValvoMex) CForms.frmNServiceAutoCalMainValvoMex.StartProcess();
			else if (sender == mnuServiceIntegrityAdvisorNewFile || sender == mnuServiceIntegrityAdvisorReadFile) StartIntegrityAdvisorFile(sender);
			else if (sender == mnuServiceIntegrityAdvisorFactoryFingerprint) CForms.frmNServiceIntegrityAdvisorFactoryFingerprint.StartProcess();
			else if (sender == mnuServiceIntegrityAdvisorFieldFingerprint) CForms.frmNServiceIntegrityAdvisorFieldFingerprint.StartProcess();
			else if (sender == mnuServiceIntegrityAdvisorIntegrityCheck1) CForms.frmNServiceIntegrityAdvisorIntegrityCheck2.StartProcess();
			else if (sender == mnuServiceIntegrityAdvisorIntegrityCheck2) CForms.frmNServiceIntegrityAdvisorIntegrityCheck1.StartProcess();
			else if (sender == mnuServiceIntegrityAdvisorIntegrityCheck3) CForms.frmNServiceIntegrityAdvisorIntegrityCheck3.StartProcess();
			else if (sender == mnuServiceIntegrityAdvisorPrint) CForms.frmNServiceIntegrityAdvisorPrint.StartProcess();
			//Maintenance
			else if (sender == mnuMainteXmtrErrorLog) CForms.frmNMainteXmtrErrorLog.StartProcess();
			else if (sender == mnuMainteXmtrEventLog) CForms.frmNMainteXmtrEventLog.StartProcess();
			else if (sender == mnuMainteXmtrTempLog) CForms.frmNMainteXmtrTempLog.StartProcess();
			else if (sender == mnuMainteXmtrTemp) CForms.frmNMainteXmtrTemp.StartProcess();
			else if (sender == mnuMainteXmtrHistory) CForms.frmNMainteXmtrHistory.StartProcess();
			else if (sender == mnuMainteTestMainte) CForms.frmNMainteTestMainte.StartProcess();
			else if (sender == mnuMainteTestMainte4Service) CForms.frmNMainteTestMainte4Service.StartProcess();
			else if (sender == mnuMainteDSPMainteMode) CForms.frmNMainteDSPMainteMode.StartProcess();
			else if (sender == mnuMainteDeviceReset) CForms.frmNMainteDeviceReset.StartProcess();
			else if (sender == mnuMainteMasterReset) CForms.frmNMainteMasterReset.StartProcess();
			else if (sender == mnuMainteSetPassword) CForms.frmNMainteSetPassword.StartProcess();
			else if (sender == mnuMainteEEPROMTest) CForms.frmNMainteEEPROMTest.StartProcess();
			else if (sender == mnuMainteConfigChangeCnt) CForms.frmNMainteConfigChangeCnt.StartProcess();
			//Window
			else if (sender == mnuWindowCascade) this.LayoutMdi(MdiLayout.Cascade);
			else if (sender == mnuWindowTileHorizontal) this.LayoutMdi(MdiLayout.TileHorizontal);
			else if (sender == mnuWindowTileVertical) this.LayoutMdi(MdiLayout.TileVertical);
			//Help
			else if (sender == mnuHelpVersionAbout) CForms.frmNHelpVersion.StartProcess();
			else StartHelpDocument(sender);
		}

		//チャート記録ツールバーの表示／非表示
		private void StartChartRecordActive(byte ubytKind, bool blnActive)
		{
			// The menu item's checked state decides the action. True sets up the toolbar for that
			// kind and starts the chart record form. False goes through the close button's
			// handler: tbtChartRecordClose for kind 0, tbtChartRecord4SClose for kind 1.
			if (blnActive)
			{
				// The toolbar is prepared before the record form starts.
				InitChartMenuToolBar(ubytKind, true);
				CForms.frmNProcessChartRecord.StartProcess(ubytKind);
			}
			else
			{
				// Closing reuses the close button's handler, so closing from the menu and from the
				// toolbar takes the same path.
				StartEndChartRecord((ubytKind == 0) ? tbtChartRecordClose : tbtChartRecord4SClose, EventArgs.Empty);
			}
		}

		//メニューからツールバーボタンと同じ処理を行う
		private void ClickChartRecordButton(ToolStripButton tbtButton, bool blnChecked, System.EventArgs e)
		{
			// Checked is updated before StartEndChartRecord receives the button. Start and stop
			// items pass true, while chart items pass the inverse of the current state, so an
			// unchecked mass-flow button becomes checked.
			tbtButton.Checked = blnChecked;
			StartEndChartRecord(tbtButton, e);
		}
	}
}
