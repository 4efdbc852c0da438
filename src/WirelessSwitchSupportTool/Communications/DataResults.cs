namespace WirelessSwitchSupportTool.Communications
{
    #region enums

    /// <summary>
    /// Unknown is -1, outside the success and error range 0 to 4.
    /// </summary>
    public enum SendCommandResult
    {
        /// <summary>
        /// 不正
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// 成功
        /// </summary>
        Success = 0,
        /// <summary>
        /// 失敗　ファンクションコード不正
        /// </summary>
        Error_FunctionCodeInValid = 1,
        /// <summary>
        /// 失敗　変数アドレス不正
        /// </summary>
        Error_VariableAddressInValid = 2,
        /// <summary>
        /// 失敗　変数データ不正
        /// </summary>
        Error_VariableDataInValid = 3,
        /// <summary>
        /// 失敗　動作モード不正
        /// </summary>
        Error_ActionModeInValid = 4
    }

    /// <summary>
    /// 各ファンクションコードごとに
    /// 成功時か失敗時か判断する
    /// </summary>
    public static class ResponseFunctionCodes
    {
        /// <summary>
        /// Codes are two-character uppercase hex strings, so a comparison against them must use the
        /// same form.
        /// </summary>
        public const string ReadSuccess = "03";
        /// <summary>
        /// Each error code is its success code with the high bit set, as hex text: 0x03 + 0x80 =
        /// 0x83. Keep each pair in step when adding codes.
        /// </summary>
        public const string ReadError = "83";

        public const string WriteSuccess = "10";
        public const string WriteError = "90";

        public const string DirectiveSuccess = "06";
        public const string DirectiveError = "86";
    }

    /// <summary>
    /// Values are explicit and not in declaration order, so reordering members changes no number.
    /// </summary>
    public enum SerialErrorCustom
    {
        /// <summary>
        /// 不正
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// 成功
        /// </summary>
        Success = 0,
        /// <summary>
        /// タイムアウト
        /// </summary>
        Timeout = 9,
        /// <summary>
        /// 通信失敗　状態=ハード的要因
        /// </summary>
        Native = 1,
        /// <summary>
        /// 通信失敗　ポートなし
        /// </summary>
        PortNone = 2,
        /// <summary>
        /// デバイス受信でエラー
        /// </summary>
        ErrorResponse = 18
    }

    #endregion enums
}
