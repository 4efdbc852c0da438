/*
 * Serves as a Windows Forms base window that gives each screen shared menu and status-bar text, a
 * shared selected serial port, and forward/back navigation between screens. A subclass passes its
 * menu strip and status strip to SetCommonToolbarItemText, which keeps the status strip so that
 * UpdateStatusbarSerialPort can later write the port name into it. Goto records the current form
 * as the next form's PrevForm and hides itself. BackTo re-shows and reloads that previous form,
 * then disposes the current one with IsMoveTime set so that ExecuteClosing does not end the
 * application. SelectedPortInfo and the application-end flag are static, so every form reads and
 * writes the same values.
 */
using System;
using System.Windows.Forms;
using WirelessSwitchSupportTool.Communications;
using WirelessSwitchSupportTool.Properties;

namespace WirelessSwitchSupportTool.Forms
{
    /// <summary>
    /// フォーム基底クラス
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>アプリケーション終了中か判定する</summary>
        private static bool IsApplicationEndTimeValue;
        /// <summary>現フォーム用ステータスバー定義</summary>
        private StatusStrip currentStatusStrip = null;

        /// <summary>選択中のポート情報を取得/設定する</summary>
        public static SerialPortInfo SelectedPortInfo { get; set; }
        /// <summary>移動元（前画面）のフォームを取得/設定する</summary>
        protected BaseForm PrevForm { get; set; } 
        /// <summary>移動処理中か判定するフラグを取得/設定する</summary>
        protected bool IsMoveTime { get; set; }
        /// <summary>アプリケーション終了中か判定するフラグを取得/設定する</summary>
        protected bool IsApplicationEndTime
        {
            // Both accessors go through the static field, so setting the flag on any one form
            // changes it for every BaseForm instance.
            get
            {
                return IsApplicationEndTimeValue;
            }
            set
            {
                IsApplicationEndTimeValue = value;
            }
        }

        /// <summary>
        /// ステータスバーで保持している情報の更新を行う
        /// </summary>
        public void UpdateStatusbarSerialPort()
        {
            // ステータス用定義内に情報がなければ終了
            if (this.currentStatusStrip == null)
            {
                // Until SetCommonToolbarItemText has stored a status strip, this method does
                // nothing, so calling it earlier is harmless.
                return;
            }

            // 選択されているポートが未設定
            if (SelectedPortInfo == null)    
            {
                // 共通ステータスバーへの表示設定
                if (this.currentStatusStrip.Items["serialPortStatusValueLabel"] != null)
                {
                    // A dash is shown when no port has been chosen, so the label is never left
                    // holding the name of an earlier port.
                    this.currentStatusStrip.Items["serialPortStatusValueLabel"].Text = "-";
                }
            }
            else
            {
                // 共通ステータスバーへの表示設定
                if (this.currentStatusStrip.Items["serialPortStatusValueLabel"] != null)
                {
                    // Because SelectedPortInfo is static, every form that refreshes its status bar
                    // shows the same port name.
                    this.currentStatusStrip.Items["serialPortStatusValueLabel"].Text = SelectedPortInfo.Name;
                }
            }
        }
        #region メソッド

        /// <summary>
        /// フォーム表示前の処理
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // 画面表示用文言を設定
            SetDisplayItemText();

            // 共通部分のステータスバー設定
            this.UpdateStatusbarSerialPort();
            // The base call raises the Load event after the texts and status bar are set, so
            // subclass Load handlers see the updated text.
            base.OnLoad(e);
        }
        
        /// <summary>
        /// 各画面に表示する文言を設定する
        /// </summary>
        protected virtual void SetDisplayItemText()
        {
        }
        /// <summary>
        /// 共通メニュー＆ステータスバーの表示文言を設定する
        /// </summary>
        protected void SetCommonToolbarItemText(MenuStrip menuStrip, StatusStrip statusStrip, ToolTip toolTip)
        {
            // ステータスバー情報を設定
            this.currentStatusStrip = statusStrip;

            // フォームタイトル文言設定
            this.Text = ResourceDisplayText.CommonAppTitle;

            // メニューストリップが設定されている場合は、メニューの表示文言を変更
            if (menuStrip != null)
            {
                // The `as` cast gives null when the item is missing or is not a ToolStripMenuItem.
                // The two SetToolbarItem calls below can stay outside the null check because
                // SetToolbarItem returns early on a null owner.
                var fileTitleItem = menuStrip.Items["fileToolStripMenuItem"] as ToolStripMenuItem;
                if (fileTitleItem != null)
                {
                    fileTitleItem.Text = ResourceDisplayText.CommonToolbar_File;
                }
                this.SetToolbarItem(fileTitleItem, "fileSettingLoadToolStripMenuItem", ResourceDisplayText.CommonToolbar_FileSettingLoad);
                this.SetToolbarItem(fileTitleItem, "fileSettingSaveToolStripMenuItem", ResourceDisplayText.CommonToolbar_FileSettingSave);

                var dispTitleItem = menuStrip.Items["DispToolStripMenuItem"] as ToolStripMenuItem;
                if (dispTitleItem != null)
                {
                    dispTitleItem.Text = ResourceDisplayText.CommonToolbar_Disp;
                    this.SetToolbarItem(dispTitleItem, "DispToolStripMenuItem", ResourceDisplayText.CommonToolbar_Disp);
                    this.SetToolbarItem(dispTitleItem, "dispNamesAreaToolStripMenuItem", ResourceDisplayText.CommonToolbar_DispNameSettingArea);
                    this.SetToolbarItem(dispTitleItem, "dispParentDeviceOnTimeAreaToolStripMenuItem", ResourceDisplayText.CommonToolbar_DispParentDeviceOnTimeArea);
                    this.SetToolbarItem(dispTitleItem, "dispReceiveChildDeviceIDAreaToolStripMenuItem", ResourceDisplayText.CommonToolbar_DispReceiveChildDeviceIDArea);
                }
            }

            // ステータスバーストリップが設定されている場合は、ステータスバーの表示文言を変更
            if (statusStrip != null)
            {
                // シリアルポート表示ステータスバー系文言設定
                var portTitleItem = statusStrip.Items["serialPortStatusTitleLabel"];
                if (portTitleItem != null)
                {
                    portTitleItem.Text = ResourceDisplayText.CommonStatusBar_SerialPort;
                }
                // This refresh works here because currentStatusStrip was assigned at the top of
                // this method.
                this.UpdateStatusbarSerialPort();

                // 通信中表示ステータスバー系文言設定
                var communiTitleItem = statusStrip.Items["serialPortCommunicatingLabel"];
                if (communiTitleItem != null)
                {
                    // The communicating indicator starts empty each time the common text is
                    // applied.
                    communiTitleItem.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// 指定フォームをダイアログ表示する
        /// </summary>
        protected DialogResult ShowDialogEx(BaseForm showForm)
        {
            // The dialog is modal with this form as owner, so the call blocks until the dialog
            // closes and then returns its DialogResult.
            return showForm.ShowDialog(this);
        }

        /// <summary>
        /// フォーム移動処理
        /// </summary>
        /// <param name="nextForm">移動先フォーム</param>
        protected void Goto(BaseForm nextForm)
        {
            // 次画面に前画面のフォーム情報を設定してから移動する
            nextForm.PrevForm = this;
            // PrevForm is set before Show, so the next form's Load handlers can already see where
            // it came from. Hiding rather than closing keeps this form alive for BackTo.
            nextForm.Show();

            // 現在の画面終了時には非表示にする
            this.Hide();
        }

        /// <summary>
        /// 遷移元画面に戻る
        /// </summary>
        protected void BackTo()
        {
            // 移動元画面のシリアルポート情報を遷移後の画面に引き継ぐ
            if (this.PrevForm != null)
            {
                // The port may have been changed on this screen, and SelectedPortInfo is shared,
                // so the previous form's label is refreshed before it reappears.
                PrevForm.UpdateStatusbarSerialPort();
                // 移動元画面を表示し、オンロードイベントを起こす
                PrevForm.Show();
                // Showing an already loaded form does not raise Load again. Calling OnLoad
                // directly reruns SetDisplayItemText, the status update and the Load handlers.
                PrevForm.OnLoad(EventArgs.Empty);
            }
            // 現画面のフォーム終了
            PrevForm = null;
            // IsMoveTime is set before Dispose, so a later ExecuteClosing call on this form
            // returns early instead of exiting the application.
            IsMoveTime = true;
            Dispose();
        }

        /// <summary>
        /// フォーム終了処理
        /// </summary>
        protected void ExecuteClosing()
        {
            // 移動時は何もしない
            if (IsMoveTime)
            {
                return;
            }

            // アプリケーション終了
            IsApplicationEndTime = true; // アプリケーション終了判定用フラグをON
            // The static flag is set before Application.Exit, so every form can tell that the
            // whole application is shutting down rather than a single screen moving.
            Application.Exit();
        }

        /// <summary>
        /// フォーム生成時に処理を行う
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
            this.SuspendLayout();
            resources.ApplyResources(this, "$this");
            // ウインドウのサイズを変更できなくする
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // 最大化ボタンを使用不可にする
            this.MaximizeBox = false;
            this.Name = "BaseForm";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Only the owner's direct dropdown items are searched. A null owner or an unknown key
        /// leaves every text unchanged.
        /// </summary>
        private void SetToolbarItem(ToolStripMenuItem owner, String key, String value)
        {
            // オーナーが存在しない場合は終了する
            if (owner == null)
            {
                return;
            }
            // 該当するトップメニュー内に設定されているものを取得
            var item = owner.DropDownItems[key];
            // The string indexer of ToolStripItemCollection returns null for a key that is not
            // present, so a missing menu entry is skipped without an error.
            if (item == null)
            {
                return;
            }

            // 該当するアイテムが存在する場合は、その文言を変更する
            item.Text = value;
        }
    }
}
