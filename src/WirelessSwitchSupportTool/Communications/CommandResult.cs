namespace WirelessSwitchSupportTool.Communications {

    using System;
    using System.Windows.Forms;
    using WirelessSwitchSupportTool.Commons;
    using WirelessSwitchSupportTool.Forms;
    using WirelessSwitchSupportTool.Properties;

    #region "コマンド処理結果情報"

    /// <summary>コマンド処理結果情報クラス</summary>
    [Serializable]
    public class CommandResult {
        /// <summary>
        /// 通信判定用の自家製エラー項目とします
        /// </summary>
        /// <remarks>
        /// .NET側提示の通信判定は <see cref="System.IO.Ports.SerialError">SerialError列挙型</see> を参照
        /// </remarks>
        public CommandResult() {
            // 成功として初期化しておく
            this.ReadErrorType = SerialErrorCustom.Success;
        }

        /// <summary>受信したデータ文字列</summary>
        /// <remarks>通信判定がエラーとなった場合の値は保証できない場合があることに留意してください</remarks>
        public string ReadData { get; set; }

        /// <summary>受信したエラーデータ文字列（Windows用エラー）</summary>
        public string ReadErrorData { get; set; }

        /// <summary>通信判定結果</summary>
        public SerialErrorCustom ReadErrorType { get; set; }

        /// <summary>通信判定結果（WindowsのSerialErrorを使用する場合の値）</summary>
        /// <remarks>自家製エラーなので .NET の基底エラーで取り扱う</remarks>
        public System.IO.Ports.SerialError ReadNativeErrorType { get; set; }

        /// <summary>通信エラー規定回数到達時の画面表示の処理結果</summary>
        public DialogResult? ErrorTimeMessageDialogResult { get; set; }
    }

    #endregion "コマンド処理結果情報"
}
