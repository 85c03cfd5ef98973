namespace DrareVex
{
	// ****************************************************************
	// コマンドキュー用フォームID (CHart)
	// 各フォームの uintFormID は 0～104 (frmMDIMain.EnableMenuBar の一覧、104:frmHelpVersion)
	// ****************************************************************

	//全キューをクリアするフォームID (RemoveCmdQue)
	//切断 (frmFileDisconnect:2) は全キューをクリアする。他は通常フォームのID(0～104)と重ならない値とする
	public enum ENUM_FORM_ID
	{
		FORM_MAIN_IMAGE = 2,
		/// <summary>
		/// 106 and 107 lie above the 0 to 104 range of normal form IDs, so they never collide with
		/// them.
		/// </summary>
		FORM_POSITION_SETTING = 106,
		FORM_CAL = 107
	}

	//コマンドキュー数 (フォームIDの最大値+1 以上)
	public enum ENUM_IMG_FORM_ID
	{
		/// <summary>
		/// This must stay above the largest form ID, currently 107.
		/// </summary>
		FORM_MAX = 108
	}
}
