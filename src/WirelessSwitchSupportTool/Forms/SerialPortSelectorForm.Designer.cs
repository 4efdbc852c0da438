namespace WirelessSwitchSupportTool.Forms
{
    partial class SerialPortSelectorForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialPortSelectorForm));
            this.ContainerPanel = new System.Windows.Forms.Panel();
            this.CancelButtonOnForm = new WirelessSwitchSupportTool.FormControl.CustomButton();
            this.ExecuteButton = new WirelessSwitchSupportTool.FormControl.CustomButton();
            this.SerialPortSelectorGroupBox = new System.Windows.Forms.GroupBox();
            this.SerialPortSelectorValueComboBox = new WirelessSwitchSupportTool.FormControl.CustomComboBox();
            this.SerialPortSelectorTitleLabel = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.SerialPortDescriptionLabel = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ContainerPanel.SuspendLayout();
            this.SerialPortSelectorGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContainerPanel
            // 
            this.ContainerPanel.Controls.Add(this.CancelButtonOnForm);
            this.ContainerPanel.Controls.Add(this.ExecuteButton);
            this.ContainerPanel.Controls.Add(this.SerialPortSelectorGroupBox);
            resources.ApplyResources(this.ContainerPanel, "ContainerPanel");
            this.ContainerPanel.Name = "ContainerPanel";
            // 
            // CancelButtonOnForm
            // 
            resources.ApplyResources(this.CancelButtonOnForm, "CancelButtonOnForm");
            this.CancelButtonOnForm.Name = "CancelButtonOnForm";
            this.CancelButtonOnForm.UseVisualStyleBackColor = true;
            this.CancelButtonOnForm.Click += new System.EventHandler(this.CancelButtonOnForm_Click);
            // 
            // ExecuteButton
            // 
            resources.ApplyResources(this.ExecuteButton, "ExecuteButton");
            this.ExecuteButton.Name = "ExecuteButton";
            this.ExecuteButton.UseVisualStyleBackColor = true;
            this.ExecuteButton.Click += new System.EventHandler(this.ExecuteButton_Click);
            // 
            // SerialPortSelectorGroupBox
            // 
            this.SerialPortSelectorGroupBox.Controls.Add(this.SerialPortSelectorValueComboBox);
            this.SerialPortSelectorGroupBox.Controls.Add(this.SerialPortSelectorTitleLabel);
            this.SerialPortSelectorGroupBox.Controls.Add(this.SerialPortDescriptionLabel);
            resources.ApplyResources(this.SerialPortSelectorGroupBox, "SerialPortSelectorGroupBox");
            this.SerialPortSelectorGroupBox.Name = "SerialPortSelectorGroupBox";
            this.SerialPortSelectorGroupBox.TabStop = false;
            // 
            // SerialPortSelectorValueComboBox
            // 
            this.SerialPortSelectorValueComboBox.BackColor = System.Drawing.Color.White;
            this.SerialPortSelectorValueComboBox.DisplayMember = "Name";
            this.SerialPortSelectorValueComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SerialPortSelectorValueComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.SerialPortSelectorValueComboBox, "SerialPortSelectorValueComboBox");
            this.SerialPortSelectorValueComboBox.Name = "SerialPortSelectorValueComboBox";
            this.SerialPortSelectorValueComboBox.ValueMember = "Name";
            // 
            // SerialPortSelectorTitleLabel
            // 
            resources.ApplyResources(this.SerialPortSelectorTitleLabel, "SerialPortSelectorTitleLabel");
            this.SerialPortSelectorTitleLabel.Name = "SerialPortSelectorTitleLabel";
            // 
            // SerialPortDescriptionLabel
            // 
            resources.ApplyResources(this.SerialPortDescriptionLabel, "SerialPortDescriptionLabel");
            this.SerialPortDescriptionLabel.Name = "SerialPortDescriptionLabel";
            // 
            // SerialPortSelectorForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.ContainerPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SerialPortSelectorForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SerialPortSelectorForm_FormClosing);
            this.Load += new System.EventHandler(this.SerialPortSelectorForm_Load);
            this.ContainerPanel.ResumeLayout(false);
            this.SerialPortSelectorGroupBox.ResumeLayout(false);
            this.SerialPortSelectorGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel ContainerPanel;
        private System.Windows.Forms.GroupBox SerialPortSelectorGroupBox;
        private WirelessSwitchSupportTool.FormControl.CustomLabel SerialPortDescriptionLabel;
        private WirelessSwitchSupportTool.FormControl.CustomComboBox SerialPortSelectorValueComboBox;
        private WirelessSwitchSupportTool.FormControl.CustomLabel SerialPortSelectorTitleLabel;
        private WirelessSwitchSupportTool.FormControl.CustomButton CancelButtonOnForm;
        private WirelessSwitchSupportTool.FormControl.CustomButton ExecuteButton;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
