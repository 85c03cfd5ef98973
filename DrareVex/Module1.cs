namespace DrareVex
{
	// ****************************************************************
	// 共通モジュール (チャート最大/最小値、印刷・リサイズ制御、Sleep)
	// ****************************************************************
	public static class Module1
	{
		//印刷ページ番号 (frmFilePrint : 1～2)
		public static byte ubytPageNo = 1;

		//リサイズ処理ロック (True:次のリサイズを処理しない)
		public static bool gbytFormPrevent = false;		//frmFilePrint
		/// <summary>
		/// Each print form has its own lock, so one form's resize lock never holds back another's.
		/// </summary>
		public static bool blnAutoCalPrintPrevent = false;			//frmServiceAutoCalPrint
		public static bool blnAutoCalPrintValvoMexPrevent = false;	//frmServiceAutoCalPrintValvoMex

		//チャート表示の最大値/最小値
		public static float sngMassFlowMax;		//質量流量 最大
		public static float sngMassFlowMin;		//質量流量 最小
		public static float sngVolFlowMax;		//体積流量 最大
		public static float sngVolFlowMin;		//体積流量 最小
		public static float sngDensMax;		//密度 最大
		public static float sngDensMin;		//密度 最小
		/// <summary>
		/// The gsng pair holds drive frequency and the unprefixed sngMaxVal/sngMinVal pair holds
		/// drive output. Only these comments tell them apart.
		/// </summary>
		public static float gsngMaxVal;			//駆動周波数 最大
		public static float gsngMinVal;			//駆動周波数 最小
		public static float sngMaxVal;			//駆動出力 最大
		public static float sngMinVal;			//駆動出力 最小
		public static float sngMax;				//位相差 最大
		public static float sngMin;				//位相差 最小

		//指定時間(ms)待つ
		public static void Sleep(int intMilliseconds)
		{
			// This blocks the calling thread for the whole interval. On the UI thread, no window
			// messages are handled meanwhile.
			System.Threading.Thread.Sleep(intMilliseconds);
		}
	}
}
