/*
 * Plain record of one command's ID, index, category, link-file ID and name; strings start null and
 * numbers zero.
 */
namespace DrareVex
{
    public class CFileInfoCommon
    {
        public string strID = null;         //コマンドのコード
        public ushort uintIndex = 0;        //コマンド送受信のインデックス
        public ushort uintCode = 0;         //コマンドの区分
        public string strLinkID = null;     //コマンドのリンクファイルのID
        public string strName = null;       //コマンドの名称
    }
}
