/*
 * Declares the controls of a Windows Forms main window as fields and builds the window in its
 * constructor. The controls are a menu strip with File, Process, Setup, Service, Maintenance,
 * Window and help-version items, two chart-recording toolbars and a status strip. The constructor
 * runs InitializeComponent and then InitApp, strictly in that order. If either call throws, the
 * half-built form is disposed before the exception reaches the caller. DisposeComponents releases
 * whatever is held in the components container, and does nothing if that container was never
 * created.
 */
using System;
using System.Windows.Forms; 
using System.Windows.Forms.DataVisualization;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.Permissions;

// DEVICE CALL DLL

namespace DrareVex {
	public partial class frmMDIMain : System.Windows.Forms.Form
	{
		#region Private ƒƒ“ƒo[

		/// <summary>
		/// Top-level menu bar for the window. None of the control fields in this class has an
		/// initializer, so each holds null until something assigns it. Code that touches a control
		/// before that assignment would hit a NullReferenceException.
		/// </summary>
		private System.Windows.Forms.MenuStrip mnuDrareVex;
		private System.Windows.Forms.ToolStripMenuItem mnuFile;
		private System.Windows.Forms.ToolStripMenuItem mnuFileConnect;
		private System.Windows.Forms.ToolStripMenuItem mnuFileSetPollingAddress;
		private System.Windows.Forms.ToolStripMenuItem mnuFileDisconnect;
		private System.Windows.Forms.ToolStripMenuItem mnuFileOperationMode;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem mnuFileDatabase;
		private System.Windows.Forms.ToolStripMenuItem mnuFileDatabaseOpen;
		private System.Windows.Forms.ToolStripMenuItem mnuFileDatabaseSave;
		private System.Windows.Forms.ToolStripMenuItem mnuFileDatabaseDelete;
		private System.Windows.Forms.ToolStripMenuItem mnuFileDatabaseDownload;
		private System.Windows.Forms.ToolStripMenuItem mnuFilePrint;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem mnuFilePortSettings;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem mnuFileExit;
		/// <summary>
		/// The Process items come in two parallel sets, a plain set and a set carrying a 4Service
		/// or 4S suffix. Each set has record start and stop, chart choices, an active flag and an
		/// interval. The 4S set has counterparts with matching names on the tlbChartRecord4Service
		/// toolbar further down.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem mnuProcess;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessViewFldDevVars;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessViewFldDevVars4Service;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessChartRecord;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessChartRecordActive;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessRecord;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessRecordStart;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessRecordStop;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessChart;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessChartMassFlow;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessChartVolFlow;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessChartDens;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessChartTemp;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessChartRecordInterval;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessChartRecord4Service;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessChartRecord4SActive;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessRecord4S;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessRecord4SStart;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessRecord4SStop;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessChart4S;
		/// <summary>
		/// These four underscore-prefixed fields are separate from mnuProcessChart4SAmp,
		/// mnuProcessChart4SDriveFreq, mnuProcessChart4SDriveOutput and mnuProcessChart4SPhaseDiff
		/// declared later. Assigning or changing one of them leaves its similarly named partner
		/// untouched.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem _mnuProcessChart4SAmp;
		private System.Windows.Forms.ToolStripMenuItem _mnuProcessChart4SDriveFreq;
		private System.Windows.Forms.ToolStripMenuItem __mnuProcessChart4SDriveOutput;
		private System.Windows.Forms.ToolStripMenuItem _mnuProcessChart4SPhaseDiff;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessChart4STemp;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessChartRecord4SInterval;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessWriteProtect;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessDSPParamStatus;
		/// <summary>
		/// Setup items cover outputs, the status input, the high/low alarm, the Chariz group,
		/// device info, the LCD and the key. Sub-items carry their parent's name as a prefix, for
		/// example mnuSetupLCDFont under mnuSetupLCD.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem mnuSetup;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupFldDevVar;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupOutput;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupOutputAssign;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupOutputAnalog1;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupOutputAnalog2;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupOutputPulse1;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupOutputPulse2;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupOutputStatus;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupOutputError;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupStatusInput;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupHLAlarm;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupHLAlarmAssign;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupHLAlarmParam;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupCharize;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupCharizeSensorType;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupCharizeFlow;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupCharizeDensityParam1;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupCharizeDensityParam2;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupCharizeZeroFactor;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupCharizeOther;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupDevInfo;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupLCD;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupLCDVarPriority;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupLCDRefreshLCD;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupLCDFont;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupLCDDecimal;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupLCDBackLight;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupLCDContrast;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupKey;
		/// <summary>
		/// Service items are grouped by prefix into test, loop, calibration, trim, control and
		/// auto-calibration groups. Each group field is followed by its own sub-items.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem mnuService;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceTest;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceTestSelf;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceTestSelfHardware;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceTestSelfDriveCoilCheck;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceTestSelfXmtrCondition;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceTestSelfLCDTest;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceTestInstall;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceTestInstallStatic;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceTestInstallDynamic;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceLoop;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceLoopFixAnalog1;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceLoopFixAnalog2;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceLoopFixPulse1;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceLoopFixPulse2;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceLoopFixStatusOut;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceLoopStatusIn;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceCal;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceCalAutoZero;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceCalDensity;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceCalTemp;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceCalStabCheck;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceCalKeyVolume;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceTrim;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceTrimAnalog1;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceTrimAnalog2;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceControl;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceControlCountTotal1;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceControlCountTotal2;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceAutoCal;
		/// <summary>
		/// Maintenance items; mnuMainteTestMainte4Service follows the same 4Service suffix
		/// convention used by the Process fields.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem mnuMainte;
		private System.Windows.Forms.ToolStripMenuItem mnuMainteXmtr;
		private System.Windows.Forms.ToolStripMenuItem mnuMainteXmtrErrorLog;
		private System.Windows.Forms.ToolStripMenuItem mnuMainteXmtrTempLog;
		private System.Windows.Forms.ToolStripMenuItem mnuMainteXmtrTemp;
		private System.Windows.Forms.ToolStripMenuItem mnuMainteXmtrHistory;
		private System.Windows.Forms.ToolStripMenuItem mnuMainteTestMainte;
		private System.Windows.Forms.ToolStripMenuItem mnuMainteTestMainte4Service;
		private System.Windows.Forms.ToolStripMenuItem mnuMainteDSP;
		private System.Windows.Forms.ToolStripMenuItem mnuMainteDSPMainteMode;
		private System.Windows.Forms.ToolStripMenuItem mnuMainteMasterReset;
		private System.Windows.Forms.ToolStripMenuItem mnuMainteSetPassword;
		private System.Windows.Forms.ToolStripMenuItem mnuMainteEEPROMTest;
		/// <summary>
		/// Window arrangement items (cascade and the two tile directions), followed by the
		/// help-version parent item.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem mnuWindow;
		private System.Windows.Forms.ToolStripMenuItem mnuWindowCascade;
		private System.Windows.Forms.ToolStripMenuItem mnuWindowTileHorizontal;
		private System.Windows.Forms.ToolStripMenuItem mnuWindowTileVertical;
		private System.Windows.Forms.ToolStripMenuItem mnuHelpVersion;
		/// <summary>
		/// Status bar, whose only declared label is slbComm.
		/// </summary>
		private System.Windows.Forms.StatusStrip sbrStatus;
		private System.Windows.Forms.ToolStripStatusLabel slbComm;
		/// <summary>
		/// Toolbar for the plain chart-recording set. Its button names match the plain Process
		/// items: tbtRecordStart and tbtRecordStop pair with mnuProcessRecordStart and
		/// mnuProcessRecordStop, and tbtChartMassFlow pairs with mnuProcessChartMassFlow.
		/// </summary>
		private System.Windows.Forms.ToolStrip tlbChartRecord;
		private System.Windows.Forms.ToolStripButton tbtRecordStart;
		private System.Windows.Forms.ToolStripButton tbtRecordStop;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton tbtInterval;
		private System.Windows.Forms.ToolStripButton tbtChartMassFlow;
		private System.Windows.Forms.ToolStripButton tbtChartVolFlow;
		private System.Windows.Forms.ToolStripButton tbtChartDens;
		private System.Windows.Forms.ToolStripButton tbtChartTemp;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton tbtChartRecordClose;
		/// <summary>
		/// Toolbar for the 4S recording set, laid out like tlbChartRecord with its own start, stop,
		/// chart, interval and close buttons.
		/// </summary>
		private System.Windows.Forms.ToolStrip tlbChartRecord4Service;
		private System.Windows.Forms.ToolStripButton tbtRecord4SStart;
		private System.Windows.Forms.ToolStripButton tbtRecord4SStop;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripButton tbtChartAmp;
		private System.Windows.Forms.ToolStripButton tbtChartDriveFreq;
		private System.Windows.Forms.ToolStripButton tbtChartDriveOutput;
		private System.Windows.Forms.ToolStripButton tbtChartPhaseDiff;
		private System.Windows.Forms.ToolStripButton tbtChart4STemp;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton tbtInterval4S;
		private System.Windows.Forms.ToolStripButton tbtChartRecord4SClose;

		/// <summary>
		/// Fields added after the main groups. Their names still place them under the same menu
		/// prefixes, such as mnuSetup, mnuMainte, mnuServiceCal and mnuHelpVersion, even though
		/// they are declared apart from those groups.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem mnuMainteDeviceReset;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupPollingAddress;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupOutputPulseOpeMode;
		private System.Windows.Forms.ToolStripMenuItem mnuMainteConfigChangeCnt;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceCalDensityLow;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceAutoCalValvoMex;
		private System.Windows.Forms.ToolStripMenuItem mnuMainteXmtrEventLog;
		private System.Windows.Forms.ToolStripMenuItem mnuHelpVersionAbout;
		private System.Windows.Forms.ToolStripMenuItem mnuHelpVersionManual;
		private System.Windows.Forms.ToolStripMenuItem mnuHelpVersionManualHard;
		private System.Windows.Forms.ToolStripMenuItem mnuHelpVersionManualModbus;
		/// <summary>
		/// tbtChart4SAmp, tbtChart4SDriveFreq, tbtChart4SDriveOutput and tbtChart4SPhaseDiff are
		/// distinct from tbtChartAmp, tbtChartDriveFreq, tbtChartDriveOutput and tbtChartPhaseDiff
		/// declared above. Each of the eight fields refers to its own button once assigned.
		/// </summary>
		private System.Windows.Forms.ToolStripButton tbtChart4SAmp;
		private System.Windows.Forms.ToolStripButton tbtChart4SDriveFreq;
		private System.Windows.Forms.ToolStripButton tbtChart4SDriveOutput;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessChart4SDriveOutput;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessChart4SDriveFreq;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessChart4SAmp;
		private System.Windows.Forms.ToolStripMenuItem mnuProcessChart4SPhaseDiff;
		private System.Windows.Forms.ToolStripButton tbtChart4SPhaseDiff;
		private System.Windows.Forms.ToolStripMenuItem mnuHelpVersionManualEZLink;
		private System.Windows.Forms.ToolStripMenuItem mnuHelpVersionManualHART;
		private System.Windows.Forms.ToolStripMenuItem mnuHelpVersionSupport;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupCharizeIntegrity;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceIntegrityAdvisor;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceIntegrityAdvisorNewFile;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceIntegrityAdvisorReadFile;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceIntegrityAdvisorFactoryFingerprint;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceIntegrityAdvisorFieldFingerprint;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceIntegrityAdvisorIntegrityCheck1;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceIntegrityAdvisorIntegrityCheck2;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceIntegrityAdvisorIntegrityCheck3;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceIntegrityAdvisorPrint;
		private System.Windows.Forms.ToolStripMenuItem mnuSetupCharizeZeroThreshold;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceCalAutoZeroVerification;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceCalAutoZeroCalibration;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceCalAutoZeroFingerprintFactory;
		private System.Windows.Forms.ToolStripMenuItem mnuServiceCalAutoZeroFingerprintField;


		#endregion

		/// <summary>
		/// Container for non-visual components. DisposeComponents checks it for null, so a form
		/// that never created it can still be cleaned up.
		/// </summary>
		private System.ComponentModel.Container components;
		/// <summary>
		/// Being a byte, the buffer can hold only 0 through 255. As a field it starts at 0 until
		/// assigned.
		/// </summary>
		private byte ubytPollAddrBuf;

		/// <summary>
		/// Builds the form; an exception from either setup call still propagates to the caller, but
		/// only after the form has been disposed. The new expression then yields no object, so the
		/// caller has no reference to dispose itself.
		/// </summary>
		public frmMDIMain()
		{
			// Starts false, so any exit from the try block other than a normal return leaves the
			// flag false for the finally block to see.
			Boolean blnSuccessfulInit = false;

			try {
                // Runs before InitApp. If it throws, InitApp is never called and control goes
                // straight to the finally block.
                InitializeComponent();
                InitApp();

                // Reached only when both calls returned normally. This is the sole place the flag
                // becomes true, which is what stops the finally block from disposing a good form.
                blnSuccessfulInit = true;
            }
			finally {
				// The finally block runs on success as well, so this check limits disposal to the
				// failure path. Without it every newly built form would be disposed as soon as it
				// was constructed.
				if (!blnSuccessfulInit) {
					// Calling base.Dispose(true) goes straight to the base Form implementation.
					// Any Dispose(bool) override in this class is therefore skipped on this
					// failure path.
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Releases the components container if it was ever created. The field is not reset to null
		/// afterwards, so a later call disposes the same container again.
		/// </summary>
		private void DisposeComponents()
		{
			// Guards the case where no container was assigned; disposing the container in turn
			// disposes every component that was added to it.
			if (components != null) {
				components.Dispose();
			}
		}
	}
}
