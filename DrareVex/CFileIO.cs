/*
 * Saves and reloads the device's settings and its integrity-check history as Shift_JIS text files
 * of name=value lines, moving values between those files and shared static state on CDrareVex,
 * chiefly the gobjParam slot array. PutParameterInfo and PutParameterInfoBench write the files
 * through PutDataToFile. GetParameterInfo and GetParameterInfoBench read them back one key at a
 * time through GetDataInFile, which reopens and scans the file for every key and returns null for
 * a missing or non-numeric value. Each reader checks its required keys in a fixed order and
 * returns 0 at the first failure without undoing earlier writes, or -1 on success. The bench
 * reader also returns 2 or 3 when the file disagrees with values already in gobjParam, so its
 * result depends on what was loaded before it.
 */
namespace DrareVex
{
	using System;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;

	public partial class CFileIO
	{
		/// <summary>
		/// Loads a saved settings file into gobjParam one key at a time, in a fixed order. Returns
		/// -1 when every required key is present and numeric and the priority set passes
		/// validation. Returns 0 at the first required key that is missing or fails the numeric
		/// test, or when the priorities are rejected. Slots written before a 0 return keep their
		/// new values, so the shared array can end up holding a mix of file and earlier values.
		/// Exceptions thrown by the Convert calls are not caught here and reach the caller.
		/// </summary>
		public int GetParameterInfo(string strFileName)
		{
			string strReadValue;
			int lngRtn;
			Int16 i;
			byte[] bytVarPriority;
			CControls objControl = null;
			bool[] blnValidVarPriority = null;

			// Extract the setting parameters from the file.
			strReadValue = null;
			bytVarPriority = null;
			// The CControls instance is used only near the end, to validate the ten display
			// priorities once they have all been read.
			objControl = new CControls();
			blnValidVarPriority = new bool[512];

			// App info
			strReadValue = GetDataInFile(strFileName, "ProgramVersion");
			// The AppInfo keys are checked only for presence, and their values are thrown away.
			// Because they come first, a file missing any of them is rejected before any gobjParam
			// slot changes. ProgramVersion is exempt from the numeric test in GetDataInFile, so a
			// dotted version string passes; the other four must pass objGeneral.IsNumeric.
			if (strReadValue == null)
			{
				lngRtn = 0;
				return lngRtn;
			}
			// ManufacturerID, DeviceType, DeviceRevision and SoftwareRevision must look numeric
			// even though nothing is stored from them. A blank or text value returns null here and
			// rejects the file just as a missing key would.
			strReadValue = GetDataInFile(strFileName, "ManufacturerID");
			if (strReadValue == null)
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DeviceType");
			if (strReadValue == null)
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DeviceRevision");
			if (strReadValue == null)
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "SoftwareRevision");
			if (strReadValue == null)
			{
				lngRtn = 0;
				return lngRtn;
			}
			// EZ-Link info
			strReadValue = GetDataInFile(strFileName, "DeviceID");
			// From here on each key follows one pattern. A null from GetDataInFile, meaning
			// missing or non-numeric, aborts with 0. Otherwise the text is converted to the type
			// that slot carries (Int64, Int32, Single, Double or string) and stored in its
			// gobjParam slot.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[30] = Convert.ToInt64(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// Convert.ToInt32 accepts only whole numbers. A value such as 2.5 that passes the
			// numeric test still makes it throw FormatException instead of being rounded, and the
			// same holds for every Int32 and Int64 key below.
			strReadValue = GetDataInFile(strFileName, "HardwareRev");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[8] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// Tag, LongTag, Descriptor and Message are text keys exempt from the numeric test, so
			// any text is accepted, including an empty value. The stored text keeps any spaces
			// after the '=' because GetDataInFile does not trim values.
			strReadValue = GetDataInFile(strFileName, "Tag");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[131] = strReadValue;
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// LongTag goes through the same exemption as Tag. Only the presence of a line whose
			// key matches decides success, never the content.
			strReadValue = GetDataInFile(strFileName, "LongTag");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[201] = strReadValue;
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// The Descriptor stored here is the value GetParameterInfoBench later formats and
			// compares against a bench file's Descriptor. Loading a different settings file
			// therefore changes which bench files that method accepts.
			strReadValue = GetDataInFile(strFileName, "Descriptor");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[132] = strReadValue;
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// The date is held as three separate integers in slots 133 to 135, and each one must
			// be numeric on its own. A file where any one part is blank is rejected at that point,
			// after the tag and descriptor slots have already been updated.
			strReadValue = GetDataInFile(strFileName, "DateDD");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[133] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DateMM");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[134] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DateYY");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[135] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// Message is text-exempt like Tag, so it is stored as written, including any embedded
			// '=' characters after the first one.
			strReadValue = GetDataInFile(strFileName, "Message");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[121] = strReadValue;
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// FinalAssembly is parsed as Int64, so numbers above the Int32 range load without
			// overflow. The same is true of DeviceID and SensorSerial.
			strReadValue = GetDataInFile(strFileName, "FinalAssembly");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[161] = Convert.ToInt64(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			};
			// Sensor
			strReadValue = GetDataInFile(strFileName, "SensorSerial");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[141] = Convert.ToInt64(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// SensorModel is another text-exempt key, while FlangeType and SensorMaterial just
			// below must be whole numbers.
			strReadValue = GetDataInFile(strFileName, "SensorModel");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1286] = strReadValue;
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// FlangeType and SensorMaterial land in slots 1281 and 1287, on either side of
			// SensorModel's 1286. The slot numbers do not follow the order of the keys.
			strReadValue = GetDataInFile(strFileName, "FlangeType");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1281] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "SensorMaterial");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1287] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			};

			// Output
			strReadValue = GetDataInFile(strFileName, "PollingAddress");
			// PollingAddress and LoopCurrentMode are optional. When either is missing or
			// non-numeric, its slot keeps its earlier value and reading continues without
			// returning 0.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[61] = Convert.ToInt32(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "LoopCurrentMode");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[62] = Convert.ToInt32(strReadValue);
			}

			// Setting1
			strReadValue = GetDataInFile(strFileName, "SensorType");
			// Whenever SensorType is present, slot 1503 is reset to 25 whatever it held before.
			// That value does not come from the file, and PutParameterInfo does not save it, so it
			// is re-established on every successful read of this key.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1501] = Convert.ToInt32(strReadValue);
	        
				// Temp Air Correction
				// Air correction value = 25℃
				DrareVex.CDrareVex.gobjParam[1503] = 25f;
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
	        
			// Convert.ToSingle parses using the current culture, and PutParameterInfo writes with
			// ToString, also in the current culture. A file round-trips only when it is saved and
			// loaded under the same decimal separator; for example, 1,5 written under a comma
			// culture is read differently under a dot culture.
			strReadValue = GetDataInFile(strFileName, "SK20");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1321] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "SKt");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1322] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// FlowTempInner, FlowTempOuter and FlowFreq fill slots 1323 to 1325 right after SK20
			// and SKt at 1321 and 1322. These five keys map onto one contiguous block in key
			// order.
			strReadValue = GetDataInFile(strFileName, "FlowTempInner");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1323] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "FlowTempOuter");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1324] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "FlowFreq");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1325] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// SKM is stored in slot 1871, well away from its neighbours. Reordering keys here has
			// no effect on where values land, because each key names its own slot.
			strReadValue = GetDataInFile(strFileName, "SKM");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1871] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// SKdt, SKfa, SKfb, FKt and FKdt fill slots 1581 to 1585 in key order.
			strReadValue = GetDataInFile(strFileName, "SKdt");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1581] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "SKfa");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1582] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "SKfb");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1583] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// FKt and FKdt are two of the values GetParameterInfoBench compares against a bench
			// file. Reloading them here with different numbers can make an earlier bench file fail
			// with 2.
			strReadValue = GetDataInFile(strFileName, "FKt");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1584] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "FKdt");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1585] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// DensA, DensB and DensC are held in memory scaled down by 100000 and saved scaled
			// back up by PutParameterInfo. For example, a file value of 12.5 is stored as 0.000125
			// and written back as 12.5, apart from float rounding. The division is done in double
			// and then narrowed to Single.
			strReadValue = GetDataInFile(strFileName, "DensA");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2151] = (float) (Convert.ToSingle(strReadValue) / 100000.0);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DensB");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2152] = (float) (Convert.ToSingle(strReadValue) / 100000.0);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DensC");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2153] = (float) (Convert.ToSingle(strReadValue) / 100000.0);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// DensK is stored exactly as read, with none of the 100000 scaling applied to DensA to
			// DensC.
			strReadValue = GetDataInFile(strFileName, "DensK");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2154] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// DensFw20kd, DensFa20kd and the four DensHigh values are also compared by
			// GetParameterInfoBench. The slots filled here become that method's reference values.
			strReadValue = GetDataInFile(strFileName, "DensFw20kd");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2171] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DensFa20kd");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2172] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DensHigh");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2111] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DensHighTempInner");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2131] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DensHighTempOuter");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2132] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DensHighFreq");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2133] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// FreqCoefBeta is an ordinary Single. Its slot, 2191, lies between the density block
			// and the ADC settings.
			strReadValue = GetDataInFile(strFileName, "FreqCoefBeta");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2191] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// ADCInterfaceIndex, PhaseDiffShiftNum and BandpassFilter are parsed as Int64, so a
			// fractional value makes Convert.ToInt64 throw FormatException rather than being
			// truncated.
			strReadValue = GetDataInFile(strFileName, "ADCInterfaceIndex");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2251] = Convert.ToInt64(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "PhaseDiffShiftNum");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2252] = Convert.ToInt64(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "BandpassFilter");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2253] = Convert.ToInt64(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// AdjustFrequency, SKd1 and SKd2 go to slots 2214 to 2216. SKg1 and SKg2 go to 2254
			// and 2255, while SKg3, SKg4 and ResistivityRevise go to 2211 to 2213. The key order
			// does not follow slot order, so check PutParameterInfo's mapping whenever a key here
			// changes.
			strReadValue = GetDataInFile(strFileName, "AdjustFrequency");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2214] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "SKd1");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2215] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "SKd2");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2216] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// The four SKg values are split between two slot ranges, as described above. Each one
			// is still required and parsed as Single.
			strReadValue = GetDataInFile(strFileName, "SKg1");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2254] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "SKg2");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2255] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "SKg3");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2211] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "SKg4");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2212] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "ResistivityRevise");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2213] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// AllowDriveResist is the last Setting1 key and is parsed as Int64, unlike the Single
			// values before it.
			strReadValue = GetDataInFile(strFileName, "AllowDriveResist");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2256] = Convert.ToInt64(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			};
	        
			// Setting2
			strReadValue = GetDataInFile(strFileName, "MassFlowRateUnit");
			// These four unit codes must be read before AlarmHLAssign further down, because that
			// step copies one of them into slot 1652. Moving this block after it would copy stale
			// units.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3531] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "VolFlowRateUnit");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3532] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DensUnit");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3533] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "TempInnerUnit");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3534] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			};

			// Setting3
			strReadValue = GetDataInFile(strFileName, "Direction");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1311] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "FlowCutoff");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1315] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// The low density limit goes to slot 1313 and the high one to 1312, reversed relative
			// to the key order. PutParameterInfo writes them back with the same pairing.
			strReadValue = GetDataInFile(strFileName, "DensLimitLow");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1313] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DensLimitHigh");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1312] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// VolFlowCoef is stored in slot 1406, away from the other Setting3 values.
			strReadValue = GetDataInFile(strFileName, "VolFlowCoef");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1406] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// FlowDamp, DensDamp and TempInnerDamp fill slots 3551 to 3553, next to the unit codes
			// in the 3530s, which is a different block from the flow and density limits.
			strReadValue = GetDataInFile(strFileName, "FlowDamp");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3551] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DensDamp");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3552] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "TempInnerDamp");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3553] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// FaultDuration is a Single, so fractional durations are kept as written.
			strReadValue = GetDataInFile(strFileName, "FaultDuration");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1801] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			};

			// Setting4
			strReadValue = GetDataInFile(strFileName, "DensCompen");
			// DensCompen, TempStandard and ExpansionCoef use slots 2011, 2013 and 2014, and slot
			// 2012 is not touched by this method.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2011] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// TempStandard must be numeric like the other Setting4 values. A blank entry rejects
			// the file after DensCompen has already been stored.
			strReadValue = GetDataInFile(strFileName, "TempStandard");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2013] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "ExpansionCoef");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2014] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			};

			// Setting5
			strReadValue = GetDataInFile(strFileName, "PVAssign");
			// The four variable assignments fill slots 501 to 504 in key order and must be whole
			// numbers.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[501] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "SVAssign");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[502] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "TVAssign");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[503] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "FVAssign");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[504] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// DoublePulseMode completes Setting5. Its slot, 2064, is unrelated to the 501 to 504
			// block.
			strReadValue = GetDataInFile(strFileName, "DoublePulseMode");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2064] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			};

			// Setting6
			strReadValue = GetDataInFile(strFileName, "MassFlowLimitUpper");
			// The lower mass-flow limit in slot 3549 is derived as the negation of the upper one.
			// For example, 500 gives 3544 = 500 and 3549 = -500. The file carries only the upper
			// value, and PutParameterInfo saves only slot 3544.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3544] = Convert.ToSingle(strReadValue);
				DrareVex.CDrareVex.gobjParam[3549] = -Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// Volume flow follows the same rule: slot 3557 is set to the negation of 3556, and
			// only the upper value is kept in the file.
			strReadValue = GetDataInFile(strFileName, "VolFlowLimitUpper");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3556] = Convert.ToSingle(strReadValue);
				DrareVex.CDrareVex.gobjParam[3557] = -Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// Unlike the flow limits, the density limits have separate upper and lower keys.
			// Nothing is derived by negation here.
			strReadValue = GetDataInFile(strFileName, "DensLimitUpper");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3558] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DensLimitLower");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3559] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// The temperature limits also come from two separate keys, into slots 3545 and 3550.
			strReadValue = GetDataInFile(strFileName, "TempLimitUpper");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3545] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "TempLimitLower");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3550] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			};

			// Setting7
			strReadValue = GetDataInFile(strFileName, "PVRangeUnit");
			// PV and SV range settings interleave their slots. PV uses 3631, 3633, 3635 and 3637,
			// and SV uses the even numbers 3632, 3634, 3636 and 3638.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3631] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// The range bounds are taken as written. Nothing here checks that the upper value
			// exceeds the lower, so a reversed pair loads without complaint.
			strReadValue = GetDataInFile(strFileName, "PVRangeUpper");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3633] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "PVRangeLower");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3635] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "PVDamp");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3637] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "SVRangeUnit");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3632] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "SVRangeUpper");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3634] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "SVRangeLower");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3636] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "SVDamp");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[3638] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// The four cutoffs fill slots 4951 to 4954 in PV, SV, TV, FV order.
			strReadValue = GetDataInFile(strFileName, "PVCutoff");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4951] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "SVCutoff");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4952] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "TVCutoff");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4953] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "FVCutoff");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4954] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			};

			// Setting8
			strReadValue = GetDataInFile(strFileName, "TVFreqFactor");
			// Frequency and rate factors are parsed as Double rather than Single, so they keep
			// more significant digits than the neighbouring settings, while their unit codes stay
			// Int32.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1391] = Convert.ToDouble(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// TVRateFactorUnit sits between two Double factors and must be a whole number.
			strReadValue = GetDataInFile(strFileName, "TVRateFactorUnit");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1392] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "TVRateFactor");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1393] = Convert.ToDouble(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "FVFreqFactor");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1421] = Convert.ToDouble(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "FVRateFactorUnit");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1422] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "FVRateFactor");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1423] = Convert.ToDouble(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// PulseOpeMode is a required whole number, and a missing value ends the read here with
			// 0.
			strReadValue = GetDataInFile(strFileName, "PulseOpeMode");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1671] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
	        
			// Setting9
			strReadValue = GetDataInFile(strFileName, "TVWeightUnit");
			// Weight unit codes are Int32, and the weight values after them are Double.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[6301] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "TVWeight");
			// TVWeight is stored in both slot 6303 and slot 6305. PutParameterInfo saves only
			// 6303, so 6305 is always reloaded as a copy of it.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[6303] = Convert.ToDouble(strReadValue);
				DrareVex.CDrareVex.gobjParam[6305] = Convert.ToDouble(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "FVWeightUnit");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[6302] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// FVWeight is duplicated the same way, into 6304 and 6306.
			strReadValue = GetDataInFile(strFileName, "FVWeight");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[6304] = Convert.ToDouble(strReadValue);
				DrareVex.CDrareVex.gobjParam[6306] = Convert.ToDouble(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}

			// Status_IO
			strReadValue = GetDataInFile(strFileName, "StatusInputFunc");
			// StatusInputFunc, StatusOutputFunc and AlarmHLAssign fill slots 1721 to 1723.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1721] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "StatusOutputFunc");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1722] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "AlarmHLAssign");
			// The assigned variable decides which unit code slot 1652 takes: 0 takes
			// MassFlowRateUnit (3531), 1 VolFlowRateUnit (3532), 2 DensUnit (3533) and 3
			// TempInnerUnit (3534). Any other value leaves 1652 unchanged. For example,
			// AlarmHLAssign=2 with DensUnit=5 sets 1652 to 5. PutParameterInfo never saves 1652,
			// so it is rebuilt here on every load.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1723] = Convert.ToInt32(strReadValue);
				// The slot was just filled as Int32. Convert.ToInt16 narrows it for the switch and
				// throws OverflowException for values outside the Int16 range.
				switch (Convert.ToInt16(DrareVex.CDrareVex.gobjParam[1723]))
				{
					case 0: 
						DrareVex.CDrareVex.gobjParam[1652] = Convert.ToInt16(DrareVex.CDrareVex.gobjParam[3531]);
						break;
					case 1: 
						DrareVex.CDrareVex.gobjParam[1652] = Convert.ToInt16(DrareVex.CDrareVex.gobjParam[3532]);
						break;
					case 2: 
						DrareVex.CDrareVex.gobjParam[1652] = Convert.ToInt16(DrareVex.CDrareVex.gobjParam[3533]);
						break;
					case 3: 
						DrareVex.CDrareVex.gobjParam[1652] = Convert.ToInt16(DrareVex.CDrareVex.gobjParam[3534]);
						break;
				}
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// StatusInputMode and StatusOutputMode land in slots 1711 and 1712, separate from the
			// function slots read above.
			strReadValue = GetDataInFile(strFileName, "StatusInputMode");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1711] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "StatusOutputMode");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1712] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "AlarmHLType");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1651] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// Alarm high and low points are parsed as Double, while the hysteresis after them is a
			// Single.
			strReadValue = GetDataInFile(strFileName, "AlarmHighPoint");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1653] = Convert.ToDouble(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "AlarmLowPoint");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1654] = Convert.ToDouble(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// AlarmHLHys is the last Status_IO key. A blank or text value here rejects the file
			// after all the other status values have already been stored.
			strReadValue = GetDataInFile(strFileName, "AlarmHLHys");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1655] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			};

			// Diag_Warning_Error
			strReadValue = GetDataInFile(strFileName, "SensorFailure");
			// The diagnostic settings fill slots 1611 to 1621, but the keys come in a different
			// order from the slots. SaturatedAlarm, for instance, goes to 1611 although it is read
			// fourth.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1612] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// Each diagnostic value must be a whole number. A fractional one that passes the
			// numeric test makes Convert.ToInt32 throw.
			strReadValue = GetDataInFile(strFileName, "TransmitterFailure");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1613] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "CalibrationFailure");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1615] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "SaturatedAlarm");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1611] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "ParamAlarm");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1614] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "TransmitterAlarm");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1617] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "SlugFlowAlarm");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1616] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "CalibrationInProgress");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1619] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "FixedOutputAlarm");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1618] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// ErrorOutputAnalog and ErrorOutputPulse close this block, in slots 1620 and 1621.
			strReadValue = GetDataInFile(strFileName, "ErrorOutputAnalog");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1620] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "ErrorOutputPulse");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1621] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			};

			// AutoZero
			strReadValue = GetDataInFile(strFileName, "MassFlowZeroValue");
			// MassFlowZeroValue is a required Single, and it is the only AutoZero value in this
			// file.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1892] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			};

			// Settled_DensityAdjust
			strReadValue = GetDataInFile(strFileName, "SettledDens");
			// SettledDens goes into both slot 1821 and slot 1823, and DensValue below into both
			// 1822 and 1824. PutParameterInfo saves only 1821 and 1822, so the second slot of each
			// pair is always refilled from the same key.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1821] = Convert.ToInt32(strReadValue);
				DrareVex.CDrareVex.gobjParam[1823] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DensValue");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1822] = Convert.ToSingle(strReadValue);
				DrareVex.CDrareVex.gobjParam[1824] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			};

			// Device_Variables
			strReadValue = GetDataInFile(strFileName, "DriveOutPoint");
			// DriveOutPoint is required and lands in slot 1981.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1981] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			};

			// Assign_Priority
			strReadValue = GetDataInFile(strFileName, "MassFlowPriority");
			// The ten priorities must land in the contiguous block 4101 to 4110 in this order,
			// because the loop below reads them back by offset from 4101.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4101] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "VolFlowPriority");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4102] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DensPriority");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4103] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "TempPriority");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4104] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "Count1Priority");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4105] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "Count2Priority");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4106] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "Total1Priority");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4107] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "Total2Priority");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4108] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "Ana1Priority");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4109] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "Ana2Priority");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4110] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			};

			// VarPriority
			bytVarPriority = new byte[10];
			// Copies the ten priority slots into bytes in key order, MassFlowPriority first.
			// Convert.ToByte throws OverflowException for a value outside 0 to 255, and nothing
			// here catches it.
			for (i = 0; i < bytVarPriority.Length; i++)
			{
				bytVarPriority[i] = Convert.ToByte(DrareVex.CDrareVex.gobjParam[i + 4101]);
			}
			// ExistsInvalidVarPriority decides whether the set is acceptable. A true result
			// rejects the file with 0, even though all ten priority slots have already been
			// overwritten.
			if (objControl.ExistsInvalidVarPriority(bytVarPriority))
			{
				lngRtn = 0;
				return lngRtn;
			}

			// Display_Setup
			strReadValue = GetDataInFile(strFileName, "RefleshTime");
			// Display setup values fill slots 4111 to 4118, the block just after the priorities,
			// in key order.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4111] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
	        
			strReadValue = GetDataInFile(strFileName, "Font");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4112] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// The five decimal settings are whole numbers in slots 4113 to 4117.
			strReadValue = GetDataInFile(strFileName, "MassFlowDecimal");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4113] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "VolFlowDecimal");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4114] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DensDecimal");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4115] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "Total1Decimal");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4116] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "Total2Decimal");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4117] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "BackLight");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[4118] = Convert.ToInt32(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			};
	        
			// Display_Setup (limit value)
			DrareVex.CDrareVex.gblnAnalogLimitNotFound = false;
			// The four analog rate limits are optional. The flag is cleared first and set if any
			// one of them is missing, and reading carries on either way, so the method can still
			// return -1. PutParameterInfo writes these keys only when gblnMainVersionAbove0322 is
			// set, so a file saved without that flag arrives here with the flag raised and slots
			// 7902 to 7905 unchanged.
			strReadValue = GetDataInFile(strFileName, "Analog1UpperRateLimit");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[7902] = Convert.ToSingle(strReadValue);
			}
			else
			{
				DrareVex.CDrareVex.gblnAnalogLimitNotFound = true;
			}
			// Each limit is checked on its own. A file holding only the Analog1 pair still updates
			// 7902 and 7903 and raises the flag because of the missing Analog2 pair.
			strReadValue = GetDataInFile(strFileName, "Analog1LowerRateLimit");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[7903] = Convert.ToSingle(strReadValue);
			}
			else
			{
				DrareVex.CDrareVex.gblnAnalogLimitNotFound = true;
			}
			strReadValue = GetDataInFile(strFileName, "Analog2UpperRateLimit");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[7904] = Convert.ToSingle(strReadValue);
			}
			else
			{
				DrareVex.CDrareVex.gblnAnalogLimitNotFound = true;
			}
			strReadValue = GetDataInFile(strFileName, "Analog2LowerRateLimit");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[7905] = Convert.ToSingle(strReadValue);
			}
			else
			{
				DrareVex.CDrareVex.gblnAnalogLimitNotFound = true;
			}
			// EZ-Link(Other)
			strReadValue = GetDataInFile(strFileName, "LeftKeyVolume");
			// Volume value
			if (strReadValue != null)
			{
				// The EZ-Link(Other) keys from here on are optional and never change the return
				// value. A missing or non-numeric one leaves its slot as it was.
				DrareVex.CDrareVex.gobjParam[2432] = Convert.ToInt32(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "RightKeyVolume");
			// Volume value
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2433] = Convert.ToInt32(strReadValue);
			}
			// KeyProtect goes to slot 2301, while the other key settings sit in 2432 to 2434.
			strReadValue = GetDataInFile(strFileName, "KeyProtect");
			// Lock setting
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2301] = Convert.ToInt32(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "MisOperationPrevention");
			// Prevent mistake
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2434] = Convert.ToInt32(strReadValue);
			}
			// The six calibration temperatures fill slots 2231 to 2236 in key order, alternating L
			// and H for indexes 0 to 2.
			strReadValue = GetDataInFile(strFileName, "CalibrationTemp0L");
			// Calibration temperature
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2231] = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "CalibrationTemp0H");
			// Calibration temperature
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2232] = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "CalibrationTemp1L");
			// Calibration temperature
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2233] = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "CalibrationTemp1H");
			// Calibration temperature
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2234] = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "CalibrationTemp2L");
			// Calibration temperature
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2235] = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "CalibrationTemp2H");
			// Calibration temperature
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[2236] = Convert.ToSingle(strReadValue);
			}
			// Analog adjustment values at 4 mA and 20 mA fill slots 1771 to 1774, first for
			// Analog1 and then for Analog2.
			strReadValue = GetDataInFile(strFileName, "Ana1AdjVal4mA");
			// Analog1 Adjust
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1771] = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "Ana1AdjVal20mA");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1772] = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "Ana2AdjVal4mA");
			// Analog2 Adjust
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1773] = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "Ana2AdjVal20mA");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[1774] = Convert.ToSingle(strReadValue);
			}
	        
			// Reaching this point means every required key was present and valid. The -1 is what
			// callers test for success, as distinct from the 0 of each early return.
			lngRtn = -1;
			return lngRtn;
		}

		/// <summary>
		/// Loads the integrity-check record file after confirming that it matches the settings in
		/// memory: Descriptor and eight calibration values are compared with gobjParam. Returns 3
		/// if Descriptor differs, 2 if a compared value differs, 0 if a required key is missing or
		/// not numeric, and -1 after everything has been read. Only the first block of keys is
		/// required. Fingerprint, history and zero-factor entries are optional, and their presence
		/// flags and counters are rebuilt from the file.
		/// </summary>
		public int GetParameterInfoBench(string strFileName)
		{
			string strReadValue;
			Int16 i;
			int lngRtn;
			string strRead, strSetting;
			CGeneral objGeneral;
			CControls objControl = null;
	        
			objGeneral = null;
			strReadValue = null;
			strSetting = null;
			strRead = null;
			objControl = new CControls();
			// objGeneral supplies GetDispFormat, so the file value and the in-memory value are
			// both rendered through the same display format before they are compared.
			objGeneral = new CGeneral();
	        
			// Common
			strReadValue = GetDataInFile(strFileName, "Descriptor");
			// The Descriptor check runs before anything is written, so a file from another device
			// is rejected with 3 and global state is left untouched. Both sides are trimmed, so
			// surrounding spaces never count as a difference.
			if (strReadValue != null)
			{
				// The in-memory Descriptor is first passed through the display format for slot
				// 132, so the comparison is against its displayed form rather than the raw stored
				// text.
				strSetting = string.Format(objGeneral.GetDispFormat(132), DrareVex.CDrareVex.gobjParam[132]).Trim();
				strRead = strReadValue.Trim();
				if (strSetting != strRead)
				{
					lngRtn = 3;
					return lngRtn;
				}
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "FKt");
			// Each calibration value is compared as text after both sides go through the same
			// display format, so only differences visible at display precision count. For example,
			// with a format that keeps three decimals, 1.2341 in the file and 1.2344 in memory
			// both give 1.234 and match. A mismatch returns 2 before any slot is written.
			if (strReadValue != null)
			{
				strSetting = string.Format(objGeneral.GetDispFormat(1584), DrareVex.CDrareVex.gobjParam[1584]);
				strRead = string.Format(objGeneral.GetDispFormat(1584), Convert.ToSingle(strReadValue));
				if (strSetting != strRead)
				{
					lngRtn = 2;
					return lngRtn;
				}
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "FKdt");
			if (strReadValue != null)
			{
				strSetting = string.Format(objGeneral.GetDispFormat(1585), DrareVex.CDrareVex.gobjParam[1585]);
				strRead = string.Format(objGeneral.GetDispFormat(1585), Convert.ToSingle(strReadValue));
				if (strSetting != strRead)
				{
					lngRtn = 2;
					return lngRtn;
				}
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// Density references are compared the same way, and the first mismatch among the eight
			// values ends the method with 2.
			strReadValue = GetDataInFile(strFileName, "DensFw20kd");
			if (strReadValue != null)
			{
				strSetting = string.Format(objGeneral.GetDispFormat(2171), DrareVex.CDrareVex.gobjParam[2171]);
				strRead = string.Format(objGeneral.GetDispFormat(2171), Convert.ToSingle(strReadValue));
				if (strSetting != strRead)
				{
					lngRtn = 2;
					return lngRtn;
				}
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DensFa20kd");
			if (strReadValue != null)
			{
				strSetting = string.Format(objGeneral.GetDispFormat(2172), DrareVex.CDrareVex.gobjParam[2172]);
				strRead = string.Format(objGeneral.GetDispFormat(2172), Convert.ToSingle(strReadValue));
				if (strSetting != strRead)
				{
					lngRtn = 2;
					return lngRtn;
				}
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// DensHigh and its inner temperature, outer temperature and frequency complete the
			// eight compared values, in slots 2111 and 2131 to 2133.
			strReadValue = GetDataInFile(strFileName, "DensHigh");
			if (strReadValue != null)
			{
				strSetting = string.Format(objGeneral.GetDispFormat(2111), DrareVex.CDrareVex.gobjParam[2111]);
				strRead = string.Format(objGeneral.GetDispFormat(2111), Convert.ToSingle(strReadValue));
				if (strSetting != strRead)
				{
					lngRtn = 2;
					return lngRtn;
				}
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DensHighTempInner");
			if (strReadValue != null)
			{
				strSetting = string.Format(objGeneral.GetDispFormat(2131), DrareVex.CDrareVex.gobjParam[2131]);
				strRead = string.Format(objGeneral.GetDispFormat(2131), Convert.ToSingle(strReadValue));
				if (strSetting != strRead)
				{
					lngRtn = 2;
					return lngRtn;
				}
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DensHighTempOuter");
			if (strReadValue != null)
			{
				strSetting = string.Format(objGeneral.GetDispFormat(2132), DrareVex.CDrareVex.gobjParam[2132]);
				strRead = string.Format(objGeneral.GetDispFormat(2132), Convert.ToSingle(strReadValue));
				if (strSetting != strRead)
				{
					lngRtn = 2;
					return lngRtn;
				}
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DensHighFreq");
			if (strReadValue != null)
			{
				strSetting = string.Format(objGeneral.GetDispFormat(2133), DrareVex.CDrareVex.gobjParam[2133]);
				strRead = string.Format(objGeneral.GetDispFormat(2133), Convert.ToSingle(strReadValue));
				if (strSetting != strRead)
				{
					lngRtn = 2;
					return lngRtn;
				}
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// DeteBeforeDensA and DeteBeforeDensB must be present and numeric, but their values
			// are not stored. PutParameterInfoBench writes them from slots 7101 and 7102.
			strReadValue = GetDataInFile(strFileName, "DeteBeforeDensA");
			if (strReadValue == null)
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DeteBeforeDensB");
			if (strReadValue == null)
			{
				lngRtn = 0;
				return lngRtn;
			}
			// From here on, values are written into gobjParam. A 0 returned further down leaves
			// every slot set so far updated.
			strReadValue = GetDataInFile(strFileName, "DeteAfterDensA");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[7103] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DeteAfterDensB");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[7104] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// The drive gain, LPO and RPO thresholds are required and fill slots 7115 to 7117.
			strReadValue = GetDataInFile(strFileName, "DriveGainThreshold");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[7115] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "LPOThreshold");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[7116] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "RPOThreshold");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[7117] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// DeteAfterAirFreqPer and DeteAfterWaterFreqPer are the last required keys; everything
			// after them is optional.
			strReadValue = GetDataInFile(strFileName, "DeteAfterAirFreqPer");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[7106] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			strReadValue = GetDataInFile(strFileName, "DeteAfterWaterFreqPer");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[7108] = Convert.ToSingle(strReadValue);
			}
			else
			{
				lngRtn = 0;
				return lngRtn;
			}
			// Factory fingerprint
			strReadValue = GetDataInFile(strFileName, "FactoryFingerprintDate");
			// The presence of the factory fingerprint date alone sets gblnFactStartupFlg, which
			// later decides whether PutParameterInfoBench writes the factory section. The date is
			// text-exempt, so even an empty value counts as present.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[7118] = strReadValue;
				DrareVex.CDrareVex.gblnFactStartupFlg = true;
			}
			else
			{
				DrareVex.CDrareVex.gblnFactStartupFlg = false;
			}
			// Each factory mean, max and min is optional. A missing one keeps its earlier global
			// value, even when the date flag was just set.
			strReadValue = GetDataInFile(strFileName, "FactoryFingerprintLPOMean");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngFactLPOValMean = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FactoryFingerprintLPOMax");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngFactLPOValMax = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FactoryFingerprintLPOMin");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngFactLPOValMin = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FactoryFingerprintRPOMean");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngFactRPOValMean = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FactoryFingerprintRPOMax");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngFactRPOValMax = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FactoryFingerprintRPOMin");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngFactRPOValMin = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FactoryFingerprintDriveGainMean");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngFactDriveOutputValMean = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FactoryFingerprintDriveGainMax");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngFactDriveOutputValMax = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FactoryFingerprintDriveGainMin");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngFactDriveOutputValMin = Convert.ToSingle(strReadValue);
			}
			// Integrity Check1
			// Reading count
			DrareVex.CDrareVex.gintCheck2Count = 0;
			// File entries named IntegrityCheck1 fill the Check2 globals and gintCheck2Count, and
			// PutParameterInfoBench uses the same pairing, so the two must change together. Keys
			// are numbered from 1, so i = 0 reads IntegrityCheck1Date1. At most 500 records are
			// read, stopping at the first missing date, so a gap ends the list. Indexes up to 499
			// are written, so each array needs at least 500 elements.
			for (i = 0; i < 500; i++)
			{
				// Only the date decides whether a record exists and counts toward the total. The
				// count is an Int16, and 500 fits well within its range.
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck1Date" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gastrCheck2Date[i] = strReadValue;
					DrareVex.CDrareVex.gintCheck2Count = (Int16) (DrareVex.CDrareVex.gintCheck2Count + 1);
				}
				else
				{
					break;
				}
				// The remaining fields of a record are optional. A missing one leaves that array
				// element holding whatever an earlier load put there.
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck1Result" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gastrCheck2Result[i] = strReadValue;
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck1LPOMean" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck2LPOValMean[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck1LPOMax" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck2LPOValMax[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck1LPOMin" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck2LPOValMin[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck1RPOMean" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck2RPOValMean[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck1RPOMax" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck2RPOValMax[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck1RPOMin" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck2RPOValMin[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck1DriveGainMean" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck2DriveOutputValMean[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck1DriveGainMax" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck2DriveOutputValMax[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck1DriveGainMin" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck2DriveOutputValMin[i] = Convert.ToSingle(strReadValue);
				}
			}
            
			// Field fingerprint
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintDate");
			// gblnStartupFlg follows the field fingerprint date in the same way the factory flag
			// follows its date, and it gates the field section when the file is saved.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[7119] = strReadValue;
				DrareVex.CDrareVex.gblnStartupFlg = true;
			}
			else
			{
				DrareVex.CDrareVex.gblnStartupFlg = false;
			}
			// The reference density is stored twice, in slot 7110 and in gsngStartDensValMean.
			// PutParameterInfoBench saves it from slot 7110.
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintReferenceDensity");
			// Standard field of density
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gobjParam[7110] = Convert.ToSingle(strReadValue);
				DrareVex.CDrareVex.gsngStartDensValMean = Convert.ToSingle(strReadValue);
			}
			// The field fingerprint statistics below are each optional and independent. A file can
			// carry a date with only some of them.
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintPhaseDiffMean");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartPhaseDiffValMean = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintPhaseDiffMax");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartPhaseDiffValMax = Convert.ToSingle(strReadValue);
			}
			// This key text must match the one PutParameterInfoBench writes character for
			// character, since GetDataInFile looks keys up by their exact text.
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintpPhaseDiffMin");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartPhaseDiffValMin = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintTempInnerMean");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartTempValMean = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintTempInnerMax");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartTempValMax = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintTempInnerMin");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartTempValMin = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintTempOuterMean");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartTempOValMean = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintTempOuterMax");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartTempOValMax = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintTempOuterMin");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartTempOValMin = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintDriveFreqMean");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartDriveFreqValMean = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintDriveFreqMax");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartDriveFreqValMax = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintDriveFreqMin");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartDriveFreqValMin = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintLPOMean");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartLPOValMean = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintLPOMax");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartLPOValMax = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintLPOMin");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartLPOValMin = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintRPOMean");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartRPOValMean = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintRPOMax");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartRPOValMax = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintRPOMin");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartRPOValMin = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintDriveGainMean");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartDriveOutputValMean = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintDriveGainMax");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartDriveOutputValMax = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldFingerprintDriveGainMin");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gsngStartDriveOutputValMin = Convert.ToSingle(strReadValue);
			}
	        
			// Integrity Check2
			// Reading count
			DrareVex.CDrareVex.gintCheck1Count = 0;
			// IntegrityCheck2 entries fill the Check1 globals and gintCheck1Count, the reverse of
			// the pairing above. The loop follows the same rules: numbering from 1, at most 500
			// records, and a stop at the first missing date.
			for (i = 0; i < 500; i++)
			{
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2Date" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gastrCheck1Date[i] = strReadValue;
					DrareVex.CDrareVex.gintCheck1Count = (Int16) (DrareVex.CDrareVex.gintCheck1Count + 1);
				}
				else
				{
					break;
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2Result" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gastrCheck1Result[i] = strReadValue;
				}
                
				// This record type adds soundness, phase difference, drive frequency and inner and
				// outer temperature statistics to the pickoff and drive gain values.
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2Soundness" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1Soundness[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2PhaseDiffMean" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1PhaseDiffValMean[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2PhaseDiffMax" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1PhaseDiffValMax[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2PhaseDiffMin" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1PhaseDiffValMin[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2DriveFreqMean" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1DriveFreqValMean[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2DriveFreqMax" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1DriveFreqValMax[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2DriveFreqMin" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1DriveFreqValMin[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2TempInnerMean" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1TempValMean[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2TempInnerMax" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1TempValMax[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2TempInnerMin" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1TempValMin[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2TempOuterMean" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1TempOValMean[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2TempOuterMax" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1TempOValMax[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2TempOuterMin" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1TempOValMin[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2LPOMean" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1LPOValMean[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2LPOMax" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1LPOValMax[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2LPOMin" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1LPOValMin[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2RPOMean" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1RPOValMean[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2RPOMax" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1RPOValMax[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2RPOMin" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1RPOValMin[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2DriveGainMean" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1DriveOutputValMean[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2DriveGainMax" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1DriveOutputValMax[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck2DriveGainMin" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck1DriveOutputValMin[i] = Convert.ToSingle(strReadValue);
				}
			}
			// Each count is reset before its loop, so a file with fewer records than the last load
			// reports the smaller number. Array elements beyond the new count keep their old
			// contents.
			DrareVex.CDrareVex.gintCheck3Count = 0;
			// Integrity Check3
			for (i = 0; i < 500; i++)
			{
				// Check3 entries map to the Check3 globals under the same number, with no
				// crossover. A record stops counting at the first missing date, as in the other
				// lists.
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3Date" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gastrCheck3Date[i] = strReadValue;
					DrareVex.CDrareVex.gintCheck3Count = (Int16) (DrareVex.CDrareVex.gintCheck3Count + 1);
				}
				else
				{
					break;
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3Result" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gastrCheck3Result[i] = strReadValue;
				}
                
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3Soundness" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3Soundness[i] = Convert.ToSingle(strReadValue);
				}
                
				// Check3 records also carry a measured density and an input density. The input
				// density is held in gasngCheck3TextDensVal.
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3Density" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3DensValMean[i] = Convert.ToSingle(strReadValue);
				}
                
				// Like the other per-record fields, the input density is optional. Its element is
				// left unchanged when the key is missing.
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3InputDensity" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3TextDensVal[i] = Convert.ToSingle(strReadValue);
				}
                
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3PhaseDiffMean" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3PhaseDiffValMean[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3PhaseDiffMax" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3PhaseDiffValMax[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3PhaseDiffMin" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3PhaseDiffValMin[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3DriveFreqMean" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3DriveFreqValMean[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3DriveFreqMax" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3DriveFreqValMax[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3DriveFreqMin" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3DriveFreqValMin[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3TempInnerMean" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3TempValMean[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3TempInnerMax" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3TempValMax[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3TempInnerMin" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3TempValMin[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3TempOuterMean" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3TempOValMean[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3TempOuterMax" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3TempOValMax[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3TempOuterMin" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3TempOValMin[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3LPOMean" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3LPOValMean[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3LPOMax" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3LPOValMax[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3LPOMin" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3LPOValMin[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3RPOMean" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3RPOValMean[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3RPOMax" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3RPOValMax[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3RPOMin" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3RPOValMin[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3DriveGainMean" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3DriveOutputValMean[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3DriveGainMax" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3DriveOutputValMax[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "IntegrityCheck3DriveGainMin" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngCheck3DriveOutputValMin[i] = Convert.ToSingle(strReadValue);
				}
			}
	        
			// Zero parameter
			strReadValue = GetDataInFile(strFileName, "ZeroParameterDate");
			// The zero-factor keys are all exempt from the numeric test in GetDataInFile, so the
			// raw text of a value such as ZeroParameter reaches Convert.ToSingle, which throws
			// FormatException if it is not a number.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gastrAutoZeroParameterDate = strReadValue;
			}
			// ZeroParameter is optional. The lookup matches this exact key and not
			// ZeroParameterDate, because that key does not end with the name.
			strReadValue = GetDataInFile(strFileName, "ZeroParameter");
			// Zero factor
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gasngAutoZeroParameter = Convert.ToSingle(strReadValue);
			}
	        
			// Factory zero factor
			strReadValue = GetDataInFile(strFileName, "FactoryZeroFactorDate");
			// The factory zero-factor date sets gblnAutoZeroFingerprintFactoryFlg, which decides
			// whether the factory zero block is written when the file is saved.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gastrAutoZeroFingerprintFactoryDate = strReadValue;
				DrareVex.CDrareVex.gblnAutoZeroFingerprintFactoryFlg = true;
			}
			else
			{
				DrareVex.CDrareVex.gblnAutoZeroFingerprintFactoryFlg = false;
			}
			// The factor and the mean temperature are read even when the date is missing. In that
			// case they update their globals but are not saved back, because the flag is false.
			strReadValue = GetDataInFile(strFileName, "FactoryZeroFactor");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gasngAutoZeroFingerprintFactoryFactor = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FactoryZeroTempInnerMean");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gasngAutoZeroFingerprintFactoryTempValMean = Convert.ToSingle(strReadValue);
			}
	        
			// Field zero factor
			strReadValue = GetDataInFile(strFileName, "FieldZeroFactorDate");
			// The field zero-factor date controls gblnAutoZeroFingerprintFieldFlg in the same way.
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gastrAutoZeroFingerprintFieldDate = strReadValue;
				DrareVex.CDrareVex.gblnAutoZeroFingerprintFieldFlg = true;
			}
			else
			{
				DrareVex.CDrareVex.gblnAutoZeroFingerprintFieldFlg = false;
			}
			strReadValue = GetDataInFile(strFileName, "FieldZeroFactor");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gasngAutoZeroFingerprintFieldFactor = Convert.ToSingle(strReadValue);
			}
			strReadValue = GetDataInFile(strFileName, "FieldZeroTempInnerMean");
			if (strReadValue != null)
			{
				DrareVex.CDrareVex.gasngAutoZeroFingerprintFieldTempValMean = Convert.ToSingle(strReadValue);
			}
	        
			// Auto zero verification
			// Reading count
			DrareVex.CDrareVex.gintAutoZeroVerificationCount = 0;
			// Verification records use the same 1-based numbering and stop at the first missing
			// date. The as-found factor goes to ...FactorBefore and the as-left factor to
			// ...FactorAfter.
			for (i = 0; i < 500; i++)
			{
				strReadValue = GetDataInFile(strFileName, "AutoZeroVerificationDate" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gastrAutoZeroVerificationDate[i] = strReadValue;
					DrareVex.CDrareVex.gintAutoZeroVerificationCount = (Int16) (DrareVex.CDrareVex.gintAutoZeroVerificationCount + 1);
				}
				else
				{
					break;
				}
				// These factor keys are numeric, but they are exempt from the numeric test, so a
				// text value throws here instead of being skipped.
				strReadValue = GetDataInFile(strFileName, "VerificationZeroFactorAsFound" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngAutoZeroVerificationFactorBefore[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "VerificationZeroFactorAsLeft" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngAutoZeroVerificationFactorAfter[i] = Convert.ToSingle(strReadValue);
				}
			}
			// The calibration count is reset here, so a file without calibration entries leaves it
			// at 0.
			DrareVex.CDrareVex.gintAutoZeroCalibrationCount = 0;
			// Auto zero calibration
			for (i = 0; i < 500; i++)
			{
				// Calibration records follow the verification pattern, with as-found and as-left
				// factors stored in the Before and After arrays.
				strReadValue = GetDataInFile(strFileName, "AutoZeroCalibrationDate" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gastrAutoZeroCalibrationDate[i] = strReadValue;
					DrareVex.CDrareVex.gintAutoZeroCalibrationCount = (Int16) (DrareVex.CDrareVex.gintAutoZeroCalibrationCount + 1);
				}
				else
				{
					break;
				}
				strReadValue = GetDataInFile(strFileName, "CalibrationZeroFactorAsFound" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngAutoZeroCalibrationFactorBefore[i] = Convert.ToSingle(strReadValue);
				}
				strReadValue = GetDataInFile(strFileName, "CalibrationZeroFactorAsLeft" + Convert.ToString(i + 1));
				if (strReadValue != null)
				{
					DrareVex.CDrareVex.gasngAutoZeroCalibrationFactorAfter[i] = Convert.ToSingle(strReadValue);
				}
			}
	        
			// -1 reports that the file matched memory and was read through to the end, whatever
			// optional sections it lacked.
			lngRtn = -1;
			return lngRtn;
		}

		/// <summary>
		/// Writes the current gobjParam settings as name=value lines in Shift_JIS, replacing any
		/// existing file, in the layout GetParameterInfo reads back. Only three section headers are
		/// written, and later groups sit under the last one written. GetDataInFile ignores
		/// sections, so placement does not matter, but every key name must match the reader's
		/// exactly. ToString is called on each slot used, so none of them may be null.
		/// </summary>
		public void PutParameterInfo(string strFileName)
		{
			StreamWriter swFile = null;
			string strValue = null;
			Int32 lngValue = 0;
			// Save the setting parameters to the file.
	        
			swFile = new StreamWriter(strFileName, false, Encoding.GetEncoding("shift_jis"));
	        
			// Header lines contain no '=', so GetDataInFile gives them an empty key and they never
			// match a lookup.
			swFile.WriteLine("[" + "AppInfo" + "]");
			// ProgramVersion records the running application's version, not a device value.
			// GetParameterInfo only checks that the key exists.
			PutDataToFile(swFile, "ProgramVersion", Application.ProductVersion);
			PutDataToFile(swFile, "ManufacturerID", DrareVex.CDrareVex.gobjParam[2].ToString());
			PutDataToFile(swFile, "DeviceType", DrareVex.CDrareVex.gobjParam[3].ToString());
			PutDataToFile(swFile, "DeviceRevision", DrareVex.CDrareVex.gobjParam[6].ToString());
			PutDataToFile(swFile, "SoftwareRevision", DrareVex.CDrareVex.gobjParam[7].ToString());
			// UniversalRevision and the CPU and DSP revision keys are informational;
			// GetParameterInfo never looks them up.
			PutDataToFile(swFile, "UniversalRevision", DrareVex.CDrareVex.gobjParam[5].ToString());
			// Each CPU revision joins a major slot and a minor slot with a dot. For example, 3491
			// = 2 and 3492 = 10 give 2.10.
			strValue = DrareVex.CDrareVex.gobjParam[3491].ToString() + "." + DrareVex.CDrareVex.gobjParam[3492].ToString();
			PutDataToFile(swFile, "MainCPURevision", strValue);
			strValue = DrareVex.CDrareVex.gobjParam[3493].ToString() + "." + DrareVex.CDrareVex.gobjParam[3494].ToString();
			PutDataToFile(swFile, "LCDCPURevision", strValue);
			strValue = DrareVex.CDrareVex.gobjParam[3495].ToString() + "." + DrareVex.CDrareVex.gobjParam[3496].ToString();
			PutDataToFile(swFile, "I/OCPURevision", strValue);
			strValue = DrareVex.CDrareVex.gobjParam[3497].ToString() + "." + DrareVex.CDrareVex.gobjParam[3498].ToString();
			PutDataToFile(swFile, "MaintenanceCPURevision", strValue);
			lngValue = Convert.ToInt32(DrareVex.CDrareVex.gobjParam[2271]);
			strValue = Convert.ToString(lngValue >> 24 & 0xFF) + "." + Convert.ToString(lngValue >> 16 & 0xFF) + "." + Convert.ToString(lngValue >> 8 & 0xFF) + "." + Convert.ToString(lngValue & 0xFF);
			PutDataToFile(swFile, "DSPRevision", strValue);
			lngValue = Convert.ToInt32(DrareVex.CDrareVex.gobjParam[2272]);
			strValue = Convert.ToString(lngValue >> 24 & 0xFF) + "." + Convert.ToString(lngValue >> 16 & 0xFF) + "." + Convert.ToString(lngValue >> 8 & 0xFF) + "." + Convert.ToString(lngValue & 0xFF);
			PutDataToFile(swFile, "FlowCPURevision", strValue);
			// Everything from DeviceID to BackLight sits under this one header. On reload each key
			// is found wherever it appears in the file.
			swFile.WriteLine("[" + "EZ-Link" + "]");
			PutDataToFile(swFile, "DeviceID", DrareVex.CDrareVex.gobjParam[10].ToString());
			PutDataToFile(swFile, "HardwareRev", DrareVex.CDrareVex.gobjParam[8].ToString());
			// Tag and the other text values are written raw. Because GetDataInFile keeps
			// everything after the first '=', a tag containing '=' round-trips intact.
			PutDataToFile(swFile, "Tag", DrareVex.CDrareVex.gobjParam[131].ToString());
			PutDataToFile(swFile, "LongTag", DrareVex.CDrareVex.gobjParam[201].ToString());
			PutDataToFile(swFile, "Descriptor", DrareVex.CDrareVex.gobjParam[132].ToString());
			PutDataToFile(swFile, "DateDD", DrareVex.CDrareVex.gobjParam[133].ToString());
			PutDataToFile(swFile, "DateMM", DrareVex.CDrareVex.gobjParam[134].ToString());
			PutDataToFile(swFile, "DateYY", DrareVex.CDrareVex.gobjParam[135].ToString());
			PutDataToFile(swFile, "Message", DrareVex.CDrareVex.gobjParam[121].ToString());
			PutDataToFile(swFile, "FinalAssembly", DrareVex.CDrareVex.gobjParam[161].ToString());
			// Sensor
			PutDataToFile(swFile, "SensorSerial", DrareVex.CDrareVex.gobjParam[141].ToString());
			// SensorModel is text, so it reloads without the numeric test. FlangeType and
			// SensorMaterial must come out as whole numbers for the reload to succeed.
			PutDataToFile(swFile, "SensorModel", DrareVex.CDrareVex.gobjParam[1286].ToString());
			PutDataToFile(swFile, "FlangeType", DrareVex.CDrareVex.gobjParam[1281].ToString());
			PutDataToFile(swFile, "SensorMaterial", DrareVex.CDrareVex.gobjParam[1287].ToString());
	        
			// Output

			PutDataToFile(swFile, "PollingAddress", DrareVex.CDrareVex.gobjParam[61].ToString());
			PutDataToFile(swFile, "LoopCurrentMode", DrareVex.CDrareVex.gobjParam[62].ToString());
	        
			// Setting1
			PutDataToFile(swFile, "SensorType", DrareVex.CDrareVex.gobjParam[1501].ToString());
	        
			// These Single values are written with the current culture's formatting, which
			// GetParameterInfo must parse under the same culture.
			PutDataToFile(swFile, "SK20", DrareVex.CDrareVex.gobjParam[1321].ToString());
			PutDataToFile(swFile, "SKt", DrareVex.CDrareVex.gobjParam[1322].ToString());
			PutDataToFile(swFile, "FlowTempInner", DrareVex.CDrareVex.gobjParam[1323].ToString());
			PutDataToFile(swFile, "FlowTempOuter", DrareVex.CDrareVex.gobjParam[1324].ToString());
			PutDataToFile(swFile, "FlowFreq", DrareVex.CDrareVex.gobjParam[1325].ToString());
			PutDataToFile(swFile, "SKM", DrareVex.CDrareVex.gobjParam[1871].ToString());
			PutDataToFile(swFile, "SKdt", DrareVex.CDrareVex.gobjParam[1581].ToString());
			PutDataToFile(swFile, "SKfa", DrareVex.CDrareVex.gobjParam[1582].ToString());
			PutDataToFile(swFile, "SKfb", DrareVex.CDrareVex.gobjParam[1583].ToString());
			PutDataToFile(swFile, "FKt", DrareVex.CDrareVex.gobjParam[1584].ToString());
			PutDataToFile(swFile, "FKdt", DrareVex.CDrareVex.gobjParam[1585].ToString());
			// This is the inverse of the /100000 in GetParameterInfo. The float cast keeps the
			// written text at Single precision; for example, 0.000125 is written as 12.5.
			PutDataToFile(swFile, "DensA", Convert.ToString((float) (Convert.ToSingle(DrareVex.CDrareVex.gobjParam[2151]) * 100000.0)));
			PutDataToFile(swFile, "DensB", Convert.ToString((float) (Convert.ToSingle(DrareVex.CDrareVex.gobjParam[2152]) * 100000.0)));
			PutDataToFile(swFile, "DensC", Convert.ToString((float) (Convert.ToSingle(DrareVex.CDrareVex.gobjParam[2153]) * 100000.0)));
			// DensK is saved unscaled, matching the way it is loaded.
			PutDataToFile(swFile, "DensK", DrareVex.CDrareVex.gobjParam[2154].ToString());
			PutDataToFile(swFile, "DensFw20kd", DrareVex.CDrareVex.gobjParam[2171].ToString());
			PutDataToFile(swFile, "DensFa20kd", DrareVex.CDrareVex.gobjParam[2172].ToString());
			PutDataToFile(swFile, "DensHigh", DrareVex.CDrareVex.gobjParam[2111].ToString());
			PutDataToFile(swFile, "DensHighTempInner", DrareVex.CDrareVex.gobjParam[2131].ToString());
			PutDataToFile(swFile, "DensHighTempOuter", DrareVex.CDrareVex.gobjParam[2132].ToString());
			PutDataToFile(swFile, "DensHighFreq", DrareVex.CDrareVex.gobjParam[2133].ToString());
			PutDataToFile(swFile, "FreqCoefBeta", DrareVex.CDrareVex.gobjParam[2191].ToString());
	        
			// These three come from Int64 slots on load. Their text here must stay free of
			// decimals, or the Int64 parse on reload will fail.
			PutDataToFile(swFile, "ADCInterfaceIndex", DrareVex.CDrareVex.gobjParam[2251].ToString());
			PutDataToFile(swFile, "PhaseDiffShiftNum", DrareVex.CDrareVex.gobjParam[2252].ToString());
			PutDataToFile(swFile, "BandpassFilter", DrareVex.CDrareVex.gobjParam[2253].ToString());
			PutDataToFile(swFile, "AdjustFrequency", DrareVex.CDrareVex.gobjParam[2214].ToString());
			PutDataToFile(swFile, "SKd1", DrareVex.CDrareVex.gobjParam[2215].ToString());
			PutDataToFile(swFile, "SKd2", DrareVex.CDrareVex.gobjParam[2216].ToString());
			PutDataToFile(swFile, "SKg1", DrareVex.CDrareVex.gobjParam[2254].ToString());
			PutDataToFile(swFile, "SKg2", DrareVex.CDrareVex.gobjParam[2255].ToString());
			PutDataToFile(swFile, "SKg3", DrareVex.CDrareVex.gobjParam[2211].ToString());
			PutDataToFile(swFile, "SKg4", DrareVex.CDrareVex.gobjParam[2212].ToString());
			PutDataToFile(swFile, "ResistivityRevise", DrareVex.CDrareVex.gobjParam[2213].ToString());
			PutDataToFile(swFile, "AllowDriveResist", DrareVex.CDrareVex.gobjParam[2256].ToString());
	        
			// Setting2
			PutDataToFile(swFile, "MassFlowRateUnit", DrareVex.CDrareVex.gobjParam[3531].ToString());
			// The unit codes are saved, but the alarm unit in slot 1652 is not. The loader
			// rebuilds it from one of these codes.
			PutDataToFile(swFile, "VolFlowRateUnit", DrareVex.CDrareVex.gobjParam[3532].ToString());
			PutDataToFile(swFile, "DensUnit", DrareVex.CDrareVex.gobjParam[3533].ToString());
			PutDataToFile(swFile, "TempInnerUnit", DrareVex.CDrareVex.gobjParam[3534].ToString());
	        
			// Setting3
			PutDataToFile(swFile, "Direction", DrareVex.CDrareVex.gobjParam[1311].ToString());
			// Setting4 keys are written in this same group. Group order is irrelevant to the
			// reader, which scans the whole file for each key.
			PutDataToFile(swFile, "FlowCutoff", DrareVex.CDrareVex.gobjParam[1315].ToString());
			PutDataToFile(swFile, "DensLimitLow", DrareVex.CDrareVex.gobjParam[1313].ToString());
			PutDataToFile(swFile, "DensLimitHigh", DrareVex.CDrareVex.gobjParam[1312].ToString());
			PutDataToFile(swFile, "VolFlowCoef", DrareVex.CDrareVex.gobjParam[1406].ToString());
			PutDataToFile(swFile, "FlowDamp", DrareVex.CDrareVex.gobjParam[3551].ToString());
			PutDataToFile(swFile, "DensDamp", DrareVex.CDrareVex.gobjParam[3552].ToString());
			PutDataToFile(swFile, "TempInnerDamp", DrareVex.CDrareVex.gobjParam[3553].ToString());
			PutDataToFile(swFile, "FaultDuration", DrareVex.CDrareVex.gobjParam[1801].ToString());
			PutDataToFile(swFile, "DensCompen", DrareVex.CDrareVex.gobjParam[2011].ToString());
			PutDataToFile(swFile, "TempStandard", DrareVex.CDrareVex.gobjParam[2013].ToString());
			PutDataToFile(swFile, "ExpansionCoef", DrareVex.CDrareVex.gobjParam[2014].ToString());
	        
			// Setting5
			PutDataToFile(swFile, "PVAssign", DrareVex.CDrareVex.gobjParam[501].ToString());
			// The four assignments are saved as whole numbers from slots 501 to 504.
			PutDataToFile(swFile, "SVAssign", DrareVex.CDrareVex.gobjParam[502].ToString());
			PutDataToFile(swFile, "TVAssign", DrareVex.CDrareVex.gobjParam[503].ToString());
			PutDataToFile(swFile, "FVAssign", DrareVex.CDrareVex.gobjParam[504].ToString());
			PutDataToFile(swFile, "DoublePulseMode", DrareVex.CDrareVex.gobjParam[2064].ToString());
	        
			// Setting6
			PutDataToFile(swFile, "MassFlowLimitUpper", DrareVex.CDrareVex.gobjParam[3544].ToString());
			PutDataToFile(swFile, "TempLimitUpper", DrareVex.CDrareVex.gobjParam[3545].ToString());
			PutDataToFile(swFile, "TempLimitLower", DrareVex.CDrareVex.gobjParam[3550].ToString());
			// Only the upper mass and volume flow limits are written. GetParameterInfo rebuilds
			// the lower limits as their negatives.
			PutDataToFile(swFile, "VolFlowLimitUpper", DrareVex.CDrareVex.gobjParam[3556].ToString());
			PutDataToFile(swFile, "DensLimitUpper", DrareVex.CDrareVex.gobjParam[3558].ToString());
			PutDataToFile(swFile, "DensLimitLower", DrareVex.CDrareVex.gobjParam[3559].ToString());
	        
			// Setting7
			PutDataToFile(swFile, "PVRangeUnit", DrareVex.CDrareVex.gobjParam[3631].ToString());
			PutDataToFile(swFile, "PVRangeUpper", DrareVex.CDrareVex.gobjParam[3633].ToString());
			PutDataToFile(swFile, "PVRangeLower", DrareVex.CDrareVex.gobjParam[3635].ToString());
			PutDataToFile(swFile, "PVDamp", DrareVex.CDrareVex.gobjParam[3637].ToString());
			// The analog rate limits are written only for devices flagged
			// gblnMainVersionAbove0322. When they are omitted, GetParameterInfo records their
			// absence in gblnAnalogLimitNotFound instead of failing.
			if (DrareVex.CDrareVex.gblnMainVersionAbove0322)
			{
				PutDataToFile(swFile, "Analog1UpperRateLimit", DrareVex.CDrareVex.gobjParam[7902].ToString());
				// Analog1 Upper Rate Limit
				PutDataToFile(swFile, "Analog1LowerRateLimit", DrareVex.CDrareVex.gobjParam[7903].ToString());
				// Analog1 Low Rate Limit
			}
			// The SV range keys follow the PV ones, using the even slots of the interleaved range
			// block.
			PutDataToFile(swFile, "SVRangeUnit", DrareVex.CDrareVex.gobjParam[3632].ToString());
			PutDataToFile(swFile, "SVRangeUpper", DrareVex.CDrareVex.gobjParam[3634].ToString());
			PutDataToFile(swFile, "SVRangeLower", DrareVex.CDrareVex.gobjParam[3636].ToString());
			PutDataToFile(swFile, "SVDamp", DrareVex.CDrareVex.gobjParam[3638].ToString());
			if (DrareVex.CDrareVex.gblnMainVersionAbove0322)
			{
				PutDataToFile(swFile, "Analog2UpperRateLimit", DrareVex.CDrareVex.gobjParam[7904].ToString());
				// Analog2 Upper Rate Limit
				PutDataToFile(swFile, "Analog2LowerRateLimit", DrareVex.CDrareVex.gobjParam[7905].ToString());
				// Analog2 Low Rate Limit
			}
			// The cutoffs are written from slots 4951 to 4954, the same block the loader fills.
			PutDataToFile(swFile, "PVCutoff", DrareVex.CDrareVex.gobjParam[4951].ToString());
			PutDataToFile(swFile, "SVCutoff", DrareVex.CDrareVex.gobjParam[4952].ToString());
			PutDataToFile(swFile, "TVCutoff", DrareVex.CDrareVex.gobjParam[4953].ToString());
			PutDataToFile(swFile, "FVCutoff", DrareVex.CDrareVex.gobjParam[4954].ToString());
	        
			// Setting8
			PutDataToFile(swFile, "PulseOpeMode", DrareVex.CDrareVex.gobjParam[1671].ToString());
			// Pulse and weight settings are grouped here, but the reader does not depend on their
			// order.
			PutDataToFile(swFile, "TVWeightUnit", DrareVex.CDrareVex.gobjParam[6301].ToString());
			// Only the first slot of each weight's pair is saved, 6303 and 6304. Loading copies
			// the value into both slots of the pair.
			PutDataToFile(swFile, "TVWeight", DrareVex.CDrareVex.gobjParam[6303].ToString());
			PutDataToFile(swFile, "FVWeightUnit", DrareVex.CDrareVex.gobjParam[6302].ToString());
			PutDataToFile(swFile, "FVWeight", DrareVex.CDrareVex.gobjParam[6304].ToString());
			// The Double factors are written with full Double formatting, so more digits survive
			// than for the Single settings.
			PutDataToFile(swFile, "TVFreqFactor", DrareVex.CDrareVex.gobjParam[1391].ToString());
			PutDataToFile(swFile, "TVRateFactorUnit", DrareVex.CDrareVex.gobjParam[1392].ToString());
			PutDataToFile(swFile, "TVRateFactor", DrareVex.CDrareVex.gobjParam[1393].ToString());
			PutDataToFile(swFile, "FVFreqFactor", DrareVex.CDrareVex.gobjParam[1421].ToString());
			PutDataToFile(swFile, "FVRateFactorUnit", DrareVex.CDrareVex.gobjParam[1422].ToString());
			PutDataToFile(swFile, "FVRateFactor", DrareVex.CDrareVex.gobjParam[1423].ToString());
	        
			// Status_IO
			PutDataToFile(swFile, "StatusInputFunc", DrareVex.CDrareVex.gobjParam[1721].ToString());
			PutDataToFile(swFile, "StatusOutputFunc", DrareVex.CDrareVex.gobjParam[1722].ToString());
			// AlarmHLAssign is saved so that the loader can re-derive the alarm unit from it.
			PutDataToFile(swFile, "AlarmHLAssign", DrareVex.CDrareVex.gobjParam[1723].ToString());
			PutDataToFile(swFile, "StatusInputMode", DrareVex.CDrareVex.gobjParam[1711].ToString());
			PutDataToFile(swFile, "StatusOutputMode", DrareVex.CDrareVex.gobjParam[1712].ToString());
			PutDataToFile(swFile, "AlarmHLType", DrareVex.CDrareVex.gobjParam[1651].ToString());
			// The alarm points are Double on load, so their text may carry more digits than the
			// Single hysteresis after them.
			PutDataToFile(swFile, "AlarmHighPoint", DrareVex.CDrareVex.gobjParam[1653].ToString());
			PutDataToFile(swFile, "AlarmLowPoint", DrareVex.CDrareVex.gobjParam[1654].ToString());
			PutDataToFile(swFile, "AlarmHLHys", DrareVex.CDrareVex.gobjParam[1655].ToString());
			// Diag_Warning_Error
			PutDataToFile(swFile, "SensorFailure", DrareVex.CDrareVex.gobjParam[1612].ToString());
			PutDataToFile(swFile, "TransmitterFailure", DrareVex.CDrareVex.gobjParam[1613].ToString());
			PutDataToFile(swFile, "CalibrationFailure", DrareVex.CDrareVex.gobjParam[1615].ToString());
			PutDataToFile(swFile, "SaturatedAlarm", DrareVex.CDrareVex.gobjParam[1611].ToString());
			PutDataToFile(swFile, "ParamAlarm", DrareVex.CDrareVex.gobjParam[1614].ToString());
			PutDataToFile(swFile, "TransmitterAlarm", DrareVex.CDrareVex.gobjParam[1617].ToString());
			PutDataToFile(swFile, "SlugFlowAlarm", DrareVex.CDrareVex.gobjParam[1616].ToString());
			PutDataToFile(swFile, "CalibrationInProgress", DrareVex.CDrareVex.gobjParam[1619].ToString());
			PutDataToFile(swFile, "FixedOutputAlarm", DrareVex.CDrareVex.gobjParam[1618].ToString());
			PutDataToFile(swFile, "ErrorOutputAnalog", DrareVex.CDrareVex.gobjParam[1620].ToString());
			PutDataToFile(swFile, "ErrorOutputPulse", DrareVex.CDrareVex.gobjParam[1621].ToString());
	        
			// AutoZero
			PutDataToFile(swFile, "MassFlowZeroValue", DrareVex.CDrareVex.gobjParam[1892].ToString());
			// Settled_DensityAdjust
			PutDataToFile(swFile, "SettledDens", DrareVex.CDrareVex.gobjParam[1821].ToString());
			// Slots 1823 and 1824 are not saved, because loading fills them from these same keys.
			PutDataToFile(swFile, "DensValue", DrareVex.CDrareVex.gobjParam[1822].ToString());
	        
			// Device_Variables
			PutDataToFile(swFile, "DriveOutPoint", DrareVex.CDrareVex.gobjParam[1981].ToString());
	        
			// Assign_Priority
			PutDataToFile(swFile, "MassFlowPriority", DrareVex.CDrareVex.gobjParam[3411].ToString());
			PutDataToFile(swFile, "VolFlowPriority", DrareVex.CDrareVex.gobjParam[3412].ToString());
			PutDataToFile(swFile, "DensPriority", DrareVex.CDrareVex.gobjParam[3413].ToString());
			PutDataToFile(swFile, "TempPriority", DrareVex.CDrareVex.gobjParam[3414].ToString());
			PutDataToFile(swFile, "Count1Priority", DrareVex.CDrareVex.gobjParam[3415].ToString());
			PutDataToFile(swFile, "Count2Priority", DrareVex.CDrareVex.gobjParam[3416].ToString());
			PutDataToFile(swFile, "Total1Priority", DrareVex.CDrareVex.gobjParam[3417].ToString());
			PutDataToFile(swFile, "Total2Priority", DrareVex.CDrareVex.gobjParam[3418].ToString());
			PutDataToFile(swFile, "Ana1Priority", DrareVex.CDrareVex.gobjParam[3419].ToString());
			PutDataToFile(swFile, "Ana2Priority", DrareVex.CDrareVex.gobjParam[3420].ToString());
	        
			// Display_Setup
			PutDataToFile(swFile, "RefleshTime", DrareVex.CDrareVex.gobjParam[3421].ToString());
			PutDataToFile(swFile, "Font", DrareVex.CDrareVex.gobjParam[3422].ToString());
			PutDataToFile(swFile, "MassFlowDecimal", DrareVex.CDrareVex.gobjParam[3423].ToString());
			PutDataToFile(swFile, "VolFlowDecimal", DrareVex.CDrareVex.gobjParam[3424].ToString());
			PutDataToFile(swFile, "DensDecimal", DrareVex.CDrareVex.gobjParam[3425].ToString());
			PutDataToFile(swFile, "Total1Decimal", DrareVex.CDrareVex.gobjParam[3426].ToString());
			PutDataToFile(swFile, "Total2Decimal", DrareVex.CDrareVex.gobjParam[3427].ToString());
			PutDataToFile(swFile, "BackLight", DrareVex.CDrareVex.gobjParam[3428].ToString());
			// The keys under this header are the ones GetParameterInfo treats as optional, so
			// leaving any of them out would not block a reload.
			swFile.WriteLine("[" + "EZ-Link(Other)" + "]");
			PutDataToFile(swFile, "LeftKeyVolume", DrareVex.CDrareVex.gobjParam[2432].ToString());
			PutDataToFile(swFile, "RightKeyVolume", DrareVex.CDrareVex.gobjParam[2433].ToString());
			PutDataToFile(swFile, "KeyProtect", DrareVex.CDrareVex.gobjParam[2301].ToString());
			PutDataToFile(swFile, "MisOperationPrevention", DrareVex.CDrareVex.gobjParam[2434].ToString());
			// The calibration temperatures are written in the same L and H order the loader uses.
			PutDataToFile(swFile, "CalibrationTemp0L", DrareVex.CDrareVex.gobjParam[2231].ToString());
			PutDataToFile(swFile, "CalibrationTemp0H", DrareVex.CDrareVex.gobjParam[2232].ToString());
			PutDataToFile(swFile, "CalibrationTemp1L", DrareVex.CDrareVex.gobjParam[2233].ToString());
			PutDataToFile(swFile, "CalibrationTemp1H", DrareVex.CDrareVex.gobjParam[2234].ToString());
			PutDataToFile(swFile, "CalibrationTemp2L", DrareVex.CDrareVex.gobjParam[2235].ToString());
			PutDataToFile(swFile, "CalibrationTemp2H", DrareVex.CDrareVex.gobjParam[2236].ToString());
			PutDataToFile(swFile, "Ana1AdjVal4mA", DrareVex.CDrareVex.gobjParam[1771].ToString());
			PutDataToFile(swFile, "Ana1AdjVal20mA", DrareVex.CDrareVex.gobjParam[1772].ToString());
			PutDataToFile(swFile, "Ana2AdjVal4mA", DrareVex.CDrareVex.gobjParam[1773].ToString());
			PutDataToFile(swFile, "Ana2AdjVal20mA", DrareVex.CDrareVex.gobjParam[1774].ToString());
	        
			// Close flushes the buffered text to disk. The file is not complete until this call
			// returns.
			swFile.Close();
		}

		/// <summary>
		/// Writes the integrity-check record file in the layout GetParameterInfoBench reads. The
		/// comparison and threshold values are always written, each fingerprint and zero-factor
		/// block only when its presence flag is set, and each history list up to its count. Caption
		/// lines such as Left Pickoff and blank lines contain no '=' and are skipped on load. The
		/// section header is repeated for every record, which the reader ignores.
		/// </summary>
		public void PutParameterInfoBench(string strFileName)
		{
			StreamWriter swFile = null;
			Int16 i = 0;

			// Shift_JIS with overwrite matches PutParameterInfo, and GetDataInFile reads with the
			// same encoding.
			swFile = new StreamWriter(strFileName, false, Encoding.GetEncoding("shift_jis"));

			// Common
			swFile.WriteLine("[" + "Integrity Parameter" + "]");
			// Descriptor and the eight values after it are what GetParameterInfoBench compares
			// against memory on load. A file saved here reloads only while those settings stay
			// unchanged at display precision.
			PutDataToFile(swFile, "Descriptor", DrareVex.CDrareVex.gobjParam[132].ToString());
			PutDataToFile(swFile, "FKt", DrareVex.CDrareVex.gobjParam[1584].ToString());
			PutDataToFile(swFile, "FKdt", DrareVex.CDrareVex.gobjParam[1585].ToString());
			PutDataToFile(swFile, "DensFw20kd", DrareVex.CDrareVex.gobjParam[2171].ToString());
			PutDataToFile(swFile, "DensFa20kd", DrareVex.CDrareVex.gobjParam[2172].ToString());
			PutDataToFile(swFile, "DensHigh", DrareVex.CDrareVex.gobjParam[2111].ToString());
			PutDataToFile(swFile, "DensHighTempInner", DrareVex.CDrareVex.gobjParam[2131].ToString());
			PutDataToFile(swFile, "DensHighTempOuter", DrareVex.CDrareVex.gobjParam[2132].ToString());
			PutDataToFile(swFile, "DensHighFreq", DrareVex.CDrareVex.gobjParam[2133].ToString());
			// DeteBeforeDensA and DeteBeforeDensB come from slots 7101 and 7102. Loading checks
			// that they are present but never refills those slots.
			PutDataToFile(swFile, "DeteBeforeDensA", DrareVex.CDrareVex.gobjParam[7101].ToString());
			PutDataToFile(swFile, "DeteBeforeDensB", DrareVex.CDrareVex.gobjParam[7102].ToString());
			PutDataToFile(swFile, "DeteAfterDensA", DrareVex.CDrareVex.gobjParam[7103].ToString());
			PutDataToFile(swFile, "DeteAfterDensB", DrareVex.CDrareVex.gobjParam[7104].ToString());
			PutDataToFile(swFile, "DeteAfterAirFreqPer", DrareVex.CDrareVex.gobjParam[7106].ToString());
			PutDataToFile(swFile, "DeteAfterWaterFreqPer", DrareVex.CDrareVex.gobjParam[7108].ToString());
			// The three thresholds are required on reload, so they are written unconditionally.
			PutDataToFile(swFile, "DriveGainThreshold", DrareVex.CDrareVex.gobjParam[7115].ToString());
			PutDataToFile(swFile, "LPOThreshold", DrareVex.CDrareVex.gobjParam[7116].ToString());
			PutDataToFile(swFile, "RPOThreshold", DrareVex.CDrareVex.gobjParam[7117].ToString());

			// Factory fingerprint
			if (DrareVex.CDrareVex.gblnFactStartupFlg)
			{
				// The factory block is written only when its date flag is set. A file loaded
				// without a factory date is therefore saved without this block.
				swFile.WriteLine("");
				swFile.WriteLine("[" + "Factory Fingerprint Data" + "]");
				PutDataToFile(swFile, "FactoryFingerprintDate", DrareVex.CDrareVex.gobjParam[7118].ToString());
				swFile.WriteLine("");
				swFile.WriteLine("Left Pickoff");
				// The mean, max and min are written from the globals even if some of them were
				// absent on load, in which case they carry earlier values.
				PutDataToFile(swFile, "FactoryFingerprintLPOMean", Convert.ToString(DrareVex.CDrareVex.gsngFactLPOValMean));
				PutDataToFile(swFile, "FactoryFingerprintLPOMax", Convert.ToString(DrareVex.CDrareVex.gsngFactLPOValMax));
				PutDataToFile(swFile, "FactoryFingerprintLPOMin", Convert.ToString(DrareVex.CDrareVex.gsngFactLPOValMin));
				swFile.WriteLine("Right Pickoff");
				PutDataToFile(swFile, "FactoryFingerprintRPOMean", Convert.ToString(DrareVex.CDrareVex.gsngFactRPOValMean));
				PutDataToFile(swFile, "FactoryFingerprintRPOMax", Convert.ToString(DrareVex.CDrareVex.gsngFactRPOValMax));
				PutDataToFile(swFile, "FactoryFingerprintRPOMin", Convert.ToString(DrareVex.CDrareVex.gsngFactRPOValMin));
				swFile.WriteLine("Drive Gain");
				PutDataToFile(swFile, "FactoryFingerprintDriveGainMean", Convert.ToString(DrareVex.CDrareVex.gsngFactDriveOutputValMean));
				PutDataToFile(swFile, "FactoryFingerprintDriveGainMax", Convert.ToString(DrareVex.CDrareVex.gsngFactDriveOutputValMax));
				PutDataToFile(swFile, "FactoryFingerprintDriveGainMin", Convert.ToString(DrareVex.CDrareVex.gsngFactDriveOutputValMin));
			}
	        
			// Field fingerprint
			if (DrareVex.CDrareVex.gblnStartupFlg)
			{
				// The field block follows the same flag rule, using gblnStartupFlg.
				swFile.WriteLine("");
				swFile.WriteLine("[" + "Field Fingerprint Data" + "]");
				PutDataToFile(swFile, "FieldFingerprintDate", DrareVex.CDrareVex.gobjParam[7119].ToString());
				swFile.WriteLine("");
				// The reference density is taken from slot 7110, one of the two places the loader
				// stores it.
				PutDataToFile(swFile, "FieldFingerprintReferenceDensity", DrareVex.CDrareVex.gobjParam[7110].ToString());
				swFile.WriteLine("Phase Differential");
				PutDataToFile(swFile, "FieldFingerprintPhaseDiffMean", Convert.ToString(DrareVex.CDrareVex.gsngStartPhaseDiffValMean));
				PutDataToFile(swFile, "FieldFingerprintPhaseDiffMax", Convert.ToString(DrareVex.CDrareVex.gsngStartPhaseDiffValMax));
				// This key spelling must stay identical to the loader's lookup, which matches
				// exact key text.
				PutDataToFile(swFile, "FieldFingerprintpPhaseDiffMin", Convert.ToString(DrareVex.CDrareVex.gsngStartPhaseDiffValMin));
				swFile.WriteLine("Drive Frequency");
				PutDataToFile(swFile, "FieldFingerprintDriveFreqMean", Convert.ToString(DrareVex.CDrareVex.gsngStartDriveFreqValMean));
				PutDataToFile(swFile, "FieldFingerprintDriveFreqMax", Convert.ToString(DrareVex.CDrareVex.gsngStartDriveFreqValMax));
				PutDataToFile(swFile, "FieldFingerprintDriveFreqMin", Convert.ToString(DrareVex.CDrareVex.gsngStartDriveFreqValMin));
				swFile.WriteLine("Temperature Inner");
				PutDataToFile(swFile, "FieldFingerprintTempInnerMean", Convert.ToString(DrareVex.CDrareVex.gsngStartTempValMean));
				PutDataToFile(swFile, "FieldFingerprintTempInnerMax", Convert.ToString(DrareVex.CDrareVex.gsngStartTempValMax));
				PutDataToFile(swFile, "FieldFingerprintTempInnerMin", Convert.ToString(DrareVex.CDrareVex.gsngStartTempValMin));
				swFile.WriteLine("Temperature Outer");
				PutDataToFile(swFile, "FieldFingerprintTempOuterMean", Convert.ToString(DrareVex.CDrareVex.gsngStartTempOValMean));
				PutDataToFile(swFile, "FieldFingerprintTempOuterMax", Convert.ToString(DrareVex.CDrareVex.gsngStartTempOValMax));
				PutDataToFile(swFile, "FieldFingerprintTempOuterMin", Convert.ToString(DrareVex.CDrareVex.gsngStartTempOValMin));
				swFile.WriteLine("Left Pickoff");
				PutDataToFile(swFile, "FieldFingerprintLPOMean", Convert.ToString(DrareVex.CDrareVex.gsngStartLPOValMean));
				PutDataToFile(swFile, "FieldFingerprintLPOMax", Convert.ToString(DrareVex.CDrareVex.gsngStartLPOValMax));
				PutDataToFile(swFile, "FieldFingerprintLPOMin", Convert.ToString(DrareVex.CDrareVex.gsngStartLPOValMin));
				swFile.WriteLine("Right Pickoff");
				PutDataToFile(swFile, "FieldFingerprintRPOMean", Convert.ToString(DrareVex.CDrareVex.gsngStartRPOValMean));
				PutDataToFile(swFile, "FieldFingerprintRPOMax", Convert.ToString(DrareVex.CDrareVex.gsngStartRPOValMax));
				PutDataToFile(swFile, "FieldFingerprintRPOMin", Convert.ToString(DrareVex.CDrareVex.gsngStartRPOValMin));
				swFile.WriteLine("Drive Gain");
				PutDataToFile(swFile, "FieldFingerprintDriveGainMean", Convert.ToString(DrareVex.CDrareVex.gsngStartDriveOutputValMean));
				PutDataToFile(swFile, "FieldFingerprintDriveGainMax", Convert.ToString(DrareVex.CDrareVex.gsngStartDriveOutputValMax));
				PutDataToFile(swFile, "FieldFingerprintDriveGainMin", Convert.ToString(DrareVex.CDrareVex.gsngStartDriveOutputValMin));
			}
	        
			// Integrity Check1
			if (DrareVex.CDrareVex.gintCheck2Count > 0)
			{
				// The Check2 globals are written under IntegrityCheck1 keys, the same pairing
				// GetParameterInfoBench uses when reading. Numbering starts at 1, so record i = 0
				// becomes IntegrityCheck1Date1.
				for (i = 0; i < DrareVex.CDrareVex.gintCheck2Count; i++)
				{
					swFile.WriteLine("");
					swFile.WriteLine("[" + "Integrity Check 1 Data" + "]");
					// Each record's date is what the loader uses to decide that the record exists.
					// A null date string is written as an empty value, which still counts as
					// present on reload.
					PutDataToFile(swFile, "IntegrityCheck1Date" + Convert.ToString(i + 1), DrareVex.CDrareVex.gastrCheck2Date[i]);
					PutDataToFile(swFile, "IntegrityCheck1Result" + Convert.ToString(i + 1), DrareVex.CDrareVex.gastrCheck2Result[i]);
					swFile.WriteLine("");
					swFile.WriteLine("Left Pickoff");
					PutDataToFile(swFile, "IntegrityCheck1LPOMean" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck2LPOValMean[i]));
					PutDataToFile(swFile, "IntegrityCheck1LPOMax" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck2LPOValMax[i]));
					PutDataToFile(swFile, "IntegrityCheck1LPOMin" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck2LPOValMin[i]));
					swFile.WriteLine("Right Pickoff");
					PutDataToFile(swFile, "IntegrityCheck1RPOMean" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck2RPOValMean[i]));
					PutDataToFile(swFile, "IntegrityCheck1RPOMax" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck2RPOValMax[i]));
					PutDataToFile(swFile, "IntegrityCheck1RPOMin" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck2RPOValMin[i]));
					swFile.WriteLine("Drive Gain");
					PutDataToFile(swFile, "IntegrityCheck1DriveGainMean" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck2DriveOutputValMean[i]));
					PutDataToFile(swFile, "IntegrityCheck1DriveGainMax" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck2DriveOutputValMax[i]));
					PutDataToFile(swFile, "IntegrityCheck1DriveGainMin" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck2DriveOutputValMin[i]));
				}
			}
			// Integrity Check2
			if (DrareVex.CDrareVex.gintCheck1Count > 0)
			{
				// The Check1 globals go out under IntegrityCheck2 keys, the reverse pairing that
				// matches the loader.
				for (i = 0; i < DrareVex.CDrareVex.gintCheck1Count; i++)
				{
					swFile.WriteLine("");
					swFile.WriteLine("[" + "Integrity Check 2 Data" + "]");
					PutDataToFile(swFile, "IntegrityCheck2Date" + Convert.ToString(i + 1), DrareVex.CDrareVex.gastrCheck1Date[i]);
					PutDataToFile(swFile, "IntegrityCheck2Result" + Convert.ToString(i + 1), DrareVex.CDrareVex.gastrCheck1Result[i]);
					// The soundness value is numeric and subject to the loader's numeric test,
					// unlike the date and result just before it.
					PutDataToFile(swFile, "IntegrityCheck2Soundness" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1Soundness[i]));
					swFile.WriteLine("");
					swFile.WriteLine("Phase Differential");
					PutDataToFile(swFile, "IntegrityCheck2PhaseDiffMean" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1PhaseDiffValMean[i]));
					PutDataToFile(swFile, "IntegrityCheck2PhaseDiffMax" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1PhaseDiffValMax[i]));
					PutDataToFile(swFile, "IntegrityCheck2PhaseDiffMin" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1PhaseDiffValMin[i]));
					swFile.WriteLine("Drive Frequency");
					PutDataToFile(swFile, "IntegrityCheck2DriveFreqMean" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1DriveFreqValMean[i]));
					PutDataToFile(swFile, "IntegrityCheck2DriveFreqMax" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1DriveFreqValMax[i]));
					PutDataToFile(swFile, "IntegrityCheck2DriveFreqMin" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1DriveFreqValMin[i]));
					swFile.WriteLine("Temperature Inner");
					PutDataToFile(swFile, "IntegrityCheck2TempInnerMean" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1TempValMean[i]));
					PutDataToFile(swFile, "IntegrityCheck2TempInnerMax" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1TempValMax[i]));
					PutDataToFile(swFile, "IntegrityCheck2TempInnerMin" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1TempValMin[i]));
					swFile.WriteLine("Temperature Outer");
					PutDataToFile(swFile, "IntegrityCheck2TempOuterMean" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1TempOValMean[i]));
					PutDataToFile(swFile, "IntegrityCheck2TempOuterMax" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1TempOValMax[i]));
					PutDataToFile(swFile, "IntegrityCheck2TempOuterMin" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1TempOValMin[i]));
					swFile.WriteLine("Left Pickoff");
					PutDataToFile(swFile, "IntegrityCheck2LPOMean" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1LPOValMean[i]));
					PutDataToFile(swFile, "IntegrityCheck2LPOMax" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1LPOValMax[i]));
					PutDataToFile(swFile, "IntegrityCheck2LPOMin" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1LPOValMin[i]));
					swFile.WriteLine("Right Pickoff");
					PutDataToFile(swFile, "IntegrityCheck2RPOMean" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1RPOValMean[i]));
					PutDataToFile(swFile, "IntegrityCheck2RPOMax" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1RPOValMax[i]));
					PutDataToFile(swFile, "IntegrityCheck2RPOMin" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1RPOValMin[i]));
					swFile.WriteLine("Drive Gain");
					PutDataToFile(swFile, "IntegrityCheck2DriveGainMean" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1DriveOutputValMean[i]));
					PutDataToFile(swFile, "IntegrityCheck2DriveGainMax" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1DriveOutputValMax[i]));
					PutDataToFile(swFile, "IntegrityCheck2DriveGainMin" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck1DriveOutputValMin[i]));
				}
			}
			// Integrity Check3
			if (DrareVex.CDrareVex.gintCheck3Count > 0)
			{
				// Check3 records keep the same number on both sides, with no crossover.
				for (i = 0; i < DrareVex.CDrareVex.gintCheck3Count; i++)
				{
					swFile.WriteLine("");
					swFile.WriteLine("[" + "Integrity Check 3 Data" + "]");
					PutDataToFile(swFile, "IntegrityCheck3Date" + Convert.ToString(i + 1), DrareVex.CDrareVex.gastrCheck3Date[i]);
					PutDataToFile(swFile, "IntegrityCheck3Result" + Convert.ToString(i + 1), DrareVex.CDrareVex.gastrCheck3Result[i]);
					PutDataToFile(swFile, "IntegrityCheck3Soundness" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3Soundness[i]));
					swFile.WriteLine("");
					// The measured density and the input density are written from
					// gasngCheck3DensValMean and gasngCheck3TextDensVal, the arrays the loader
					// fills.
					PutDataToFile(swFile, "IntegrityCheck3Density" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3DensValMean[i]));
					PutDataToFile(swFile, "IntegrityCheck3InputDensity" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3TextDensVal[i]));
					swFile.WriteLine("Phase Differential");
					PutDataToFile(swFile, "IntegrityCheck3PhaseDiffMean" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3PhaseDiffValMean[i]));
					PutDataToFile(swFile, "IntegrityCheck3PhaseDiffMax" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3PhaseDiffValMax[i]));
					PutDataToFile(swFile, "IntegrityCheck3PhaseDiffMin" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3PhaseDiffValMin[i]));
					swFile.WriteLine("Drive Frequency");
					PutDataToFile(swFile, "IntegrityCheck3DriveFreqMean" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3DriveFreqValMean[i]));
					PutDataToFile(swFile, "IntegrityCheck3DriveFreqMax" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3DriveFreqValMax[i]));
					PutDataToFile(swFile, "IntegrityCheck3DriveFreqMin" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3DriveFreqValMin[i]));
					swFile.WriteLine("Temperature Inner");
					PutDataToFile(swFile, "IntegrityCheck3TempInnerMean" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3TempValMean[i]));
					PutDataToFile(swFile, "IntegrityCheck3TempInnerMax" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3TempValMax[i]));
					PutDataToFile(swFile, "IntegrityCheck3TempInnerMin" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3TempValMin[i]));
					swFile.WriteLine("Temperature Outer");
					PutDataToFile(swFile, "IntegrityCheck3TempOuterMean" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3TempOValMean[i]));
					PutDataToFile(swFile, "IntegrityCheck3TempOuterMax" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3TempOValMax[i]));
					PutDataToFile(swFile, "IntegrityCheck3TempOuterMin" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3TempOValMin[i]));
					swFile.WriteLine("Left Pickoff");
					PutDataToFile(swFile, "IntegrityCheck3LPOMean" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3LPOValMean[i]));
					PutDataToFile(swFile, "IntegrityCheck3LPOMax" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3LPOValMax[i]));
					PutDataToFile(swFile, "IntegrityCheck3LPOMin" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3LPOValMin[i]));
					swFile.WriteLine("Right Pickoff");
					PutDataToFile(swFile, "IntegrityCheck3RPOMean" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3RPOValMean[i]));
					PutDataToFile(swFile, "IntegrityCheck3RPOMax" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3RPOValMax[i]));
					PutDataToFile(swFile, "IntegrityCheck3RPOMin" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3RPOValMin[i]));
					swFile.WriteLine("Drive Gain");
					PutDataToFile(swFile, "IntegrityCheck3DriveGainMean" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3DriveOutputValMean[i]));
					PutDataToFile(swFile, "IntegrityCheck3DriveGainMax" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3DriveOutputValMax[i]));
					PutDataToFile(swFile, "IntegrityCheck3DriveGainMin" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngCheck3DriveOutputValMin[i]));
				}
			}

			// Zero parameter
			swFile.WriteLine("");
			// The zero-parameter block has no flag and is always written. The loader treats both
			// of its keys as optional.
			swFile.WriteLine("[" + "Zero Parameter" + "]");
			// A null date is written as an empty value, because string concatenation treats null
			// as empty. It reloads as an empty string rather than null.
			PutDataToFile(swFile, "ZeroParameterDate", Convert.ToString(DrareVex.CDrareVex.gastrAutoZeroParameterDate));
			swFile.WriteLine("");
			PutDataToFile(swFile, "ZeroParameter", Convert.ToString(DrareVex.CDrareVex.gasngAutoZeroParameter));
	        
			// Factory zero factor
			if (DrareVex.CDrareVex.gblnAutoZeroFingerprintFactoryFlg)
			{
				// The factory zero block depends on gblnAutoZeroFingerprintFactoryFlg, which the
				// loader set only if a factory zero date was present.
				swFile.WriteLine("");
				swFile.WriteLine("[" + "Factory Zero Factor Data" + "]");
				PutDataToFile(swFile, "FactoryZeroFactorDate", DrareVex.CDrareVex.gastrAutoZeroFingerprintFactoryDate);
				swFile.WriteLine("");
				PutDataToFile(swFile, "FactoryZeroFactor", Convert.ToString(DrareVex.CDrareVex.gasngAutoZeroFingerprintFactoryFactor));
				PutDataToFile(swFile, "FactoryZeroTempInnerMean", Convert.ToString(DrareVex.CDrareVex.gasngAutoZeroFingerprintFactoryTempValMean));
			}
	        
			// Field zero factor
			if (DrareVex.CDrareVex.gblnAutoZeroFingerprintFieldFlg)
			{
				// The field zero block follows the same rule, using the field flag.
				swFile.WriteLine("");
				swFile.WriteLine("[" + "Field Zero Factor Data" + "]");
				PutDataToFile(swFile, "FieldZeroFactorDate", DrareVex.CDrareVex.gastrAutoZeroFingerprintFieldDate);
				swFile.WriteLine("");
				PutDataToFile(swFile, "FieldZeroFactor", Convert.ToString(DrareVex.CDrareVex.gasngAutoZeroFingerprintFieldFactor));
				PutDataToFile(swFile, "FieldZeroTempInnerMean", Convert.ToString(DrareVex.CDrareVex.gasngAutoZeroFingerprintFieldTempValMean));
			}
	        
			// Auto zero verification
			if (DrareVex.CDrareVex.gintAutoZeroVerificationCount > 0)
			{
				// Each verification record is written with its own header and 1-based number, and
				// the loader stops at the first missing number.
				for (i = 0; i < DrareVex.CDrareVex.gintAutoZeroVerificationCount; i++)
				{
					swFile.WriteLine("");
					swFile.WriteLine("[" + "Auto Zero Verification Data" + "]");
					PutDataToFile(swFile, "AutoZeroVerificationDate" + Convert.ToString(i + 1), DrareVex.CDrareVex.gastrAutoZeroVerificationDate[i]);
					swFile.WriteLine("");
					PutDataToFile(swFile, "VerificationZeroFactorAsFound" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngAutoZeroVerificationFactorBefore[i]));
					PutDataToFile(swFile, "VerificationZeroFactorAsLeft" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngAutoZeroVerificationFactorAfter[i]));
				}
			}
	        
			// Auto zero calibration
			if (DrareVex.CDrareVex.gintAutoZeroCalibrationCount > 0)
			{
				// Calibration records mirror the verification layout, with the as-found and
				// as-left factors taken from the Before and After arrays.
				for (i = 0; i < DrareVex.CDrareVex.gintAutoZeroCalibrationCount; i++)
				{
					swFile.WriteLine("");
					swFile.WriteLine("[" + "Auto Zero Calibration Data" + "]");
					PutDataToFile(swFile, "AutoZeroCalibrationDate" + Convert.ToString(i + 1), DrareVex.CDrareVex.gastrAutoZeroCalibrationDate[i]);
					swFile.WriteLine("");
					PutDataToFile(swFile, "CalibrationZeroFactorAsFound" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngAutoZeroCalibrationFactorBefore[i]));
					PutDataToFile(swFile, "CalibrationZeroFactorAsLeft" + Convert.ToString(i + 1), Convert.ToString(DrareVex.CDrareVex.gasngAutoZeroCalibrationFactorAfter[i]));
				}
			}
	        
			// Close flushes the remaining buffered lines and releases the file for the next read.
			swFile.Close();
		}

		/// <summary>
		/// Looks up one key by opening the file afresh and scanning it from the top, so every call
		/// costs a full pass over the file. Each line is split at its first '='. The trimmed left
		/// side is the key, and everything after the '=' is the value, untrimmed. The first
		/// matching line wins, whatever section it sits in. Returns null when the key is absent, or
		/// when the value fails objGeneral.IsNumeric and the key is not one of the exempt names.
		/// </summary>
		private string GetDataInFile(string strFileName, string strKeyName)
		{
			StreamReader srFile = null;
			string strReadLine, strRC = null, strKey;
			ushort k;
			CGeneral objGeneral = null;
	        
			// objGeneral is needed only for the IsNumeric test after the scan.
			objGeneral = new CGeneral();
			// The file is decoded as Shift_JIS, the encoding both writers use. The false argument
			// turns off byte-order-mark detection, so the encoding is never switched by the file's
			// contents.
			srFile = new StreamReader(strFileName, Encoding.GetEncoding("shift_jis"), false);
	        
			// The scan ends at end of file or at the first match. A key that appears twice is read
			// from its earliest line.
			for (k = 0; !srFile.EndOfStream; k++)
			{
				strReadLine = srFile.ReadLine();
				// The > 0 test requires at least one character before the '='. Header, caption and
				// blank lines, and any line that starts with '=', get an empty key, which cannot
				// match a non-empty name.
				if (strReadLine.IndexOf("=") > 0)
				{
					strKey = strReadLine.Substring(0, strReadLine.IndexOf("="));
					strKey = strKey.Trim();
				}
				else
				{
					strKey = "";
				}
				// A key matches when it both begins and ends with the name: an exact match, or a
				// longer key that repeats the name at both ends. A key that merely begins with the
				// name does not match; for example, IntegrityCheck1Date10 is skipped when looking
				// for IntegrityCheck1Date1, because it does not end with that name.
				if (strKey.StartsWith(strKeyName) && strKey.EndsWith(strKeyName))
				{
					// The value is everything after the first '=', so any further '=' stays in it
					// and leading spaces are kept. For example, the line Tag= A=B yields " A=B".
					strRC = strReadLine.Substring(strReadLine.IndexOf("=") + 1);
					break;
				}
				// Keeps the result null for every non-matching line, so reaching the end of the
				// file without a match returns null.
				strRC = null;
			}
	        
			// The file is closed before the numeric test, so each call holds the file only for the
			// duration of its own scan.
			srFile.Close();
			// Keys listed here skip the numeric test. Those tested with IndexOf(...) != 0 are
			// prefixes, so numbered keys such as IntegrityCheck1Result3 are covered. So are
			// numeric keys such as ZeroParameter and FactoryZeroFactor, whose text is returned
			// unchecked. The exact-match names, such as ProgramVersion and Tag, cover only that
			// single key.
			if (strKeyName != "ProgramVersion" && strKeyName != "Tag" && strKeyName != "LongTag" && strKeyName != "Descriptor" && strKeyName != "SensorModel" && strKeyName != "Message" && strKeyName != "FactoryFingerprintDate" && strKeyName != "FieldFingerprintDate" && strKeyName.IndexOf("IntegrityCheck2Result") != 0 && strKeyName.IndexOf("IntegrityCheck1Result") != 0 && strKeyName.IndexOf("IntegrityCheck3Result") != 0 && strKeyName.IndexOf("ZeroParameterDate") != 0 && strKeyName.IndexOf("ZeroParameter") != 0 && strKeyName.IndexOf("FactoryZeroFactorDate") != 0 && strKeyName.IndexOf("FactoryZeroFactor") != 0 && strKeyName.IndexOf("FactoryZeroTempInnerMean") != 0 && strKeyName.IndexOf("FieldZeroFactorDate") != 0 && strKeyName.IndexOf("FieldZeroFactor") != 0 && strKeyName.IndexOf("FieldZeroTempInnerMean") != 0 && strKeyName.IndexOf("AutoZeroVerificationDate") != 0 && strKeyName.IndexOf("VerificationZeroFactorAsFound") != 0 && strKeyName.IndexOf("VerificationZeroFactorAsLeft") != 0 && strKeyName.IndexOf("AutoZeroCalibrationDate") != 0 && strKeyName.IndexOf("CalibrationZeroFactorAsFound") != 0 && strKeyName.IndexOf("CalibrationZeroFactorAsLeft") != 0 && strKeyName.IndexOf("IntegrityCheck2Date") != 0 && strKeyName.IndexOf("IntegrityCheck1Date") != 0 && strKeyName.IndexOf("IntegrityCheck3Date") != 0)
			{
				// Any other key returns null when its value is not numeric, and callers treat that
				// the same as a missing key. For an absent key the result is already null, so it
				// is null either way.
				if (!objGeneral.IsNumeric(strRC))
				{
					strRC = null;
				}
			}
			return strRC;
		}

		/// <summary>
		/// Writes one name=value line with no escaping, the format GetDataInFile splits at the
		/// first '='. A value containing a line break would be split across lines and read back cut
		/// short.
		/// </summary>
		private void PutDataToFile(StreamWriter swFile, string strParName, string strValue)
		{
			swFile.WriteLine(strParName + "=" + strValue);
		}
	}

}
