namespace DrareVex
{
	// ****************************************************************
	// 自動校正用パラメータインデックス (CDrareVex.gobjParam)
	// ****************************************************************
	public enum eParam
	{
		/// <summary>
		/// Indexes follow command × 10 + item. For example, 2151 is item 1 of command 215. Keep to
		/// this when adding entries.
		/// </summary>
		_iSensorMaterialCode = 1287,	//センサ材質 (コマンド128、一覧"1010")
		_iFwSensorMeasCycleMs = 1504,	//Fw測定周期[ms] (調整用コントロール部、コマンド150)
		_iFaSensorMeasCycleMs = 1505,	//Fa測定周期[ms] (調整用コントロール部、コマンド150)
		_fFKt = 1584,					//FKt (密度計演算、コマンド158)
		_fFKdt = 1585,					//FKdt (密度計演算、コマンド158)
		_iDensFw20kdHz = 1586,			//Fw20kd (密度計演算、コマンド158)
		_fDensACoef = 2151,				//密度係数A (コマンド215)
		_fDensBCoef = 2152,				//密度係数B
		_fDensCCoef = 2153,				//密度係数C
		_fDensKCoef = 2154,				//密度係数K
		_iDensBasisFwInAirHz = 2171,	//fw20kd (形状校正、コマンド217)
		_iDensBasisFaInAirHz = 2172,	//fa20kd (形状校正、コマンド217)
		_fDensCalAnoSen = 2191			//周波数係数β (コマンド219)
	}
}
