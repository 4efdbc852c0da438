namespace WirelessSwitchSupportTool.Communications
{
    /// <summary>
    /// Masterスイッチ 受信モニター情報取得クラスのレスポンス
    /// </summary>
    public class ReadMasterDeviceMonitorInfoResult : ReadCommandResult
    {
        /// <summary>
        ///  アプリケーションモードを保持
        /// </summary>
        public DeviceActionMode ActionMode { get; set; }

        /// <summary>
        ///  Maxレベルデータ
        /// </summary>
        public int MaxRSSI { get; set; }

        /// <summary>
        /// AVGレベルデータ
        /// </summary>
        public int AvgRSSI { get; set; }

        /// <summary>
        /// 受信子機IDデータのHigh部
        /// </summary>
        public string LatestChildIDHighOrder { get; set; }

        /// <summary>
        /// 受信子機IDデータのLow部
        /// </summary>
        public string LatestChildIDLowOrder { get; set; }

        /// <summary>
        /// 受信子機IDデータのレベル値
        /// </summary>
        public int LatestRSSI { get; set; }

        /// <summary>
        /// 受信子機IDデータの検知回数
        /// </summary>
        public int ReceiveCount { get; set; }

        /// <summary>
        /// ReadMasterDeviceMonitorInfo取得クラスのレスポンス　初期化処理を行います
        /// </summary>
        public ReadMasterDeviceMonitorInfoResult()
        {
        }


    }
}
