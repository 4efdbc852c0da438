using System;

namespace WirelessSwitchSupportTool.Communications
{
    /// <summary>
    /// コマンド実行結果クラスです。
    /// </summary>
    [Serializable]
    public class BaseCommandResult
    {
        /// <summary>
        /// コマンド送受信結果を取得・設定します。
        /// </summary>
        public CommandResult NativeResult { get; set; }
    }
}
