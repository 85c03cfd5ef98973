/*
 * Creates or loads the integrity benchmark file chosen in a file dialog. A new file sets empty
 * parameters 7101-7117 to 0, runs BenchmarkCalc, clears the startup flags and check counters, and
 * writes the file. Loading succeeds only when GetParameterInfoBench returns -1. After either
 * succeeds, the path is remembered, gblnReadFileFlg is set and InitAllForm refreshes the forms and
 * menus.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DrareVex
{
	public partial class frmMDIMain : System.Windows.Forms.Form
	{
		//Integrity Advisor > Create New File / Load File
		//  設定情報ファイルの作成／読み込み (読み込み後、メニューを使用可に)
		private void StartIntegrityAdvisorFile(object sender)
		{
			CFileIO objFileIO = new CFileIO();
			CControls objControls = new CControls();
			CGeneral objGeneral = new CGeneral();
			FileDialog objFileDlg;
			int intRtn;

			if (sender == mnuServiceIntegrityAdvisorNewFile)
			{
				objFileDlg = new SaveFileDialog();
			}
			else
			{
				objFileDlg = new OpenFileDialog();
			}
			objFileDlg.FileName = CDrareVex.gstrBenchmarkFile;
			objFileDlg.Filter = "Integrity File (*.csv)|*.csv|All files (*.*)|*.*";
			if (objFileDlg.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			try
			{
				if (sender == mnuServiceIntegrityAdvisorNewFile)
				{
					//新規：フィンガープリント、チェック結果なし、劣化前後の密度係数は現在の周波数から
					for (int intIndex = 7101; intIndex <= 7117; intIndex++)
					{
						// Only null entries are filled, so values already present are kept; 0f
						// stores a float.
						if (CDrareVex.gobjParam[intIndex] == null) CDrareVex.gobjParam[intIndex] = 0f;
					}
					objGeneral.BenchmarkCalc();
					CDrareVex.gblnFactStartupFlg = false;
					CDrareVex.gblnStartupFlg = false;
					CDrareVex.gintCheck1Count = 0;
					CDrareVex.gintCheck2Count = 0;
					CDrareVex.gintCheck3Count = 0;
					objFileIO.PutParameterInfoBench(objFileDlg.FileName);
					//「ファイルを作成しました」
					objControls.ShowMsgBoxConfirmOK(2104, objFileDlg.Title);
				}
				else
				{
					intRtn = objFileIO.GetParameterInfoBench(objFileDlg.FileName);
					if (intRtn == 0)
					{
						//無効な項目、既定の項目なし
						objControls.ShowMsgBoxConfirmOK(2101, objFileDlg.Title);
						return;
					}
					if (intRtn != -1)
					{
						//接続されているセンサと異なる
						objControls.ShowMsgBoxConfirmOK(2106, objFileDlg.Title);
						return;
					}
					//「ファイルを読み込みました」
					objControls.ShowMsgBoxConfirmOK(2103, objFileDlg.Title);
				}
			}
			catch (IOException)
			{
				//ファイルは使用中
				objControls.ShowMsgBoxConfirmOK(2102, objFileDlg.Title);
				// An IOException returns before the path and gblnReadFileFlg are updated, so the
				// previous file stays in effect.
				return;
			}

			CDrareVex.gstrBenchmarkFile = objFileDlg.FileName;
			CDrareVex.gblnReadFileFlg = true;
			//メニューの使用可否
			InitAllForm();
		}
	}
}
