/*
 * Describes one link-file command's transfer: byte count, data format and data index, all zero by
 * default.
 */
namespace DrareVex
{
    public class CFileInfoTxRx
    {
        public byte ubytCmdNo = 0;          //リンクファイルのコマンド番号
        public byte ubytDataLen = 0;        //リンクファイルの送受信バイト数
        public byte ubytDataFormat = 0;     //リンクファイルのデータ形式
        public uint ulngDataIndex = 0;      //リンクファイルのデータインデックス
    }
}
