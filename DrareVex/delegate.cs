//デバッグ出力用
internal delegate void dgtCreateDebugText1(byte ubytCmdNo, byte[] aubytDebug, byte ubytType);
internal delegate void dgtCreateDebugText2(string strDebug);
internal delegate void dgtDealCommRetryEnd();
internal delegate void dgtDispCommStatus(string strStatus);
internal delegate void dgtSearchPollingAddressDisplay();
/// <summary>
/// Same shape as CHart.dgtSendToRecv: receives the queued sort number, the command number and the
/// response code once a response is handled.
/// </summary>
internal delegate void dgtSendToRecv(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode);                        //通信コマンド送信後、受信完了時に起動する関数用のポインタ
