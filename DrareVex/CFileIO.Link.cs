/*
 * Loads and saves application settings, and loads the link tables that drive HART frame encoding
 * and decoding. GetAppInitInfo reads each key from DrareVex.ini into static CDrareVex fields, and
 * any missing key keeps its current value. PutAppInitInfo rewrites the whole file in Shift_JIS
 * under a single [AppInit] section. GetLinkFileInfo fills the global Tx, Rx, response-code,
 * message, common-code and display-format tables through ReadLinkFile, which merges every matching
 * text file in LinkData. It also totals the expected receive byte count per command, so it must
 * run before those tables and counts are used.
 */
namespace DrareVex
{
	using System;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;

	public partial class CFileIO
	{
		//アプリケーション設定ファイル
		public static string gstrAppInitFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DrareVex.ini");
		//リンクファイルのフォルダ
		public static string gstrLinkFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LinkData");

		// アプリケーション設定の読み込み（ポート、通信速度、デバッグ、エディション）
		public void GetAppInitInfo()
		{
			string strReadValue;

			// Without the settings file, every setting keeps the value it already has.
			if (!File.Exists(gstrAppInitFile))
			{
				return;
			}
			// A null result skips the key and leaves its field unchanged; the same pattern repeats
			// for each key below.
			strReadValue = GetDataInFile(gstrAppInitFile, "CommPort");
			if (strReadValue != null)
			{
				//COMn はその番号、それ以外のポート名はそのまま
				if (byte.TryParse(strReadValue, out CDrareVex.gubytCommPort))
				{
					// TryParse writes gubytCommPort directly: "3" gives port COM3, and a failed
					// parse sets the number to 0 while the raw text becomes the port name.
					CDrareVex.gstrCommPortName = "COM" + CDrareVex.gubytCommPort;
				}
				else
				{
					CDrareVex.gstrCommPortName = strReadValue;
				}
			}
			strReadValue = GetDataInFile(gstrAppInitFile, "CommBaudRate");
			if (strReadValue != null)
			{
				// Convert throws on non-numeric text, which stops reading the remaining keys.
				CDrareVex.gulngCommBaudRate = Convert.ToUInt32(strReadValue);
			}
			strReadValue = GetDataInFile(gstrAppInitFile, "Edition");
			if (strReadValue != null)
			{
				CDrareVex.gubytEdition = Convert.ToByte(strReadValue);
				// Edition 0 shows Standard; any other byte, e.g. 1 or 5, shows Professional.
				CDrareVex.gstrEdition = (CDrareVex.gubytEdition == 0) ? "Standard" : "Professional";
			}
			strReadValue = GetDataInFile(gstrAppInitFile, "AdminReport");
			if (strReadValue != null)
			{
				CDrareVex.gbytAdminReport = Convert.ToSByte(strReadValue);
			}
			strReadValue = GetDataInFile(gstrAppInitFile, "DebugCommTrace");
			if (strReadValue != null)
			{
				CDrareVex.gbytDebugCommTrace = Convert.ToSByte(strReadValue);
			}
			strReadValue = GetDataInFile(gstrAppInitFile, "DebugConnectFast");
			if (strReadValue != null)
			{
				CDrareVex.gbytDebugConnectFast = Convert.ToSByte(strReadValue);
			}
			strReadValue = GetDataInFile(gstrAppInitFile, "DebugSecondAddress");
			if (strReadValue != null)
			{
				CDrareVex.gbytDebugSecondAddress = Convert.ToSByte(strReadValue);
			}
		}

		// アプリケーション設定の保存
		public void PutAppInitInfo()
		{
			StreamWriter swFile = null;

			// Passing false overwrites rather than appends, so only the keys written below remain
			// in the file.
			swFile = new StreamWriter(gstrAppInitFile, false, Encoding.GetEncoding("shift_jis"));
			swFile.WriteLine("[" + "AppInit" + "]");
			// The COM prefix is stripped, so COM3 is saved as 3, which GetAppInitInfo turns back
			// into COM3; other port names are saved verbatim.
			PutDataToFile(swFile, "CommPort", CDrareVex.gstrCommPortName.StartsWith("COM") ? CDrareVex.gstrCommPortName.Substring(3) : CDrareVex.gstrCommPortName);
			PutDataToFile(swFile, "CommBaudRate", Convert.ToString(CDrareVex.gulngCommBaudRate));
			PutDataToFile(swFile, "Edition", Convert.ToString(CDrareVex.gubytEdition));
			PutDataToFile(swFile, "AdminReport", Convert.ToString(CDrareVex.gbytAdminReport));
			PutDataToFile(swFile, "DebugCommTrace", Convert.ToString(CDrareVex.gbytDebugCommTrace));
			PutDataToFile(swFile, "DebugConnectFast", Convert.ToString(CDrareVex.gbytDebugConnectFast));
			PutDataToFile(swFile, "DebugSecondAddress", Convert.ToString(CDrareVex.gbytDebugSecondAddress));
			swFile.Close();
		}

		// 表示中のデータをファイルに保存する（ファイル名はダイアログで選択）
		public void SaveDataFile(string strFileName, string strFilter, string strData)
		{
			SaveFileDialog objSaveFileDlg = null;

			objSaveFileDlg = new SaveFileDialog();
			objSaveFileDlg.FileName = strFileName;
			objSaveFileDlg.Filter = strFilter;
			if (objSaveFileDlg.ShowDialog() == DialogResult.OK)
			{
				// Nothing is written if the dialog is cancelled.
				File.WriteAllText(objSaveFileDlg.FileName, strData, Encoding.GetEncoding("shift_jis"));
			}
		}

		// リンクファイル（送受信データ、レスポンスコード、コード一覧、表示書式）の読み込み
		public void GetLinkFileInfo()
		{
			uint ulngCnt;
			ushort uintCmd;

			ulngCnt = 0;
			// Rows are stored contiguously from index 0 in merged file order; the lookups in CHart
			// stop at the first empty slot.
			foreach (string[] astrCol in ReadLinkFile("LinkTx.txt", 4))
			{
				CDrareVex.gaCFileInfoTx[ulngCnt++] = new CFileInfoTxRx { ubytCmdNo = Convert.ToByte(astrCol[0]), ubytDataLen = Convert.ToByte(astrCol[1]), ubytDataFormat = Convert.ToByte(astrCol[2]), ulngDataIndex = Convert.ToUInt32(astrCol[3]) };
			}
			ulngCnt = 0;
			// Counts are accumulated with +=, so they are cleared first to keep a reload from
			// doubling them.
			Array.Clear(CDrareVex.gaubytRxByteCounts, 0, CDrareVex.gaubytRxByteCounts.Length);
			foreach (string[] astrCol in ReadLinkFile("LinkRx.txt", 4))
			{
				CDrareVex.gaCFileInfoRx[ulngCnt] = new CFileInfoTxRx { ubytCmdNo = Convert.ToByte(astrCol[0]), ubytDataLen = Convert.ToByte(astrCol[1]), ubytDataFormat = Convert.ToByte(astrCol[2]), ulngDataIndex = Convert.ToUInt32(astrCol[3]) };
				uintCmd = CDrareVex.gaCFileInfoRx[ulngCnt].ubytCmdNo;
				// A SPEC row adds one selector byte instead of its length; e.g. rows for one
				// command with lengths 1 and 4 give a count of 5.
				CDrareVex.gaubytRxByteCounts[uintCmd] += (CDrareVex.gaCFileInfoRx[ulngCnt].ubytDataFormat == CHart.LINK_FMT_SPEC) ? (byte)1 : CDrareVex.gaCFileInfoRx[ulngCnt].ubytDataLen;
				ulngCnt++;
			}
			ulngCnt = 0;
			foreach (string[] astrCol in ReadLinkFile("LinkResCod.txt", 3))
			{
				CDrareVex.gaCFileInfoResCod[ulngCnt++] = new CFileInfoResCod { ubytCmdNo = Convert.ToByte(astrCol[0]), ubytCode = Convert.ToByte(astrCol[1]), uintID = Convert.ToUInt16(astrCol[2]) };
			}
			ulngCnt = 0;
			foreach (string[] astrCol in ReadLinkFile("LinkResMsg.txt", 2))
			{
				// The two characters backslash and n in the message text become a CRLF line break.
				CDrareVex.gaCFileInfoResMsg[ulngCnt++] = new CFileInfoResMsg { uintID = Convert.ToUInt16(astrCol[0]), strMsg = astrCol[1].Replace("\\n", "\r\n") };
			}
			ulngCnt = 0;
			foreach (string[] astrCol in ReadLinkFile("LinkCommon.txt", 5))
			{
				CDrareVex.gaCFileInfoCommon[ulngCnt++] = new CFileInfoCommon { strID = astrCol[0], uintIndex = Convert.ToUInt16(astrCol[1]), uintCode = Convert.ToUInt16(astrCol[2]), strLinkID = astrCol[3], strName = astrCol[4] };
			}
			foreach (string[] astrCol in ReadLinkFile("LinkDispFormat.txt", 2))
			{
				// The first column is the parameter index; an index of 8192 or more throws, and a
				// repeated index keeps the last value read.
				CGeneral.gastrDispFormat[Convert.ToUInt32(astrCol[0])] = astrCol[1];
			}
		}

		// リンクファイル（名前+*.txt、名前順）の1行をカンマで区切る（最後の列は残り全部、#はコメント行）
		private System.Collections.Generic.List<string[]> ReadLinkFile(string strFileName, int intColNum)
		{
			System.Collections.Generic.List<string[]> lstRows = new System.Collections.Generic.List<string[]>();

			// The name becomes a prefix pattern, so LinkTx.txt matches every LinkTx*.txt file in
			// the folder.
			string[] astrFiles = Directory.GetFiles(gstrLinkFolder, Path.GetFileNameWithoutExtension(strFileName) + "*.txt");

			// Ordinal sorting fixes the merge order regardless of culture or file-system order, so
			// rows from later-named files follow earlier ones.
			Array.Sort(astrFiles, StringComparer.Ordinal);
			foreach (string strFile in astrFiles)
			foreach (string strLine in File.ReadAllLines(strFile, Encoding.UTF8))
			{
				if (strLine.Trim().Length == 0 || strLine.TrimStart().StartsWith("#"))
				{
					continue;
				}
				// The split limit keeps commas inside the last column; with 2 columns, "5,{0:F2},
				// kg" gives "5" and "{0:F2}, kg".
				string[] astrCol = strLine.Split(new char[] { ',' }, intColNum);
				// Only the leading columns are trimmed, and the last keeps its spaces; each data
				// line needs at least intColNum-1 commas to produce a full array.
				for (int i = 0; i < intColNum - 1; i++)
				{
					astrCol[i] = astrCol[i].Trim();
				}
				lstRows.Add(astrCol);
			}
			return lstRows;
		}
	}
}
