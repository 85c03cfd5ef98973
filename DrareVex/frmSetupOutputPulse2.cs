namespace DrareVex
{
	//Setup > Outputs > Pulse Output 2：分周比設定画面（周波数係数 / レート係数、コマンド142 読込み / 136 書込み）
	public class frmSetupOutputPulse2 : frmSetupOutputPulse
	{
		/// <summary>
		/// Only these base-constructor arguments tell this screen apart; all behaviour lives in
		/// frmSetupOutputPulse.
		/// </summary>
		public frmSetupOutputPulse2() : base(24, "Pulse Output 2", 142, 136, 504, "1F08", 1421)
		{
		}
	}
}
