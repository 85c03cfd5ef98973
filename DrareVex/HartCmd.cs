/*
 * Names HART command numbers as byte constants, each equal to the number in its name, so they
 * compare directly with received command bytes.
 */
namespace DrareVex
{
	// ****************************************************************
	// HARTコマンド番号 (byte値として送信・比較に使用)
	// ****************************************************************
	public static class HartCmd
	{
		public const byte CMD_0 = 0;
		public const byte CMD_7 = 7;
		public const byte CMD_9 = 9;
		public const byte CMD_12 = 12;
		public const byte CMD_13 = 13;
		public const byte CMD_14 = 14;
		public const byte CMD_15 = 15;
		public const byte CMD_16 = 16;
		public const byte CMD_20 = 20;
		public const byte CMD_50 = 50;
		/// <summary>
		/// CMD_54, CMD_9 and CMD_189 share values with CDrareVex.cHT_READ_CAL_COMPLETE,
		/// cHT_SEL_DISPLAY_VARIABLE and cHT_START_AUTO_ZERO, so either name yields the same byte.
		/// </summary>
		public const byte CMD_54 = 54;
		public const byte CMD_63 = 63;
		/// <summary>
		/// Values from 128 up still fit in a byte, so no cast is needed when sending or comparing
		/// them.
		/// </summary>
		public const byte CMD_128 = 128;
		public const byte CMD_131 = 131;
		public const byte CMD_132 = 132;
		public const byte CMD_139 = 139;
		public const byte CMD_140 = 140;
		public const byte CMD_142 = 142;
		public const byte CMD_150 = 150;
		public const byte CMD_158 = 158;
		public const byte CMD_161 = 161;
		public const byte CMD_163 = 163;
		public const byte CMD_165 = 165;
		public const byte CMD_167 = 167;
		public const byte CMD_173 = 173;
		public const byte CMD_174 = 174;
		public const byte CMD_175 = 175;
		public const byte CMD_177 = 177;
		public const byte CMD_181 = 181;
		public const byte CMD_182 = 182;
		public const byte CMD_187 = 187;
		public const byte CMD_189 = 189;
		public const byte CMD_195 = 195;
		public const byte CMD_198 = 198;
		public const byte CMD_201 = 201;
		public const byte CMD_206 = 206;
		public const byte CMD_211 = 211;
		public const byte CMD_213 = 213;
		public const byte CMD_215 = 215;
		public const byte CMD_217 = 217;
		public const byte CMD_219 = 219;
		public const byte CMD_221 = 221;
		public const byte CMD_223 = 223;
		public const byte CMD_225 = 225;
		public const byte CMD_227 = 227;
		public const byte CMD_230 = 230;
		/// <summary>
		/// Commands 232 and 233 are named in CDrareVex.enumHARTCommand instead of here.
		/// </summary>
		public const byte CMD_234 = 234;
		public const byte CMD_241 = 241;
		public const byte CMD_243 = 243;
		public const byte CMD_249 = 249;
	}
}
