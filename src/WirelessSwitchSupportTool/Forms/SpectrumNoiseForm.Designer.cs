namespace WirelessSwitchSupportTool.Forms
{
    partial class SpectrumNoiseForm
    {
        /// <summary>必要なデザイナー変数です。</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>使用中のリソースをすべてクリーンアップします。</summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>デザイナー サポートに必要なメソッドです。</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpectrumNoiseForm));
            this.measurementStartAreaTitleLabel = new System.Windows.Forms.Label();
            this.resultNoiseLabel = new System.Windows.Forms.Label();
            this.resultTitleLabel = new System.Windows.Forms.Label();
            this.DispToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.measurementDescriptLabel = new System.Windows.Forms.Label();
            this.measurementStartButton = new System.Windows.Forms.Button();
            this.peakDbmTitleLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.averageDbmTitleLabel = new System.Windows.Forms.Label();
            this.peakDbmValueLabel = new System.Windows.Forms.Label();
            this.averageDbmValueLabel = new System.Windows.Forms.Label();
            this.commandPanel = new System.Windows.Forms.Panel();
            this.backButton = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.serialPortTitleToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortValuetoolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortStatusTitleLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortStatusValueLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortCommunicatingLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mainPanel = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.measuringPanel = new System.Windows.Forms.Panel();
            this.measuringLabel = new System.Windows.Forms.Label();
            this.measurementStartButtonPanel = new System.Windows.Forms.Panel();
            this.menuStrip.SuspendLayout();
            this.commandPanel.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.measuringPanel.SuspendLayout();
            this.measurementStartButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // measurementStartAreaTitleLabel
            // 
            resources.ApplyResources(this.measurementStartAreaTitleLabel, "measurementStartAreaTitleLabel");
            this.measurementStartAreaTitleLabel.BackColor = System.Drawing.Color.DimGray;
            this.measurementStartAreaTitleLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.measurementStartAreaTitleLabel.Name = "measurementStartAreaTitleLabel";
            this.toolTip1.SetToolTip(this.measurementStartAreaTitleLabel, resources.GetString("measurementStartAreaTitleLabel.ToolTip"));
            // 
            // resultNoiseLabel
            // 
            resources.ApplyResources(this.resultNoiseLabel, "resultNoiseLabel");
            this.resultNoiseLabel.BackColor = System.Drawing.Color.Transparent;
            this.resultNoiseLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.resultNoiseLabel.Name = "resultNoiseLabel";
            this.toolTip1.SetToolTip(this.resultNoiseLabel, resources.GetString("resultNoiseLabel.ToolTip"));
            // 
            // resultTitleLabel
            // 
            resources.ApplyResources(this.resultTitleLabel, "resultTitleLabel");
            this.resultTitleLabel.BackColor = System.Drawing.Color.DimGray;
            this.resultTitleLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.resultTitleLabel.Name = "resultTitleLabel";
            this.toolTip1.SetToolTip(this.resultTitleLabel, resources.GetString("resultTitleLabel.ToolTip"));
            // 
            // DispToolStripMenuItem
            // 
            resources.ApplyResources(this.DispToolStripMenuItem, "DispToolStripMenuItem");
            this.DispToolStripMenuItem.Name = "DispToolStripMenuItem";
            // 
            // fileToolStripMenuItem
            // 
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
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
            // measurementDescriptLabel
            // 
            resources.ApplyResources(this.measurementDescriptLabel, "measurementDescriptLabel");
            this.measurementDescriptLabel.BackColor = System.Drawing.Color.Transparent;
            this.measurementDescriptLabel.Name = "measurementDescriptLabel";
            this.toolTip1.SetToolTip(this.measurementDescriptLabel, resources.GetString("measurementDescriptLabel.ToolTip"));
            // 
            // measurementStartButton
            // 
            resources.ApplyResources(this.measurementStartButton, "measurementStartButton");
            this.measurementStartButton.Name = "measurementStartButton";
            this.toolTip1.SetToolTip(this.measurementStartButton, resources.GetString("measurementStartButton.ToolTip"));
            this.measurementStartButton.UseVisualStyleBackColor = true;
            this.measurementStartButton.Click += new System.EventHandler(this.MeasurementStartButton_Click);
            // 
            // peakDbmTitleLabel
            // 
            resources.ApplyResources(this.peakDbmTitleLabel, "peakDbmTitleLabel");
            this.peakDbmTitleLabel.BackColor = System.Drawing.Color.Gainsboro;
            this.peakDbmTitleLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.peakDbmTitleLabel.Name = "peakDbmTitleLabel";
            this.toolTip1.SetToolTip(this.peakDbmTitleLabel, resources.GetString("peakDbmTitleLabel.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Gainsboro;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Gainsboro;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Name = "label7";
            this.toolTip1.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // averageDbmTitleLabel
            // 
            resources.ApplyResources(this.averageDbmTitleLabel, "averageDbmTitleLabel");
            this.averageDbmTitleLabel.BackColor = System.Drawing.Color.Gainsboro;
            this.averageDbmTitleLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.averageDbmTitleLabel.Name = "averageDbmTitleLabel";
            this.toolTip1.SetToolTip(this.averageDbmTitleLabel, resources.GetString("averageDbmTitleLabel.ToolTip"));
            // 
            // peakDbmValueLabel
            // 
            resources.ApplyResources(this.peakDbmValueLabel, "peakDbmValueLabel");
            this.peakDbmValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.peakDbmValueLabel.Name = "peakDbmValueLabel";
            this.toolTip1.SetToolTip(this.peakDbmValueLabel, resources.GetString("peakDbmValueLabel.ToolTip"));
            // 
            // averageDbmValueLabel
            // 
            resources.ApplyResources(this.averageDbmValueLabel, "averageDbmValueLabel");
            this.averageDbmValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.averageDbmValueLabel.Name = "averageDbmValueLabel";
            this.toolTip1.SetToolTip(this.averageDbmValueLabel, resources.GetString("averageDbmValueLabel.ToolTip"));
            // 
            // commandPanel
            // 
            resources.ApplyResources(this.commandPanel, "commandPanel");
            this.commandPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.commandPanel.Controls.Add(this.backButton);
            this.commandPanel.Name = "commandPanel";
            this.toolTip1.SetToolTip(this.commandPanel, resources.GetString("commandPanel.ToolTip"));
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
            // mainPanel
            // 
            resources.ApplyResources(this.mainPanel, "mainPanel");
            this.mainPanel.Controls.Add(this.resultNoiseLabel);
            this.mainPanel.Controls.Add(this.panel3);
            this.mainPanel.Controls.Add(this.resultTitleLabel);
            this.mainPanel.Controls.Add(this.measurementStartButtonPanel);
            this.mainPanel.Controls.Add(this.measurementStartAreaTitleLabel);
            this.mainPanel.Name = "mainPanel";
            this.toolTip1.SetToolTip(this.mainPanel, resources.GetString("mainPanel.ToolTip"));
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.measuringPanel);
            this.panel3.Controls.Add(this.peakDbmTitleLabel);
            this.panel3.Controls.Add(this.averageDbmTitleLabel);
            this.panel3.Controls.Add(this.peakDbmValueLabel);
            this.panel3.Controls.Add(this.averageDbmValueLabel);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Name = "panel3";
            this.toolTip1.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip"));
            // 
            // measuringPanel
            // 
            resources.ApplyResources(this.measuringPanel, "measuringPanel");
            this.measuringPanel.BackColor = System.Drawing.Color.Black;
            this.measuringPanel.Controls.Add(this.measuringLabel);
            this.measuringPanel.Name = "measuringPanel";
            this.toolTip1.SetToolTip(this.measuringPanel, resources.GetString("measuringPanel.ToolTip"));
            // 
            // measuringLabel
            // 
            resources.ApplyResources(this.measuringLabel, "measuringLabel");
            this.measuringLabel.BackColor = System.Drawing.Color.Transparent;
            this.measuringLabel.ForeColor = System.Drawing.Color.White;
            this.measuringLabel.Name = "measuringLabel";
            this.toolTip1.SetToolTip(this.measuringLabel, resources.GetString("measuringLabel.ToolTip"));
            // 
            // measurementStartButtonPanel
            // 
            resources.ApplyResources(this.measurementStartButtonPanel, "measurementStartButtonPanel");
            this.measurementStartButtonPanel.Controls.Add(this.measurementStartButton);
            this.measurementStartButtonPanel.Controls.Add(this.measurementDescriptLabel);
            this.measurementStartButtonPanel.Name = "measurementStartButtonPanel";
            this.toolTip1.SetToolTip(this.measurementStartButtonPanel, resources.GetString("measurementStartButtonPanel.ToolTip"));
            // 
            // SpectrumNoiseForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.commandPanel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SpectrumNoiseForm";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SpectrumNoiseForm_FormClosing);
            this.Load += new System.EventHandler(this.SpectrumNoiseForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.commandPanel.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.measuringPanel.ResumeLayout(false);
            this.measurementStartButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label measurementStartAreaTitleLabel;
        private System.Windows.Forms.Label resultNoiseLabel;
        private System.Windows.Forms.Label resultTitleLabel;
        private System.Windows.Forms.ToolStripMenuItem DispToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.Label measurementDescriptLabel;
        private System.Windows.Forms.Button measurementStartButton;
        private System.Windows.Forms.Label peakDbmTitleLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label averageDbmTitleLabel;
        private System.Windows.Forms.Label peakDbmValueLabel;
        private System.Windows.Forms.Label averageDbmValueLabel;
        private System.Windows.Forms.Panel commandPanel;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel serialPortTitleToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel serialPortValuetoolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel serialPortStatusTitleLabel;
        private System.Windows.Forms.ToolStripStatusLabel serialPortStatusValueLabel;
        private System.Windows.Forms.ToolStripStatusLabel serialPortCommunicatingLabel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel measurementStartButtonPanel;
        private System.Windows.Forms.Panel measuringPanel;
        private System.Windows.Forms.Label measuringLabel;
    }
}
