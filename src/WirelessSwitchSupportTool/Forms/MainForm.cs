/*
 * The main menu screen of the tool. On its first load it shows the serial port selector as a modal
 * dialog and exits the application unless that dialog returns OK. Each of the three left-hand
 * buttons opens a new screen through Goto. Keyboard focus or the mouse on any of those buttons
 * routes to SetViewComment, which fills the right-hand description area. A user-initiated close
 * asks for confirmation unless IsApplicationEndTime is already set, and calls ExecuteClosing once
 * confirmed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using WirelessSwitchSupportTool.Communications;
using WirelessSwitchSupportTool.Commons;
using WirelessSwitchSupportTool.FormControl;
using WirelessSwitchSupportTool.Properties;

namespace WirelessSwitchSupportTool.Forms
{
    /// <summary>
    /// メイン画面
    /// </summary>
    public class MainForm : BaseForm
    {
        /// <summary>
        /// This flag is static, so it is shared by every MainForm instance in the process. After
        /// the selector returns OK, later loads of any MainForm skip the dialog. On any other
        /// result the flag stays true, but Application.Exit is called.
        /// </summary>
        private static bool isInitialActivate = true;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent has not run, so the check guards
            // disposal of a partly built form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DispToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftPanel = new System.Windows.Forms.Panel();
            this.goAnotherButton = new WirelessSwitchSupportTool.FormControl.CustomButton();
            this.goTestingWirelessButton = new WirelessSwitchSupportTool.FormControl.CustomButton();
            this.goParentDeviceSettingButton = new WirelessSwitchSupportTool.FormControl.CustomButton();
            this.rightPanel = new System.Windows.Forms.Panel();
            this.rightGroupBox = new System.Windows.Forms.GroupBox();
            this.detailLabel = new System.Windows.Forms.Label();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.serialPortTitleToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortValuetoolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortStatusTitleLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortStatusValueLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortCommunicatingLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip.SuspendLayout();
            this.leftPanel.SuspendLayout();
            this.rightPanel.SuspendLayout();
            this.rightGroupBox.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.DispToolStripMenuItem});
            this.menuStrip.Name = "menuStrip";
            this.toolTip1.SetToolTip(this.menuStrip, resources.GetString("menuStrip.ToolTip"));
            // 
            // fileToolStripMenuItem
            // 
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            // 
            // DispToolStripMenuItem
            // 
            resources.ApplyResources(this.DispToolStripMenuItem, "DispToolStripMenuItem");
            this.DispToolStripMenuItem.Name = "DispToolStripMenuItem";
            // 
            // leftPanel
            // 
            resources.ApplyResources(this.leftPanel, "leftPanel");
            this.leftPanel.Controls.Add(this.goAnotherButton);
            this.leftPanel.Controls.Add(this.goTestingWirelessButton);
            this.leftPanel.Controls.Add(this.goParentDeviceSettingButton);
            this.leftPanel.Name = "leftPanel";
            this.toolTip1.SetToolTip(this.leftPanel, resources.GetString("leftPanel.ToolTip"));
            // 
            // goAnotherButton
            // 
            resources.ApplyResources(this.goAnotherButton, "goAnotherButton");
            this.goAnotherButton.Name = "goAnotherButton";
            this.toolTip1.SetToolTip(this.goAnotherButton, resources.GetString("goAnotherButton.ToolTip"));
            this.goAnotherButton.UseVisualStyleBackColor = true;
            this.goAnotherButton.Click += new System.EventHandler(this.GoAnotherButton_Click);
            this.goAnotherButton.Enter += new System.EventHandler(this.SetViewComment);
            this.goAnotherButton.MouseEnter += new System.EventHandler(this.SetViewComment);
            this.goAnotherButton.MouseHover += new System.EventHandler(this.SetViewComment);
            // 
            // goTestingWirelessButton
            // 
            resources.ApplyResources(this.goTestingWirelessButton, "goTestingWirelessButton");
            this.goTestingWirelessButton.Name = "goTestingWirelessButton";
            this.toolTip1.SetToolTip(this.goTestingWirelessButton, resources.GetString("goTestingWirelessButton.ToolTip"));
            this.goTestingWirelessButton.UseVisualStyleBackColor = true;
            this.goTestingWirelessButton.Click += new System.EventHandler(this.GoTestingWirelessButton_Click);
            this.goTestingWirelessButton.Enter += new System.EventHandler(this.SetViewComment);
            this.goTestingWirelessButton.MouseEnter += new System.EventHandler(this.SetViewComment);
            this.goTestingWirelessButton.MouseHover += new System.EventHandler(this.SetViewComment);
            // 
            // goParentDeviceSettingButton
            // 
            resources.ApplyResources(this.goParentDeviceSettingButton, "goParentDeviceSettingButton");
            this.goParentDeviceSettingButton.Name = "goParentDeviceSettingButton";
            this.toolTip1.SetToolTip(this.goParentDeviceSettingButton, resources.GetString("goParentDeviceSettingButton.ToolTip"));
            this.goParentDeviceSettingButton.UseVisualStyleBackColor = true;
            this.goParentDeviceSettingButton.Click += new System.EventHandler(this.GoParentDeviceSettingButton_Click);
            this.goParentDeviceSettingButton.Enter += new System.EventHandler(this.SetViewComment);
            this.goParentDeviceSettingButton.MouseEnter += new System.EventHandler(this.SetViewComment);
            this.goParentDeviceSettingButton.MouseHover += new System.EventHandler(this.SetViewComment);
            // 
            // rightPanel
            // 
            resources.ApplyResources(this.rightPanel, "rightPanel");
            this.rightPanel.BackColor = System.Drawing.Color.White;
            this.rightPanel.Controls.Add(this.rightGroupBox);
            this.rightPanel.Name = "rightPanel";
            this.toolTip1.SetToolTip(this.rightPanel, resources.GetString("rightPanel.ToolTip"));
            // 
            // rightGroupBox
            // 
            resources.ApplyResources(this.rightGroupBox, "rightGroupBox");
            this.rightGroupBox.Controls.Add(this.detailLabel);
            this.rightGroupBox.Name = "rightGroupBox";
            this.rightGroupBox.TabStop = false;
            this.toolTip1.SetToolTip(this.rightGroupBox, resources.GetString("rightGroupBox.ToolTip"));
            // 
            // detailLabel
            // 
            resources.ApplyResources(this.detailLabel, "detailLabel");
            this.detailLabel.Name = "detailLabel";
            this.toolTip1.SetToolTip(this.detailLabel, resources.GetString("detailLabel.ToolTip"));
            // 
            // statusStrip
            // 
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serialPortTitleToolStripStatusLabel,
            this.serialPortValuetoolStripStatusLabel,
            this.serialPortStatusTitleLabel,
            this.serialPortStatusValueLabel,
            this.serialPortCommunicatingLabel});
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.SizingGrip = false;
            this.toolTip1.SetToolTip(this.statusStrip, resources.GetString("statusStrip.ToolTip"));
            // 
            // serialPortTitleToolStripStatusLabel
            // 
            resources.ApplyResources(this.serialPortTitleToolStripStatusLabel, "serialPortTitleToolStripStatusLabel");
            this.serialPortTitleToolStripStatusLabel.Name = "serialPortTitleToolStripStatusLabel";
            // 
            // serialPortValuetoolStripStatusLabel
            // 
            resources.ApplyResources(this.serialPortValuetoolStripStatusLabel, "serialPortValuetoolStripStatusLabel");
            this.serialPortValuetoolStripStatusLabel.Name = "serialPortValuetoolStripStatusLabel";
            // 
            // serialPortStatusTitleLabel
            // 
            resources.ApplyResources(this.serialPortStatusTitleLabel, "serialPortStatusTitleLabel");
            this.serialPortStatusTitleLabel.Name = "serialPortStatusTitleLabel";
            // 
            // serialPortStatusValueLabel
            // 
            resources.ApplyResources(this.serialPortStatusValueLabel, "serialPortStatusValueLabel");
            this.serialPortStatusValueLabel.Name = "serialPortStatusValueLabel";
            // 
            // serialPortCommunicatingLabel
            // 
            resources.ApplyResources(this.serialPortCommunicatingLabel, "serialPortCommunicatingLabel");
            this.serialPortCommunicatingLabel.Name = "serialPortCommunicatingLabel";
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.rightPanel);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.statusStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.leftPanel.ResumeLayout(false);
            this.rightPanel.ResumeLayout(false);
            this.rightGroupBox.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DispToolStripMenuItem;
        private System.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.Panel rightPanel;
        private System.Windows.Forms.GroupBox rightGroupBox;
        private CustomButton goParentDeviceSettingButton;
        private CustomButton goAnotherButton;
        private CustomButton goTestingWirelessButton;
        private Label detailLabel;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel serialPortTitleToolStripStatusLabel;
        private ToolStripStatusLabel serialPortValuetoolStripStatusLabel;
        private ToolStripStatusLabel serialPortStatusTitleLabel;
        private ToolStripStatusLabel serialPortStatusValueLabel;
        private ToolStripStatusLabel serialPortCommunicatingLabel;
        private ToolTip toolTip1;

        #endregion


        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainForm()
        {
            this.InitializeComponent();
        }
        #endregion

        #region オーバーライド メソッド
        /// <summary>
        /// 画面項目に表示する文字列を設定する
        /// </summary>
        protected override void SetDisplayItemText()
        {
            // The three button texts come from ResourceDisplayText and are paired with toolTip1.
            // The shared menu and status strip texts are then set by the base class helper.
            ControlUtils.SetToolTip(this.goParentDeviceSettingButton, this.toolTip1, ResourceDisplayText.MainForm_ButtonLabel_GoSettingMasterDevice);
            ControlUtils.SetToolTip(this.goTestingWirelessButton, this.toolTip1, ResourceDisplayText.MainForm_ButtonLabel_GoTestingWireless);
            ControlUtils.SetToolTip(this.goAnotherButton, this.toolTip1, ResourceDisplayText.MainForm_ButtonLabel_GoAnother);
            SetCommonToolbarItemText(this.menuStrip, this.statusStrip, this.toolTip1);
        }
        #endregion オーバーライド メソッド

        #region イベント メソッド
        /// <summary>
        /// 画面初期処理（シリアルポート選択画面を表示する）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            if (isInitialActivate)
            {
                //シリアルポート選択画面を表示
                SerialPortSelectorForm form = new SerialPortSelectorForm();
                // Any result other than OK (Cancel, Abort, a closed window and so on) ends the
                // application, since the tool cannot continue without a port choice.
                if (ShowDialogEx(form) != DialogResult.OK)
                {
                    //選択画面で終了ボタンが押下された場合は終了する
                    Application.Exit();
                }
                else
                {
                    // 画面再表示時などにダイアログを表示しないようにする
                    isInitialActivate = false;
                }
            }

            // This runs on every load, not only the first, so the shared menu and status strip
            // texts are refreshed each time.
            SetCommonToolbarItemText(this.menuStrip, this.statusStrip, this.toolTip1);
        }

        /// <summary>
        /// 親機の設定ボタンイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GoParentDeviceSettingButton_Click(object sender, EventArgs e)
        {
            // Each click builds a fresh screen instance, so no state from an earlier visit carries
            // over.
            this.Goto(new SettingMasterDeviceForm());
        }

        /// <summary>
        /// ワイヤレスを試すボタンイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GoTestingWirelessButton_Click(object sender, EventArgs e)
        {
            this.Goto(new TestingWirelessForm());
        }

        /// <summary>
        /// その他ボタンイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GoAnotherButton_Click(object sender, EventArgs e)
        {
            this.Goto(new AnotherForm());
        }

        /// <summary>
        /// 説明文表示イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetViewComment(object sender, EventArgs e)
        {
            string title = string.Empty;
            string comment = string.Empty;
            // The cast relies on the handler being wired only to the three CustomButtons in
            // InitializeComponent; any other sender type would throw InvalidCastException.
            CustomButton btn = (CustomButton)sender;

            if (btn == this.goParentDeviceSettingButton)
            {
                title = ResourceDisplayText.MainForm_DescriptionTitle_SettingMasterDevice;
                comment = ResourceDisplayText.MainForm_DescriptionLabel_SettingMasterDevice;
            }
            else if (btn == this.goTestingWirelessButton)
            {
                title = ResourceDisplayText.MainForm_DescriptionTitle_TestingWireless;
                comment = ResourceDisplayText.MainForm_DescriptionLabel_TestingWireless;
            }
            else
            {
                // The fallback covers goAnotherButton and any other CustomButton that might later
                // be wired to this handler.
                title = ResourceDisplayText.MainForm_DescriptionTitle_Another;
                comment = ResourceDisplayText.MainForm_DescriptionLabel_Another;
            }

            // Enter, MouseEnter and MouseHover all route here, so both keyboard focus and mouse
            // movement update the title and description.
            ControlUtils.SetToolTip(this.rightGroupBox, this.toolTip1, title);
            ControlUtils.SetToolTip(this.detailLabel, this.toolTip1, comment);
        }

        /// <summary>
        /// When IsApplicationEndTime is set, the close goes through without a prompt and without
        /// calling ExecuteClosing here.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //ユーザによるアプリケーションを終了する操作(閉じるボタン押下)の場合は確認ダイアログを表示する
            if (!this.IsApplicationEndTime)
            {
                //アプリケーションの終了確認メッセージを表示
                if (MessageUtils.ShowQuestion(
                    ResourceMessage.C0110_Q_ApplicationExit,
                    this,
                    MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
                {
                    // Cancelling the event keeps the form open, and the return skips
                    // ExecuteClosing so nothing is torn down.
                    e.Cancel = true;
                    return;
                }

                // This is reached only when the question dialog returned something other than
                // Cancel, that is, when the user confirmed the exit.
                this.ExecuteClosing();
            }
        }
        #endregion イベント メソッド
    }
}
