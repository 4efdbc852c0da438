using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WirelessSwitchSupportTool.Commons;
using WirelessSwitchSupportTool.Communications;
using WirelessSwitchSupportTool.FormControl;
using WirelessSwitchSupportTool.Properties;

namespace WirelessSwitchSupportTool.Forms
{
    /// <summary>
    /// [13]シリアルポート選択画面
    /// </summary>
    public partial class SerialPortSelectorForm : BaseForm
    {
        /// <summary>
        /// アプリケーション起動フラグ
        /// </summary>
        private static bool ApplicationInitFlag = true;

        /// <summary>
        /// [13]シリアルポート選択画面コンストラクタ
        /// </summary>
        public SerialPortSelectorForm()
        {
            // フォームの初期化
            this.InitializeComponent();

            // ダイアログ結果（キャンセル）
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// [13]シリアルポート選択エラー区分
        /// </summary>
        public SerialErrorCustom PortSelectorErrorType { get; set; }

        /// <summary>
        /// 表示項目テキストを設定する。
        /// </summary>
        protected override void SetDisplayItemText()
        {
            this.Text = ResourceDisplayText.CommonAppTitle;
            ControlUtils.SetToolTip(this.ExecuteButton, toolTip1, ResourceDisplayText.SerialPortSelectorForm_ExecuteButton);
            ControlUtils.SetToolTip(this.CancelButtonOnForm, toolTip1, ResourceDisplayText.SerialPortSelectorForm_CancelButtonOnForm);
            ControlUtils.SetToolTip(this.SerialPortSelectorGroupBox, toolTip1, ResourceDisplayText.SerialPortSelectorForm_SerialPortSelectorGroupBox);
            ControlUtils.SetToolTip(this.SerialPortDescriptionLabel, toolTip1, ResourceDisplayText.SerialPortSelectorForm_SerialPortDescriptionLabel);
            ControlUtils.SetToolTip(this.SerialPortSelectorTitleLabel, toolTip1, ResourceDisplayText.CommonStatusBar_SerialPort);
        }

        /// <summary>
        /// [13]シリアルポート選択画面_Loadイベントです。
        /// </summary>
        /// <param name="sender">インスタンス</param>
        /// <param name="e">イベントハンドラ</param>
        private void SerialPortSelectorForm_Load(object sender, EventArgs e)
        {
            // シリアルポート選択エラー区分を初期化
            this.PortSelectorErrorType = SerialErrorCustom.Unknown;

            // シリアルポートリストを取得
            List<SerialPortInfo> serialPortList = SerialPortManager.GetSerialPortList();

            // シリアルポートリストを設定
            this.SerialPortSelectorValueComboBox.DisplayMember = "DisplayName";
            // DisplayName replaces the designer's Name as display text. Both members are set
            // before DataSource so the list is bound with them from the start.
            this.SerialPortSelectorValueComboBox.ValueMember = "Name";
            this.SerialPortSelectorValueComboBox.DataSource = serialPortList;

            // フォーカスを設定
            this.SerialPortSelectorValueComboBox.Focus();
        }

        /// <summary>
        /// 「OKボタン」クリックイベント
        /// </summary>
        /// <param name="sender">インスタンス</param>
        /// <param name="e">イベントハンドラ</param>
        private void ExecuteButton_Click(object sender, EventArgs e)
        {
            // 選択シリアルポート
            SerialPortInfo serialPortInfo = this.SerialPortSelectorValueComboBox.SelectedItem as SerialPortInfo;
            // An empty port list leaves no selection. A placeholder with empty names lets the read
            // below still run on a non-null port.
            if (serialPortInfo == null)
            {
                serialPortInfo = new SerialPortInfo();
                serialPortInfo.DisplayName = string.Empty;
                serialPortInfo.Name = string.Empty;
            }

            // シリアル通信[読み取り専用]
            ReadCommand readCommand = null;

            // ApplicationInitFlag is static, so once cleared it stays false for every later
            // instance. Only the second argument differs between the first connection and later
            // ones.
            if (ApplicationInitFlag)
            {
                readCommand = new ReadCommand(serialPortInfo, false, false, this);
            }
            else
            {
                readCommand = new ReadCommand(serialPortInfo, true, false, this);
            }

            // [1-19]データ親機監視情報取得
            ReadMasterDeviceMonitorInfoResult monitorInfoResult = readCommand.ReadMasterDeviceMonitorInfo();

            // ナイティブ結果判定処理
            if (monitorInfoResult.NativeResult.ReadErrorType == SerialErrorCustom.Success)
            {
                // A null SelectedPortInfo means no port has been accepted yet, so only then is the
                // unit reset. A later reselection just swaps the port.
                if (BaseForm.SelectedPortInfo == null)
                {
                    // 選択シリアルポート情報
                    BaseForm.SelectedPortInfo = serialPortInfo;

                    // [15-41]直接指示：ソフトウェアリセット
                    DirectiveCommand directiveCommand = new DirectiveCommand(BaseForm.SelectedPortInfo, true, false, this);
                    DirectiveCommandResult directiveCommandResult = directiveCommand.SoftWareReset();

                    // メッセージが表示された場合、戻る
                    if (directiveCommandResult.NativeResult.ReadErrorType == SerialErrorCustom.Timeout)
                    {
                        // OK on the timeout message returns with the form still open for another
                        // try. SelectedPortInfo is cleared, so that try resets the unit again.
                        if (directiveCommandResult.NativeResult.ErrorTimeMessageDialogResult != null
                            && directiveCommandResult.NativeResult.ErrorTimeMessageDialogResult == DialogResult.OK)
                        {
                            BaseForm.SelectedPortInfo = null;
                            return;
                        }
                        else
                        {
                            // Any other answer, or none, records the timeout and clears the port,
                            // but the dialog still closes with OK below.
                            this.PortSelectorErrorType = directiveCommandResult.NativeResult.ReadErrorType;
                            BaseForm.SelectedPortInfo = null;
                        }
                    }
                    else if (directiveCommandResult.NativeResult.ReadErrorType != SerialErrorCustom.Success)
                    {
                        // シリアルポート選択エラー区分
                        this.PortSelectorErrorType = directiveCommandResult.NativeResult.ReadErrorType;

                        // 選択シリアルポート情報
                        BaseForm.SelectedPortInfo = null;
                    }
                }
                else
                {
                    // 選択シリアルポート情報
                    BaseForm.SelectedPortInfo = serialPortInfo;
                }

                // アプリケーション起動フラグ
                ApplicationInitFlag = false;

                // ダイアログ結果（OK）
                this.DialogResult = DialogResult.OK;

                // 本画面を閉じる
                this.Close();

                // OK only means the dialog was completed, so callers must check
                // PortSelectorErrorType and SelectedPortInfo for a failed reset. The flag was
                // cleared before Close, so FormClosing did not ask about exiting.
                return;
            }

            // [M0101 E] 通信に失敗しました。シリアルポートを選択し直してください。
            if (ApplicationInitFlag)
            {
                // This applies on first launch only. OK keeps the dialog open to pick another
                // port. Cancel goes on without a connection, and PortSelectorErrorType stays
                // Unknown.
                if (DialogResult.OK == MessageUtils.ShowError(ResourceMessage.M0101_E_ForceContinue, this, MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1))
                {
                    return;
                }
                else
                {
                    // アプリケーション起動フラグ
                    ApplicationInitFlag = false;

                    // ダイアログ結果（OK）
                    this.DialogResult = DialogResult.OK;

                    return;
                }
            }

            // 取得対象機のデータが正しくないのでここでリセットします。
            BaseForm.SelectedPortInfo = null;

            // メッセージが表示された場合、戻る
            if (monitorInfoResult.NativeResult.ReadErrorType == SerialErrorCustom.Timeout)
            {
                // From the second selection on, a failed read has already cleared the port. OK on
                // the timeout message keeps the dialog open, and any other answer, or none, closes
                // it with Cancel.
                if (monitorInfoResult.NativeResult.ErrorTimeMessageDialogResult == DialogResult.OK)
                {
                    return;
                }
            }
            else if (monitorInfoResult.NativeResult.ReadErrorType != SerialErrorCustom.Success)
            {
                // A timeout is not recorded here, so PortSelectorErrorType stays Unknown after
                // one.
                this.PortSelectorErrorType = monitorInfoResult.NativeResult.ReadErrorType;
            }

            // ダイアログ結果（キャンセル）
            this.DialogResult = DialogResult.Cancel;

            // 本画面を閉じる
            this.Close();
        }

        /// <summary>
        /// 「キャンセルボタン」クリックイベント
        /// </summary>
        /// <param name="sender">インスタンス</param>
        /// <param name="e">イベントハンドラ</param>
        private void CancelButtonOnForm_Click(object sender, EventArgs e)
        {
            // ダイアログ結果（キャンセル）
            this.DialogResult = DialogResult.Cancel;

            // 本画面を閉じる
            this.Close();
        }

        /// <summary>
        /// 画面クローズイベント
        /// </summary>
        /// <param name="sender">インスタンス</param>
        /// <param name="e">イベントハンドラ</param>
        private void SerialPortSelectorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // アプリケーション起動時
            if (ApplicationInitFlag)
            {
                // アプリケーション終了時はスルーする
                if (e.CloseReason == CloseReason.ApplicationExitCall)
                {
                    // Application.Exit also closes this form, so no exit question is asked then.
                    return;
                }

                // C0110_Q_ApplicationExit
                DialogResult msgResult = MessageUtils.ShowQuestion(ResourceMessage.C0110_Q_ApplicationExit, this, MessageBoxDefaultButton.Button1);
                // This runs only while the first connection is pending. OK marks the end, so no
                // screen asks again, and lets the form close: MainForm_Load then ends the
                // application, since the selector did not return OK. Cancel keeps the form open.
                // Any other result lets it close without marking the end.
                if (msgResult == DialogResult.OK)
                {
                    // アプリケーション終了処理
                    IsApplicationEndTime = true;
                }
                else if (msgResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
