/*
 * Runs a screen of device maintenance functions: opening the spectrum/noise screen, a software
 * reset, and an initialization reset that clears save data and then resets. Each reset asks for
 * confirmation, then disables the buttons and close box through SetProcessingMode while the serial
 * command runs, and re-enables them in a finally block. The initialization reset first reads
 * master device monitor info and goes on only when the device reports one of three abnormal action
 * modes. Focusing or hovering a button passes its title and description to the right-hand group
 * box and label. The all-reset button paints an extra comment on its own face, placed differently
 * in English mode.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using WirelessSwitchSupportTool.Commons;
using WirelessSwitchSupportTool.Communications;
using WirelessSwitchSupportTool.FormControl;
namespace WirelessSwitchSupportTool.Forms {
    /// <summary>
    /// その他機能フォーム
    /// </summary>
    public partial class AnotherForm : BaseForm {
        public AnotherForm() {
            // The designer builds every control and wires all event handlers here, so no handler
            // can fire before this call.
            InitializeComponent();
        }

        #region オーバーライド処理

        /// <summary>
        /// テキストを設定する
        /// </summary>
        protected override void SetDisplayItemText() {
            // Sets tooltips for the two plain buttons and the back button. The all-reset button is
            // handled separately because its comment text is painted onto it rather than shown as
            // a label.
            ControlUtils.SetToolTip(
                this.goSpectrumNoiseButton,
                this.toolTip1,
                Properties.ResourceDisplayText.AnotherForm_ButtonLabel_GoSpectrumNoise);
            ControlUtils.SetToolTip(
                this.doSoftwareResetButton,
                this.toolTip1,
                Properties.ResourceDisplayText.AnotherForm_ButtonLabel_DoSoftwareReset);

            // The button text holds only the label. The tooltip joins the label and the comment,
            // so hovering shows both while DoAllResetButton_Paint draws the comment on the face.
            this.doAllResetButton.Text = Properties.ResourceDisplayText.AnotherForm_ButtonLabel_DoAllReset;
            // 英語の場合のみ直接改行
            if (IsEnglishMode()) {
                // Appending a newline and a space gives the text a second line. In English mode
                // the painted comment sits at a fixed position below centre instead of beside the
                // label.
                this.doAllResetButton.Text = this.doAllResetButton.Text + System.Environment.NewLine + " ";
            }
            this.toolTip1.SetToolTip(
                doAllResetButton,
                Properties.ResourceDisplayText.AnotherForm_ButtonLabel_DoAllReset +
                Properties.ResourceDisplayText.AnotherForm_DescriptionLabel_AllResetComments);

            ControlUtils.SetToolTip(
                this.CommonBackButton,
                this.toolTip1,
                Properties.ResourceDisplayText.CommonBackButton);
            SetCommonToolbarItemText(this.menuStrip, this.statusStrip, this.toolTip1);
        }

        #endregion

        #region イベント

        /// <summary>
        /// 「スペクトラム/ノイズ」ボタンクリック時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベントハンドラ</param>
        private void GoSpectrumNoiseButton_Click(object sender, EventArgs e) {
            //「スペクトラム/ノイズ」画面へ遷移
            Goto(new SpectrumNoiseForm());
        }

        /// <summary>
        /// 「ソフトウェアリセット」ボタンクリック時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベントハンドラ</param>
        private void DoSoftwareResetButton_Click(object sender, EventArgs e) {
            // Cancel stops the handler before anything is disabled or sent.
            if (DialogResult.Cancel == MessageUtils.ShowQuestion(
                 Properties.ResourceMessage.M0301_Q_SoftwareReset,
                 this,
                 MessageBoxDefaultButton.Button1)) {
                return;
            }
             try {

                // This runs inside the try so that the finally block restores the controls even if
                // the command throws.
                SetProcessingMode(false);
                //コマンド通信インスタンス
                var command = new DirectiveCommand(
                    SelectedPortInfo,
                    true,
                    true,
                    this);
                // ソフトウェアリセット実行
               var commandResult = command.SoftWareReset();
               // The completion message appears only on success. Failures show nothing from this
               // handler.
               if (SerialErrorCustom.Success == commandResult.NativeResult.ReadErrorType) {
                   MessageUtils.ShowInformation(
                       Properties.ResourceMessage.M0302_I_SoftwareResetComplete,
                       this,
                       MessageBoxButtons.OK,
                       MessageBoxDefaultButton.Button1);
               }
            } finally {
                SetProcessingMode(true);
            }
        }

        /// <summary>
        /// 「初期化リセット」ボタンクリック時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベントハンドラ</param>
        private void DoAllResetButton_Click(object sender, EventArgs e) {
            //読取り通信インスタンス
            ReadCommand readCommand =
                new ReadCommand(SelectedPortInfo, true, true, this);
            // マスター機器モニタ情報読込
            var commandResult = readCommand.ReadMasterDeviceMonitorInfo();
            // The monitor read runs before any confirmation and outside SetProcessingMode, so the
            // controls stay enabled during it. A failed read or no selected port ends the handler
            // silently.
            if (SerialErrorCustom.Success != commandResult.NativeResult.ReadErrorType ||
                SelectedPortInfo == null) {
                return;
            }
            // 異常状態以外の機器の場合はエラー
            if (DeviceActionMode.DEVICE_ABNORMAL_B != commandResult.ActionMode &&
                DeviceActionMode.DEVICE_ABNORMAL_C != commandResult.ActionMode &&
                DeviceActionMode.DEVICE_ABNORMAL_D != commandResult.ActionMode) {
                // Any action mode other than the three abnormal ones gets an error, and no reset
                // is offered.
                MessageUtils.ShowError(
                    Properties.ResourceMessage.M0304_E_InitializationResetError,
                    this,
                    MessageBoxButtons.OK,
                    MessageBoxDefaultButton.Button1);
                return;
            }
            // The user is asked to confirm only after the device has passed the mode check.
            if (DialogResult.Cancel == MessageUtils.ShowQuestion(
                Properties.ResourceMessage.M0303_Q_InitializationReset,
                this,
                MessageBoxDefaultButton.Button1)) {
                return;
            }
             try {

                SetProcessingMode(false);
                //コマンド通信インスタンス
                var command = new DirectiveCommand(
                    SelectedPortInfo,
                    true,
                    true,
                    this);
                // セーブデータ初期化
                var initializeResult = command.InitializeSaveData();
                // The software reset runs only if save-data initialization succeeded, and the
                // completion message needs both steps to succeed. A failed first step skips the
                // reset with no message here.
                if (SerialErrorCustom.Success == initializeResult.NativeResult.ReadErrorType) {
                    // ソフトウェアリセット実行
                    var resetResult = command.SoftWareReset();
                    if (SerialErrorCustom.Success == resetResult.NativeResult.ReadErrorType) {
                        MessageUtils.ShowInformation(
                            Properties.ResourceMessage.M0305_I_InitializationResetComplete,
                            this,
                            MessageBoxButtons.OK,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            } finally {
                SetProcessingMode(true);
            }
        }

        /// <summary>
        /// 処理中モードを設定する
        /// </summary>
        /// <param name="isEnable">trueの場合は処理中ではない</param>
        private void SetProcessingMode(bool isEnable) {
            // The same flag drives all four buttons and the close box. DoAllResetButton_Paint also
            // reads the Enabled state to grey out its painted comment.
            this.goSpectrumNoiseButton.Enabled = isEnable;
            this.CommonBackButton.Enabled = isEnable;
            this.ControlBox = isEnable;
            this.doAllResetButton.Enabled = isEnable;
            this.doSoftwareResetButton.Enabled = isEnable;
        }

        /// <summary>
        /// コントロールエンター時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベントハンドラ</param>
        private void SetViewComment(object sender, EventArgs e) {
            string title = string.Empty;
            string comment = string.Empty;
            // The cast assumes the sender is a CustomButton. The designer wires this handler only
            // to the three CustomButtons, through Enter, MouseEnter and MouseHover.
            FormControl.CustomButton button = (FormControl.CustomButton)sender;
            if (button == this.goSpectrumNoiseButton) {
                title = Properties.ResourceDisplayText.AnotherForm_DescriptionTitle_SpectrumNoise;
                comment = Properties.ResourceDisplayText.AnotherForm_DescriptionLabel_SpectrumNoise;
            } else if (button == this.doSoftwareResetButton) {
                title = Properties.ResourceDisplayText.AnotherForm_DescriptionTitle_SoftwareReset;
                comment = Properties.ResourceDisplayText.AnotherForm_DescriptionLabel_SoftwareReset;
            } else {
                // Any button that is not one of the first two falls through here, which is
                // doAllResetButton.
                title = Properties.ResourceDisplayText.AnotherForm_DescriptionTitle_AllReset;
                comment = Properties.ResourceDisplayText.AnotherForm_DescriptionLabel_AllReset;
            }
            // The title goes to the group box and the comment to the detail label, replacing
            // whatever the previous button set.
            ControlUtils.SetToolTip(
               this.rightGroupBox,
               this.toolTip1,
               title);
            ControlUtils.SetToolTip(
                this.detailLabel,
                this.toolTip1,
               comment);
        }

        /// <summary>
        /// 「戻る」ボタンクリック時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベントハンドラ</param>
        private void CommonBackButton_Click(object sender, EventArgs e) {
            // Navigation back is left to the base form.
            BackTo();
        }
        /// <summary>
        /// フォーム終了時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベントハンドラ</param>
        private void AnotherForm_FormClosing(object sender, FormClosingEventArgs e) {
            // 強制終了の場合は何もしない
            if (IsApplicationEndTime) {
                // When the application is already ending, the form closes with no prompt and
                // ExecuteClosing is not called.
                return;
            }
            // アプリ終了を要求する
            var result = MessageUtils.
                ShowQuestion(Properties.ResourceMessage.C0110_Q_ApplicationExit, this, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Cancel) {
                // Cancelling keeps the form open.
                e.Cancel = true;
                return;
            }
            // アプリ終了処理
            ExecuteClosing();
        }

        /// <summary>
        /// コントロール描画時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベントハンドラ</param>
        private void DoAllResetButton_Paint(object sender, PaintEventArgs e) {
            float x = 0;
            float y = 0;
            Brush brush = Brushes.Black;
            // The label is measured in the button's own font so that, outside English mode, the
            // comment can start just past the label text.
            SizeF textSize = e.Graphics.MeasureString(Properties.ResourceDisplayText.AnotherForm_ButtonLabel_DoAllReset,
                this.doAllResetButton.Font);
            // The comment uses an 8-point font of the same family. The using block disposes it
            // after each paint.
            using (Font font = new Font(this.doAllResetButton.Font.FontFamily, 8)) {
                SizeF commentSize = e.Graphics.MeasureString(
                    Properties.ResourceDisplayText.AnotherForm_DescriptionLabel_AllResetComments, font);
                // 英語は固定位置指定
                if (IsEnglishMode()) {
                    x = 65;
                    // This places the comment below centre. With a button height of 40 and a
                    // comment height of 12, y = 20 + 6 - 5 = 21.
                    y = this.doAllResetButton.Height / 2 + commentSize.Height / 2 - 5;
                } else {
                    // Here the comment starts 16 units right of the label and is centred
                    // vertically. With a button height of 40 and a comment height of 12, y = 20 -
                    // 6 = 14. Height / 2 is integer division, so a height of 41 also gives 20.
                    x = textSize.Width + 16;
                    y = this.doAllResetButton.Height / 2 - commentSize.Height / 2;
                }
                if (!this.doAllResetButton.Enabled) {
                    // Grey matches the disabled look that SetProcessingMode(false) gives the
                    // button.
                    brush = Brushes.Gray;
                } else {
                    brush = Brushes.Black;
                }

                e.Graphics.DrawString(
                    Properties.ResourceDisplayText.AnotherForm_DescriptionLabel_AllResetComments,
                    font,
                    brush,
                    x,
                    y);
            }
        }

        /// <summary>
        /// 英語表示かどうか（英語以外は日本語（日本語以外多言語未対応）
        /// </summary>
        /// <returns>英語表示かどうか</returns>
        private bool IsEnglishMode() {
            // This is an exact name match, so "en" returns true but "en-US" or "en-GB" returns
            // false and gets the Japanese layout.
            if ("en" == Thread.CurrentThread.CurrentCulture.Name) {
                return true;
            }
            return false;
        }
        #endregion
    }
}
