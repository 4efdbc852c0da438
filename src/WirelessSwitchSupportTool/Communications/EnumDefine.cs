using WirelessSwitchSupportTool.Properties;

namespace WirelessSwitchSupportTool.Communications
{
    /// <summary>
    /// ボーレート。１秒間当たりの通信ビット数
    /// </summary>
    public enum BaudRateType : int
    {

        // 32to32前提で動作するツールにて高速通信するため、以下順に定義しています。
        // 9600bps以外にすると通信エラーが発生します。

        /// <summary>
        /// 9600bps
        /// </summary>
        _9600bps = 0,
        /// <summary>
        /// 19200bps
        /// </summary>
        _19200bps,
        /// <summary>
        /// 38400bps
        /// </summary>
        _38400bps,
        /// <summary>
        /// 57600bps
        /// </summary>
        _57600bps,
    }
    
    /// <summary>
    /// パリティ
    /// </summary>
    public enum ParityType
    {
        /// <summary>
        /// Values are fixed explicitly so that code converting them to or from numbers keeps its
        /// meaning if members are reordered.
        /// </summary>
        NONE = 0,
        EVEN = 1,
        ODD = 2,
    }

    /// <summary>
    /// デバイス動作モード
    /// </summary>
    /// <remarks>
    /// 取得した状態値を表現するのには使用しない。
    /// </remarks>
    public enum DeviceActionMode : int
    {   
        /// <summary>
        /// 通常モード
        /// </summary>
        RUN = 0,

        /// <summary>
        /// テストモード
        /// </summary>
        TEST = 1,

        /// <summary>
        /// PC通信モード
        /// </summary>
        PC_ENTRY = 2,

        /// <summary>
        /// IDモード
        /// </summary>
        CHILD_ID_ENTRY = 3,

        /// <summary>
        /// 異常B
        /// </summary>
        DEVICE_ABNORMAL_B = 4,

        /// <summary>
        /// 異常C
        /// </summary>
        DEVICE_ABNORMAL_C = 5,

        /// <summary>
        /// 異常D
        /// </summary>
        DEVICE_ABNORMAL_D = 6,

        /// <summary>
        /// その他
        /// </summary>
        /// <remarks>
        /// 取得データをそのまま保持する。取得後７以上が返った場合はこのモードが設定される。
        /// 返ってくる値によっては実際の値と違うものになるかもしれないため利用に注意すること。
        /// </remarks>
        OTHER = 7,
    }
}
