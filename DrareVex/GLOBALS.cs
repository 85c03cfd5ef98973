/*
 * Holds shared mutable state for the print form: the current page number and a flag that
 * suppresses the next resize.
 */
namespace DrareVex
{
	// ****************************************************************
	// 共通変数 (frmServiceIntegrityAdvisorPrint)
	// ****************************************************************
	public static class GLOBALS
	{
		public static int intPageNo = 1;		//印刷ページ番号 (1～2)
		public static bool blnFormPrevent = false;	//リサイズ処理ロック (True:次のリサイズを処理しない)
	}
}
