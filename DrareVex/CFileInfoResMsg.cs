/*
 * Pairs a communication error ID with its message text, which stays null until assigned.
 */
namespace DrareVex
{
    public class CFileInfoResMsg
    {
        public ushort uintID = 0;       //通信エラーのID
        public string strMsg = null;    //通信エラーの名称
    }
}
