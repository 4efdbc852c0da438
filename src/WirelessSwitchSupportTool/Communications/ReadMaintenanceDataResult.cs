/*
 * Holds the device version number and power-on count from a maintenance-data read.
 * FormatedVersionNo turns the raw integer into dotted text every time it is read.
 */
namespace WirelessSwitchSupportTool.Communications
{
    /// <summary>
    /// メンテデータ取得コマンド（取得）実行結果
    /// </summary>
    public class ReadMaintenanceDataResult : ReadCommandResult
    {
        /// <summary>
        /// 装置Ver.No
        /// </summary>
        /// <value>装置Ver.No</value>
        public int OrgVersionNo { get; set; }

        /// <summary>
        /// 装置Ver.No
        /// </summary>
        /// <value>装置Ver.No</value>
        public string FormatedVersionNo
        {
            get
            {
                // The "000" format pads to at least three digits, so the text always has one digit
                // before the dot and two after.
                string orgVersion = this.OrgVersionNo.ToString("000");

                string preStr = orgVersion.Substring(orgVersion.Length - 2, 2);
                string postStr = orgVersion.Substring(0, orgVersion.Length - 2);

                // The last two digits go after the dot: 123 gives "1.23", 5 gives "005" and then
                // "0.05", and 1234 gives "12.34".
                return postStr + "." + preStr;
            }
        }

        /// <summary>
        /// 装置電源ON累積回数
        /// </summary>
        /// <value>装置電源ON累積回数</value>
        public int WorkTimes { get; set; }
    }
}
