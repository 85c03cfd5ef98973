/*
 * Declares dialog message IDs for self-diagnosis: a 1000-range start prompt, plus 2000-range
 * completion and timeout results.
 */
namespace DrareVex
{
	// ****************************************************************
	// メッセージID (CControls.ShowMsgBoxConfirmOK)
	// ****************************************************************
	public class CErrCodeMsg
	{
		public enum dgeErrCodeMsg
		{
			LOCALID_INF_OK = 1005,				//OKを押して自己診断を開始
			LOCALID_INF_SELF_COMPLETE = 2005,	//自己診断完了
			LOCALID_INF_TIME_OUT = 2017			//自己診断失敗 (タイムアウト)
		}
	}
}
