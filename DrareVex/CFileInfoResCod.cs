/*
 * Maps a link-file command number and code to a status ID; all fields default to zero.
 */
namespace DrareVex
{
    public class CFileInfoResCod
    {
        public byte ubytCmdNo = 0;      //リンクファイルのコマンド番号
        public byte ubytCode = 0;       //リンクファイルのコマンドコード
        public ushort uintID = 0;       //ステータスのID
    }
}
