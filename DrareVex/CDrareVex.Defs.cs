namespace DrareVex
{
	// ****************************************************************
	// CDrareVex : フォームID、パラメータインデックス、コマンド、メッセージの定義
	// ****************************************************************
	public partial class CDrareVex
	{
		//---------------- フォームID (frmMDIMain.EnableMenuBar の番号)
		public enum WinForm
		{
			frmMainteEEPROMTest = 90		//Maintenance - EEPROM Test
		}

		public enum enmMDIMMenu
		{
			DSPParamStatus = 17				//Process - DSP Parameter Status
		}

		//---------------- メッセージID (CControls.ShowMsgBoxConfirmOK)
		public enum ErrorMessage
		{
			I006 = 1016,		//OKを押してEEPROMテスト(R/W)を開始
			I015 = 2015,		//EEPROMテスト(R/W)完了
			W001 = 2100			//設定パラメータエラー
		}

		public const ushort cMSG1004 = 1004;		//OKを押して校正を開始
		public const ushort cMSG2004 = 2004;		//校正完了
		public const ushort cMSG2026 = 2026;		//校正失敗
		public const ushort cMSG2102 = 2102;		//ファイル使用中

		//---------------- HARTコマンド
		public const byte cHT_SEL_DISPLAY_VARIABLE = 9;			//デバイス変数読込
		public const byte cHT_READ_AUTOZERO_PARAM = 43;			//ゼロ調整パラメータ読込
		public const byte cHT_READ_ZERO_FLOW_CAL_PARAM = 48;	//変換器ステータス読込
		public const byte cHT_READ_CAL_COMPLETE = 54;			//デバイス変数情報読込
		public const byte cHT_REFRESH_REALTIME_DATA = 160;		//リアルタイムデータ読込
		public const byte cHT_START_AUTO_ZERO = 189;			//オートゼロ開始

		/// <summary>
		/// These command numbers are int enum members while the other commands are byte constants,
		/// so they need a cast wherever a one-byte command field is expected.
		/// </summary>
		public enum enumHARTCommand
		{
			eReadMatrix = 232,		//EEPROM読込
			eWriteMatrix = 233		//EEPROM書込
		}

		//---------------- パラメータインデックス (gobjParam)
		public const ushort PARAM_IDX_1711_STATUS_INPUT_MODE = 1711;	//ステータス入力モード
		/// <summary>
		/// These and the other parameter indices in this file address slots of gobjParam, which has
		/// 8192 entries, so every index must stay below 8192.
		/// </summary>
		public const ushort PARAM_IDX_1721_STATUS_INPUT_FUNC = 1721;	//ステータス入力機能

		//EEPROMテスト (コマンド232/233 のデータ)
		public enum enumMainteEEPROMTest
		{
			eAddress = 5001,			//先頭アドレス
			/// <summary>
			/// At 16 bytes per step with counter values 0 to 3, one pass covers 64 bytes starting
			/// at eAddress.
			/// </summary>
			eSequenceCounter = 5002,	//シーケンスカウンタ (16byte単位 0～3)
			/// <summary>
			/// Data bytes 00 to 15 take consecutive indices, so eWriteData00 + n addresses byte n
			/// and 5003 to 5018 are all in use. No other index may fall inside that span.
			/// </summary>
			eWriteData00 = 5003			//データ00～15 (5003～5018)
		}

		//自動校正(ValvoMex) 印刷
		public enum enmParameterList
		{
			f_kt = 1584,		//FKt
			f_kdt = 1585,		//FKdt
			dens_w = 2111,		//水の密度
			fw20kd = 2171,		//fw20kd
			fa20kd = 2172,		//fa20kd
			Beta = 2191			//周波数係数β
		}

		//エラー出力
		public enum enumParamIndex
		{
			ERROR_OUTPUT_ANALOG = 1620,		//アナログ出力 (一覧"1017")
			ERROR_OUTPUT_PULSE = 1621		//パルス出力 (一覧"1021")
		}

		//ハイ/ロー警報
		public enum enmParam_No
		{
			MeasUnitsPara_DensityUnit = 904,			//密度単位 (コマンド9)
			MeasUnitsPara_CustomDensity = 905,			//密度値 (コマンド9)
			MeasUnitsPara_MassFlowUnit = 909,			//質量流量単位 (コマンド9)
			MeasUnitsPara_VolumeFlowUnit = 914,			//体積流量単位 (コマンド9)
			MeasPara_PrimaryProcessVarUnit = 543,		//割付け変数 単位 (コマンド54)
			AlarmPara_HLAlarmType = 1651,				//警報タイプ (コマンド165)
			AlarmPara_HighAlarmPointUnit = 1652,		//警報点 単位
			AlarmPara_HighAlarmPoint = 1653,			//上限警報点
			AlarmPara_LowAlarmPoint = 1654,				//下限警報点
			AlarmPara_HLAlarmHys = 1655,				//ヒステリシス
			MeasPara_PrimaryPrimeVarType = 1723,		//警報割付け変数 (コマンド173、1721/1722はステータス入出力機能)
			Density_DensityHartMapping_Enabled = 1821,	//密度固定
			Density_DensityHartDefaultValue = 1822,		//固定密度値
			Common_DevInfo_DevSettingAdvanced = 1931,
			MeasPara_UpRangeValue = 3542,				//割付け変数 センサ上限値 (コマンド54)
			MeasPara_URV = 3544,						//質量流量 センサ上限値 (コマンド54)
			MeasPara_LowRangeValue = 3547				//割付け変数 センサ下限値 (コマンド54)
		}

		//DSPパラメータ状態 表示書式インデックス (CGeneral.GetDispFormat)
		public static class enmGuideMess
		{
			public const ushort msgProcessReference_3363 = 3363;
			public const ushort msgProcessReference_3364 = 3364;
			public const ushort msgProcessReference_3365 = 3365;
			public const ushort msgProcessReference_3366 = 3366;
			public const ushort msgProcessReference_3367 = 3367;
		}
	}
}
