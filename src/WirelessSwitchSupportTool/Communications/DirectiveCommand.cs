/*
 * Builds fixed hex-text command strings for device directives and sends each one through the
 * inherited Communicate, wrapping the outcome in a result object. Timeouts come from application
 * settings: the static constructor loads them once and each instance copies them, and EDScan
 * rescales them on its own instance. After a successful send, the reset and data-initialisation
 * paths poll the device with a fresh ReadCommand. Polling stops when the device answers, when an
 * error other than a timeout occurs, or after three tries.
 */
using System.IO.Ports;
using System.Threading;

namespace WirelessSwitchSupportTool.Communications
{
    /// <summary>
    /// 指示コマンド(通信コマンド(Communication_Command_01_03))
    /// </summary>
    public class DirectiveCommand : BaseCommand
    {
        #region Constants

        /// <summary>
        /// コマンド成功確認間隔(ミリ秒)
        /// </summary>
        private const int CommandSuccessCheckInterval = 1000;

        /// <summary>
        /// コマンド成功確認ポーリング回数
        /// </summary>
        private const int CommandSuccessCheckPoolingCount = 3;

        #endregion

        #region Fields

        /// <summary>
        /// デフォルト受信タイムアウト値
        /// </summary>
        private static int DefaultReadTimeOut = 3000;

        /// <summary>
        /// デフォルト送信タイムアウト値
        /// </summary>
        private static int DefaultWriteTimeOut = 3000;

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラク
        /// </summary>
        static DirectiveCommand()
        {
            // Runs once before the type is first used, so these settings replace the 3000 field
            // initialisers for every instance created afterwards.
            DefaultReadTimeOut = WirelessSwitchSupportTool.Properties.Settings.Default.Common_SerialPortInfo_ReadTimeOutForDirectiveCommand;
            DefaultWriteTimeOut = WirelessSwitchSupportTool.Properties.Settings.Default.Common_SerialPortInfo_WriteTimeOutForDirectiveCommand;
        }

        /// <summary>
        /// コンストラク
        /// </summary>
        /// <param name="portInfo">シリアルポート情報</param>
        /// <param name="isErrorTimeAutoShowMessageVal">エラー時自動でエラーメッセージを表示するかどうか</param>
        /// <param name="isErrorTimeAutoDeviceSettingVal">エラー時に親機設定画面を表示するかどうか</param>
        /// <param name="caller">呼出元画面</param>
        public DirectiveCommand(
            SerialPortInfo portInfo,
            bool isErrorTimeAutoShowMessageVal,
            bool isErrorTimeAutoDeviceSettingVal,
            WirelessSwitchSupportTool.Forms.BaseForm caller
        )
            : base(portInfo, isErrorTimeAutoShowMessageVal, isErrorTimeAutoDeviceSettingVal, caller)
        {
            // Each instance starts from the shared defaults. EDScan later overwrites these on the
            // instance itself, so an instance reused after EDScan keeps the scaled values.
            this.ReadTimeOut = DefaultReadTimeOut;
            this.WriteTimeOut = DefaultWriteTimeOut;
        }

        #endregion

        #region Public Method

        /// <summary>
        /// ソフトウエアリセット
        /// </summary>
        /// <returns>処理結果</returns>
        public DirectiveCommandResult SoftWareReset()
        {
            DirectiveCommandResult result = new DirectiveCommandResult();

            string commandStr = "010620800000";

            // 実通信
            CommandResult nativeResult = this.Communicate(commandStr, commandStr.Length);
            result.NativeResult = nativeResult;
            // If the send itself fails, the method returns at once without polling, and the caller
            // reads the cause from NativeResult.ReadErrorType.
            if (result.NativeResult.ReadErrorType != SerialErrorCustom.Success)
            {
                return result;
            }

            // A timeout means the unit is still resetting, so the probe is repeated up to the
            // polling count.
            for (int pollingCount = 0; pollingCount < CommandSuccessCheckPoolingCount; pollingCount++)
            {
                // リセットには時間がかかるので、一定間隔をあけて通信し、コマンド成功確認を行う
                Thread.Sleep(CommandSuccessCheckInterval);

                // A new ReadCommand is built for each probe on the same port and caller, with both
                // error flags false, so a failed probe shows neither the error message nor the
                // device-setting screen.
                ReadCommand readCommand = new ReadCommand(this.SerialPortInfo, false, false, this.Caller);

                ReadMaintenanceDataResult maintenanceResult = readCommand.ReadMaintenanceData();

                // コマンド成功を確認できたため終了
                if (maintenanceResult.NativeResult.ReadErrorType == SerialErrorCustom.Success)
                {
                    // The probe results are never copied into result, so the returned value always
                    // reflects only the initial send; the loop only delays the return until the
                    // device responds.
                    return result;
                }

                // タイムアウト以外のエラーだった場合に終了
                if (maintenanceResult.NativeResult.ReadErrorType != SerialErrorCustom.Timeout)
                {
                    return result;
                }
            }

            // This is reached after three timeouts, which is about 3000 ms of sleeping plus each
            // read's own wait.
            return result;
        }

        /// <summary>
        /// デバイス動作モード確定
        /// </summary>
        /// <param name="newMode">新しい動作モード</param>
        /// <returns>処理結果</returns>
        public DirectiveCommandResult ChangeActionMode(DeviceActionMode newMode)
        {
            DirectiveCommandResult result = new DirectiveCommandResult();

            string commandStr = "01062081";
            // The mode is formatted as a zero-padded four-digit decimal number and appended to the
            // fixed prefix. For example, PC_ENTRY (2) gives "0002", so the full command is
            // "010620810002". The defined values 0 to 7 are written the same in decimal and hex.
            string modeStr = ((int)newMode).ToString("0000");
            commandStr += modeStr;

            // 実通信
            CommandResult nativeResult = this.Communicate(commandStr, commandStr.Length);
            result.NativeResult = nativeResult;

            return result;
        }

        /// <summary>
        /// 保存データ初期化
        /// </summary>
        /// <returns>処理結果</returns>
        public DirectiveCommandResult InitializeSaveData()
        {
            DirectiveCommandResult result = new DirectiveCommandResult();

            string commandStr = "010620820000";

            // 実通信  
            CommandResult nativeResult = this.Communicate(commandStr, commandStr.Length);
            result.NativeResult = nativeResult;
            if (result.NativeResult.ReadErrorType != SerialErrorCustom.Success)
            {
                return result;
            }

            // This is the same post-send probe loop as in SoftWareReset: up to three 1000 ms
            // waits, each followed by a maintenance-data read. Only a timeout lets the loop
            // continue.
            for (int pollingCount = 0; pollingCount < CommandSuccessCheckPoolingCount; pollingCount++)
            {
                // 初期化には時間がかかるので、一定間隔をあけて通信し、コマンド成功確認を行う
                Thread.Sleep(CommandSuccessCheckInterval);

                ReadCommand readCommand = new ReadCommand(this.SerialPortInfo, false, false, this.Caller);

                ReadMaintenanceDataResult maintenanceResult = readCommand.ReadMaintenanceData();

                // コマンド成功を確認できたため終了
                if (maintenanceResult.NativeResult.ReadErrorType == SerialErrorCustom.Success)
                {
                    return result;
                }

                // タイムアウト以外のエラーだった場合に終了
                if (maintenanceResult.NativeResult.ReadErrorType != SerialErrorCustom.Timeout)
                {
                    return result;
                }
            }

            return result;
        }

        /// <summary>
        /// ED測定
        /// </summary>
        /// <param name="scanTime">測定時間(単位分)</param>
        /// <returns>処理結果</returns>
        public EDScanCommandResult EDScan(int scanTime)
        {
            // Both timeouts scale linearly with scanTime. For example, scanTime 10 with a default
            // of 3000 gives 30000. They are not restored afterwards, and scanTime 0 sets both to
            // 0.
            this.ReadTimeOut = DefaultReadTimeOut * scanTime;
            this.WriteTimeOut = DefaultWriteTimeOut * scanTime;

            EDScanCommandResult result = new EDScanCommandResult();

            string commandStr = "01062083";

            // 時間情報を16進数4桁でコマンドに設定
            string scanTimeStr = scanTime.ToString("X");
            // scanTime 10 becomes "A" and then "000A". PadLeft never truncates, so values above
            // 0xFFFF produce more than four digits.
            scanTimeStr = scanTimeStr.PadLeft(4, '0');
            commandStr += scanTimeStr;

            // 実通信
            CommandResult nativeResult = this.Communicate(commandStr, commandStr.Length);
            result.NativeResult = nativeResult;

            return result;
        }

        /// <summary>
        /// 点検モードへ遷移
        /// </summary>
        /// <returns>処理結果</returns>
        public DirectiveCommandResult TranstoInspectionMode()
        {
            DirectiveCommandResult result = new DirectiveCommandResult();

            string commandStr = "0106F0000000";

            // The command is sent once, with no follow-up probe, unlike the reset and
            // initialisation paths.
            CommandResult nativeResult = this.Communicate(commandStr, commandStr.Length);
            result.NativeResult = nativeResult;

            return result;
        }

        #endregion Public Method

    }
}
