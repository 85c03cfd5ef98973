/*
 * Returns the shared code-list rows held in CDrareVex.gaCFileInfoCommon as the same array
 * reference, not a copy.
 */
namespace DrareVex
{
	// ****************************************************************
	// 共通モジュール
	// ****************************************************************
	public static class Module
	{
		//コード一覧 (リンクファイル LinkCommon の行)
		public static class FileInfoCommon
		{
			//コード一覧の行を取得する (CDrareVex.gaCFileInfoCommon)
			public static CFileInfoCommon[] GetFileInfoCommon()
			{
				return CDrareVex.gaCFileInfoCommon;
			}
		}
	}
}
