/*
 * Queues HART commands per form and sends them one at a time over the serial link, calling each
 * entry's delegate when its response has been handled. SendCommand appends to a form's queue and
 * starts sending only when no chain is active. After that, RecvCommand drives the chain: it
 * advances the served form's cursor, runs the callback, and then sends the next entry or moves
 * round-robin to another form that has queued commands. SendData builds each frame (preamble,
 * delimiter, address, command, byte count, XOR check byte) and passes it to the serial port object
 * with RecvCommand as the completion callback. A failed response resends the same slot up to a
 * retry limit, and during command-0 address search each retry steps the polling address. All queue
 * state is static, so every CHart instance shares the same queues.
 */
using System;
using System.Text;
using System.Windows.Forms;
using nSerialPortAccess;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace DrareVex
{
    public partial class CHart
    {
        /// <summary>
        /// RecvCommand passes the entry's sort number (set to 0 if the first response code was
        /// nonzero), its command number and that response code.
        /// </summary>
        public delegate void dgtSendToRecv(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode);

        /// <summary>
        /// Counts full sweeps of the polling address during command-0 retries; when it reaches 2
        /// the search stops and DealCommRetryEnd is called.
        /// </summary>
        private static byte ubytSearchLoopBuf;

        /// <summary>
        /// The queue arrays are parallel: the first index is a form ID below FORM_MAX and the
        /// second a slot from 0 to 127, so one slot across all of them makes a single queued
        /// command.
        /// </summary>
        private static dgtSendToRecv[,] adgtCmdQueFormFunc = new dgtSendToRecv[(int)ENUM_IMG_FORM_ID.FORM_MAX, 128];    //コマンドキュー用の関数ポインタ
        private static byte[,] aubytCmdQueCmdNo = new byte[(int)ENUM_IMG_FORM_ID.FORM_MAX, 128];           //コマンドキュー用のコマンド番号
        /// <summary>
        /// SendCommand copies only the first four of the eight bytes per slot.
        /// </summary>
        private static byte[,,] aubytCmdQueSpecData = new byte[(int)ENUM_IMG_FORM_ID.FORM_MAX, 128, 8]; //コマンドキュー用の特殊データ
        private static byte[,] aubytCmdQueSortNo = new byte[(int)ENUM_IMG_FORM_ID.FORM_MAX, 128];           //コマンドキュー用のソート番号
        /// <summary>
        /// Number of filled slots per form; SendCommand writes at this index and then increments
        /// it, and clearing a queue only sets it to 0 without erasing the slots.
        /// </summary>
        private static uint[] aulngCmdQueNum = new uint[(int)ENUM_IMG_FORM_ID.FORM_MAX];                                        //コマンドキューのコマンド数
        /// <summary>
        /// Cursor per form: the slot whose response is awaited, or the next one to send.
        /// RecvCommand advances it after each handled response, and a retry resends the slot it
        /// still points at.
        /// </summary>
        private static uint[] aulngCmdQueCnt = new uint[(int)ENUM_IMG_FORM_ID.FORM_MAX];                                        //コマンドキューからのコマンド送信回数

        /// <summary>
        /// RecvCommand reads and advances the cursor of this form only, and switches to another
        /// form when this queue is finished.
        /// </summary>
        private static ushort uintCmdQueFormID = (ushort)ENUM_FORM_ID.FORM_MAIN_IMAGE;    //フォームID
        /// <summary>
        /// Set when any form's queue goes from empty to one entry; RecvCommand clears it before the
        /// callback and, if it is set again afterward, resets the current form's cursor to 0.
        /// </summary>
        private static bool blnContinueQue = false;                                      //コマンドキューが継続中か(継続中：True、継続中でない：False)
        /// <summary>
        /// While true, SendCommand only enqueues and leaves sending to the RecvCommand chain; while
        /// false, the next SendCommand starts a new chain itself.
        /// </summary>
        private static bool blnOneExistInAllQue = false;                                 //全てのコマンドキューに１つは送信するコマンドがあるか(ある：True、ない：False)
        /// <summary>
        /// True from SendData until RecvCommand handles the response; RemoveCmdQue checks it so it
        /// does not reset the cursor and active flag under a command still in flight.
        /// </summary>
        private static bool blnWaitResponse = false;                                     //レスポンスを待っているか
        /// <summary>
        /// Consecutive failed attempts for the current slot, compared against gulngCommRetryMax and
        /// reset to 0 on any handled response or when retrying ends.
        /// </summary>
        private static uint ulngRetryCnt = 0;

        // *************************************************************************/
        // <summary>
        // 　　機能　　：　コマンド送信
        // 　　作成日　：　2002/06/28 
        // </summary>
        // <param name="uintFormID">   :in :フォームID
        //        ubytCommand  :in :コマンド
        //        aubytSpecData:in :特殊データ
        //        dgtFunc      :in :受信完了時に起動する関数
        //        ubytSortNo   :in :ソート番号
        // >
        // <returns>
        //     なし
        // </returns>
        // *************************************************************************/
        public void SendCommand(ushort uintFormID, byte ubytCommand, byte []aubytSpecData, dgtSendToRecv dgtFunc, byte ubytSortNo)
        {
            //コマンドキューに書き込む
            aubytCmdQueCmdNo[uintFormID, aulngCmdQueNum[uintFormID]] = ubytCommand;        //コマンド番号
            // Only bytes 0 to 3 are copied, so aubytSpecData must have at least four elements.
            aubytCmdQueSpecData[uintFormID, aulngCmdQueNum[uintFormID], 0] = aubytSpecData[0];  //特殊データ            
            aubytCmdQueSpecData[uintFormID, aulngCmdQueNum[uintFormID], 1] = aubytSpecData[1];  //特殊データ            
            aubytCmdQueSpecData[uintFormID, aulngCmdQueNum[uintFormID], 2] = aubytSpecData[2];  //特殊データ            
            aubytCmdQueSpecData[uintFormID, aulngCmdQueNum[uintFormID], 3] = aubytSpecData[3];  //特殊データ            
            adgtCmdQueFormFunc[uintFormID, aulngCmdQueNum[uintFormID]] = dgtFunc;              //コマンドキュー用の関数ポインタ
            aubytCmdQueSortNo[uintFormID, aulngCmdQueNum[uintFormID]] = ubytSortNo;            //ソート番号
            aulngCmdQueNum[uintFormID]++;                                                      //コマンドキュー数加算
            
            // A count of 1 means this queue was empty before this call, so the first command lands
            // in slot 0.
            if (aulngCmdQueNum[uintFormID] == 1)
            {
                blnContinueQue = true;                                          //コマンドキューが継続するか   
            }

            //全てのキューにデータがあったら、SendData関数を起動せずにreturnする
            if (blnOneExistInAllQue)
            {
                // A chain is already running; this entry is sent when RecvCommand reaches this
                // form's queue and cursor.
                return;
            }
            else
            {
                // No chain is running, so this form becomes the served one and sending starts from
                // its slot 0.
                uintCmdQueFormID = uintFormID;
                //コマンドキューからの送信回数
                aulngCmdQueCnt[uintFormID] = 0;
            }

            //送信データ設定
            SendData(aubytCmdQueCmdNo[uintFormID, aulngCmdQueCnt[uintFormID]]);
            // Set after SendData so later calls only enqueue until RecvCommand finds every queue
            // empty.
            blnOneExistInAllQue = true;
        }

        // *************************************************************************/
        // <summary>
        // 　　機能　　：　コマンドキューを削除する
        // 　　作成日　：　2013/04/09 
        // </summary>
        // <returns>
        //     なし
        // </returns>
        // *************************************************************************/
        public void RemoveCmdQue( ushort uintFormID)
        {
            // For these three form IDs every form's queue is cleared, not only the given one.
            if (uintFormID == (ushort)ENUM_FORM_ID.FORM_MAIN_IMAGE
                 || uintFormID == (ushort)ENUM_FORM_ID.FORM_POSITION_SETTING
                 || uintFormID == (ushort)ENUM_FORM_ID.FORM_CAL)
            {
                for (ushort uintCnt = 0; uintCnt < (int)ENUM_IMG_FORM_ID.FORM_MAX; uintCnt++)
                {
                    //コマンドキューのクリア
                    aulngCmdQueNum[uintCnt] = 0;
                    // Only counts and cursors are zeroed; the slot contents remain in the arrays.
                    aulngCmdQueCnt[uintCnt] = 0;
                }

                // Cleared regardless of blnWaitResponse, so the next SendCommand sends
                // immediately.
                blnOneExistInAllQue = false;
            }
            else
            {
                //　フォームにコマンドキューがあったら、キューをクリアします。
                //　すでにコマンドを送信していた場合、blnOneExistInAllQue = Falseにしない。
                aulngCmdQueNum[uintFormID] = 0;
                // If a response is pending, the cursor and flag stay as they are; when it arrives,
                // RecvCommand still finds the callback in the unerased slot, sees this queue's
                // count at 0 and rescans for other queues.
                if (!blnWaitResponse)
                {
                    aulngCmdQueCnt[uintFormID] = 0;
                    blnOneExistInAllQue = false;

                    // The flag is recomputed: it stays true if any form still has queued commands.
                    for (ushort uintCnt = 0; uintCnt < (int)ENUM_IMG_FORM_ID.FORM_MAX; uintCnt++)
                    {
                        if (aulngCmdQueNum[uintCnt] > 0)
                        {
                            blnOneExistInAllQue = true;
                            break;
                        }
                    }
                }
            }
        }

        // *************************************************************************/
        // <summary>
        // 　　機能　　：　全パラメータ読み込みコマンドをキューに登録する
        // </summary>
        // <param name="uintFormID">   :in :フォームID
        //        dgtFunc      :in :受信完了時に起動する関数
        // >
        // <returns>
        //     なし
        // </returns>
        // *************************************************************************/

        public void AllParameterRead(ushort uintFormID, dgtSendToRecv dgtFunc)
        {
            byte ubytCmd = 0;
            // Shared by every iteration and never cleared, so a case that sets no bytes queues
            // whatever an earlier case left in them.
            Byte[] aubytSpecialData = new Byte[8]; //特殊データ
            byte ubytCnt;
            byte ubytSortNo;

            // Number of entries to queue; the loop always starts at case 0, so this decides how
            // far down the cases below it goes.
            byte ubytAllCmdCnt;

            //送信するコマンド数
            if (CDrareVex.gbytDebugConnectFast != 0)
            {
                // Debug fast-connect mode queues only cases 0 to 16.
                ubytAllCmdCnt = 17;
            }
            else
            {
                if (CDrareVex.gblnMainVersionAbove0322)
                {
                    // Cases 0 to 68, including the four extra command-179 entries.
                    ubytAllCmdCnt = 69;
                }
                else
                {
                    // Cases 0 to 64.
                    ubytAllCmdCnt = 65;
                }
            }

            // Sort numbers run from 1 and follow the loop position, so each callback receives
            // position + 1, or 0 if that response code was nonzero.
            ubytSortNo = 1;
            for (ubytCnt = 0; ubytCnt < ubytAllCmdCnt; ubytCnt++)
            {
                // ubytSortNo - 1 always equals ubytCnt, so the case is the loop position: position
                // 0 is command 0, sent as a short frame, and positions 1 to 4 are command 249 with
                // first data byte 0 to 3.
                switch (ubytSortNo - 1)
                {
                    case 0:
                        ubytCmd = 0;              //コマンドアドレッシング
                        break;
                    case 1:
                        ubytCmd = HartCmd.CMD_249;              //コマンドアドレッシング
                        aubytSpecialData[0] = 0;
                        break;
                    case 2:
                        ubytCmd = HartCmd.CMD_249;              //コマンドアドレッシング
                        aubytSpecialData[0] = 1;
                        break;
                    case 3:
                        ubytCmd = HartCmd.CMD_249;              //コマンドアドレッシング
                        aubytSpecialData[0] = 2;
                        break;
                    case 4:
                        ubytCmd = HartCmd.CMD_249;              //コマンドアドレッシング
                        aubytSpecialData[0] = 3;
                        break;
                    case 5:
                        ubytCmd = HartCmd.CMD_227;              //光量調整ステータス（明ゲイン）
                        break;
                    case 6:
                        ubytCmd = HartCmd.CMD_13;              //ロングタグ
                        break;
                    case 7:
                        ubytCmd = HartCmd.CMD_12;              //タグ
                        break;
                    case 8:
                        ubytCmd = HartCmd.CMD_16;              //ファイナルアセンブリ番号
                        break;
                    case 9:
                        ubytCmd = HartCmd.CMD_14;              //センサ情報
                        break;
                    case 10:
                        ubytCmd = HartCmd.CMD_128;              //デバイス/センサ変数ステータス
                        break;
                    case 11:
                        ubytCmd = HartCmd.CMD_15;              //出力情報
                        break;
                    case 12:
                        ubytCmd = HartCmd.CMD_150;              //環境変数アラームサマリ
                        break;
                    case 13:
                        ubytCmd = HartCmd.CMD_50;              //変数位置割り当て
                        break;
                    case 14:
                        ubytCmd = HartCmd.CMD_132;              //オーバーローラ関連情報
                        break;
                    case 15:
                        ubytCmd = HartCmd.CMD_187;              //パラメータオーバーローダシリアルナンバー
                        break;
                    case 16:
                        ubytCmd = HartCmd.CMD_158;            //イベント作動
                        break;
                    case 17:
                        ubytCmd = HartCmd.CMD_215;             //可変ゲイン条件
                        break;
                    case 18:
                        ubytCmd = HartCmd.CMD_217;             //露光時間付帯情報
                        break;
                    case 19:
                        ubytCmd = HartCmd.CMD_211;             //明ゲイン付帯情報
                        break;
                    case 20:
                        ubytCmd = HartCmd.CMD_213;             //暗ゲイン付帯情報
                        break;
                    case 21:
                        ubytCmd = HartCmd.CMD_219;             //色強調形態詳細
                        break;
                    case 22:
                        ubytCmd = HartCmd.CMD_9;              //デバイス変数
                        aubytSpecialData[0] = 0;
                        aubytSpecialData[1] = 1;
                        aubytSpecialData[2] = 2;
                        aubytSpecialData[3] = 3;
                        break;
                    case 23:
                        ubytCmd = HartCmd.CMD_131;            //サポートデバイス変数
                        break;
                    case 24:
                        ubytCmd = HartCmd.CMD_140;            //デバイス変数セットアップ
                        break;
                    case 25:
                        ubytCmd = HartCmd.CMD_54;             //変数情報
                        aubytSpecialData[0] = 0;
                        break;
                    case 26:
                        ubytCmd = HartCmd.CMD_54;             //変数情報
                        aubytSpecialData[0] = 2;
                        break;
                    case 27:
                        ubytCmd = HartCmd.CMD_54;             //変数情報
                        aubytSpecialData[0] = 3;
                        break;
                    case 28:
                        ubytCmd = HartCmd.CMD_181;            //精密上下限情報
                        break;
                    case 29:
                        ubytCmd = HartCmd.CMD_201;            //センサDAC LRV/URV情報 
                        break;
                    case 30:
                        ubytCmd = HartCmd.CMD_182;            //測定感度情報 
                        break;
                    case 31:
                        ubytCmd = HartCmd.CMD_63;             //変数付帯情報   //LGC Linearize
                        aubytSpecialData[0] = 0;
                        break;

                    case 32:
                        ubytCmd = HartCmd.CMD_54;             //変数アトリビュート  //LGC L_mat
                        // Convert.ToByte throws if parameter 501 cannot be converted or lies
                        // outside 0 to 255; the same holds for parameter 502 below.
                        aubytSpecialData[0] = Convert.ToByte(CDrareVex.gobjParam[501]);
                        break;
                    case 33:
                        ubytCmd = HartCmd.CMD_195;            //Device perfomance 
                        aubytSpecialData[0] = 0;
                        break;
                    case 34:
                        ubytCmd = HartCmd.CMD_177;            //自動露光パラメータ
                        break;
                    case 35:
                        ubytCmd = HartCmd.CMD_63;             //変数付帯情報  //FG Front light
                        aubytSpecialData[0] = 1;
                        break;
                    case 36:
                        ubytCmd = HartCmd.CMD_54;             //変数アトリビュート //FG_mat
                        aubytSpecialData[0] = Convert.ToByte(CDrareVex.gobjParam[502]);
                        break;
                    case 37:
                        ubytCmd = HartCmd.CMD_195;            //Device perfomance 
                        aubytSpecialData[0] = 1;
                        break;
                    case 38:
                        ubytCmd = HartCmd.CMD_177;            //自動露光パラメータ
                        break;
                    case 39:
                        ubytCmd = HartCmd.CMD_139;            //画像計算情報
                        break;
                    case 40:
                        ubytCmd = HartCmd.CMD_195;            //Device perfomance 
                        aubytSpecialData[0] = 2;
                        break;
                    case 41:
                        ubytCmd = HartCmd.CMD_142;            //キャリブレーション情報
                        break;
                    case 42:
                        ubytCmd = HartCmd.CMD_195;            //Device perfomance 
                        aubytSpecialData[0] = 3;
                        break;
                    case 43:
                        ubytCmd = HartCmd.CMD_173;            //抽出データ選択条件 
                        break;
                    case 44:
                        ubytCmd = HartCmd.CMD_174;            //検査条件 
                        break;
                    case 45:
                        ubytCmd = HartCmd.CMD_165;            //光電面極値検査情報
                        break;
                    case 46:
                        ubytCmd = HartCmd.CMD_161;            //基本情報 
                        break;
                    case 47:
                        ubytCmd = HartCmd.CMD_221;            //感度変動検出レベル 
                        break;
                    case 48:
                        ubytCmd = HartCmd.CMD_223;            //感度変動発生率 
                        break;
                    case 49:
                        ubytCmd = HartCmd.CMD_225;            //映像喪失情報 
                        break;
                    case 50:
                        ubytCmd = HartCmd.CMD_175;            //映像アライメントガイド情報   
                        break;
                    case 51:
                        ubytCmd = HartCmd.CMD_177;            //表示範囲    
                        break;
                    case 52:
                        ubytCmd = HartCmd.CMD_189;            //明トリガ     
                        break;
                    case 53:
                        ubytCmd = HartCmd.CMD_234;            //ディテールゲイン範囲     
                        break;
                    case 54:
                        ubytCmd = HartCmd.CMD_243;            //画像処理付帯情報     
                        break;
                    case 55:
                        ubytCmd = HartCmd.CMD_230;            //基本画像情報     
                        break;
                    case 56:
                        ubytCmd = HartCmd.CMD_241;            //露光時間調整情報     
                        break;
                    case 57:
                        ubytCmd = HartCmd.CMD_198;            //外部ゲインスレッシュホールド値     
                        break;
                    case 58:
                        ubytCmd = HartCmd.CMD_20;            //ロングタグ      
                        break;
                    case 59:
                        ubytCmd = HartCmd.CMD_206;            //スペシャルコマンド出力用レジスタ情報      
                        break;
                    case 60:
                        ubytCmd = HartCmd.CMD_54;             //変数情報
                        aubytSpecialData[0] = 1;
                        break;
                    case 61:
                        ubytCmd = HartCmd.CMD_167;            // 背景光補正条件      
                        break;
                    case 62:
                        ubytCmd = HartCmd.CMD_163;            // 条件（YPcH/YPcL）      
                        aubytSpecialData[0] = 0;
                        break;
                    case 63:
                        ubytCmd = HartCmd.CMD_163;            // 条件（YPcH/YPcL）      
                        aubytSpecialData[0] = 1;
                        break;
                    case 64:
                        ubytCmd = HartCmd.CMD_7;              //バースト通信
                        break;

                    case 65:
                        ubytCmd = 179;
                        break;

                    case 66:
                        ubytCmd = 179;
                        break;

                    case 67:
                        ubytCmd = 179;
                        break;
                    case 68:
                        ubytCmd = 179;
                        break;
                }
                // Each iteration queues one entry; only the first call on an idle link sends at
                // once, and the rest wait for the RecvCommand chain.
                SendCommand(uintFormID, ubytCmd, aubytSpecialData, dgtFunc, ubytSortNo);
                ubytSortNo++;
            }
        }

        // *************************************************************************/
        // <summary>
        // 　　機能　　：　コマンドデータ作成＆送信
        // 　　作成日　：　2002/06/28 
        // </summary>
        // <param name="ubytCommand">コマンド</param>
        // <returns>
        // なし
        // </returns>
        // *************************************************************************/
        private void SendData(byte ubytCommand)
        {
            ushort uintCnt;                      //send用バッファカウンタ
            byte[] aubytSendBuf;                   //send用バッファ
            uint ulngDestination;                //ターゲットアドレス

            nSerialPortAccess.cSerialPortAccess.RecvCallBack RecvCallBack = null;

            //CommonClassクラス
            CDrareVex objCommon = null;
            objCommon = new CDrareVex();

            aubytSendBuf = null;
            RecvCallBack = null;

            // A fixed working buffer; it is trimmed to the exact frame length before sending.
            aubytSendBuf = new byte[64];       //send用バッファ

            //ハートプリアンブルの設定
            for (uintCnt = 0; uintCnt < CDrareVex.gubytCommPreambleCnt; uintCnt++)
            {
                // Each preamble byte is 0xFF; after the loop uintCnt equals gubytCommPreambleCnt
                // and indexes the delimiter.
                aubytSendBuf[uintCnt] = 0xFF;
            }

            // Command 0 uses the short frame with a one-byte polling address; every other command
            // uses the long frame with a five-byte address.
            if (ubytCommand == 0)
            {
                //Hartデリミタ
                aubytSendBuf[uintCnt++] = 0x02;            //ショートフレーム、スレーブ、マスター1
                //２次アドレス
                if (CDrareVex.gbytDebugSecondAddress != 0)
                {
                    aubytSendBuf[uintCnt] = Convert.ToByte(CDrareVex.gobjParam[61]);
                }
                else
                {
                    // Parameter 61 is the polling address that RecvCommand steps during address
                    // search; 0x80 is ORed in unless the debug second-address flag is on.
                    aubytSendBuf[uintCnt] = (byte)(Convert.ToByte(CDrareVex.gobjParam[61]) | 0x80);
                }
                uintCnt++;
            }
            else
            {
                //Hartデリミタ
                aubytSendBuf[uintCnt++] = 0x82;            //ロングフレーム、マスター１
                //２次アドレス
                if (CDrareVex.gbytDebugSecondAddress != 0)
                {
                    aubytSendBuf[uintCnt] = (byte)(Convert.ToByte(CDrareVex.gobjParam[2]) & 0x3F);
                }
                else
                {
                    // Only the low six bits of parameter 2 are kept and 0x80 is ORed in; for
                    // example 0x4A becomes 0x0A, then 0x8A.
                    aubytSendBuf[uintCnt] = (byte)((Convert.ToByte(CDrareVex.gobjParam[2]) & 0x3F) | 0x80);
                }
                uintCnt++;
                //Hartデバイスタイプ
                aubytSendBuf[uintCnt] = Convert.ToByte(CDrareVex.gobjParam[3]);
                uintCnt++;
                //デバイスID
                ulngDestination = Convert.ToUInt32(CDrareVex.gobjParam[10]);
                // The low 24 bits of parameter 10 go out high byte first; for example 0x123456
                // gives 0x12, 0x34, 0x56, and higher bits are dropped.
                aubytSendBuf[uintCnt] = (byte)((ulngDestination >> 16) & 0xFF);
                uintCnt++;
                aubytSendBuf[uintCnt] = (byte)((ulngDestination >> 8) & 0xFF);
                uintCnt++;
                aubytSendBuf[uintCnt] = (byte)((ulngDestination) & 0xFF);
                uintCnt++;
            }

            //コマンド
            aubytSendBuf[uintCnt] = ubytCommand;
            uintCnt++;
            //バイトカウント
            SetHartLenData(ref aubytSendBuf[uintCnt], ubytCommand);
            // SetHartLenData writes the byte count into the slot after the command; uintCnt then
            // skips that many data bytes plus the count byte itself, so a count of 0 moves it on
            // by one.
            uintCnt += aubytSendBuf[uintCnt];
            uintCnt++;

            //パリティチェック
            aubytSendBuf[uintCnt] = GetParity(aubytSendBuf, CDrareVex.gubytCommPreambleCnt, (ushort)(uintCnt - CDrareVex.gubytCommPreambleCnt));
            // The check byte just written is the XOR of everything from the delimiter to the last
            // data byte, without the preamble; with 5 preamble bytes and a 4-byte short frame,
            // bytes 5 to 8 are XORed into byte 9.
            uintCnt++;

            // Trims the buffer to exactly uintCnt bytes, so the sent frame has no trailing
            // padding.
            System.Array.Resize(ref aubytSendBuf, uintCnt);

            if (CDrareVex.gbytDebugCommTrace != 0)
            {
                CForms.frmNDebug.CreateDebugText( ubytCommand, aubytSendBuf, (byte)1);
            }

            //通信ステータスの表示
            CDrareVex.frmNMDIMain.DispCommStatus("COMMUNICATING - PLEASE WAIT");

            // Set before the send so RemoveCmdQue leaves the cursor alone until RecvCommand
            // handles this response.
            blnWaitResponse = true;

            RecvCallBack = new nSerialPortAccess.cSerialPortAccess.RecvCallBack(RecvCommand);
            // The expected reply length is looked up by command number, and RecvCommand receives
            // the result, which continues the queue chain.
            CDrareVex.gCSrlPrtAcs.mHartSendReceive(aubytSendBuf, (int)CDrareVex.gaubytRxByteCounts[ubytCommand], RecvCallBack);
        }

        // *************************************************************************/
        // <summary>
        // 　　機能　　：　Hart通信用データ受信
        // 　　作成日　：　2002/06/28 
        // </summary>
        // <param name="sprRecvResult">受信結果</param>
        // <returns>
        // なし
        // </returns>
        // *************************************************************************/
        private void RecvCommand(nSerialPortAccess.cSerialPortAccess.sRecvResult sprRecvResult)
        {
            String strErr;
            ushort uintFormIDTmp;
            byte ubytRecvStat;

            ushort uintCnt;                      //キュー検索用カウンタ
 
            //CGeneralクラス
            CGeneral objGeneral = null;
            objGeneral = new CGeneral();

            strErr = null;

            // The status text is reset only while the port is open.
            if (CDrareVex.gblnCommPortOpen)
            {
                //通信ステータスの表示
                CDrareVex.frmNMDIMain.DispCommStatus("IDLE");
            }
            ubytRecvStat = Convert.ToByte(sprRecvResult.recvstat);

            // Normal end and the five line-level errors listed first are all handled as a response
            // and advance the queue; the device-level statuses after them fall through to the
            // retry path.
            switch (ubytRecvStat)
            {
                case (byte)enmRecvStat.NORMAL_END:                //正常終了
                case (byte)enmRecvStat.FRAMING_ERROR:
                case (byte)enmRecvStat.OVERRUN_ERROR:
                case (byte)enmRecvStat.BUFFER_OVERFLOW:
                case (byte)enmRecvStat.PARITY_ERROR:
                case (byte)enmRecvStat.TX_RX_OVERFLOW:            //受信オーバーフロー
                    //デバッグ用のログ作成
                    if (CDrareVex.gbytDebugCommTrace != 0)
                    {
                        CForms.frmNDebug.CreateDebugText(sprRecvResult.cmdno, sprRecvResult.recvdat, (byte)2);
                        if (ubytRecvStat != (byte)enmRecvStat.NORMAL_END)
                        {
                            switch (ubytRecvStat)
                            {
                                case (byte)enmRecvStat.FRAMING_ERROR:
                                    strErr = "[Frame Error]";
                                    break;
                                case (byte)enmRecvStat.OVERRUN_ERROR:
                                    strErr = "[Overrun Error]";
                                    break;
                                case (byte)enmRecvStat.BUFFER_OVERFLOW:
                                    strErr = "[RX Overflow]";
                                    break;
                                case (byte)enmRecvStat.PARITY_ERROR:
                                    strErr = "[Parity Error]";
                                    break;
                                case (byte)enmRecvStat.TX_RX_OVERFLOW:
                                    strErr = "[TX Full]";
                                    break;
                                default:
                                strErr = "";
                                    break;
                            }
                            CForms.frmNDebug.CreateDebugText(strErr);
                        }
                    }

                    // SetParam receives the result before the callback runs.
                    SetParam(sprRecvResult);

                    // The callback then receives sort number 0 for this entry.
                    if (sprRecvResult.rescd1 > 0)
                    {
                        //受信エラーになった場合、コマンドのソート番号を0にする
                        aubytCmdQueSortNo[uintCmdQueFormID, aulngCmdQueCnt[uintCmdQueFormID]] = 0;
                    }

                    // When the cursor is on the last filled slot the count is zeroed first, so a
                    // SendCommand made from the callback starts this queue again at slot 0; with 3
                    // entries, the response for slot 2 empties it.
                    if (aulngCmdQueCnt[uintCmdQueFormID] >= (aulngCmdQueNum[uintCmdQueFormID] - 1))
                    {
                        //すでに最後まで送信してしまっていたらキューをクリア
                        aulngCmdQueNum[uintCmdQueFormID] = 0;
                    }

                    // Cleared just before the callback so that a SendCommand inside it which
                    // refills an empty queue can be detected afterwards.
                    blnContinueQue = false;
                    // The callback comes from the slot at the cursor, which still holds its values
                    // even after the count was zeroed.
                    adgtCmdQueFormFunc[uintCmdQueFormID, aulngCmdQueCnt[uintCmdQueFormID]](aubytCmdQueSortNo[uintCmdQueFormID, aulngCmdQueCnt[uintCmdQueFormID]],
                                                                                           aubytCmdQueCmdNo[uintCmdQueFormID, aulngCmdQueCnt[uintCmdQueFormID]],
                                                                                           (byte)sprRecvResult.rescd1);

                    aulngCmdQueCnt[uintCmdQueFormID] = aulngCmdQueCnt[uintCmdQueFormID] + 1;
                    // The advanced cursor is kept in ulngTmp so the end-of-queue test below still
                    // sees it if the cursor is reset to 0.
                    uint ulngTmp = aulngCmdQueCnt[uintCmdQueFormID];

                    if (blnContinueQue == true)                                                      //受信処理中に新しいキューがセットされた場合、
                    {
                        aulngCmdQueCnt[uintCmdQueFormID] = 0;  //送信回数をクリアする
                    }

                    // From here the response counts as handled, so RemoveCmdQue may again reset
                    // cursors and the active flag.
                    blnWaitResponse = false;
                    //コマンドキューが終わったかどうかの最終チェック
                    if (ulngTmp >= aulngCmdQueNum[uintCmdQueFormID] ||                               //送信回数が送信数を超えたら
                        aulngCmdQueNum[uintCmdQueFormID] == 0)
                    {
                        // For example with 3 entries, after slot 2 ulngTmp is 3, which is not less
                        // than the count of 3, so this queue is finished.
                        aulngCmdQueCnt[uintCmdQueFormID] = 0;                                        //送受信終了ということで、送信回数を0に
                        //全てのキューにコマンドが残っていないかチェック
                        for (uintCnt = 0; uintCnt < (int)ENUM_IMG_FORM_ID.FORM_MAX; uintCnt++)
                        {
                            // Forms are scanned round-robin, starting after the current one and
                            // ending with it; with a form count of 4 and current form 2 the order
                            // is 3, 0, 1, 2.
                            uintFormIDTmp = (ushort)(uintCmdQueFormID + uintCnt + 1);
                            if (uintFormIDTmp > (int)ENUM_IMG_FORM_ID.FORM_MAX - 1)
                            {
                                uintFormIDTmp -= (int)ENUM_IMG_FORM_ID.FORM_MAX;
                            }
                            if (aulngCmdQueNum[uintFormIDTmp] > 0)
                            {
                                //キューにコマンドが残っていたら、送信を続ける
                                blnOneExistInAllQue = true;
                                uintCmdQueFormID = uintFormIDTmp;
                                break;
                            }
                            else
                            {
                                // If no form has entries the flag ends false and the served form
                                // is unchanged, so nothing is sent and the next SendCommand starts
                                // a fresh chain.
                                blnOneExistInAllQue = false;
                            }
                        }
                    } 
                    
                    // Sends the slot at the served form's cursor: either the next entry of the
                    // same queue or the cursor of the form just chosen.
                    if (aulngCmdQueNum[uintCmdQueFormID] > 0)
                    {
                        SendData(aubytCmdQueCmdNo[uintCmdQueFormID, aulngCmdQueCnt[uintCmdQueFormID]]);
                    }

                    // A handled response, even one with an error code, ends any retry sequence.
                    ulngRetryCnt = 0;
                    return;
                case (byte)enmRecvStat.TIMEOUT_ERROR:             //受信タイムアウト
                case (byte)enmRecvStat.CHECKSUM_ERROR:            //データベリティエラー
                case (byte)enmRecvStat.BNTCOUNT_ERROR:            //バイトカウントエラー
                case (byte)enmRecvStat.DEVFORMAT_ERROR:           //データフォーマットエラー
                case (byte)enmRecvStat.DEVRECEIVE_ERROR:          //デバイス受信エラー
                    // These statuses leave the queue and cursor untouched and go on to the retry
                    // handling.
                    break;
            }

            // Timeout is traced without data, the other listed statuses also dump the received
            // bytes, and any unlisted status is traced as its number.
            if (CDrareVex.gbytDebugCommTrace != 0)
            {
                switch(ubytRecvStat)
                {
                    case (byte) enmRecvStat.TIMEOUT_ERROR:
                        strErr = "[Receive Time Out]";
                        break;
                    case (byte) enmRecvStat.CHECKSUM_ERROR:
                        CForms.frmNDebug.CreateDebugText(sprRecvResult.cmdno, sprRecvResult.recvdat, (byte)2);
                        strErr = "[Check Sum Error]";
                        break;
                    case (byte) enmRecvStat.BNTCOUNT_ERROR:
                        CForms.frmNDebug.CreateDebugText(sprRecvResult.cmdno, sprRecvResult.recvdat, (byte)2);
                        strErr = "[Byte Counts Error]";
                        break;
                    case (byte) enmRecvStat.DEVFORMAT_ERROR:
                        CForms.frmNDebug.CreateDebugText(sprRecvResult.cmdno, sprRecvResult.recvdat, (byte)2);
                        strErr = "[Data Format Error]";
                        break;
                    case (byte) enmRecvStat.DEVRECEIVE_ERROR:
                        CForms.frmNDebug.CreateDebugText(sprRecvResult.cmdno, sprRecvResult.recvdat, (byte)2);
                        strErr = "[Device Receive Error]";
                        break;
                    default:
                        strErr=System.Convert.ToString(ubytRecvStat);
                        break;
                }
                CForms.frmNDebug.CreateDebugText(strErr);
            }

            //レスポンスが消えるまで(エコーがなくなるまで)100ms Wait
            Module1.Sleep(100);
            // The cursor is not advanced, so a retry resends the same slot.
            blnWaitResponse = false;
            // Retries continue while fewer than gulngCommRetryMax have been made; for command 0
            // the address sweep below can end them sooner.
            if (ulngRetryCnt < CDrareVex.gulngCommRetryMax)
            {
                ulngRetryCnt++;
                //アドレス検索中(コマンド0)の場合、ポーリングアドレスを進める

                if (sprRecvResult.cmdno==(byte)HartCmd.CMD_0)
                {
                    // Parameter 71 picks the sweep range: 1 steps parameter 61 through 0 to 15, 2
                    // through 0 to 63, so the retry polls the next address.
                    if (Convert.ToByte(CDrareVex.gobjParam[71])==1)
                    {
                        CDrareVex.gobjParam[61] =Convert.ToByte(CDrareVex.gobjParam[61])+1;
                        //0～15まで確認して1サイクルとする
                        if (Convert.ToByte(CDrareVex.gobjParam[61]) == 16)
                        {
                            CDrareVex.gobjParam[61] = (byte)0;
                            // For example, address 15 fails, becomes 16, wraps to 0 and counts as
                            // one completed sweep.
                            ubytSearchLoopBuf++;
                        }
                        // After the second wrap the search ends the same way as an exhausted retry
                        // count.
                        if (ubytSearchLoopBuf==2)
                        {
                            ubytSearchLoopBuf=0;
                            blnOneExistInAllQue = false;
                            aulngCmdQueNum[uintCmdQueFormID] = 0;
                            ulngRetryCnt = 0;
                            objGeneral.DealCommRetryEnd();
                            return;
                        }

                    }

                    if (Convert.ToByte(CDrareVex.gobjParam[71])==2)
                    {
                        CDrareVex.gobjParam[61] = Convert.ToByte(CDrareVex.gobjParam[61]) + 1;
                        //0～63まで確認して1サイクルとする
                        if (Convert.ToByte(CDrareVex.gobjParam[61]) == 64)
                        {
                            CDrareVex.gobjParam[61] =(byte) 0;
                            ubytSearchLoopBuf++;
                        }
                        if (ubytSearchLoopBuf==2)
                        {
                            ubytSearchLoopBuf=0;
                            blnOneExistInAllQue = false;
                            aulngCmdQueNum[uintCmdQueFormID] = 0;
                            ulngRetryCnt = 0;
                            objGeneral.DealCommRetryEnd();
                            return;
                        }
                    }
                   // Refreshes the shown polling address before each retried command-0 attempt.
                   CForms.frmNFileConnect.SearchPollingAddressDisplay();

                }

                if (CDrareVex.gbytDebugCommTrace != 0)
                {
                    CForms.frmNDebug.CreateDebugText(string.Format("[Retry {0}] ", ulngRetryCnt));
                }

                //送信データ作成＆送信
                SendData(aubytCmdQueCmdNo[uintCmdQueFormID, aulngCmdQueCnt[uintCmdQueFormID]]);
            }
            else
            {
                // Retries exhausted: only the served form's queue is cleared, the active flag
                // drops, and DealCommRetryEnd handles the failure.
                blnOneExistInAllQue = false;
                aulngCmdQueNum[uintCmdQueFormID] = 0;
                ulngRetryCnt = 0;
                objGeneral.DealCommRetryEnd();
            }

        }
        #region 指定データを通信用データに変換する

        // *************************************************************************/
        // <summary>
        // 　　機能　　：　指定範囲のパリティ（XOR）を計算する
        // 　　作成日　：　2013/11/20
        // </summary>
        // <param name="aubytData">対象データ</param>
        // <param name="uintStart">開始位置</param>
        // <param name="uintLen">長さ</param>
        // <returns>
        //     パリティ
        // </returns>
        // *************************************************************************/
        private byte GetParity(byte[] aubytData, ushort uintStart, ushort uintLen)
        {
            ushort uintCnt;
            byte ubytParity=0;

            // XORs uintLen bytes starting at uintStart; a length of 0 returns 0.
            for (uintCnt = uintStart; uintCnt < uintStart + uintLen; uintCnt++)
            {
                ubytParity = (byte)(ubytParity ^ aubytData[uintCnt]);
            }
            return ubytParity;
        }
        // *************************************************************************/
        // <summary>
        // 　　機能　　：　指定文字列を6ビットの配列に分割
        // 　　作成日　：　2013/03/23 
        // </summary>
        // <param name="strData">指定文字列</param>
        // <returns>
        //     パック後のデータ
        // </returns>
        // *************************************************************************/
        private byte[] PackString(string strData, byte ubytLen)
        {
            ushort uintCnt;
            ushort uintSetLen, uintRawCnt, uintPackCnt;
            byte[] aubytRawData = new byte[1024];
            byte ubytPackData;
            Byte[] aubytRawBuf;
            ushort uintPackLen;
            byte[] aubytPackData = new byte[ubytLen];
            aubytRawBuf = null;

            //文字列が最大文字数より短い場合、スペースを追加する
            uintPackLen = (ushort)(ubytLen * 4 / 3);
            // uintPackLen is how many characters fit in ubytLen packed bytes, four 6-bit
            // characters per three bytes; for example ubytLen 6 gives 8 characters, and shorter
            // strings are padded with spaces.
            for (uintCnt = 0; strData.Length < uintPackLen; uintCnt++)
            {
                strData = strData + " ";
            }

            // Only the first uintPackLen encoded bytes are read below, so longer input is cut off.
            aubytRawBuf = System.Text.Encoding.GetEncoding("shift_jis").GetBytes(strData);

            //6ビトパッキング
            // 設定文字列長の使用
            uintSetLen = (ushort)(uintPackLen * 3);
            // 設定文字列を６ビット毎の文字列（８ビットの格納域を使用）に分割格納
            // ８ビットから６ビット文字列（３バイト）への変換
            for (uintRawCnt = 0, uintCnt = 0; uintCnt < uintPackLen; uintCnt++)
            {
                // Each character keeps only its low six bits, split into three 2-bit groups (bits
                // 5-4, 3-2, 1-0); for example 0x53 gives 1, 0, 3.
                aubytRawData[uintRawCnt] = (byte)((aubytRawBuf[uintCnt] & 0x30) / 0x10);
                uintRawCnt++;
                aubytRawData[uintRawCnt] = (byte)((aubytRawBuf[uintCnt] & 0x0c) / 0x04);
                uintRawCnt++;
                aubytRawData[uintRawCnt] = (byte)((aubytRawBuf[uintCnt] & 0x03));
                uintRawCnt++;
            }

            //６ビット文字列を８ビット文字列に格納
            //６ビットずつ４回で、８ビットが３回分
            ubytPackData = 0;
            for (uintPackCnt = 0, uintRawCnt = 0; uintRawCnt < uintSetLen; uintRawCnt++)
            {
                // Multiplying by 4 shifts in the next 2-bit group, and every fourth group
                // completes an output byte, so four characters (12 groups) fill three bytes.
                ubytPackData = (byte)(ubytPackData * 4 + aubytRawData[uintRawCnt]);
                if (uintRawCnt % 4 == 3)
                {
                    aubytPackData[uintPackCnt] = ubytPackData;
                    uintPackCnt++;
                    ubytPackData = 0;
                }

                // 最終バッファに残った分は出力しない
            }
            // The result is ubytLen bytes long; for example ubytLen 4 gives 5 characters and 15
            // groups, so three bytes are written and the fourth stays 0.
            return aubytPackData;
        }


        #endregion

    }
}
