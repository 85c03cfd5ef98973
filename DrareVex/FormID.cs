namespace DrareVex
{
	// ****************************************************************
	// フォームID (frmMDIMain.EnableMenuBar の番号)
	// ****************************************************************
	public enum FormID
	{
		frmServiceCalAutoZero = 59		//Service - Calibration - Auto Zero
	}

	public static class frmList
	{
		//Setup のフォームID (18 + メニュー順)
		public enum subFormID
		{
			/// <summary>
			/// 26 and 27 are menu positions 8 and 9 under the 18-plus-menu-order rule.
			/// </summary>
			OutputError = 26,		//Setup - Output - Error Output
			StatusInput = 27		//Setup - Status Input
		}
	}
}
