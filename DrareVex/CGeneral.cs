using System;
using System.Collections.Generic;
using System.Globalization;

namespace DrareVex
{
	// ****************************************************************
	// 汎用処理クラス
	// (GetDispFormat / DealCommRetryEnd は別ファイルの partial)
	// ****************************************************************
	public partial class CGeneral
	{
		//ロケール (CDrareVex.gubytLocale : 0=日本語, それ以外=英語)
		public enum dgeLocaleCode : byte
		{
			Japanese = 0,
			English = 1
		}

		//温度単位コード (HART単位コード, gobjParam[909] 等, 一覧 "1099")
		private const byte UNIT_DEG_C = 32;
		private const byte UNIT_DEG_F = 33;
		private const byte UNIT_DEG_R = 34;
		private const byte UNIT_KELVIN = 35;

		//積算単位コード(HART単位コード) → 基本量 (kg / L)
		private static readonly Dictionary<int, double> gdicTotalUnitBase = new Dictionary<int, double>
		{
			{ 60, 0.001 },			//g
			{ 61, 1 },				//kg
			{ 62, 1000 },			//t
			{ 63, 0.45359237 },		//lb
			{ 64, 907.18474 },		//Short ton
			{ 65, 1016.0469088 },	//Long ton
			{ 40, 3.785411784 },	//gal
			{ 41, 1 },				//L
			{ 42, 4.54609 },		//Imperial gal
			{ 43, 1000 },			//m3
			{ 46, 158.987294928 },	//bbl
			{ 112, 28.316846592 }	//ft3
		};

		//20℃の水と空気の密度 [kg/L] (保守点検基準値の演算用)
		private const double DENS_WATER_20 = 0.9982;
		private const double DENS_AIR_20 = 0.0012;

		//変換器ステータス (コマンド48の受信パラメータ, ビット, 表示文字, 1=異常(赤) 0=状態(青))
		private static readonly object[,] gaobjXmtrStatus = new object[,]
		{
			{ 4802, 0x10, "Density Calibration Failure", 1 },
			{ 4802, 0x20, "RTD Failure", 1 },
			{ 4802, 0x40, "Pickoff Failure", 1 },
			{ 4803, 0x01, "EEPROM Failure", 1 },
			{ 4803, 0x3E, "Data Update Failure", 1 },
			{ 4805, 0x01, "Zero Calibration Failure", 1 },
			{ 4811, 0x01, "Transmitter Temperature Failure", 1 },
			{ 4812, 0x01, "Analog Output 1 Fixed", 0 },
			{ 4812, 0x04, "Pulse Output 1 Fixed", 0 },
			{ 4813, 0x01, "Calibration in Progress", 0 },
			{ 4813, 0x02, "Adjustment in Progress", 0 },
			{ 4813, 0x04, "Transmitter Warm Up", 0 }
		};

		/// <summary>
		/// 数値として解釈できる文字列か (VB の IsNumeric 相当: 符号・小数点・指数・桁区切り可)
		/// </summary>
		public bool IsNumeric(string strValue)
		{
			double dblValue;
			// Decimal and thousands separators follow the current culture, so the same text can
			// pass or fail depending on the locale.
			return double.TryParse(strValue, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out dblValue);
		}

		/// <summary>
		/// センサタイプ (gobjParam[1501], 一覧 "A021") の名称が CN 系か
		/// </summary>
		public bool IsSensorTypeCN()
		{
			return GetSensorTypeName().StartsWith("CN");
		}

		/// <summary>
		/// センサタイプが ST 系か
		/// </summary>
		public bool IsSensorTypeST()
		{
			return GetSensorTypeName().StartsWith("ST");
		}

		/// <summary>
		/// センサタイプが VR 系か
		/// </summary>
		public bool IsSensorTypeVR()
		{
			return GetSensorTypeName().StartsWith("VR");
		}

		/// <summary>
		/// A new CControls is created on every call. Each IsSensorType check looks up the name
		/// again.
		/// </summary>
		private string GetSensorTypeName()
		{
			return new CControls().CommonCodeToString("A021", CDrareVex.gobjParam[1501]);
		}

		/// <summary>
		/// 選択単位の温度を標準単位 (deg C) に変換
		/// </summary>
		public float ConvTempStandardUnitValue(float sngValue, byte ubytUnitCode)
		{
			switch (ubytUnitCode)
			{
				case UNIT_DEG_F:
					return (float)((sngValue - 32.0) / 1.8);
				case UNIT_DEG_R:
					// Dividing by 1.8 turns Rankine into kelvin. For example, 491.67 R gives
					// 273.15 K, which is 0 deg C.
					return (float)(sngValue / 1.8 - 273.15);
				case UNIT_KELVIN:
					return (float)(sngValue - 273.15);
				// deg C and any code not listed are returned unchanged.
				default:
					return sngValue;
			}
		}

		/// <summary>
		/// 標準単位 (deg C) の温度を選択単位に変換
		/// </summary>
		public float ConvTempSelectUnitValue(float sngValue, byte ubytUnitCode)
		{
			switch (ubytUnitCode)
			{
				case UNIT_DEG_F:
					return (float)(sngValue * 1.8 + 32.0);
				case UNIT_DEG_R:
					// Converts to kelvin first, then scales by 1.8 to get Rankine.
					return (float)((sngValue + 273.15) * 1.8);
				case UNIT_KELVIN:
					return (float)(sngValue + 273.15);
				default:
					return sngValue;
			}
		}

		/// <summary>
		/// パルス重み : パルス1個あたりの積算値 (積算単位)
		/// パルス出力1 (ubytPulseNo=0) : cmd139 の 1391 周波数[Hz], 1392 流量単位, 1393 流量 / 積算単位 2051
		/// パルス出力2 (ubytPulseNo=1) : cmd142 の 1421, 1422, 1423 / 積算単位 2053
		/// </summary>
		public double CountToTotalConvert(byte ubytPulseNo)
		{
			CControls objControls = new CControls();
			int intParam = (ubytPulseNo == 0) ? 1391 : 1421;
			int intTotalUnit = Convert.ToInt32(CDrareVex.gobjParam[(ubytPulseNo == 0) ? 2051 : 2053]);
			double dblFreq = Convert.ToDouble(CDrareVex.gobjParam[intParam]);
			double dblRate = Convert.ToDouble(CDrareVex.gobjParam[intParam + 2]);
			double dblRatePerHour;
			double dblTotalBase;
			short intIdx;

			//流量を基本単位/h (kg/h または L/h) に換算
			intIdx = objControls.GetComboBoxListIndex("1001", CDrareVex.gobjParam[intParam + 1]);
			if (intIdx >= 0)
			{
				dblRatePerHour = dblRate * CDrareVex.gadblMassFlowConvertTable[intIdx];
			}
			else
			{
				// A flow unit that is not in the mass list "1001" is looked up in the volume list
				// "1005".
				intIdx = objControls.GetComboBoxListIndex("1005", CDrareVex.gobjParam[intParam + 1]);
				dblRatePerHour = dblRate * CDrareVex.gadblVolFlowConvertTable[intIdx];
			}

			//1パルスあたりの基本量を積算単位へ (表に無い単位は基本単位扱い)
			if (!gdicTotalUnitBase.TryGetValue(intTotalUnit, out dblTotalBase))
			{
				// A total unit missing from the table is taken as the base unit, kg or L, with
				// factor 1.
				dblTotalBase = 1;
			}
			// Flow per hour is turned into flow per second, then divided by pulses per second and
			// by the total unit's factor. Example: 3600 kg/h at 1000 Hz gives 0.001 kg per pulse,
			// which is 1 when the total unit is g (0.001).
			return dblRatePerHour / 3600.0 / dblFreq / dblTotalBase;
		}

		/// <summary>
		/// 保守点検基準値の演算 (密度 ρ = A / f^2 + B, 20℃の空気・水の周波数から)
		/// 劣化前 : 7111 空気周波数(=2172 Fa20kd), 7112 水周波数(=2171 Fw20kd), 7101 A, 7102 B
		/// 劣化後 : 7105 = 7111 * (1 + 7106/100), 7107 = 7112 * (1 + 7108/100), 7103 A, 7104 B
		/// 基準密度 7110 での周波数 : 7113 劣化前, 7114 劣化後
		/// </summary>
		public void BenchmarkCalc()
		{
			double dblFaBefore = Convert.ToDouble(CDrareVex.gobjParam[2172]);
			double dblFwBefore = Convert.ToDouble(CDrareVex.gobjParam[2171]);
			// 7106 and 7108 are percentages. For example, 2 raises the air frequency by 2%.
			double dblFaAfter = dblFaBefore * (1 + Convert.ToDouble(CDrareVex.gobjParam[7106]) / 100);
			double dblFwAfter = dblFwBefore * (1 + Convert.ToDouble(CDrareVex.gobjParam[7108]) / 100);
			double dblDensRef = Convert.ToDouble(CDrareVex.gobjParam[7110]);
			double dblABefore, dblBBefore, dblAAfter, dblBAfter;

			// Air and water at 20 deg C give two equations, rho = A / f^2 + B. Subtracting them
			// gives A = (rho_w - rho_a) / (1/fw^2 - 1/fa^2).
			dblABefore = (DENS_WATER_20 - DENS_AIR_20) / (1 / (dblFwBefore * dblFwBefore) - 1 / (dblFaBefore * dblFaBefore));
			dblBBefore = DENS_AIR_20 - dblABefore / (dblFaBefore * dblFaBefore);
			dblAAfter = (DENS_WATER_20 - DENS_AIR_20) / (1 / (dblFwAfter * dblFwAfter) - 1 / (dblFaAfter * dblFaAfter));
			dblBAfter = DENS_AIR_20 - dblAAfter / (dblFaAfter * dblFaAfter);

			CDrareVex.gobjParam[7101] = Convert.ToSingle(dblABefore);
			CDrareVex.gobjParam[7102] = Convert.ToSingle(dblBBefore);
			CDrareVex.gobjParam[7103] = Convert.ToSingle(dblAAfter);
			CDrareVex.gobjParam[7104] = Convert.ToSingle(dblBAfter);
			CDrareVex.gobjParam[7105] = Convert.ToSingle(dblFaAfter);
			CDrareVex.gobjParam[7107] = Convert.ToSingle(dblFwAfter);
			CDrareVex.gobjParam[7111] = Convert.ToSingle(dblFaBefore);
			CDrareVex.gobjParam[7112] = Convert.ToSingle(dblFwBefore);
			// This inverts rho = A / f^2 + B to f = sqrt(A / (rho - B)) at the reference density
			// 7110.
			CDrareVex.gobjParam[7113] = Convert.ToSingle(Math.Sqrt(dblABefore / (dblDensRef - dblBBefore)));
			CDrareVex.gobjParam[7114] = Convert.ToSingle(Math.Sqrt(dblAAfter / (dblDensRef - dblBAfter)));
		}

		/// <summary>
		/// 発生中の変換器ステータス (コマンド48) の表示文字一覧
		/// CDrareVex.gaubytStatusColorBuf[n] に 1=異常(赤) 0=状態(青) を設定
		/// </summary>
		public string[] GetOccurXmtrStatus()
		{
			List<string> lstStatus = new List<string>();

			for (int intCnt = 0; intCnt < gaobjXmtrStatus.GetLength(0); intCnt++)
			{
				// The mask can cover several bits, as 0x3E does. Any one of those bits being set
				// reports the entry.
				if ((Convert.ToByte(CDrareVex.gobjParam[(int)gaobjXmtrStatus[intCnt, 0]]) & (int)gaobjXmtrStatus[intCnt, 1]) != 0)
				{
					// The colour slot is the count of entries found so far, so colour n always
					// pairs with returned string n.
					CDrareVex.gaubytStatusColorBuf[lstStatus.Count] = Convert.ToByte(gaobjXmtrStatus[intCnt, 3]);
					lstStatus.Add((string)gaobjXmtrStatus[intCnt, 2]);
				}
			}
			return lstStatus.ToArray();
		}
	}
}
