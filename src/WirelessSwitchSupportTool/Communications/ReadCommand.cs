/*
 * Sends fixed read requests through the inherited Communicate method and turns each hex-text reply
 * into a typed result object. Each reader stores the raw CommandResult first and stops unless
 * ReadErrorType is Success, so parsed fields keep their defaults on failure. In every reply, the
 * data part starts at character 6. Most replies use 4-digit hex fields there, while the child ID
 * table packs eight 8-character entries. RSSI readings go through ConvertToInt32From16, and the
 * other numbers through a plain base-16 conversion.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using WirelessSwitchSupportTool.Forms;
using WirelessSwitchSupportTool.Properties;

namespace WirelessSwitchSupportTool.Communications {
    /// <summary>Read情報種別への送受信を行うクラス</summary>
    public class ReadCommand : BaseCommand {
        // 参照系の受信値です

        /// <summary>
        /// Read情報種別への送受信を行うクラス
        /// </summary>
        /// <param name="portInfo">
        /// 選択されているポート接続情報
        /// </param>
        /// <param name="isErrorTimeAutoShowMessageVal">エラー時にメッセージ自動表示するフラグの値</param>
        /// <param name="isErrorTimeAutoDeviceSettingVal">エラー時に機器設定を自動表示するフラグの値</param>
        /// <param name="caller">処理を呼び出した画面</param>
        public ReadCommand(SerialPortInfo portInfo, bool isErrorTimeAutoShowMessageVal, bool isErrorTimeAutoDeviceSettingVal, BaseForm caller)
            : base(portInfo, isErrorTimeAutoShowMessageVal, isErrorTimeAutoDeviceSettingVal, caller) {
            // コンストラクタで親クラスを呼び出している
        }

        #region "送信系処理"

        /// <summary>親機のモニタ情報を読み出す</summary>
        /// <returns>親機モニタ情報の読出結果</returns>
        public ReadMasterDeviceMonitorInfoResult ReadMasterDeviceMonitorInfo() {
            ReadMasterDeviceMonitorInfoResult result = new ReadMasterDeviceMonitorInfoResult();

            // 先頭から7レジスタ分を読み出す
            CommandResult commandResult = Communicate("010300000007", 34);
            result.NativeResult = commandResult;
            // Returning here keeps Substring off ReadData, whose contents are not guaranteed once
            // communication has failed.
            if (result.NativeResult.ReadErrorType != SerialErrorCustom.Success) {
                return result;
            }

            // 応答ヘッダを除いたデータ部（1項目4桁）
            string data = commandResult.ReadData.Substring(6, 28);
            // The 34 passed to Communicate equals 6 + 28, which gives seven 4-digit fields at
            // offsets 0 to 24. An ActionMode code with no matching enum member is still stored as
            // its bare number.
            result.ActionMode = (DeviceActionMode)Convert.ToInt32(data.Substring(0, 4), 16);
            result.MaxRSSI = ConvertToInt32From16(data.Substring(4, 4));
            result.AvgRSSI = ConvertToInt32From16(data.Substring(8, 4));
            // The two ID halves stay as raw hex text and are not converted.
            result.LatestChildIDHighOrder = data.Substring(12, 4);
            result.LatestChildIDLowOrder = data.Substring(16, 4);
            result.LatestRSSI = ConvertToInt32From16(data.Substring(20, 4));
            // ReceiveCount is read as unsigned, so "0010" gives 16, unlike the RSSI fields above.
            result.ReceiveCount = Convert.ToInt32(data.Substring(24, 4), 16);
            return result;
        }

        /// <summary>保守データを読み出す</summary>
        /// <returns>保守データの読出結果</returns>
        public ReadMaintenanceDataResult ReadMaintenanceData() {
            ReadMaintenanceDataResult result = new ReadMaintenanceDataResult();

            CommandResult commandResult = Communicate("010300140002", 14);
            result.NativeResult = commandResult;
            if (result.NativeResult.ReadErrorType != SerialErrorCustom.Success) {
                return result;
            }

            // 版数と動作回数を取り出す
            string data = commandResult.ReadData.Substring(6, 8);
            // 14 = 6 + 8, which gives two 4-digit fields. For example, "000A" gives version 10.
            result.OrgVersionNo = Convert.ToInt32(data.Substring(0, 4), 16);
            result.WorkTimes = Convert.ToInt32(data.Substring(4, 4), 16);
            return result;
        }

        /// <summary>子機登録IDテーブルを読み出す</summary>
        /// <returns>子機登録IDテーブルの読出結果</returns>
        public ReadChildIDTableResult ReadChildIDTableInfo() {
            ReadChildIDTableResult result = new ReadChildIDTableResult();

            CommandResult commandResult = Communicate("010320080010", 70);
            result.NativeResult = commandResult;
            if (result.NativeResult.ReadErrorType != SerialErrorCustom.Success) {
                return result;
            }

            string data = commandResult.ReadData;
            // The eight entries lie end to end. Entry 1 spans characters 6 to 13 and entry 8 spans
            // 62 to 69, which matches the 70 passed to Communicate.
            for (int tableNo = 1; tableNo <= 8; tableNo++) {
                // 1件につき子機ID6桁と設定値2桁が並ぶ
                int idStart = 6 + 8 * (tableNo - 1);
                int flagStart = idStart + 6;
                string idText = data.Substring(idStart, 6);
                string childID = string.Empty;
                List<string> flagList = new List<string>();

                // An all-F ID marks an empty slot. It becomes "none" with an empty flag list, and
                // its two flag digits are never read.
                if (idText == "FFFFFF") {
                    // 未登録
                    childID = "none";
                } else {
                    // Convert.ToInt32 with base 16 accepts the "0x" prefix. For example, "00012C"
                    // becomes the decimal text "300".
                    childID = Convert.ToInt32("0x" + idText, 16).ToString();
                    string flagText = data.Substring(flagStart, 2);
                    // For example, flag "05" becomes 5, then "101", then "00000101" after padding.
                    string bitText = Convert.ToString(Convert.ToInt32("0x" + flagText, 16), 2).PadLeft(8, '0');

                    // 下位ビットから順に格納する
                    for (int bitNo = 1; bitNo <= 8; bitNo++) {
                        // bitNo 1 reads the last character, so flagList[0] is bit 0. For
                        // "00000101" the list is 1,0,1,0,0,0,0,0.
                        flagList.Add(bitText.Substring(8 - bitNo, 1));
                    }
                }

                // Keys run from 1 to 8 whatever the slot holds, so empty slots are still present
                // in the table.
                result.IDTableData.Add(tableNo, new KeyValuePair<string, List<string>>(childID, flagList));
            }
            return result;
        }

        /// <summary>設定情報を読み出す</summary>
        /// <returns>設定情報の読出結果</returns>
        public ReadSettingInfoResult ReadSettingInfo() {
            ReadSettingInfoResult result = new ReadSettingInfoResult();

            CommandResult commandResult = Communicate("0103206C0005", 26);
            result.NativeResult = commandResult;
            if (result.NativeResult.ReadErrorType != SerialErrorCustom.Success) {
                return result;
            }

            // 26 = 6 + 20, which gives five 4-digit fields. BaudRate and Parity are cast without
            // range checks, so an unknown code is kept as a bare number in the enum.
            string data = commandResult.ReadData.Substring(6, 20);
            result.TROutputOnTimes = Convert.ToInt32(data.Substring(0, 4), 16);
            result.UnitNo = Convert.ToInt32(data.Substring(4, 4), 16);
            result.BaudRate = (BaudRateType)Convert.ToInt32(data.Substring(8, 4), 16);
            result.Parity = (ParityType)Convert.ToInt32(data.Substring(12, 4), 16);
            result.CommandTimeout = Convert.ToInt32(data.Substring(16, 4), 16);
            return result;
        }

        #endregion

        /// <summary>16進文字列を負の値として数値に変換する</summary>
        /// <param name="originalValue">16進文字列</param>
        /// <returns>変換後の値（すべて0の場合は0）</returns>
        private int ConvertToInt32From16(string originalValue) {
            // Every call passes a 4-digit field. Prefixing "FFFF" fills the upper 16 bits, so the
            // 8-digit hex reads as a negative 32-bit two's-complement value. For example, "FFC4"
            // becomes FFFFFFC4, which is -60, and "0001" becomes -65535. All zeros is
            // special-cased because the prefix would otherwise give -65536.
            string zeroText = string.Empty.PadLeft(originalValue.Length, '0');
            if (originalValue == zeroText) {
                return 0;
            }

            // 上位桁を補って符号付きの値とする
            return Convert.ToInt32("FFFF" + originalValue, 16);
        }
    }
}
