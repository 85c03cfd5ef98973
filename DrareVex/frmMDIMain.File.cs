/*
 * Handles the configuration-file menu items in one method keyed on the clicked item. For every
 * item except Delete, it first asks for folder information and builds a default folder and file
 * name from it. Save reads all parameters from the transmitter before its dialog appears, while
 * the others show an open dialog. The chosen path is then written, read into parameters,
 * downloaded to the transmitter, or deleted after confirmation.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DrareVex
{
	public partial class frmMDIMain : System.Windows.Forms.Form
	{
		//File > Configuration > Open / Save / Delete File, Upload File (to the transmitter)
		private void StartFileProcess(object sender)
		{
			CFileIO objFileIO = new CFileIO();
			CControls objControls = new CControls();
			FileDialog objFileDlg = null;
			string strTitle = ((ToolStripMenuItem)sender).Text;
			string strFolder = null;
			string strFileName = "";

			if (sender != mnuFileDatabaseDelete)
			{
				//フォルダ情報（製造 / サービス）の入力
				CDrareVex.gobjParam[7001] = null;
				// Dialog mode is 5 for Save, 7 for Download and 4 for Open.
				CForms.frmNDialogProving.StartProcess((ushort)((sender == mnuFileDatabaseSave) ? 5 : (sender == mnuFileDatabaseDownload) ? 7 : 4));
				if (!CDrareVex.gblnProcessOK)
				{
					return;
				}
				if (CDrareVex.gobjParam[7001] != null)
				{
					strFolder = CDrareVex.gstrManufactureOpenPath;
					strFileName = CDrareVex.gobjParam[7001] + "_" + CDrareVex.gobjParam[7002] + CDrareVex.gobjParam[7003] + CDrareVex.gobjParam[7004] + "_" + CDrareVex.gobjParam[7005] + ".csv";
				}
				else
				{
					// Service saves use a different folder from service opens and downloads. With
					// fields F to J the name is F-G.H-I-J.csv.
					strFolder = (sender == mnuFileDatabaseSave) ? CDrareVex.gstrServiceSaveBeforePath : CDrareVex.gstrServiceOpenPath;
					strFileName = CDrareVex.gobjParam[7006] + "-" + CDrareVex.gobjParam[7007] + "." + CDrareVex.gobjParam[7008] + "-" + CDrareVex.gobjParam[7009] + "-" + CDrareVex.gobjParam[7010] + ".csv";
				}
			}
			if (sender == mnuFileDatabaseSave)
			{
				//全パラメータの読み込み
				if (!CForms.frmNFileUpload.StartProcess(5))
				{
					return;
				}
				objFileDlg = new SaveFileDialog();
			}
			else
			{
				objFileDlg = new OpenFileDialog();
			}
			objFileDlg.Title = strTitle;
			objFileDlg.Filter = "Configuration file (*.csv)|*.csv|All files (*.*)|*.*";
			objFileDlg.FileName = strFileName;
			// A missing or unset folder leaves InitialDirectory at the dialog's default.
			if (strFolder != null && Directory.Exists(strFolder))
			{
				objFileDlg.InitialDirectory = strFolder;
			}
			if (objFileDlg.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			if (sender == mnuFileDatabaseSave)
			{
				objFileIO.PutParameterInfo(objFileDlg.FileName);
				objControls.ShowMsgBoxConfirmOK(2104, strTitle);
			}
			else if (sender == mnuFileDatabaseOpen)
			{
				//接続中のポーリングアドレスはファイルの値に置き換えない（frmFileDBDownload と同様）
				object objPollAddr = CDrareVex.gobjParam[61];
				int intRtn = objFileIO.GetParameterInfo(objFileDlg.FileName);
				CDrareVex.gobjParam[61] = objPollAddr;
				// A return of 0 is reported as an invalid file and leaves gstrDLFileName
				// unchanged.
				if (intRtn == 0)
				{
					objControls.ShowMsgBoxConfirmOK(2101, strTitle);
					return;
				}
				CDrareVex.gstrDLFileName = objFileDlg.FileName;
				objControls.ShowMsgBoxConfirmOK(2103, strTitle);
			}
			else if (sender == mnuFileDatabaseDownload)
			{
				//ファイルの値を変換器に書き込む
				CDrareVex.gstrDLFileName = objFileDlg.FileName;
				CForms.frmNFileDBDownload.StartDownloading();
			}
			else if (objControls.ShowMsgBoxConfirmOK(1999, strTitle))
			{
				File.Delete(objFileDlg.FileName);
			}
		}
	}
}
