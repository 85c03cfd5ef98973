/*
 * Copies the visible group of folder fields into shared parameters, sets gblnProcessOK and closes
 * the dialog. The manufacture group writes 7001-7005 and the service group writes 7006-7010.
 */
using System;

namespace DrareVex
{
	public partial class frmDialogProving
	{
		/// <summary>
		/// OK: 入力されたフォルダ情報を保持して閉じる
		/// （製造: 7001 製造番号, 7002-7004 登録年月日, 7005 計器番号 / サービス: 7006 センサ形式, 7007 センサシリアル, 7008-7010 年月日）
		/// </summary>
		private void BtnOKClick(object sender, EventArgs e)
		{
			// Only one group is written. frmMDIMain.StartFileProcess clears 7001 before showing
			// the dialog and tests it for null afterwards to tell which group was filled in.
			if (grbFolderInfo1.Visible)
			{
				CDrareVex.gobjParam[7001] = txtManufactureNumber.Text;
				CDrareVex.gobjParam[7002] = txtManufactureDateYear.Text;
				CDrareVex.gobjParam[7003] = txtManufactureDateMonth.Text;
				CDrareVex.gobjParam[7004] = txtManufactureDateDay.Text;
				CDrareVex.gobjParam[7005] = txtMeasureNumber.Text;
			}
			else
			{
				CDrareVex.gobjParam[7006] = txtSensorModelAndSensorType.Text;
				CDrareVex.gobjParam[7007] = txtSensorSerial.Text;
				CDrareVex.gobjParam[7008] = txtServiceDateYear.Text;
				CDrareVex.gobjParam[7009] = txtServiceDateMonth.Text;
				CDrareVex.gobjParam[7010] = txtServiceDateDay.Text;
			}
			CDrareVex.gblnProcessOK = true;
			Close();
		}
	}
}
