namespace WirelessSwitchSupportTool.Commons
{
    /// <summary>
    /// 通信共通定数値クラス
    /// </summary>
    public static class CommunicationsConstants
    {
        #region Constants

        /// <summary>
        /// 16進数記号
        /// </summary>
        public const string Symbol16 = "0x";

        /// <summary>
        /// 16進文字変換用文字列
        /// </summary>
        public const string Symbol16ToString = "X";
        
        #endregion
    }
}
