/*
 * Declares two single-bit byte masks, both 0x01, in two separate static classes.
 */
namespace DrareVex
{
	// ****************************************************************
	// ビット定数
	// ****************************************************************
	public static class CConsts
	{
		public const byte BIT_0 = 0x01;
	}

	public static class CDefine
	{
		public const byte BIT0 = 0x01;
	}
}
