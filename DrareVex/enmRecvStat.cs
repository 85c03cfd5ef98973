namespace DrareVex
{
	// ****************************************************************
	// 受信結果 (nSerialPortAccess.cSerialPortAccess.eErrorCode と同値)
	// ****************************************************************
	public enum enmRecvStat
	{
		/// <summary>
		/// The numbers must stay equal to eErrorCode so a cast between the two keeps its meaning.
		/// 40 to 45 are line errors, and 50 to 53 are frame content errors.
		/// </summary>
		NORMAL_END = 0,			//正常終了 (SIO_ERR_NONE)
		FRAMING_ERROR = 40,		//フレームエラー (SIO_ERR_RCV_FRMAE)
		OVERRUN_ERROR = 41,		//受信バッファオーバーラン (SIO_ERR_RCV_OVERRUN)
		BUFFER_OVERFLOW = 42,	//受信バッファオーバーフロー (SIO_ERR_RCV_RXOVER)
		PARITY_ERROR = 43,		//受信時パリティエラー (SIO_ERR_RCV_RXPARITY)
		TX_RX_OVERFLOW = 44,	//デバイス側送信バッファフル (SIO_ERR_RCV_TXFULL)
		TIMEOUT_ERROR = 45,		//受信タイムアウト (SIO_ERR_RCV_TIMEOUT)
		CHECKSUM_ERROR = 50,	//チェックサムエラー (SIO_ERR_CKSUMERR)
		BNTCOUNT_ERROR = 51,	//データバイト数不正 (SIO_ERR_BYTECOUNTERR)
		DEVFORMAT_ERROR = 52,	//受信データフォーマットエラー (SIO_ERR_FORMATERR)
		DEVRECEIVE_ERROR = 53	//デバイスエラーによる受信不良 (SIO_ERR_DEVICE_RECV_ERR)
	}
}
