using System;

namespace WirelessSwitchSupportTool.Communications
{
    /// <summary>
    /// デバイスの書込コマンド実行結果です。
    /// </summary>
    [Serializable]
    public class WriteCommandResult : BaseCommandResult
    {
    }
}
