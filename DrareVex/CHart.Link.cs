/*
 * Converts between the global parameter table gobjParam and HART data bytes, driven by the Tx and
 * Rx link tables. SetHartLenData walks the Tx rows for a command. It encodes each value with
 * ToLinkBytes or takes a byte from the current queue entry's special data, then writes the byte
 * count followed by the data into the caller's buffer. SetParam walks the Rx rows for a received
 * command and decodes successive fields into gobjParam with FromLinkBytes. In both, SPEC and GROUP
 * rows act as switches that enable or skip the rows after them.
 */
using System;
using System.Text;

namespace DrareVex
{
    public partial class CHart
    {
        //リンクファイルのデータ形式
        public const byte LINK_FMT_UINT = 0;        //符号無し整数（ビッグエンディアン）
        public const byte LINK_FMT_FLOAT = 1;       //IEEE754 単精度（ビッグエンディアン）
        public const byte LINK_FMT_ASCII = 2;       //文字列（スペース詰め）
        public const byte LINK_FMT_PACKED = 3;      //パックドASCII（6ビット）
        public const byte LINK_FMT_SPEC = 4;        //特殊データ（送信：キューの特殊データ / 受信：選択番号）
        public const byte LINK_FMT_INT = 5;         //符号付き整数（ビッグエンディアン）
        public const byte LINK_FMT_GROUP = 6;       //送信：以降の行は特殊データ[0]がデータインデックスと一致する時のみ / 受信：選択番号が gobjParam[データインデックス] と一致する時のみ（データ無し）

        // *************************************************************************/
        // <summary>
        // 　　機能　　：　送信データのバイトカウントとデータを設定する
        // </summary>
        // <param name="ubytLen">送信バッファのバイトカウント位置（以降にデータを書き込む）</param>
        // <param name="ubytCommand">コマンド</param>
        // *************************************************************************/
        private unsafe void SetHartLenData(ref byte ubytLen, byte ubytCommand)
        {
            // The 64-byte scratch array caps one command's total send data.
            byte[] aubytData = new byte[64];
            byte ubytCnt = 0;
            bool blnApply = true;
            CFileInfoTxRx objRow;

            // The scan stops at the first empty slot, since GetLinkFileInfo fills rows
            // contiguously from 0.
            for (ushort uintRow = 0; uintRow < CDrareVex.gaCFileInfoTx.Length && CDrareVex.gaCFileInfoTx[uintRow] != null; uintRow++)
            {
                objRow = CDrareVex.gaCFileInfoTx[uintRow];
                if (objRow.ubytCmdNo != ubytCommand)
                {
                    continue;
                }
                // A GROUP row carries no data; until the next GROUP row, it decides whether the
                // following rows apply by comparing special data byte 0 of the current queue entry
                // with its data index.
                if (objRow.ubytDataFormat == LINK_FMT_GROUP)
                {
                    //選択番号（特殊データ[0]）毎の送信データ
                    blnApply = aubytCmdQueSpecData[uintCmdQueFormID, aulngCmdQueCnt[uintCmdQueFormID], 0] == objRow.ulngDataIndex;
                    continue;
                }
                if (!blnApply)
                {
                    continue;
                }
                if (objRow.ubytDataFormat == LINK_FMT_SPEC)
                {
                    // For a SPEC row, the data index is a position in the queue entry's special
                    // data, not a parameter index.
                    aubytData[ubytCnt] = aubytCmdQueSpecData[uintCmdQueFormID, aulngCmdQueCnt[uintCmdQueFormID], objRow.ulngDataIndex];
                }
                else
                {
                    // Other rows copy ubytDataLen encoded bytes from the parameter at the row's
                    // data index.
                    Array.Copy(ToLinkBytes(CDrareVex.gobjParam[objRow.ulngDataIndex], objRow.ubytDataFormat, objRow.ubytDataLen), 0, aubytData, ubytCnt, objRow.ubytDataLen);
                }
                // The position advances 1 for SPEC rows and by the row length otherwise, which
                // matches the per-command counts built in GetLinkFileInfo.
                ubytCnt += (byte)((objRow.ubytDataFormat == LINK_FMT_SPEC) ? 1 : objRow.ubytDataLen);
            }

            // ubytLen refers to the length byte inside the caller's send buffer; pinning it lets
            // the data go into the bytes after it, so the buffer needs ubytCnt free bytes past
            // that position.
            fixed (byte* pubytBuf = &ubytLen)
            {
                pubytBuf[0] = ubytCnt;
                for (byte i = 0; i < ubytCnt; i++)
                {
                    pubytBuf[1 + i] = aubytData[i];
                }
            }
        }

        // *************************************************************************/
        // <summary>
        // 　　機能　　：　受信データをパラメータ（gobjParam）に設定する
        // </summary>
        // <param name="sprRecvResult">受信結果</param>
        // *************************************************************************/
        private void SetParam(nSerialPortAccess.cSerialPortAccess.sRecvResult sprRecvResult)
        {
            byte[] aubytData = sprRecvResult.data;
            // intOffset is the read position; intSelOffset marks the selector byte once the first
            // SPEC row is seen, and is -1 before that.
            int intOffset = 0;
            int intSelOffset = -1;
            bool blnApply = true;
            CFileInfoTxRx objRow;

            for (ushort uintRow = 0; uintRow < CDrareVex.gaCFileInfoRx.Length && CDrareVex.gaCFileInfoRx[uintRow] != null; uintRow++)
            {
                objRow = CDrareVex.gaCFileInfoRx[uintRow];
                if (objRow.ubytCmdNo != sprRecvResult.cmdno)
                {
                    continue;
                }
                if (objRow.ubytDataFormat == LINK_FMT_SPEC)
                {
                    //選択番号毎のデータ（一致したグループのみ設定）
                    if (intSelOffset < 0)
                    {
                        // Only the first SPEC row fixes the selector position. With data [2,a,b]
                        // and SPEC rows 1 then 2, the rows after SPEC 1 are skipped, and those
                        // after SPEC 2 read again from offset 1.
                        intSelOffset = intOffset;
                    }
                    blnApply = intSelOffset < aubytData.Length && aubytData[intSelOffset] == objRow.ulngDataIndex;
                    intOffset = intSelOffset + 1;
                    continue;
                }
                // A GROUP row applies when the selector byte equals the current gobjParam value at
                // its index; a null parameter compares as 255, and before any SPEC row the group
                // is skipped.
                if (objRow.ubytDataFormat == LINK_FMT_GROUP)
                {
                    //選択番号がパラメータ値（例：501 = PV割付け変数）と一致する時のみ、同じデータを別のインデックスにも設定
                    blnApply = intSelOffset >= 0 && intSelOffset < aubytData.Length && aubytData[intSelOffset] == Convert.ToUInt32(CDrareVex.gobjParam[objRow.ulngDataIndex] ?? 255);
                    intOffset = intSelOffset + 1;
                    continue;
                }
                if (!blnApply)
                {
                    continue;
                }
                // A response shorter than the rows expect stops at the first field that doesn't
                // fit: earlier fields keep their new values, and later parameters keep their old
                // ones.
                if (intOffset + objRow.ubytDataLen > aubytData.Length)
                {
                    break;
                }
                CDrareVex.gobjParam[objRow.ulngDataIndex] = FromLinkBytes(aubytData, intOffset, objRow.ubytDataFormat, objRow.ubytDataLen);
                intOffset += objRow.ubytDataLen;
            }
        }

        // *************************************************************************/
        // <summary>
        // 　　機能　　：　パラメータ値を通信用データに変換する
        // </summary>
        // *************************************************************************/
        private byte[] ToLinkBytes(object objValue, byte ubytFormat, byte ubytLen)
        {
            byte[] aubytData = new byte[ubytLen];
            byte[] aubytWork;
            ulong ulngValue;

            switch (ubytFormat)
            {
                case LINK_FMT_FLOAT:
                    aubytWork = BitConverter.GetBytes(Convert.ToSingle(objValue));
                    Array.Reverse(aubytWork);
                    // Reversing gives big-endian order on a little-endian host; a length under 4
                    // keeps only the high bytes, and a length over 4 leaves zeros after them.
                    Array.Copy(aubytWork, aubytData, Math.Min(4, (int)ubytLen));
                    break;
                case LINK_FMT_ASCII:
                    // Padding guarantees at least ubytLen bytes, and the copy cuts off anything
                    // longer, including parts of double-byte characters.
                    aubytWork = Encoding.GetEncoding("shift_jis").GetBytes(Convert.ToString(objValue).PadRight(ubytLen));
                    Array.Copy(aubytWork, aubytData, ubytLen);
                    break;
                case LINK_FMT_PACKED:
                    aubytData = PackString(Convert.ToString(objValue), ubytLen);
                    break;
                default:
                    // Signed values are sent as two's complement; e.g. -2 with length 2 becomes FF
                    // FE, and the loop drops any bytes beyond ubytLen.
                    ulngValue = (ubytFormat == LINK_FMT_INT) ? (ulong)Convert.ToInt64(objValue) : Convert.ToUInt64(objValue);
                    for (int i = ubytLen - 1; i >= 0; i--)
                    {
                        aubytData[i] = (byte)(ulngValue & 0xFF);
                        ulngValue >>= 8;
                    }
                    break;
            }
            return aubytData;
        }

        // *************************************************************************/
        // <summary>
        // 　　機能　　：　通信用データをパラメータ値に変換する
        // </summary>
        // *************************************************************************/
        private object FromLinkBytes(byte[] aubytData, int intOffset, byte ubytFormat, byte ubytLen)
        {
            byte[] aubytWork;
            char[] achrText;
            ulong ulngValue = 0;

            switch (ubytFormat)
            {
                case LINK_FMT_FLOAT:
                    aubytWork = new byte[4];
                    // Exactly 4 bytes are read whatever ubytLen says.
                    Array.Copy(aubytData, intOffset, aubytWork, 0, 4);
                    Array.Reverse(aubytWork);
                    return BitConverter.ToSingle(aubytWork, 0);
                case LINK_FMT_ASCII:
                    return Encoding.GetEncoding("shift_jis").GetString(aubytData, intOffset, ubytLen).TrimEnd(' ', '\0');
                case LINK_FMT_PACKED:
                    //6ビット文字を8ビット文字に展開（4文字/3バイト）
                    achrText = new char[ubytLen * 4 / 3];
                    for (int i = 0; i < achrText.Length; i++)
                    {
                        // Each character's 6 bits are cut from a 16-bit window over its first byte
                        // and the next; e.g. character 1 starts at bit 6, so bytes 0 and 1 are
                        // combined and shifted right by 4. A byte past ubytLen counts as 0.
                        int intBit = i * 6;
                        int intWord = (aubytData[intOffset + intBit / 8] << 8) | ((intBit / 8 + 1 < ubytLen) ? aubytData[intOffset + intBit / 8 + 1] : 0);
                        int intChar = (intWord >> (10 - intBit % 8)) & 0x3F;
                        // Codes below 0x20 map to 0x40-0x5F, so 0x01 becomes 'A' and 0x20 stays a
                        // space.
                        achrText[i] = (char)((intChar < 0x20) ? intChar + 0x40 : intChar);
                    }
                    return new string(achrText).TrimEnd(' ');
            }

            // Integer formats gather ubytLen big-endian bytes; e.g. bytes 01 2C give 300.
            for (int i = 0; i < ubytLen; i++)
            {
                ulngValue = (ulngValue << 8) | aubytData[intOffset + i];
            }
            if (ubytFormat == LINK_FMT_INT)
            {
                // Shifting left, then arithmetic-shifting right, sign-extends from the field's top
                // bit, so FF FE with length 2 gives -2; the boxed type then follows the length.
                long lngValue = (long)(ulngValue << (64 - 8 * ubytLen)) >> (64 - 8 * ubytLen);
                switch (ubytLen)
                {
                    case 1: return (sbyte)lngValue;
                    case 2: return (short)lngValue;
                    default: return (int)lngValue;
                }
            }
            // Any length other than 1 or 2 returns uint, so a 3-byte field comes back as uint.
            switch (ubytLen)
            {
                case 1: return (byte)ulngValue;
                case 2: return (ushort)ulngValue;
                default: return (uint)ulngValue;
            }
        }
    }
}
