using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System;

namespace DrareVex
{
	public partial class frmMDIMain : System.Windows.Forms.Form
	{
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMDIMain));
			this.mnuDrareVex = new System.Windows.Forms.MenuStrip();
			this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileConnect = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileSetPollingAddress = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileDisconnect = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileOperationMode = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuFileDatabase = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileDatabaseOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileDatabaseSave = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileDatabaseDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileDatabaseDownload = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFilePrint = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuFilePortSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuFileExit = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcess = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessViewFldDevVars = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessViewFldDevVars4Service = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessChartRecord = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessChartRecordActive = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessRecord = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessRecordStart = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessRecordStop = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessChart = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessChartMassFlow = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessChartVolFlow = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessChartDens = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessChart4SDriveOutput = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessChart4SDriveFreq = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessChart4SAmp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessChartTemp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessChart4SPhaseDiff = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessChartRecordInterval = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessChartRecord4Service = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessChartRecord4SActive = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessRecord4S = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessRecord4SStart = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessRecord4SStop = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessChart4S = new System.Windows.Forms.ToolStripMenuItem();
			this._mnuProcessChart4SAmp = new System.Windows.Forms.ToolStripMenuItem();
			this._mnuProcessChart4SDriveFreq = new System.Windows.Forms.ToolStripMenuItem();
			this.__mnuProcessChart4SDriveOutput = new System.Windows.Forms.ToolStripMenuItem();
			this._mnuProcessChart4SPhaseDiff = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessChart4STemp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessChartRecord4SInterval = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessWriteProtect = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuProcessDSPParamStatus = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetup = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupFldDevVar = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupOutput = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupOutputAssign = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupOutputAnalog1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupOutputAnalog2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupOutputPulseOpeMode = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupOutputPulse1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupOutputPulse2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupOutputStatus = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupOutputError = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupStatusInput = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupHLAlarm = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupHLAlarmAssign = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupHLAlarmParam = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupCharize = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupCharizeSensorType = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupCharizeFlow = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupCharizeDensityParam1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupCharizeDensityParam2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupCharizeZeroFactor = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupCharizeOther = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupCharizeIntegrity = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupCharizeZeroThreshold = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupDevInfo = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupLCD = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupLCDVarPriority = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupLCDRefreshLCD = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupLCDFont = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupLCDDecimal = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupLCDBackLight = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupLCDContrast = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupKey = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetupPollingAddress = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuService = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceTest = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceTestSelf = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceTestSelfHardware = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceTestSelfDriveCoilCheck = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceTestSelfXmtrCondition = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceTestSelfLCDTest = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceTestInstall = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceTestInstallStatic = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceTestInstallDynamic = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceLoop = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceLoopFixAnalog1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceLoopFixAnalog2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceLoopFixPulse1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceLoopFixPulse2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceLoopFixStatusOut = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceLoopStatusIn = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceCal = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceCalAutoZero = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceCalAutoZeroVerification = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceCalAutoZeroCalibration = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceCalAutoZeroFingerprintFactory = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceCalAutoZeroFingerprintField = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceCalDensityLow = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceCalDensity = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceCalTemp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceCalStabCheck = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceCalKeyVolume = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceTrim = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceTrimAnalog1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceTrimAnalog2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceControl = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceControlCountTotal1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceControlCountTotal2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceAutoCal = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceAutoCalValvoMex = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceIntegrityAdvisor = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceIntegrityAdvisorNewFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceIntegrityAdvisorReadFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceIntegrityAdvisorFactoryFingerprint = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceIntegrityAdvisorFieldFingerprint = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceIntegrityAdvisorIntegrityCheck1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceIntegrityAdvisorIntegrityCheck2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceIntegrityAdvisorIntegrityCheck3 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuServiceIntegrityAdvisorPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMainte = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMainteXmtr = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMainteXmtrErrorLog = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMainteXmtrEventLog = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMainteXmtrTempLog = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMainteXmtrTemp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMainteXmtrHistory = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMainteTestMainte = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMainteTestMainte4Service = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMainteDSP = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMainteDSPMainteMode = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMainteDeviceReset = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMainteMasterReset = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMainteSetPassword = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMainteEEPROMTest = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMainteConfigChangeCnt = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuWindow = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuWindowCascade = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuWindowTileHorizontal = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuWindowTileVertical = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpVersion = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpVersionManual = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpVersionManualEZLink = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpVersionManualHard = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpVersionManualModbus = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpVersionManualHART = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpVersionSupport = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpVersionAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.sbrStatus = new System.Windows.Forms.StatusStrip();
			this.slbComm = new System.Windows.Forms.ToolStripStatusLabel();
			this.tlbChartRecord = new System.Windows.Forms.ToolStrip();
			this.tbtRecordStart = new System.Windows.Forms.ToolStripButton();
			this.tbtRecordStop = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.tbtChartMassFlow = new System.Windows.Forms.ToolStripButton();
			this.tbtChartVolFlow = new System.Windows.Forms.ToolStripButton();
			this.tbtChartDens = new System.Windows.Forms.ToolStripButton();
			this.tbtChartTemp = new System.Windows.Forms.ToolStripButton();
			this.tbtChart4SAmp = new System.Windows.Forms.ToolStripButton();
			this.tbtChart4SDriveFreq = new System.Windows.Forms.ToolStripButton();
			this.tbtChart4SDriveOutput = new System.Windows.Forms.ToolStripButton();
			this.tbtChart4SPhaseDiff = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.tbtInterval = new System.Windows.Forms.ToolStripButton();
			this.tbtChartRecordClose = new System.Windows.Forms.ToolStripButton();
			this.tlbChartRecord4Service = new System.Windows.Forms.ToolStrip();
			this.tbtRecord4SStart = new System.Windows.Forms.ToolStripButton();
			this.tbtRecord4SStop = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.tbtChartAmp = new System.Windows.Forms.ToolStripButton();
			this.tbtChartDriveFreq = new System.Windows.Forms.ToolStripButton();
			this.tbtChartDriveOutput = new System.Windows.Forms.ToolStripButton();
			this.tbtChartPhaseDiff = new System.Windows.Forms.ToolStripButton();
			this.tbtChart4STemp = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.tbtInterval4S = new System.Windows.Forms.ToolStripButton();
			this.tbtChartRecord4SClose = new System.Windows.Forms.ToolStripButton();
			this.mnuDrareVex.SuspendLayout();
			this.sbrStatus.SuspendLayout();
			this.tlbChartRecord.SuspendLayout();
			this.tlbChartRecord4Service.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnuDrareVex
			// 
			this.mnuDrareVex.BackColor = System.Drawing.SystemColors.ControlLight;
			this.mnuDrareVex.Font = new System.Drawing.Font("Arial Narrow", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.mnuDrareVex.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuFile,
			this.mnuProcess,
			this.mnuSetup,
			this.mnuService,
			this.mnuMainte,
			this.mnuWindow,
			this.mnuHelpVersion});
			this.mnuDrareVex.Location = new System.Drawing.Point(0, 0);
			this.mnuDrareVex.MdiWindowListItem = this.mnuWindow;
			this.mnuDrareVex.Name = "mnuDrareVex";
			this.mnuDrareVex.Padding = new System.Windows.Forms.Padding(6, 3, 0, 3);
			this.mnuDrareVex.Size = new System.Drawing.Size(657, 26);
			this.mnuDrareVex.TabIndex = 1;
			// 
			// mnuFile
			// 
			this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuFileConnect,
			this.mnuFileSetPollingAddress,
			this.mnuFileDisconnect,
			this.mnuFileOperationMode,
			this.toolStripSeparator1,
			this.mnuFileDatabase,
			this.mnuFilePrint,
			this.toolStripSeparator2,
			this.mnuFilePortSettings,
			this.toolStripSeparator3,
			this.mnuFileExit});
			this.mnuFile.Font = new System.Drawing.Font("Arial Narrow", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.mnuFile.Name = "mnuFile";
			this.mnuFile.Size = new System.Drawing.Size(37, 20);
			this.mnuFile.Text = "File";
			// 
			// mnuFileConnect
			// 
			this.mnuFileConnect.Name = "mnuFileConnect";
			this.mnuFileConnect.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.mnuFileConnect.Size = new System.Drawing.Size(199, 22);
			this.mnuFileConnect.Text = "Connect";
			this.mnuFileConnect.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuFileSetPollingAddress
			// 
			this.mnuFileSetPollingAddress.Name = "mnuFileSetPollingAddress";
			this.mnuFileSetPollingAddress.Size = new System.Drawing.Size(199, 22);
			this.mnuFileSetPollingAddress.Text = "Set Polling Address";
			this.mnuFileSetPollingAddress.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuFileDisconnect
			// 
			this.mnuFileDisconnect.Name = "mnuFileDisconnect";
			this.mnuFileDisconnect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F3)));
			this.mnuFileDisconnect.Size = new System.Drawing.Size(199, 22);
			this.mnuFileDisconnect.Text = "Disconnect";
			this.mnuFileDisconnect.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuFileOperationMode
			// 
			this.mnuFileOperationMode.Name = "mnuFileOperationMode";
			this.mnuFileOperationMode.Size = new System.Drawing.Size(199, 22);
			this.mnuFileOperationMode.Text = "Operation Mode";
			this.mnuFileOperationMode.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(196, 6);
			// 
			// mnuFileDatabase
			// 
			this.mnuFileDatabase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuFileDatabaseOpen,
			this.mnuFileDatabaseSave,
			this.mnuFileDatabaseDelete,
			this.mnuFileDatabaseDownload});
			this.mnuFileDatabase.Name = "mnuFileDatabase";
			this.mnuFileDatabase.Size = new System.Drawing.Size(199, 22);
			this.mnuFileDatabase.Text = "Configuration";
			// 
			// mnuFileDatabaseOpen
			// 
			this.mnuFileDatabaseOpen.Name = "mnuFileDatabaseOpen";
			this.mnuFileDatabaseOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.mnuFileDatabaseOpen.Size = new System.Drawing.Size(168, 22);
			this.mnuFileDatabaseOpen.Text = "Open File";
			this.mnuFileDatabaseOpen.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuFileDatabaseSave
			// 
			this.mnuFileDatabaseSave.Name = "mnuFileDatabaseSave";
			this.mnuFileDatabaseSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.mnuFileDatabaseSave.Size = new System.Drawing.Size(168, 22);
			this.mnuFileDatabaseSave.Text = "Save File";
			this.mnuFileDatabaseSave.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuFileDatabaseDelete
			// 
			this.mnuFileDatabaseDelete.Name = "mnuFileDatabaseDelete";
			this.mnuFileDatabaseDelete.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			this.mnuFileDatabaseDelete.Size = new System.Drawing.Size(168, 22);
			this.mnuFileDatabaseDelete.Text = "Delete File";
			this.mnuFileDatabaseDelete.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuFileDatabaseDownload
			// 
			this.mnuFileDatabaseDownload.Name = "mnuFileDatabaseDownload";
			this.mnuFileDatabaseDownload.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
			this.mnuFileDatabaseDownload.Size = new System.Drawing.Size(168, 22);
			this.mnuFileDatabaseDownload.Text = "Upload File";
			this.mnuFileDatabaseDownload.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuFilePrint
			// 
			this.mnuFilePrint.Name = "mnuFilePrint";
			this.mnuFilePrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.mnuFilePrint.Size = new System.Drawing.Size(199, 22);
			this.mnuFilePrint.Text = "Print Configuration";
			this.mnuFilePrint.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(196, 6);
			// 
			// mnuFilePortSettings
			// 
			this.mnuFilePortSettings.Name = "mnuFilePortSettings";
			this.mnuFilePortSettings.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
			this.mnuFilePortSettings.Size = new System.Drawing.Size(199, 22);
			this.mnuFilePortSettings.Text = "Port Settings";
			this.mnuFilePortSettings.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(196, 6);
			// 
			// mnuFileExit
			// 
			this.mnuFileExit.Name = "mnuFileExit";
			this.mnuFileExit.Size = new System.Drawing.Size(199, 22);
			this.mnuFileExit.Text = "Exit";
			this.mnuFileExit.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcess
			// 
			this.mnuProcess.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuProcessViewFldDevVars,
			this.mnuProcessViewFldDevVars4Service,
			this.mnuProcessChartRecord,
			this.mnuProcessChartRecord4Service,
			this.mnuProcessWriteProtect,
			this.mnuProcessDSPParamStatus});
			this.mnuProcess.Font = new System.Drawing.Font("Arial Narrow", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.mnuProcess.Name = "mnuProcess";
			this.mnuProcess.Size = new System.Drawing.Size(105, 20);
			this.mnuProcess.Text = "Process Variables";
			// 
			// mnuProcessViewFldDevVars
			// 
			this.mnuProcessViewFldDevVars.Name = "mnuProcessViewFldDevVars";
			this.mnuProcessViewFldDevVars.Size = new System.Drawing.Size(194, 22);
			this.mnuProcessViewFldDevVars.Text = "Device Variables 1";
			this.mnuProcessViewFldDevVars.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessViewFldDevVars4Service
			// 
			this.mnuProcessViewFldDevVars4Service.Name = "mnuProcessViewFldDevVars4Service";
			this.mnuProcessViewFldDevVars4Service.Size = new System.Drawing.Size(194, 22);
			this.mnuProcessViewFldDevVars4Service.Text = "Device Variables 2";
			this.mnuProcessViewFldDevVars4Service.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessChartRecord
			// 
			this.mnuProcessChartRecord.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuProcessChartRecordActive,
			this.mnuProcessRecord,
			this.mnuProcessChart,
			this.mnuProcessChartRecordInterval});
			this.mnuProcessChartRecord.Name = "mnuProcessChartRecord";
			this.mnuProcessChartRecord.Size = new System.Drawing.Size(194, 22);
			this.mnuProcessChartRecord.Text = "Charts and Data Logging";
			// 
			// mnuProcessChartRecordActive
			// 
			this.mnuProcessChartRecordActive.CheckOnClick = true;
			this.mnuProcessChartRecordActive.Name = "mnuProcessChartRecordActive";
			this.mnuProcessChartRecordActive.Size = new System.Drawing.Size(152, 22);
			this.mnuProcessChartRecordActive.Text = "Active";
			this.mnuProcessChartRecordActive.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessRecord
			// 
			this.mnuProcessRecord.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuProcessRecordStart,
			this.mnuProcessRecordStop});
			this.mnuProcessRecord.Name = "mnuProcessRecord";
			this.mnuProcessRecord.Size = new System.Drawing.Size(152, 22);
			this.mnuProcessRecord.Text = "Recording";
			// 
			// mnuProcessRecordStart
			// 
			this.mnuProcessRecordStart.CheckOnClick = true;
			this.mnuProcessRecordStart.Name = "mnuProcessRecordStart";
			this.mnuProcessRecordStart.Size = new System.Drawing.Size(97, 22);
			this.mnuProcessRecordStart.Text = "Start";
			this.mnuProcessRecordStart.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessRecordStop
			// 
			this.mnuProcessRecordStop.CheckOnClick = true;
			this.mnuProcessRecordStop.Name = "mnuProcessRecordStop";
			this.mnuProcessRecordStop.Size = new System.Drawing.Size(97, 22);
			this.mnuProcessRecordStop.Text = "Stop";
			this.mnuProcessRecordStop.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessChart
			// 
			this.mnuProcessChart.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuProcessChartMassFlow,
			this.mnuProcessChartVolFlow,
			this.mnuProcessChartDens,
			this.mnuProcessChart4SDriveOutput,
			this.mnuProcessChart4SDriveFreq,
			this.mnuProcessChart4SAmp,
			this.mnuProcessChartTemp,
			this.mnuProcessChart4SPhaseDiff});
			this.mnuProcessChart.Name = "mnuProcessChart";
			this.mnuProcessChart.Size = new System.Drawing.Size(152, 22);
			this.mnuProcessChart.Text = "Chart";
			// 
			// mnuProcessChartMassFlow
			// 
			this.mnuProcessChartMassFlow.CheckOnClick = true;
			this.mnuProcessChartMassFlow.Name = "mnuProcessChartMassFlow";
			this.mnuProcessChartMassFlow.Size = new System.Drawing.Size(162, 22);
			this.mnuProcessChartMassFlow.Text = "Mass Flow Rate";
			this.mnuProcessChartMassFlow.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessChartVolFlow
			// 
			this.mnuProcessChartVolFlow.CheckOnClick = true;
			this.mnuProcessChartVolFlow.Name = "mnuProcessChartVolFlow";
			this.mnuProcessChartVolFlow.Size = new System.Drawing.Size(162, 22);
			this.mnuProcessChartVolFlow.Text = "Volume Flow Rate";
			this.mnuProcessChartVolFlow.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessChartDens
			// 
			this.mnuProcessChartDens.CheckOnClick = true;
			this.mnuProcessChartDens.Name = "mnuProcessChartDens";
			this.mnuProcessChartDens.Size = new System.Drawing.Size(162, 22);
			this.mnuProcessChartDens.Text = "Density";
			this.mnuProcessChartDens.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessChart4SDriveOutput
			// 
			this.mnuProcessChart4SDriveOutput.CheckOnClick = true;
			this.mnuProcessChart4SDriveOutput.Name = "mnuProcessChart4SDriveOutput";
			this.mnuProcessChart4SDriveOutput.Size = new System.Drawing.Size(162, 22);
			this.mnuProcessChart4SDriveOutput.Text = "Drive Gain";
			this.mnuProcessChart4SDriveOutput.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessChart4SDriveFreq
			// 
			this.mnuProcessChart4SDriveFreq.CheckOnClick = true;
			this.mnuProcessChart4SDriveFreq.Name = "mnuProcessChart4SDriveFreq";
			this.mnuProcessChart4SDriveFreq.Size = new System.Drawing.Size(162, 22);
			this.mnuProcessChart4SDriveFreq.Text = "Drive Frequency";
			this.mnuProcessChart4SDriveFreq.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessChart4SAmp
			// 
			this.mnuProcessChart4SAmp.CheckOnClick = true;
			this.mnuProcessChart4SAmp.Name = "mnuProcessChart4SAmp";
			this.mnuProcessChart4SAmp.Size = new System.Drawing.Size(162, 22);
			this.mnuProcessChart4SAmp.Text = "Pickoff Amplitude";
			this.mnuProcessChart4SAmp.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessChartTemp
			// 
			this.mnuProcessChartTemp.CheckOnClick = true;
			this.mnuProcessChartTemp.Name = "mnuProcessChartTemp";
			this.mnuProcessChartTemp.Size = new System.Drawing.Size(162, 22);
			this.mnuProcessChartTemp.Text = "Temperature";
			this.mnuProcessChartTemp.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessChart4SPhaseDiff
			// 
			this.mnuProcessChart4SPhaseDiff.CheckOnClick = true;
			this.mnuProcessChart4SPhaseDiff.Name = "mnuProcessChart4SPhaseDiff";
			this.mnuProcessChart4SPhaseDiff.Size = new System.Drawing.Size(162, 22);
			this.mnuProcessChart4SPhaseDiff.Text = "Phase Differential";
			this.mnuProcessChart4SPhaseDiff.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessChartRecordInterval
			// 
			this.mnuProcessChartRecordInterval.Name = "mnuProcessChartRecordInterval";
			this.mnuProcessChartRecordInterval.Size = new System.Drawing.Size(152, 22);
			this.mnuProcessChartRecordInterval.Text = "Logging Interval";
			this.mnuProcessChartRecordInterval.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessChartRecord4Service
			// 
			this.mnuProcessChartRecord4Service.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuProcessChartRecord4SActive,
			this.mnuProcessRecord4S,
			this.mnuProcessChart4S,
			this.mnuProcessChartRecord4SInterval});
			this.mnuProcessChartRecord4Service.Name = "mnuProcessChartRecord4Service";
			this.mnuProcessChartRecord4Service.Size = new System.Drawing.Size(194, 22);
			this.mnuProcessChartRecord4Service.Text = "Chart and Recording 2";
			this.mnuProcessChartRecord4Service.Visible = false;
			// 
			// mnuProcessChartRecord4SActive
			// 
			this.mnuProcessChartRecord4SActive.CheckOnClick = true;
			this.mnuProcessChartRecord4SActive.Name = "mnuProcessChartRecord4SActive";
			this.mnuProcessChartRecord4SActive.Size = new System.Drawing.Size(152, 22);
			this.mnuProcessChartRecord4SActive.Text = "Active";
			this.mnuProcessChartRecord4SActive.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessRecord4S
			// 
			this.mnuProcessRecord4S.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuProcessRecord4SStart,
			this.mnuProcessRecord4SStop});
			this.mnuProcessRecord4S.Name = "mnuProcessRecord4S";
			this.mnuProcessRecord4S.Size = new System.Drawing.Size(152, 22);
			this.mnuProcessRecord4S.Text = "Recording";
			// 
			// mnuProcessRecord4SStart
			// 
			this.mnuProcessRecord4SStart.CheckOnClick = true;
			this.mnuProcessRecord4SStart.Name = "mnuProcessRecord4SStart";
			this.mnuProcessRecord4SStart.Size = new System.Drawing.Size(97, 22);
			this.mnuProcessRecord4SStart.Text = "Start";
			this.mnuProcessRecord4SStart.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessRecord4SStop
			// 
			this.mnuProcessRecord4SStop.CheckOnClick = true;
			this.mnuProcessRecord4SStop.Name = "mnuProcessRecord4SStop";
			this.mnuProcessRecord4SStop.Size = new System.Drawing.Size(97, 22);
			this.mnuProcessRecord4SStop.Text = "Stop";
			this.mnuProcessRecord4SStop.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessChart4S
			// 
			this.mnuProcessChart4S.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this._mnuProcessChart4SAmp,
			this._mnuProcessChart4SDriveFreq,
			this.__mnuProcessChart4SDriveOutput,
			this._mnuProcessChart4SPhaseDiff,
			this.mnuProcessChart4STemp});
			this.mnuProcessChart4S.Name = "mnuProcessChart4S";
			this.mnuProcessChart4S.Size = new System.Drawing.Size(152, 22);
			this.mnuProcessChart4S.Text = "Chart";
			// 
			// _mnuProcessChart4SAmp
			// 
			this._mnuProcessChart4SAmp.CheckOnClick = true;
			this._mnuProcessChart4SAmp.Name = "_mnuProcessChart4SAmp";
			this._mnuProcessChart4SAmp.Size = new System.Drawing.Size(144, 22);
			this._mnuProcessChart4SAmp.Text = "LPO and RPO";
			this._mnuProcessChart4SAmp.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// _mnuProcessChart4SDriveFreq
			// 
			this._mnuProcessChart4SDriveFreq.CheckOnClick = true;
			this._mnuProcessChart4SDriveFreq.Name = "_mnuProcessChart4SDriveFreq";
			this._mnuProcessChart4SDriveFreq.Size = new System.Drawing.Size(144, 22);
			this._mnuProcessChart4SDriveFreq.Text = "Drive Freq";
			this._mnuProcessChart4SDriveFreq.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// __mnuProcessChart4SDriveOutput
			// 
			this.__mnuProcessChart4SDriveOutput.CheckOnClick = true;
			this.__mnuProcessChart4SDriveOutput.Name = "__mnuProcessChart4SDriveOutput";
			this.__mnuProcessChart4SDriveOutput.Size = new System.Drawing.Size(144, 22);
			this.__mnuProcessChart4SDriveOutput.Text = "Drive Output";
			this.__mnuProcessChart4SDriveOutput.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// _mnuProcessChart4SPhaseDiff
			// 
			this._mnuProcessChart4SPhaseDiff.CheckOnClick = true;
			this._mnuProcessChart4SPhaseDiff.Name = "_mnuProcessChart4SPhaseDiff";
			this._mnuProcessChart4SPhaseDiff.Size = new System.Drawing.Size(144, 22);
			this._mnuProcessChart4SPhaseDiff.Text = "Phase Diff";
			this._mnuProcessChart4SPhaseDiff.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessChart4STemp
			// 
			this.mnuProcessChart4STemp.CheckOnClick = true;
			this.mnuProcessChart4STemp.Name = "mnuProcessChart4STemp";
			this.mnuProcessChart4STemp.Size = new System.Drawing.Size(144, 22);
			this.mnuProcessChart4STemp.Text = "Temp";
			this.mnuProcessChart4STemp.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessChartRecord4SInterval
			// 
			this.mnuProcessChartRecord4SInterval.Name = "mnuProcessChartRecord4SInterval";
			this.mnuProcessChartRecord4SInterval.Size = new System.Drawing.Size(152, 22);
			this.mnuProcessChartRecord4SInterval.Text = "Logging Interval";
			this.mnuProcessChartRecord4SInterval.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessWriteProtect
			// 
			this.mnuProcessWriteProtect.Name = "mnuProcessWriteProtect";
			this.mnuProcessWriteProtect.Size = new System.Drawing.Size(194, 22);
			this.mnuProcessWriteProtect.Text = "Write Protect";
			this.mnuProcessWriteProtect.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuProcessDSPParamStatus
			// 
			this.mnuProcessDSPParamStatus.Name = "mnuProcessDSPParamStatus";
			this.mnuProcessDSPParamStatus.Size = new System.Drawing.Size(194, 22);
			this.mnuProcessDSPParamStatus.Text = "DSP Parameter/Status";
			this.mnuProcessDSPParamStatus.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetup
			// 
			this.mnuSetup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuSetupFldDevVar,
			this.mnuSetupOutput,
			this.mnuSetupStatusInput,
			this.mnuSetupHLAlarm,
			this.mnuSetupCharize,
			this.mnuSetupDevInfo,
			this.mnuSetupLCD,
			this.mnuSetupKey,
			this.mnuSetupPollingAddress});
			this.mnuSetup.Font = new System.Drawing.Font("Arial Narrow", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.mnuSetup.Name = "mnuSetup";
			this.mnuSetup.Size = new System.Drawing.Size(47, 20);
			this.mnuSetup.Text = "Setup";
			// 
			// mnuSetupFldDevVar
			// 
			this.mnuSetupFldDevVar.Name = "mnuSetupFldDevVar";
			this.mnuSetupFldDevVar.Size = new System.Drawing.Size(180, 22);
			this.mnuSetupFldDevVar.Text = "Device Variables";
			this.mnuSetupFldDevVar.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupOutput
			// 
			this.mnuSetupOutput.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuSetupOutputAssign,
			this.mnuSetupOutputAnalog1,
			this.mnuSetupOutputAnalog2,
			this.mnuSetupOutputPulseOpeMode,
			this.mnuSetupOutputPulse1,
			this.mnuSetupOutputPulse2,
			this.mnuSetupOutputStatus,
			this.mnuSetupOutputError});
			this.mnuSetupOutput.Name = "mnuSetupOutput";
			this.mnuSetupOutput.Size = new System.Drawing.Size(180, 22);
			this.mnuSetupOutput.Text = "Outputs";
			// 
			// mnuSetupOutputAssign
			// 
			this.mnuSetupOutputAssign.Name = "mnuSetupOutputAssign";
			this.mnuSetupOutputAssign.Size = new System.Drawing.Size(194, 22);
			this.mnuSetupOutputAssign.Text = "Analog/Pulse Assignment";
			this.mnuSetupOutputAssign.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupOutputAnalog1
			// 
			this.mnuSetupOutputAnalog1.Name = "mnuSetupOutputAnalog1";
			this.mnuSetupOutputAnalog1.Size = new System.Drawing.Size(194, 22);
			this.mnuSetupOutputAnalog1.Text = "Analog Output 1";
			this.mnuSetupOutputAnalog1.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupOutputAnalog2
			// 
			this.mnuSetupOutputAnalog2.Name = "mnuSetupOutputAnalog2";
			this.mnuSetupOutputAnalog2.Size = new System.Drawing.Size(194, 22);
			this.mnuSetupOutputAnalog2.Text = "Analog Output 2";
			this.mnuSetupOutputAnalog2.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupOutputPulseOpeMode
			// 
			this.mnuSetupOutputPulseOpeMode.Name = "mnuSetupOutputPulseOpeMode";
			this.mnuSetupOutputPulseOpeMode.Size = new System.Drawing.Size(194, 22);
			this.mnuSetupOutputPulseOpeMode.Text = "Pulse Operation Mode";
			this.mnuSetupOutputPulseOpeMode.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupOutputPulse1
			// 
			this.mnuSetupOutputPulse1.Name = "mnuSetupOutputPulse1";
			this.mnuSetupOutputPulse1.Size = new System.Drawing.Size(194, 22);
			this.mnuSetupOutputPulse1.Text = "Pulse Output 1";
			this.mnuSetupOutputPulse1.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupOutputPulse2
			// 
			this.mnuSetupOutputPulse2.Name = "mnuSetupOutputPulse2";
			this.mnuSetupOutputPulse2.Size = new System.Drawing.Size(194, 22);
			this.mnuSetupOutputPulse2.Text = "Pulse Output 2";
			this.mnuSetupOutputPulse2.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupOutputStatus
			// 
			this.mnuSetupOutputStatus.Name = "mnuSetupOutputStatus";
			this.mnuSetupOutputStatus.Size = new System.Drawing.Size(194, 22);
			this.mnuSetupOutputStatus.Text = "Status Output";
			this.mnuSetupOutputStatus.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupOutputError
			// 
			this.mnuSetupOutputError.Name = "mnuSetupOutputError";
			this.mnuSetupOutputError.Size = new System.Drawing.Size(194, 22);
			this.mnuSetupOutputError.Text = "Error/Alarm Output Value";
			this.mnuSetupOutputError.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupStatusInput
			// 
			this.mnuSetupStatusInput.Name = "mnuSetupStatusInput";
			this.mnuSetupStatusInput.Size = new System.Drawing.Size(180, 22);
			this.mnuSetupStatusInput.Text = "Status Input";
			this.mnuSetupStatusInput.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupHLAlarm
			// 
			this.mnuSetupHLAlarm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuSetupHLAlarmAssign,
			this.mnuSetupHLAlarmParam});
			this.mnuSetupHLAlarm.Name = "mnuSetupHLAlarm";
			this.mnuSetupHLAlarm.Size = new System.Drawing.Size(180, 22);
			this.mnuSetupHLAlarm.Text = "High/Low Alarm";
			// 
			// mnuSetupHLAlarmAssign
			// 
			this.mnuSetupHLAlarmAssign.Name = "mnuSetupHLAlarmAssign";
			this.mnuSetupHLAlarmAssign.Size = new System.Drawing.Size(160, 22);
			this.mnuSetupHLAlarmAssign.Text = "Alarm Assignment";
			this.mnuSetupHLAlarmAssign.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupHLAlarmParam
			// 
			this.mnuSetupHLAlarmParam.Name = "mnuSetupHLAlarmParam";
			this.mnuSetupHLAlarmParam.Size = new System.Drawing.Size(160, 22);
			this.mnuSetupHLAlarmParam.Text = "Alarm Parameters";
			this.mnuSetupHLAlarmParam.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupCharize
			// 
			this.mnuSetupCharize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuSetupCharizeSensorType,
			this.mnuSetupCharizeFlow,
			this.mnuSetupCharizeDensityParam1,
			this.mnuSetupCharizeDensityParam2,
			this.mnuSetupCharizeZeroFactor,
			this.mnuSetupCharizeOther,
			this.mnuSetupCharizeIntegrity,
			this.mnuSetupCharizeZeroThreshold});
			this.mnuSetupCharize.Name = "mnuSetupCharize";
			this.mnuSetupCharize.Size = new System.Drawing.Size(180, 22);
			this.mnuSetupCharize.Text = "Characterize Sensor";
			// 
			// mnuSetupCharizeSensorType
			// 
			this.mnuSetupCharizeSensorType.Name = "mnuSetupCharizeSensorType";
			this.mnuSetupCharizeSensorType.Size = new System.Drawing.Size(169, 22);
			this.mnuSetupCharizeSensorType.Text = "Sensor Type";
			this.mnuSetupCharizeSensorType.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupCharizeFlow
			// 
			this.mnuSetupCharizeFlow.Name = "mnuSetupCharizeFlow";
			this.mnuSetupCharizeFlow.Size = new System.Drawing.Size(169, 22);
			this.mnuSetupCharizeFlow.Text = "Flow Param";
			this.mnuSetupCharizeFlow.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupCharizeDensityParam1
			// 
			this.mnuSetupCharizeDensityParam1.Name = "mnuSetupCharizeDensityParam1";
			this.mnuSetupCharizeDensityParam1.Size = new System.Drawing.Size(169, 22);
			this.mnuSetupCharizeDensityParam1.Text = "Density Param 1";
			this.mnuSetupCharizeDensityParam1.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupCharizeDensityParam2
			// 
			this.mnuSetupCharizeDensityParam2.Name = "mnuSetupCharizeDensityParam2";
			this.mnuSetupCharizeDensityParam2.Size = new System.Drawing.Size(169, 22);
			this.mnuSetupCharizeDensityParam2.Text = "Density Param 2";
			this.mnuSetupCharizeDensityParam2.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupCharizeZeroFactor
			// 
			this.mnuSetupCharizeZeroFactor.Name = "mnuSetupCharizeZeroFactor";
			this.mnuSetupCharizeZeroFactor.Size = new System.Drawing.Size(169, 22);
			this.mnuSetupCharizeZeroFactor.Text = "Zero Factor";
			this.mnuSetupCharizeZeroFactor.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupCharizeOther
			// 
			this.mnuSetupCharizeOther.Name = "mnuSetupCharizeOther";
			this.mnuSetupCharizeOther.Size = new System.Drawing.Size(169, 22);
			this.mnuSetupCharizeOther.Text = "Other";
			this.mnuSetupCharizeOther.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupCharizeIntegrity
			// 
			this.mnuSetupCharizeIntegrity.Name = "mnuSetupCharizeIntegrity";
			this.mnuSetupCharizeIntegrity.Size = new System.Drawing.Size(169, 22);
			this.mnuSetupCharizeIntegrity.Text = "Integrity Thresholds";
			this.mnuSetupCharizeIntegrity.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupCharizeZeroThreshold
			// 
			this.mnuSetupCharizeZeroThreshold.Name = "mnuSetupCharizeZeroThreshold";
			this.mnuSetupCharizeZeroThreshold.Size = new System.Drawing.Size(169, 22);
			this.mnuSetupCharizeZeroThreshold.Text = "Zero Threshold";
			this.mnuSetupCharizeZeroThreshold.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupDevInfo
			// 
			this.mnuSetupDevInfo.Name = "mnuSetupDevInfo";
			this.mnuSetupDevInfo.Size = new System.Drawing.Size(180, 22);
			this.mnuSetupDevInfo.Text = "Device Information";
			this.mnuSetupDevInfo.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupLCD
			// 
			this.mnuSetupLCD.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuSetupLCDVarPriority,
			this.mnuSetupLCDRefreshLCD,
			this.mnuSetupLCDFont,
			this.mnuSetupLCDDecimal,
			this.mnuSetupLCDBackLight,
			this.mnuSetupLCDContrast});
			this.mnuSetupLCD.Name = "mnuSetupLCD";
			this.mnuSetupLCD.Size = new System.Drawing.Size(180, 22);
			this.mnuSetupLCD.Text = "LCD Display";
			// 
			// mnuSetupLCDVarPriority
			// 
			this.mnuSetupLCDVarPriority.Name = "mnuSetupLCDVarPriority";
			this.mnuSetupLCDVarPriority.Size = new System.Drawing.Size(157, 22);
			this.mnuSetupLCDVarPriority.Text = "Scroll Sequence";
			this.mnuSetupLCDVarPriority.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupLCDRefreshLCD
			// 
			this.mnuSetupLCDRefreshLCD.Name = "mnuSetupLCDRefreshLCD";
			this.mnuSetupLCDRefreshLCD.Size = new System.Drawing.Size(157, 22);
			this.mnuSetupLCDRefreshLCD.Text = "Refresh Rate";
			this.mnuSetupLCDRefreshLCD.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupLCDFont
			// 
			this.mnuSetupLCDFont.Name = "mnuSetupLCDFont";
			this.mnuSetupLCDFont.Size = new System.Drawing.Size(157, 22);
			this.mnuSetupLCDFont.Text = "Character Size";
			this.mnuSetupLCDFont.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupLCDDecimal
			// 
			this.mnuSetupLCDDecimal.Name = "mnuSetupLCDDecimal";
			this.mnuSetupLCDDecimal.Size = new System.Drawing.Size(157, 22);
			this.mnuSetupLCDDecimal.Text = "Decimal Position";
			this.mnuSetupLCDDecimal.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupLCDBackLight
			// 
			this.mnuSetupLCDBackLight.Name = "mnuSetupLCDBackLight";
			this.mnuSetupLCDBackLight.Size = new System.Drawing.Size(157, 22);
			this.mnuSetupLCDBackLight.Text = "Backlight Timeout";
			this.mnuSetupLCDBackLight.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupLCDContrast
			// 
			this.mnuSetupLCDContrast.Name = "mnuSetupLCDContrast";
			this.mnuSetupLCDContrast.Size = new System.Drawing.Size(157, 22);
			this.mnuSetupLCDContrast.Text = "Contrast";
			this.mnuSetupLCDContrast.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupKey
			// 
			this.mnuSetupKey.Name = "mnuSetupKey";
			this.mnuSetupKey.Size = new System.Drawing.Size(180, 22);
			this.mnuSetupKey.Text = "Infrared Sensors";
			this.mnuSetupKey.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuSetupPollingAddress
			// 
			this.mnuSetupPollingAddress.Name = "mnuSetupPollingAddress";
			this.mnuSetupPollingAddress.Size = new System.Drawing.Size(180, 22);
			this.mnuSetupPollingAddress.Text = "HART Communication";
			this.mnuSetupPollingAddress.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuService
			// 
			this.mnuService.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuServiceTest,
			this.mnuServiceLoop,
			this.mnuServiceCal,
			this.mnuServiceTrim,
			this.mnuServiceControl,
			this.mnuServiceAutoCal,
			this.mnuServiceAutoCalValvoMex,
			this.mnuServiceIntegrityAdvisor});
			this.mnuService.Font = new System.Drawing.Font("Arial Narrow", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.mnuService.Name = "mnuService";
			this.mnuService.Size = new System.Drawing.Size(107, 20);
			this.mnuService.Text = "Diagnostic/Service";
			// 
			// mnuServiceTest
			// 
			this.mnuServiceTest.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuServiceTestSelf,
			this.mnuServiceTestInstall});
			this.mnuServiceTest.Name = "mnuServiceTest";
			this.mnuServiceTest.Size = new System.Drawing.Size(194, 22);
			this.mnuServiceTest.Text = "Test/Status";
			// 
			// mnuServiceTestSelf
			// 
			this.mnuServiceTestSelf.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuServiceTestSelfHardware,
			this.mnuServiceTestSelfDriveCoilCheck,
			this.mnuServiceTestSelfXmtrCondition,
			this.mnuServiceTestSelfLCDTest});
			this.mnuServiceTestSelf.Name = "mnuServiceTestSelf";
			this.mnuServiceTestSelf.Size = new System.Drawing.Size(149, 22);
			this.mnuServiceTestSelf.Text = "Self Diagnostics";
			// 
			// mnuServiceTestSelfHardware
			// 
			this.mnuServiceTestSelfHardware.Name = "mnuServiceTestSelfHardware";
			this.mnuServiceTestSelfHardware.Size = new System.Drawing.Size(151, 22);
			this.mnuServiceTestSelfHardware.Text = "Hardware Test";
			this.mnuServiceTestSelfHardware.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceTestSelfDriveCoilCheck
			// 
			this.mnuServiceTestSelfDriveCoilCheck.Name = "mnuServiceTestSelfDriveCoilCheck";
			this.mnuServiceTestSelfDriveCoilCheck.Size = new System.Drawing.Size(151, 22);
			this.mnuServiceTestSelfDriveCoilCheck.Text = "Drive Coil Test";
			this.mnuServiceTestSelfDriveCoilCheck.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceTestSelfXmtrCondition
			// 
			this.mnuServiceTestSelfXmtrCondition.Name = "mnuServiceTestSelfXmtrCondition";
			this.mnuServiceTestSelfXmtrCondition.Size = new System.Drawing.Size(151, 22);
			this.mnuServiceTestSelfXmtrCondition.Text = "Transmitter Test";
			this.mnuServiceTestSelfXmtrCondition.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceTestSelfLCDTest
			// 
			this.mnuServiceTestSelfLCDTest.Name = "mnuServiceTestSelfLCDTest";
			this.mnuServiceTestSelfLCDTest.Size = new System.Drawing.Size(151, 22);
			this.mnuServiceTestSelfLCDTest.Text = "Display Test";
			this.mnuServiceTestSelfLCDTest.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceTestInstall
			// 
			this.mnuServiceTestInstall.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuServiceTestInstallStatic,
			this.mnuServiceTestInstallDynamic});
			this.mnuServiceTestInstall.Name = "mnuServiceTestInstall";
			this.mnuServiceTestInstall.Size = new System.Drawing.Size(149, 22);
			this.mnuServiceTestInstall.Text = "Installation";
			// 
			// mnuServiceTestInstallStatic
			// 
			this.mnuServiceTestInstallStatic.Name = "mnuServiceTestInstallStatic";
			this.mnuServiceTestInstallStatic.Size = new System.Drawing.Size(222, 22);
			this.mnuServiceTestInstallStatic.Text = "Static Test for Pipeline Vibration";
			this.mnuServiceTestInstallStatic.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceTestInstallDynamic
			// 
			this.mnuServiceTestInstallDynamic.Name = "mnuServiceTestInstallDynamic";
			this.mnuServiceTestInstallDynamic.Size = new System.Drawing.Size(222, 22);
			this.mnuServiceTestInstallDynamic.Text = "Flowing Test for Pulsation";
			this.mnuServiceTestInstallDynamic.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceLoop
			// 
			this.mnuServiceLoop.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuServiceLoopFixAnalog1,
			this.mnuServiceLoopFixAnalog2,
			this.mnuServiceLoopFixPulse1,
			this.mnuServiceLoopFixPulse2,
			this.mnuServiceLoopFixStatusOut,
			this.mnuServiceLoopStatusIn});
			this.mnuServiceLoop.Name = "mnuServiceLoop";
			this.mnuServiceLoop.Size = new System.Drawing.Size(194, 22);
			this.mnuServiceLoop.Text = "Loop Test";
			// 
			// mnuServiceLoopFixAnalog1
			// 
			this.mnuServiceLoopFixAnalog1.Name = "mnuServiceLoopFixAnalog1";
			this.mnuServiceLoopFixAnalog1.Size = new System.Drawing.Size(199, 22);
			this.mnuServiceLoopFixAnalog1.Text = "Override: Analog Output 1";
			this.mnuServiceLoopFixAnalog1.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceLoopFixAnalog2
			// 
			this.mnuServiceLoopFixAnalog2.Name = "mnuServiceLoopFixAnalog2";
			this.mnuServiceLoopFixAnalog2.Size = new System.Drawing.Size(199, 22);
			this.mnuServiceLoopFixAnalog2.Text = "Override: Analog Output 2";
			this.mnuServiceLoopFixAnalog2.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceLoopFixPulse1
			// 
			this.mnuServiceLoopFixPulse1.Name = "mnuServiceLoopFixPulse1";
			this.mnuServiceLoopFixPulse1.Size = new System.Drawing.Size(199, 22);
			this.mnuServiceLoopFixPulse1.Text = "Override: Pulse Output 1";
			this.mnuServiceLoopFixPulse1.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceLoopFixPulse2
			// 
			this.mnuServiceLoopFixPulse2.Name = "mnuServiceLoopFixPulse2";
			this.mnuServiceLoopFixPulse2.Size = new System.Drawing.Size(199, 22);
			this.mnuServiceLoopFixPulse2.Text = "Override: Pulse Output 2";
			this.mnuServiceLoopFixPulse2.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceLoopFixStatusOut
			// 
			this.mnuServiceLoopFixStatusOut.Name = "mnuServiceLoopFixStatusOut";
			this.mnuServiceLoopFixStatusOut.Size = new System.Drawing.Size(199, 22);
			this.mnuServiceLoopFixStatusOut.Text = "Override: Status Output";
			this.mnuServiceLoopFixStatusOut.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceLoopStatusIn
			// 
			this.mnuServiceLoopStatusIn.Name = "mnuServiceLoopStatusIn";
			this.mnuServiceLoopStatusIn.Size = new System.Drawing.Size(199, 22);
			this.mnuServiceLoopStatusIn.Text = "Status Input";
			this.mnuServiceLoopStatusIn.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceCal
			// 
			this.mnuServiceCal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuServiceCalAutoZero,
			this.mnuServiceCalAutoZeroVerification,
			this.mnuServiceCalAutoZeroCalibration,
			this.mnuServiceCalAutoZeroFingerprintFactory,
			this.mnuServiceCalAutoZeroFingerprintField,
			this.mnuServiceCalDensityLow,
			this.mnuServiceCalDensity,
			this.mnuServiceCalTemp,
			this.mnuServiceCalStabCheck,
			this.mnuServiceCalKeyVolume});
			this.mnuServiceCal.Name = "mnuServiceCal";
			this.mnuServiceCal.Size = new System.Drawing.Size(194, 22);
			this.mnuServiceCal.Text = "Calibration";
			// 
			// mnuServiceCalAutoZero
			// 
			this.mnuServiceCalAutoZero.Name = "mnuServiceCalAutoZero";
			this.mnuServiceCalAutoZero.Size = new System.Drawing.Size(224, 22);
			this.mnuServiceCalAutoZero.Text = "Auto Zero";
			this.mnuServiceCalAutoZero.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceCalAutoZeroVerification
			// 
			this.mnuServiceCalAutoZeroVerification.Name = "mnuServiceCalAutoZeroVerification";
			this.mnuServiceCalAutoZeroVerification.Size = new System.Drawing.Size(224, 22);
			this.mnuServiceCalAutoZeroVerification.Text = "Auto Zero Verification";
			this.mnuServiceCalAutoZeroVerification.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceCalAutoZeroCalibration
			// 
			this.mnuServiceCalAutoZeroCalibration.Name = "mnuServiceCalAutoZeroCalibration";
			this.mnuServiceCalAutoZeroCalibration.Size = new System.Drawing.Size(224, 22);
			this.mnuServiceCalAutoZeroCalibration.Text = "Auto Zero Calibration";
			this.mnuServiceCalAutoZeroCalibration.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceCalAutoZeroFingerprintFactory
			// 
			this.mnuServiceCalAutoZeroFingerprintFactory.Name = "mnuServiceCalAutoZeroFingerprintFactory";
			this.mnuServiceCalAutoZeroFingerprintFactory.Size = new System.Drawing.Size(224, 22);
			this.mnuServiceCalAutoZeroFingerprintFactory.Text = "Auto Zero Fingerprint (Factory)";
			this.mnuServiceCalAutoZeroFingerprintFactory.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceCalAutoZeroFingerprintField
			// 
			this.mnuServiceCalAutoZeroFingerprintField.Name = "mnuServiceCalAutoZeroFingerprintField";
			this.mnuServiceCalAutoZeroFingerprintField.Size = new System.Drawing.Size(224, 22);
			this.mnuServiceCalAutoZeroFingerprintField.Text = "Auto Zero Fingerprint (Field)";
			this.mnuServiceCalAutoZeroFingerprintField.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceCalDensityLow
			// 
			this.mnuServiceCalDensityLow.Name = "mnuServiceCalDensityLow";
			this.mnuServiceCalDensityLow.Size = new System.Drawing.Size(224, 22);
			this.mnuServiceCalDensityLow.Text = "Density (Air)";
			this.mnuServiceCalDensityLow.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceCalDensity
			// 
			this.mnuServiceCalDensity.Name = "mnuServiceCalDensity";
			this.mnuServiceCalDensity.Size = new System.Drawing.Size(224, 22);
			this.mnuServiceCalDensity.Text = "Density (Liquid)";
			this.mnuServiceCalDensity.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceCalTemp
			// 
			this.mnuServiceCalTemp.Name = "mnuServiceCalTemp";
			this.mnuServiceCalTemp.Size = new System.Drawing.Size(224, 22);
			this.mnuServiceCalTemp.Text = "Temperature Cal";
			this.mnuServiceCalTemp.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceCalStabCheck
			// 
			this.mnuServiceCalStabCheck.Name = "mnuServiceCalStabCheck";
			this.mnuServiceCalStabCheck.Size = new System.Drawing.Size(224, 22);
			this.mnuServiceCalStabCheck.Text = "Sensor Stab Check";
			this.mnuServiceCalStabCheck.Visible = false;
			this.mnuServiceCalStabCheck.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceCalKeyVolume
			// 
			this.mnuServiceCalKeyVolume.Name = "mnuServiceCalKeyVolume";
			this.mnuServiceCalKeyVolume.Size = new System.Drawing.Size(224, 22);
			this.mnuServiceCalKeyVolume.Text = "Key volume cal";
			this.mnuServiceCalKeyVolume.Visible = false;
			this.mnuServiceCalKeyVolume.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceTrim
			// 
			this.mnuServiceTrim.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuServiceTrimAnalog1,
			this.mnuServiceTrimAnalog2});
			this.mnuServiceTrim.Name = "mnuServiceTrim";
			this.mnuServiceTrim.Size = new System.Drawing.Size(194, 22);
			this.mnuServiceTrim.Text = "Calibrate Output";
			// 
			// mnuServiceTrimAnalog1
			// 
			this.mnuServiceTrimAnalog1.Name = "mnuServiceTrimAnalog1";
			this.mnuServiceTrimAnalog1.Size = new System.Drawing.Size(151, 22);
			this.mnuServiceTrimAnalog1.Text = "Analog Output 1";
			this.mnuServiceTrimAnalog1.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceTrimAnalog2
			// 
			this.mnuServiceTrimAnalog2.Name = "mnuServiceTrimAnalog2";
			this.mnuServiceTrimAnalog2.Size = new System.Drawing.Size(151, 22);
			this.mnuServiceTrimAnalog2.Text = "Analog Output 2";
			this.mnuServiceTrimAnalog2.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceControl
			// 
			this.mnuServiceControl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuServiceControlCountTotal1,
			this.mnuServiceControlCountTotal2});
			this.mnuServiceControl.Name = "mnuServiceControl";
			this.mnuServiceControl.Size = new System.Drawing.Size(194, 22);
			this.mnuServiceControl.Text = "Counter/Totalizer Control";
			// 
			// mnuServiceControlCountTotal1
			// 
			this.mnuServiceControlCountTotal1.Name = "mnuServiceControlCountTotal1";
			this.mnuServiceControlCountTotal1.Size = new System.Drawing.Size(203, 22);
			this.mnuServiceControlCountTotal1.Text = "Counter/Totalizer Control 1";
			this.mnuServiceControlCountTotal1.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceControlCountTotal2
			// 
			this.mnuServiceControlCountTotal2.Name = "mnuServiceControlCountTotal2";
			this.mnuServiceControlCountTotal2.Size = new System.Drawing.Size(203, 22);
			this.mnuServiceControlCountTotal2.Text = "Counter/Totalizer Control 2";
			this.mnuServiceControlCountTotal2.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceAutoCal
			// 
			this.mnuServiceAutoCal.Name = "mnuServiceAutoCal";
			this.mnuServiceAutoCal.Size = new System.Drawing.Size(194, 22);
			this.mnuServiceAutoCal.Text = "Auto cal";
			this.mnuServiceAutoCal.Visible = false;
			this.mnuServiceAutoCal.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceAutoCalValvoMex
			// 
			this.mnuServiceAutoCalValvoMex.Name = "mnuServiceAutoCalValvoMex";
			this.mnuServiceAutoCalValvoMex.Size = new System.Drawing.Size(194, 22);
			this.mnuServiceAutoCalValvoMex.Text = "Auto cal";
			this.mnuServiceAutoCalValvoMex.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceIntegrityAdvisor
			// 
			this.mnuServiceIntegrityAdvisor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuServiceIntegrityAdvisorNewFile,
			this.mnuServiceIntegrityAdvisorReadFile,
			this.mnuServiceIntegrityAdvisorFactoryFingerprint,
			this.mnuServiceIntegrityAdvisorFieldFingerprint,
			this.mnuServiceIntegrityAdvisorIntegrityCheck1,
			this.mnuServiceIntegrityAdvisorIntegrityCheck2,
			this.mnuServiceIntegrityAdvisorIntegrityCheck3,
			this.mnuServiceIntegrityAdvisorPrint});
			this.mnuServiceIntegrityAdvisor.Name = "mnuServiceIntegrityAdvisor";
			this.mnuServiceIntegrityAdvisor.Size = new System.Drawing.Size(194, 22);
			this.mnuServiceIntegrityAdvisor.Text = "Integrity Advisor";
			// 
			// mnuServiceIntegrityAdvisorNewFile
			// 
			this.mnuServiceIntegrityAdvisorNewFile.Name = "mnuServiceIntegrityAdvisorNewFile";
			this.mnuServiceIntegrityAdvisorNewFile.Size = new System.Drawing.Size(166, 22);
			this.mnuServiceIntegrityAdvisorNewFile.Text = "Create New File";
			this.mnuServiceIntegrityAdvisorNewFile.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceIntegrityAdvisorReadFile
			// 
			this.mnuServiceIntegrityAdvisorReadFile.Name = "mnuServiceIntegrityAdvisorReadFile";
			this.mnuServiceIntegrityAdvisorReadFile.Size = new System.Drawing.Size(166, 22);
			this.mnuServiceIntegrityAdvisorReadFile.Text = "Load File";
			this.mnuServiceIntegrityAdvisorReadFile.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceIntegrityAdvisorFactoryFingerprint
			// 
			this.mnuServiceIntegrityAdvisorFactoryFingerprint.Name = "mnuServiceIntegrityAdvisorFactoryFingerprint";
			this.mnuServiceIntegrityAdvisorFactoryFingerprint.Size = new System.Drawing.Size(166, 22);
			this.mnuServiceIntegrityAdvisorFactoryFingerprint.Text = "Factory Fingerprint";
			this.mnuServiceIntegrityAdvisorFactoryFingerprint.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceIntegrityAdvisorFieldFingerprint
			// 
			this.mnuServiceIntegrityAdvisorFieldFingerprint.Name = "mnuServiceIntegrityAdvisorFieldFingerprint";
			this.mnuServiceIntegrityAdvisorFieldFingerprint.Size = new System.Drawing.Size(166, 22);
			this.mnuServiceIntegrityAdvisorFieldFingerprint.Text = "Field Fingerprint";
			this.mnuServiceIntegrityAdvisorFieldFingerprint.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceIntegrityAdvisorIntegrityCheck1
			// 
			this.mnuServiceIntegrityAdvisorIntegrityCheck1.Name = "mnuServiceIntegrityAdvisorIntegrityCheck1";
			this.mnuServiceIntegrityAdvisorIntegrityCheck1.Size = new System.Drawing.Size(166, 22);
			this.mnuServiceIntegrityAdvisorIntegrityCheck1.Text = "Integrity Check 1";
			this.mnuServiceIntegrityAdvisorIntegrityCheck1.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceIntegrityAdvisorIntegrityCheck2
			// 
			this.mnuServiceIntegrityAdvisorIntegrityCheck2.Name = "mnuServiceIntegrityAdvisorIntegrityCheck2";
			this.mnuServiceIntegrityAdvisorIntegrityCheck2.Size = new System.Drawing.Size(166, 22);
			this.mnuServiceIntegrityAdvisorIntegrityCheck2.Text = "Integrity Check 2";
			this.mnuServiceIntegrityAdvisorIntegrityCheck2.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceIntegrityAdvisorIntegrityCheck3
			// 
			this.mnuServiceIntegrityAdvisorIntegrityCheck3.Name = "mnuServiceIntegrityAdvisorIntegrityCheck3";
			this.mnuServiceIntegrityAdvisorIntegrityCheck3.Size = new System.Drawing.Size(166, 22);
			this.mnuServiceIntegrityAdvisorIntegrityCheck3.Text = "Integrity Check 3";
			this.mnuServiceIntegrityAdvisorIntegrityCheck3.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuServiceIntegrityAdvisorPrint
			// 
			this.mnuServiceIntegrityAdvisorPrint.Name = "mnuServiceIntegrityAdvisorPrint";
			this.mnuServiceIntegrityAdvisorPrint.Size = new System.Drawing.Size(166, 22);
			this.mnuServiceIntegrityAdvisorPrint.Text = "Print Report";
			this.mnuServiceIntegrityAdvisorPrint.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuMainte
			// 
			this.mnuMainte.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuMainteXmtr,
			this.mnuMainteTestMainte,
			this.mnuMainteTestMainte4Service,
			this.mnuMainteDSP,
			this.mnuMainteDeviceReset,
			this.mnuMainteMasterReset,
			this.mnuMainteSetPassword,
			this.mnuMainteEEPROMTest,
			this.mnuMainteConfigChangeCnt});
			this.mnuMainte.Font = new System.Drawing.Font("Arial Narrow", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.mnuMainte.Name = "mnuMainte";
			this.mnuMainte.Size = new System.Drawing.Size(80, 20);
			this.mnuMainte.Text = "Maintenance";
			// 
			// mnuMainteXmtr
			// 
			this.mnuMainteXmtr.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuMainteXmtrErrorLog,
			this.mnuMainteXmtrEventLog,
			this.mnuMainteXmtrTempLog,
			this.mnuMainteXmtrTemp,
			this.mnuMainteXmtrHistory});
			this.mnuMainteXmtr.Name = "mnuMainteXmtr";
			this.mnuMainteXmtr.Size = new System.Drawing.Size(220, 22);
			this.mnuMainteXmtr.Text = "Transmitter";
			// 
			// mnuMainteXmtrErrorLog
			// 
			this.mnuMainteXmtrErrorLog.Name = "mnuMainteXmtrErrorLog";
			this.mnuMainteXmtrErrorLog.Size = new System.Drawing.Size(213, 22);
			this.mnuMainteXmtrErrorLog.Text = "Event Log";
			this.mnuMainteXmtrErrorLog.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuMainteXmtrEventLog
			// 
			this.mnuMainteXmtrEventLog.Name = "mnuMainteXmtrEventLog";
			this.mnuMainteXmtrEventLog.Size = new System.Drawing.Size(213, 22);
			this.mnuMainteXmtrEventLog.Text = "User Change Log";
			this.mnuMainteXmtrEventLog.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuMainteXmtrTempLog
			// 
			this.mnuMainteXmtrTempLog.Name = "mnuMainteXmtrTempLog";
			this.mnuMainteXmtrTempLog.Size = new System.Drawing.Size(213, 22);
			this.mnuMainteXmtrTempLog.Text = "Transmitter Temperature Log";
			this.mnuMainteXmtrTempLog.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuMainteXmtrTemp
			// 
			this.mnuMainteXmtrTemp.Name = "mnuMainteXmtrTemp";
			this.mnuMainteXmtrTemp.Size = new System.Drawing.Size(213, 22);
			this.mnuMainteXmtrTemp.Text = "Transmitter Temperature";
			this.mnuMainteXmtrTemp.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuMainteXmtrHistory
			// 
			this.mnuMainteXmtrHistory.Name = "mnuMainteXmtrHistory";
			this.mnuMainteXmtrHistory.Size = new System.Drawing.Size(213, 22);
			this.mnuMainteXmtrHistory.Text = "Device Time and Date";
			this.mnuMainteXmtrHistory.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuMainteTestMainte
			// 
			this.mnuMainteTestMainte.Name = "mnuMainteTestMainte";
			this.mnuMainteTestMainte.Size = new System.Drawing.Size(220, 22);
			this.mnuMainteTestMainte.Text = "Simulated Outputs";
			this.mnuMainteTestMainte.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuMainteTestMainte4Service
			// 
			this.mnuMainteTestMainte4Service.Name = "mnuMainteTestMainte4Service";
			this.mnuMainteTestMainte4Service.Size = new System.Drawing.Size(220, 22);
			this.mnuMainteTestMainte4Service.Text = "Simulated Outputs 2";
			this.mnuMainteTestMainte4Service.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuMainteDSP
			// 
			this.mnuMainteDSP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuMainteDSPMainteMode});
			this.mnuMainteDSP.Name = "mnuMainteDSP";
			this.mnuMainteDSP.Size = new System.Drawing.Size(220, 22);
			this.mnuMainteDSP.Text = "Miantenance DSP";
			// 
			// mnuMainteDSPMainteMode
			// 
			this.mnuMainteDSPMainteMode.Name = "mnuMainteDSPMainteMode";
			this.mnuMainteDSPMainteMode.Size = new System.Drawing.Size(166, 22);
			this.mnuMainteDSPMainteMode.Text = "Maintenance Mode";
			this.mnuMainteDSPMainteMode.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuMainteDeviceReset
			// 
			this.mnuMainteDeviceReset.Name = "mnuMainteDeviceReset";
			this.mnuMainteDeviceReset.Size = new System.Drawing.Size(220, 22);
			this.mnuMainteDeviceReset.Text = "Reboot Device";
			this.mnuMainteDeviceReset.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuMainteMasterReset
			// 
			this.mnuMainteMasterReset.Name = "mnuMainteMasterReset";
			this.mnuMainteMasterReset.Size = new System.Drawing.Size(220, 22);
			this.mnuMainteMasterReset.Text = "Master Reset";
			this.mnuMainteMasterReset.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuMainteSetPassword
			// 
			this.mnuMainteSetPassword.Name = "mnuMainteSetPassword";
			this.mnuMainteSetPassword.Size = new System.Drawing.Size(220, 22);
			this.mnuMainteSetPassword.Text = "Set Password";
			this.mnuMainteSetPassword.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuMainteEEPROMTest
			// 
			this.mnuMainteEEPROMTest.Name = "mnuMainteEEPROMTest";
			this.mnuMainteEEPROMTest.Size = new System.Drawing.Size(220, 22);
			this.mnuMainteEEPROMTest.Text = "EEPROM Test";
			this.mnuMainteEEPROMTest.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuMainteConfigChangeCnt
			// 
			this.mnuMainteConfigChangeCnt.Name = "mnuMainteConfigChangeCnt";
			this.mnuMainteConfigChangeCnt.Size = new System.Drawing.Size(220, 22);
			this.mnuMainteConfigChangeCnt.Text = "Configuration Change Counter";
			this.mnuMainteConfigChangeCnt.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuWindow
			// 
			this.mnuWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuWindowCascade,
			this.mnuWindowTileHorizontal,
			this.mnuWindowTileVertical});
			this.mnuWindow.Font = new System.Drawing.Font("Arial Narrow", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.mnuWindow.Name = "mnuWindow";
			this.mnuWindow.Size = new System.Drawing.Size(57, 20);
			this.mnuWindow.Text = "Window";
			// 
			// mnuWindowCascade
			// 
			this.mnuWindowCascade.Name = "mnuWindowCascade";
			this.mnuWindowCascade.Size = new System.Drawing.Size(143, 22);
			this.mnuWindowCascade.Text = "Cascade";
			this.mnuWindowCascade.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuWindowTileHorizontal
			// 
			this.mnuWindowTileHorizontal.Name = "mnuWindowTileHorizontal";
			this.mnuWindowTileHorizontal.Size = new System.Drawing.Size(143, 22);
			this.mnuWindowTileHorizontal.Text = "Tile Horizontal";
			this.mnuWindowTileHorizontal.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuWindowTileVertical
			// 
			this.mnuWindowTileVertical.Name = "mnuWindowTileVertical";
			this.mnuWindowTileVertical.Size = new System.Drawing.Size(143, 22);
			this.mnuWindowTileVertical.Text = "Tile Vertical";
			this.mnuWindowTileVertical.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuHelpVersion
			// 
			this.mnuHelpVersion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuHelpVersionManual,
			this.mnuHelpVersionSupport,
			this.mnuHelpVersionAbout});
			this.mnuHelpVersion.Font = new System.Drawing.Font("Arial Narrow", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.mnuHelpVersion.Name = "mnuHelpVersion";
			this.mnuHelpVersion.Size = new System.Drawing.Size(42, 20);
			this.mnuHelpVersion.Text = "Help";
			// 
			// mnuHelpVersionManual
			// 
			this.mnuHelpVersionManual.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuHelpVersionManualEZLink,
			this.mnuHelpVersionManualHard,
			this.mnuHelpVersionManualModbus,
			this.mnuHelpVersionManualHART});
			this.mnuHelpVersionManual.Name = "mnuHelpVersionManual";
			this.mnuHelpVersionManual.Size = new System.Drawing.Size(161, 22);
			this.mnuHelpVersionManual.Text = "User Manuals";
			// 
			// mnuHelpVersionManualEZLink
			// 
			this.mnuHelpVersionManualEZLink.Name = "mnuHelpVersionManualEZLink";
			this.mnuHelpVersionManualEZLink.Size = new System.Drawing.Size(182, 22);
			this.mnuHelpVersionManualEZLink.Text = "EZ-Link User Interface";
			this.mnuHelpVersionManualEZLink.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuHelpVersionManualHard
			// 
			this.mnuHelpVersionManualHard.Name = "mnuHelpVersionManualHard";
			this.mnuHelpVersionManualHard.Size = new System.Drawing.Size(182, 22);
			this.mnuHelpVersionManualHard.Text = "ValvoMex Hardware";
			this.mnuHelpVersionManualHard.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuHelpVersionManualModbus
			// 
			this.mnuHelpVersionManualModbus.Name = "mnuHelpVersionManualModbus";
			this.mnuHelpVersionManualModbus.Size = new System.Drawing.Size(182, 22);
			this.mnuHelpVersionManualModbus.Text = "Modbus Protocol";
			this.mnuHelpVersionManualModbus.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuHelpVersionManualHART
			// 
			this.mnuHelpVersionManualHART.Name = "mnuHelpVersionManualHART";
			this.mnuHelpVersionManualHART.Size = new System.Drawing.Size(182, 22);
			this.mnuHelpVersionManualHART.Text = "HART Protocol";
			this.mnuHelpVersionManualHART.Visible = false;
			this.mnuHelpVersionManualHART.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuHelpVersionSupport
			// 
			this.mnuHelpVersionSupport.Name = "mnuHelpVersionSupport";
			this.mnuHelpVersionSupport.Size = new System.Drawing.Size(161, 22);
			this.mnuHelpVersionSupport.Text = "Technical Support";
			this.mnuHelpVersionSupport.Visible = false;
			this.mnuHelpVersionSupport.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// mnuHelpVersionAbout
			// 
			this.mnuHelpVersionAbout.Name = "mnuHelpVersionAbout";
			this.mnuHelpVersionAbout.Size = new System.Drawing.Size(161, 22);
			this.mnuHelpVersionAbout.Text = "About";
			this.mnuHelpVersionAbout.Click += new System.EventHandler(this.StartEachProcess);
			// 
			// sbrStatus
			// 
			this.sbrStatus.Font = new System.Drawing.Font("Arial Narrow", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.sbrStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.slbComm});
			this.sbrStatus.Location = new System.Drawing.Point(0, 611);
			this.sbrStatus.Name = "sbrStatus";
			this.sbrStatus.Size = new System.Drawing.Size(657, 22);
			this.sbrStatus.TabIndex = 4;
			this.sbrStatus.Text = "statusStrip1";
			// 
			// slbComm
			// 
			this.slbComm.Name = "slbComm";
			this.slbComm.Size = new System.Drawing.Size(25, 17);
			this.slbComm.Text = "Idle";
			// 
			// tlbChartRecord
			// 
			this.tlbChartRecord.Font = new System.Drawing.Font("Arial Narrow", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.tlbChartRecord.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tbtRecordStart,
			this.tbtRecordStop,
			this.toolStripSeparator4,
			this.tbtChartMassFlow,
			this.tbtChartVolFlow,
			this.tbtChartDens,
			this.tbtChartTemp,
			this.tbtChart4SAmp,
			this.tbtChart4SDriveFreq,
			this.tbtChart4SDriveOutput,
			this.tbtChart4SPhaseDiff,
			this.toolStripSeparator5,
			this.tbtInterval,
			this.tbtChartRecordClose});
			this.tlbChartRecord.Location = new System.Drawing.Point(0, 26);
			this.tlbChartRecord.Name = "tlbChartRecord";
			this.tlbChartRecord.ShowItemToolTips = false;
			this.tlbChartRecord.Size = new System.Drawing.Size(657, 25);
			this.tlbChartRecord.TabIndex = 6;
			this.tlbChartRecord.Text = "toolStrip1";
			// 
			// tbtRecordStart
			// 
			this.tbtRecordStart.CheckOnClick = true;
			this.tbtRecordStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtRecordStart.Image = ((System.Drawing.Image)(resources.GetObject("tbtRecordStart.Image")));
			this.tbtRecordStart.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtRecordStart.Name = "tbtRecordStart";
			this.tbtRecordStart.Size = new System.Drawing.Size(23, 22);
			this.tbtRecordStart.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// tbtRecordStop
			// 
			this.tbtRecordStop.CheckOnClick = true;
			this.tbtRecordStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtRecordStop.Image = ((System.Drawing.Image)(resources.GetObject("tbtRecordStop.Image")));
			this.tbtRecordStop.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtRecordStop.Name = "tbtRecordStop";
			this.tbtRecordStop.Size = new System.Drawing.Size(23, 22);
			this.tbtRecordStop.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// tbtChartMassFlow
			// 
			this.tbtChartMassFlow.CheckOnClick = true;
			this.tbtChartMassFlow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tbtChartMassFlow.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtChartMassFlow.Name = "tbtChartMassFlow";
			this.tbtChartMassFlow.Size = new System.Drawing.Size(63, 22);
			this.tbtChartMassFlow.Text = "Mass Flow";
			this.tbtChartMassFlow.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// tbtChartVolFlow
			// 
			this.tbtChartVolFlow.CheckOnClick = true;
			this.tbtChartVolFlow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tbtChartVolFlow.Image = ((System.Drawing.Image)(resources.GetObject("tbtChartVolFlow.Image")));
			this.tbtChartVolFlow.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtChartVolFlow.Name = "tbtChartVolFlow";
			this.tbtChartVolFlow.Size = new System.Drawing.Size(73, 22);
			this.tbtChartVolFlow.Text = "Volume Flow";
			this.tbtChartVolFlow.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// tbtChartDens
			// 
			this.tbtChartDens.CheckOnClick = true;
			this.tbtChartDens.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tbtChartDens.Image = ((System.Drawing.Image)(resources.GetObject("tbtChartDens.Image")));
			this.tbtChartDens.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtChartDens.Name = "tbtChartDens";
			this.tbtChartDens.Size = new System.Drawing.Size(47, 22);
			this.tbtChartDens.Text = "Density";
			this.tbtChartDens.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// tbtChartTemp
			// 
			this.tbtChartTemp.CheckOnClick = true;
			this.tbtChartTemp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tbtChartTemp.Image = ((System.Drawing.Image)(resources.GetObject("tbtChartTemp.Image")));
			this.tbtChartTemp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtChartTemp.Name = "tbtChartTemp";
			this.tbtChartTemp.Size = new System.Drawing.Size(73, 22);
			this.tbtChartTemp.Text = "Temperature";
			this.tbtChartTemp.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// tbtChart4SAmp
			// 
			this.tbtChart4SAmp.CheckOnClick = true;
			this.tbtChart4SAmp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tbtChart4SAmp.Image = ((System.Drawing.Image)(resources.GetObject("tbtChart4SAmp.Image")));
			this.tbtChart4SAmp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtChart4SAmp.Name = "tbtChart4SAmp";
			this.tbtChart4SAmp.Size = new System.Drawing.Size(46, 22);
			this.tbtChart4SAmp.Text = "Pickoffs";
			this.tbtChart4SAmp.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// tbtChart4SDriveFreq
			// 
			this.tbtChart4SDriveFreq.CheckOnClick = true;
			this.tbtChart4SDriveFreq.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tbtChart4SDriveFreq.Image = ((System.Drawing.Image)(resources.GetObject("tbtChart4SDriveFreq.Image")));
			this.tbtChart4SDriveFreq.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtChart4SDriveFreq.Name = "tbtChart4SDriveFreq";
			this.tbtChart4SDriveFreq.Size = new System.Drawing.Size(93, 22);
			this.tbtChart4SDriveFreq.Text = "Drive Frequency";
			this.tbtChart4SDriveFreq.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// tbtChart4SDriveOutput
			// 
			this.tbtChart4SDriveOutput.CheckOnClick = true;
			this.tbtChart4SDriveOutput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tbtChart4SDriveOutput.Image = ((System.Drawing.Image)(resources.GetObject("tbtChart4SDriveOutput.Image")));
			this.tbtChart4SDriveOutput.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtChart4SDriveOutput.Name = "tbtChart4SDriveOutput";
			this.tbtChart4SDriveOutput.Size = new System.Drawing.Size(63, 22);
			this.tbtChart4SDriveOutput.Text = "Drive Gain";
			this.tbtChart4SDriveOutput.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// tbtChart4SPhaseDiff
			// 
			this.tbtChart4SPhaseDiff.CheckOnClick = true;
			this.tbtChart4SPhaseDiff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tbtChart4SPhaseDiff.Image = ((System.Drawing.Image)(resources.GetObject("tbtChart4SPhaseDiff.Image")));
			this.tbtChart4SPhaseDiff.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtChart4SPhaseDiff.Name = "tbtChart4SPhaseDiff";
			this.tbtChart4SPhaseDiff.Size = new System.Drawing.Size(93, 22);
			this.tbtChart4SPhaseDiff.Text = "Phase Differential";
			this.tbtChart4SPhaseDiff.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
			// 
			// tbtInterval
			// 
			this.tbtInterval.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtInterval.Image = ((System.Drawing.Image)(resources.GetObject("tbtInterval.Image")));
			this.tbtInterval.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtInterval.Name = "tbtInterval";
			this.tbtInterval.Size = new System.Drawing.Size(23, 20);
			this.tbtInterval.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// tbtChartRecordClose
			// 
			this.tbtChartRecordClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtChartRecordClose.Image = ((System.Drawing.Image)(resources.GetObject("tbtChartRecordClose.Image")));
			this.tbtChartRecordClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtChartRecordClose.Name = "tbtChartRecordClose";
			this.tbtChartRecordClose.Size = new System.Drawing.Size(23, 20);
			this.tbtChartRecordClose.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// tlbChartRecord4Service
			// 
			this.tlbChartRecord4Service.Font = new System.Drawing.Font("Arial Narrow", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.tlbChartRecord4Service.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tbtRecord4SStart,
			this.tbtRecord4SStop,
			this.toolStripSeparator6,
			this.tbtChartAmp,
			this.tbtChartDriveFreq,
			this.tbtChartDriveOutput,
			this.tbtChartPhaseDiff,
			this.tbtChart4STemp,
			this.toolStripSeparator7,
			this.tbtInterval4S,
			this.tbtChartRecord4SClose});
			this.tlbChartRecord4Service.Location = new System.Drawing.Point(0, 51);
			this.tlbChartRecord4Service.Name = "tlbChartRecord4Service";
			this.tlbChartRecord4Service.Size = new System.Drawing.Size(657, 25);
			this.tlbChartRecord4Service.TabIndex = 8;
			this.tlbChartRecord4Service.Text = "toolStrip1";
			// 
			// tbtRecord4SStart
			// 
			this.tbtRecord4SStart.CheckOnClick = true;
			this.tbtRecord4SStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtRecord4SStart.Image = ((System.Drawing.Image)(resources.GetObject("tbtRecord4SStart.Image")));
			this.tbtRecord4SStart.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtRecord4SStart.Name = "tbtRecord4SStart";
			this.tbtRecord4SStart.Size = new System.Drawing.Size(23, 22);
			this.tbtRecord4SStart.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// tbtRecord4SStop
			// 
			this.tbtRecord4SStop.CheckOnClick = true;
			this.tbtRecord4SStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtRecord4SStop.Image = ((System.Drawing.Image)(resources.GetObject("tbtRecord4SStop.Image")));
			this.tbtRecord4SStop.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtRecord4SStop.Name = "tbtRecord4SStop";
			this.tbtRecord4SStop.Size = new System.Drawing.Size(23, 22);
			this.tbtRecord4SStop.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
			// 
			// tbtChartAmp
			// 
			this.tbtChartAmp.CheckOnClick = true;
			this.tbtChartAmp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtChartAmp.Image = ((System.Drawing.Image)(resources.GetObject("tbtChartAmp.Image")));
			this.tbtChartAmp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtChartAmp.Name = "tbtChartAmp";
			this.tbtChartAmp.Size = new System.Drawing.Size(23, 22);
			this.tbtChartAmp.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// tbtChartDriveFreq
			// 
			this.tbtChartDriveFreq.CheckOnClick = true;
			this.tbtChartDriveFreq.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtChartDriveFreq.Image = ((System.Drawing.Image)(resources.GetObject("tbtChartDriveFreq.Image")));
			this.tbtChartDriveFreq.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtChartDriveFreq.Name = "tbtChartDriveFreq";
			this.tbtChartDriveFreq.Size = new System.Drawing.Size(23, 22);
			this.tbtChartDriveFreq.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// tbtChartDriveOutput
			// 
			this.tbtChartDriveOutput.CheckOnClick = true;
			this.tbtChartDriveOutput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtChartDriveOutput.Image = ((System.Drawing.Image)(resources.GetObject("tbtChartDriveOutput.Image")));
			this.tbtChartDriveOutput.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtChartDriveOutput.Name = "tbtChartDriveOutput";
			this.tbtChartDriveOutput.Size = new System.Drawing.Size(23, 22);
			this.tbtChartDriveOutput.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// tbtChartPhaseDiff
			// 
			this.tbtChartPhaseDiff.CheckOnClick = true;
			this.tbtChartPhaseDiff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtChartPhaseDiff.Image = ((System.Drawing.Image)(resources.GetObject("tbtChartPhaseDiff.Image")));
			this.tbtChartPhaseDiff.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtChartPhaseDiff.Name = "tbtChartPhaseDiff";
			this.tbtChartPhaseDiff.Size = new System.Drawing.Size(23, 22);
			this.tbtChartPhaseDiff.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// tbtChart4STemp
			// 
			this.tbtChart4STemp.CheckOnClick = true;
			this.tbtChart4STemp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtChart4STemp.Image = ((System.Drawing.Image)(resources.GetObject("tbtChart4STemp.Image")));
			this.tbtChart4STemp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtChart4STemp.Name = "tbtChart4STemp";
			this.tbtChart4STemp.Size = new System.Drawing.Size(23, 22);
			this.tbtChart4STemp.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
			// 
			// tbtInterval4S
			// 
			this.tbtInterval4S.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtInterval4S.Image = ((System.Drawing.Image)(resources.GetObject("tbtInterval4S.Image")));
			this.tbtInterval4S.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtInterval4S.Name = "tbtInterval4S";
			this.tbtInterval4S.Size = new System.Drawing.Size(23, 22);
			this.tbtInterval4S.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// tbtChartRecord4SClose
			// 
			this.tbtChartRecord4SClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbtChartRecord4SClose.Image = ((System.Drawing.Image)(resources.GetObject("tbtChartRecord4SClose.Image")));
			this.tbtChartRecord4SClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbtChartRecord4SClose.Name = "tbtChartRecord4SClose";
			this.tbtChartRecord4SClose.Size = new System.Drawing.Size(23, 22);
			this.tbtChartRecord4SClose.Click += new System.EventHandler(this.StartEndChartRecord);
			// 
			// frmMDIMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(657, 633);
			this.Controls.Add(this.tlbChartRecord4Service);
			this.Controls.Add(this.tlbChartRecord);
			this.Controls.Add(this.sbrStatus);
			this.Controls.Add(this.mnuDrareVex);
			this.Font = new System.Drawing.Font("Arial Narrow", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.mnuDrareVex;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "frmMDIMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "EZ-Link";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DispExitForm);
			this.mnuDrareVex.ResumeLayout(false);
			this.mnuDrareVex.PerformLayout();
			this.sbrStatus.ResumeLayout(false);
			this.sbrStatus.PerformLayout();
			this.tlbChartRecord.ResumeLayout(false);
			this.tlbChartRecord.PerformLayout();
			this.tlbChartRecord4Service.ResumeLayout(false);
			this.tlbChartRecord4Service.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
