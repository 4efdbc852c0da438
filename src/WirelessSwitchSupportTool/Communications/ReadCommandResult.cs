using System;

namespace WirelessSwitchSupportTool.Communications
{
    /// <summary>
    /// デバイスの読込コマンド実行結果です。
    /// </summary>
    [Serializable]
    public class ReadCommandResult : BaseCommandResult
    {
    }
}
