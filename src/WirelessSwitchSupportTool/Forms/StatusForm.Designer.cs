namespace WirelessSwitchSupportTool.Forms
{
    partial class StatusForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusForm));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DispToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.versionTitleLabel = new System.Windows.Forms.Label();
            this.timeTitleLabel = new System.Windows.Forms.Label();
            this.modeTitleLabel = new System.Windows.Forms.Label();
            this.versionValueLabel = new System.Windows.Forms.Label();
            this.timeValueLabel = new System.Windows.Forms.Label();
            this.modeValueLabel = new System.Windows.Forms.Label();
            this.CommandPanel = new System.Windows.Forms.Panel();
            this.backButton = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.serialPortTitleToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortValuetoolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortStatusTitleLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortStatusValueLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortCommunicatingLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.CommandPanel.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.DispToolStripMenuItem});
            this.menuStrip.Name = "menuStrip";
            this.toolTip1.SetToolTip(this.menuStrip, resources.GetString("menuStrip.ToolTip"));
            // 
            // FileToolStripMenuItem
            // 
            resources.ApplyResources(this.FileToolStripMenuItem, "FileToolStripMenuItem");
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            // 
            // DispToolStripMenuItem
            // 
            resources.ApplyResources(this.DispToolStripMenuItem, "DispToolStripMenuItem");
            this.DispToolStripMenuItem.Name = "DispToolStripMenuItem";
            // 
            // MainPanel
            // 
            resources.ApplyResources(this.MainPanel, "MainPanel");
            this.MainPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.MainPanel.Controls.Add(this.versionTitleLabel);
            this.MainPanel.Controls.Add(this.timeTitleLabel);
            this.MainPanel.Controls.Add(this.modeTitleLabel);
            this.MainPanel.Controls.Add(this.versionValueLabel);
            this.MainPanel.Controls.Add(this.timeValueLabel);
            this.MainPanel.Controls.Add(this.modeValueLabel);
            this.MainPanel.Controls.Add(this.CommandPanel);
            this.MainPanel.Controls.Add(this.statusStrip);
            this.MainPanel.Name = "MainPanel";
            this.toolTip1.SetToolTip(this.MainPanel, resources.GetString("MainPanel.ToolTip"));
            // 
            // versionTitleLabel
            // 
            resources.ApplyResources(this.versionTitleLabel, "versionTitleLabel");
            this.versionTitleLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.versionTitleLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.versionTitleLabel.Name = "versionTitleLabel";
            this.toolTip1.SetToolTip(this.versionTitleLabel, resources.GetString("versionTitleLabel.ToolTip"));
            // 
            // timeTitleLabel
            // 
            resources.ApplyResources(this.timeTitleLabel, "timeTitleLabel");
            this.timeTitleLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.timeTitleLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.timeTitleLabel.Name = "timeTitleLabel";
            this.toolTip1.SetToolTip(this.timeTitleLabel, resources.GetString("timeTitleLabel.ToolTip"));
            // 
            // modeTitleLabel
            // 
            resources.ApplyResources(this.modeTitleLabel, "modeTitleLabel");
            this.modeTitleLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.modeTitleLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.modeTitleLabel.Name = "modeTitleLabel";
            this.toolTip1.SetToolTip(this.modeTitleLabel, resources.GetString("modeTitleLabel.ToolTip"));
            // 
            // versionValueLabel
            // 
            resources.ApplyResources(this.versionValueLabel, "versionValueLabel");
            this.versionValueLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.versionValueLabel.Name = "versionValueLabel";
            this.toolTip1.SetToolTip(this.versionValueLabel, resources.GetString("versionValueLabel.ToolTip"));
            // 
            // timeValueLabel
            // 
            resources.ApplyResources(this.timeValueLabel, "timeValueLabel");
            this.timeValueLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.timeValueLabel.Name = "timeValueLabel";
            this.toolTip1.SetToolTip(this.timeValueLabel, resources.GetString("timeValueLabel.ToolTip"));
            // 
            // modeValueLabel
            // 
            resources.ApplyResources(this.modeValueLabel, "modeValueLabel");
            this.modeValueLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.modeValueLabel.Name = "modeValueLabel";
            this.toolTip1.SetToolTip(this.modeValueLabel, resources.GetString("modeValueLabel.ToolTip"));
            // 
            // CommandPanel
            // 
            resources.ApplyResources(this.CommandPanel, "CommandPanel");
            this.CommandPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CommandPanel.Controls.Add(this.backButton);
            this.CommandPanel.Name = "CommandPanel";
            this.toolTip1.SetToolTip(this.CommandPanel, resources.GetString("CommandPanel.ToolTip"));
            // 
            // backButton
            // 
            resources.ApplyResources(this.backButton, "backButton");
            this.backButton.Name = "backButton";
            this.toolTip1.SetToolTip(this.backButton, resources.GetString("backButton.ToolTip"));
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.BackButton_Click);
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
            // StatusForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "StatusForm";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StatusForm_FormClosing);
            this.Load += new System.EventHandler(this.StatusForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.CommandPanel.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DispToolStripMenuItem;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label versionTitleLabel;
        private System.Windows.Forms.Label timeTitleLabel;
        private System.Windows.Forms.Label modeTitleLabel;
        private System.Windows.Forms.Label versionValueLabel;
        private System.Windows.Forms.Label timeValueLabel;
        private System.Windows.Forms.Label modeValueLabel;
        private System.Windows.Forms.Panel CommandPanel;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel serialPortTitleToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel serialPortValuetoolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel serialPortStatusTitleLabel;
        private System.Windows.Forms.ToolStripStatusLabel serialPortStatusValueLabel;
        private System.Windows.Forms.ToolStripStatusLabel serialPortCommunicatingLabel;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
