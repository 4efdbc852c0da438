/*
 * Shows the connected unit's operating mode, software version and work time, read over the serial
 * port held in the shared BaseForm.SelectedPortInfo. On load, one ReadCommand reads the monitor
 * info first. Only if that succeeds are the mode set and the maintenance data read for the version
 * and time. Each value goes to its label through ControlUtils.SetToolTip with toolTip1. Closing
 * asks whether to exit the application unless IsApplicationEndTime is already set, which the
 * serial port selector form does when its own exit question is answered OK.
 */
using System;
using System.Windows.Forms;
using WirelessSwitchSupportTool.Communications;
using WirelessSwitchSupportTool.Properties;
using WirelessSwitchSupportTool.FormControl;
using WirelessSwitchSupportTool.Commons;

namespace WirelessSwitchSupportTool.Forms
{
    /// <summary>
    /// [34] 定期点検準備モード
    /// </summary>
    public partial class StatusForm : BaseForm
    {
        #region 定数

        /// <summary>
        /// バージョン
        /// </summary>
        private const string VersionLabel = "Version: ";

        #endregion

        #region 定期点検準備モード

        /// <summary>
        /// [34] 定期点検準備モードの動作モード
        /// </summary>
        private readonly string[] ArrayModeValue = 
            new string[] 
            { 
                ResourceDisplayText.StatusForm_Mode_RUN, 
                ResourceDisplayText.StatusForm_Mode_TEST, 
                ResourceDisplayText.StatusForm_Mode_PC, 
                ResourceDisplayText.StatusForm_Mode_ID, 
                ResourceDisplayText.StatusForm_Mode_ErrorB, 
                ResourceDisplayText.StatusForm_Mode_ErrorC, 
                ResourceDisplayText.StatusForm_Mode_ErrorD, 
                ResourceDisplayText.StatusForm_Mode_Other 
            };

        /// <summary>
        /// [34] 定期点検準備モードのコンストラクタです。
        /// </summary>
        public StatusForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 表示項目テキストを設定する。
        /// </summary>
        protected override void SetDisplayItemText()
        {
            ControlUtils.SetToolTip(this.modeTitleLabel, toolTip1, ResourceDisplayText.StatusForm_ModeTitleLabel);
            ControlUtils.SetToolTip(this.timeTitleLabel, toolTip1, ResourceDisplayText.StatusForm_TimeTitleLabel);
            ControlUtils.SetToolTip(this.versionTitleLabel, toolTip1, ResourceDisplayText.StatusForm_VersionTitleLabel);
            ControlUtils.SetToolTip(this.backButton, toolTip1, ResourceDisplayText.CommonBackButton);
            // The shared menu and status strip items are set up by the base class from these two
            // strips and the same toolTip1.
            SetCommonToolbarItemText(menuStrip, statusStrip, toolTip1);
        }

        /// <summary>
        /// [CommonMethod] 定期点検準備モード_Loadイベントです。
        /// </summary>
        /// <param name="sender">インスタンス</param>
        /// <param name="e">イベントハンドラ</param>
        private void StatusForm_Load(object sender, EventArgs e)
        {
            // シリアル通信 [読み取り専用]
            ReadCommand readCommand = new ReadCommand(BaseForm.SelectedPortInfo, true, true, this);

            // [1-19]データ親機監視情報読み取り指令
            ReadMasterDeviceMonitorInfoResult monitorInfo = readCommand.ReadMasterDeviceMonitorInfo();

            // 取得対象機のデータが正しくないので、項目を非表示にします。
            if (monitorInfo.NativeResult.ReadErrorType != SerialErrorCustom.Success
                || BaseForm.SelectedPortInfo == null)
            {
                // All three value labels are hidden when the read fails or no port is selected.
                // The null check comes after the read, so it also catches a read made with no
                // port. The return skips the maintenance read.
                this.modeValueLabel.Visible = false;
                this.versionValueLabel.Visible = false;
                this.timeValueLabel.Visible = false;
                return;
            }
            else
            {
                // The ActionMode value, cast to int, indexes the eight-entry ArrayModeValue in
                // order RUN, TEST, PC, ID, ErrorB, ErrorC, ErrorD, Other, so it must be 0 to 7.
                // For example, 1 gives the TEST text followed by StatusForm_ModeLabel.
                ControlUtils.SetToolTip(
                    this.modeValueLabel,
                    toolTip1, 
                    ArrayModeValue[(int)monitorInfo.ActionMode] + ResourceDisplayText.StatusForm_ModeLabel);
            }

            // [1-17]メンテナンス情報読み取り指令 (引数なし)
            ReadMaintenanceDataResult maintenanceResult = readCommand.ReadMaintenanceData();
            // On failure the version and time labels stay visible with their designer text, while
            // the mode label already holds the value read.
            if (maintenanceResult.NativeResult.ReadErrorType == SerialErrorCustom.Success)
            {
                ControlUtils.SetToolTip(
                    this.versionValueLabel, toolTip1, VersionLabel + maintenanceResult.FormatedVersionNo.ToString());
                // WorkTimes is scaled by 10 for display: a stored 25 is shown as "250" followed by
                // the unit text.
                int value = maintenanceResult.WorkTimes * 10;
                ControlUtils.SetToolTip(
                    this.timeValueLabel, toolTip1, value.ToString() + ResourceDisplayText.StatusForm_TimeValueLabelUnit);
            }
        }

        /// <summary>
        /// 戻るボタンクリックイベントです。
        /// </summary>
        /// <param name="sender">インスタンス</param>
        /// <param name="e">イベントハンドラ</param>
        private void BackButton_Click(object sender, EventArgs e)
        {
            // 前の画面へ戻ります。
            this.BackTo();
        }

        #endregion

        /// <summary>
        /// 画面クローズイベント
        /// </summary>
        /// <param name="sender">インスタンス</param>
        /// <param name="e">イベントハンドラ</param>
        private void StatusForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Once the end is marked, closing goes ahead with no question, so the exit prompt is
            // not shown twice.
            if (!IsApplicationEndTime)
            {
                // C0110_Q_ApplicationExit
                DialogResult msgResult =
                    MessageUtils.ShowQuestion(ResourceMessage.C0110_Q_ApplicationExit, this, MessageBoxDefaultButton.Button1);
                // Cancel keeps the form open. OK, or any other answer, runs ExecuteClosing.
                if (msgResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }

                // アプリケーション終了処理
                this.ExecuteClosing();
            }
        }
    }
}
