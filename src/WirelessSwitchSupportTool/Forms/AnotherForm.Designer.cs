namespace WirelessSwitchSupportTool.Forms {
    partial class AnotherForm {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnotherForm));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.rightPanel = new System.Windows.Forms.Panel();
            this.rightGroupBox = new System.Windows.Forms.GroupBox();
            this.detailLabel = new System.Windows.Forms.Label();
            this.leftPanel = new System.Windows.Forms.Panel();
            this.doAllResetButton = new WirelessSwitchSupportTool.FormControl.CustomButton();
            this.doSoftwareResetButton = new WirelessSwitchSupportTool.FormControl.CustomButton();
            this.goSpectrumNoiseButton = new WirelessSwitchSupportTool.FormControl.CustomButton();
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
            this.rightPanel.SuspendLayout();
            this.rightGroupBox.SuspendLayout();
            this.leftPanel.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.CommandPanel.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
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
            // leftPanel
            // 
            resources.ApplyResources(this.leftPanel, "leftPanel");
            this.leftPanel.Controls.Add(this.doAllResetButton);
            this.leftPanel.Controls.Add(this.doSoftwareResetButton);
            this.leftPanel.Controls.Add(this.goSpectrumNoiseButton);
            this.leftPanel.Name = "leftPanel";
            this.toolTip1.SetToolTip(this.leftPanel, resources.GetString("leftPanel.ToolTip"));
            // 
            // doAllResetButton
            // 
            resources.ApplyResources(this.doAllResetButton, "doAllResetButton");
            this.doAllResetButton.Name = "doAllResetButton";
            this.toolTip1.SetToolTip(this.doAllResetButton, resources.GetString("doAllResetButton.ToolTip"));
            this.doAllResetButton.UseVisualStyleBackColor = true;
            this.doAllResetButton.Click += new System.EventHandler(this.DoAllResetButton_Click);
            this.doAllResetButton.Paint += new System.Windows.Forms.PaintEventHandler(this.DoAllResetButton_Paint);
            this.doAllResetButton.Enter += new System.EventHandler(this.SetViewComment);
            this.doAllResetButton.MouseEnter += new System.EventHandler(this.SetViewComment);
            this.doAllResetButton.MouseHover += new System.EventHandler(this.SetViewComment);
            // 
            // doSoftwareResetButton
            // 
            resources.ApplyResources(this.doSoftwareResetButton, "doSoftwareResetButton");
            this.doSoftwareResetButton.Name = "doSoftwareResetButton";
            this.toolTip1.SetToolTip(this.doSoftwareResetButton, resources.GetString("doSoftwareResetButton.ToolTip"));
            this.doSoftwareResetButton.UseVisualStyleBackColor = true;
            this.doSoftwareResetButton.Click += new System.EventHandler(this.DoSoftwareResetButton_Click);
            this.doSoftwareResetButton.Enter += new System.EventHandler(this.SetViewComment);
            this.doSoftwareResetButton.MouseEnter += new System.EventHandler(this.SetViewComment);
            this.doSoftwareResetButton.MouseHover += new System.EventHandler(this.SetViewComment);
            // 
            // goSpectrumNoiseButton
            // 
            resources.ApplyResources(this.goSpectrumNoiseButton, "goSpectrumNoiseButton");
            this.goSpectrumNoiseButton.Name = "goSpectrumNoiseButton";
            this.toolTip1.SetToolTip(this.goSpectrumNoiseButton, resources.GetString("goSpectrumNoiseButton.ToolTip"));
            this.goSpectrumNoiseButton.UseVisualStyleBackColor = true;
            this.goSpectrumNoiseButton.Click += new System.EventHandler(this.GoSpectrumNoiseButton_Click);
            this.goSpectrumNoiseButton.Enter += new System.EventHandler(this.SetViewComment);
            this.goSpectrumNoiseButton.MouseEnter += new System.EventHandler(this.SetViewComment);
            this.goSpectrumNoiseButton.MouseHover += new System.EventHandler(this.SetViewComment);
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
            // CommandPanel
            // 
            resources.ApplyResources(this.CommandPanel, "CommandPanel");
            this.CommandPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CommandPanel.Controls.Add(this.CommonBackButton);
            this.CommandPanel.Name = "CommandPanel";
            this.toolTip1.SetToolTip(this.CommandPanel, resources.GetString("CommandPanel.ToolTip"));
            // 
            // CommonBackButton
            // 
            resources.ApplyResources(this.CommonBackButton, "CommonBackButton");
            this.CommonBackButton.Name = "CommonBackButton";
            this.toolTip1.SetToolTip(this.CommonBackButton, resources.GetString("CommonBackButton.ToolTip"));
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
            // AnotherForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.rightPanel);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.CommandPanel);
            this.Controls.Add(this.statusStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AnotherForm";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnotherForm_FormClosing);
            this.rightPanel.ResumeLayout(false);
            this.rightGroupBox.ResumeLayout(false);
            this.leftPanel.ResumeLayout(false);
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
        private FormControl.CustomButton goSpectrumNoiseButton;
        private FormControl.CustomButton doAllResetButton;
        private FormControl.CustomButton doSoftwareResetButton;
        private System.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.GroupBox rightGroupBox;
        private System.Windows.Forms.Label detailLabel;
        private System.Windows.Forms.Panel rightPanel;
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
