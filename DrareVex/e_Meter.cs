namespace DrareVex
{
	// ****************************************************************
	// パラメータインデックス (CDrareVex.gobjParam)
	// ****************************************************************
	public static class e_Meter
	{
		/// <summary>
		/// This uses the same command × 10 + item scheme. The type is ushort because the indexes
		/// exceed the byte range.
		/// </summary>
		public const ushort OVR_MtrOutpFreq2 = 1511;			//パルス2 固定出力周波数 (コマンド151、パルス1は1451)
		public const ushort OVR_MtrOutpTotalPulse2 = 1512;		//パルス2 固定出力トータルパルス (パルス1は1452)
		public const ushort MtrXmtrStatus06 = 4812;				//変換器ステータス06 (コマンド48)
	}
}
