namespace WirelessSwitchSupportTool.Communications
{
    /// <summary>
    /// シリアル通信での各コマンド結果基底クラス[15 直接指示コマンド]
    /// </summary>
    public class DirectiveCommandResult : BaseCommandResult
    {
        /// <summary>
        /// [15]直接指示処理結果個体クラスのコンストラクタです。
        /// </summary>
        public DirectiveCommandResult() : base() { }
    }
}
