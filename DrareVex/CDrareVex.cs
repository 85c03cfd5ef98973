using System;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.IO.Ports;
using nSerialPortAccess;
namespace DrareVex
{
public partial class CDrareVex
{
	/// <summary>
	/// Null until assigned, so any code that runs earlier must check before dereferencing it.
	/// </summary>
	public static frmMDIMain frmNMDIMain = null;

	/// <summary>
	/// The registry read runs during type initialization. An exception from GetSystemInfo surfaces
	/// as a TypeInitializationException on the first use of any CDrareVex member.
	/// </summary>
	public static byte gubytLocale = new CRegInfo().GetSystemInfo();
	/// <summary>
	/// This has no initializer and stays null until filled.
	/// </summary>
	public static string[] gastrSerialPortNum;

	public static bool gblnCommPortOpen = false;
	public static byte gubytCommPort = 1;
	/// <summary>
	/// This is built once from gubytCommPort when the type initializes, giving "COM1". Later
	/// changes to gubytCommPort do not update it. Static fields initialize in textual order, so
	/// moving this line above gubytCommPort would yield "COM0".
	/// </summary>
	public static string gstrCommPortName = "COM" + gubytCommPort;
	public static uint gulngCommBaudRate = 1200;
	public static Parity geptpCommParity = System.IO.Ports.Parity.Odd;
	public static byte gubytCommDataBits = 8;
	public static StopBits geptsCommStopBits = System.IO.Ports.StopBits.One;
	public static uint gulngCommRetryMax = 5;
	public static uint gulngCommReceiveTimeOut = 5000;
	public static byte gubytCommPreambleCnt = 5;

	/// <summary>
	/// gubytEdition and gstrEdition describe the same edition and must change together: 0 with
	/// "Standard", 1 with "Professional".
	/// </summary>
	public static byte gubytEdition = 0;			//0:Standard  1:Professional
	public static string gstrEdition = "Standard";	//"Standard" "Professional"

	public static byte gubytXmtrVersion = 0;		//Trans Version information
	public static float gsngMainVersion = 0F;		//Main Version information
	public static bool gblnMainVersionAbove0322 = true;	//Main Version information error flag
	public static bool gblnAnalogLimitNotFound = false;	//Cannot find analog limit
	public static string gstrDLFileName = "";
	public static string gstrCalFileName = "";
	public static bool gblnDOPDownload = true;
	public static bool gblnFirstDownload = false;	//download 1st flag
	public static sbyte gbytAdminReport = 0;		//Reporting for 3rd organization admin
	public static byte gbytFileSelect = 0;		//Committed the file destructive method

	public static sbyte gbytDebugCommTrace = 0;		//Debug:Confirmatory lead = 1:debugging
	public static sbyte gbytDebugConnectFast = 0;	//Debug:connect fast mode= 1:debugging
	public static sbyte gbytDebugSecondAddress = 0;	//Debug:set the second address = 1:debugging

	public static string gstrBenchmarkFile = "";	//check2  Reference value file
	public static bool gblnFactStartupFlg = false;	//1.Factory dispatch_Start Up_Management
	public static bool gblnStartupFlg = false;	//2.Starting_Start Up_Management
	public static bool gblnReadFileFlg = false;

	/// <summary>
	/// Each count pairs with the 512-entry history arrays of its check, so a count above 512 cannot
	/// be stored.
	/// </summary>
	public static short gintCheck1Count = 0;
	public static short gintCheck2Count = 0;
	public static short gintCheck3Count = 0;

	//Check3 Operation data in working_monitoringﾃﾞ-ﾀ
	public static float gsngDensValMean = (float)0.9982;
	public static float gsngStartDensValMean = (float)0.9982;
	public static float gsngDriveFreqValMin = 0F;
	public static float gsngDriveFreqValMax = 0F;
	public static float gsngDriveFreqValMean = 0F;
	public static float gsngTempValMin = 0F;
	public static float gsngTempValMax = 0F;
	public static float gsngTempValMean = 0F;
	public static float gsngTempOValMin = 0F;
	public static float gsngTempOValMax = 0F;
	public static float gsngTempOValMean = 0F;
	public static float gsngLPOValMin = 0F;
	public static float gsngLPOValMax = 0F;
	public static float gsngLPOValMean = 0F;
	public static float gsngRPOValMin = 0F;
	public static float gsngRPOValMax = 0F;
	public static float gsngRPOValMean = 0F;
	public static float gsngDriveOutputValMin = 0F;
	public static float gsngDriveOutputValMax = 0F;
	public static float gsngDriveOutputValMean = 0F;
	public static float gsngPhaseDiffValMin = 0F;
	public static float gsngPhaseDiffValMax = 0F;
	public static float gsngPhaseDiffValMean = 0F;
	public static float gsngFactLPOValMin = 0F;
	public static float gsngFactLPOValMax = 0F;
	public static float gsngFactLPOValMean = 0F;
	public static float gsngFactRPOValMin = 0F;
	public static float gsngFactRPOValMax = 0F;
	public static float gsngFactRPOValMean = 0F;
	public static float gsngFactDriveOutputValMin = 0F;
	public static float gsngFactDriveOutputValMax = 0F;
	public static float gsngFactDriveOutputValMean = 0F;

	//Acquisition data for check2
	public static string[] gastrCheck2Date = new string[512];
	/// <summary>
	/// Every check history array holds 512 entries, so an index of 512 or more throws. The matching
	/// short counts must therefore never exceed 512, even though short allows 32767.
	/// </summary>
	public static string[] gastrCheck2Result = new string[512];

	//analog
	public static float[] gasngCheck2LPOValMin = new float[512];
	public static float[] gasngCheck2LPOValMax = new float[512];
	public static float[] gasngCheck2LPOValMean = new float[512];
	public static float[] gasngCheck2RPOValMin = new float[512];
	public static float[] gasngCheck2RPOValMax = new float[512];
	public static float[] gasngCheck2RPOValMean = new float[512];
	public static float[] gasngCheck2DriveOutputValMin = new float[512];
	public static float[] gasngCheck2DriveOutputValMax = new float[512];
	public static float[] gasngCheck2DriveOutputValMean = new float[512];

	//Check1 starting_operation status_monitoring
	public static float gsngStartDriveFreqValMin = 0F;			//minimum exciter current value
	public static float gsngStartDriveFreqValMax = 0F;			//maximum exciter current value
	public static float gsngStartDriveFreqValMean = 0F;			//mean exciter current value
	public static float gsngStartTempValMin = 0F;				//minimum inlet liquid temperature
	public static float gsngStartTempValMax = 0F;				//maximum inlet liquid temperature
	public static float gsngStartTempValMean = 0F;				//mean inlet liquid temperature
	public static float gsngStartTempOValMin = 0F;				//minimum outlet liquid temperature
	public static float gsngStartTempOValMax = 0F;				//maximum outlet liquid temperature
	public static float gsngStartTempOValMean = 0F;				//mean outlet liquid temperature
	public static float gsngStartLPOValMin = 0F;				//minimum left pickoff voltage
	public static float gsngStartLPOValMax = 0F;				//maximum left pickoff voltage
	public static float gsngStartLPOValMean = 0F;				//mean left pickoff voltage
	public static float gsngStartRPOValMin = 0F;				//minimum right pickoff voltage
	public static float gsngStartRPOValMax = 0F;				//maximum right pickoff voltage
	public static float gsngStartRPOValMean = 0F;				//mean right pickoff voltage
	public static float gsngStartDriveOutputValMin = 0F;		//minimum exciter current voltage
	public static float gsngStartDriveOutputValMax = 0F;		//maximum exciter current voltage
	public static float gsngStartDriveOutputValMean = 0F;		//mean exciter current voltage
	public static float gsngStartPhaseDiffValMin = 0F;			//minimum phase difference
	public static float gsngStartPhaseDiffValMax = 0F;			//maximum phase difference
	public static float gsngStartPhaseDiffValMean = 0F;			//mean phase difference

	//Check1
	public static string[] gastrCheck1Date = new string[512];
	public static string[] gastrCheck1Result = new string[512];

	public static float[] gasngCheck1Soundness = new float[512];
	public static float[] gasngCheck1PhaseDiffValMin = new float[512];	//Phase difference minimum
	public static float[] gasngCheck1PhaseDiffValMax = new float[512];	//Phase difference maximum
	public static float[] gasngCheck1PhaseDiffValMean = new float[512];	//Phase difference average
	public static float[] gasngCheck1DriveFreqValMin = new float[512];	//Drive gain minimum
	public static float[] gasngCheck1DriveFreqValMax = new float[512];	//Drive gain maximum
	public static float[] gasngCheck1DriveFreqValMean = new float[512];	//Drive gain averaging
	public static float[] gasngCheck1TempValMin = new float[512];		//Inlet liquid temperature minimum degree
	public static float[] gasngCheck1TempValMax = new float[512];		//Inlet liquid temperature top tens
	public static float[] gasngCheck1TempValMean = new float[512];		//Inlet liquid temperature average degree
	public static float[] gasngCheck1TempOValMin = new float[512];		//Outlet liquid temperature minimum
	public static float[] gasngCheck1TempOValMax = new float[512];		//Outlet liquid temperature maximum
	public static float[] gasngCheck1TempOValMean = new float[512];		//Outlet liquid temperature average
	public static float[] gasngCheck1LPOValMin = new float[512];		//Left pickoff minimum
	public static float[] gasngCheck1LPOValMax = new float[512];		//Left pickoff maximum
	public static float[] gasngCheck1LPOValMean = new float[512];		//Left pickoff average
	public static float[] gasngCheck1RPOValMin = new float[512];		//Right pickoff minimum
	public static float[] gasngCheck1RPOValMax = new float[512];		//Right pickoff maximum
	public static float[] gasngCheck1RPOValMean = new float[512];		//Right pickoff average
	public static float[] gasngCheck1DriveOutputValMin = new float[512];	//Drive output minimum
	public static float[] gasngCheck1DriveOutputValMax = new float[512];	//Drive output maximum
	public static float[] gasngCheck1DriveOutputValMean = new float[512];	//Drive output average

	//Check3
	public static string[] gastrCheck3Date = new string[512];
	public static string[] gastrCheck3Result = new string[512];

	public static float[] gasngCheck3Soundness = new float[512];
	public static float[] gasngCheck3DensValMean = new float[512];		//Density Average
	public static float[] gasngCheck3TextDensVal = new float[512];		//density conversion
	public static float[] gasngCheck3PhaseDiffValMin = new float[512];	//Phase difference minimum
	public static float[] gasngCheck3PhaseDiffValMax = new float[512];	//Phase difference maximum
	public static float[] gasngCheck3PhaseDiffValMean = new float[512];	//Phase difference average
	public static float[] gasngCheck3DriveFreqValMin = new float[512];	//Drive gain minimum
	public static float[] gasngCheck3DriveFreqValMax = new float[512];	//Drive gain maximum
	public static float[] gasngCheck3DriveFreqValMean = new float[512];	//Drive gain averaging
	public static float[] gasngCheck3TempValMin = new float[512];		//Inlet liquid temperature minimum degree
	public static float[] gasngCheck3TempValMax = new float[512];		//Inlet liquid temperature top tens
	public static float[] gasngCheck3TempValMean = new float[512];		//Inlet liquid temperature average degree
	public static float[] gasngCheck3TempOValMin = new float[512];		//Outlet liquid temperature minimum
	public static float[] gasngCheck3TempOValMax = new float[512];		//Outlet liquid temperature maximum
	public static float[] gasngCheck3TempOValMean = new float[512];	//Outlet liquid temperature average
	public static float[] gasngCheck3LPOValMin = new float[512];		//Left pickoff minimum
	public static float[] gasngCheck3LPOValMax = new float[512];		//Left pickoff maximum
	public static float[] gasngCheck3LPOValMean = new float[512];		//Left pickoff average
	public static float[] gasngCheck3RPOValMin = new float[512];		//Right pickoff minimum
	public static float[] gasngCheck3RPOValMax = new float[512];		//Right pickoff maximum
	public static float[] gasngCheck3RPOValMean = new float[512];		//Right pickoff average
	public static float[] gasngCheck3DriveOutputValMin = new float[512];//Drive output minimum
	public static float[] gasngCheck3DriveOutputValMax = new float[512];//Drive output maximum
	public static float[] gasngCheck3DriveOutputValMean = new float[512];//Drive output average

	//Correlation with check monitoring
	public static byte gbytChartIntervalTime = 3;	//Chart period time, since the default value = 3 seconds

	public static string gastrAutoZeroParameterDate = "";	//Check executed zero adjust_the date of parameter
	public static float gasngAutoZeroParameter = (float)0.1;	//zero adjust_of parameter value
	/// <summary>
	/// This count pairs with the 512-entry verification arrays below and must stay within 512.
	/// </summary>
	public static short gintAutoZeroVerificationCount = 0;			//Zero adju_st validation count
	public static string[] gastrAutoZeroVerificationDate = new string[512];//Zero damage_date of implementation verification_the date and time
	public static float[] gasngAutoZeroVerificationFactorBefore = new float [512];	//Zero adjust_prior to verification value
	public static float[] gasngAutoZeroVerificationFactorAfter = new float[512];	//Zero adjust_after the fact value
	/// <summary>
	/// This count pairs with the 512-entry calibration arrays below and must stay within 512.
	/// </summary>
	public static short gintAutoZeroCalibrationCount = 0;			//Zero calibration count
	public static string[] gastrAutoZeroCalibrationDate = new string[512];	//Zero calibration of the implementation date_the date and time
	public static float[] gasngAutoZeroCalibrationFactorBefore = new float [512];	//Zero damage_pre-calibration value
	public static float[] gasngAutoZeroCalibrationFactorAfter = new float[512];	//Zero adjust_after calibration value

	//When you register the fingerprint and converted to a value required for:check
	public static bool gblnAutoZeroFingerprintFactoryFlg = false;//With or without factory fingerprint data flag
	public static string gastrAutoZeroFingerprintFactoryDate = "";		//That the Date and Time
	public static float gasngAutoZeroFingerprintFactoryFactor = 0F;		//Factory fingerprint registration value
	public static float gasngAutoZeroFingerprintFactoryTempValMean = 0F;	//Factory fingerprint registration temperature Average

	public static bool gblnAutoZeroFingerprintFieldFlg = false;	//With or without field fingerprint data flag
	public static string gastrAutoZeroFingerprintFieldDate = "";			//That the Date and Time
	public static float gasngAutoZeroFingerprintFieldFactor = 0F;			//Field fingerprint registration value
	public static float gasngAutoZeroFingerprintFieldTempValMean = 0F;	//Field fingerprint registration temperature Average

	public static bool gblnConnectFlg = false;					//Connection flag

	public static byte[] gaubytStatusColorBuf = new byte[128];

	public static bool gblnProcessOK;

	public static object[] gobjParam = new object[8192];

	//-------------------403,413 All model/Unit conversion table for the
	public static double[] gadblMassFlowConvertTable = {
				//########## Mass flow conversion
				3.6		//0:t/h --> kg/s
				, 0.06
				, 0.001
				, 3600
				, 60
				, 1
				, .041666666666667
				, 60000
				, 1000
				, 41.666666666667
				, 1632.932532		//10:lb/s --> kg/s
				, 27.2155422
				, 0.45359237
				, 0.018899682083333
				, 54431.0844
				, 907.18474
				, 37.799364166667
				, 1
	};
	/// <summary>
	/// As in the mass flow table above, an entry's position is its unit number, so entries must not
	/// be reordered or inserted, and the last entry, 1, is the identity. Within a group the factors
	/// step by 60 and then by 24, for example 3600, 60, 1 and 0.041666 (1/24). This table has 24
	/// entries (0 to 23) and the mass table has 18 (0 to 17). A unit number past the end throws
	/// IndexOutOfRangeException.
	/// </summary>
	public static double[] gadblVolFlowConvertTable = {
				//Volumetric flow conversion
				3.6			//0:m3/h --> l/s
				, 0.06
				, 0.001
				, 3600
				, 60
				, 1
				, .041666666666667
				, 3600000
				, 60000
				, 1000
				, 41.666666666667
				, 13627.4824224		//11:gal/s --> l/s
				, 227.12470704
				, 272.7654
				, 4.54609
				, 0.18942041666667
				, 101940.6477312
				, 1699.01079552
				, 28.316846592
				, 572354.2617408	//19:bbl/d --> l/s
				, 9539.23769568
				, 158.987294928
				, 6.624470622
				, 1
	};

	//Conversion table: Change the type according to the density unit after conversion kg/m ³ , SG (15 deg C Water reference)
	public static double[] gadblDensConvertTable = {
				//Density conversion
				1		//0:kg/L
				, 1	//1:kg/m3
				, 1	//2:kg/Nm3
				, 0.001	//3:kg/mL
				, 0.1198388393	//4:lb/gal
				, 0.016016606	//5:lb/ft3
				, 1	//6:SG (15 deg C Water reference
	};
	//---------------------------------------------------------------------------------
	public static string gstrUnitDegC;						//Celsius temperature unit: (Mark "deg C"،"ﾟC")

	public static string gstrOrderEntryOpenPath;
	public static string gstrManufactureOpenPath;
	public static string gstrManufactureSavePath;
	public static string gstrServiceOpenPath;
	public static string gstrServiceSaveBeforePath;
	public static string gstrServiceSaveAfterPath;

	/// <summary>
	/// This object is created during type initialization, so a single serial port access object is
	/// shared by every user of CDrareVex.
	/// </summary>
	public static cSerialPortAccess gCSrlPrtAcs = new cSerialPortAccess();

	public static CFileInfoCommon[] gaCFileInfoCommon = new CFileInfoCommon[1024];
	public static CFileInfoResCod[] gaCFileInfoResCod = new CFileInfoResCod[1536];
	public static CFileInfoResMsg[] gaCFileInfoResMsg = new CFileInfoResMsg[512];
	public static CFileInfoTxRx[] gaCFileInfoTx = new CFileInfoTxRx[1024];
	public static CFileInfoTxRx[] gaCFileInfoRx = new CFileInfoTxRx[1024];
	/// <summary>
	/// With 256 entries, any byte value from 0 to 255 is a valid index.
	/// </summary>
	public static byte[] gaubytRxByteCounts = new byte[256];

	/// <summary>
	/// All static field initializers, including the registry read for gubytLocale, run before this
	/// body, so the locale test below sees the value that was read.
	/// </summary>
	static CDrareVex()
	{
		// The counter is short, so this loop ends only while gobjParam has at most 32767 entries.
		for(short intCnt = 0; intCnt < gobjParam.Length; intCnt++)
		{
			// Every slot starts as a boxed byte 0, never null. Unboxing a slot to any type but
			// byte throws InvalidCastException until the slot is overwritten with a value of that
			// type.
			gobjParam[intCnt] = (byte)0;
		}

		// Only locale 0 gets the "ﾟC" mark. Any other value, including an unexpected one, falls
		// back to "deg C".
		if(gubytLocale == 0)
		{
			gstrUnitDegC = "ﾟC";
		}
		else
		{
			gstrUnitDegC = "deg C";
		}
	}
}
}
