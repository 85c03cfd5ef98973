/*
 * Looks up per-parameter display formats loaded from the link files, and ends communication
 * retries by reporting on the UI thread and then disconnecting.
 */
using System;

namespace DrareVex
{
	public partial class CGeneral
	{
		//パラメータ毎の表示書式（リンクファイル LinkDispFormat.txt）
		public static string[] gastrDispFormat = new string[8192];

		// *************************************************************************/
		// <summary>
		// 　　機能　　：　パラメータの表示書式を取得する
		// </summary>
		// <param name="ulngIndex">パラメータインデックス</param>
		// <returns>
		//     string.Format 用の書式（未登録は "{0}"）
		// </returns>
		// *************************************************************************/
		public string GetDispFormat(uint ulngIndex)
		{
			// An index out of range and a null entry both fall back to "{0}", so unregistered
			// parameters show their raw value.
			if (ulngIndex < gastrDispFormat.Length && gastrDispFormat[ulngIndex] != null)
			{
				return gastrDispFormat[ulngIndex];
			}
			return "{0}";
		}

		// *************************************************************************/
		// <summary>
		// 　　機能　　：　通信リトライ終了処理（応答無し：メッセージ表示後、切断する）
		// </summary>
		// *************************************************************************/
		public void DealCommRetryEnd()
		{
			CControls objControls = null;

			// When called off the UI thread, the method re-queues itself on the main form's thread
			// and returns at once, so the steps below run only there.
			if (CDrareVex.frmNMDIMain.InvokeRequired)
			{
				CDrareVex.frmNMDIMain.BeginInvoke(new dgtDealCommRetryEnd(this.DealCommRetryEnd));
				return;
			}

			objControls = new CControls();
			CDrareVex.frmNMDIMain.DispCommStatus("IDLE");
			objControls.ShowMsgBoxSystem(20, "");

			//切断処理
			CForms.frmNFileDisconnect.Disconnect(CDrareVex.frmNMDIMain, EventArgs.Empty);
		}
	}
}
