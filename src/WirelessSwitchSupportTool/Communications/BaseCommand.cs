/*
 * Sends one request to a serial device and sorts the reply into a CommandResult, as a base for
 * derived command classes that call the protected Communicate. Communicate makes up to three
 * attempts through CommunicateOnce. Each attempt opens a fresh port from SerialPortInfo, writes
 * the framed request, reads up to CR LF and passes the text to CheckAnswer. CheckAnswer starts
 * every attempt at Unknown and raises it to Success or ErrorResponse only when the LRC, address,
 * function code and length all match; a Timeout, Native or Unknown outcome is retried. A failure
 * left after the loop goes to ReportError, which may show a message box and then the port selector
 * on the caller form's thread, while CallAbort, checked before each attempt, ends the loop with an
 * exception instead.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using WirelessSwitchSupportTool.Commons;
using WirelessSwitchSupportTool.Forms;
using WirelessSwitchSupportTool.Properties;

namespace WirelessSwitchSupportTool.Communications
{
    /// <summary>
    /// シリアル通信コマンドの基底クラスです。
    /// </summary>
    /// <remarks>
    /// 要求文字列を Modbus ASCII のフレーム（":" + 文字列 + LRC + CR LF）で送信し、応答を判定します。
    /// </remarks>
    public class BaseCommand
    {
        #region 定数

        /// <summary>通信の試行回数</summary>
        private const int TryCount = 3;

        /// <summary>フレーム開始文字</summary>
        private const string FrameStart = ":";

        /// <summary>フレーム終端文字</summary>
        private const string FrameEnd = "\r\n";

        #endregion

        #region フィールド

        /// <summary>エラー時に自動でメッセージを表示するかどうか</summary>
        private readonly bool isErrorTimeAutoShowMessage;

        /// <summary>エラー時にシリアルポート選択画面を表示するかどうか</summary>
        private readonly bool isErrorTimeAutoDeviceSetting;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="portInfo">シリアルポート情報</param>
        /// <param name="isErrorTimeAutoShowMessageVal">エラー時自動でエラーメッセージを表示するかどうか</param>
        /// <param name="isErrorTimeAutoDeviceSettingVal">エラー時にシリアルポート選択画面を表示するかどうか</param>
        /// <param name="caller">呼出元画面</param>
        public BaseCommand(SerialPortInfo portInfo, bool isErrorTimeAutoShowMessageVal, bool isErrorTimeAutoDeviceSettingVal, BaseForm caller)
        {
            this.SerialPortInfo = portInfo;
            this.isErrorTimeAutoShowMessage = isErrorTimeAutoShowMessageVal;
            this.isErrorTimeAutoDeviceSetting = isErrorTimeAutoDeviceSettingVal;
            this.Caller = caller;
            // Both timeouts start at 3000 ms. CommunicateOnce reads them each time it creates the
            // port, so a value changed between attempts applies to the next attempt.
            this.ReadTimeOut = 3000;
            this.WriteTimeOut = 3000;
        }

        #endregion

        #region プロパティ

        /// <summary>通信に使用するシリアルポート情報を取得・設定します。</summary>
        public SerialPortInfo SerialPortInfo { get; set; }

        /// <summary>呼出元画面を取得します。</summary>
        public BaseForm Caller { get; private set; }

        /// <summary>受信タイムアウト（ミリ秒）を取得・設定します。</summary>
        public int ReadTimeOut { get; set; }

        /// <summary>送信タイムアウト（ミリ秒）を取得・設定します。</summary>
        public int WriteTimeOut { get; set; }

        /// <summary>通信の中止要求を取得・設定します。</summary>
        public bool CallAbort { get; set; }

        #endregion

        #region 通信処理

        /// <summary>
        /// コマンドを送信し、応答を受信します。失敗した場合は規定回数まで再試行します。
        /// </summary>
        /// <param name="command">要求文字列（アドレス、ファンクションコード、データの16進文字列）</param>
        /// <param name="expectedLength">正常応答の文字列長（":"、LRC、CR LF を除く）</param>
        /// <returns>送受信結果</returns>
        protected CommandResult Communicate(string command, int expectedLength)
        {
            CommandResult result = null;
            // With TryCount at 3 and the default read timeout, a device that never answers costs
            // roughly 9 seconds of waiting before ReportError runs.
            for (int tryNo = 0; tryNo < TryCount; tryNo++)
            {
                // 中止要求があれば通信しない
                if (this.CallAbort)
                {
                    // The abort is checked before the first attempt as well, and the exception
                    // skips ReportError, so no message is shown for an aborted command.
                    throw new CommunicateAbortException();
                }

                // Each attempt gets a new CommandResult, so nothing set by a failed attempt
                // carries into the next one.
                result = this.CommunicateOnce(command, expectedLength);

                // タイムアウト・通信失敗・不正応答のみ再試行する
                if (result.ReadErrorType != SerialErrorCustom.Timeout
                    && result.ReadErrorType != SerialErrorCustom.Native
                    && result.ReadErrorType != SerialErrorCustom.Unknown)
                {
                    // PortNone, ErrorResponse and Success end the loop at once: a port that cannot
                    // be opened, or a device that answered with an exception code, is not asked
                    // again.
                    break;
                }
            }

            // Only the result of the last attempt is checked and reported; earlier failed attempts
            // show nothing.
            if (result.ReadErrorType != SerialErrorCustom.Success)
            {
                this.ReportError(result);
            }

            return result;
        }

        /// <summary>
        /// 1回分の送受信を行います。
        /// </summary>
        /// <param name="command">要求文字列</param>
        /// <param name="expectedLength">正常応答の文字列長</param>
        /// <returns>送受信結果</returns>
        private CommandResult CommunicateOnce(string command, int expectedLength)
        {
            CommandResult result = new CommandResult();

            // ポート未選択
            if (this.SerialPortInfo == null || string.IsNullOrEmpty(this.SerialPortInfo.Name))
            {
                result.ReadErrorType = SerialErrorCustom.PortNone;
                return result;
            }

            // The port is created and disposed within each attempt, so every retry opens it again
            // with the current timeouts.
            using (SerialPort serialPort = this.SerialPortInfo.CreateSerialPortAccessor(this, this.ReadTimeOut, this.WriteTimeOut))
            {
                try
                {
                    serialPort.Open();
                }
                catch (Exception ex)
                {
                    // ポートが開けない
                    result.ReadErrorType = SerialErrorCustom.PortNone;
                    // An open failure is classed as PortNone, like an unselected port, so it is
                    // not retried; the exception text is kept in ReadErrorData.
                    result.ReadErrorData = ex.Message;
                    return result;
                }

                try
                {
                    // Dropping bytes already waiting, such as a late reply to an attempt that
                    // timed out, keeps them from being read as this request's answer.
                    serialPort.DiscardInBuffer();
                    // For example, the command "010300000007" goes out as ":010300000007F5"
                    // followed by CR LF.
                    serialPort.Write(FrameStart + command + CalculateLrc(command) + FrameEnd);
                    // ReadTo returns the text before CR LF without the terminator, and it throws
                    // TimeoutException if no terminator arrives within ReadTimeOut.
                    string answer = serialPort.ReadTo(FrameEnd);
                    this.CheckAnswer(answer, command, expectedLength, result);
                }
                catch (TimeoutException)
                {
                    result.ReadErrorType = SerialErrorCustom.Timeout;
                }
                catch (IOException ex)
                {
                    // IOException is classed as Native, which Communicate retries; exceptions of
                    // other types are not caught here.
                    result.ReadErrorType = SerialErrorCustom.Native;
                    result.ReadErrorData = ex.Message;
                }
                finally
                {
                    serialPort.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// 受信したフレームを判定し、結果を設定します。
        /// </summary>
        /// <param name="answer">受信文字列（CR LF を除く）</param>
        /// <param name="command">要求文字列</param>
        /// <param name="expectedLength">正常応答の文字列長</param>
        /// <param name="result">設定先の結果</param>
        private void CheckAnswer(string answer, string command, int expectedLength, CommandResult result)
        {
            // Every early return below leaves Unknown in place, which makes Communicate try again.
            result.ReadErrorType = SerialErrorCustom.Unknown;

            // 開始文字以降（LRC を含む）を取り出す
            int start = answer.LastIndexOf(FrameStart, StringComparison.Ordinal);
            // The last ":" is used, so noise or a partial frame received before it is skipped.
            if (start < 0)
            {
                return;
            }

            string body = answer.Substring(start + 1);
            // Six hex characters is the minimum: an address pair, a function pair and an LRC pair.
            // An even length keeps every pair a whole byte.
            if (body.Length < 6 || body.Length % 2 != 0 || !IsHexText(body))
            {
                return;
            }

            string text = body.Substring(0, body.Length - 2);
            // CalculateLrc yields upper case, so the received LRC is upper-cased to accept a
            // lower-case reply.
            if (CalculateLrc(text) != body.Substring(body.Length - 2).ToUpperInvariant())
            {
                return;
            }

            // ReadData is filled as soon as the LRC passes, so a result that fails the address,
            // function or length checks below can still carry the text while staying Unknown.
            result.ReadData = text;

            // アドレスが要求と異なる
            if (string.Compare(text.Substring(0, 2), command.Substring(0, 2), StringComparison.OrdinalIgnoreCase) != 0)
            {
                return;
            }

            // The received code is upper-cased, but the request's code is compared as given.
            string functionCode = text.Substring(2, 2).ToUpperInvariant();
            if (functionCode == command.Substring(2, 2))
            {
                // 正常応答
                if (text.Length == expectedLength)
                {
                    result.ReadErrorType = SerialErrorCustom.Success;
                }

                return;
            }

            // 異常応答（ファンクションコード + 0x80 と例外コード）
            if (functionCode == GetErrorFunctionCode(command.Substring(2, 2)) && text.Length == 6)
            {
                // The exception code is the last pair of the six-character text; for example, "02"
                // gives 2.
                int exceptionCode = Convert.ToInt32(text.Substring(4, 2), 16);
                // The code must be above the Success value and defined in SendCommandResult.
                // Otherwise the reply stays Unknown and is retried.
                if (exceptionCode > (int)SendCommandResult.Success && Enum.IsDefined(typeof(SendCommandResult), exceptionCode))
                {
                    result.ReadErrorType = SerialErrorCustom.ErrorResponse;
                    result.ReadErrorData = text.Substring(4, 2);
                }
            }
        }

        /// <summary>
        /// 通信失敗を通知します（メッセージ表示、シリアルポート選択画面表示）。
        /// </summary>
        /// <param name="result">送受信結果</param>
        private void ReportError(CommandResult result)
        {
            // Without auto messages or a caller, neither a message box nor the port selector is
            // shown.
            if (!this.isErrorTimeAutoShowMessage || this.Caller == null)
            {
                return;
            }

            if (result.ReadErrorType == SerialErrorCustom.Timeout)
            {
                // Only a timeout offers OK and Cancel, and the choice is kept in the result for
                // the caller.
                result.ErrorTimeMessageDialogResult = MessageUtils.ShowError(ResourceMessage.C0103_E_CommunicateErrorAtCommandTimeOut, this.Caller, MessageBoxButtons.OKCancel);
            }
            else if (result.ReadErrorType == SerialErrorCustom.ErrorResponse)
            {
                MessageUtils.ShowError(ResourceMessage.C0101_E_CommunicateErrorAtDeviceAbNormal, this.Caller);
            }
            else
            {
                // This branch covers PortNone, Native, Unknown and any other non-success type.
                MessageUtils.ShowError(ResourceMessage.C0102_E_CommunicateErrorAtDeviceUnAbNormal, this.Caller);
            }

            // A disposed caller cannot own the selector dialog, so the selector is skipped.
            if (!this.isErrorTimeAutoDeviceSetting || this.Caller.IsDisposed)
            {
                return;
            }

            // タイマーのスレッドから呼ばれる場合があるため、画面のスレッドで表示する
            Action showSelector = () =>
            {
                using (SerialPortSelectorForm selectorForm = new SerialPortSelectorForm())
                {
                    selectorForm.ShowDialog(this.Caller);
                }

                // The status bar is refreshed after the selector closes.
                this.Caller.UpdateStatusbarSerialPort();
            };
            if (this.Caller.InvokeRequired)
            {
                // Invoke is synchronous, so the timer thread waits until the selector closes and
                // the status bar is updated.
                this.Caller.Invoke(showSelector);
            }
            else
            {
                showSelector();
            }
        }

        #endregion

        #region 共通処理

        /// <summary>
        /// LRC（16進2桁の組が表すバイトの合計の2の補数）を計算します。
        /// </summary>
        /// <param name="text">16進文字列</param>
        /// <returns>LRC の16進2桁（大文字）</returns>
        private static string CalculateLrc(string text)
        {
            int sum = 0;
            // An odd trailing character is ignored, and an empty text sums to 0, which gives "00".
            for (int index = 0; index + 1 < text.Length; index += 2)
            {
                sum += Convert.ToInt32(text.Substring(index, 2), 16);
            }

            // Example: "010300000007" sums to 0x01+0x03+0x07 = 11, and (-11) & 0xFF = 245, which
            // is "F5".
            return ((-sum) & 0xFF).ToString("X2", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 正常応答のファンクションコードに対応する異常応答のファンクションコードを返します。
        /// </summary>
        /// <param name="functionCode">正常応答のファンクションコード</param>
        /// <returns>異常応答のファンクションコード（該当なしは null）</returns>
        private static string GetErrorFunctionCode(string functionCode)
        {
            switch (functionCode)
            {
                case ResponseFunctionCodes.ReadSuccess:
                    return ResponseFunctionCodes.ReadError;
                case ResponseFunctionCodes.WriteSuccess:
                    return ResponseFunctionCodes.WriteError;
                case ResponseFunctionCodes.DirectiveSuccess:
                    return ResponseFunctionCodes.DirectiveError;
                default:
                    // A null code never equals the received code, so exception replies to any
                    // other function stay Unknown.
                    return null;
            }
        }

        /// <summary>
        /// 16進文字のみで構成されているか判定します。
        /// </summary>
        /// <param name="text">判定する文字列</param>
        /// <returns>16進文字のみの場合 true</returns>
        private static bool IsHexText(string text)
        {
            foreach (char c in text)
            {
                // Uri.IsHexDigit accepts 0-9 as well as upper- and lower-case A-F.
                if (!Uri.IsHexDigit(c))
                {
                    return false;
                }
            }

            return true;
        }

        #endregion
    }
}
