/*
 * Parses a HART slave response one received byte at a time, using a state machine held in
 * HartResAnaStat and collecting the raw bytes and decoded fields in RecvResult.
 * mHartReceiveDataAnalyze is fed each byte and returns true once a frame is finished or rejected,
 * after which the caller reads recvstat and anastat. Preamble bytes are counted until a slave
 * delimiter arrives; then the address, command, byte count, two response codes, data and checksum
 * follow, each of them XORed into calcsum. mHartReceiveAnalyzeReset clears the count and the
 * buffer so that an echoed master frame or noise restarts the preamble search.
 */
using System;

namespace nSerialPortAccess
{
    public partial class cSerialPortAccess
    {
        /// <summary>
        /// 受信データ解析（1Byte毎）
        /// <note>スレーブ応答フレームが完成した時（またはフォーマット異常時）Trueを返す</note>
        /// </summary>
        private bool mHartReceiveDataAnalyze(int ReadData)
        {
            byte ubytData = (byte)ReadData;
            bool blnComplete = false;

            //新しい受信の先頭
            if (RecvResult.recvsize == 0)
            {
                // An empty buffer means a new frame, so the state is forced back to preamble
                // search whatever it was left at.
                HartResAnaStat = eHartRecvAnalyzeStat.RX_STATUS_INITIALIZE;
            }

            //受信データ全体に追加
            Array.Resize(ref RecvResult.recvdat, RecvResult.recvsize + 1);
            // Every byte is kept in recvdat, preambles and rejected bytes included, growing the
            // array by one each time.
            RecvResult.recvdat[RecvResult.recvsize++] = ubytData;

            switch (HartResAnaStat)
            {
                case eHartRecvAnalyzeStat.RX_STATUS_INITIALIZE:
                case eHartRecvAnalyzeStat.RX_STATUS_PREAMBLE:
                    if (ubytData == HART_PREAMBLE)
                    {
                        RecvResult.preamblecnt++;
                        HartResAnaStat = eHartRecvAnalyzeStat.RX_STATUS_PREAMBLE;
                    }
                    else if (RecvResult.preamblecnt >= 2 && (ubytData == HART_ACK_SHORT || ubytData == HART_ACK_LONG))
                    {
                        //デリミタ（スレーブ応答）
                        RecvResult.delmit = ubytData;
                        // The checksum starts from the delimiter, with preambles excluded, and
                        // each later field up to the data is XORed into it.
                        RecvResult.calcsum = ubytData;
                        RecvResult.adr = new byte[0];
                        RecvResult.data = new byte[0];
                        // The HART_FRAME_LONG bit of the delimiter decides how many address bytes
                        // are expected next.
                        HartResAnaStat = ((ubytData & HART_FRAME_LONG) != 0) ? eHartRecvAnalyzeStat.RX_STATUS_ADDRESS_LONG : eHartRecvAnalyzeStat.RX_STATUS_ADDRESS_SHORT;
                    }
                    else if (RecvResult.preamblecnt >= 2 && (ubytData & 0x7F) != 0x02)
                    {
                        //マスター送信（エコー）以外の不正デリミタ
                        RecvResult.recvstat = eErrorCode.SIO_ERR_FORMATERR;
                        // Reached only with two or more preambles and a byte that is neither a
                        // slave delimiter nor 0x02 with bit 7 ignored, so 0x02 and 0x82 fall to
                        // the reset below, as does any non-preamble byte seen before two
                        // preambles.
                        blnComplete = true;
                    }
                    else
                    {
                        //エコーまたはノイズ：最初から
                        mHartReceiveAnalyzeReset();
                    }
                    break;

                case eHartRecvAnalyzeStat.RX_STATUS_ADDRESS_SHORT:
                case eHartRecvAnalyzeStat.RX_STATUS_ADDRESS_LONG:
                    Array.Resize(ref RecvResult.adr, RecvResult.adr.Length + 1);
                    RecvResult.adr[RecvResult.adr.Length - 1] = ubytData;
                    RecvResult.calcsum ^= ubytData;
                    // The address ends after HART_FRAME_LONG_NUM or HART_FRAME_SHORT_NUM bytes,
                    // whichever matches the state the delimiter chose.
                    if (RecvResult.adr.Length >= ((HartResAnaStat == eHartRecvAnalyzeStat.RX_STATUS_ADDRESS_LONG) ? HART_FRAME_LONG_NUM : HART_FRAME_SHORT_NUM))
                    {
                        HartResAnaStat = eHartRecvAnalyzeStat.RX_STATUS_COMMAND;
                    }
                    break;

                case eHartRecvAnalyzeStat.RX_STATUS_COMMAND:
                    RecvResult.cmdno = ubytData;
                    RecvResult.calcsum ^= ubytData;
                    HartResAnaStat = eHartRecvAnalyzeStat.RX_STATUS_BYTE_COUNTS;
                    break;

                case eHartRecvAnalyzeStat.RX_STATUS_BYTE_COUNTS:
                    RecvResult.datasize = ubytData;
                    RecvResult.calcsum ^= ubytData;
                    // The byte count includes the two response-code bytes, so any count below 2
                    // cannot hold them.
                    if (ubytData < 2)
                    {
                        //レスポンスコード2Byteが無い
                        RecvResult.recvstat = eErrorCode.SIO_ERR_BYTECOUNTERR;
                        blnComplete = true;
                    }
                    else
                    {
                        HartResAnaStat = eHartRecvAnalyzeStat.RX_STATUS_RESCODE1;
                    }
                    break;

                case eHartRecvAnalyzeStat.RX_STATUS_RESCODE1:
                    RecvResult.rescd1 = ubytData;
                    RecvResult.calcsum ^= ubytData;
                    HartResAnaStat = eHartRecvAnalyzeStat.RX_STATUS_RESCODE2;
                    break;

                case eHartRecvAnalyzeStat.RX_STATUS_RESCODE2:
                    RecvResult.rescd2 = ubytData;
                    RecvResult.calcsum ^= ubytData;
                    // A count of exactly 2 means no data follows, so parsing goes straight to the
                    // checksum byte.
                    HartResAnaStat = (RecvResult.datasize > 2) ? eHartRecvAnalyzeStat.RX_STATUS_DATA : eHartRecvAnalyzeStat.RX_STATUS_CHECK_BYTE;
                    break;

                case eHartRecvAnalyzeStat.RX_STATUS_DATA:
                    Array.Resize(ref RecvResult.data, RecvResult.data.Length + 1);
                    RecvResult.data[RecvResult.data.Length - 1] = ubytData;
                    RecvResult.calcsum ^= ubytData;
                    // The data ends after datasize minus 2 bytes; for example, a count of 6
                    // collects 4 data bytes.
                    if (RecvResult.data.Length >= RecvResult.datasize - 2)
                    {
                        HartResAnaStat = eHartRecvAnalyzeStat.RX_STATUS_CHECK_BYTE;
                    }
                    break;

                case eHartRecvAnalyzeStat.RX_STATUS_CHECK_BYTE:
                    RecvResult.cksum = ubytData;
                    // The checksum byte is compared, not XORed; a mismatch is reported ahead of
                    // the device error bit, and when both checks pass recvstat is left unchanged.
                    if (RecvResult.cksum != RecvResult.calcsum)
                    {
                        RecvResult.recvstat = eErrorCode.SIO_ERR_CKSUMERR;
                    }
                    else if ((RecvResult.rescd1 & 0x80) != 0)
                    {
                        //デバイス側の通信エラー
                        RecvResult.recvstat = eErrorCode.SIO_ERR_DEVICE_RECV_ERR;
                    }
                    blnComplete = true;
                    break;
            }

            // This is saved before the reset below, so on completion anastat shows the state where
            // parsing ended, such as BYTE_COUNTS or CHECK_BYTE.
            RecvResult.anastat = HartResAnaStat;
            if (blnComplete)
            {
                // Only the state is reset here; recvdat, recvsize and the decoded fields stay for
                // the caller to read.
                HartResAnaStat = eHartRecvAnalyzeStat.RX_STATUS_INITIALIZE;
            }
            return blnComplete;
        }

        /// <summary>
        /// 受信データ解析の初期化（プリアンブル待ち）
        /// </summary>
        private void mHartReceiveAnalyzeReset()
        {
            HartResAnaStat = eHartRecvAnalyzeStat.RX_STATUS_INITIALIZE;
            // Zeroing recvsize makes the next byte take the new-frame branch at the top of the
            // analyzer.
            RecvResult.preamblecnt = 0;
            RecvResult.recvsize = 0;
            RecvResult.recvdat = new byte[0];
        }
    }
}
