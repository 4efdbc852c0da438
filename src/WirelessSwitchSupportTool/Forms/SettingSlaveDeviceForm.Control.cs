using System.Windows.Forms;
using WirelessSwitchSupportTool.Commons;
using WirelessSwitchSupportTool.Communications;
using WirelessSwitchSupportTool.FormControl;
using WirelessSwitchSupportTool.Properties;

namespace WirelessSwitchSupportTool.Forms
{
    /// <summary>
    /// 子機設定画面（コントロールイベント制御クラス）
    /// </summary>
    public partial class SettingSlaveDeviceForm : BaseForm
    {
        #region "フィールド"
        /// <summary>タイマーロック用オブジェクト</summary>
        private static object TimerLockObject = new object();

        /// <summary>子機受信ID監視タイマー停止中フラグ</summary>
        private static bool IsReceptionIDTimerStoppedValue = false;
        
        /// <summary>モード監視タイマー停止中フラグ</summary>
        private static bool IsModeCheckTimerStoppedValue = false;

        /// <summary>
        /// モード確認タイマー用Read系コマンド処理クラス
        /// </summary>
        private static ReadCommand readCommandForModeChecker = null;

        /// <summary>
        /// モード変更用Read系コマンド処理クラス
        /// </summary>
        private static ReadCommand readCommandForExecute = null;

        /// <summary>
        /// 子機受信ID監視タイマー用Directive系コマンド処理クラス
        /// </summary>
        private static DirectiveCommand directiveCommandForElapsed = null;

        /// <summary>UI操作用タイマーブロック</summary>
        private static bool IsUITimeElapsedBlocked = false;

        /// <summary>
        /// メニュー制御状態
        /// [0]true: メニューを開いた際の状態 
        /// [1]true: 無線接続中止ボタンを押下時の状態
        /// [2]true: 接続済み状態
        /// </summary>
        private static bool[] MenuState = { false, false, true };
        #endregion
    }
}
