namespace WirelessSwitchSupportTool.Forms
{
    partial class SettingSlaveDeviceForm
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingSlaveDeviceForm));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.childNumber1 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSettingLoadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSettingSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DispToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dispParentDeviceOnTimeAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dispNamesAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dispReceiveChildDeviceIDAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commandPanel = new System.Windows.Forms.Panel();
            this.backButton = new System.Windows.Forms.Button();
            this.screenBackAreaPanel = new System.Windows.Forms.Panel();
            this.childSettingUnitPanel = new System.Windows.Forms.Panel();
            this.childNameSettingPanel = new System.Windows.Forms.Panel();
            this.childNameListTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.childNameLabel8 = new System.Windows.Forms.Label();
            this.childNameLabel7 = new System.Windows.Forms.Label();
            this.childNameLabel6 = new System.Windows.Forms.Label();
            this.childNameLabel5 = new System.Windows.Forms.Label();
            this.childNameLabel4 = new System.Windows.Forms.Label();
            this.childNameLabel3 = new System.Windows.Forms.Label();
            this.childNameLabel2 = new System.Windows.Forms.Label();
            this.customLabel1 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.childNameTextBox8 = new System.Windows.Forms.TextBox();
            this.childNameTextBox7 = new System.Windows.Forms.TextBox();
            this.childNameTextBox6 = new System.Windows.Forms.TextBox();
            this.childNameTextBox1 = new System.Windows.Forms.TextBox();
            this.childNameTextBox2 = new System.Windows.Forms.TextBox();
            this.childNameTextBox3 = new System.Windows.Forms.TextBox();
            this.childNameTextBox4 = new System.Windows.Forms.TextBox();
            this.childNameTextBox5 = new System.Windows.Forms.TextBox();
            this.childNameLabel1 = new System.Windows.Forms.Label();
            this.childSettnigTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.childNumberColumnHead = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.checkBoxRow1Col1 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow1Col4 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow1Col5 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow1Col6 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow1Col7 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow1Col2 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow1Col3 = new System.Windows.Forms.CheckBox();
            this.outputNumberColumnHead1 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.outputNumberColumnHead2 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.outputNumberColumnHead3 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.outputNumberColumnHead4 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.outputNumberColumnHead5 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.outputNumberColumnHead6 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.outputNumberColumnHead7 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.checkBoxRow2Col1 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow3Col1 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow4Col1 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow5Col1 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow6Col1 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow7Col1 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow8Col1 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow2Col2 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow2Col3 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow2Col4 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow2Col5 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow2Col6 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow2Col7 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow2Col8 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow3Col2 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow3Col3 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow3Col4 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow3Col5 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow3Col6 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow3Col7 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow3Col8 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow4Col2 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow4Col3 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow4Col4 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow4Col5 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow4Col6 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow4Col7 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow4Col8 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow5Col2 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow5Col3 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow5Col4 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow5Col5 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow5Col6 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow5Col7 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow5Col8 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow6Col2 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow6Col3 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow6Col4 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow6Col5 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow6Col6 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow6Col7 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow6Col8 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow7Col2 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow7Col3 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow7Col4 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow7Col5 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow7Col6 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow7Col7 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow7Col8 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow8Col2 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow8Col3 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow8Col4 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow8Col5 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow8Col6 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow8Col7 = new System.Windows.Forms.CheckBox();
            this.checkBoxRow8Col8 = new System.Windows.Forms.CheckBox();
            this.settingIdTitle1 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.childNumber3 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.childNumber4 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.childNumber5 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.childNumber6 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.childNumber7 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.childNumber8 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.childNumber2 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.currentIdTitle1 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.settingIdTitle2 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.currentIdTitle2 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.settingIdTitle3 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.settingIdTitle4 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.settingIdTitle5 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.settingIdTitle6 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.settingIdTitle7 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.settingIdTitle8 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.currentIdTitle3 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.currentIdTitle4 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.currentIdTitle5 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.currentIdTitle6 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.currentIdTitle7 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.currentIdTitle8 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.childIdSetTextBox1 = new WirelessSwitchSupportTool.FormControl.CustomTextBox();
            this.childIdSetTextBox2 = new WirelessSwitchSupportTool.FormControl.CustomTextBox();
            this.childIdSetTextBox3 = new WirelessSwitchSupportTool.FormControl.CustomTextBox();
            this.childIdSetTextBox4 = new WirelessSwitchSupportTool.FormControl.CustomTextBox();
            this.childIdSetTextBox5 = new WirelessSwitchSupportTool.FormControl.CustomTextBox();
            this.childIdSetTextBox6 = new WirelessSwitchSupportTool.FormControl.CustomTextBox();
            this.childIdSetTextBox7 = new WirelessSwitchSupportTool.FormControl.CustomTextBox();
            this.childIdSetTextBox8 = new WirelessSwitchSupportTool.FormControl.CustomTextBox();
            this.childIDColumnHead = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.currentIdLabel1 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.currentIdLabel2 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.currentIdLabel3 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.currentIdLabel4 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.currentIdLabel5 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.currentIdLabel6 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.currentIdLabel7 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.currentIdLabel8 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.outputNumberColumnHead8 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.checkBoxRow1Col8 = new System.Windows.Forms.CheckBox();
            this.checkBoxColorDescriptionLabel = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.masterSettingUnitPanel = new System.Windows.Forms.Panel();
            this.masterDevicePanel = new System.Windows.Forms.Panel();
            this.masterDeviceNameSetPanel = new System.Windows.Forms.Panel();
            this.masterDeviceNameSetTextBox = new WirelessSwitchSupportTool.FormControl.CustomTextBox();
            this.masterDeviceNameTitleLabel = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.masterDeviceNumSetPanel = new System.Windows.Forms.Panel();
            this.masterDeviceNumSetTextBox = new WirelessSwitchSupportTool.FormControl.CustomTextBox();
            this.masterDeviceNumTitleLabel = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.formClearButton = new System.Windows.Forms.Button();
            this.screenRightAreaPanel = new System.Windows.Forms.Panel();
            this.receptionIdSetUnitPanel = new System.Windows.Forms.Panel();
            this.receptionIdDispSetLabel = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.childNoTextBox8 = new System.Windows.Forms.TextBox();
            this.childIDLabel8 = new System.Windows.Forms.Label();
            this.childIDLabel7 = new System.Windows.Forms.Label();
            this.childIDLabel6 = new System.Windows.Forms.Label();
            this.childIDLabel5 = new System.Windows.Forms.Label();
            this.childIDLabel4 = new System.Windows.Forms.Label();
            this.childIDLabel3 = new System.Windows.Forms.Label();
            this.childIDLabel2 = new System.Windows.Forms.Label();
            this.customLabel3 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.customLabel2 = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.childNoTextBox1 = new System.Windows.Forms.TextBox();
            this.childNoTextBox2 = new System.Windows.Forms.TextBox();
            this.childNoTextBox3 = new System.Windows.Forms.TextBox();
            this.childNoTextBox4 = new System.Windows.Forms.TextBox();
            this.childNoTextBox5 = new System.Windows.Forms.TextBox();
            this.childNoTextBox6 = new System.Windows.Forms.TextBox();
            this.childNoTextBox7 = new System.Windows.Forms.TextBox();
            this.childIDLabel1 = new System.Windows.Forms.Label();
            this.receptionIdInputButton = new System.Windows.Forms.Button();
            this.underPanel = new System.Windows.Forms.Panel();
            this.registerToMasterButton = new System.Windows.Forms.Button();
            this.outputTimeSetUnitPanel = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.outputTimeSettingValueTextBox = new WirelessSwitchSupportTool.FormControl.CustomTextBox();
            this.outputTimeSettingTitleLabel = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.outputTimeCurrentValueLabel = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.outputTimeCurrentValueTitleLabel = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.outputTimeTitleLabel = new WirelessSwitchSupportTool.FormControl.CustomLabel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.serialPortTitleToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortValuetoolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortStatusTitleLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortStatusValueLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPortCommunicatingLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip.SuspendLayout();
            this.commandPanel.SuspendLayout();
            this.screenBackAreaPanel.SuspendLayout();
            this.childSettingUnitPanel.SuspendLayout();
            this.childNameSettingPanel.SuspendLayout();
            this.childNameListTableLayout.SuspendLayout();
            this.childSettnigTableLayoutPanel.SuspendLayout();
            this.masterSettingUnitPanel.SuspendLayout();
            this.masterDevicePanel.SuspendLayout();
            this.masterDeviceNameSetPanel.SuspendLayout();
            this.masterDeviceNumSetPanel.SuspendLayout();
            this.screenRightAreaPanel.SuspendLayout();
            this.receptionIdSetUnitPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.underPanel.SuspendLayout();
            this.outputTimeSetUnitPanel.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // childNumber1
            // 
            resources.ApplyResources(this.childNumber1, "childNumber1");
            this.childNumber1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.childNumber1.Name = "childNumber1";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.childNumber1, 2);
            this.toolTip1.SetToolTip(this.childNumber1, resources.GetString("childNumber1.ToolTip"));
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
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileSettingLoadToolStripMenuItem,
            this.fileSettingSaveToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            // 
            // fileSettingLoadToolStripMenuItem
            // 
            resources.ApplyResources(this.fileSettingLoadToolStripMenuItem, "fileSettingLoadToolStripMenuItem");
            this.fileSettingLoadToolStripMenuItem.Name = "fileSettingLoadToolStripMenuItem";
            this.fileSettingLoadToolStripMenuItem.Click += new System.EventHandler(this.FileSettingLoadToolStripMenuItem_Click);
            // 
            // fileSettingSaveToolStripMenuItem
            // 
            resources.ApplyResources(this.fileSettingSaveToolStripMenuItem, "fileSettingSaveToolStripMenuItem");
            this.fileSettingSaveToolStripMenuItem.Name = "fileSettingSaveToolStripMenuItem";
            this.fileSettingSaveToolStripMenuItem.Click += new System.EventHandler(this.FileSettingSaveToolStripMenuItem_Click);
            // 
            // DispToolStripMenuItem
            // 
            resources.ApplyResources(this.DispToolStripMenuItem, "DispToolStripMenuItem");
            this.DispToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dispParentDeviceOnTimeAreaToolStripMenuItem,
            this.dispNamesAreaToolStripMenuItem,
            this.dispReceiveChildDeviceIDAreaToolStripMenuItem});
            this.DispToolStripMenuItem.Name = "DispToolStripMenuItem";
            // 
            // dispParentDeviceOnTimeAreaToolStripMenuItem
            // 
            resources.ApplyResources(this.dispParentDeviceOnTimeAreaToolStripMenuItem, "dispParentDeviceOnTimeAreaToolStripMenuItem");
            this.dispParentDeviceOnTimeAreaToolStripMenuItem.CheckOnClick = true;
            this.dispParentDeviceOnTimeAreaToolStripMenuItem.Name = "dispParentDeviceOnTimeAreaToolStripMenuItem";
            this.dispParentDeviceOnTimeAreaToolStripMenuItem.Click += new System.EventHandler(this.DispParentDeviceOnTimeAreaToolStripMenuItem_Click);
            // 
            // dispNamesAreaToolStripMenuItem
            // 
            resources.ApplyResources(this.dispNamesAreaToolStripMenuItem, "dispNamesAreaToolStripMenuItem");
            this.dispNamesAreaToolStripMenuItem.CheckOnClick = true;
            this.dispNamesAreaToolStripMenuItem.Name = "dispNamesAreaToolStripMenuItem";
            this.dispNamesAreaToolStripMenuItem.Click += new System.EventHandler(this.DispNamesAreaToolStripMenuItem_Click);
            // 
            // dispReceiveChildDeviceIDAreaToolStripMenuItem
            // 
            resources.ApplyResources(this.dispReceiveChildDeviceIDAreaToolStripMenuItem, "dispReceiveChildDeviceIDAreaToolStripMenuItem");
            this.dispReceiveChildDeviceIDAreaToolStripMenuItem.Checked = true;
            this.dispReceiveChildDeviceIDAreaToolStripMenuItem.CheckOnClick = true;
            this.dispReceiveChildDeviceIDAreaToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dispReceiveChildDeviceIDAreaToolStripMenuItem.Name = "dispReceiveChildDeviceIDAreaToolStripMenuItem";
            this.dispReceiveChildDeviceIDAreaToolStripMenuItem.Click += new System.EventHandler(this.DispReceiveChildDeviceIDAreaToolStripMenuItem_Click);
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
            // screenBackAreaPanel
            // 
            resources.ApplyResources(this.screenBackAreaPanel, "screenBackAreaPanel");
            this.screenBackAreaPanel.BackColor = System.Drawing.Color.Transparent;
            this.screenBackAreaPanel.Controls.Add(this.childSettingUnitPanel);
            this.screenBackAreaPanel.Controls.Add(this.checkBoxColorDescriptionLabel);
            this.screenBackAreaPanel.Controls.Add(this.masterSettingUnitPanel);
            this.screenBackAreaPanel.Controls.Add(this.screenRightAreaPanel);
            this.screenBackAreaPanel.Controls.Add(this.underPanel);
            this.screenBackAreaPanel.Name = "screenBackAreaPanel";
            this.toolTip1.SetToolTip(this.screenBackAreaPanel, resources.GetString("screenBackAreaPanel.ToolTip"));
            // 
            // childSettingUnitPanel
            // 
            resources.ApplyResources(this.childSettingUnitPanel, "childSettingUnitPanel");
            this.childSettingUnitPanel.Controls.Add(this.childNameSettingPanel);
            this.childSettingUnitPanel.Controls.Add(this.childSettnigTableLayoutPanel);
            this.childSettingUnitPanel.Name = "childSettingUnitPanel";
            this.childSettingUnitPanel.TabStop = true;
            this.toolTip1.SetToolTip(this.childSettingUnitPanel, resources.GetString("childSettingUnitPanel.ToolTip"));
            // 
            // childNameSettingPanel
            // 
            resources.ApplyResources(this.childNameSettingPanel, "childNameSettingPanel");
            this.childNameSettingPanel.BackColor = System.Drawing.Color.White;
            this.childNameSettingPanel.Controls.Add(this.childNameListTableLayout);
            this.childNameSettingPanel.Name = "childNameSettingPanel";
            this.childNameSettingPanel.TabStop = true;
            this.toolTip1.SetToolTip(this.childNameSettingPanel, resources.GetString("childNameSettingPanel.ToolTip"));
            // 
            // childNameListTableLayout
            // 
            resources.ApplyResources(this.childNameListTableLayout, "childNameListTableLayout");
            this.childNameListTableLayout.Controls.Add(this.childNameLabel8, 0, 16);
            this.childNameListTableLayout.Controls.Add(this.childNameLabel7, 0, 14);
            this.childNameListTableLayout.Controls.Add(this.childNameLabel6, 0, 12);
            this.childNameListTableLayout.Controls.Add(this.childNameLabel5, 0, 10);
            this.childNameListTableLayout.Controls.Add(this.childNameLabel4, 0, 8);
            this.childNameListTableLayout.Controls.Add(this.childNameLabel3, 0, 6);
            this.childNameListTableLayout.Controls.Add(this.childNameLabel2, 0, 4);
            this.childNameListTableLayout.Controls.Add(this.customLabel1, 0, 0);
            this.childNameListTableLayout.Controls.Add(this.childNameTextBox8, 0, 15);
            this.childNameListTableLayout.Controls.Add(this.childNameTextBox7, 0, 13);
            this.childNameListTableLayout.Controls.Add(this.childNameTextBox6, 0, 11);
            this.childNameListTableLayout.Controls.Add(this.childNameTextBox1, 0, 1);
            this.childNameListTableLayout.Controls.Add(this.childNameTextBox2, 0, 3);
            this.childNameListTableLayout.Controls.Add(this.childNameTextBox3, 0, 5);
            this.childNameListTableLayout.Controls.Add(this.childNameTextBox4, 0, 7);
            this.childNameListTableLayout.Controls.Add(this.childNameTextBox5, 0, 9);
            this.childNameListTableLayout.Controls.Add(this.childNameLabel1, 0, 2);
            this.childNameListTableLayout.Name = "childNameListTableLayout";
            this.toolTip1.SetToolTip(this.childNameListTableLayout, resources.GetString("childNameListTableLayout.ToolTip"));
            // 
            // childNameLabel8
            // 
            resources.ApplyResources(this.childNameLabel8, "childNameLabel8");
            this.childNameLabel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.childNameLabel8.Name = "childNameLabel8";
            this.toolTip1.SetToolTip(this.childNameLabel8, resources.GetString("childNameLabel8.ToolTip"));
            // 
            // childNameLabel7
            // 
            resources.ApplyResources(this.childNameLabel7, "childNameLabel7");
            this.childNameLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.childNameLabel7.Name = "childNameLabel7";
            this.toolTip1.SetToolTip(this.childNameLabel7, resources.GetString("childNameLabel7.ToolTip"));
            // 
            // childNameLabel6
            // 
            resources.ApplyResources(this.childNameLabel6, "childNameLabel6");
            this.childNameLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.childNameLabel6.Name = "childNameLabel6";
            this.toolTip1.SetToolTip(this.childNameLabel6, resources.GetString("childNameLabel6.ToolTip"));
            // 
            // childNameLabel5
            // 
            resources.ApplyResources(this.childNameLabel5, "childNameLabel5");
            this.childNameLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.childNameLabel5.Name = "childNameLabel5";
            this.toolTip1.SetToolTip(this.childNameLabel5, resources.GetString("childNameLabel5.ToolTip"));
            // 
            // childNameLabel4
            // 
            resources.ApplyResources(this.childNameLabel4, "childNameLabel4");
            this.childNameLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.childNameLabel4.Name = "childNameLabel4";
            this.toolTip1.SetToolTip(this.childNameLabel4, resources.GetString("childNameLabel4.ToolTip"));
            // 
            // childNameLabel3
            // 
            resources.ApplyResources(this.childNameLabel3, "childNameLabel3");
            this.childNameLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.childNameLabel3.Name = "childNameLabel3";
            this.toolTip1.SetToolTip(this.childNameLabel3, resources.GetString("childNameLabel3.ToolTip"));
            // 
            // childNameLabel2
            // 
            resources.ApplyResources(this.childNameLabel2, "childNameLabel2");
            this.childNameLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.childNameLabel2.Name = "childNameLabel2";
            this.toolTip1.SetToolTip(this.childNameLabel2, resources.GetString("childNameLabel2.ToolTip"));
            // 
            // customLabel1
            // 
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.customLabel1.Name = "customLabel1";
            this.toolTip1.SetToolTip(this.customLabel1, resources.GetString("customLabel1.ToolTip"));
            // 
            // childNameTextBox8
            // 
            resources.ApplyResources(this.childNameTextBox8, "childNameTextBox8");
            this.childNameTextBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childNameTextBox8.Name = "childNameTextBox8";
            this.toolTip1.SetToolTip(this.childNameTextBox8, resources.GetString("childNameTextBox8.ToolTip"));
            // 
            // childNameTextBox7
            // 
            resources.ApplyResources(this.childNameTextBox7, "childNameTextBox7");
            this.childNameTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childNameTextBox7.Name = "childNameTextBox7";
            this.toolTip1.SetToolTip(this.childNameTextBox7, resources.GetString("childNameTextBox7.ToolTip"));
            // 
            // childNameTextBox6
            // 
            resources.ApplyResources(this.childNameTextBox6, "childNameTextBox6");
            this.childNameTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childNameTextBox6.Name = "childNameTextBox6";
            this.toolTip1.SetToolTip(this.childNameTextBox6, resources.GetString("childNameTextBox6.ToolTip"));
            // 
            // childNameTextBox1
            // 
            resources.ApplyResources(this.childNameTextBox1, "childNameTextBox1");
            this.childNameTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childNameTextBox1.Name = "childNameTextBox1";
            this.toolTip1.SetToolTip(this.childNameTextBox1, resources.GetString("childNameTextBox1.ToolTip"));
            // 
            // childNameTextBox2
            // 
            resources.ApplyResources(this.childNameTextBox2, "childNameTextBox2");
            this.childNameTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childNameTextBox2.Name = "childNameTextBox2";
            this.toolTip1.SetToolTip(this.childNameTextBox2, resources.GetString("childNameTextBox2.ToolTip"));
            // 
            // childNameTextBox3
            // 
            resources.ApplyResources(this.childNameTextBox3, "childNameTextBox3");
            this.childNameTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childNameTextBox3.Name = "childNameTextBox3";
            this.toolTip1.SetToolTip(this.childNameTextBox3, resources.GetString("childNameTextBox3.ToolTip"));
            // 
            // childNameTextBox4
            // 
            resources.ApplyResources(this.childNameTextBox4, "childNameTextBox4");
            this.childNameTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childNameTextBox4.Name = "childNameTextBox4";
            this.toolTip1.SetToolTip(this.childNameTextBox4, resources.GetString("childNameTextBox4.ToolTip"));
            // 
            // childNameTextBox5
            // 
            resources.ApplyResources(this.childNameTextBox5, "childNameTextBox5");
            this.childNameTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childNameTextBox5.Name = "childNameTextBox5";
            this.toolTip1.SetToolTip(this.childNameTextBox5, resources.GetString("childNameTextBox5.ToolTip"));
            // 
            // childNameLabel1
            // 
            resources.ApplyResources(this.childNameLabel1, "childNameLabel1");
            this.childNameLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.childNameLabel1.Name = "childNameLabel1";
            this.toolTip1.SetToolTip(this.childNameLabel1, resources.GetString("childNameLabel1.ToolTip"));
            // 
            // childSettnigTableLayoutPanel
            // 
            resources.ApplyResources(this.childSettnigTableLayoutPanel, "childSettnigTableLayoutPanel");
            this.childSettnigTableLayoutPanel.BackColor = System.Drawing.Color.White;
            this.childSettnigTableLayoutPanel.Controls.Add(this.childNumberColumnHead, 0, 0);
            this.childSettnigTableLayoutPanel.Controls.Add(this.childNumber1, 0, 1);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow1Col1, 3, 1);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow1Col4, 6, 1);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow1Col5, 7, 1);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow1Col6, 8, 1);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow1Col7, 9, 1);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow1Col2, 4, 1);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow1Col3, 5, 1);
            this.childSettnigTableLayoutPanel.Controls.Add(this.outputNumberColumnHead1, 3, 0);
            this.childSettnigTableLayoutPanel.Controls.Add(this.outputNumberColumnHead2, 4, 0);
            this.childSettnigTableLayoutPanel.Controls.Add(this.outputNumberColumnHead3, 5, 0);
            this.childSettnigTableLayoutPanel.Controls.Add(this.outputNumberColumnHead4, 6, 0);
            this.childSettnigTableLayoutPanel.Controls.Add(this.outputNumberColumnHead5, 7, 0);
            this.childSettnigTableLayoutPanel.Controls.Add(this.outputNumberColumnHead6, 8, 0);
            this.childSettnigTableLayoutPanel.Controls.Add(this.outputNumberColumnHead7, 9, 0);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow2Col1, 3, 3);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow3Col1, 3, 5);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow4Col1, 3, 7);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow5Col1, 3, 9);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow6Col1, 3, 11);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow7Col1, 3, 13);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow8Col1, 3, 15);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow2Col2, 4, 3);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow2Col3, 5, 3);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow2Col4, 6, 3);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow2Col5, 7, 3);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow2Col6, 8, 3);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow2Col7, 9, 3);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow2Col8, 10, 3);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow3Col2, 4, 5);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow3Col3, 5, 5);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow3Col4, 6, 5);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow3Col5, 7, 5);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow3Col6, 8, 5);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow3Col7, 9, 5);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow3Col8, 10, 5);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow4Col2, 4, 7);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow4Col3, 5, 7);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow4Col4, 6, 7);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow4Col5, 7, 7);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow4Col6, 8, 7);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow4Col7, 9, 7);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow4Col8, 10, 7);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow5Col2, 4, 9);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow5Col3, 5, 9);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow5Col4, 6, 9);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow5Col5, 7, 9);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow5Col6, 8, 9);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow5Col7, 9, 9);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow5Col8, 10, 9);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow6Col2, 4, 11);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow6Col3, 5, 11);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow6Col4, 6, 11);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow6Col5, 7, 11);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow6Col6, 8, 11);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow6Col7, 9, 11);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow6Col8, 10, 11);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow7Col2, 4, 13);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow7Col3, 5, 13);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow7Col4, 6, 13);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow7Col5, 7, 13);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow7Col6, 8, 13);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow7Col7, 9, 13);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow7Col8, 10, 13);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow8Col2, 4, 15);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow8Col3, 5, 15);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow8Col4, 6, 15);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow8Col5, 7, 15);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow8Col6, 8, 15);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow8Col7, 9, 15);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow8Col8, 10, 15);
            this.childSettnigTableLayoutPanel.Controls.Add(this.settingIdTitle1, 1, 1);
            this.childSettnigTableLayoutPanel.Controls.Add(this.childNumber3, 0, 5);
            this.childSettnigTableLayoutPanel.Controls.Add(this.childNumber4, 0, 7);
            this.childSettnigTableLayoutPanel.Controls.Add(this.childNumber5, 0, 9);
            this.childSettnigTableLayoutPanel.Controls.Add(this.childNumber6, 0, 11);
            this.childSettnigTableLayoutPanel.Controls.Add(this.childNumber7, 0, 13);
            this.childSettnigTableLayoutPanel.Controls.Add(this.childNumber8, 0, 15);
            this.childSettnigTableLayoutPanel.Controls.Add(this.childNumber2, 0, 3);
            this.childSettnigTableLayoutPanel.Controls.Add(this.currentIdTitle1, 1, 2);
            this.childSettnigTableLayoutPanel.Controls.Add(this.settingIdTitle2, 1, 3);
            this.childSettnigTableLayoutPanel.Controls.Add(this.currentIdTitle2, 1, 4);
            this.childSettnigTableLayoutPanel.Controls.Add(this.settingIdTitle3, 1, 5);
            this.childSettnigTableLayoutPanel.Controls.Add(this.settingIdTitle4, 1, 7);
            this.childSettnigTableLayoutPanel.Controls.Add(this.settingIdTitle5, 1, 9);
            this.childSettnigTableLayoutPanel.Controls.Add(this.settingIdTitle6, 1, 11);
            this.childSettnigTableLayoutPanel.Controls.Add(this.settingIdTitle7, 1, 13);
            this.childSettnigTableLayoutPanel.Controls.Add(this.settingIdTitle8, 1, 15);
            this.childSettnigTableLayoutPanel.Controls.Add(this.currentIdTitle3, 1, 6);
            this.childSettnigTableLayoutPanel.Controls.Add(this.currentIdTitle4, 1, 8);
            this.childSettnigTableLayoutPanel.Controls.Add(this.currentIdTitle5, 1, 10);
            this.childSettnigTableLayoutPanel.Controls.Add(this.currentIdTitle6, 1, 12);
            this.childSettnigTableLayoutPanel.Controls.Add(this.currentIdTitle7, 1, 14);
            this.childSettnigTableLayoutPanel.Controls.Add(this.currentIdTitle8, 1, 16);
            this.childSettnigTableLayoutPanel.Controls.Add(this.childIdSetTextBox1, 2, 1);
            this.childSettnigTableLayoutPanel.Controls.Add(this.childIdSetTextBox2, 2, 3);
            this.childSettnigTableLayoutPanel.Controls.Add(this.childIdSetTextBox3, 2, 5);
            this.childSettnigTableLayoutPanel.Controls.Add(this.childIdSetTextBox4, 2, 7);
            this.childSettnigTableLayoutPanel.Controls.Add(this.childIdSetTextBox5, 2, 9);
            this.childSettnigTableLayoutPanel.Controls.Add(this.childIdSetTextBox6, 2, 11);
            this.childSettnigTableLayoutPanel.Controls.Add(this.childIdSetTextBox7, 2, 13);
            this.childSettnigTableLayoutPanel.Controls.Add(this.childIdSetTextBox8, 2, 15);
            this.childSettnigTableLayoutPanel.Controls.Add(this.childIDColumnHead, 1, 0);
            this.childSettnigTableLayoutPanel.Controls.Add(this.currentIdLabel1, 2, 2);
            this.childSettnigTableLayoutPanel.Controls.Add(this.currentIdLabel2, 2, 4);
            this.childSettnigTableLayoutPanel.Controls.Add(this.currentIdLabel3, 2, 6);
            this.childSettnigTableLayoutPanel.Controls.Add(this.currentIdLabel4, 2, 8);
            this.childSettnigTableLayoutPanel.Controls.Add(this.currentIdLabel5, 2, 10);
            this.childSettnigTableLayoutPanel.Controls.Add(this.currentIdLabel6, 2, 12);
            this.childSettnigTableLayoutPanel.Controls.Add(this.currentIdLabel7, 2, 14);
            this.childSettnigTableLayoutPanel.Controls.Add(this.currentIdLabel8, 2, 16);
            this.childSettnigTableLayoutPanel.Controls.Add(this.outputNumberColumnHead8, 10, 0);
            this.childSettnigTableLayoutPanel.Controls.Add(this.checkBoxRow1Col8, 10, 1);
            this.childSettnigTableLayoutPanel.Name = "childSettnigTableLayoutPanel";
            this.childSettnigTableLayoutPanel.TabStop = true;
            this.toolTip1.SetToolTip(this.childSettnigTableLayoutPanel, resources.GetString("childSettnigTableLayoutPanel.ToolTip"));
            // 
            // childNumberColumnHead
            // 
            resources.ApplyResources(this.childNumberColumnHead, "childNumberColumnHead");
            this.childNumberColumnHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.childNumberColumnHead.Name = "childNumberColumnHead";
            this.toolTip1.SetToolTip(this.childNumberColumnHead, resources.GetString("childNumberColumnHead.ToolTip"));
            // 
            // checkBoxRow1Col1
            // 
            resources.ApplyResources(this.checkBoxRow1Col1, "checkBoxRow1Col1");
            this.checkBoxRow1Col1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow1Col1.Name = "checkBoxRow1Col1";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow1Col1, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow1Col1, resources.GetString("checkBoxRow1Col1.ToolTip"));
            this.checkBoxRow1Col1.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow1Col4
            // 
            resources.ApplyResources(this.checkBoxRow1Col4, "checkBoxRow1Col4");
            this.checkBoxRow1Col4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow1Col4.Name = "checkBoxRow1Col4";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow1Col4, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow1Col4, resources.GetString("checkBoxRow1Col4.ToolTip"));
            this.checkBoxRow1Col4.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow1Col5
            // 
            resources.ApplyResources(this.checkBoxRow1Col5, "checkBoxRow1Col5");
            this.checkBoxRow1Col5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow1Col5.Name = "checkBoxRow1Col5";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow1Col5, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow1Col5, resources.GetString("checkBoxRow1Col5.ToolTip"));
            this.checkBoxRow1Col5.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow1Col6
            // 
            resources.ApplyResources(this.checkBoxRow1Col6, "checkBoxRow1Col6");
            this.checkBoxRow1Col6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow1Col6.Name = "checkBoxRow1Col6";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow1Col6, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow1Col6, resources.GetString("checkBoxRow1Col6.ToolTip"));
            this.checkBoxRow1Col6.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow1Col7
            // 
            resources.ApplyResources(this.checkBoxRow1Col7, "checkBoxRow1Col7");
            this.checkBoxRow1Col7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow1Col7.Name = "checkBoxRow1Col7";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow1Col7, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow1Col7, resources.GetString("checkBoxRow1Col7.ToolTip"));
            this.checkBoxRow1Col7.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow1Col2
            // 
            resources.ApplyResources(this.checkBoxRow1Col2, "checkBoxRow1Col2");
            this.checkBoxRow1Col2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow1Col2.Name = "checkBoxRow1Col2";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow1Col2, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow1Col2, resources.GetString("checkBoxRow1Col2.ToolTip"));
            this.checkBoxRow1Col2.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow1Col3
            // 
            resources.ApplyResources(this.checkBoxRow1Col3, "checkBoxRow1Col3");
            this.checkBoxRow1Col3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow1Col3.Name = "checkBoxRow1Col3";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow1Col3, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow1Col3, resources.GetString("checkBoxRow1Col3.ToolTip"));
            this.checkBoxRow1Col3.UseVisualStyleBackColor = false;
            // 
            // outputNumberColumnHead1
            // 
            resources.ApplyResources(this.outputNumberColumnHead1, "outputNumberColumnHead1");
            this.outputNumberColumnHead1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.outputNumberColumnHead1.Name = "outputNumberColumnHead1";
            this.toolTip1.SetToolTip(this.outputNumberColumnHead1, resources.GetString("outputNumberColumnHead1.ToolTip"));
            // 
            // outputNumberColumnHead2
            // 
            resources.ApplyResources(this.outputNumberColumnHead2, "outputNumberColumnHead2");
            this.outputNumberColumnHead2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.outputNumberColumnHead2.Name = "outputNumberColumnHead2";
            this.toolTip1.SetToolTip(this.outputNumberColumnHead2, resources.GetString("outputNumberColumnHead2.ToolTip"));
            // 
            // outputNumberColumnHead3
            // 
            resources.ApplyResources(this.outputNumberColumnHead3, "outputNumberColumnHead3");
            this.outputNumberColumnHead3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.outputNumberColumnHead3.Name = "outputNumberColumnHead3";
            this.toolTip1.SetToolTip(this.outputNumberColumnHead3, resources.GetString("outputNumberColumnHead3.ToolTip"));
            // 
            // outputNumberColumnHead4
            // 
            resources.ApplyResources(this.outputNumberColumnHead4, "outputNumberColumnHead4");
            this.outputNumberColumnHead4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.outputNumberColumnHead4.Name = "outputNumberColumnHead4";
            this.toolTip1.SetToolTip(this.outputNumberColumnHead4, resources.GetString("outputNumberColumnHead4.ToolTip"));
            // 
            // outputNumberColumnHead5
            // 
            resources.ApplyResources(this.outputNumberColumnHead5, "outputNumberColumnHead5");
            this.outputNumberColumnHead5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.outputNumberColumnHead5.Name = "outputNumberColumnHead5";
            this.toolTip1.SetToolTip(this.outputNumberColumnHead5, resources.GetString("outputNumberColumnHead5.ToolTip"));
            // 
            // outputNumberColumnHead6
            // 
            resources.ApplyResources(this.outputNumberColumnHead6, "outputNumberColumnHead6");
            this.outputNumberColumnHead6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.outputNumberColumnHead6.Name = "outputNumberColumnHead6";
            this.toolTip1.SetToolTip(this.outputNumberColumnHead6, resources.GetString("outputNumberColumnHead6.ToolTip"));
            // 
            // outputNumberColumnHead7
            // 
            resources.ApplyResources(this.outputNumberColumnHead7, "outputNumberColumnHead7");
            this.outputNumberColumnHead7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.outputNumberColumnHead7.Name = "outputNumberColumnHead7";
            this.toolTip1.SetToolTip(this.outputNumberColumnHead7, resources.GetString("outputNumberColumnHead7.ToolTip"));
            // 
            // checkBoxRow2Col1
            // 
            resources.ApplyResources(this.checkBoxRow2Col1, "checkBoxRow2Col1");
            this.checkBoxRow2Col1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow2Col1.Name = "checkBoxRow2Col1";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow2Col1, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow2Col1, resources.GetString("checkBoxRow2Col1.ToolTip"));
            this.checkBoxRow2Col1.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow3Col1
            // 
            resources.ApplyResources(this.checkBoxRow3Col1, "checkBoxRow3Col1");
            this.checkBoxRow3Col1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow3Col1.Name = "checkBoxRow3Col1";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow3Col1, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow3Col1, resources.GetString("checkBoxRow3Col1.ToolTip"));
            this.checkBoxRow3Col1.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow4Col1
            // 
            resources.ApplyResources(this.checkBoxRow4Col1, "checkBoxRow4Col1");
            this.checkBoxRow4Col1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow4Col1.Name = "checkBoxRow4Col1";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow4Col1, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow4Col1, resources.GetString("checkBoxRow4Col1.ToolTip"));
            this.checkBoxRow4Col1.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow5Col1
            // 
            resources.ApplyResources(this.checkBoxRow5Col1, "checkBoxRow5Col1");
            this.checkBoxRow5Col1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow5Col1.Name = "checkBoxRow5Col1";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow5Col1, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow5Col1, resources.GetString("checkBoxRow5Col1.ToolTip"));
            this.checkBoxRow5Col1.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow6Col1
            // 
            resources.ApplyResources(this.checkBoxRow6Col1, "checkBoxRow6Col1");
            this.checkBoxRow6Col1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow6Col1.Name = "checkBoxRow6Col1";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow6Col1, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow6Col1, resources.GetString("checkBoxRow6Col1.ToolTip"));
            this.checkBoxRow6Col1.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow7Col1
            // 
            resources.ApplyResources(this.checkBoxRow7Col1, "checkBoxRow7Col1");
            this.checkBoxRow7Col1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow7Col1.Name = "checkBoxRow7Col1";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow7Col1, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow7Col1, resources.GetString("checkBoxRow7Col1.ToolTip"));
            this.checkBoxRow7Col1.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow8Col1
            // 
            resources.ApplyResources(this.checkBoxRow8Col1, "checkBoxRow8Col1");
            this.checkBoxRow8Col1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow8Col1.Name = "checkBoxRow8Col1";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow8Col1, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow8Col1, resources.GetString("checkBoxRow8Col1.ToolTip"));
            this.checkBoxRow8Col1.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow2Col2
            // 
            resources.ApplyResources(this.checkBoxRow2Col2, "checkBoxRow2Col2");
            this.checkBoxRow2Col2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow2Col2.Name = "checkBoxRow2Col2";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow2Col2, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow2Col2, resources.GetString("checkBoxRow2Col2.ToolTip"));
            this.checkBoxRow2Col2.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow2Col3
            // 
            resources.ApplyResources(this.checkBoxRow2Col3, "checkBoxRow2Col3");
            this.checkBoxRow2Col3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow2Col3.Name = "checkBoxRow2Col3";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow2Col3, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow2Col3, resources.GetString("checkBoxRow2Col3.ToolTip"));
            this.checkBoxRow2Col3.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow2Col4
            // 
            resources.ApplyResources(this.checkBoxRow2Col4, "checkBoxRow2Col4");
            this.checkBoxRow2Col4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow2Col4.Name = "checkBoxRow2Col4";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow2Col4, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow2Col4, resources.GetString("checkBoxRow2Col4.ToolTip"));
            this.checkBoxRow2Col4.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow2Col5
            // 
            resources.ApplyResources(this.checkBoxRow2Col5, "checkBoxRow2Col5");
            this.checkBoxRow2Col5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow2Col5.Name = "checkBoxRow2Col5";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow2Col5, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow2Col5, resources.GetString("checkBoxRow2Col5.ToolTip"));
            this.checkBoxRow2Col5.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow2Col6
            // 
            resources.ApplyResources(this.checkBoxRow2Col6, "checkBoxRow2Col6");
            this.checkBoxRow2Col6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow2Col6.Name = "checkBoxRow2Col6";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow2Col6, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow2Col6, resources.GetString("checkBoxRow2Col6.ToolTip"));
            this.checkBoxRow2Col6.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow2Col7
            // 
            resources.ApplyResources(this.checkBoxRow2Col7, "checkBoxRow2Col7");
            this.checkBoxRow2Col7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow2Col7.Name = "checkBoxRow2Col7";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow2Col7, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow2Col7, resources.GetString("checkBoxRow2Col7.ToolTip"));
            this.checkBoxRow2Col7.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow2Col8
            // 
            resources.ApplyResources(this.checkBoxRow2Col8, "checkBoxRow2Col8");
            this.checkBoxRow2Col8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow2Col8.Name = "checkBoxRow2Col8";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow2Col8, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow2Col8, resources.GetString("checkBoxRow2Col8.ToolTip"));
            this.checkBoxRow2Col8.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow3Col2
            // 
            resources.ApplyResources(this.checkBoxRow3Col2, "checkBoxRow3Col2");
            this.checkBoxRow3Col2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow3Col2.Name = "checkBoxRow3Col2";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow3Col2, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow3Col2, resources.GetString("checkBoxRow3Col2.ToolTip"));
            this.checkBoxRow3Col2.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow3Col3
            // 
            resources.ApplyResources(this.checkBoxRow3Col3, "checkBoxRow3Col3");
            this.checkBoxRow3Col3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow3Col3.Name = "checkBoxRow3Col3";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow3Col3, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow3Col3, resources.GetString("checkBoxRow3Col3.ToolTip"));
            this.checkBoxRow3Col3.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow3Col4
            // 
            resources.ApplyResources(this.checkBoxRow3Col4, "checkBoxRow3Col4");
            this.checkBoxRow3Col4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow3Col4.Name = "checkBoxRow3Col4";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow3Col4, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow3Col4, resources.GetString("checkBoxRow3Col4.ToolTip"));
            this.checkBoxRow3Col4.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow3Col5
            // 
            resources.ApplyResources(this.checkBoxRow3Col5, "checkBoxRow3Col5");
            this.checkBoxRow3Col5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow3Col5.Name = "checkBoxRow3Col5";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow3Col5, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow3Col5, resources.GetString("checkBoxRow3Col5.ToolTip"));
            this.checkBoxRow3Col5.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow3Col6
            // 
            resources.ApplyResources(this.checkBoxRow3Col6, "checkBoxRow3Col6");
            this.checkBoxRow3Col6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow3Col6.Name = "checkBoxRow3Col6";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow3Col6, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow3Col6, resources.GetString("checkBoxRow3Col6.ToolTip"));
            this.checkBoxRow3Col6.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow3Col7
            // 
            resources.ApplyResources(this.checkBoxRow3Col7, "checkBoxRow3Col7");
            this.checkBoxRow3Col7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow3Col7.Name = "checkBoxRow3Col7";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow3Col7, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow3Col7, resources.GetString("checkBoxRow3Col7.ToolTip"));
            this.checkBoxRow3Col7.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow3Col8
            // 
            resources.ApplyResources(this.checkBoxRow3Col8, "checkBoxRow3Col8");
            this.checkBoxRow3Col8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow3Col8.Name = "checkBoxRow3Col8";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow3Col8, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow3Col8, resources.GetString("checkBoxRow3Col8.ToolTip"));
            this.checkBoxRow3Col8.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow4Col2
            // 
            resources.ApplyResources(this.checkBoxRow4Col2, "checkBoxRow4Col2");
            this.checkBoxRow4Col2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow4Col2.Name = "checkBoxRow4Col2";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow4Col2, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow4Col2, resources.GetString("checkBoxRow4Col2.ToolTip"));
            this.checkBoxRow4Col2.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow4Col3
            // 
            resources.ApplyResources(this.checkBoxRow4Col3, "checkBoxRow4Col3");
            this.checkBoxRow4Col3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow4Col3.Name = "checkBoxRow4Col3";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow4Col3, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow4Col3, resources.GetString("checkBoxRow4Col3.ToolTip"));
            this.checkBoxRow4Col3.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow4Col4
            // 
            resources.ApplyResources(this.checkBoxRow4Col4, "checkBoxRow4Col4");
            this.checkBoxRow4Col4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow4Col4.Name = "checkBoxRow4Col4";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow4Col4, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow4Col4, resources.GetString("checkBoxRow4Col4.ToolTip"));
            this.checkBoxRow4Col4.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow4Col5
            // 
            resources.ApplyResources(this.checkBoxRow4Col5, "checkBoxRow4Col5");
            this.checkBoxRow4Col5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow4Col5.Name = "checkBoxRow4Col5";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow4Col5, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow4Col5, resources.GetString("checkBoxRow4Col5.ToolTip"));
            this.checkBoxRow4Col5.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow4Col6
            // 
            resources.ApplyResources(this.checkBoxRow4Col6, "checkBoxRow4Col6");
            this.checkBoxRow4Col6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow4Col6.Name = "checkBoxRow4Col6";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow4Col6, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow4Col6, resources.GetString("checkBoxRow4Col6.ToolTip"));
            this.checkBoxRow4Col6.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow4Col7
            // 
            resources.ApplyResources(this.checkBoxRow4Col7, "checkBoxRow4Col7");
            this.checkBoxRow4Col7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow4Col7.Name = "checkBoxRow4Col7";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow4Col7, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow4Col7, resources.GetString("checkBoxRow4Col7.ToolTip"));
            this.checkBoxRow4Col7.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow4Col8
            // 
            resources.ApplyResources(this.checkBoxRow4Col8, "checkBoxRow4Col8");
            this.checkBoxRow4Col8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow4Col8.Name = "checkBoxRow4Col8";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow4Col8, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow4Col8, resources.GetString("checkBoxRow4Col8.ToolTip"));
            this.checkBoxRow4Col8.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow5Col2
            // 
            resources.ApplyResources(this.checkBoxRow5Col2, "checkBoxRow5Col2");
            this.checkBoxRow5Col2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow5Col2.Name = "checkBoxRow5Col2";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow5Col2, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow5Col2, resources.GetString("checkBoxRow5Col2.ToolTip"));
            this.checkBoxRow5Col2.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow5Col3
            // 
            resources.ApplyResources(this.checkBoxRow5Col3, "checkBoxRow5Col3");
            this.checkBoxRow5Col3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow5Col3.Name = "checkBoxRow5Col3";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow5Col3, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow5Col3, resources.GetString("checkBoxRow5Col3.ToolTip"));
            this.checkBoxRow5Col3.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow5Col4
            // 
            resources.ApplyResources(this.checkBoxRow5Col4, "checkBoxRow5Col4");
            this.checkBoxRow5Col4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow5Col4.Name = "checkBoxRow5Col4";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow5Col4, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow5Col4, resources.GetString("checkBoxRow5Col4.ToolTip"));
            this.checkBoxRow5Col4.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow5Col5
            // 
            resources.ApplyResources(this.checkBoxRow5Col5, "checkBoxRow5Col5");
            this.checkBoxRow5Col5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow5Col5.Name = "checkBoxRow5Col5";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow5Col5, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow5Col5, resources.GetString("checkBoxRow5Col5.ToolTip"));
            this.checkBoxRow5Col5.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow5Col6
            // 
            resources.ApplyResources(this.checkBoxRow5Col6, "checkBoxRow5Col6");
            this.checkBoxRow5Col6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow5Col6.Name = "checkBoxRow5Col6";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow5Col6, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow5Col6, resources.GetString("checkBoxRow5Col6.ToolTip"));
            this.checkBoxRow5Col6.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow5Col7
            // 
            resources.ApplyResources(this.checkBoxRow5Col7, "checkBoxRow5Col7");
            this.checkBoxRow5Col7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow5Col7.Name = "checkBoxRow5Col7";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow5Col7, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow5Col7, resources.GetString("checkBoxRow5Col7.ToolTip"));
            this.checkBoxRow5Col7.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow5Col8
            // 
            resources.ApplyResources(this.checkBoxRow5Col8, "checkBoxRow5Col8");
            this.checkBoxRow5Col8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow5Col8.Name = "checkBoxRow5Col8";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow5Col8, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow5Col8, resources.GetString("checkBoxRow5Col8.ToolTip"));
            this.checkBoxRow5Col8.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow6Col2
            // 
            resources.ApplyResources(this.checkBoxRow6Col2, "checkBoxRow6Col2");
            this.checkBoxRow6Col2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow6Col2.Name = "checkBoxRow6Col2";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow6Col2, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow6Col2, resources.GetString("checkBoxRow6Col2.ToolTip"));
            this.checkBoxRow6Col2.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow6Col3
            // 
            resources.ApplyResources(this.checkBoxRow6Col3, "checkBoxRow6Col3");
            this.checkBoxRow6Col3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow6Col3.Name = "checkBoxRow6Col3";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow6Col3, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow6Col3, resources.GetString("checkBoxRow6Col3.ToolTip"));
            this.checkBoxRow6Col3.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow6Col4
            // 
            resources.ApplyResources(this.checkBoxRow6Col4, "checkBoxRow6Col4");
            this.checkBoxRow6Col4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow6Col4.Name = "checkBoxRow6Col4";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow6Col4, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow6Col4, resources.GetString("checkBoxRow6Col4.ToolTip"));
            this.checkBoxRow6Col4.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow6Col5
            // 
            resources.ApplyResources(this.checkBoxRow6Col5, "checkBoxRow6Col5");
            this.checkBoxRow6Col5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow6Col5.Name = "checkBoxRow6Col5";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow6Col5, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow6Col5, resources.GetString("checkBoxRow6Col5.ToolTip"));
            this.checkBoxRow6Col5.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow6Col6
            // 
            resources.ApplyResources(this.checkBoxRow6Col6, "checkBoxRow6Col6");
            this.checkBoxRow6Col6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow6Col6.Name = "checkBoxRow6Col6";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow6Col6, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow6Col6, resources.GetString("checkBoxRow6Col6.ToolTip"));
            this.checkBoxRow6Col6.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow6Col7
            // 
            resources.ApplyResources(this.checkBoxRow6Col7, "checkBoxRow6Col7");
            this.checkBoxRow6Col7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow6Col7.Name = "checkBoxRow6Col7";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow6Col7, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow6Col7, resources.GetString("checkBoxRow6Col7.ToolTip"));
            this.checkBoxRow6Col7.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow6Col8
            // 
            resources.ApplyResources(this.checkBoxRow6Col8, "checkBoxRow6Col8");
            this.checkBoxRow6Col8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow6Col8.Name = "checkBoxRow6Col8";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow6Col8, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow6Col8, resources.GetString("checkBoxRow6Col8.ToolTip"));
            this.checkBoxRow6Col8.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow7Col2
            // 
            resources.ApplyResources(this.checkBoxRow7Col2, "checkBoxRow7Col2");
            this.checkBoxRow7Col2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow7Col2.Name = "checkBoxRow7Col2";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow7Col2, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow7Col2, resources.GetString("checkBoxRow7Col2.ToolTip"));
            this.checkBoxRow7Col2.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow7Col3
            // 
            resources.ApplyResources(this.checkBoxRow7Col3, "checkBoxRow7Col3");
            this.checkBoxRow7Col3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow7Col3.Name = "checkBoxRow7Col3";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow7Col3, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow7Col3, resources.GetString("checkBoxRow7Col3.ToolTip"));
            this.checkBoxRow7Col3.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow7Col4
            // 
            resources.ApplyResources(this.checkBoxRow7Col4, "checkBoxRow7Col4");
            this.checkBoxRow7Col4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow7Col4.Name = "checkBoxRow7Col4";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow7Col4, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow7Col4, resources.GetString("checkBoxRow7Col4.ToolTip"));
            this.checkBoxRow7Col4.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow7Col5
            // 
            resources.ApplyResources(this.checkBoxRow7Col5, "checkBoxRow7Col5");
            this.checkBoxRow7Col5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow7Col5.Name = "checkBoxRow7Col5";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow7Col5, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow7Col5, resources.GetString("checkBoxRow7Col5.ToolTip"));
            this.checkBoxRow7Col5.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow7Col6
            // 
            resources.ApplyResources(this.checkBoxRow7Col6, "checkBoxRow7Col6");
            this.checkBoxRow7Col6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow7Col6.Name = "checkBoxRow7Col6";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow7Col6, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow7Col6, resources.GetString("checkBoxRow7Col6.ToolTip"));
            this.checkBoxRow7Col6.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow7Col7
            // 
            resources.ApplyResources(this.checkBoxRow7Col7, "checkBoxRow7Col7");
            this.checkBoxRow7Col7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow7Col7.Name = "checkBoxRow7Col7";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow7Col7, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow7Col7, resources.GetString("checkBoxRow7Col7.ToolTip"));
            this.checkBoxRow7Col7.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow7Col8
            // 
            resources.ApplyResources(this.checkBoxRow7Col8, "checkBoxRow7Col8");
            this.checkBoxRow7Col8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow7Col8.Name = "checkBoxRow7Col8";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow7Col8, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow7Col8, resources.GetString("checkBoxRow7Col8.ToolTip"));
            this.checkBoxRow7Col8.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow8Col2
            // 
            resources.ApplyResources(this.checkBoxRow8Col2, "checkBoxRow8Col2");
            this.checkBoxRow8Col2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow8Col2.Name = "checkBoxRow8Col2";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow8Col2, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow8Col2, resources.GetString("checkBoxRow8Col2.ToolTip"));
            this.checkBoxRow8Col2.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow8Col3
            // 
            resources.ApplyResources(this.checkBoxRow8Col3, "checkBoxRow8Col3");
            this.checkBoxRow8Col3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow8Col3.Name = "checkBoxRow8Col3";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow8Col3, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow8Col3, resources.GetString("checkBoxRow8Col3.ToolTip"));
            this.checkBoxRow8Col3.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow8Col4
            // 
            resources.ApplyResources(this.checkBoxRow8Col4, "checkBoxRow8Col4");
            this.checkBoxRow8Col4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow8Col4.Name = "checkBoxRow8Col4";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow8Col4, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow8Col4, resources.GetString("checkBoxRow8Col4.ToolTip"));
            this.checkBoxRow8Col4.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow8Col5
            // 
            resources.ApplyResources(this.checkBoxRow8Col5, "checkBoxRow8Col5");
            this.checkBoxRow8Col5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow8Col5.Name = "checkBoxRow8Col5";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow8Col5, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow8Col5, resources.GetString("checkBoxRow8Col5.ToolTip"));
            this.checkBoxRow8Col5.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow8Col6
            // 
            resources.ApplyResources(this.checkBoxRow8Col6, "checkBoxRow8Col6");
            this.checkBoxRow8Col6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow8Col6.Name = "checkBoxRow8Col6";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow8Col6, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow8Col6, resources.GetString("checkBoxRow8Col6.ToolTip"));
            this.checkBoxRow8Col6.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow8Col7
            // 
            resources.ApplyResources(this.checkBoxRow8Col7, "checkBoxRow8Col7");
            this.checkBoxRow8Col7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow8Col7.Name = "checkBoxRow8Col7";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow8Col7, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow8Col7, resources.GetString("checkBoxRow8Col7.ToolTip"));
            this.checkBoxRow8Col7.UseVisualStyleBackColor = false;
            // 
            // checkBoxRow8Col8
            // 
            resources.ApplyResources(this.checkBoxRow8Col8, "checkBoxRow8Col8");
            this.checkBoxRow8Col8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow8Col8.Name = "checkBoxRow8Col8";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow8Col8, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow8Col8, resources.GetString("checkBoxRow8Col8.ToolTip"));
            this.checkBoxRow8Col8.UseVisualStyleBackColor = false;
            // 
            // settingIdTitle1
            // 
            resources.ApplyResources(this.settingIdTitle1, "settingIdTitle1");
            this.settingIdTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.settingIdTitle1.Name = "settingIdTitle1";
            this.toolTip1.SetToolTip(this.settingIdTitle1, resources.GetString("settingIdTitle1.ToolTip"));
            // 
            // childNumber3
            // 
            resources.ApplyResources(this.childNumber3, "childNumber3");
            this.childNumber3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.childNumber3.Name = "childNumber3";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.childNumber3, 2);
            this.toolTip1.SetToolTip(this.childNumber3, resources.GetString("childNumber3.ToolTip"));
            // 
            // childNumber4
            // 
            resources.ApplyResources(this.childNumber4, "childNumber4");
            this.childNumber4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.childNumber4.Name = "childNumber4";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.childNumber4, 2);
            this.toolTip1.SetToolTip(this.childNumber4, resources.GetString("childNumber4.ToolTip"));
            // 
            // childNumber5
            // 
            resources.ApplyResources(this.childNumber5, "childNumber5");
            this.childNumber5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.childNumber5.Name = "childNumber5";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.childNumber5, 2);
            this.toolTip1.SetToolTip(this.childNumber5, resources.GetString("childNumber5.ToolTip"));
            // 
            // childNumber6
            // 
            resources.ApplyResources(this.childNumber6, "childNumber6");
            this.childNumber6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.childNumber6.Name = "childNumber6";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.childNumber6, 2);
            this.toolTip1.SetToolTip(this.childNumber6, resources.GetString("childNumber6.ToolTip"));
            // 
            // childNumber7
            // 
            resources.ApplyResources(this.childNumber7, "childNumber7");
            this.childNumber7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.childNumber7.Name = "childNumber7";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.childNumber7, 2);
            this.toolTip1.SetToolTip(this.childNumber7, resources.GetString("childNumber7.ToolTip"));
            // 
            // childNumber8
            // 
            resources.ApplyResources(this.childNumber8, "childNumber8");
            this.childNumber8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.childNumber8.Name = "childNumber8";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.childNumber8, 2);
            this.toolTip1.SetToolTip(this.childNumber8, resources.GetString("childNumber8.ToolTip"));
            // 
            // childNumber2
            // 
            resources.ApplyResources(this.childNumber2, "childNumber2");
            this.childNumber2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.childNumber2.Name = "childNumber2";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.childNumber2, 2);
            this.toolTip1.SetToolTip(this.childNumber2, resources.GetString("childNumber2.ToolTip"));
            // 
            // currentIdTitle1
            // 
            resources.ApplyResources(this.currentIdTitle1, "currentIdTitle1");
            this.currentIdTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.currentIdTitle1.Name = "currentIdTitle1";
            this.toolTip1.SetToolTip(this.currentIdTitle1, resources.GetString("currentIdTitle1.ToolTip"));
            // 
            // settingIdTitle2
            // 
            resources.ApplyResources(this.settingIdTitle2, "settingIdTitle2");
            this.settingIdTitle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.settingIdTitle2.Name = "settingIdTitle2";
            this.toolTip1.SetToolTip(this.settingIdTitle2, resources.GetString("settingIdTitle2.ToolTip"));
            // 
            // currentIdTitle2
            // 
            resources.ApplyResources(this.currentIdTitle2, "currentIdTitle2");
            this.currentIdTitle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.currentIdTitle2.Name = "currentIdTitle2";
            this.toolTip1.SetToolTip(this.currentIdTitle2, resources.GetString("currentIdTitle2.ToolTip"));
            // 
            // settingIdTitle3
            // 
            resources.ApplyResources(this.settingIdTitle3, "settingIdTitle3");
            this.settingIdTitle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.settingIdTitle3.Name = "settingIdTitle3";
            this.toolTip1.SetToolTip(this.settingIdTitle3, resources.GetString("settingIdTitle3.ToolTip"));
            // 
            // settingIdTitle4
            // 
            resources.ApplyResources(this.settingIdTitle4, "settingIdTitle4");
            this.settingIdTitle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.settingIdTitle4.Name = "settingIdTitle4";
            this.toolTip1.SetToolTip(this.settingIdTitle4, resources.GetString("settingIdTitle4.ToolTip"));
            // 
            // settingIdTitle5
            // 
            resources.ApplyResources(this.settingIdTitle5, "settingIdTitle5");
            this.settingIdTitle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.settingIdTitle5.Name = "settingIdTitle5";
            this.toolTip1.SetToolTip(this.settingIdTitle5, resources.GetString("settingIdTitle5.ToolTip"));
            // 
            // settingIdTitle6
            // 
            resources.ApplyResources(this.settingIdTitle6, "settingIdTitle6");
            this.settingIdTitle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.settingIdTitle6.Name = "settingIdTitle6";
            this.toolTip1.SetToolTip(this.settingIdTitle6, resources.GetString("settingIdTitle6.ToolTip"));
            // 
            // settingIdTitle7
            // 
            resources.ApplyResources(this.settingIdTitle7, "settingIdTitle7");
            this.settingIdTitle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.settingIdTitle7.Name = "settingIdTitle7";
            this.toolTip1.SetToolTip(this.settingIdTitle7, resources.GetString("settingIdTitle7.ToolTip"));
            // 
            // settingIdTitle8
            // 
            resources.ApplyResources(this.settingIdTitle8, "settingIdTitle8");
            this.settingIdTitle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.settingIdTitle8.Name = "settingIdTitle8";
            this.toolTip1.SetToolTip(this.settingIdTitle8, resources.GetString("settingIdTitle8.ToolTip"));
            // 
            // currentIdTitle3
            // 
            resources.ApplyResources(this.currentIdTitle3, "currentIdTitle3");
            this.currentIdTitle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.currentIdTitle3.Name = "currentIdTitle3";
            this.toolTip1.SetToolTip(this.currentIdTitle3, resources.GetString("currentIdTitle3.ToolTip"));
            // 
            // currentIdTitle4
            // 
            resources.ApplyResources(this.currentIdTitle4, "currentIdTitle4");
            this.currentIdTitle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.currentIdTitle4.Name = "currentIdTitle4";
            this.toolTip1.SetToolTip(this.currentIdTitle4, resources.GetString("currentIdTitle4.ToolTip"));
            // 
            // currentIdTitle5
            // 
            resources.ApplyResources(this.currentIdTitle5, "currentIdTitle5");
            this.currentIdTitle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.currentIdTitle5.Name = "currentIdTitle5";
            this.toolTip1.SetToolTip(this.currentIdTitle5, resources.GetString("currentIdTitle5.ToolTip"));
            // 
            // currentIdTitle6
            // 
            resources.ApplyResources(this.currentIdTitle6, "currentIdTitle6");
            this.currentIdTitle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.currentIdTitle6.Name = "currentIdTitle6";
            this.toolTip1.SetToolTip(this.currentIdTitle6, resources.GetString("currentIdTitle6.ToolTip"));
            // 
            // currentIdTitle7
            // 
            resources.ApplyResources(this.currentIdTitle7, "currentIdTitle7");
            this.currentIdTitle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.currentIdTitle7.Name = "currentIdTitle7";
            this.toolTip1.SetToolTip(this.currentIdTitle7, resources.GetString("currentIdTitle7.ToolTip"));
            // 
            // currentIdTitle8
            // 
            resources.ApplyResources(this.currentIdTitle8, "currentIdTitle8");
            this.currentIdTitle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.currentIdTitle8.Name = "currentIdTitle8";
            this.toolTip1.SetToolTip(this.currentIdTitle8, resources.GetString("currentIdTitle8.ToolTip"));
            // 
            // childIdSetTextBox1
            // 
            resources.ApplyResources(this.childIdSetTextBox1, "childIdSetTextBox1");
            this.childIdSetTextBox1.AllowDrop = true;
            this.childIdSetTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childIdSetTextBox1.Name = "childIdSetTextBox1";
            this.toolTip1.SetToolTip(this.childIdSetTextBox1, resources.GetString("childIdSetTextBox1.ToolTip"));
            this.childIdSetTextBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.ChildId_DragDrop);
            this.childIdSetTextBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.ChildId_DragEnter);
            // 
            // childIdSetTextBox2
            // 
            resources.ApplyResources(this.childIdSetTextBox2, "childIdSetTextBox2");
            this.childIdSetTextBox2.AllowDrop = true;
            this.childIdSetTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childIdSetTextBox2.Name = "childIdSetTextBox2";
            this.toolTip1.SetToolTip(this.childIdSetTextBox2, resources.GetString("childIdSetTextBox2.ToolTip"));
            this.childIdSetTextBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.ChildId_DragDrop);
            this.childIdSetTextBox2.DragEnter += new System.Windows.Forms.DragEventHandler(this.ChildId_DragEnter);
            // 
            // childIdSetTextBox3
            // 
            resources.ApplyResources(this.childIdSetTextBox3, "childIdSetTextBox3");
            this.childIdSetTextBox3.AllowDrop = true;
            this.childIdSetTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childIdSetTextBox3.Name = "childIdSetTextBox3";
            this.toolTip1.SetToolTip(this.childIdSetTextBox3, resources.GetString("childIdSetTextBox3.ToolTip"));
            this.childIdSetTextBox3.DragDrop += new System.Windows.Forms.DragEventHandler(this.ChildId_DragDrop);
            this.childIdSetTextBox3.DragEnter += new System.Windows.Forms.DragEventHandler(this.ChildId_DragEnter);
            // 
            // childIdSetTextBox4
            // 
            resources.ApplyResources(this.childIdSetTextBox4, "childIdSetTextBox4");
            this.childIdSetTextBox4.AllowDrop = true;
            this.childIdSetTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childIdSetTextBox4.Name = "childIdSetTextBox4";
            this.toolTip1.SetToolTip(this.childIdSetTextBox4, resources.GetString("childIdSetTextBox4.ToolTip"));
            this.childIdSetTextBox4.DragDrop += new System.Windows.Forms.DragEventHandler(this.ChildId_DragDrop);
            this.childIdSetTextBox4.DragEnter += new System.Windows.Forms.DragEventHandler(this.ChildId_DragEnter);
            // 
            // childIdSetTextBox5
            // 
            resources.ApplyResources(this.childIdSetTextBox5, "childIdSetTextBox5");
            this.childIdSetTextBox5.AllowDrop = true;
            this.childIdSetTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childIdSetTextBox5.Name = "childIdSetTextBox5";
            this.toolTip1.SetToolTip(this.childIdSetTextBox5, resources.GetString("childIdSetTextBox5.ToolTip"));
            this.childIdSetTextBox5.DragDrop += new System.Windows.Forms.DragEventHandler(this.ChildId_DragDrop);
            this.childIdSetTextBox5.DragEnter += new System.Windows.Forms.DragEventHandler(this.ChildId_DragEnter);
            // 
            // childIdSetTextBox6
            // 
            resources.ApplyResources(this.childIdSetTextBox6, "childIdSetTextBox6");
            this.childIdSetTextBox6.AllowDrop = true;
            this.childIdSetTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childIdSetTextBox6.Name = "childIdSetTextBox6";
            this.toolTip1.SetToolTip(this.childIdSetTextBox6, resources.GetString("childIdSetTextBox6.ToolTip"));
            this.childIdSetTextBox6.DragDrop += new System.Windows.Forms.DragEventHandler(this.ChildId_DragDrop);
            this.childIdSetTextBox6.DragEnter += new System.Windows.Forms.DragEventHandler(this.ChildId_DragEnter);
            // 
            // childIdSetTextBox7
            // 
            resources.ApplyResources(this.childIdSetTextBox7, "childIdSetTextBox7");
            this.childIdSetTextBox7.AllowDrop = true;
            this.childIdSetTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childIdSetTextBox7.Name = "childIdSetTextBox7";
            this.toolTip1.SetToolTip(this.childIdSetTextBox7, resources.GetString("childIdSetTextBox7.ToolTip"));
            this.childIdSetTextBox7.DragDrop += new System.Windows.Forms.DragEventHandler(this.ChildId_DragDrop);
            this.childIdSetTextBox7.DragEnter += new System.Windows.Forms.DragEventHandler(this.ChildId_DragEnter);
            // 
            // childIdSetTextBox8
            // 
            resources.ApplyResources(this.childIdSetTextBox8, "childIdSetTextBox8");
            this.childIdSetTextBox8.AllowDrop = true;
            this.childIdSetTextBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childIdSetTextBox8.Name = "childIdSetTextBox8";
            this.toolTip1.SetToolTip(this.childIdSetTextBox8, resources.GetString("childIdSetTextBox8.ToolTip"));
            this.childIdSetTextBox8.DragDrop += new System.Windows.Forms.DragEventHandler(this.ChildId_DragDrop);
            this.childIdSetTextBox8.DragEnter += new System.Windows.Forms.DragEventHandler(this.ChildId_DragEnter);
            // 
            // childIDColumnHead
            // 
            resources.ApplyResources(this.childIDColumnHead, "childIDColumnHead");
            this.childIDColumnHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.childSettnigTableLayoutPanel.SetColumnSpan(this.childIDColumnHead, 2);
            this.childIDColumnHead.Name = "childIDColumnHead";
            this.toolTip1.SetToolTip(this.childIDColumnHead, resources.GetString("childIDColumnHead.ToolTip"));
            // 
            // currentIdLabel1
            // 
            resources.ApplyResources(this.currentIdLabel1, "currentIdLabel1");
            this.currentIdLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.currentIdLabel1.Name = "currentIdLabel1";
            this.toolTip1.SetToolTip(this.currentIdLabel1, resources.GetString("currentIdLabel1.ToolTip"));
            // 
            // currentIdLabel2
            // 
            resources.ApplyResources(this.currentIdLabel2, "currentIdLabel2");
            this.currentIdLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.currentIdLabel2.Name = "currentIdLabel2";
            this.toolTip1.SetToolTip(this.currentIdLabel2, resources.GetString("currentIdLabel2.ToolTip"));
            // 
            // currentIdLabel3
            // 
            resources.ApplyResources(this.currentIdLabel3, "currentIdLabel3");
            this.currentIdLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.currentIdLabel3.Name = "currentIdLabel3";
            this.toolTip1.SetToolTip(this.currentIdLabel3, resources.GetString("currentIdLabel3.ToolTip"));
            // 
            // currentIdLabel4
            // 
            resources.ApplyResources(this.currentIdLabel4, "currentIdLabel4");
            this.currentIdLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.currentIdLabel4.Name = "currentIdLabel4";
            this.toolTip1.SetToolTip(this.currentIdLabel4, resources.GetString("currentIdLabel4.ToolTip"));
            // 
            // currentIdLabel5
            // 
            resources.ApplyResources(this.currentIdLabel5, "currentIdLabel5");
            this.currentIdLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.currentIdLabel5.Name = "currentIdLabel5";
            this.toolTip1.SetToolTip(this.currentIdLabel5, resources.GetString("currentIdLabel5.ToolTip"));
            // 
            // currentIdLabel6
            // 
            resources.ApplyResources(this.currentIdLabel6, "currentIdLabel6");
            this.currentIdLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.currentIdLabel6.Name = "currentIdLabel6";
            this.toolTip1.SetToolTip(this.currentIdLabel6, resources.GetString("currentIdLabel6.ToolTip"));
            // 
            // currentIdLabel7
            // 
            resources.ApplyResources(this.currentIdLabel7, "currentIdLabel7");
            this.currentIdLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.currentIdLabel7.Name = "currentIdLabel7";
            this.toolTip1.SetToolTip(this.currentIdLabel7, resources.GetString("currentIdLabel7.ToolTip"));
            // 
            // currentIdLabel8
            // 
            resources.ApplyResources(this.currentIdLabel8, "currentIdLabel8");
            this.currentIdLabel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.currentIdLabel8.Name = "currentIdLabel8";
            this.toolTip1.SetToolTip(this.currentIdLabel8, resources.GetString("currentIdLabel8.ToolTip"));
            // 
            // outputNumberColumnHead8
            // 
            resources.ApplyResources(this.outputNumberColumnHead8, "outputNumberColumnHead8");
            this.outputNumberColumnHead8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.outputNumberColumnHead8.Name = "outputNumberColumnHead8";
            this.toolTip1.SetToolTip(this.outputNumberColumnHead8, resources.GetString("outputNumberColumnHead8.ToolTip"));
            // 
            // checkBoxRow1Col8
            // 
            resources.ApplyResources(this.checkBoxRow1Col8, "checkBoxRow1Col8");
            this.checkBoxRow1Col8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.checkBoxRow1Col8.Name = "checkBoxRow1Col8";
            this.childSettnigTableLayoutPanel.SetRowSpan(this.checkBoxRow1Col8, 2);
            this.toolTip1.SetToolTip(this.checkBoxRow1Col8, resources.GetString("checkBoxRow1Col8.ToolTip"));
            this.checkBoxRow1Col8.UseVisualStyleBackColor = false;
            // 
            // checkBoxColorDescriptionLabel
            // 
            resources.ApplyResources(this.checkBoxColorDescriptionLabel, "checkBoxColorDescriptionLabel");
            this.checkBoxColorDescriptionLabel.Name = "checkBoxColorDescriptionLabel";
            this.toolTip1.SetToolTip(this.checkBoxColorDescriptionLabel, resources.GetString("checkBoxColorDescriptionLabel.ToolTip"));
            // 
            // masterSettingUnitPanel
            // 
            resources.ApplyResources(this.masterSettingUnitPanel, "masterSettingUnitPanel");
            this.masterSettingUnitPanel.Controls.Add(this.masterDevicePanel);
            this.masterSettingUnitPanel.Controls.Add(this.formClearButton);
            this.masterSettingUnitPanel.Name = "masterSettingUnitPanel";
            this.masterSettingUnitPanel.TabStop = true;
            this.toolTip1.SetToolTip(this.masterSettingUnitPanel, resources.GetString("masterSettingUnitPanel.ToolTip"));
            // 
            // masterDevicePanel
            // 
            resources.ApplyResources(this.masterDevicePanel, "masterDevicePanel");
            this.masterDevicePanel.BackColor = System.Drawing.Color.Transparent;
            this.masterDevicePanel.Controls.Add(this.masterDeviceNameSetPanel);
            this.masterDevicePanel.Controls.Add(this.masterDeviceNameTitleLabel);
            this.masterDevicePanel.Controls.Add(this.masterDeviceNumSetPanel);
            this.masterDevicePanel.Controls.Add(this.masterDeviceNumTitleLabel);
            this.masterDevicePanel.Name = "masterDevicePanel";
            this.toolTip1.SetToolTip(this.masterDevicePanel, resources.GetString("masterDevicePanel.ToolTip"));
            // 
            // masterDeviceNameSetPanel
            // 
            resources.ApplyResources(this.masterDeviceNameSetPanel, "masterDeviceNameSetPanel");
            this.masterDeviceNameSetPanel.BackColor = System.Drawing.Color.White;
            this.masterDeviceNameSetPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.masterDeviceNameSetPanel.Controls.Add(this.masterDeviceNameSetTextBox);
            this.masterDeviceNameSetPanel.Name = "masterDeviceNameSetPanel";
            this.toolTip1.SetToolTip(this.masterDeviceNameSetPanel, resources.GetString("masterDeviceNameSetPanel.ToolTip"));
            // 
            // masterDeviceNameSetTextBox
            // 
            resources.ApplyResources(this.masterDeviceNameSetTextBox, "masterDeviceNameSetTextBox");
            this.masterDeviceNameSetTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.masterDeviceNameSetTextBox.Name = "masterDeviceNameSetTextBox";
            this.toolTip1.SetToolTip(this.masterDeviceNameSetTextBox, resources.GetString("masterDeviceNameSetTextBox.ToolTip"));
            // 
            // masterDeviceNameTitleLabel
            // 
            resources.ApplyResources(this.masterDeviceNameTitleLabel, "masterDeviceNameTitleLabel");
            this.masterDeviceNameTitleLabel.BackColor = System.Drawing.Color.LightGray;
            this.masterDeviceNameTitleLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.masterDeviceNameTitleLabel.Name = "masterDeviceNameTitleLabel";
            this.toolTip1.SetToolTip(this.masterDeviceNameTitleLabel, resources.GetString("masterDeviceNameTitleLabel.ToolTip"));
            // 
            // masterDeviceNumSetPanel
            // 
            resources.ApplyResources(this.masterDeviceNumSetPanel, "masterDeviceNumSetPanel");
            this.masterDeviceNumSetPanel.BackColor = System.Drawing.Color.White;
            this.masterDeviceNumSetPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.masterDeviceNumSetPanel.Controls.Add(this.masterDeviceNumSetTextBox);
            this.masterDeviceNumSetPanel.Name = "masterDeviceNumSetPanel";
            this.toolTip1.SetToolTip(this.masterDeviceNumSetPanel, resources.GetString("masterDeviceNumSetPanel.ToolTip"));
            // 
            // masterDeviceNumSetTextBox
            // 
            resources.ApplyResources(this.masterDeviceNumSetTextBox, "masterDeviceNumSetTextBox");
            this.masterDeviceNumSetTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.masterDeviceNumSetTextBox.Name = "masterDeviceNumSetTextBox";
            this.toolTip1.SetToolTip(this.masterDeviceNumSetTextBox, resources.GetString("masterDeviceNumSetTextBox.ToolTip"));
            // 
            // masterDeviceNumTitleLabel
            // 
            resources.ApplyResources(this.masterDeviceNumTitleLabel, "masterDeviceNumTitleLabel");
            this.masterDeviceNumTitleLabel.BackColor = System.Drawing.Color.LightGray;
            this.masterDeviceNumTitleLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.masterDeviceNumTitleLabel.Name = "masterDeviceNumTitleLabel";
            this.toolTip1.SetToolTip(this.masterDeviceNumTitleLabel, resources.GetString("masterDeviceNumTitleLabel.ToolTip"));
            // 
            // formClearButton
            // 
            resources.ApplyResources(this.formClearButton, "formClearButton");
            this.formClearButton.Name = "formClearButton";
            this.toolTip1.SetToolTip(this.formClearButton, resources.GetString("formClearButton.ToolTip"));
            this.formClearButton.UseVisualStyleBackColor = true;
            this.formClearButton.Click += new System.EventHandler(this.FormClearButton_Click);
            // 
            // screenRightAreaPanel
            // 
            resources.ApplyResources(this.screenRightAreaPanel, "screenRightAreaPanel");
            this.screenRightAreaPanel.Controls.Add(this.receptionIdSetUnitPanel);
            this.screenRightAreaPanel.Name = "screenRightAreaPanel";
            this.toolTip1.SetToolTip(this.screenRightAreaPanel, resources.GetString("screenRightAreaPanel.ToolTip"));
            // 
            // receptionIdSetUnitPanel
            // 
            resources.ApplyResources(this.receptionIdSetUnitPanel, "receptionIdSetUnitPanel");
            this.receptionIdSetUnitPanel.Controls.Add(this.receptionIdDispSetLabel);
            this.receptionIdSetUnitPanel.Controls.Add(this.tableLayoutPanel2);
            this.receptionIdSetUnitPanel.Controls.Add(this.receptionIdInputButton);
            this.receptionIdSetUnitPanel.Name = "receptionIdSetUnitPanel";
            this.receptionIdSetUnitPanel.TabStop = true;
            this.toolTip1.SetToolTip(this.receptionIdSetUnitPanel, resources.GetString("receptionIdSetUnitPanel.ToolTip"));
            // 
            // receptionIdDispSetLabel
            // 
            resources.ApplyResources(this.receptionIdDispSetLabel, "receptionIdDispSetLabel");
            this.receptionIdDispSetLabel.Name = "receptionIdDispSetLabel";
            this.toolTip1.SetToolTip(this.receptionIdDispSetLabel, resources.GetString("receptionIdDispSetLabel.ToolTip"));
            this.receptionIdDispSetLabel.UseVisualStyleBackColor = true;
            this.receptionIdDispSetLabel.Click += new System.EventHandler(this.ReceptionIdDispSetLabel_Click);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.Controls.Add(this.childNoTextBox8, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.childIDLabel8, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.childIDLabel7, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.childIDLabel6, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.childIDLabel5, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.childIDLabel4, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.childIDLabel3, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.childIDLabel2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.customLabel3, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.customLabel2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.childNoTextBox1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.childNoTextBox2, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.childNoTextBox3, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.childNoTextBox4, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.childNoTextBox5, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.childNoTextBox6, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.childNoTextBox7, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.childIDLabel1, 0, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.toolTip1.SetToolTip(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.ToolTip"));
            // 
            // childNoTextBox8
            // 
            resources.ApplyResources(this.childNoTextBox8, "childNoTextBox8");
            this.childNoTextBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childNoTextBox8.Name = "childNoTextBox8";
            this.toolTip1.SetToolTip(this.childNoTextBox8, resources.GetString("childNoTextBox8.ToolTip"));
            // 
            // childIDLabel8
            // 
            resources.ApplyResources(this.childIDLabel8, "childIDLabel8");
            this.childIDLabel8.BackColor = System.Drawing.Color.White;
            this.childIDLabel8.Name = "childIDLabel8";
            this.toolTip1.SetToolTip(this.childIDLabel8, resources.GetString("childIDLabel8.ToolTip"));
            this.childIDLabel8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ChildId_MouseDown);
            // 
            // childIDLabel7
            // 
            resources.ApplyResources(this.childIDLabel7, "childIDLabel7");
            this.childIDLabel7.BackColor = System.Drawing.Color.White;
            this.childIDLabel7.Name = "childIDLabel7";
            this.toolTip1.SetToolTip(this.childIDLabel7, resources.GetString("childIDLabel7.ToolTip"));
            this.childIDLabel7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ChildId_MouseDown);
            // 
            // childIDLabel6
            // 
            resources.ApplyResources(this.childIDLabel6, "childIDLabel6");
            this.childIDLabel6.BackColor = System.Drawing.Color.White;
            this.childIDLabel6.Name = "childIDLabel6";
            this.toolTip1.SetToolTip(this.childIDLabel6, resources.GetString("childIDLabel6.ToolTip"));
            this.childIDLabel6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ChildId_MouseDown);
            // 
            // childIDLabel5
            // 
            resources.ApplyResources(this.childIDLabel5, "childIDLabel5");
            this.childIDLabel5.BackColor = System.Drawing.Color.White;
            this.childIDLabel5.Name = "childIDLabel5";
            this.toolTip1.SetToolTip(this.childIDLabel5, resources.GetString("childIDLabel5.ToolTip"));
            this.childIDLabel5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ChildId_MouseDown);
            // 
            // childIDLabel4
            // 
            resources.ApplyResources(this.childIDLabel4, "childIDLabel4");
            this.childIDLabel4.BackColor = System.Drawing.Color.White;
            this.childIDLabel4.Name = "childIDLabel4";
            this.toolTip1.SetToolTip(this.childIDLabel4, resources.GetString("childIDLabel4.ToolTip"));
            this.childIDLabel4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ChildId_MouseDown);
            // 
            // childIDLabel3
            // 
            resources.ApplyResources(this.childIDLabel3, "childIDLabel3");
            this.childIDLabel3.BackColor = System.Drawing.Color.White;
            this.childIDLabel3.Name = "childIDLabel3";
            this.toolTip1.SetToolTip(this.childIDLabel3, resources.GetString("childIDLabel3.ToolTip"));
            this.childIDLabel3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ChildId_MouseDown);
            // 
            // childIDLabel2
            // 
            resources.ApplyResources(this.childIDLabel2, "childIDLabel2");
            this.childIDLabel2.BackColor = System.Drawing.Color.White;
            this.childIDLabel2.Name = "childIDLabel2";
            this.toolTip1.SetToolTip(this.childIDLabel2, resources.GetString("childIDLabel2.ToolTip"));
            this.childIDLabel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ChildId_MouseDown);
            // 
            // customLabel3
            // 
            resources.ApplyResources(this.customLabel3, "customLabel3");
            this.customLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.customLabel3.Name = "customLabel3";
            this.toolTip1.SetToolTip(this.customLabel3, resources.GetString("customLabel3.ToolTip"));
            // 
            // customLabel2
            // 
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.customLabel2.Name = "customLabel2";
            this.toolTip1.SetToolTip(this.customLabel2, resources.GetString("customLabel2.ToolTip"));
            // 
            // childNoTextBox1
            // 
            resources.ApplyResources(this.childNoTextBox1, "childNoTextBox1");
            this.childNoTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childNoTextBox1.Name = "childNoTextBox1";
            this.toolTip1.SetToolTip(this.childNoTextBox1, resources.GetString("childNoTextBox1.ToolTip"));
            // 
            // childNoTextBox2
            // 
            resources.ApplyResources(this.childNoTextBox2, "childNoTextBox2");
            this.childNoTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childNoTextBox2.Name = "childNoTextBox2";
            this.toolTip1.SetToolTip(this.childNoTextBox2, resources.GetString("childNoTextBox2.ToolTip"));
            // 
            // childNoTextBox3
            // 
            resources.ApplyResources(this.childNoTextBox3, "childNoTextBox3");
            this.childNoTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childNoTextBox3.Name = "childNoTextBox3";
            this.toolTip1.SetToolTip(this.childNoTextBox3, resources.GetString("childNoTextBox3.ToolTip"));
            // 
            // childNoTextBox4
            // 
            resources.ApplyResources(this.childNoTextBox4, "childNoTextBox4");
            this.childNoTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childNoTextBox4.Name = "childNoTextBox4";
            this.toolTip1.SetToolTip(this.childNoTextBox4, resources.GetString("childNoTextBox4.ToolTip"));
            // 
            // childNoTextBox5
            // 
            resources.ApplyResources(this.childNoTextBox5, "childNoTextBox5");
            this.childNoTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childNoTextBox5.Name = "childNoTextBox5";
            this.toolTip1.SetToolTip(this.childNoTextBox5, resources.GetString("childNoTextBox5.ToolTip"));
            // 
            // childNoTextBox6
            // 
            resources.ApplyResources(this.childNoTextBox6, "childNoTextBox6");
            this.childNoTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childNoTextBox6.Name = "childNoTextBox6";
            this.toolTip1.SetToolTip(this.childNoTextBox6, resources.GetString("childNoTextBox6.ToolTip"));
            // 
            // childNoTextBox7
            // 
            resources.ApplyResources(this.childNoTextBox7, "childNoTextBox7");
            this.childNoTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.childNoTextBox7.Name = "childNoTextBox7";
            this.toolTip1.SetToolTip(this.childNoTextBox7, resources.GetString("childNoTextBox7.ToolTip"));
            // 
            // childIDLabel1
            // 
            resources.ApplyResources(this.childIDLabel1, "childIDLabel1");
            this.childIDLabel1.BackColor = System.Drawing.Color.White;
            this.childIDLabel1.Name = "childIDLabel1";
            this.toolTip1.SetToolTip(this.childIDLabel1, resources.GetString("childIDLabel1.ToolTip"));
            this.childIDLabel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ChildId_MouseDown);
            // 
            // receptionIdInputButton
            // 
            resources.ApplyResources(this.receptionIdInputButton, "receptionIdInputButton");
            this.receptionIdInputButton.Name = "receptionIdInputButton";
            this.toolTip1.SetToolTip(this.receptionIdInputButton, resources.GetString("receptionIdInputButton.ToolTip"));
            this.receptionIdInputButton.UseVisualStyleBackColor = true;
            this.receptionIdInputButton.Click += new System.EventHandler(this.ReceptionIdInputButton_Click);
            // 
            // underPanel
            // 
            resources.ApplyResources(this.underPanel, "underPanel");
            this.underPanel.BackColor = System.Drawing.Color.Transparent;
            this.underPanel.Controls.Add(this.registerToMasterButton);
            this.underPanel.Controls.Add(this.outputTimeSetUnitPanel);
            this.underPanel.Name = "underPanel";
            this.underPanel.TabStop = true;
            this.toolTip1.SetToolTip(this.underPanel, resources.GetString("underPanel.ToolTip"));
            // 
            // registerToMasterButton
            // 
            resources.ApplyResources(this.registerToMasterButton, "registerToMasterButton");
            this.registerToMasterButton.Name = "registerToMasterButton";
            this.toolTip1.SetToolTip(this.registerToMasterButton, resources.GetString("registerToMasterButton.ToolTip"));
            this.registerToMasterButton.UseVisualStyleBackColor = true;
            this.registerToMasterButton.Click += new System.EventHandler(this.RegisterToMasterButton_Click);
            // 
            // outputTimeSetUnitPanel
            // 
            resources.ApplyResources(this.outputTimeSetUnitPanel, "outputTimeSetUnitPanel");
            this.outputTimeSetUnitPanel.Controls.Add(this.panel7);
            this.outputTimeSetUnitPanel.Controls.Add(this.outputTimeTitleLabel);
            this.outputTimeSetUnitPanel.Name = "outputTimeSetUnitPanel";
            this.toolTip1.SetToolTip(this.outputTimeSetUnitPanel, resources.GetString("outputTimeSetUnitPanel.ToolTip"));
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Controls.Add(this.panel5);
            this.panel7.Controls.Add(this.outputTimeSettingTitleLabel);
            this.panel7.Controls.Add(this.outputTimeCurrentValueLabel);
            this.panel7.Controls.Add(this.outputTimeCurrentValueTitleLabel);
            this.panel7.Name = "panel7";
            this.toolTip1.SetToolTip(this.panel7, resources.GetString("panel7.ToolTip"));
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.outputTimeSettingValueTextBox);
            this.panel5.Name = "panel5";
            this.toolTip1.SetToolTip(this.panel5, resources.GetString("panel5.ToolTip"));
            // 
            // outputTimeSettingValueTextBox
            // 
            resources.ApplyResources(this.outputTimeSettingValueTextBox, "outputTimeSettingValueTextBox");
            this.outputTimeSettingValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.outputTimeSettingValueTextBox.Name = "outputTimeSettingValueTextBox";
            this.toolTip1.SetToolTip(this.outputTimeSettingValueTextBox, resources.GetString("outputTimeSettingValueTextBox.ToolTip"));
            // 
            // outputTimeSettingTitleLabel
            // 
            resources.ApplyResources(this.outputTimeSettingTitleLabel, "outputTimeSettingTitleLabel");
            this.outputTimeSettingTitleLabel.BackColor = System.Drawing.Color.Gainsboro;
            this.outputTimeSettingTitleLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.outputTimeSettingTitleLabel.Name = "outputTimeSettingTitleLabel";
            this.toolTip1.SetToolTip(this.outputTimeSettingTitleLabel, resources.GetString("outputTimeSettingTitleLabel.ToolTip"));
            // 
            // outputTimeCurrentValueLabel
            // 
            resources.ApplyResources(this.outputTimeCurrentValueLabel, "outputTimeCurrentValueLabel");
            this.outputTimeCurrentValueLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.outputTimeCurrentValueLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.outputTimeCurrentValueLabel.Name = "outputTimeCurrentValueLabel";
            this.toolTip1.SetToolTip(this.outputTimeCurrentValueLabel, resources.GetString("outputTimeCurrentValueLabel.ToolTip"));
            // 
            // outputTimeCurrentValueTitleLabel
            // 
            resources.ApplyResources(this.outputTimeCurrentValueTitleLabel, "outputTimeCurrentValueTitleLabel");
            this.outputTimeCurrentValueTitleLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(234)))), ((int)(((byte)(218)))));
            this.outputTimeCurrentValueTitleLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.outputTimeCurrentValueTitleLabel.Name = "outputTimeCurrentValueTitleLabel";
            this.toolTip1.SetToolTip(this.outputTimeCurrentValueTitleLabel, resources.GetString("outputTimeCurrentValueTitleLabel.ToolTip"));
            // 
            // outputTimeTitleLabel
            // 
            resources.ApplyResources(this.outputTimeTitleLabel, "outputTimeTitleLabel");
            this.outputTimeTitleLabel.BackColor = System.Drawing.Color.Gray;
            this.outputTimeTitleLabel.ForeColor = System.Drawing.SystemColors.Window;
            this.outputTimeTitleLabel.Name = "outputTimeTitleLabel";
            this.toolTip1.SetToolTip(this.outputTimeTitleLabel, resources.GetString("outputTimeTitleLabel.ToolTip"));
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
            // SettingSlaveDeviceForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.commandPanel);
            this.Controls.Add(this.screenBackAreaPanel);
            this.Controls.Add(this.statusStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SettingSlaveDeviceForm";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingSlaveDeviceForm_FormClosing);
            this.Load += new System.EventHandler(this.SettingSlaveDeviceForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.commandPanel.ResumeLayout(false);
            this.screenBackAreaPanel.ResumeLayout(false);
            this.childSettingUnitPanel.ResumeLayout(false);
            this.childNameSettingPanel.ResumeLayout(false);
            this.childNameListTableLayout.ResumeLayout(false);
            this.childNameListTableLayout.PerformLayout();
            this.childSettnigTableLayoutPanel.ResumeLayout(false);
            this.childSettnigTableLayoutPanel.PerformLayout();
            this.masterSettingUnitPanel.ResumeLayout(false);
            this.masterDevicePanel.ResumeLayout(false);
            this.masterDeviceNameSetPanel.ResumeLayout(false);
            this.masterDeviceNameSetPanel.PerformLayout();
            this.masterDeviceNumSetPanel.ResumeLayout(false);
            this.masterDeviceNumSetPanel.PerformLayout();
            this.screenRightAreaPanel.ResumeLayout(false);
            this.receptionIdSetUnitPanel.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.underPanel.ResumeLayout(false);
            this.outputTimeSetUnitPanel.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
