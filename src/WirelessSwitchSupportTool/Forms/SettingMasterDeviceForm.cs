/*
 * Menu form with one button that opens SettingSlaveDeviceForm, another that opens StatusForm, a
 * back button, and a confirmation when the form closes. SetDisplayItemText overrides BaseForm to
 * attach resource tooltip texts to the group boxes and buttons, then sets the shared menu and
 * status bar texts. On closing, the form asks the user to confirm unless IsApplicationEndTime is
 * set, stays open on Cancel, and otherwise runs ExecuteClosing.
 */
using System;
using System.Windows.Forms;
using WirelessSwitchSupportTool.Commons;
using WirelessSwitchSupportTool.FormControl;
namespace WirelessSwitchSupportTool.Forms {
    /// <summary>
    /// 親機設定メニューフォーム
    /// </summary>
    public partial class SettingMasterDeviceForm : BaseForm {
        public SettingMasterDeviceForm() {
            InitializeComponent();
        }

        #region オーバーライド処理

        /// <summary>
        /// テキストを設定する
        /// </summary>
        protected override void SetDisplayItemText() {
            ControlUtils.SetToolTip(
                this.leftGroupBox,
                this.toolTip1,
                Properties.ResourceDisplayText.SettingMasterDeviceForm_LeftPanelTitle);
            ControlUtils.SetToolTip(
                this.goSettingSlaveDeviceFormButton,
                this.toolTip1,
                Properties.ResourceDisplayText.SettingMasterDeviceForm_GoSettingSlaveDeviceFormButton);
            ControlUtils.SetToolTip(
                this.rightGroupBox,
                this.toolTip1,
                Properties.ResourceDisplayText.SettingMasterDeviceForm_RightPanelTitle);
            ControlUtils.SetToolTip(
                this.goStatusFormButton,
                this.toolTip1,
                Properties.ResourceDisplayText.SettingMasterDeviceForm_GoStatusFormButton);
            ControlUtils.SetToolTip(
                this.CommonBackButton,
                this.toolTip1,
                Properties.ResourceDisplayText.CommonBackButton);
            // The shared menu and status bar items are handled by the BaseForm helper, using the
            // same tooltip component as the controls above.
            SetCommonToolbarItemText(this.menuStrip, this.statusStrip, this.toolTip1);
        }

        #endregion

        #region イベント

        /// <summary>
        /// 「子機設定」ボタンクリック時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベントハンドラ</param>
        private void GoSettingSlaveDeviceFormButton_Click(object sender, EventArgs e) {
            //「子機設定」画面へ遷移
            Goto(new SettingSlaveDeviceForm());
        }

        /// <summary>
        /// 「ステータス」ボタンクリック時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベントハンドラ</param>
        private void GoStatusFormButton_Click(object sender, EventArgs e) {
            //「ステータス」画面へ遷移
            Goto(new StatusForm());
        }

        /// <summary>
        /// 「戻る」ボタンクリック時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベントハンドラ</param>
        private void CommonBackButton_Click(object sender, EventArgs e) {
            // BackTo comes from BaseForm.
            BackTo();
        }

        /// <summary>
        /// フォーム終了時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベントハンドラ</param>
        private void SettingMasterDeviceForm_FormClosing(object sender, FormClosingEventArgs e) {
            // 強制終了の場合は何もしない
            if (IsApplicationEndTime) {
                // When the application is already ending, no question is shown and ExecuteClosing
                // is not called from here.
                return;
            }
            // アプリ終了を要求する
            var result = MessageUtils.
                ShowQuestion(Properties.ResourceMessage.C0110_Q_ApplicationExit, this, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Cancel) {
                // Setting e.Cancel keeps the form open. Any result other than Cancel goes on to
                // ExecuteClosing.
                e.Cancel = true;
                return;
            }
            // アプリ終了処理
            ExecuteClosing();
        }
        #endregion
    }
}
