using System;

namespace WirelessSwitchSupportTool.Communications
{
    /// <summary>
    /// 通信を中止しようとした場合の処理です。
    /// </summary>
    [Serializable]
    public class CommunicateAbortException : Exception
    {
    }
}
