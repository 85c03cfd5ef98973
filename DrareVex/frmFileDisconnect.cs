/*
 * Shows a modal prompt that asks whether to end the connection with the flow meter transmitter,
 * and tears the session down if the user confirms. StartProcess resets the buttons, picks a
 * Japanese or English prompt from the global locale and shows the dialog. OK runs Disconnect; the
 * Close button and Escape both run CloseForm, which only closes the dialog. Disconnect first
 * updates the shared main window, then closes every listed form that is visible, clears the global
 * session flags, re-enables the menu bar, drops queued commands and closes the comm port. The form
 * ID set in InitFormSetting is the key that links the menu bar call and the command queue call.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DrareVex
{
    //**************************************************************
    //   フォームの初期設定
    //**************************************************************
    public partial class frmFileDisconnect : Form
    {
		/// <summary>
		/// Runs from the constructor right after InitializeComponent. It must run before Disconnect
		/// can be clicked, or uintFormID would still hold its default of 0.
		/// </summary>
		private void InitFormSetting()
		{
			CControls objControls = null;

			objControls = new CControls();
			// Disconnect later passes this same ID to both EnableMenuBar and RemoveCmdQue, so
			// changing it changes both.
			uintFormID = 2;
			// Called after InitializeComponent, so the label and buttons already exist when the
			// form is passed in.
			objControls.SetFont(this);
		}

        //**************************************************************
        //   フォームを閉じる処理
        //**************************************************************
        private void CloseForm(Object sender, EventArgs e)
        {
            CHart clsHart = null;
			CComm objComm = null;

			clsHart = null;
			objComm = new CComm();
			clsHart = new CHart();
            // With ShowDialog this ends the modal loop and StartProcess returns. Disconnect is not
            // run, so the connection and all other forms are left as they were.
            Close();
        }

        //*********************************************************
        //   ESCボタンを押した時に、フォームを閉じる
        //**********************************************************
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview to true, so the form sees Escape even while a button
            // has focus. Escape then behaves exactly like the Close button.
            if (e.KeyCode == Keys.Escape)
            {
                CloseForm(sender, e);
            }
        }

        //*************************************
        //   処理開始
        //*************************************
        public void StartProcess()
        {
			// Both buttons are made visible and enabled here on each call rather than relying on
			// the designer values.
			btnOK.Visible = true;
			btnOK.Enabled = true;
			btnCancel.Visible = true;
			btnCancel.Enabled = true;
			// Focus starts on Close. Because no AcceptButton is set, Enter or Space clicks the
			// focused button, so a stray key press closes the dialog instead of disconnecting.
			btnCancel.Select();
            
            // The global locale is compared with the Japanese enum value converted to an int. Any
            // other locale value, not only English, falls through to the English text.
            if (CDrareVex.gubytLocale == System.Convert.ToInt32(JPN_ENG_TYPE_DEF.rmJPN))
			{
                lblCommentA.Text = "流量計(変換器)との接続を終了します。";
			}
			else
			{
				// The line break splits the English prompt over two lines of the 360 by 48 label.
				// Because AutoEllipsis is on, text that does not fit is cut with an ellipsis
				// rather than wrapped out of view.
				lblCommentA.Text = "Disconnect from flow meter " + "\r\n" + "(transmitter)?";
			}
			// Blocks until the dialog is closed, so the caller of StartProcess resumes only after
			// the user has chosen.
			ShowDialog();
        }
        //*************************************
        //   切断処理
        //*************************************
        public void Disconnect(Object sender, EventArgs e)
        {
            CHart clsHart = null;
			CComm objComm = null;

			clsHart = null;
			// These two objects are used only at the end, to remove this form's queued commands
			// and to close the port. Both are created before the long close sequence runs.
			objComm = new CComm();
			clsHart = new CHart();

            // These calls act on the shared main window held in CDrareVex, not on this dialog.
            // False is passed for both chart toolbar indexes, 0 and 1.
            CDrareVex.frmNMDIMain.CreateAppTitle(1);
            CDrareVex.frmNMDIMain.InitChartMenuToolBar(0, false);
            CDrareVex.frmNMDIMain.InitChartMenuToolBar(1, false);

            // Each form in CForms is closed only when its Visible is true; hidden forms are
            // skipped, and most calls forward the OK click's sender and args. A new form that can
            // stay open while connected needs its own block in this list, or it will remain open
            // after disconnecting.
            if (CForms.frmNFileConnect.Visible)
            {
                CForms.frmNFileConnect.CloseForm(sender, e);
            }
			if (CForms.frmNFileSetPollingAddress.Visible)
			{
				CForms.frmNFileSetPollingAddress.CloseForm(sender, e);
			}
			if (CForms.frmNFileDisconnect.Visible)
			{
				CForms.frmNFileDisconnect.CloseForm(sender, e);
			}
			if (CForms.frmNFileDBDownload.Visible)
			{
				CForms.frmNFileDBDownload.CloseForm(sender, e);
			}
			if (CForms.frmNFileUpload.Visible)
			{
				CForms.frmNFileUpload.CloseForm(sender, e);
			}
			if (CForms.frmNFileOperationMode.Visible)
			{
				CForms.frmNFileOperationMode.CloseForm(sender, e);
			}
            if (CForms.frmNFilePrint.Visible)
            {
                CForms.frmNFilePrint.CloseForm(sender, e);
            }
            if (CForms.frmNProcessViewFldDevVars.Visible)
            {
                CForms.frmNProcessViewFldDevVars.CloseForm(sender, e);
            }
            if (CForms.frmNProcessViewFldDevVars4Service.Visible)
            {
                CForms.frmNProcessViewFldDevVars4Service.CloseForm(sender, e);
            }
			// The chart forms are the only ones here whose CloseForm takes no arguments, so sender
			// and e are not forwarded to them.
			if (CForms.frmNProcessChartMassFlow.Visible)
			{
				CForms.frmNProcessChartMassFlow.CloseForm();
			}
			if (CForms.frmNProcessChartVolFlow.Visible)
			{
				CForms.frmNProcessChartVolFlow.CloseForm();
			}
			if (CForms.frmNProcessChartDens.Visible)
			{
				CForms.frmNProcessChartDens.CloseForm();
			}
			if (CForms.frmNProcessChartTemp.Visible)
			{
				CForms.frmNProcessChartTemp.CloseForm();
			}
			if (CForms.frmNProcessChart4SAmp.Visible)
			{
				CForms.frmNProcessChart4SAmp.CloseForm();
			}
			if (CForms.frmNProcessChart4SDriveFreq.Visible)
			{
				CForms.frmNProcessChart4SDriveFreq.CloseForm();
			}
			if (CForms.frmNProcessChart4SDriveOutput.Visible)
			{
				CForms.frmNProcessChart4SDriveOutput.CloseForm();
			}
			if (CForms.frmNProcessChart4SPhaseDiff.Visible)
			{
				CForms.frmNProcessChart4SPhaseDiff.CloseForm();
			}
			if (CForms.frmNProcessWriteProtect.Visible)
			{
				CForms.frmNProcessWriteProtect.CloseForm(sender, e);
			}
			if (CForms.frmNProcessDSPParamStatus.Visible)
			{
				CForms.frmNProcessDSPParamStatus.CloseForm(sender, e);
			}
			if (CForms.frmNSetupFldDevVar.Visible)
			{
				CForms.frmNSetupFldDevVar.CloseForm(sender, e);
			}
			if (CForms.frmNSetupOutputAssign.Visible)
			{
				CForms.frmNSetupOutputAssign.CloseForm(sender, e);
			}
			if (CForms.frmNSetupOutputAnalog1.Visible)
			{
				CForms.frmNSetupOutputAnalog1.CloseForm(sender, e);
			}
			if (CForms.frmNSetupOutputAnalog2.Visible)
			{
				CForms.frmNSetupOutputAnalog2.CloseForm(sender, e);
			}
			if (CForms.frmNSetupOutputPulseOpeMode.Visible)
			{
				CForms.frmNSetupOutputPulseOpeMode.CloseForm(sender, e);
			}
			if (CForms.frmNSetupOutputPulse1.Visible)
			{
				CForms.frmNSetupOutputPulse1.CloseForm(sender, e);
			}
			if (CForms.frmNSetupOutputPulse2.Visible)
			{
				CForms.frmNSetupOutputPulse2.CloseForm(sender, e);
			}
			if (CForms.frmNSetupOutputStatus.Visible)
			{
				CForms.frmNSetupOutputStatus.CloseForm(sender, e);
			}
			if (CForms.frmNSetupOutputError.Visible)
			{
				CForms.frmNSetupOutputError.CloseForm(sender, e);
			}
			if (CForms.frmNSetupStatusInput.Visible)
			{
				CForms.frmNSetupStatusInput.CloseForm(sender, e);
			}
			if (CForms.frmNSetupHLAlarmAssign.Visible)
			{
				CForms.frmNSetupHLAlarmAssign.CloseForm(sender, e);
			}
			if (CForms.frmNSetupHLAlarmParam.Visible)
			{
				CForms.frmNSetupHLAlarmParam.CloseForm(sender, e);
			}
			if (CForms.frmNSetupCharizeSensorType.Visible)
			{
				CForms.frmNSetupCharizeSensorType.CloseForm(sender, e);
			}
			if (CForms.frmNSetupCharizeFlow.Visible)
			{
				CForms.frmNSetupCharizeFlow.CloseForm(sender, e);
			}
			if (CForms.frmNSetupCharizeDensityParam1.Visible)
			{
				CForms.frmNSetupCharizeDensityParam1.CloseForm(sender, e);
			}
			if (CForms.frmNSetupCharizeDensityParam2.Visible)
			{
				CForms.frmNSetupCharizeDensityParam2.CloseForm(sender, e);
			}
			if (CForms.frmNSetupCharizeZeroFactor.Visible)
			{
				CForms.frmNSetupCharizeZeroFactor.CloseForm(sender, e);
			}
			if (CForms.frmNSetupCharizeOther.Visible)
			{
				CForms.frmNSetupCharizeOther.CloseForm(sender, e);
			}
			if (CForms.frmNSetupCharizeIntegrity.Visible)
			{
				CForms.frmNSetupCharizeIntegrity.CloseForm(sender, e);
			}
			if (CForms.frmNSetupCharizeZeroThreshold.Visible)
			{
				CForms.frmNSetupCharizeZeroThreshold.CloseForm(sender, e);
			}
			if (CForms.frmNSetupDevInfo.Visible)
			{
				CForms.frmNSetupDevInfo.CloseForm(sender, e);
			}
			if (CForms.frmNSetupLCDBackLight.Visible)
			{
				CForms.frmNSetupLCDBackLight.CloseForm(sender, e);
			}
			if (CForms.frmNSetupLCDContrast.Visible)
			{
				CForms.frmNSetupLCDContrast.CloseForm(sender, e);
			}
			if (CForms.frmNSetupLCDDecimal.Visible)
			{
				CForms.frmNSetupLCDDecimal.CloseForm(sender, e);
			}
			if (CForms.frmNSetupLCDFont.Visible)
			{
				CForms.frmNSetupLCDFont.CloseForm(sender, e);
			}
			if (CForms.frmNSetupLCDRefreshLCD.Visible)
			{
				CForms.frmNSetupLCDRefreshLCD.CloseForm(sender, e);
			}
			if (CForms.frmNSetupLCDVarPriority.Visible)
			{
				CForms.frmNSetupLCDVarPriority.CloseForm(sender, e);
			}
            if (CForms.frmNSetupKey.Visible)
            {
                CForms.frmNSetupKey.CloseForm(sender, e);
            }
			if (CForms.frmNSetupPollingAddress.Visible)
			{
				CForms.frmNSetupPollingAddress.CloseForm(sender, e);
			}
			// The service and maintenance screens follow the same visible-then-close rule. Their
			// order in this list is the order in which their CloseForm handlers run.
			if (CForms.frmNServiceTestSelfHardware.Visible)
			{
				CForms.frmNServiceTestSelfHardware.CloseForm(sender, e);
			}
			if (CForms.frmNServiceTestSelfDriveCoilCheck.Visible)
			{
				CForms.frmNServiceTestSelfDriveCoilCheck.CloseForm(sender, e);
			}
			if (CForms.frmNServiceTestSelfXmtrCondition.Visible)
			{
				CForms.frmNServiceTestSelfXmtrCondition.CloseForm(sender, e);
			}
			if (CForms.frmNServiceTestSelfLCDTest.Visible)
			{
				CForms.frmNServiceTestSelfLCDTest.CloseForm(sender, e);
			}
			if (CForms.frmNServiceTestInstallStatic.Visible)
			{
				CForms.frmNServiceTestInstallStatic.CloseForm(sender, e);
			}
			if (CForms.frmNServiceLoopFixAnalog1.Visible)
			{
				CForms.frmNServiceLoopFixAnalog1.CloseForm(sender, e);
			}
			if (CForms.frmNServiceLoopFixAnalog2.Visible)
			{
				CForms.frmNServiceLoopFixAnalog2.CloseForm(sender, e);
			}
			if (CForms.frmNServiceLoopFixPulse1.Visible)
			{
				CForms.frmNServiceLoopFixPulse1.CloseForm(sender, e);
			}
			if (CForms.frmNServiceLoopFixPulse2.Visible)
			{
				CForms.frmNServiceLoopFixPulse2.CloseForm(sender, e);
			}
			if (CForms.frmNServiceLoopFixStatusOut.Visible)
			{
				CForms.frmNServiceLoopFixStatusOut.CloseForm(sender, e);
			}
			if (CForms.frmNServiceLoopStatusIn.Visible)
			{
				CForms.frmNServiceLoopStatusIn.CloseForm(sender, e);
			}
			if (CForms.frmNServiceCalAutoZero.Visible)
			{
				CForms.frmNServiceCalAutoZero.CloseForm(sender, e);
			}
			if (CForms.frmNServiceCalAutoZeroVerification.Visible)
			{
				CForms.frmNServiceCalAutoZeroVerification.CloseForm(sender, e);
			}
			if (CForms.frmNServiceCalAutoZeroCalibration.Visible)
			{
				CForms.frmNServiceCalAutoZeroCalibration.CloseForm(sender, e);
			}
			if (CForms.frmNServiceCalAutoZeroFingerprintFactory.Visible)
			{
				CForms.frmNServiceCalAutoZeroFingerprintFactory.CloseForm(sender, e);
			}
			if (CForms.frmNServiceCalAutoZeroFingerprintField.Visible)
			{
				CForms.frmNServiceCalAutoZeroFingerprintField.CloseForm(sender, e);
			}
			if (CForms.frmNServiceCalDensityLow.Visible)
			{
				CForms.frmNServiceCalDensityLow.CloseForm(sender, e);
			}
			if (CForms.frmNServiceCalDensity.Visible)
			{
				CForms.frmNServiceCalDensity.CloseForm(sender, e);
			}
			if (CForms.frmNServiceCalTemp.Visible)
			{
				CForms.frmNServiceCalTemp.CloseForm(sender, e);
			}
			if (CForms.frmNServiceCalStabCheck.Visible)
			{
				CForms.frmNServiceCalStabCheck.CloseForm(sender, e);
			}
			if (CForms.frmNServiceCalKeyVolume.Visible)
			{
				CForms.frmNServiceCalKeyVolume.CloseForm(sender, e);
			}
			if (CForms.frmNServiceTrimAnalog1.Visible)
			{
				CForms.frmNServiceTrimAnalog1.CloseForm(sender, e);
			}
			if (CForms.frmNServiceTrimAnalog2.Visible)
			{
				CForms.frmNServiceTrimAnalog2.CloseForm(sender, e);
			}
			if (CForms.frmNServiceControlCountTotal1.Visible)
			{
				CForms.frmNServiceControlCountTotal1.CloseForm(sender, e);
			}
			if (CForms.frmNServiceControlCountTotal2.Visible)
			{
				CForms.frmNServiceControlCountTotal2.CloseForm(sender, e);
			}
            if (CForms.frmNServiceAutoCalMain.Visible)
            {
                CForms.frmNServiceAutoCalMain.CloseForm(sender, e);
            }
            if (CForms.frmNServiceAutoCalInAir.Visible)
            {
                CForms.frmNServiceAutoCalInAir.CloseForm(sender, e);
            }
            if (CForms.frmNServiceAutoCalInWater.Visible)
            {
                CForms.frmNServiceAutoCalInWater.CloseForm(sender, e);
            }
            if (CForms.frmNServiceAutoCalPrint.Visible)
            {
                CForms.frmNServiceAutoCalPrint.CloseForm(sender, e);
            }
            if (CForms.frmNServiceAutoCalMainValvoMex.Visible)
            {
                CForms.frmNServiceAutoCalMainValvoMex.CloseForm(sender, e);
            }
            if (CForms.frmNServiceAutoCalInAirValvoMex.Visible)
            {
                CForms.frmNServiceAutoCalInAirValvoMex.CloseForm(sender, e);
            }
            if (CForms.frmNServiceAutoCalInWaterValvoMex.Visible)
            {
                CForms.frmNServiceAutoCalInWaterValvoMex.CloseForm(sender, e);
            }
            if (CForms.frmNServiceAutoCalPrintValvoMex.Visible)
            {
                CForms.frmNServiceAutoCalPrintValvoMex.CloseForm(sender, e);
            }
			if (CForms.frmNMainteXmtrErrorLog.Visible)
			{
				CForms.frmNMainteXmtrErrorLog.CloseForm(sender, e);
			}
			if (CForms.frmNMainteXmtrEventLog.Visible)
			{
				CForms.frmNMainteXmtrEventLog.CloseForm(sender, e);
			}
			if (CForms.frmNMainteXmtrTempLog.Visible)
			{
				CForms.frmNMainteXmtrTempLog.CloseForm(sender, e);
			}
			if (CForms.frmNMainteXmtrTemp.Visible)
			{
				CForms.frmNMainteXmtrTemp.CloseForm(sender, e);
			}
			if (CForms.frmNMainteXmtrHistory.Visible)
			{
				CForms.frmNMainteXmtrHistory.CloseForm(sender, e);
			}
			if (CForms.frmNMainteTestMainte.Visible)
			{
				CForms.frmNMainteTestMainte.CloseForm(sender, e);
			}
			if (CForms.frmNMainteTestMainte4Service.Visible)
			{
				CForms.frmNMainteTestMainte4Service.CloseForm(sender, e);
			}
			if (CForms.frmNMainteDeviceReset.Visible)
			{
				CForms.frmNMainteDeviceReset.CloseForm(sender, e);
			}
			if (CForms.frmNMainteMasterReset.Visible)
			{
				CForms.frmNMainteMasterReset.CloseForm(sender, e);
			}
			if (CForms.frmNMainteSetPassword.Visible)
			{
				CForms.frmNMainteSetPassword.CloseForm(sender, e);
			}
			if (CForms.frmNMainteDSPMainteMode.Visible)
			{
				CForms.frmNMainteDSPMainteMode.CloseForm(sender, e);
			}
			if (CForms.frmNMainteEEPROMTest.Visible)
			{
				CForms.frmNMainteEEPROMTest.CloseForm(sender, e);
			}
			if (CForms.frmNMainteConfigChangeCnt.Visible)
			{
				CForms.frmNMainteConfigChangeCnt.CloseForm(sender, e);
			}
			if (CForms.frmNServiceIntegrityAdvisorFactoryFingerprint.Visible)
			{
				CForms.frmNServiceIntegrityAdvisorFactoryFingerprint.CloseForm(sender, e);
			}
			if (CForms.frmNServiceIntegrityAdvisorFieldFingerprint.Visible)
			{
				CForms.frmNServiceIntegrityAdvisorFieldFingerprint.CloseForm(sender, e);
			}
			if (CForms.frmNServiceIntegrityAdvisorIntegrityCheck1.Visible)
			{
				CForms.frmNServiceIntegrityAdvisorIntegrityCheck1.CloseForm(sender, e);
			}
			if (CForms.frmNServiceIntegrityAdvisorIntegrityCheck2.Visible)
			{
				CForms.frmNServiceIntegrityAdvisorIntegrityCheck2.CloseForm(sender, e);
			}
			if (CForms.frmNServiceIntegrityAdvisorIntegrityCheck3.Visible)
			{
				CForms.frmNServiceIntegrityAdvisorIntegrityCheck3.CloseForm(sender, e);
			}
			if (CForms.frmNServiceIntegrityAdvisorPrint.Visible)
			{
				CForms.frmNServiceIntegrityAdvisorPrint.CloseForm(sender, e);
			}
			if (CForms.frmNHelpVersion.Visible)
			{
				CForms.frmNHelpVersion.CloseForm(sender, e);
			}
            // The global flags are cleared only after every form above has closed. Any CloseForm
            // handler in the list therefore still sees the connected state and the benchmark file
            // path while it runs.
            CDrareVex.gblnConnectFlg = false;
            CDrareVex.gstrBenchmarkFile = "";
            CDrareVex.gblnFactStartupFlg = false;
            CDrareVex.gblnStartupFlg = false;
            CDrareVex.gblnReadFileFlg = false;
			// Both auto-zero fingerprint flags are cleared with the other session flags, so a
			// later connection starts with them false.
			CDrareVex.gblnAutoZeroFingerprintFactoryFlg = false;
			CDrareVex.gblnAutoZeroFingerprintFieldFlg = false;
			// Uses the ID 2 set in InitFormSetting to turn the main menu bar back on.
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);
            // Queued commands are removed before the port closes, and only those filed under this
            // form's ID. Commands queued under other IDs are left in the queue.
            clsHart.RemoveCmdQue(uintFormID);

			// Closing the port is the last step, after all windows, flags and queued commands for
			// this ID have been dealt with.
			objComm.CloseCommPort();
        }
    }
}
