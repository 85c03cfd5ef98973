/*
 * Provides shared WinForms helpers for setting fonts, enabling or hiding and collapsing controls,
 * showing bilingual message boxes, mapping code tables onto combo boxes, and checking typed keys
 * and finished input. Every message method uses Japanese text when CDrareVex.gubytLocale is 0 and
 * English for any other value. The response-code and combo-box methods scan lookup arrays held on
 * CDrareVex that end at their first null entry, so those tables must be loaded before these calls.
 * Key filters run on each keystroke; the ExistsInvalid methods run later over finished input,
 * selecting each bad control and returning true if any failed.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace DrareVex
{
    /// <summary>
    /// Has no fields, so every instance behaves the same and callers can create one per use. All
    /// state these methods read, such as locale, edition, paths, parameters and lookup tables,
    /// lives in static members of CDrareVex. Container walks find controls by their runtime type
    /// name (GetType().Name), so a class derived from GroupBox or Panel has a different name and is
    /// not treated as a container.
    /// </summary>
    public class CControls
    {
        /// <summary>
        /// Resets fonts on a form and on the controls reached through it, keeping each control's
        /// own style. Only top-level controls and the direct children of a GroupBox, PictureBox or
        /// Panel are set explicitly. Deeper controls that have no font of their own inherit from
        /// their parent through the WinForms ambient Font property, so they also end up with the
        /// parent's Arial face.
        /// </summary>
        public void SetFont(Form frmTarget)
        {
            ushort num1;
            float Size;
            string FontName;
            FontName = "Arial";
            Size = 9f;
            // The form gets MS UI Gothic while its controls get Arial, both at 9 points. Each new
            // Font copies the Style of the font it replaces, so a label made bold in the designer
            // stays bold. The form is set first, and each control is then given its own font, so
            // the controls do not take the form's face.
            frmTarget.Font = new Font("MS UI Gothic", Size, frmTarget.Font.Style);
            num1 = 0;
            // The ushort counters here and in the methods below are advanced through unchecked
            // long arithmetic. With fewer than 65,535 controls this behaves like a plain
            // increment.
            while (num1 < frmTarget.Controls.Count)
            {
                frmTarget.Controls[(int)num1].Font = new Font(FontName, Size, frmTarget.Controls[(int)num1].Font.Style);
                // Only these three type names are treated as containers, and only one level inside
                // them is visited. A TabControl, or a Panel inside a GroupBox, gets no explicit
                // font from this loop.
                if (frmTarget.Controls[(int)num1].GetType().Name == "GroupBox" || frmTarget.Controls[(int)num1].GetType().Name == "PictureBox" || frmTarget.Controls[(int)num1].GetType().Name == "Panel")
                {
                    ushort num2 = 0;
                    while (num2 < frmTarget.Controls[(int)num1].Controls.Count)
                    {
                        frmTarget.Controls[(int)num1].Controls[(int)num2].Font = new Font(FontName, Size, frmTarget.Controls[(int)num1].Controls[(int)num2].Font.Style);
                        num2 = (ushort)unchecked((long)num2 + 1L);
                    }
                }
                num1 = (ushort)unchecked((long)num1 + 1L);
            }
        }
        /// <summary>
        /// Shows an OK-only message box for a system failure chosen by a numeric kind. Kinds 0 to 3
        /// are file errors, 10 to 13 are COM port errors and 20 is a no-response notice. Where a
        /// kind uses it, strObject is appended in double quotes after one space.
        /// </summary>
        public void ShowMsgBoxSystem(byte ubytMsgKind, string strObject)
        {
            string strMessage;
            string strTitle = null;
            strMessage = null;
            MessageBoxIcon icon;
            var defaultButton = MessageBoxButtons.OK;
            // The icon and title depend only on the range. Kinds below 20 get the Hand icon and a
            // fixed title of Error or its Japanese form. Kinds of 20 and above get the Exclamation
            // icon and take the title from the caption of CDrareVex.frmNMDIMain, so that form must
            // already exist when such a kind is shown.
            if ((int)ubytMsgKind < 20)
            {
                icon = MessageBoxIcon.Hand;
                if (CDrareVex.gubytLocale == 0)
                {
                    strTitle = "エラー";
                }
                else
                {
                    strTitle = "Error";
                }
            }
            else
            {
                icon = MessageBoxIcon.Exclamation;
                strTitle = CDrareVex.frmNMDIMain.Text;
            }
            switch ((int)ubytMsgKind)
            {
                // Worked case: kind 0 with an English locale and strObject "a.csv" produces Failed
                // to open file. "a.csv" under an Error title.
                case 0:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "ファイルオープンに失敗しました。" + " \"" + strObject + "\"";
                        break;
                    }
                    else
                    {
                        strMessage = "Failed to open file." + " \"" + strObject + "\"";
                        break;
                    }

                case 1:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "ファイルクローズに失敗しました。" + " \"" + strObject + "\"";
                        break;
                    }
                    else
                    {
                        strMessage = "Failed to close file." + " \"" + strObject + "\"";
                        break;
                    }

                case 2:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "ファイル読み取りに失敗しました。" + " \"" + strObject + "\"";
                        break;
                    }
                    else
                    {
                        strMessage = "Failed to read file." + " \"" + strObject + "\"";
                        break;
                    }

                case 3:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "ファイル書き込みに失敗しました。" + " \"" + strObject + "\"";
                        break;
                    }
                    else
                    {
                        strMessage = "Failed to write file." + " \"" + strObject + "\"";
                        break;
                    }

                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 7:
                    break;
                case 8:
                    break;
                case 9:
                    break;
                case 10:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "ポート設定に失敗しました。" + " \"" + strObject + "\"";
                        break;
                    }
                    else
                    {
                        strMessage = "Failed to set COM port." + " \"" + strObject + "\"";
                        break;
                    }

                case 11:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "ポートオープンに失敗しました。" + " \"" + strObject + "\"";
                        break;
                    }
                    else
                    {
                        strMessage = "Failed to open COM port." + " \"" + strObject + "\"";
                        break;
                    }

                case 12:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "ポートクローズに失敗しました。" + " \"" + strObject + "\"";
                        break;
                    }
                    else
                    {
                        strMessage = "Failed to close COM port." + " \"" + strObject + "\"";
                        break;
                    }

                // Kind 13 reports that no COM port was found. It does not append strObject, so
                // callers may pass any value for it.
                case 13:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "COMポートが見つかりません。";
                        break;
                    }
                    else
                    {
                        strMessage = "COM Port is not found.";
                        break;
                    }

                case 14:
                    break;
                case 15:
                    break;
                case 16:
                    break;
                case 17:
                    break;
                case 18:
                    break;
                case 19:
                    break;
                // Kind 20 asks the user to reconnect and also ignores strObject. As a kind of 20
                // or above, it appears under the main form's caption rather than the Error title.
                case 20:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "応答がありません。再接続してください。";
                        break;
                    }
                    else
                    {
                        strMessage = "No response. Try to connect again.";
                        break;
                    }
            }
            // The dialog offers only OK, and its result is discarded, so this call only blocks
            // until the user dismisses it.
            MessageBox.Show(strMessage, strTitle, defaultButton, icon);
            return;
        }
        /// <summary>
        /// Shows a bilingual confirmation or notice chosen by uintMsgKind under a caller-supplied
        /// title, and returns true only when the dialog result is OK. The text is built in two
        /// passes. The first switch picks the main sentence and sometimes an icon. The second
        /// switch appends an optional heading and tail, such as a safety warning before a device
        /// operation or a notice afterwards.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ShowMsgBoxConfirmOK(ushort uintMsgKind, string strTitle)
        {
            string strMessage = null;
            MessageBoxIcon icon;
            string strMessage_Common;
            string strMessage_Japanese = null;
            strMessage_Common = null;
            bool flag;
            MessageBoxButtons defaultButton;
            // Kinds up to 2000 are questions with OK and Cancel, so the return value tells the
            // caller whether to proceed. Kinds of 2001 and above show only OK and serve as
            // notices; their return value carries no choice.
            if ((int)uintMsgKind < 2001)
            {
                defaultButton = MessageBoxButtons.OKCancel;
            }
            else
            {
                defaultButton = MessageBoxButtons.OK;
            }
            // The icon defaults to none. Individual cases below raise it to Exclamation, or to
            // Hand for kind 2026.
            icon = MessageBoxIcon.None;
            switch ((int)uintMsgKind)
            {
                // Several kinds share one text through stacked case labels, here 1001 and 1017.
                // Whether a shared kind also gets a warning tail is decided separately in the
                // second switch, so kinds that share a text here can still end up with different
                // dialogs.
                case 1001:
                case 1017:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押して新たな設定を適用します。";
                    }
                    else
                    {
                        strMessage = "Press OK to apply the new configuration.";
                    }
                    break;

                case 1002:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押して調整を開始。";
                    }
                    else
                    {
                        strMessage = "Press OK to start Adjustment.";
                    }
                    break;

                // Kind 1003 shows the same Japanese sentence as 1002, with different English
                // wording. Unlike 1002, it is not in the warning list of the second switch, so it
                // shows no safety tail.
                case 1003:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押して調整を開始。";
                    }
                    else
                    {
                        strMessage = "Press OK to start of adjusting.";
                    }
                    break;

                case 1004:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押して校正を開始。";
                    }
                    else
                    {
                        strMessage = "Press OK to start Calibration.";
                    }
                    break;

                case 1005:
                case 1006:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押して自己診断を開始。";
                    }
                    else
                    {
                        strMessage = "Press OK to start Self test.";
                    }
                    break;

                case 1007:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押してDSPメンテナンスモードに切り替え。";
                    }
                    else
                    {
                        strMessage = "Press OK to switch to DSP maintenance mode.";
                    }
                    break;

                case 1008:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押してreboot deviceする。";
                    }
                    else
                    {
                        strMessage = "Press OK to reboot device.";
                    }
                    break;

                case 1009:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押してマスタリセットを開始。";
                    }
                    else
                    {
                        strMessage = "Press OK to start of Master reset.";
                    }
                    break;

                case 1010:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押してマスタリセット(工場出荷設定)を開始。";
                    }
                    else
                    {
                        strMessage = "Press OK to start of Master reset (Factory settings).";
                    }
                    break;

                case 1011:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押して現在設定値を工場出荷設定値に設定。";
                    }
                    else
                    {
                        strMessage = "Press OK to set the current set value to factory setting.";
                    }
                    break;

                case 1012:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押してLCDテストを開始。";
                    }
                    else
                    {
                        strMessage = "Press OK to start test.";
                    }
                    break;

                case 1013:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押してセンサー安定性チェックを開始。";
                    }
                    else
                    {
                        strMessage = "Press OK to start of Sensor stability check.";
                    }
                    break;

                case 1014:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押してLoop testを開始。";
                    }
                    else
                    {
                        strMessage = "Press OK to start Loop test.";
                    }
                    break;

                case 1015:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押して演算を開始。";
                    }
                    else
                    {
                        strMessage = "Press OK to start of Operation.";
                    }
                    break;

                case 1016:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押してEEPROMテスト(R/W)を開始。";
                    }
                    else
                    {
                        strMessage = "Press OK to start of EEPROM R/W test.";
                    }
                    break;

                case 1018:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押してEvent logの読み込みを開始。";
                    }
                    else
                    {
                        strMessage = "Press OK to reload the Event Log.";
                    }
                    break;

                case 1019:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押して変換器温度ログをreloadする。";
                    }
                    else
                    {
                        strMessage = "Press OK to reload the Transmitter Temperature Log.";
                    }
                    break;

                case 1020:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押して変換器温度ロギングを再開。";
                    }
                    else
                    {
                        strMessage = "Press OK to restart logging transmitter temperature.";
                    }
                    break;

                case 1021:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押して工場出荷時データに切り替え。";
                    }
                    else
                    {
                        strMessage = "Press OK to switch to factory settings data.";
                    }
                    break;

                case 1022:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押して通常データに切り替え。";
                    }
                    else
                    {
                        strMessage = "Press OK to switch to Normal mode.";
                    }
                    break;

                case 1023:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "工場出荷時データの読み取りが完了しました。パラメータの確認・設定が行えます。" + "\r\n" + "パラメータの変更には十分に注意してください。";
                    }
                    else
                    {
                        strMessage = "Read factory settings data and was completed." + "\r\n" + "I can perform confirmation / the setting of the parameter." + "\r\n" + "Please be careful to the changes of the parameter enough.";
                    }
                    break;

                case 1024:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "再度確認します。";
                    }
                    else
                    {
                        strMessage = "Confirm again.";
                    }
                    break;

                case 1026:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "積算値がﾘｾｯﾄされます｡ OKを押してﾘｾｯﾄを開始。";
                    }
                    else
                    {
                        strMessage = "Counter & Totalizer will be reset. Press OK to proceed with reset.";
                    }
                    break;

                case 1027:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押して印刷を開始する。";
                    }
                    else
                    {
                        strMessage = "Press OK to print documents.";
                    }
                    break;

                case 1028:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押してｺﾝﾌｨｸﾞﾚｰｼｮﾝﾁｪﾝｼﾞﾋﾞｯﾄをﾘｾｯﾄする。";
                    }
                    else
                    {
                        strMessage = "Press OK to reset the configuration change bit.";
                    }
                    break;

                case 1029:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押してuploading設定を開始。";
                    }
                    else
                    {
                        strMessage = "Press OK to start uploading configuration.";
                    }
                    break;

                case 1030:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押してUser Change Logの読み込みを開始。";
                    }
                    else
                    {
                        strMessage = "Press OK to reload the User Change Log.";
                    }
                    break;

                case 1031:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押してﾛｸﾞ消去を開始。";
                    }
                    else
                    {
                        strMessage = "Press OK to clear log.";
                    }
                    break;

                case 1032:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "OKを押して計測を開始。";
                    }
                    else
                    {
                        strMessage = "Press OK to start Calibration.";
                    }
                    break;

                // Builds the full .csv path from CDrareVex path settings and gobjParam entries,
                // then asks whether to overwrite the file with an Exclamation icon. Because this
                // kind is below 2001, the caller receives true for OK, meaning overwrite, and
                // false for Cancel.
                case 1998:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = CDrareVex.gstrServiceSaveBeforePath + @"\" + Convert.ToString(CDrareVex.gobjParam[7006]) + "-" + Convert.ToString(CDrareVex.gobjParam[7007]) + "." + Convert.ToString(CDrareVex.gobjParam[7008]) + "-" + Convert.ToString(CDrareVex.gobjParam[7009]) + "-" + Convert.ToString(CDrareVex.gobjParam[7010]) + ".csv" + "\r\n" + "このファイルは既に存在しています。" + "\r\n" + "上書きしますか？";
                    }
                    else
                    {
                        strMessage = CDrareVex.gstrManufactureOpenPath + @"\" + Convert.ToString(CDrareVex.gobjParam[7001]) + "_" + Convert.ToString(CDrareVex.gobjParam[7002]) + Convert.ToString(CDrareVex.gobjParam[7003]) + Convert.ToString(CDrareVex.gobjParam[7004]) + "_" + Convert.ToString(CDrareVex.gobjParam[7005]) + ".csv" + "\r\n" + "This file already exists." + "\r\n" + "Overwrite?";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                // A delete confirmation with OK and Cancel. The Exclamation icon sets it apart
                // from the plain confirmations above.
                case 1999:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "ファイルを削除しますか？";
                    }
                    else
                    {
                        strMessage = "Delete the file?";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                // Kinds 2001, 2016 and 2028 share this text. Only 2001 and 2028 are in the notice
                // list of the second switch, so 2016 shows the single sentence with no AUTO-mode
                // notice.
                case 2001:
                case 2016:
                case 2028:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "設定が更新されています。";
                    }
                    else
                    {
                        strMessage = "Configuration is updated.";
                    }
                    break;

                case 2002:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "調整が完了しています。";
                    }
                    else
                    {
                        strMessage = "Adjustment is completed.";
                    }
                    break;

                // Kinds 2003 and 2004 share the same text, but only 2004 gets the notice tail from
                // the second switch.
                case 2003:
                case 2004:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "校正が完了しています。";
                    }
                    else
                    {
                        strMessage = "Calibration is completed.";
                    }
                    break;

                case 2005:
                case 2006:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "Self testが完了しています。設定条件を確認(検証)ください。";
                    }
                    else
                    {
                        strMessage = "Self test is completed. Verify the condition.";
                    }
                    break;

                case 2007:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "DSP通常モードに切り替えています。";
                    }
                    else
                    {
                        strMessage = "Switching to DSP normal mode is completed.";
                    }
                    break;

                case 2008:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "デバイスリセットが完了しています。";
                    }
                    else
                    {
                        strMessage = "Reboot Device is completed.";
                    }
                    break;

                case 2009:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "マスタリセットが完了しています。";
                    }
                    else
                    {
                        strMessage = "Master reset is completed.";
                    }
                    break;

                case 2010:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "マスタリセット(工場出荷設定)が完了しています。";
                    }
                    else
                    {
                        strMessage = "Master reset (Factory settings) is completed.";
                    }
                    break;

                case 2011:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "工場出荷時設定の変更が完了しています。";
                    }
                    else
                    {
                        strMessage = "Change of factory settings is completed.";
                    }
                    break;

                case 2012:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "センサー安定性チェックが完了しています。";
                    }
                    else
                    {
                        strMessage = "Sensor stability check is completed.";
                    }
                    break;

                case 2013:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "ループテストが完了しています。";
                    }
                    else
                    {
                        strMessage = "Loop test is completed.";
                    }
                    break;

                case 2014:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "演算が完了しています。";
                    }
                    else
                    {
                        strMessage = "Operation is completed.";
                    }
                    break;

                case 2015:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "EEPROMテスト(R/W)が完了しています。";
                    }
                    else
                    {
                        strMessage = "EEPROM R/W test is completed.";
                    }
                    break;

                // Kinds 2017 and 2018 share the failure text, but only 2017 is in the notice list
                // below.
                case 2017:
                case 2018:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "自己診断を終了できませんでした。";
                    }
                    else
                    {
                        strMessage = "Self test is failed.";
                    }
                    break;

                case 2019:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "工場出荷時データの読み取りが完了しています。パラメータの確認・設定が行えます。" + "\r\n" + "パラメータの変更には十分に注意してください。";
                    }
                    else
                    {
                        strMessage = "Read factory settings data and is completed." + "\r\n" + "I can perform confirmation / the setting of the parameter." + "\r\n" + "Please be careful to the changes of the parameter enough.";
                    }
                    break;

                case 2020:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "通常データに切り替えています。";
                    }
                    else
                    {
                        strMessage = "Switching to normal mode is completed.";
                    }
                    break;

                case 2021:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "工場出荷ﾃﾞｰﾀ運転中です。";
                    }
                    else
                    {
                        strMessage = "It moves by factory settings data.";
                    }
                    break;

                case 2022:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "設定が更新されています。" + "\r\n" + "設定値によりAnalog 1(2) Set Alarmが発生します。" + "\r\n";
                    }
                    else
                    {
                        strMessage = "Configuration is updated." + "\r\n" + "Invalid Settings. Analog Output Range Value Error has been triggered." + "\r\n" + "Check the settings." + "\r\n";
                    }
                    break;

                case 2023:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "設定が更新されています。" + "\r\n" + "設定値によりH/L Alarm Point Setpoint Errorが発生します。" + "\r\n";
                    }
                    else
                    {
                        strMessage = "Configuration is updated." + "\r\n" + "Invalid Settings. High/Low Alarm Setpoint Error has been triggered." + "\r\n" + "Check the settings." + "\r\n";
                    }
                    break;

                case 2024:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "自動調整用 光反応治具をセットしてください。";
                    }
                    else
                    {
                        strMessage = "Please place the objects that reflect light at the preferred distance for the self-adjustment.";
                    }
                    break;

                case 2025:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "自己診断を実行できませんでした。";
                    }
                    else
                    {
                        strMessage = "Self test was not started.";
                    }
                    break;

                case 2026:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "調整に失敗しました。" + "\r\n" + "\r\n" + "センサーの状態を確認してください。";
                    }
                    else
                    {
                        strMessage = "Calibration FAILED." + "\r\n" + "\r\n" + "Check the status of the sensor.";
                    }
                    // Kind 2026 is the only case that sets the Hand icon. It also gets the notice
                    // tail, so a failure report still ends by telling the user to return the
                    // system to AUTO mode.
                    icon = MessageBoxIcon.Hand;
                    break;

                case 2027:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "ｺﾝﾌｨｸﾞﾚｰｼｮﾝﾁｪﾝｼﾞﾋﾞｯﾄのﾘｾｯﾄが完了しています。";
                    }
                    else
                    {
                        strMessage = "The configuration change bit reset is completed.";
                    }
                    break;

                case 2029:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "ﾛｸﾞ消去が完了しています。";
                    }
                    else
                    {
                        strMessage = "Clear log is completed.";
                    }
                    break;

                case 2100:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "入力に誤りがあります。";
                    }
                    else
                    {
                        strMessage = "Setting parameter error.";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                case 2101:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "ファイルに無効な項目があるか, 既定の項目が存在しません。";
                    }
                    else
                    {
                        strMessage = "Invalid item exist or fixed item doesn't exist in the file.";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                case 2102:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "指定されたファイルは使用中です。";
                    }
                    else
                    {
                        strMessage = "The file is being used.";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                case 2103:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "ファイルを読み込みました。";
                    }
                    else
                    {
                        strMessage = "File loaded.";
                    }
                    break;

                case 2104:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "ファイルを作成しました。";
                    }
                    else
                    {
                        strMessage = "File created.";
                    }
                    break;

                case 2105:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "ファイルのUniversal Revisionと、変換器のHART Revisionが一致しません。";
                    }
                    else
                    {
                        strMessage = "Universal Revision in the file and HART revision of the converter does not match.";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                case 2106:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "接続されているセンサと密度パラメータが異なります。" + "\r\n" + "新規にファイルを作成して下さい。";
                    }
                    else
                    {
                        strMessage = "Density parameters differs for the connected sensor." + "\r\n" + "Please create a new file.";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                case 2107:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "ファイルを更新しました。";
                    }
                    else
                    {
                        strMessage = "File updated.";
                    }
                    break;

                case 2108:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "工場出荷ﾃﾞｰﾀがありません。";
                    }
                    else
                    {
                        strMessage = "No Factory Data.";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                case 2109:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "データが500件を超えるため、新しいファイルを作成してください。";
                    }
                    else
                    {
                        strMessage = "Since the number of data exceeds 500, please create a new file.";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                // Kinds 2201 to 2204 and 2210 share one pattern: a configured folder from
                // CDrareVex, a backslash, gobjParam entry 7006, then a line saying the path does
                // not exist. Only the folder setting differs between them.
                case 2201:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = CDrareVex.gstrManufactureOpenPath + @"\" + Convert.ToString(CDrareVex.gobjParam[7006]) + "\r\n" + "このパスは存在しません。";
                    }
                    else
                    {
                        strMessage = CDrareVex.gstrManufactureOpenPath + @"\" + Convert.ToString(CDrareVex.gobjParam[7006]) + "\r\n" + "This path not exist.";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                case 2202:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = CDrareVex.gstrServiceOpenPath + @"\" + Convert.ToString(CDrareVex.gobjParam[7006]) + "\r\n" + "このパスは存在しません。";
                    }
                    else
                    {
                        strMessage = CDrareVex.gstrServiceOpenPath + @"\" + Convert.ToString(CDrareVex.gobjParam[7006]) + "\r\n" + "This path not exist.";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                case 2203:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = CDrareVex.gstrServiceSaveBeforePath + @"\" + Convert.ToString(CDrareVex.gobjParam[7006]) + "\r\n" + "このパスは存在しません。";
                    }
                    else
                    {
                        strMessage = CDrareVex.gstrServiceSaveBeforePath + @"\" + Convert.ToString(CDrareVex.gobjParam[7006]) + "\r\n" + "This path not exist.";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                case 2204:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = CDrareVex.gstrServiceSaveAfterPath + @"\" + Convert.ToString(CDrareVex.gobjParam[7006]) + "\r\n" + "このパスは存在しません。";
                    }
                    else
                    {
                        strMessage = CDrareVex.gstrServiceSaveAfterPath + @"\" + Convert.ToString(CDrareVex.gobjParam[7006]) + "\r\n" + "This path not exist.";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                // The reported path nests entry 7006 twice, once as a subfolder and once as the
                // start of the file name. Entries 7007 to 7010 follow, joined by '.', '-' and '-'.
                case 2205:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = CDrareVex.gstrServiceSaveBeforePath + @"\" + Convert.ToString(CDrareVex.gobjParam[7006]) + @"\" + Convert.ToString(CDrareVex.gobjParam[7006]) + "-" + Convert.ToString(CDrareVex.gobjParam[7007]) + "." + Convert.ToString(CDrareVex.gobjParam[7008]) + "-" + Convert.ToString(CDrareVex.gobjParam[7009]) + "-" + Convert.ToString(CDrareVex.gobjParam[7010]) + ".csv" + "\r\n" + "このファイルは存在しません。";
                    }
                    else
                    {
                        strMessage = CDrareVex.gstrServiceSaveBeforePath + @"\" + Convert.ToString(CDrareVex.gobjParam[7006]) + @"\" + Convert.ToString(CDrareVex.gobjParam[7006]) + "-" + Convert.ToString(CDrareVex.gobjParam[7007]) + "." + Convert.ToString(CDrareVex.gobjParam[7008]) + "-" + Convert.ToString(CDrareVex.gobjParam[7009]) + "-" + Convert.ToString(CDrareVex.gobjParam[7010]) + ".csv" + "\r\n" + "This file not exist.";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                // Kinds 2206 and 2207 report on the same file name: entries 7001 and 7005
                // separated by underscores around 7002, 7003 and 7004 run together, plus .csv.
                // Each Convert.ToString call renders a null entry as an empty string.
                case 2206:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = CDrareVex.gstrManufactureOpenPath + @"\" + Convert.ToString(CDrareVex.gobjParam[7001]) + "_" + Convert.ToString(CDrareVex.gobjParam[7002]) + Convert.ToString(CDrareVex.gobjParam[7003]) + Convert.ToString(CDrareVex.gobjParam[7004]) + "_" + Convert.ToString(CDrareVex.gobjParam[7005]) + ".csv" + "\r\n" + "ファイルが無いため、最新のパラメータが確認できませんでした。" + "\r\n" + "パラメータ作成者に確認後、作業を続けてください！";
                    }
                    else
                    {
                        strMessage = CDrareVex.gstrManufactureOpenPath + @"\" + Convert.ToString(CDrareVex.gobjParam[7001]) + "_" + Convert.ToString(CDrareVex.gobjParam[7002]) + Convert.ToString(CDrareVex.gobjParam[7003]) + Convert.ToString(CDrareVex.gobjParam[7004]) + "_" + Convert.ToString(CDrareVex.gobjParam[7005]) + ".csv" + "\r\n" + "There is no file, unable to verify the parameters of the latest." + "\r\n" + "After confirming the parameter author, please continue to work!";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                case 2207:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = CDrareVex.gstrManufactureOpenPath + @"\" + Convert.ToString(CDrareVex.gobjParam[7001]) + "_" + Convert.ToString(CDrareVex.gobjParam[7002]) + Convert.ToString(CDrareVex.gobjParam[7003]) + Convert.ToString(CDrareVex.gobjParam[7004]) + "_" + Convert.ToString(CDrareVex.gobjParam[7005]) + ".csv" + "\r\n" + "このファイルにはリビジョンが存在しません。" + "\r\n" + "パラメータ作成者に確認後、作業を続けてください！";
                    }
                    else
                    {
                        strMessage = CDrareVex.gstrManufactureOpenPath + @"\" + Convert.ToString(CDrareVex.gobjParam[7001]) + "_" + Convert.ToString(CDrareVex.gobjParam[7002]) + Convert.ToString(CDrareVex.gobjParam[7003]) + Convert.ToString(CDrareVex.gobjParam[7004]) + "_" + Convert.ToString(CDrareVex.gobjParam[7005]) + ".csv" + "\r\n" + "Revision not exist in this file." + "\r\n" + "After confirming the parameter author, please continue to work!";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                // Kind 2208 names the file from entries 7001 to 7004 with no 7005 part and no
                // extension. Kind 2209 below adds _7005 and then lists entry 7012 and entry 7011
                // on separate labelled lines.
                case 2208:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = CDrareVex.gstrOrderEntryOpenPath + @"\" + Convert.ToString(CDrareVex.gobjParam[7001]) + "_" + Convert.ToString(CDrareVex.gobjParam[7002]) + Convert.ToString(CDrareVex.gobjParam[7003]) + Convert.ToString(CDrareVex.gobjParam[7004]) + "\r\n" + "ファイルが無いため、最新のパラメータが確認できませんでした。" + "\r\n" + "パラメータ作成者に確認後、作業を続けてください！";
                    }
                    else
                    {
                        strMessage = CDrareVex.gstrOrderEntryOpenPath + @"\" + Convert.ToString(CDrareVex.gobjParam[7001]) + "_" + Convert.ToString(CDrareVex.gobjParam[7002]) + Convert.ToString(CDrareVex.gobjParam[7003]) + Convert.ToString(CDrareVex.gobjParam[7004]) + "\r\n" + "There is no file, unable to verify the parameters of the latest." + "\r\n" + "After confirming the parameter author, please continue to work!";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                case 2209:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = CDrareVex.gstrOrderEntryOpenPath + @"\" + Convert.ToString(CDrareVex.gobjParam[7001]) + "_" + Convert.ToString(CDrareVex.gobjParam[7002]) + Convert.ToString(CDrareVex.gobjParam[7003]) + Convert.ToString(CDrareVex.gobjParam[7004]) + "_" + Convert.ToString(CDrareVex.gobjParam[7005]) + "\r\n" + "このファイルは最新のパラメータではありません。" + "\r\n" + "パラメータ作成者に確認後、作業を続けてください！" + "\r\n" + "DLリビジョン：" + Convert.ToString(CDrareVex.gobjParam[7012]) + "\r\n" + "OEリビジョン：" + Convert.ToString(CDrareVex.gobjParam[7011]);
                    }
                    else
                    {
                        strMessage = CDrareVex.gstrOrderEntryOpenPath + @"\" + Convert.ToString(CDrareVex.gobjParam[7001]) + "_" + Convert.ToString(CDrareVex.gobjParam[7002]) + Convert.ToString(CDrareVex.gobjParam[7003]) + Convert.ToString(CDrareVex.gobjParam[7004]) + "_" + Convert.ToString(CDrareVex.gobjParam[7005]) + "\r\n" + "This file is not a parameters of the latest." + "\r\n" + "After confirming the parameter author, please continue to work!" + "\r\n" + "DLリビジョン：" + Convert.ToString(CDrareVex.gobjParam[7012]) + "\r\n" + "OEリビジョン：" + Convert.ToString(CDrareVex.gobjParam[7011]);
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                case 2210:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = CDrareVex.gstrManufactureSavePath + @"\" + Convert.ToString(CDrareVex.gobjParam[7006]) + "\r\n" + "このパスは存在しません。";
                    }
                    else
                    {
                        strMessage = CDrareVex.gstrManufactureSavePath + @"\" + Convert.ToString(CDrareVex.gobjParam[7006]) + "\r\n" + "This path not exist.";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                case 2211:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "接続されているセンサとシリアル番号が異なります。" + "\r\n" + "新規にファイルを作成して下さい。";
                    }
                    else
                    {
                        strMessage = "Serial number in selected file does not match serial number of connected sensor." + "\r\n" + "Please select correct file or create new file.";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                case 2212:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage = "流量のばらつきが大きすぎます。" + "\r\n" + "下流バルブを閉じ、流れを停止し、ゼロ流れ状態を保持してください。";
                    }
                    else
                    {
                        strMessage = "The flow rate variance is too large." + "\r\n" + "Close the downstream valve, stop the flow, and hold zero-flow condition.";
                    }
                    icon = MessageBoxIcon.Exclamation;
                    break;

                // Unknown kinds get an empty main text. Kinds 1100 and 1101 are also handled here,
                // because they appear only in the second switch, so their dialog text is just the
                // warning heading and body.
                default:
                    strMessage = "";
                    break;
            }
            // The second pass chooses strMessage_Japanese, which holds blank lines and a heading
            // in both locales, and strMessage_Common, which holds the body. These are appended
            // after the main text. Kinds not listed here fall to the default and add nothing.
            switch ((int)uintMsgKind)
            {
                // Before these operations, the tail tells the user to switch the controlled system
                // to MANUAL, because outputs are interrupted. Kinds that confirm other actions,
                // such as 1003, 1008 or 1012, are left out of this list and show no such warning.
                case 1001:
                case 1002:
                case 1004:
                case 1005:
                case 1006:
                case 1007:
                case 1009:
                case 1010:
                case 1011:
                case 1013:
                case 1014:
                case 1015:
                case 1026:
                case 1029:
                case 1032:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage_Japanese = "\r\n" + "\r\n" + "<警告>" + "\r\n";
                        strMessage_Common = "安全のため、流量計（トランスミッタ）出力によって制御しているシステムを" + "\r\n" + "マニュアルモードに切り替えてください。";
                        break;
                    }
                    else
                    {
                        strMessage_Japanese = "\r\n" + "\r\n" + "<WARNING>" + "\r\n";
                        strMessage_Common = "Pressing OK will interrupt pulse and analog outputs. For safe operation," + "\r\n" + "switch the system controlled by the outputs of the flow meter to \"MANUAL\".";
                        break;
                    }

                case 1018:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage_Japanese = "\r\n" + "\r\n" + "<通知>" + "\r\n";
                        strMessage_Common = "Reload過程では、保存されていて有用な 全てのイベントログを入手します。";
                        break;
                    }
                    else
                    {
                        strMessage_Japanese = "\r\n" + "\r\n" + "<NOTICE>" + "\r\n";
                        strMessage_Common = "Reload process acquires all available event logs stored.";
                        break;
                    }

                case 1023:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage_Japanese = "\r\n" + "\r\n";
                        strMessage_Common = "続けて工場出荷時データ運転を行いますか？" + "\r\n" + "\r\n" + "<注意>" + "\r\n" + "工場出荷時のデータで出力されますので注意してください。";
                        break;
                    }
                    else
                    {
                        strMessage_Japanese = "\r\n" + "\r\n";
                        strMessage_Common = "Do you move it by factory settings data successively?" + "\r\n" + "\r\n" + "<NOTICE>" + "\r\n" + "It is output by the factory settings data.";
                        break;
                    }

                case 1024:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage_Japanese = "\r\n" + "\r\n";
                        strMessage_Common = "予想外の出力がされる場合がありますが, それでも工場出荷時のデータで運転を行いますか？";
                        break;
                    }
                    else
                    {
                        strMessage_Japanese = "\r\n" + "\r\n";
                        strMessage_Common = "Do you still move it by the factory settings data though might be done an unexpected output?";
                        break;
                    }

                // These two tails have no leading blank lines. The first switch leaves the main
                // text empty for 1100 and 1101, so the heading becomes the first line of the
                // dialog.
                case 1100:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage_Japanese = "<警告>" + "\r\n";
                        strMessage_Common = "Configurationファイルには、個々のシリアル化されたセンサー本体に割り当てられた校正係数が含まれています。" + "ユーザーは、センサーのシリアル番号と一致するファイルのみをアップロードする必要があります。" + "\r\n" + "\r\n" + "間違った校正係数でファイルをアップロードすると、精度の低下やハードウェア接続エラーなど、" + "メーターで予期しない動作が発生する可能性があります。";
                        break;
                    }
                    else
                    {
                        strMessage_Japanese = "<WARNING>" + "\r\n";
                        strMessage_Common = "Configuration files include calibration factors assigned to each individual serialized sensor body. " + "The user should ONLY upload a file which matches the serial number of the sensor." + "\r\n" + "\r\n" + "Uploading a file with the wrong calibration factors may cause unpredictable behavior in the meter, " + "including poor accuracy and hardware connectivity errors.";
                        break;
                    }

                case 1101:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage_Japanese = "<警告>" + "\r\n";
                        strMessage_Common = "メーカーから指示された場合のみ、手動でZero Factorを適用してください。" + "\r\n" + "通常はAuto Zero機能を用いてZero Factorを決定してください。";
                        break;
                    }
                    else
                    {
                        strMessage_Japanese = "<WARNING>" + "\r\n";
                        strMessage_Common = "Apply manual zero factor only when directed by manufacturer engineering." + "\r\n" + "Preferred workflow for setting zero calibration is Auto Zero Function.";
                        break;
                    }

                // After these completions the tail says the system may go back to AUTO mode. This
                // list pairs with the MANUAL warning list above for the corresponding operations,
                // though not every completion kind appears in it.
                case 2001:
                case 2002:
                case 2004:
                case 2005:
                case 2006:
                case 2007:
                case 2009:
                case 2010:
                case 2011:
                case 2012:
                case 2013:
                case 2014:
                case 2017:
                case 2022:
                case 2023:
                case 2026:
                case 2028:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage_Japanese = "\r\n" + "\r\n" + "<通知>" + "\r\n";
                        strMessage_Common = "流量計(トランスミッタ)出力によって制御されているシステムを自動モードに戻してください。";
                        break;
                    }
                    else
                    {
                        strMessage_Japanese = "\r\n" + "\r\n" + "<NOTICE>" + "\r\n";
                        strMessage_Common = "It is safe to return the system controlled by flow meter" + "\r\n" + "output back to \"AUTO\" mode.";
                        break;
                    }

                // Kinds 2019 and 2021 append a note about returning to normal operation after 30
                // minutes. The English text is identical for both; the Japanese text differs.
                case 2019:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage_Japanese = "\r\n" + "\r\n";
                        strMessage_Common = "30分後に通常運転に切り替わります。";
                    }
                    else
                    {
                        strMessage_Japanese = "\r\n" + "\r\n";
                        strMessage_Common = "It changes into normal operation when 30 minutes have passed.";
                    }
                    break;

                case 2021:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage_Japanese = "\r\n" + "\r\n";
                        strMessage_Common = "運転開始後30分で通常運転に切り替わります。";
                    }
                    else
                    {
                        strMessage_Japanese = "\r\n" + "\r\n";
                        strMessage_Common = "It changes into normal operation when 30 minutes have passed.";
                    }
                    break;

                case 2100:
                    if (CDrareVex.gubytLocale == 0)
                    {
                        strMessage_Japanese = "\r\n" + "\r\n" + "<通知>" + "\r\n";
                        strMessage_Common = "パラメータを確認して下さい。";
                    }
                    else
                    {
                        strMessage_Japanese = "\r\n" + "\r\n" + "<NOTICE>" + "\r\n";
                        strMessage_Common = "Confirm parameter(s).";
                    }
                    break;

                default:
                    strMessage_Japanese = "";
                    strMessage_Common = "";
                    break;
            }
            // The three parts are joined with no extra separator, so any spacing comes from the
            // strings chosen above. For example, kind 2013 in English gives Loop test is
            // completed., two line breaks, <NOTICE>, and then the AUTO sentence. Only an OK result
            // returns true.
            if (MessageBox.Show(strMessage + strMessage_Japanese + strMessage_Common, strTitle, defaultButton, icon) == DialogResult.OK)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// Looks up a device response code and shows its text with an Exclamation icon and an OK
        /// button. It searches CDrareVex.gaCFileInfoResCod for an ID, then searches
        /// CDrareVex.gaCFileInfoResMsg for a message carrying that ID. If no message is found at
        /// any step, it falls back to a bare command and code line.
        /// </summary>
        public void ShowMsgBoxResCode(byte ubytCmdNo, byte ubytResCode, string strTitle)
        {
            ushort num1;
            ushort num2 = 0;
            bool blnFind;
            string strMessage = null;
            blnFind = false;
            num1 = 0;
            // The first pass looks for an entry matching both the command number and the response
            // code. Each scan stops at the first null slot, so every lookup array must end with a
            // null; otherwise a missing code runs the index past the array end.
            while (CDrareVex.gaCFileInfoResCod[(int)num1] != null)
            {
                if ((int)CDrareVex.gaCFileInfoResCod[(int)num1].ubytCmdNo == (int)ubytCmdNo && CDrareVex.gaCFileInfoResCod[(int)num1].ubytCode == ubytResCode)
                {
                    blnFind = true;
                    break;
                }
                num1 = (ushort)unchecked((long)num1 + 1L);
            }
            // If nothing matched exactly, the second pass accepts the first entry in table order
            // that has the same response code under any command. This lets generic codes be listed
            // once rather than for each command.
            if (!blnFind)
            {
                // num1 is reset before this pass, so after either pass it points at the matching
                // code entry that the message lookup below reads.
                num1 = 0;
                while (CDrareVex.gaCFileInfoResCod[(int)num1] != null)
                {
                    if (CDrareVex.gaCFileInfoResCod[(int)num1].ubytCode == ubytResCode)
                    {
                        blnFind = true;
                        break;
                    }
                    num1 = (ushort)unchecked((long)num1 + 1L);
                }
            }
            if (blnFind)
            {
                // blnFind is cleared so it now means that a message was found. A code entry whose
                // ID has no message still ends in the fallback text.
                blnFind = false;
                num2 = 0;
                while (CDrareVex.gaCFileInfoResMsg[(int)num2] != null)
                {
                    if (CDrareVex.gaCFileInfoResMsg[(int)num2].uintID == CDrareVex.gaCFileInfoResCod[(int)num1].uintID)
                    {
                        blnFind = true;
                        break;
                    }
                    num2 = (ushort)unchecked((long)num2 + 1L);
                }
            }
            if (blnFind)
            {
                // Edition 1 prefixes the table text with the numbers. For example, command 48 with
                // code 5 shows Command #48, Response Code 5, a blank line, and then the message.
                // Other editions show only the message.
                if ((int)CDrareVex.gubytEdition == 1)
                {
                    strMessage = "Command #" + Convert.ToString(ubytCmdNo) + ", Response Code " + Convert.ToString(ubytResCode) + "\r\n" + "\r\n" + CDrareVex.gaCFileInfoResMsg[(int)num2].strMsg;
                }
                else
                {
                    strMessage = CDrareVex.gaCFileInfoResMsg[(int)num2].strMsg;
                }
            }
            else
            {
                // With no code or message match, the user sees just the command and code numbers
                // in the same format as the edition 1 prefix.
                strMessage = "Command #" + Convert.ToString(ubytCmdNo) + ", Response Code " + Convert.ToString(ubytResCode);
            }
            MessageBox.Show(strMessage, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        /// <summary>
        /// Sets Enabled on the form's top-level controls only. In WinForms a disabled container
        /// also disables what it holds, so nested controls follow their container without being
        /// visited.
        /// </summary>
        public void EnableControls(Form frmTarget, [MarshalAs(UnmanagedType.U1)] bool blnEnable)
        {
            ushort num1 = 0;
            while (num1 < frmTarget.Controls.Count)
            {
                frmTarget.Controls[(int)num1].Enabled = blnEnable;
                num1 = (ushort)unchecked((long)num1 + 1L);
            }
            return;
        }
        /// <summary>
        /// Collapses the row holding ctrTarget. It hides every control on the same Top in the same
        /// parent, slides the controls below it up by the row height, and shrinks the containing
        /// box, any TabControl and the form by the same amount. The parent is found at most two
        /// container levels below the form. A control placed directly on the form is handled by the
        /// form-level passes alone.
        /// </summary>
        public void RelocateControls(Form frmTarget, Control ctrTarget)
        {
            ushort num1;
            Control Control = null;
            Control = null;
            ushort num2;
            ushort num3;
            // One row equals the target's height plus an 8-pixel gap. For example, a 21-pixel text
            // box gives 29: a sibling at Top 100, below a target at Top 60, moves to 71, and a
            // 200-pixel GroupBox shrinks to 171.
            ushort height = (ushort)unchecked(ctrTarget.Height + 8);
            bool blnReload = true;
            ushort num = 0;
            // This search records the direct parent of ctrTarget in Control. A top-level container
            // becomes the parent when ctrTarget is its child. A nested container, such as a
            // TabPage inside a TabControl, becomes the parent when ctrTarget is one level deeper.
            // If the target is not found, Control stays null.
            while (num < frmTarget.Controls.Count)
            {
                if (frmTarget.Controls[(int)num].GetType().Name == "GroupBox" || frmTarget.Controls[(int)num].GetType().Name == "PictureBox" || frmTarget.Controls[(int)num].GetType().Name == "Panel" || frmTarget.Controls[(int)num].GetType().Name == "TabControl" || frmTarget.Controls[(int)num].GetType().Name == "TabPage")
                {
                    num1 = 0;
                    while (num1 < frmTarget.Controls[(int)num].Controls.Count)
                    {
                        if (frmTarget.Controls[(int)num].Controls[(int)num1].GetType().Name == "GroupBox" || frmTarget.Controls[(int)num].Controls[(int)num1].GetType().Name == "PictureBox" || frmTarget.Controls[(int)num].Controls[(int)num1].GetType().Name == "Panel" || frmTarget.Controls[(int)num].Controls[(int)num1].GetType().Name == "TabControl" || frmTarget.Controls[(int)num].Controls[(int)num1].GetType().Name == "TabPage")
                        {
                            num3 = 0;
                            while (num3 < frmTarget.Controls[(int)num].Controls[(int)num1].Controls.Count)
                            {
                                // There is no early exit, so if the same control object were
                                // reachable twice, the last match would win. Normally a control
                                // has one parent, so at most one assignment happens.
                                if (frmTarget.Controls[(int)num].Controls[(int)num1].Controls[(int)num3] == ctrTarget)
                                {
                                    Control = frmTarget.Controls[(int)num].Controls[(int)num1];
                                }
                                num3 = (ushort)unchecked((long)num3 + 1L);
                            }
                        }
                        else if (frmTarget.Controls[(int)num].Controls[(int)num1] == ctrTarget)
                        {
                            // The target sits directly inside a top-level container, so that
                            // container is the one to collapse.
                            Control = frmTarget.Controls[(int)num];
                        }
                        num1 = (ushort)unchecked((long)num1 + 1L);
                    }
                }
                num = (ushort)unchecked((long)num + 1L);
            }
            if (Control != null)
            {
                num = 0;
                while (num < Control.Controls.Count)
                {
                    // Every control whose Top equals the target's is hidden, which includes the
                    // target itself and any label or button aligned on its row. Controls are only
                    // hidden, not removed, so they can be shown again later.
                    if (Control.Controls[(int)num].Top == ctrTarget.Top)
                    {
                        Control.Controls[(int)num].Visible = false;
                    }
                    // Only controls strictly below the target row move. Controls above it and the
                    // hidden row keep their Top.
                    if (Control.Controls[(int)num].Top > ctrTarget.Top)
                    {
                        Control.Controls[(int)num].Top = (int)checked(unchecked((long)Control.Controls[(int)num].Top) - (long)height);
                    }
                    num = (ushort)unchecked((long)num + 1L);
                }
                Control.Height = (int)checked(unchecked((long)Control.Height) - (long)height);
                // A TabPage is sized by its TabControl, so the decision moves to the TabControl.
                // If any page still has a control below the target's Top, then another page still
                // needs that height, and neither the TabControl nor the form may shrink.
                if (Control.GetType().Name == "TabPage")
                {
                    Control = Control.Parent;
                    num2 = 0;
                    while (num2 < Control.Controls.Count)
                    {
                        num3 = 0;
                        while (num3 < Control.Controls[(int)num2].Controls.Count)
                        {
                            // The comparison uses ctrTarget.Top on every page, so the pages are
                            // assumed to lay out rows on matching coordinates.
                            if (Control.Controls[(int)num2].Controls[(int)num3].Top > ctrTarget.Top)
                            {
                                blnReload = false;
                            }
                            num3 = (ushort)unchecked((long)num3 + 1L);
                        }
                        num2 = (ushort)unchecked((long)num2 + 1L);
                    }
                    if (blnReload)
                    {
                        Control.Height = (int)checked(unchecked((long)Control.Height) - (long)height);
                    }
                }
                // From here on ctrTarget refers to the container, which is the TabControl in the
                // tab case. The form-level pass below therefore moves form controls that sit lower
                // than the container rather than lower than the original control.
                ctrTarget = Control;
            }
            else
            {
                // The target is a direct child of the form, so its row is hidden at form level.
                // blnReload is still true, so the pass below moves the lower controls up and
                // shrinks the form.
                num = 0;
                while (num < frmTarget.Controls.Count)
                {
                    if (frmTarget.Controls[(int)num].Top == ctrTarget.Top)
                    {
                        frmTarget.Controls[(int)num].Visible = false;
                    }
                    num = (ushort)unchecked((long)num + 1L);
                }
            }
            // Skipped only when another tab page still uses the space. Otherwise every top-level
            // control below the reference Top moves up by one row height, and the form loses the
            // same height.
            if (blnReload)
            {
                num = 0;
                while (num < frmTarget.Controls.Count)
                {
                    if (frmTarget.Controls[(int)num].Top > ctrTarget.Top)
                    {
                        frmTarget.Controls[(int)num].Top = (int)checked(unchecked((long)frmTarget.Controls[(int)num].Top) - (long)height);
                    }
                    num = (ushort)unchecked((long)num + 1L);
                }
                frmTarget.Height = (int)checked(unchecked((long)frmTarget.Height) - (long)height);
            }
            return;
        }
        /// <summary>
        /// Rebuilds the item list from the shared code table. It adds, in table order, the name of
        /// each CDrareVex.gaCFileInfoCommon entry whose strID equals strID, up to the first null
        /// slot. The list position of an item is assumed to match its entry's one-based uintIndex;
        /// GetComboBoxListIndex and GetComboBoxSelectCode rely on that.
        /// </summary>
        public void CreateComboBoxList(ComboBox cboComboBox, string strID)
        {
            ushort num1;
            CGeneral clsGeneral = null;
            // The CGeneral instance created here and in several methods below is never called in
            // those methods.
            clsGeneral = new CGeneral();
            cboComboBox.Items.Clear();
            num1 = 0;
            while (CDrareVex.gaCFileInfoCommon[(int)num1] != null)
            {
                if (strID == CDrareVex.gaCFileInfoCommon[(int)num1].strID)
                {
                    cboComboBox.Items.Add(CDrareVex.gaCFileInfoCommon[(int)num1].strName);
                }
                num1 = (ushort)unchecked((long)num1 + 1L);
            }
            return;
        }
        /// <summary>
        /// Replaces the items with the given strings in array order, with no table lookup. An empty
        /// array leaves the box empty.
        /// </summary>
        public void CreateComboBoxList(ComboBox cboComboBox, string[] astrItem)
        {
            cboComboBox.Items.Clear();
            byte num1 = 0;
            while ((int)num1 < astrItem.Length)
            {
                cboComboBox.Items.Add(astrItem[(int)num1]);
                num1 = unchecked((byte)(num1 + 1));
            }
            return;
        }
        /// <summary>
        /// Maps a stored code to a combo-box position for the given table ID. It returns the
        /// matching entry's uintIndex minus 1, or -1 when no entry has that ID and code. -1 is the
        /// SelectedIndex value WinForms uses for no selection.
        /// </summary>
        public short GetComboBoxListIndex(string strID, object objCode)
        {
            ushort num1;
            short intRet;
            ushort uintCode;
            CGeneral clsGeneral = null;
            clsGeneral = new CGeneral();
            // The code arrives as an object and is converted to a ushort. A null converts to 0. A
            // negative or out-of-range number, or a non-numeric string, throws from Convert before
            // the search starts.
            uintCode = Convert.ToUInt16(objCode);
            intRet = -1;
            num1 = 0;
            while (CDrareVex.gaCFileInfoCommon[(int)num1] != null)
            {
                if (strID == CDrareVex.gaCFileInfoCommon[(int)num1].strID && (int)uintCode == (int)CDrareVex.gaCFileInfoCommon[(int)num1].uintCode)
                {
                    // Worked case: an entry with uintIndex 3 returns 2, the third item added by
                    // CreateComboBoxList for the same strID.
                    intRet = (short)unchecked((long)CDrareVex.gaCFileInfoCommon[(int)num1].uintIndex - 1L);
                    break;
                }
                num1 = (ushort)unchecked((long)num1 + 1L);
            }
            short returnValue = intRet;
            return returnValue;
        }
        /// <summary>
        /// This is the inverse of GetComboBoxListIndex. It finds the entry for strID whose
        /// uintIndex equals intSelIndex plus 1, and returns that entry's code cast to short.
        /// </summary>
        public short GetComboBoxSelectCode(string strID, short intSelIndex)
        {
            ushort num1;
            short intRet;
            CGeneral clsGeneral = null;
            clsGeneral = new CGeneral();
            // 0xfa is returned when no entry matches, including when intSelIndex is -1, unless
            // some entry has uintIndex 0. Callers comparing the result need to treat this value as
            // no match.
            intRet = 0xfa;
            num1 = 0;
            while (CDrareVex.gaCFileInfoCommon[(int)num1] != null)
            {
                if (strID == CDrareVex.gaCFileInfoCommon[(int)num1].strID && intSelIndex + 1 == CDrareVex.gaCFileInfoCommon[(int)num1].uintIndex)
                {
                    intRet = (short)CDrareVex.gaCFileInfoCommon[(int)num1].uintCode;
                    break;
                }
                num1 = (ushort)unchecked((long)num1 + 1L);
            }
            short returnValue = intRet;
            return returnValue;
        }
        /// <summary>
        /// Turns a stored code into its display name for the given table ID by the same ID-and-code
        /// match as GetComboBoxListIndex. It returns "?" when no entry matches, so the caller
        /// always gets a non-null string.
        /// </summary>
        public string CommonCodeToString(string strID, object objCode)
        {
            ushort num1;
            string strRet;
            ushort uintCode;
            CGeneral clsGeneral = null;
            strRet = null;
            clsGeneral = new CGeneral();
            uintCode = Convert.ToUInt16(objCode);
            strRet = "?";
            num1 = 0;
            while (CDrareVex.gaCFileInfoCommon[(int)num1] != null)
            {
                if (strID == CDrareVex.gaCFileInfoCommon[(int)num1].strID && (int)uintCode == (int)CDrareVex.gaCFileInfoCommon[(int)num1].uintCode)
                {
                    strRet = CDrareVex.gaCFileInfoCommon[(int)num1].strName;
                    break;
                }
                num1 = (ushort)unchecked((long)num1 + 1L);
            }
            string returnValue = strRet;
            return returnValue;
        }
        /// <summary>
        /// Returns true when the pressed key should be rejected for the text box, based on its Tag.
        /// Characters 0 to 0x1F, such as Backspace, Enter and Ctrl+C or Ctrl+V, are always allowed
        /// so editing keys keep working. Tags other than ASCII, INTEGER and HEX fall through to a
        /// decimal and exponent rule that allows digits, '+', '-', '.', 'E' and 'e' anywhere.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsInvalidKey(TextBox txtTarget, KeyPressEventArgs e)
        {
            bool blnRet = default(bool);
            if (txtTarget.Tag == "ASCII" || txtTarget.Tag == "INTEGER" || txtTarget.Tag == "HEX")
            {
                if (txtTarget.Tag == "ASCII")
                {
                    // The ASCII rule allows 0x20 to 0x5F, which covers space, digits, upper-case
                    // letters and punctuation up to '_'. It also allows lower-case a to z.
                    // Backtick, braces, '|', '~', DEL and any non-ASCII character are rejected.
                    if (0 <= (int)e.KeyChar && (int)e.KeyChar <= 0x1f || 0x20 <= (int)e.KeyChar && (int)e.KeyChar <= 0x5f || 0x61 <= (int)e.KeyChar && (int)e.KeyChar <= 0x7a)
                    {
                        blnRet = false;
                    }
                    else
                    {
                        blnRet = true;
                    }
                }
                if (txtTarget.Tag == "INTEGER")
                {
                    // The INTEGER rule allows only 0 to 9 besides control characters, so signs and
                    // decimal points cannot be typed.
                    if (0 <= (int)e.KeyChar && (int)e.KeyChar <= 0x1f || 0x30 <= (int)e.KeyChar && (int)e.KeyChar <= 0x39)
                    {
                        blnRet = false;
                    }
                    else
                    {
                        blnRet = true;
                    }
                }
                if (txtTarget.Tag == "HEX")
                {
                    // Only the upper-case hex letters A to F pass here, so typing 'a' is rejected
                    // even though IsHexText later accepts either case.
                    if (0 <= (int)e.KeyChar && (int)e.KeyChar <= 0x1f || 0x30 <= (int)e.KeyChar && (int)e.KeyChar <= 0x39 || 0x41 <= (int)e.KeyChar && (int)e.KeyChar <= 0x46)
                    {
                        blnRet = false;
                    }
                    else
                    {
                        blnRet = true;
                    }
                }
            }
            else if ((0 <= (int)e.KeyChar && (int)e.KeyChar <= 0x1f) || 0x30 <= (int)e.KeyChar && (int)e.KeyChar <= 0x39 || (int)e.KeyChar == 0x2b || (int)e.KeyChar == 0x2d || (int)e.KeyChar == 0x2e || (int)e.KeyChar == 0x45 || (int)e.KeyChar == 0x65)
            {
                // The default rule checks single characters, not their position or count. Text
                // such as "1e+-." can be typed, and ExistsInvalidText catches it later.
                blnRet = false;
            }
            else
            {
                blnRet = true;
            }
            bool returnValue = blnRet;
            return returnValue;
        }
        /// <summary>
        /// A stricter key filter that also looks at the current text. Ordinary numeric boxes accept
        /// at most one decimal point and never as the first character. For SPECIAL boxes, '-' may
        /// be typed until the text holds a '-' after its first character. The check uses the whole
        /// current text, not the caret position or selection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsInvalidKeyEx(TextBox txtTarget, KeyPressEventArgs e)
        {
            bool blnRet;
            if (txtTarget.Tag == "INTEGER")
            {
                if (0 <= (int)e.KeyChar && (int)e.KeyChar <= 0x1f || 0x30 <= (int)e.KeyChar && (int)e.KeyChar <= 0x39)
                {
                    blnRet = false;
                }
                else
                {
                    blnRet = true;
                }
            }
            else if (txtTarget.Tag == "SPECIAL")
            {
                // IndexOf("-") > 0 ignores a '-' at position 0. For example, text "-" still allows
                // '-', '.' and digits, while text "12-3" allows only digits and '.', and once a
                // '.' is present only digits.
                if (txtTarget.Text.IndexOf("-") > 0)
                {
                    if (txtTarget.Text.IndexOf(".") >= 0 || txtTarget.Text.Length == 0)
                    {
                        if (0 <= (int)e.KeyChar && (int)e.KeyChar <= 0x1f || 0x30 <= (int)e.KeyChar && (int)e.KeyChar <= 0x39)
                        {
                            blnRet = false;
                        }
                        else
                        {
                            blnRet = true;
                        }
                    }
                    else if (0 <= (int)e.KeyChar && (int)e.KeyChar <= 0x1f || 0x30 <= (int)e.KeyChar && (int)e.KeyChar <= 0x39 || (int)e.KeyChar == 0x2e)
                    {
                        blnRet = false;
                    }
                    else
                    {
                        blnRet = true;
                    }
                }
                else if (txtTarget.Text.IndexOf(".") >= 0 || txtTarget.Text.Length == 0)
                {
                    // For empty text, or text that already has a '.', the SPECIAL rule allows
                    // digits and '-' but not '.'. So "" accepts '-' or a digit first, and "4.5"
                    // can still take a '-'.
                    if (0 <= (int)e.KeyChar && (int)e.KeyChar <= 0x1f || 0x30 <= (int)e.KeyChar && (int)e.KeyChar <= 0x39 || (int)e.KeyChar == 0x2d)
                    {
                        blnRet = false;
                    }
                    else
                    {
                        blnRet = true;
                    }
                }
                else if ((0 <= (int)e.KeyChar && (int)e.KeyChar <= 0x1f) || 0x30 <= (int)e.KeyChar && (int)e.KeyChar <= 0x39 || (int)e.KeyChar == 0x2e || (int)e.KeyChar == 0x2d)
                {
                    blnRet = false;
                }
                else
                {
                    blnRet = true;
                }
            }
            else if (txtTarget.Text.IndexOf(".") >= 0 || txtTarget.Text.Length == 0)
            {
                // Untagged and other boxes: empty text or text with a '.' accepts digits only. For
                // example, "" rejects '.', "12" accepts it, and "12.5" rejects a second one.
                if (0 <= (int)e.KeyChar && (int)e.KeyChar <= 0x1f || 0x30 <= (int)e.KeyChar && (int)e.KeyChar <= 0x39)
                {
                    blnRet = false;
                }
                else
                {
                    blnRet = true;
                }
            }
            else if ((0 <= (int)e.KeyChar && (int)e.KeyChar <= 0x1f) || 0x30 <= (int)e.KeyChar && (int)e.KeyChar <= 0x39 || (int)e.KeyChar == 0x2e)
            {
                blnRet = false;
            }
            else
            {
                blnRet = true;
            }
            bool returnValue = blnRet;
            return returnValue;
        }
        /// <summary>
        /// Checks a finished entry in one text box and returns true when it is invalid, moving
        /// focus to the box. ASCII boxes always pass. HEX boxes must parse through IsHexText. All
        /// other tags must pass CGeneral.IsNumeric, and their exponent after an upper-case E must
        /// not exceed 30.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ExistsInvalidText(TextBox txtTarget)
        {
            int MaxLength = 30;
            bool blnRet;
            string strExponent;
            CGeneral clsGeneral = null;
            strExponent = null;
            clsGeneral = new CGeneral();
            blnRet = false;
            bool returnValue;
            checked
            {
                // Any tag other than HEX, including null, uses CGeneral.IsNumeric, so an untagged
                // empty box fails whenever that check rejects empty text.
                if (txtTarget.Tag != "ASCII" && !(txtTarget.Tag == "HEX" ? IsHexText(txtTarget.Text) : clsGeneral.IsNumeric(txtTarget.Text)))
                {
                    txtTarget.Select();
                    blnRet = true;
                }
                else if (txtTarget.Tag != "ASCII" && txtTarget.Tag != "HEX" && txtTarget.Text.IndexOf("E") > 0)
                {
                    // The text after the first 'E' is read as the exponent. "1.5E31" gives 31,
                    // which exceeds 30 and is rejected. "2E+12" gives 12 and "1E-40" gives -40,
                    // and both pass. A leading 'E' at position 0 is not examined.
                    strExponent = txtTarget.Text.Substring(txtTarget.Text.IndexOf("E") + 1);
                    decimal result;

                    // MaxLength here is only the exponent limit, compared as a decimal.
                    result = (decimal)MaxLength;
                    if (Convert.ToDecimal(strExponent) > result)
                    {
                        txtTarget.Select();
                        blnRet = true;
                    }
                }
                returnValue = blnRet;
            }
            return returnValue;
        }
        /// <summary>
        /// Applies the single-box rules to text boxes on the form and one level inside any
        /// GroupBox, PictureBox or Panel. It does not stop at the first failure. Each bad box is
        /// selected in turn, so focus ends on the last invalid box in traversal order, and the
        /// result is true if any box failed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ExistsInvalidText(Form frmTarget)
        {
            checked
            {
                int MaxLength = 30;
                ushort num1, num2;
                bool blnRet;
                string strExponent;
                CGeneral clsGeneral = null;
                strExponent = null;
                clsGeneral = new CGeneral();
                blnRet = false;
                num1 = 0;
                while (num1 < (int)frmTarget.Controls.Count)
                {
                    // Nested boxes of a container are checked before the loop reaches the next
                    // top-level control. Text boxes inside a TabControl or two levels deep are not
                    // checked.
                    if (frmTarget.Controls[(int)num1].GetType().Name == "GroupBox" || frmTarget.Controls[(int)num1].GetType().Name == "PictureBox" || frmTarget.Controls[(int)num1].GetType().Name == "Panel")
                    {
                        num2 = 0;
                        while (num2 < (int)frmTarget.Controls[(int)num1].Controls.Count)
                        {
                            if (frmTarget.Controls[(int)num1].Controls[(int)num2].GetType().Name == "TextBox")
                            {
                                if (frmTarget.Controls[(int)num1].Controls[(int)num2].Tag != "ASCII" && !(frmTarget.Controls[(int)num1].Controls[(int)num2].Tag == "HEX" ? IsHexText(frmTarget.Controls[(int)num1].Controls[(int)num2].Text) : clsGeneral.IsNumeric(frmTarget.Controls[(int)num1].Controls[(int)num2].Text)))
                                {
                                    frmTarget.Controls[(int)num1].Controls[(int)num2].Select();
                                    blnRet = true;
                                }
                                else if (frmTarget.Controls[(int)num1].Controls[(int)num2].Tag != "ASCII" && frmTarget.Controls[(int)num1].Controls[(int)num2].Tag != "HEX" && ((frmTarget.Controls[(int)num1].Controls[(int)num2].Text)).IndexOf("E") > 0)
                                {
                                    strExponent = ((frmTarget.Controls[(int)num1].Controls[(int)num2].Text)).Substring(((frmTarget.Controls[(int)num1].Controls[(int)num2].Text)).IndexOf("E") + 1);
                                    decimal result;
                                    result = (decimal)MaxLength;
                                    if (Convert.ToDecimal(strExponent) > result)
                                    {
                                        frmTarget.Controls[(int)num1].Controls[(int)num2].Select();
                                        blnRet = true;
                                    }
                                }
                            }
                            num2++;
                        }
                    }
                    // The same tests run for a text box placed directly on the form, with the same
                    // ASCII, HEX and exponent rules as ExistsInvalidText(TextBox).
                    if (frmTarget.Controls[(int)num1].GetType().Name == "TextBox")
                    {
                        if (frmTarget.Controls[(int)num1].Tag != "ASCII" && !(frmTarget.Controls[(int)num1].Tag == "HEX" ? IsHexText(frmTarget.Controls[(int)num1].Text) : clsGeneral.IsNumeric(frmTarget.Controls[(int)num1].Text)))
                        {
                            frmTarget.Controls[(int)num1].Select();
                            blnRet = true;
                        }
                        else if (frmTarget.Controls[(int)num1].Tag != "ASCII" && frmTarget.Controls[(int)num1].Tag != "HEX" && (frmTarget.Controls[(int)num1].Text).IndexOf("E") > 0)
                        {
                            strExponent = (frmTarget.Controls[(int)num1].Text).Substring((frmTarget.Controls[(int)num1].Text).IndexOf("E") + 1);
                            decimal result;
                            result = (decimal)MaxLength;
                            if (Convert.ToDecimal(strExponent) > result)
                            {
                                frmTarget.Controls[(int)num1].Select();
                                blnRet = true;
                            }
                        }
                    }
                    num1++;
                }
                bool returnValue = blnRet;
                return returnValue;
            }
        }
        //16進数として解釈できる文字列か (Tag "HEX" のテキストボックス)
        private bool IsHexText(string strValue)
        {
            // AllowHexSpecifier alone accepts only hex digits of either case: no 0x prefix, no
            // sign and no surrounding spaces. Empty or null text fails. Up to eight digits fit an
            // int, so "FFFFFFFF" parses, as -1, while nine digits fail.
            int intValue;
            return int.TryParse(strValue, System.Globalization.NumberStyles.AllowHexSpecifier, null, out intValue);
        }
        /// <summary>
        /// Returns true and focuses the combo box when its Text is empty. A DropDown-style box with
        /// typed text passes even if that text is not one of the items.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ExistsInvalidSelIndex(ComboBox cboTarget)
        {
            bool result;
            CGeneral clsGeneral = null;
            clsGeneral = new CGeneral();
            bool blnRet = false;
            if (cboTarget.Text == "")
            {
                cboTarget.Select();
                blnRet = true;
            }
            result = blnRet;
            return result;
        }
        /// <summary>
        /// Applies the empty-text check to combo boxes on the form and one level inside GroupBox,
        /// PictureBox or Panel containers. Every empty box is selected in turn, so focus ends on
        /// the last one found.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ExistsInvalidSelIndex(Form frmTarget)
        {
            ushort num1, num2;
            bool blnRet;
            CGeneral clsGeneral = null;
            clsGeneral = new CGeneral();
            blnRet = false;
            num1 = 0;
            while (num1 < frmTarget.Controls.Count)
            {
                if (frmTarget.Controls[(int)num1].GetType().Name == "GroupBox" || frmTarget.Controls[(int)num1].GetType().Name == "PictureBox" || frmTarget.Controls[(int)num1].GetType().Name == "Panel")
                {
                    num2 = 0;
                    while (num2 < frmTarget.Controls[(int)num1].Controls.Count)
                    {
                        if (frmTarget.Controls[(int)num1].Controls[(int)num2].GetType().Name == "ComboBox" && frmTarget.Controls[(int)num1].Controls[(int)num2].Text == "")
                        {
                            frmTarget.Controls[(int)num1].Controls[(int)num2].Select();
                            blnRet = true;
                        }
                        num2 = (ushort)unchecked((long)num2 + 1L);
                    }
                }
                if (frmTarget.Controls[(int)num1].GetType().Name == "ComboBox" && frmTarget.Controls[(int)num1].Text == "")
                {
                    frmTarget.Controls[(int)num1].Select();
                    blnRet = true;
                }
                num1 = (ushort)unchecked((long)num1 + 1L);
            }
            bool returnValue = blnRet;
            return returnValue;
        }
        /// <summary>
        /// Validates a set of priority numbers in which 0 means unused. It counts the zeros z.
        /// Every value must then be at most 10 minus z, and every non-zero value must be unique.
        /// For example, {1,2,0,3,0} passes with limit 8, {1,1,0} fails on the duplicate 1, and
        /// {9,0,0} fails because 9 exceeds 8.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ExistsInvalidVarPriority(byte[] aubytData)
        {
            checked
            {
                ushort num1, num2;
                bool blnRet;
                byte ubytVarNum;
                CGeneral clsGeneral = null;
                clsGeneral = new CGeneral();
                blnRet = false;
                ubytVarNum = 0;
                num1 = 0;
                // Counting zeros first means each unused slot lowers the highest allowed priority.
                // With more than ten zeros the limit drops below 0, so every entry fails,
                // including the zeros.
                while ((int)num1 < aubytData.Length)
                {
                    if (aubytData[(int)num1] == 0)
                    {
                        ubytVarNum = unchecked((byte)((int)ubytVarNum + 1));
                    }
                    num1 = (ushort)unchecked((long)num1 + 1L);
                }
                num1 = 0;
                while ((int)num1 < aubytData.Length)
                {
                    byte nw = aubytData[(int)num1];
                    if (!clsGeneral.IsNumeric(Convert.ToString(nw)))
                    {
                        blnRet = true;
                    }
                    else if ((int)aubytData[(int)num1] < 0 || (int)aubytData[(int)num1] > 10 - (int)ubytVarNum)
                    {
                        blnRet = true;
                    }
                    else
                    {
                        num2 = (ushort)(num1 + 1);
                        while ((int)num2 < aubytData.Length)
                        {
                            // Each non-zero value is compared only with later entries, so a
                            // duplicate pair is reported once from the earlier index. Zeros may
                            // repeat freely.
                            if ((int)aubytData[(int)num1] != 0 && (int)aubytData[(int)num1] == (int)aubytData[(int)num2])
                            {
                                blnRet = true;
                            }
                            num2 = (ushort)checked(unchecked((long)num2) + 1L);
                        }
                    }
                    num1 = (ushort)unchecked((long)num1 + 1L);
                }
                bool returnValue = blnRet;
                return returnValue;
            }
        }
        /// <summary>
        /// The same priority rule for the form's top-level text boxes, in collection order. Boxes
        /// inside containers are not counted or checked. Each failing box is selected, so focus
        /// ends on the last failure.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ExistsInvalidVarPriority(Form frmTarget)
        {
            checked
            {
                ushort num1, num2;
                bool blnRet;
                byte ubytVarNum;
                byte ubytValue;
                CGeneral clsGeneral = null;
                clsGeneral = new CGeneral();
                blnRet = false;
                ubytVarNum = 0;
                num1 = 0;
                while (num1 < (int)frmTarget.Controls.Count)
                {
                    // Only text that parses as a byte equal to 0 counts as unused. byte.TryParse
                    // accepts surrounding spaces, so " 0" counts too.
                    if (frmTarget.Controls[(int)num1].GetType().Name == "TextBox" && byte.TryParse(frmTarget.Controls[(int)num1].Text, out ubytValue) && ubytValue == 0)
                    {
                        ubytVarNum = unchecked((byte)((int)ubytVarNum + 1));
                    }
                    num1 = (ushort)unchecked((long)num1 + 1L);
                }
                num1 = 0;
                while (num1 < (int)frmTarget.Controls.Count)
                {
                    if (frmTarget.Controls[(int)num1].GetType().Name == "TextBox")
                    {
                        if (!clsGeneral.IsNumeric(frmTarget.Controls[(int)num1].Text))
                        {
                            frmTarget.Controls[(int)num1].Select();
                            blnRet = true;
                        }
                        else if (!byte.TryParse(frmTarget.Controls[(int)num1].Text, out ubytValue) || ubytValue > 10 - (int)ubytVarNum)
                        {
                            // Text that is numeric but not a byte, such as "-1" or "300", fails
                            // here, and so does any value above 10 minus the zero count.
                            frmTarget.Controls[(int)num1].Select();
                            blnRet = true;
                        }
                        else
                        {
                            num2 = (ushort)unchecked((long)num1 + 1L);
                            while (num2 < (int)frmTarget.Controls.Count)
                            {
                                // Uniqueness is checked by comparing this box's text with the text
                                // of each later control in the collection. Because these are
                                // string comparisons, "1" and "01" are treated as different
                                // values.
                                if (Convert.ToByte(frmTarget.Controls[(int)num1].Text) != 0 && frmTarget.Controls[(int)num1].Text == frmTarget.Controls[(int)num2].Text)
                                {
                                    frmTarget.Controls[(int)num1].Select();
                                    blnRet = true;
                                }
                                num2 = (ushort)checked(unchecked((long)num2) + 1L);
                            }
                        }
                    }
                    num1 = (ushort)unchecked((long)num1 + 1L);
                }
                bool returnValue = blnRet;
                return returnValue;
            }
        }
    }
}
