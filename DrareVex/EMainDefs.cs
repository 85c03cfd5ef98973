namespace DrareVex
{
	// ****************************************************************
	// メインウィンドウ(frmMDIMain)用の定義
	// ****************************************************************

	//エディション (CDrareVex.gubytEdition : 0:Standard 1:Professional)
	public enum EEdition
	{
		/// <summary>
		/// Only Professional is named here. Standard is the value 0.
		/// </summary>
		EDT_MTR = 1			//Professional
	}

	//第三者機関向けレポート (CDrareVex.gbytAdminReport)
	public enum EAdminReport
	{
		BLANK = 0			//なし
	}

	//タイトル表示種別 (CreateAppTitle : 0:接続中(センサタイプ表示) 1:切断)
	public enum EMode
	{
		/// <summary>
		/// Only the connected mode is named. Disconnected is 1.
		/// </summary>
		MON = 0
	}

	//チャート記録間隔 (frmProcessChartRecord.tcbInterval.Value)
	public enum EIntervalValue
	{
		/// <summary>
		/// Each value is a tcbInterval slider position 0 to 9. The trailing comment gives the
		/// interval for that position.
		/// </summary>
		ITV_OTHER = 0,		//1秒
		ITV_5MIN = 1,		//2秒
		ITV_5MIN4SD = 2,	//3秒
		ITV_10MIN = 3,		//5秒
		ITV_15MIN = 4,		//10秒
		ITV_20MIN = 5,		//30秒
		ITV_30MIN = 6,		//1分
		ITV_60MIN = 7,		//5分
		ITV_CUSTOM4SD = 8,	//10分
		ITV_OTHER4SD = 9	//1時間
	}
}
