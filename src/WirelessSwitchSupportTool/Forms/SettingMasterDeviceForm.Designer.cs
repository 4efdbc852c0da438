namespace WirelessSwitchSupportTool.Forms {
    partial class SettingMasterDeviceForm {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingMasterDeviceForm));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.leftGroupBox = new System.Windows.Forms.GroupBox();
            this.goSettingSlaveDeviceFormButton = new WirelessSwitchSupportTool.FormControl.CustomButton();
            this.rightGroupBox = new System.Windows.Forms.GroupBox();
            this.goStatusFormButton = new WirelessSwitchSupportTool.FormControl.CustomButton();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DispToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CommandPanel = new System.Windows.Forms.Panel();
            this.CommonBackButton = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.serialPortTitleToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortValuetoolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortStatusTitleLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortStatusValueLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortCommunicatingLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.leftGroupBox.SuspendLayout();
            this.rightGroupBox.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.CommandPanel.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // leftGroupBox
            // 
            resources.ApplyResources(this.leftGroupBox, "leftGroupBox");
            this.leftGroupBox.Controls.Add(this.goSettingSlaveDeviceFormButton);
            this.leftGroupBox.Name = "leftGroupBox";
            this.leftGroupBox.TabStop = false;
            // 
            // goSettingSlaveDeviceFormButton
            // 
            resources.ApplyResources(this.goSettingSlaveDeviceFormButton, "goSettingSlaveDeviceFormButton");
            this.goSettingSlaveDeviceFormButton.Name = "goSettingSlaveDeviceFormButton";
            this.goSettingSlaveDeviceFormButton.UseVisualStyleBackColor = true;
            this.goSettingSlaveDeviceFormButton.Click += new System.EventHandler(this.GoSettingSlaveDeviceFormButton_Click);
            // 
            // rightGroupBox
            // 
            resources.ApplyResources(this.rightGroupBox, "rightGroupBox");
            this.rightGroupBox.Controls.Add(this.goStatusFormButton);
            this.rightGroupBox.Name = "rightGroupBox";
            this.rightGroupBox.TabStop = false;
            // 
            // goStatusFormButton
            // 
            resources.ApplyResources(this.goStatusFormButton, "goStatusFormButton");
            this.goStatusFormButton.Name = "goStatusFormButton";
            this.goStatusFormButton.UseVisualStyleBackColor = true;
            this.goStatusFormButton.Click += new System.EventHandler(this.GoStatusFormButton_Click);
            // 
            // menuStrip
            // 
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.DispToolStripMenuItem});
            this.menuStrip.Name = "menuStrip";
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
            // CommandPanel
            // 
            resources.ApplyResources(this.CommandPanel, "CommandPanel");
            this.CommandPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CommandPanel.Controls.Add(this.CommonBackButton);
            this.CommandPanel.Name = "CommandPanel";
            // 
            // CommonBackButton
            // 
            resources.ApplyResources(this.CommonBackButton, "CommonBackButton");
            this.CommonBackButton.Name = "CommonBackButton";
            this.CommonBackButton.UseVisualStyleBackColor = true;
            this.CommonBackButton.Click += new System.EventHandler(this.CommonBackButton_Click);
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
            // SettingMasterDeviceForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.rightGroupBox);
            this.Controls.Add(this.leftGroupBox);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.CommandPanel);
            this.Controls.Add(this.statusStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SettingMasterDeviceForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingMasterDeviceForm_FormClosing);
            this.leftGroupBox.ResumeLayout(false);
            this.rightGroupBox.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.CommandPanel.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// ツールチップ
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem DispToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip;
        #region 共通フォーム
        private System.Windows.Forms.GroupBox leftGroupBox;
        private FormControl.CustomButton goSettingSlaveDeviceFormButton;
        private System.Windows.Forms.GroupBox rightGroupBox;
        private FormControl.CustomButton goStatusFormButton;
        private System.Windows.Forms.Panel CommandPanel;
        private System.Windows.Forms.Button CommonBackButton;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel serialPortTitleToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel serialPortValuetoolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel serialPortStatusTitleLabel;
        private System.Windows.Forms.ToolStripStatusLabel serialPortStatusValueLabel;
        private System.Windows.Forms.ToolStripStatusLabel serialPortCommunicatingLabel;
        #endregion
    }
}
