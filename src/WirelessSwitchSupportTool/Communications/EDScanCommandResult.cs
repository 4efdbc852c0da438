namespace WirelessSwitchSupportTool.Communications
{
    /// <summary>
    /// [15-46]直接指示：ED Scan
    /// </summary>
    public class EDScanCommandResult : DirectiveCommandResult
    {
        /// <summary>
        /// ピークレベル
        /// </summary>
        public int PeakRssi { get; set; }

        /// <summary>
        /// アベレージレベル
        /// </summary>
        public int AverageRssi { get; set; }
    }
}
