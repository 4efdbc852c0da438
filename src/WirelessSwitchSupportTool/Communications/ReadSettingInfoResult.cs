using System;

namespace WirelessSwitchSupportTool.Communications
{
    /// <summary>
    /// T/R出力を読み込んだ結果です。
    /// </summary>
    public class ReadSettingInfoResult : ReadCommandResult
    {
        #region プロパティ
        /// <summary>
        /// T/R出力時刻を取得・設定します。
        /// </summary>
        public Int32 TROutputOnTimes
        {
            // All properties here are plain values filled from a device read, and no range is
            // checked on assignment.
            get;
            set;
        }

        /// <summary>
        /// 装置Noを取得・設定します。
        /// </summary>
        public Int32 UnitNo
        {
            // UnitNo keeps whatever number the device reported, and zero is also the default when
            // nothing was read.
            get;
            set;
        }

        /// <summary>
        /// ボーレートを取得・設定します。
        /// </summary>
        public BaudRateType BaudRate
        {
            // BaudRate and Parity hold the device-side settings read back, separate from the fixed
            // settings used to open the local port.
            get;
            set;
        }
        
        /// <summary>
        /// パリティを取得・設定します。
        /// </summary>
        public ParityType Parity
        {
            get;
            set;
        }
         
        /// <summary>
        /// コマンドタイムアウトを取得・設定します。
        /// </summary>
        public Int32 CommandTimeout
        {
            get;
            set;
        }
        #endregion
    }
}
