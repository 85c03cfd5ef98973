/*
 * Runs request/response exchanges over one SerialPort: the HART cases send through RTS-controlled
 * RS232C or a USB bridge, and RS485 writes without RTS. The caller sets the port up with
 * mPortSetting, which also reads Windows device captions through WMI to choose how mHartSend
 * writes. mSetTimer can tune the timers, and mPortOpen then opens the port. mHartSendReceive
 * writes a frame and, when given a callback, starts a receive thread that feeds each byte to
 * mHartReceiveDataAnalyze while a one-shot timer can flag a timeout; the filled sRecvResult goes
 * to the callback. The caller, receive and timer threads share RecvResult and two flags, and
 * lock(this) admits one exchange at a time.
 */
using System;
using System.IO;
using System.IO.Ports;//シリアルポート制御
using System.Threading; //スレッド制御
using System.Management;//ComPort確認

namespace nSerialPortAccess
{
    public partial class cSerialPortAccess : IDisposable
    {
        //----------  *****  定数  *****  ----------
        //HART種別
        static readonly int HART_RECEIVE_TIMER = 100;  //受信後データ認識までのタイマ [ms]
        static readonly int HART_SEND_TIMER = 1000;     //送信タイムアウト           [ms]
        static readonly int HART_PAC_TIMER = 100;       //プリアンブル認識タイマ     [ms]
        static readonly int HART_SEND_INTEVAL = 10;     //1Byte送信毎のインターバル  [ms]
        static readonly uint HART_FRAME_LONG_NUM = 5;    // アナライズフレームタイプ判定用：自ポーリングロングframgeアドレス数 
        static readonly uint HART_FRAME_SHORT_NUM = 1;   // アナライズフレームタイプ判定用：自ポーリングショートframage アドレス数 
        static readonly byte HART_FRAME_LONG = 0x80;    //受信データ解析用：フレームは128ビット固定
        static readonly byte HART_PREAMBLE = 0xFF;      //受信データ解析用：プリアンブル確認用
        static readonly byte HART_ACK_SHORT = 0x06;     //Ackフレーム認識時、ShortAdr送信時ショートADR上位データ 
        static readonly byte HART_ACK_LONG = 0x86;      //Ackフレーム認識時、LongAdr送信時ロングADR上位データ   
        /// <summary>
        /// mPortSetting stores one of these three values in ubytPortSts, and mHartSend switches on
        /// it. The value 0 (RS232C) is also what remains when no device caption matches the port
        /// name.
        /// </summary>
        const byte PORT_STS_HART_RS232C = 0x00;   //ポートの使用状態(HART:RS232C) 
        const byte PORT_STS_HART_USB = 0x01;  //ポートの使用状態(HART:USB)  
        const byte PORT_STS_RS485 = 0x02;     //ポートの使用状態(RS485)  

        //----------  *****  メンバ  *****  ----------
        System.Threading.Thread rcvt;
        /// <summary>
        /// One SerialPort object is reused across every open and close. mPortSetting changes its
        /// settings only while it is closed.
        /// </summary>
        SerialPort _serialPort;
        RecvCallBack DCallBack;                 //コールバックメソッドデリゲート
        byte[] SendData;                        //送信データ
        uint RecvDataMax;                       //受信データ上限サイズ
        int SendByteInterval;                   //送信1Byte毎の送信インターバル[ms]
        /// <summary>
        /// Copied into ReadTimeout only inside mPortSetting, so mSetTimer must run before
        /// mPortSetting for a new value to take effect.
        /// </summary>
        int ReceiveTimer;                       //受信1Byte毎の最大待ち時間[ms]
        /// <summary>
        /// Due time in ms of the one-shot timeout timer, which mHartSendReceive arms after a
        /// successful send.
        /// </summary>
        int FrameTimer;                         //受信データフレーム開始認識までの待ち時間[ms]

        eHartRecvAnalyzeStat HartResAnaStat;    //受信データ解析ステータス保持
        sRecvResult RecvResult;                 //受信結果構造体
        /// <summary>
        /// Set by mPortClose. The receive thread reads it to cancel on a read timeout and to close
        /// the port when its loop ends, and it clears the flag after closing.
        /// </summary>
        bool blnReqPortClose;                   //ポートCloseリクエストフラグ(> Trueでポートclose有り)
        /// <summary>
        /// True while mHartSend is writing or the receive thread is looping. While it is set,
        /// mPortClose leaves the actual close to the receive thread.
        /// </summary>
        bool blnInSendRecv;                     //送受信中フラグ(> Ture)

        byte ubytPortSts;                       //使用ポート判定([0]:HART(RS232C)/[1]:HART(USB)/[2]RS485)
        /// <summary>
        /// Kept so the receive thread can unsubscribe. Removal works because two delegates for the
        /// same method and target compare equal, even though += added a separate instance.
        /// </summary>
        SerialErrorReceivedEventHandler ErrorReceiveHandler;    //シリアル受信エラー用イベント
        /// <summary>
        /// A new instance is created for each call that has a callback, and the receive thread
        /// disposes it when reception ends.
        /// </summary>
        Timer SendReceiveTimer;                 //送受信タイムアウト用
        //送信/受信状態
        public enum eErrorCode
        {
            //受信エラー
            SIO_ERR_DEVICE_RECV_ERR = 53,   // [受信] デバイスエラーによる受信不良
            /// <summary>
            /// Codes are grouped by range: 40–53 receive, 30–34 send, 10–27 open, close, setting
            /// and other, and 0–3 general results.
            /// </summary>
            SIO_ERR_FORMATERR = 52,         // [受信] 受信データフォーマットエラー
            SIO_ERR_BYTECOUNTERR = 51,      // [受信] データバイト数不正
            SIO_ERR_CKSUMERR = 50,          // [受信] チェックサムエラー
            SIO_ERR_RCV_TIMEOUT2 = 46,      // [受信] 受信タイムアウト（フレームデータ受信途中）
            SIO_ERR_RCV_TIMEOUT = 45,       // [受信] 受信タイムアウト
            SIO_ERR_RCV_TXFULL = 44,        // [受信] デバイス側送信ﾊﾞｯﾌｧﾌﾙによる受信失敗
            SIO_ERR_RCV_RXPARITY = 43,      // [受信] 受信時パリティエラー
            SIO_ERR_RCV_RXOVER = 42,        // [受信] 受信バッファオーバーフロー
            SIO_ERR_RCV_OVERRUN = 41,       // [受信] 受信バッファオーバーラン
            SIO_ERR_RCV_FRMAE = 40,         // [受信] フレームエラー

            //送信エラー
            SIO_ERR_SND_TIMEOUT = 34,       // [送信] 送信タイムアウト
            SIO_ERR_SND_TOLONG = 33,        // [送信] 送信データ長異常
            SIO_ERR_SND_ARGERR = 32,        // [送信] 指定引数の不正
            SIO_ERR_SND_PORTERR = 31,       // [送信] ポート No. の不正
            SIO_ERR_SND_ARGNULL = 30,      // [送信] 存在しない送信データへのポインタ

            //その他のエラー
            SIO_ERR_PORT_ACCESS = 27,      // [その他] ポートアクセスエラー
            SIO_ERR_STOPIO = 26,           // [その他] 通信停止要求による中断
            SIO_ERR_CLS_CLOSED = 25,       // [Close] 指定ポートは既にCloseされている
            SIO_ERR_OPN_NOAUTH = 24,       // [Open] ポートにアクセスできない
            SIO_ERR_OPN_IOERR = 23,       // [Open] ポートの Open に失敗
            SIO_ERR_OPN_ENAME = 22,       // [Open] Ｏpen で指定できないポート名
            SIO_ERR_OPN_ERSET = 21,       // [Open] Ｏpen の際、エラー情報の領域に直接メッセージを返す場合にセットされるエラー
            SIO_ERR_OPN_OPEND = 20,        // [Open] 指定ポートは既に Open されている
            SIO_ERR_SET_BAUDLATE = 11,      // [設定] ボーレート設定エラー
            SIO_ERR_SET_ENAME = 10,        // Open 時に狭帯域機能をサポートしていないシステムで狭帯域モードを指定した場合にセットされるエラー

            //一般的なエラー
            SIO_ERR_TEXEC = 3,          // 時間切れ
            SIO_ERR_PRM_INV = 2,        // [共通] 引数の不正
            SIO_ERR_NONE_CANCEL = 1,    // キャンセル
            SIO_ERR_NONE = 0,           // 正常終了
        };

        //受信解析ステータス
        public enum eHartRecvAnalyzeStat
        {
            /// <summary>
            /// recvdat's comment lists the frame parts in the order these names follow. anastat
            /// starts at RX_STATUS_INITIALIZE for each exchange.
            /// </summary>
            RX_STATUS_CHECK_BYTE = 10,
            RX_STATUS_DATA = 9,
            RX_STATUS_RESCODE2 = 8,
            RX_STATUS_RESCODE1 = 7,
            RX_STATUS_BYTE_COUNTS = 6,
            RX_STATUS_COMMAND = 5,
            RX_STATUS_ADDRESS_LONG = 4,
            RX_STATUS_ADDRESS_SHORT = 3,
            RX_STATUS_DELIMITER = 2,
            RX_STATUS_PREAMBLE = 1,
            RX_STATUS_INITIALIZE = 0
        };




        //受信結果情報構造体
        public class sRecvResult
        {
            /// <summary>
            /// Typed as Enum, but this file only stores eErrorCode values here, and the receive
            /// loop casts it back. The timer thread writes it concurrently to signal a timeout.
            /// </summary>
            public Enum recvstat;            // 受信結果:戻り値　 0:正常　　50:チェックサムエラー　45:受信タイムアウトエラー
            public int preamblecnt;         // プリアンブル数:2～20
            public byte delmit;              //  区切り文字
            /// <summary>
            /// Reset to an empty array before each exchange. The field's own comment gives 1 byte
            /// for a short address and 5 for a long one.
            /// </summary>
            public byte[] adr;               //  [5]（Short-Adr:1lengh,Long-Adr:5lengh)
            public byte cmdno;               //  CmdNumber
            public int datasize;            //  データ長
            public byte rescd1;              //  レスポンスコード情報1
            public byte rescd2;              //  レスポンスコード情報2
            public byte[] data;              //  [0-235]
            public byte cksum;               //  チェックサム 
            public Enum anastat;            //  fgアナライズ結果
            public byte[] recvdat;           //  [260] 受信データ全体
            public int recvsize;            // //  受信データ全体のサイズ
            public byte calcsum;             //  送信直前のチェックサム
            /// <summary>
            /// mHartSend fills this after writing, in the format yyyy/MM/dd HH:mm:ss.ffff. recvtime
            /// uses the same format.
            /// </summary>
            public string sendtime;          // //  送信時刻[HH:mm:ss.fff]
            public string recvtime;          // //  受信時刻[HH:mm:ss.fff]
        };
        /*コールバック処理*/    
        public delegate void RecvCallBack(sRecvResult RecvResult);


        //----------  *****  public  *****  ----------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public cSerialPortAccess()
        {
            // Sets default timing of 100 ms for frame and receive and 10 ms for the send interval.
            // The port itself stays unconfigured until mPortSetting is called.
            _serialPort = new SerialPort();
            SendByteInterval = 10;
            ReceiveTimer = 100;
            FrameTimer = 100;
            blnReqPortClose = false;
            blnInSendRecv = false;
        }

        /// <summary>
        /// デストラクタ処理（ポートを閉じる）
        /// </summary>
        private void ClosePort()
        {
            _serialPort.Close();
        }

        /// <summary>
        /// Comポート名称取得
        /// </summary>
        public string[] GetPortNames()
        {
            // Passes the framework's list of port names through unchanged. A null result is also
            // returned as null.
            string[] PortSts = SerialPort.GetPortNames();

            if (PortSts == null)
            {
                return null;
            }
            else
            {
                return PortSts;
            }
        }

        /// <summary>
        /// Portの設定＊システム・エラー対策状態をチェック
        /// </summary>
        public eErrorCode mPortSetting(string portname, int baudrate, Parity parity, int databit, StopBits stopbit)
        {
            // Changes are applied only to a closed port. An open port returns SIO_ERR_OPN_OPEND
            // and keeps its settings and mode.
            if (_serialPort.IsOpen != true)
            {
                _serialPort.PortName = portname;
                _serialPort.BaudRate = baudrate;
                _serialPort.Parity = parity;
                _serialPort.DataBits = databit;
                _serialPort.StopBits = stopbit;
                _serialPort.Handshake = Handshake.None;
                _serialPort.DtrEnable = true;
                _serialPort.RtsEnable = true;
                // Each ReadByte in the receive loop waits at most this long. That wait also sets
                // how often the loop rechecks the close request and the timeout flag.
                _serialPort.ReadTimeout = ReceiveTimer;
                _serialPort.WriteTimeout = 1000;
                _serialPort.ReadBufferSize = 100;
                ushort bia, i;

                //  COMポートのデバイス名を取得
                string[] COMPORT = new string[256];
                i = 0;

                // Lists Plug and Play devices through WMI and keeps every caption containing
                // "COM", so the port name can be matched to a device description below.
                ManagementClass item = new ManagementClass("Win32_PnPEntity");
                foreach (ManagementObject manageObject in item.GetInstances())
                {
                    if (Convert.ToString(manageObject.GetPropertyValue("Caption")).Contains("COM"))
                    {
                        COMPORT[i] = Convert.ToString(manageObject.GetPropertyValue("Caption"));
                        i++;
                    }
                }

                //  使用ポートの判定
                ubytPortSts = 0;
                bia = 0;
                if (i > 0)
                {
                    do
                    {
                        // The parentheses make "COM3" match "(COM3)" but not "(COM31)". For
                        // example, "USB Serial Port (COM3)" at 1200 baud selects HART USB, the
                        // same caption at 9600 selects RS485, and "Communications Port (COM1)"
                        // selects RS232C. A later match overwrites an earlier one.
                        if (COMPORT[bia].Contains("(" + _serialPort.PortName + ")"))
                        {
                            if (COMPORT[bia].Contains("USB"))
                            {   //USB?
                                if (_serialPort.BaudRate == 1200)
                                {   //HART
                                    ubytPortSts = PORT_STS_HART_USB;
                                }
                                else
                                {   //RS485
                                    ubytPortSts = PORT_STS_RS485;
                                }
                            }
                            else
                            {   //RS232C
                                ubytPortSts = PORT_STS_HART_RS232C;
                            }
                        }

                        bia++;
                    } while (bia < i);
                }
                // Returns SIO_ERR_NONE even when no caption matched, which leaves the port in
                // RS232C mode.
                return eErrorCode.SIO_ERR_NONE;

            }
            else
            {
                return eErrorCode.SIO_ERR_OPN_OPEND;
            }
        }

        /// <summary>
        /// 受信タイマ設定（フレーム認識ﾀｲﾏ, 受信ﾀｲﾏ, 送信ｲﾝﾀｰﾊﾞﾙ）
        /// </summary>
        public void mSetTimer(int frameTimer, int receiveTimer, int sendTimer)
        {
            // Only stores the values. ReceiveTimer reaches the port at the next mPortSetting, and
            // FrameTimer is used at the next armed exchange.
            this.SendByteInterval = sendTimer;
            this.ReceiveTimer = receiveTimer;
            this.FrameTimer = frameTimer;
        }

        /// <summary>
        /// ポート開く
        /// </summary>
        public eErrorCode mPortOpen()
        {
            try
            {
                // Each framework exception below is mapped to its own eErrorCode instead of being
                // thrown to the caller.
                _serialPort.Open();
            }
            catch (InvalidOperationException)
            {
                return eErrorCode.SIO_ERR_OPN_OPEND;                //ポートが既に開かれています。
            }
            catch (ArgumentOutOfRangeException)
            {
                // ArgumentOutOfRangeException derives from ArgumentException, so its catch must
                // come first; C# rejects the reverse order.
                return eErrorCode.SIO_ERR_OPN_ERSET;    //不正な値をプロパティに設定しようとしました。例：DataBits 0 や Parity（Enum にすでに定義されているものとは異なるもの）を設定。
            }
            catch (ArgumentException)//1,32byte
            {
                return eErrorCode.SIO_ERR_OPN_ENAME;    //ポート名が "COM" で始まらない。例）PortName プロパティが不正。
            }
            catch (IOException)
            {
                return eErrorCode.SIO_ERR_OPN_IOERR;    //ポートが無効な状態です。  例）Comポートが見つからない。
            }
            catch (UnauthorizedAccessException)
            {
                return eErrorCode.SIO_ERR_OPN_NOAUTH;    //読み取りアクセス拒否      例）アクセス拒否。
            }
            return eErrorCode.SIO_ERR_NONE;
        }

        /// <summary>
        /// ポートを閉じる
        /// </summary>
        public eErrorCode mPortClose()
        {
            try
            {
                // The flag is set before the busy check so that a receive thread which is already
                // running sees it on its next read timeout or when its loop ends.
                blnReqPortClose = true;
                // While a transfer is running, nothing is closed here and SIO_ERR_NONE is still
                // returned; the receive thread closes the port later.
                if (blnInSendRecv != true)
                {
                    if (rcvt != null)
                    {
                        // Stops an idle receive thread left from an earlier exchange before the
                        // port closes under it.
                        rcvt.Abort();
                    }
                    _serialPort.Close();
                }
            }
            catch (InvalidOperationException)
            {
                return eErrorCode.SIO_ERR_CLS_CLOSED;   //ポートが閉じられていました。（ただし、エラーには扱いません）
            }
            catch (IOException)
            {
                return eErrorCode.SIO_ERR_CLS_CLOSED;   //ポートが無効な状態です。
            }
            return eErrorCode.SIO_ERR_NONE;
        }

        /// <summary>
        /// ＨＡＲＴ通信共通部
        /// <note>DDカスタムブロックも使用する為、細かい処理はＣＢ内で精査を行う</note>
        /// </summary>
        public eErrorCode mHartSendReceive(byte[] sdata, int reciveDataSize, RecvCallBack callback)
        {
            // The receive thread takes the same lock for its whole loop. A new call therefore
            // waits until the previous reception ends, and the new receive thread cannot start
            // reading until this method returns.
            lock (this)
            {
                // An empty frame is rejected before any state changes.
                if (sdata.Length == 0)
                {
                    return eErrorCode.SIO_ERR_PRM_INV;  //送信データ無し
                }
                else
                {
                    RecvDataMax = (uint)reciveDataSize;
                    DCallBack = callback;                                       //コールバック関数
                    // The bytes are written exactly as given, so the caller's array must already
                    // contain the full frame, preamble included.
                    SendData = sdata;                                           //送信データ:[0]:プリアンブル数(5-20)
                    // Leftover bytes from an earlier exchange are dropped so the analyzer starts
                    // on the new reply.
                    _serialPort.DiscardInBuffer();    //受信バッファクリア
                    _serialPort.DiscardOutBuffer();   //送信バッファクリア
                    eErrorCode uErrorCode;
                    // Without a callback the call only sends: no result reset, no receive thread
                    // and no timer.
                    if (callback != null)
                    {
                        RecvResult = new sRecvResult();
                        this.RecvResult.recvstat = eErrorCode.SIO_ERR_NONE;
                        this.RecvResult.preamblecnt = 0;                        //受信用の結果格納構造体初期化
                        this.RecvResult.adr = new byte[0];
                        this.RecvResult.cksum = 0;
                        this.RecvResult.cmdno = 0;
                        this.RecvResult.datasize = 0;
                        this.RecvResult.data = new byte[0];
                        this.RecvResult.recvdat = new byte[0];
                        this.RecvResult.recvsize = 0;
                        this.RecvResult.anastat = eHartRecvAnalyzeStat.RX_STATUS_INITIALIZE;
                        TimerCallback TimerDelegate = new TimerCallback(mSendReceiveTimeout);
                        // The timer is created without a due time. It is armed only after
                        // mHartSend succeeds.
                        SendReceiveTimer = new Timer(TimerDelegate);
                        SerialErrorReceivedEventHandler ReceiveDelegate = new SerialErrorReceivedEventHandler(mErrorReceived);
                        ErrorReceiveHandler = ReceiveDelegate;
                        _serialPort.ErrorReceived += new SerialErrorReceivedEventHandler(mErrorReceived);        //通信エラーイベント追加(受信待機中のみ発生)
                                                                                                                 //受信スレッド開始：送信同時＆送信前
                                                                                                                 //受信Thread開始
                        Thread rcvThread = new Thread(new ThreadStart(mHartReceive));
                        // The thread starts before sending but blocks on lock(this) until this
                        // method returns. Reply bytes that arrive meanwhile wait in the port's
                        // input buffer.
                        rcvt = rcvThread;
                        rcvt.Name = "HartReceive";
                        rcvt.Start();
                    }


                    //送信開始
                    uErrorCode = mHartSend();
                    // If the send fails, the receive thread is aborted and the timer is never
                    // armed. The caller then sees only the send error code.
                    if (uErrorCode != eErrorCode.SIO_ERR_NONE && callback != null)
                    {
                        rcvt.Abort();//受信中なら受信を中断                   
                    }
                    else if (callback != null)
                    {
                        //タイムアウト用タイマ開始
                        SendReceiveTimer.Change(FrameTimer, -1);
                    }
                    // Returns only the send outcome. The outcome of the reply reaches the caller
                    // solely through the callback's recvstat.
                    return uErrorCode;
                }
            }
        }

        //----------  *****  private *****  ----------

        /// <summary>
        /// 送信ルーチン
        /// </summary>
        private eErrorCode mHartSend()
        {
            //送受信時間用変数定義
            byte[] SendMsg;
            int bia;

            byte[] SendMsg2;

            // This flag makes mPortClose defer the close while bytes are being written.
            blnInSendRecv = true;
            try
            {

                switch (ubytPortSts)
                {
                    case PORT_STS_HART_RS232C:
                        //--  送信処理：Comポート使用（1Byte毎に書出）--
                        {
                            // RTS is raised before writing and dropped after a 20 ms pause that
                            // follows the last byte.
                            _serialPort.RtsEnable = true;
                            SendMsg = SendData;
                            for (bia = 0; bia < SendMsg.Length; bia++)
                            {
                                // Writes one byte per call instead of the whole array.
                                _serialPort.Write(SendMsg, bia, 1);
                            }
                            Thread.Sleep(20);
                            _serialPort.RtsEnable = false;
                            //送信時刻更新
                            System.DateTime LDate = System.DateTime.Now;
                            RecvResult.sendtime = LDate.ToString("yyyy/MM/dd HH:mm:ss.ffff");
                        }
                        break;

                    case PORT_STS_HART_USB:
                        //--  送信処理：USBブッリジ経由のHART端末（送信時刻＝書出時刻）--
                        {
                            _serialPort.RtsEnable = true;
                            SendMsg2 = SendData;
                            _serialPort.Write(SendMsg2, 0, SendMsg2.Length);
                            // Waits 11 ms per byte before dropping RTS. For example, a 15-byte
                            // frame waits 165 ms.
                            Thread.Sleep(SendData.Length * 11);
                            _serialPort.RtsEnable = false;
                            //送信時刻更新
                            System.DateTime LDate = System.DateTime.Now;
                            RecvResult.sendtime = LDate.ToString("yyyy/MM/dd HH:mm:ss.ffff");
                        }
                        break;

                    default:
                        //--  送信処理：USBブッリジ経由＆多バイト送信（送信時刻＝書出時刻）--
                        {
                            //  送信実施
                            SendMsg2 = SendData;
                            // RS485 mode writes the whole frame in one call and leaves RTS
                            // unchanged.
                            _serialPort.Write(SendMsg2, 0, SendMsg2.Length);
                            //送信時刻更新
                            System.DateTime LDate = System.DateTime.Now;
                            RecvResult.sendtime = LDate.ToString("yyyy/MM/dd HH:mm:ss.ffff");
                        }

                        break;
                }
            }
            catch (ArgumentNullException)
            {
                return eErrorCode.SIO_ERR_SND_ARGNULL;  //送信データに不正な値
            }
            catch (InvalidOperationException)
            {
                return eErrorCode.SIO_ERR_SND_PORTERR;  //書き込みポートが閉じている        例)PortOpen()を呼んでいない。
            }
            catch (ArgumentOutOfRangeException)
            {
                return eErrorCode.SIO_ERR_SND_ARGERR;  //送信データが不正データ
            }
            catch (ArgumentException)//1,32byte
            {
                // Placed after the ArgumentOutOfRangeException catch because it is the base type.
                return eErrorCode.SIO_ERR_SND_TOLONG;    //送信文字列が長すぎる30byteを超えている。例）プリアンブル+送信データが長すぎる。
            }
            catch (TimeoutException)
            {
                return eErrorCode.SIO_ERR_SND_TIMEOUT;   //送信タイムアウト 　RS-232Cは送信タイムアウトなし
            }
            catch (IOException)
            {
                return eErrorCode.SIO_ERR_STOPIO;   //送信処理終了要求による送信停止
            }
            finally
            {
                // Clears the busy flag on every path, including each early return from a catch.
                blnInSendRecv = false;
            }

            return eErrorCode.SIO_ERR_NONE;
        }

        /// <summary>
        /// 受信ルーチン（スレッド内）
        /// </summary>
        private void mHartReceive()
        {
            //受信時間用変数定義
            bool SetData;
            // Receives on its own thread and stores every outcome in RecvResult rather than
            // returning it.
            int ReadData = 0;
            SetData = false;

            lock (this)
            {
                blnInSendRecv = true;
                // The loop ends when mHartReceiveDataAnalyze returns true or when the timer thread
                // has set SIO_ERR_RCV_TIMEOUT.
                while (SetData != true && (eErrorCode)RecvResult.recvstat != eErrorCode.SIO_ERR_RCV_TIMEOUT)
                {
                    try
                    {
                        // ReadByte blocks for up to ReadTimeout ms and returns a single byte as an
                        // int.
                        ReadData = _serialPort.ReadByte();
                        SetData = mHartReceiveDataAnalyze(ReadData);
                    }
                    catch (TimeoutException)
                    {
                        // A read timeout is only a quiet gap. It ends the loop only if a close was
                        // requested; otherwise the loop condition is checked again.
                        if (blnReqPortClose == true)
                        {
                            RecvResult.recvstat = eErrorCode.SIO_ERR_NONE_CANCEL;
                            break;
                        }
                    }
                    catch (IOException)
                    {
                        // The error is recorded in recvstat, but the loop condition tests only for
                        // SIO_ERR_RCV_TIMEOUT.
                        RecvResult.recvstat = eErrorCode.SIO_ERR_STOPIO;    //送信処理終了要求による送信停止
                    }
                    catch (UnauthorizedAccessException)
                    {
                        RecvResult.recvstat = eErrorCode.SIO_ERR_PORT_ACCESS;    //ReadBufferがnullになる時
                    }
                }
                blnInSendRecv = false;
                // Both buffers are cleared so that leftover bytes cannot reach the next exchange.
                _serialPort.DiscardInBuffer();
                _serialPort.DiscardOutBuffer();
                // Carries out the close that mPortClose deferred because a transfer was running.
                if (blnReqPortClose == true)
                {
                    _serialPort.Close();
                    rcvt.Abort();
                    blnReqPortClose = false;
                }

                //受信時刻更新
                System.DateTime LDate = System.DateTime.Now;
                RecvResult.recvtime = LDate.ToString("yyyy/MM/dd HH:mm:ss.ffff");
                // The timer is stopped, the error handler is removed and the timer is disposed.
                // Afterwards the callback receives RecvResult outside the lock, so another
                // mHartSendReceive can begin while the callback runs.
                SendReceiveTimer.Change(-1, -1);//タイマ停止
                _serialPort.ErrorReceived -= ErrorReceiveHandler;//通信エラーイベント削除
                SendReceiveTimer.Change(-1, -1);//タイマ停止
                SendReceiveTimer.Dispose();//タイマ解除
            }
            //受信コールバック
            DCallBack(RecvResult);
        }

        /// <summary>
        /// 受信中通信エラー発生時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
        }

        /// <summary>
        /// 受信/送信処理タイムアウト時
        /// </summary>
        private void mSendReceiveTimeout(Object stateInfo)
        {
            // Runs on a thread-pool thread. The receive loop notices the flag only after its
            // current ReadByte returns. For example, with FrameTimer and ReadTimeout both at 100
            // ms, a reply that never completes ends the loop about 100 to 200 ms after the timer
            // is armed.
            RecvResult.recvstat = eErrorCode.SIO_ERR_RCV_TIMEOUT;
            SendReceiveTimer.Change(-1, -1);//タイマ停止
        }
        #region IDisposable Support
        /// <summary>
        /// Closes the port when called from Dispose(). No receive thread or timer is stopped here.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                _serialPort.Close();
            }
        }
        /// <summary>
        /// Suppressing finalization matches the standard dispose pattern; no finalizer is declared
        /// in this class.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}    
