namespace com.lanvarel.utils.expert.jalvavo
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.settingsTab = new System.Windows.Forms.TabPage();
            this.frResetButton = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            this.userPasswordButton = new System.Windows.Forms.Button();
            this.userPasswordTextBox = new System.Windows.Forms.TextBox();
            this.userPasswordLabel = new System.Windows.Forms.Label();
            this.comPortCloseButton = new System.Windows.Forms.Button();
            this.comPortOpenButton = new System.Windows.Forms.Button();
            this.baudRateLabel = new System.Windows.Forms.Label();
            this.baudRateComboBox = new System.Windows.Forms.ComboBox();
            this.comPortLabel = new System.Windows.Forms.Label();
            this.comPortComboBox = new System.Windows.Forms.ComboBox();
            this.statusTab = new System.Windows.Forms.TabPage();
            this.stateResultTextBox = new System.Windows.Forms.TextBox();
            this.getStateButton = new System.Windows.Forms.Button();
            this.fiscalizationTab = new System.Windows.Forms.TabPage();
            this.taxationCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.opModeCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.taxationSelectorLabel = new System.Windows.Forms.Label();
            this.opModeSelectorLabel = new System.Windows.Forms.Label();
            this.operatingModeLabel = new System.Windows.Forms.Label();
            this.operatingModeTextBox = new System.Windows.Forms.TextBox();
            this.taxationLabel = new System.Windows.Forms.Label();
            this.taxationTextBox = new System.Windows.Forms.TextBox();
            this.reportTypeLabel = new System.Windows.Forms.Label();
            this.reportTypeComboBox = new System.Windows.Forms.ComboBox();
            this.validateRegNumButton = new System.Windows.Forms.Button();
            this.correctRegistrationButton = new System.Windows.Forms.Button();
            this.closeFiscalModeButton = new System.Windows.Forms.Button();
            this.fiscalizationButton = new System.Windows.Forms.Button();
            this.regCorrectionReasonLabel = new System.Windows.Forms.Label();
            this.regCorrectionReasonComboBox = new System.Windows.Forms.ComboBox();
            this.userTaxIdLabel = new System.Windows.Forms.Label();
            this.userTaxIdTextBox = new System.Windows.Forms.TextBox();
            this.kktRegNumLabel = new System.Windows.Forms.Label();
            this.kktRegNumTextBox = new System.Windows.Forms.TextBox();
            this.taxOfficerPasswordLabel = new System.Windows.Forms.Label();
            this.taxOfficerPasswordTextBox = new System.Windows.Forms.TextBox();
            this.shiftsTab = new System.Windows.Forms.TabPage();
            this.calculationsReportButton = new System.Windows.Forms.Button();
            this.closeDayButton = new System.Windows.Forms.Button();
            this.openDayButton = new System.Windows.Forms.Button();
            this.receiptTab = new System.Windows.Forms.TabPage();
            this.taxationComboLabel = new System.Windows.Forms.Label();
            this.taxationUsingComboBox = new System.Windows.Forms.ComboBox();
            this.extendedCloseButton = new System.Windows.Forms.Button();
            this.clientAddressButton = new System.Windows.Forms.Button();
            this.clientAddressLabel = new System.Windows.Forms.Label();
            this.clientAddressTextBox = new System.Windows.Forms.TextBox();
            this.emoneyLabel = new System.Windows.Forms.Label();
            this.emoneyTextBox = new System.Windows.Forms.TextBox();
            this.cancelCheckButton = new System.Windows.Forms.Button();
            this.correctionReceiptButton = new System.Windows.Forms.Button();
            this.closeReceiptButton = new System.Windows.Forms.Button();
            this.adjustmentStornoButton = new System.Windows.Forms.Button();
            this.commodityStornoButton = new System.Windows.Forms.Button();
            this.addAdjustmentButton = new System.Windows.Forms.Button();
            this.addComodityButton = new System.Windows.Forms.Button();
            this.openReceiptButton = new System.Windows.Forms.Button();
            this.cashLabel = new System.Windows.Forms.Label();
            this.cashTextBox = new System.Windows.Forms.TextBox();
            this.totalAdjustmentLabel = new System.Windows.Forms.Label();
            this.totalAdjustmentTextBox = new System.Windows.Forms.TextBox();
            this.adjustmentLabel = new System.Windows.Forms.Label();
            this.adjustmentComboBox = new System.Windows.Forms.ComboBox();
            this.priceLabel = new System.Windows.Forms.Label();
            this.priceTextBox = new System.Windows.Forms.TextBox();
            this.quantityLabel = new System.Windows.Forms.Label();
            this.quantityTextBox = new System.Windows.Forms.TextBox();
            this.taxGroupLabel = new System.Windows.Forms.Label();
            this.taxGroupComboBox = new System.Windows.Forms.ComboBox();
            this.recTypeLabel = new System.Windows.Forms.Label();
            this.recTypeComboBox = new System.Windows.Forms.ComboBox();
            this.itemNameLabel = new System.Windows.Forms.Label();
            this.itemNameTextBox = new System.Windows.Forms.TextBox();
            this.ofdTab = new System.Windows.Forms.TabPage();
            this.ofdResultsTextBox = new System.Windows.Forms.TextBox();
            this.getUnapprovedCountButton = new System.Windows.Forms.Button();
            this.ofdFiscalDocLabel = new System.Windows.Forms.Label();
            this.ofdFiscalDocTextBox = new System.Windows.Forms.TextBox();
            this.getOfdReceiptButton = new System.Windows.Forms.Button();
            this.getOfdStateButton = new System.Windows.Forms.Button();
            this.setOfdButton = new System.Windows.Forms.Button();
            this.ofdPortLabel = new System.Windows.Forms.Label();
            this.ofdPortTextBox = new System.Windows.Forms.TextBox();
            this.ofdHostLabel = new System.Windows.Forms.Label();
            this.ofdHostTextBox = new System.Windows.Forms.TextBox();
            this.archiveTab = new System.Windows.Forms.TabPage();
            this.archiveResultsTextBox = new System.Windows.Forms.TextBox();
            this.getFDByNumButton = new System.Windows.Forms.Button();
            this.getFDByNumLabel = new System.Windows.Forms.Label();
            this.getFDByNumTextBox = new System.Windows.Forms.TextBox();
            this.parametersTab = new System.Windows.Forms.TabPage();
            this.ofdNameLabel = new System.Windows.Forms.Label();
            this.ofdNameTextBox = new System.Windows.Forms.TextBox();
            this.vendingNumLabel = new System.Windows.Forms.Label();
            this.vendingNumTextBox = new System.Windows.Forms.TextBox();
            this.fpCheckLabel = new System.Windows.Forms.Label();
            this.fpCheckTextBox = new System.Windows.Forms.TextBox();
            this.applyParametersButton = new System.Windows.Forms.Button();
            this.extendedAutotestCheckBox = new System.Windows.Forms.CheckBox();
            this.TimerCLabel = new System.Windows.Forms.Label();
            this.timerCTextBox = new System.Windows.Forms.TextBox();
            this.fnTimerLabel = new System.Windows.Forms.Label();
            this.fnTimerTextBox = new System.Windows.Forms.TextBox();
            this.netBufferSizeLabel = new System.Windows.Forms.Label();
            this.netBufferSizeTextBox = new System.Windows.Forms.TextBox();
            this.ofdTaxIdLabel = new System.Windows.Forms.Label();
            this.ofdTaxIdTextBox = new System.Windows.Forms.TextBox();
            this.orgAddressLabel = new System.Windows.Forms.Label();
            this.orgAddressTextBox = new System.Windows.Forms.TextBox();
            this.orgNameLabel = new System.Windows.Forms.Label();
            this.orgNameTextBox = new System.Windows.Forms.TextBox();
            this.dumpTab = new System.Windows.Forms.TabPage();
            this.cancelDumpButton = new System.Windows.Forms.Button();
            this.checkDump = new System.Windows.Forms.Button();
            this.requestDumpBtn = new System.Windows.Forms.Button();
            this.dumpProgressBar = new System.Windows.Forms.ProgressBar();
            this.kktSettingsTab = new System.Windows.Forms.TabPage();
            this.getKKTTimeButton = new System.Windows.Forms.Button();
            this.setCustomTimeButton = new System.Windows.Forms.Button();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timeTextBoxLabel = new System.Windows.Forms.Label();
            this.setCurrentTimeButton = new System.Windows.Forms.Button();
            this.kktTimeStrLabel = new System.Windows.Forms.Label();
            this.kktTimeLabel = new System.Windows.Forms.Label();
            this.cashiersTab = new System.Windows.Forms.TabPage();
            this.tablesLabel = new System.Windows.Forms.Label();
            this.readCashierButton = new System.Windows.Forms.Button();
            this.testsTab = new System.Windows.Forms.TabPage();
            this.test4DscrLabel = new System.Windows.Forms.Label();
            this.test3DscrLabel = new System.Windows.Forms.Label();
            this.test2DscrLabel = new System.Windows.Forms.Label();
            this.test1DscrLabel = new System.Windows.Forms.Label();
            this.test4Button = new System.Windows.Forms.Button();
            this.test3Button = new System.Windows.Forms.Button();
            this.test2Button = new System.Windows.Forms.Button();
            this.test1Button = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainResultTextBox = new System.Windows.Forms.TextBox();
            this.mainResultLabel = new System.Windows.Forms.Label();
            this.mainTabControl.SuspendLayout();
            this.settingsTab.SuspendLayout();
            this.statusTab.SuspendLayout();
            this.fiscalizationTab.SuspendLayout();
            this.shiftsTab.SuspendLayout();
            this.receiptTab.SuspendLayout();
            this.ofdTab.SuspendLayout();
            this.archiveTab.SuspendLayout();
            this.parametersTab.SuspendLayout();
            this.dumpTab.SuspendLayout();
            this.kktSettingsTab.SuspendLayout();
            this.cashiersTab.SuspendLayout();
            this.testsTab.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.settingsTab);
            this.mainTabControl.Controls.Add(this.statusTab);
            this.mainTabControl.Controls.Add(this.fiscalizationTab);
            this.mainTabControl.Controls.Add(this.shiftsTab);
            this.mainTabControl.Controls.Add(this.receiptTab);
            this.mainTabControl.Controls.Add(this.ofdTab);
            this.mainTabControl.Controls.Add(this.archiveTab);
            this.mainTabControl.Controls.Add(this.parametersTab);
            this.mainTabControl.Controls.Add(this.dumpTab);
            this.mainTabControl.Controls.Add(this.kktSettingsTab);
            this.mainTabControl.Controls.Add(this.cashiersTab);
            this.mainTabControl.Controls.Add(this.testsTab);
            this.mainTabControl.Location = new System.Drawing.Point(12, 27);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(620, 383);
            this.mainTabControl.TabIndex = 1;
            this.mainTabControl.Click += new System.EventHandler(this.mainTabControl_Click);
            // 
            // settingsTab
            // 
            this.settingsTab.Controls.Add(this.frResetButton);
            this.settingsTab.Controls.Add(this.resetButton);
            this.settingsTab.Controls.Add(this.userPasswordButton);
            this.settingsTab.Controls.Add(this.userPasswordTextBox);
            this.settingsTab.Controls.Add(this.userPasswordLabel);
            this.settingsTab.Controls.Add(this.comPortCloseButton);
            this.settingsTab.Controls.Add(this.comPortOpenButton);
            this.settingsTab.Controls.Add(this.baudRateLabel);
            this.settingsTab.Controls.Add(this.baudRateComboBox);
            this.settingsTab.Controls.Add(this.comPortLabel);
            this.settingsTab.Controls.Add(this.comPortComboBox);
            this.settingsTab.Location = new System.Drawing.Point(4, 22);
            this.settingsTab.Name = "settingsTab";
            this.settingsTab.Padding = new System.Windows.Forms.Padding(3);
            this.settingsTab.Size = new System.Drawing.Size(612, 357);
            this.settingsTab.TabIndex = 0;
            this.settingsTab.Text = "Настройки";
            this.settingsTab.UseVisualStyleBackColor = true;
            // 
            // frResetButton
            // 
            this.frResetButton.Location = new System.Drawing.Point(40, 257);
            this.frResetButton.Name = "frResetButton";
            this.frResetButton.Size = new System.Drawing.Size(162, 24);
            this.frResetButton.TabIndex = 10;
            this.frResetButton.Text = "Технологическое обнуление";
            this.frResetButton.UseVisualStyleBackColor = true;
            this.frResetButton.Click += new System.EventHandler(this.frResetButton_Click);
            // 
            // resetButton
            // 
            this.resetButton.Location = new System.Drawing.Point(334, 257);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(162, 24);
            this.resetButton.TabIndex = 9;
            this.resetButton.Text = "Общий сброс";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // userPasswordButton
            // 
            this.userPasswordButton.Location = new System.Drawing.Point(350, 81);
            this.userPasswordButton.Name = "userPasswordButton";
            this.userPasswordButton.Size = new System.Drawing.Size(75, 20);
            this.userPasswordButton.TabIndex = 8;
            this.userPasswordButton.Text = "Установить";
            this.userPasswordButton.UseVisualStyleBackColor = true;
            this.userPasswordButton.Click += new System.EventHandler(this.userPasswordButton_Click);
            // 
            // userPasswordTextBox
            // 
            this.userPasswordTextBox.Location = new System.Drawing.Point(234, 81);
            this.userPasswordTextBox.MaxLength = 8;
            this.userPasswordTextBox.Name = "userPasswordTextBox";
            this.userPasswordTextBox.Size = new System.Drawing.Size(100, 20);
            this.userPasswordTextBox.TabIndex = 7;
            this.userPasswordTextBox.WordWrap = false;
            // 
            // userPasswordLabel
            // 
            this.userPasswordLabel.AutoSize = true;
            this.userPasswordLabel.Location = new System.Drawing.Point(109, 84);
            this.userPasswordLabel.Name = "userPasswordLabel";
            this.userPasswordLabel.Size = new System.Drawing.Size(119, 13);
            this.userPasswordLabel.TabIndex = 6;
            this.userPasswordLabel.Text = "Пароль пользователя";
            // 
            // comPortCloseButton
            // 
            this.comPortCloseButton.Location = new System.Drawing.Point(442, 31);
            this.comPortCloseButton.Name = "comPortCloseButton";
            this.comPortCloseButton.Size = new System.Drawing.Size(75, 21);
            this.comPortCloseButton.TabIndex = 5;
            this.comPortCloseButton.Text = "Закрыть";
            this.comPortCloseButton.UseVisualStyleBackColor = true;
            this.comPortCloseButton.Click += new System.EventHandler(this.comPortCloseButton_Click);
            // 
            // comPortOpenButton
            // 
            this.comPortOpenButton.Location = new System.Drawing.Point(361, 31);
            this.comPortOpenButton.Name = "comPortOpenButton";
            this.comPortOpenButton.Size = new System.Drawing.Size(75, 21);
            this.comPortOpenButton.TabIndex = 4;
            this.comPortOpenButton.Text = "Открыть";
            this.comPortOpenButton.UseVisualStyleBackColor = true;
            this.comPortOpenButton.Click += new System.EventHandler(this.comPortOpenButton_Click);
            // 
            // baudRateLabel
            // 
            this.baudRateLabel.AutoSize = true;
            this.baudRateLabel.Location = new System.Drawing.Point(214, 35);
            this.baudRateLabel.Name = "baudRateLabel";
            this.baudRateLabel.Size = new System.Drawing.Size(55, 13);
            this.baudRateLabel.TabIndex = 3;
            this.baudRateLabel.Text = "Скорость";
            // 
            // baudRateComboBox
            // 
            this.baudRateComboBox.FormattingEnabled = true;
            this.baudRateComboBox.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.baudRateComboBox.Location = new System.Drawing.Point(275, 31);
            this.baudRateComboBox.Name = "baudRateComboBox";
            this.baudRateComboBox.Size = new System.Drawing.Size(76, 21);
            this.baudRateComboBox.TabIndex = 2;
            this.baudRateComboBox.DropDown += new System.EventHandler(this.baudRateComboBox_DropDown);
            this.baudRateComboBox.SelectedIndexChanged += new System.EventHandler(this.baudRateComboBox_SelectedIndexChanged);
            // 
            // comPortLabel
            // 
            this.comPortLabel.AutoSize = true;
            this.comPortLabel.Location = new System.Drawing.Point(60, 34);
            this.comPortLabel.Name = "comPortLabel";
            this.comPortLabel.Size = new System.Drawing.Size(57, 13);
            this.comPortLabel.TabIndex = 1;
            this.comPortLabel.Text = "COM-порт";
            // 
            // comPortComboBox
            // 
            this.comPortComboBox.FormattingEnabled = true;
            this.comPortComboBox.Location = new System.Drawing.Point(123, 31);
            this.comPortComboBox.Name = "comPortComboBox";
            this.comPortComboBox.Size = new System.Drawing.Size(82, 21);
            this.comPortComboBox.TabIndex = 0;
            this.comPortComboBox.DropDown += new System.EventHandler(this.comPortComboBox_DropDown);
            this.comPortComboBox.SelectedIndexChanged += new System.EventHandler(this.comPortComboBox_SelectedIndexChanged);
            // 
            // statusTab
            // 
            this.statusTab.Controls.Add(this.stateResultTextBox);
            this.statusTab.Controls.Add(this.getStateButton);
            this.statusTab.Location = new System.Drawing.Point(4, 22);
            this.statusTab.Name = "statusTab";
            this.statusTab.Padding = new System.Windows.Forms.Padding(3);
            this.statusTab.Size = new System.Drawing.Size(612, 357);
            this.statusTab.TabIndex = 1;
            this.statusTab.Text = "Состояние";
            this.statusTab.UseVisualStyleBackColor = true;
            // 
            // stateResultTextBox
            // 
            this.stateResultTextBox.Location = new System.Drawing.Point(16, 39);
            this.stateResultTextBox.Multiline = true;
            this.stateResultTextBox.Name = "stateResultTextBox";
            this.stateResultTextBox.ReadOnly = true;
            this.stateResultTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.stateResultTextBox.Size = new System.Drawing.Size(579, 312);
            this.stateResultTextBox.TabIndex = 1;
            // 
            // getStateButton
            // 
            this.getStateButton.Location = new System.Drawing.Point(16, 6);
            this.getStateButton.Name = "getStateButton";
            this.getStateButton.Size = new System.Drawing.Size(188, 27);
            this.getStateButton.TabIndex = 0;
            this.getStateButton.Text = "Запрос состояния";
            this.getStateButton.UseVisualStyleBackColor = true;
            this.getStateButton.Click += new System.EventHandler(this.getStateButton_Click);
            // 
            // fiscalizationTab
            // 
            this.fiscalizationTab.Controls.Add(this.taxationCheckedListBox);
            this.fiscalizationTab.Controls.Add(this.opModeCheckedListBox);
            this.fiscalizationTab.Controls.Add(this.taxationSelectorLabel);
            this.fiscalizationTab.Controls.Add(this.opModeSelectorLabel);
            this.fiscalizationTab.Controls.Add(this.operatingModeLabel);
            this.fiscalizationTab.Controls.Add(this.operatingModeTextBox);
            this.fiscalizationTab.Controls.Add(this.taxationLabel);
            this.fiscalizationTab.Controls.Add(this.taxationTextBox);
            this.fiscalizationTab.Controls.Add(this.reportTypeLabel);
            this.fiscalizationTab.Controls.Add(this.reportTypeComboBox);
            this.fiscalizationTab.Controls.Add(this.validateRegNumButton);
            this.fiscalizationTab.Controls.Add(this.correctRegistrationButton);
            this.fiscalizationTab.Controls.Add(this.closeFiscalModeButton);
            this.fiscalizationTab.Controls.Add(this.fiscalizationButton);
            this.fiscalizationTab.Controls.Add(this.regCorrectionReasonLabel);
            this.fiscalizationTab.Controls.Add(this.regCorrectionReasonComboBox);
            this.fiscalizationTab.Controls.Add(this.userTaxIdLabel);
            this.fiscalizationTab.Controls.Add(this.userTaxIdTextBox);
            this.fiscalizationTab.Controls.Add(this.kktRegNumLabel);
            this.fiscalizationTab.Controls.Add(this.kktRegNumTextBox);
            this.fiscalizationTab.Controls.Add(this.taxOfficerPasswordLabel);
            this.fiscalizationTab.Controls.Add(this.taxOfficerPasswordTextBox);
            this.fiscalizationTab.Location = new System.Drawing.Point(4, 22);
            this.fiscalizationTab.Name = "fiscalizationTab";
            this.fiscalizationTab.Size = new System.Drawing.Size(612, 357);
            this.fiscalizationTab.TabIndex = 2;
            this.fiscalizationTab.Text = "Регистрация";
            this.fiscalizationTab.UseVisualStyleBackColor = true;
            // 
            // taxationCheckedListBox
            // 
            this.taxationCheckedListBox.CheckOnClick = true;
            this.taxationCheckedListBox.FormattingEnabled = true;
            this.taxationCheckedListBox.Items.AddRange(new object[] {
            "Общая",
            "Упр. Доход",
            "Упр. Доход минус Расход",
            "ЕНВД",
            "Единый сель/хоз",
            "Патентная система"});
            this.taxationCheckedListBox.Location = new System.Drawing.Point(437, 249);
            this.taxationCheckedListBox.Name = "taxationCheckedListBox";
            this.taxationCheckedListBox.Size = new System.Drawing.Size(158, 94);
            this.taxationCheckedListBox.TabIndex = 30;
            this.taxationCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.taxationCheckedListBox_ItemCheck);
            this.taxationCheckedListBox.SelectedIndexChanged += new System.EventHandler(this.taxationCheckedListBox_ItemCheck);
            // 
            // opModeCheckedListBox
            // 
            this.opModeCheckedListBox.CheckOnClick = true;
            this.opModeCheckedListBox.FormattingEnabled = true;
            this.opModeCheckedListBox.Items.AddRange(new object[] {
            "Шифрование",
            "Автономный",
            "Автоматический",
            "Сфера услуг",
            "БСО",
            "Интернет"});
            this.opModeCheckedListBox.Location = new System.Drawing.Point(285, 249);
            this.opModeCheckedListBox.Name = "opModeCheckedListBox";
            this.opModeCheckedListBox.Size = new System.Drawing.Size(120, 94);
            this.opModeCheckedListBox.TabIndex = 29;
            this.opModeCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.opModeCheckedListBox_ItemCheck);
            this.opModeCheckedListBox.SelectedIndexChanged += new System.EventHandler(this.opModeCheckedListBox_ItemCheck);
            // 
            // taxationSelectorLabel
            // 
            this.taxationSelectorLabel.AutoSize = true;
            this.taxationSelectorLabel.Location = new System.Drawing.Point(444, 233);
            this.taxationSelectorLabel.Name = "taxationSelectorLabel";
            this.taxationSelectorLabel.Size = new System.Drawing.Size(100, 13);
            this.taxationSelectorLabel.TabIndex = 28;
            this.taxationSelectorLabel.Text = "Налогообложение";
            // 
            // opModeSelectorLabel
            // 
            this.opModeSelectorLabel.AutoSize = true;
            this.opModeSelectorLabel.Location = new System.Drawing.Point(304, 233);
            this.opModeSelectorLabel.Name = "opModeSelectorLabel";
            this.opModeSelectorLabel.Size = new System.Drawing.Size(82, 13);
            this.opModeSelectorLabel.TabIndex = 27;
            this.opModeSelectorLabel.Text = "Режим работы";
            // 
            // operatingModeLabel
            // 
            this.operatingModeLabel.AutoSize = true;
            this.operatingModeLabel.Location = new System.Drawing.Point(90, 186);
            this.operatingModeLabel.Name = "operatingModeLabel";
            this.operatingModeLabel.Size = new System.Drawing.Size(109, 13);
            this.operatingModeLabel.TabIndex = 26;
            this.operatingModeLabel.Text = "Код режима работы";
            // 
            // operatingModeTextBox
            // 
            this.operatingModeTextBox.Location = new System.Drawing.Point(205, 183);
            this.operatingModeTextBox.MaxLength = 3;
            this.operatingModeTextBox.Name = "operatingModeTextBox";
            this.operatingModeTextBox.Size = new System.Drawing.Size(39, 20);
            this.operatingModeTextBox.TabIndex = 25;
            // 
            // taxationLabel
            // 
            this.taxationLabel.AutoSize = true;
            this.taxationLabel.Location = new System.Drawing.Point(31, 159);
            this.taxationLabel.Name = "taxationLabel";
            this.taxationLabel.Size = new System.Drawing.Size(168, 13);
            this.taxationLabel.TabIndex = 24;
            this.taxationLabel.Text = "Код системы налогообложения";
            // 
            // taxationTextBox
            // 
            this.taxationTextBox.Location = new System.Drawing.Point(205, 156);
            this.taxationTextBox.MaxLength = 3;
            this.taxationTextBox.Name = "taxationTextBox";
            this.taxationTextBox.Size = new System.Drawing.Size(39, 20);
            this.taxationTextBox.TabIndex = 23;
            // 
            // reportTypeLabel
            // 
            this.reportTypeLabel.AutoSize = true;
            this.reportTypeLabel.Location = new System.Drawing.Point(137, 132);
            this.reportTypeLabel.Name = "reportTypeLabel";
            this.reportTypeLabel.Size = new System.Drawing.Size(62, 13);
            this.reportTypeLabel.TabIndex = 14;
            this.reportTypeLabel.Text = "Тип отчёта";
            // 
            // reportTypeComboBox
            // 
            this.reportTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.reportTypeComboBox.FormattingEnabled = true;
            this.reportTypeComboBox.Items.AddRange(new object[] {
            "0 - Регистрация",
            "1 - Замена ФН",
            "2 - Перерегистрация без замены ФН"});
            this.reportTypeComboBox.Location = new System.Drawing.Point(205, 129);
            this.reportTypeComboBox.Name = "reportTypeComboBox";
            this.reportTypeComboBox.Size = new System.Drawing.Size(168, 21);
            this.reportTypeComboBox.TabIndex = 13;
            // 
            // validateRegNumButton
            // 
            this.validateRegNumButton.Location = new System.Drawing.Point(413, 121);
            this.validateRegNumButton.Name = "validateRegNumButton";
            this.validateRegNumButton.Size = new System.Drawing.Size(182, 23);
            this.validateRegNumButton.TabIndex = 11;
            this.validateRegNumButton.Text = "Проверка № ККТ";
            this.validateRegNumButton.UseVisualStyleBackColor = true;
            this.validateRegNumButton.Click += new System.EventHandler(this.ValidateRegNumButton_Click);
            // 
            // correctRegistrationButton
            // 
            this.correctRegistrationButton.Location = new System.Drawing.Point(413, 78);
            this.correctRegistrationButton.Name = "correctRegistrationButton";
            this.correctRegistrationButton.Size = new System.Drawing.Size(182, 37);
            this.correctRegistrationButton.TabIndex = 10;
            this.correctRegistrationButton.Text = "Изменить параметры регистрации";
            this.correctRegistrationButton.UseVisualStyleBackColor = true;
            this.correctRegistrationButton.Click += new System.EventHandler(this.correctRegistrationButton_Click);
            // 
            // closeFiscalModeButton
            // 
            this.closeFiscalModeButton.Location = new System.Drawing.Point(413, 50);
            this.closeFiscalModeButton.Name = "closeFiscalModeButton";
            this.closeFiscalModeButton.Size = new System.Drawing.Size(182, 22);
            this.closeFiscalModeButton.TabIndex = 9;
            this.closeFiscalModeButton.Text = "Закрытие фискального режима";
            this.closeFiscalModeButton.UseVisualStyleBackColor = true;
            this.closeFiscalModeButton.Click += new System.EventHandler(this.closeFiscalModeButton_Click);
            // 
            // fiscalizationButton
            // 
            this.fiscalizationButton.Location = new System.Drawing.Point(413, 24);
            this.fiscalizationButton.Name = "fiscalizationButton";
            this.fiscalizationButton.Size = new System.Drawing.Size(182, 22);
            this.fiscalizationButton.TabIndex = 8;
            this.fiscalizationButton.Text = "Регистрация";
            this.fiscalizationButton.UseVisualStyleBackColor = true;
            this.fiscalizationButton.Click += new System.EventHandler(this.fiscalizationButton_Click);
            // 
            // regCorrectionReasonLabel
            // 
            this.regCorrectionReasonLabel.AutoSize = true;
            this.regCorrectionReasonLabel.Location = new System.Drawing.Point(36, 105);
            this.regCorrectionReasonLabel.Name = "regCorrectionReasonLabel";
            this.regCorrectionReasonLabel.Size = new System.Drawing.Size(163, 13);
            this.regCorrectionReasonLabel.TabIndex = 7;
            this.regCorrectionReasonLabel.Text = "Код причины перерегистрации";
            // 
            // regCorrectionReasonComboBox
            // 
            this.regCorrectionReasonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.regCorrectionReasonComboBox.FormattingEnabled = true;
            this.regCorrectionReasonComboBox.Items.AddRange(new object[] {
            "0 - Регистрация",
            "1 - Замена ФН",
            "2 - Смена ОФД",
            "3 - Смена реквизитов пользователя",
            "4 - Смена настроек ККТ"});
            this.regCorrectionReasonComboBox.Location = new System.Drawing.Point(205, 102);
            this.regCorrectionReasonComboBox.MaxDropDownItems = 4;
            this.regCorrectionReasonComboBox.Name = "regCorrectionReasonComboBox";
            this.regCorrectionReasonComboBox.Size = new System.Drawing.Size(168, 21);
            this.regCorrectionReasonComboBox.TabIndex = 6;
            // 
            // userTaxIdLabel
            // 
            this.userTaxIdLabel.AutoSize = true;
            this.userTaxIdLabel.Location = new System.Drawing.Point(94, 79);
            this.userTaxIdLabel.Name = "userTaxIdLabel";
            this.userTaxIdLabel.Size = new System.Drawing.Size(105, 13);
            this.userTaxIdLabel.TabIndex = 5;
            this.userTaxIdLabel.Text = "ИНН пользователя";
            // 
            // userTaxIdTextBox
            // 
            this.userTaxIdTextBox.Location = new System.Drawing.Point(205, 76);
            this.userTaxIdTextBox.MaxLength = 12;
            this.userTaxIdTextBox.Name = "userTaxIdTextBox";
            this.userTaxIdTextBox.Size = new System.Drawing.Size(100, 20);
            this.userTaxIdTextBox.TabIndex = 4;
            // 
            // kktRegNumLabel
            // 
            this.kktRegNumLabel.AutoSize = true;
            this.kktRegNumLabel.Location = new System.Drawing.Point(63, 53);
            this.kktRegNumLabel.Name = "kktRegNumLabel";
            this.kktRegNumLabel.Size = new System.Drawing.Size(136, 13);
            this.kktRegNumLabel.TabIndex = 3;
            this.kktRegNumLabel.Text = "Регистрационный № ККТ";
            // 
            // kktRegNumTextBox
            // 
            this.kktRegNumTextBox.Location = new System.Drawing.Point(205, 50);
            this.kktRegNumTextBox.MaxLength = 20;
            this.kktRegNumTextBox.Name = "kktRegNumTextBox";
            this.kktRegNumTextBox.Size = new System.Drawing.Size(100, 20);
            this.kktRegNumTextBox.TabIndex = 2;
            // 
            // taxOfficerPasswordLabel
            // 
            this.taxOfficerPasswordLabel.AutoSize = true;
            this.taxOfficerPasswordLabel.Location = new System.Drawing.Point(135, 27);
            this.taxOfficerPasswordLabel.Name = "taxOfficerPasswordLabel";
            this.taxOfficerPasswordLabel.Size = new System.Drawing.Size(64, 13);
            this.taxOfficerPasswordLabel.TabIndex = 1;
            this.taxOfficerPasswordLabel.Text = "Пароль НИ";
            this.taxOfficerPasswordLabel.Visible = false;
            // 
            // taxOfficerPasswordTextBox
            // 
            this.taxOfficerPasswordTextBox.Location = new System.Drawing.Point(205, 24);
            this.taxOfficerPasswordTextBox.MaxLength = 8;
            this.taxOfficerPasswordTextBox.Name = "taxOfficerPasswordTextBox";
            this.taxOfficerPasswordTextBox.Size = new System.Drawing.Size(100, 20);
            this.taxOfficerPasswordTextBox.TabIndex = 0;
            this.taxOfficerPasswordTextBox.Visible = false;
            // 
            // shiftsTab
            // 
            this.shiftsTab.Controls.Add(this.calculationsReportButton);
            this.shiftsTab.Controls.Add(this.closeDayButton);
            this.shiftsTab.Controls.Add(this.openDayButton);
            this.shiftsTab.Location = new System.Drawing.Point(4, 22);
            this.shiftsTab.Name = "shiftsTab";
            this.shiftsTab.Size = new System.Drawing.Size(612, 357);
            this.shiftsTab.TabIndex = 3;
            this.shiftsTab.Text = "Смена";
            this.shiftsTab.UseVisualStyleBackColor = true;
            // 
            // calculationsReportButton
            // 
            this.calculationsReportButton.Location = new System.Drawing.Point(62, 96);
            this.calculationsReportButton.Name = "calculationsReportButton";
            this.calculationsReportButton.Size = new System.Drawing.Size(164, 26);
            this.calculationsReportButton.TabIndex = 2;
            this.calculationsReportButton.Text = "Отчёт о состоянии расчётов";
            this.calculationsReportButton.UseVisualStyleBackColor = true;
            this.calculationsReportButton.Click += new System.EventHandler(this.calculationsReportButton_Click);
            // 
            // closeDayButton
            // 
            this.closeDayButton.Location = new System.Drawing.Point(62, 64);
            this.closeDayButton.Name = "closeDayButton";
            this.closeDayButton.Size = new System.Drawing.Size(164, 26);
            this.closeDayButton.TabIndex = 1;
            this.closeDayButton.Text = "Закрытие смены";
            this.closeDayButton.UseVisualStyleBackColor = true;
            this.closeDayButton.Click += new System.EventHandler(this.closeDayButton_Click);
            // 
            // openDayButton
            // 
            this.openDayButton.Location = new System.Drawing.Point(62, 32);
            this.openDayButton.Name = "openDayButton";
            this.openDayButton.Size = new System.Drawing.Size(164, 26);
            this.openDayButton.TabIndex = 0;
            this.openDayButton.Text = "Открытие смены";
            this.openDayButton.UseVisualStyleBackColor = true;
            this.openDayButton.Click += new System.EventHandler(this.openDayButton_Click);
            // 
            // receiptTab
            // 
            this.receiptTab.Controls.Add(this.taxationComboLabel);
            this.receiptTab.Controls.Add(this.taxationUsingComboBox);
            this.receiptTab.Controls.Add(this.extendedCloseButton);
            this.receiptTab.Controls.Add(this.clientAddressButton);
            this.receiptTab.Controls.Add(this.clientAddressLabel);
            this.receiptTab.Controls.Add(this.clientAddressTextBox);
            this.receiptTab.Controls.Add(this.emoneyLabel);
            this.receiptTab.Controls.Add(this.emoneyTextBox);
            this.receiptTab.Controls.Add(this.cancelCheckButton);
            this.receiptTab.Controls.Add(this.correctionReceiptButton);
            this.receiptTab.Controls.Add(this.closeReceiptButton);
            this.receiptTab.Controls.Add(this.adjustmentStornoButton);
            this.receiptTab.Controls.Add(this.commodityStornoButton);
            this.receiptTab.Controls.Add(this.addAdjustmentButton);
            this.receiptTab.Controls.Add(this.addComodityButton);
            this.receiptTab.Controls.Add(this.openReceiptButton);
            this.receiptTab.Controls.Add(this.cashLabel);
            this.receiptTab.Controls.Add(this.cashTextBox);
            this.receiptTab.Controls.Add(this.totalAdjustmentLabel);
            this.receiptTab.Controls.Add(this.totalAdjustmentTextBox);
            this.receiptTab.Controls.Add(this.adjustmentLabel);
            this.receiptTab.Controls.Add(this.adjustmentComboBox);
            this.receiptTab.Controls.Add(this.priceLabel);
            this.receiptTab.Controls.Add(this.priceTextBox);
            this.receiptTab.Controls.Add(this.quantityLabel);
            this.receiptTab.Controls.Add(this.quantityTextBox);
            this.receiptTab.Controls.Add(this.taxGroupLabel);
            this.receiptTab.Controls.Add(this.taxGroupComboBox);
            this.receiptTab.Controls.Add(this.recTypeLabel);
            this.receiptTab.Controls.Add(this.recTypeComboBox);
            this.receiptTab.Controls.Add(this.itemNameLabel);
            this.receiptTab.Controls.Add(this.itemNameTextBox);
            this.receiptTab.Location = new System.Drawing.Point(4, 22);
            this.receiptTab.Name = "receiptTab";
            this.receiptTab.Size = new System.Drawing.Size(612, 357);
            this.receiptTab.TabIndex = 4;
            this.receiptTab.Text = "Кассовый чек";
            this.receiptTab.UseVisualStyleBackColor = true;
            // 
            // taxationComboLabel
            // 
            this.taxationComboLabel.AutoSize = true;
            this.taxationComboLabel.Location = new System.Drawing.Point(54, 258);
            this.taxationComboLabel.Name = "taxationComboLabel";
            this.taxationComboLabel.Size = new System.Drawing.Size(100, 13);
            this.taxationComboLabel.TabIndex = 31;
            this.taxationComboLabel.Text = "Налогообложение";
            // 
            // taxationUsingComboBox
            // 
            this.taxationUsingComboBox.FormattingEnabled = true;
            this.taxationUsingComboBox.Items.AddRange(new object[] {
            "ОСН",
            "УСН доход",
            "УСН доход - расход",
            "ЕНВД",
            "ЕСН",
            "Патент"});
            this.taxationUsingComboBox.Location = new System.Drawing.Point(160, 255);
            this.taxationUsingComboBox.Name = "taxationUsingComboBox";
            this.taxationUsingComboBox.Size = new System.Drawing.Size(100, 21);
            this.taxationUsingComboBox.TabIndex = 30;
            // 
            // extendedCloseButton
            // 
            this.extendedCloseButton.Location = new System.Drawing.Point(378, 247);
            this.extendedCloseButton.Name = "extendedCloseButton";
            this.extendedCloseButton.Size = new System.Drawing.Size(152, 22);
            this.extendedCloseButton.TabIndex = 29;
            this.extendedCloseButton.Text = "Закрыть чек (расш.)";
            this.extendedCloseButton.UseVisualStyleBackColor = true;
            this.extendedCloseButton.Click += new System.EventHandler(this.extendedCloseButton_Click);
            // 
            // clientAddressButton
            // 
            this.clientAddressButton.Location = new System.Drawing.Point(303, 321);
            this.clientAddressButton.Name = "clientAddressButton";
            this.clientAddressButton.Size = new System.Drawing.Size(152, 23);
            this.clientAddressButton.TabIndex = 28;
            this.clientAddressButton.Text = "Передать адрес";
            this.clientAddressButton.UseVisualStyleBackColor = true;
            this.clientAddressButton.Click += new System.EventHandler(this.clientAddressButton_Click);
            // 
            // clientAddressLabel
            // 
            this.clientAddressLabel.AutoSize = true;
            this.clientAddressLabel.Location = new System.Drawing.Point(92, 326);
            this.clientAddressLabel.Name = "clientAddressLabel";
            this.clientAddressLabel.Size = new System.Drawing.Size(99, 13);
            this.clientAddressLabel.TabIndex = 27;
            this.clientAddressLabel.Text = "Адрес покупателя";
            // 
            // clientAddressTextBox
            // 
            this.clientAddressTextBox.Location = new System.Drawing.Point(197, 323);
            this.clientAddressTextBox.Name = "clientAddressTextBox";
            this.clientAddressTextBox.Size = new System.Drawing.Size(100, 20);
            this.clientAddressTextBox.TabIndex = 26;
            // 
            // emoneyLabel
            // 
            this.emoneyLabel.AutoSize = true;
            this.emoneyLabel.Location = new System.Drawing.Point(30, 232);
            this.emoneyLabel.Name = "emoneyLabel";
            this.emoneyLabel.Size = new System.Drawing.Size(124, 13);
            this.emoneyLabel.TabIndex = 25;
            this.emoneyLabel.Text = "Платёж электронными";
            // 
            // emoneyTextBox
            // 
            this.emoneyTextBox.Location = new System.Drawing.Point(160, 229);
            this.emoneyTextBox.Name = "emoneyTextBox";
            this.emoneyTextBox.Size = new System.Drawing.Size(100, 20);
            this.emoneyTextBox.TabIndex = 24;
            // 
            // cancelCheckButton
            // 
            this.cancelCheckButton.Location = new System.Drawing.Point(378, 191);
            this.cancelCheckButton.Name = "cancelCheckButton";
            this.cancelCheckButton.Size = new System.Drawing.Size(152, 22);
            this.cancelCheckButton.TabIndex = 23;
            this.cancelCheckButton.Text = "Отмена чека";
            this.cancelCheckButton.UseVisualStyleBackColor = true;
            this.cancelCheckButton.Click += new System.EventHandler(this.cancelCheckButton_Click);
            // 
            // correctionReceiptButton
            // 
            this.correctionReceiptButton.Location = new System.Drawing.Point(378, 219);
            this.correctionReceiptButton.Name = "correctionReceiptButton";
            this.correctionReceiptButton.Size = new System.Drawing.Size(152, 22);
            this.correctionReceiptButton.TabIndex = 22;
            this.correctionReceiptButton.Text = "Чек коррекции";
            this.correctionReceiptButton.UseVisualStyleBackColor = true;
            this.correctionReceiptButton.Click += new System.EventHandler(this.correctionReceiptButton_Click);
            // 
            // closeReceiptButton
            // 
            this.closeReceiptButton.Location = new System.Drawing.Point(378, 162);
            this.closeReceiptButton.Name = "closeReceiptButton";
            this.closeReceiptButton.Size = new System.Drawing.Size(152, 23);
            this.closeReceiptButton.TabIndex = 21;
            this.closeReceiptButton.Text = "Закрыть чек";
            this.closeReceiptButton.UseVisualStyleBackColor = true;
            this.closeReceiptButton.Click += new System.EventHandler(this.closeReceiptButton_Click);
            // 
            // adjustmentStornoButton
            // 
            this.adjustmentStornoButton.Location = new System.Drawing.Point(378, 133);
            this.adjustmentStornoButton.Name = "adjustmentStornoButton";
            this.adjustmentStornoButton.Size = new System.Drawing.Size(152, 23);
            this.adjustmentStornoButton.TabIndex = 20;
            this.adjustmentStornoButton.Text = "Сторно скидки/наценки";
            this.adjustmentStornoButton.UseVisualStyleBackColor = true;
            this.adjustmentStornoButton.Click += new System.EventHandler(this.adjustmentStornoButton_Click);
            // 
            // commodityStornoButton
            // 
            this.commodityStornoButton.Location = new System.Drawing.Point(378, 104);
            this.commodityStornoButton.Name = "commodityStornoButton";
            this.commodityStornoButton.Size = new System.Drawing.Size(152, 23);
            this.commodityStornoButton.TabIndex = 19;
            this.commodityStornoButton.Text = "Сторно позиции";
            this.commodityStornoButton.UseVisualStyleBackColor = true;
            this.commodityStornoButton.Click += new System.EventHandler(this.commodityStornoButton_Click);
            // 
            // addAdjustmentButton
            // 
            this.addAdjustmentButton.Location = new System.Drawing.Point(378, 75);
            this.addAdjustmentButton.Name = "addAdjustmentButton";
            this.addAdjustmentButton.Size = new System.Drawing.Size(152, 23);
            this.addAdjustmentButton.TabIndex = 18;
            this.addAdjustmentButton.Text = "Добавить скидку/наценку";
            this.addAdjustmentButton.UseVisualStyleBackColor = true;
            this.addAdjustmentButton.Click += new System.EventHandler(this.addAdjustmentButton_Click);
            // 
            // addComodityButton
            // 
            this.addComodityButton.Location = new System.Drawing.Point(378, 46);
            this.addComodityButton.Name = "addComodityButton";
            this.addComodityButton.Size = new System.Drawing.Size(152, 23);
            this.addComodityButton.TabIndex = 17;
            this.addComodityButton.Text = "Добавить позицию";
            this.addComodityButton.UseVisualStyleBackColor = true;
            this.addComodityButton.Click += new System.EventHandler(this.addComodityButton_Click);
            // 
            // openReceiptButton
            // 
            this.openReceiptButton.Location = new System.Drawing.Point(378, 17);
            this.openReceiptButton.Name = "openReceiptButton";
            this.openReceiptButton.Size = new System.Drawing.Size(152, 23);
            this.openReceiptButton.TabIndex = 16;
            this.openReceiptButton.Text = "Открыть чек";
            this.openReceiptButton.UseVisualStyleBackColor = true;
            this.openReceiptButton.Click += new System.EventHandler(this.openReceiptButton_Click);
            // 
            // cashLabel
            // 
            this.cashLabel.AutoSize = true;
            this.cashLabel.Location = new System.Drawing.Point(48, 205);
            this.cashLabel.Name = "cashLabel";
            this.cashLabel.Size = new System.Drawing.Size(106, 13);
            this.cashLabel.TabIndex = 15;
            this.cashLabel.Text = "Платёж наличными";
            // 
            // cashTextBox
            // 
            this.cashTextBox.Location = new System.Drawing.Point(160, 202);
            this.cashTextBox.MaxLength = 20;
            this.cashTextBox.Name = "cashTextBox";
            this.cashTextBox.Size = new System.Drawing.Size(100, 20);
            this.cashTextBox.TabIndex = 14;
            // 
            // totalAdjustmentLabel
            // 
            this.totalAdjustmentLabel.AutoSize = true;
            this.totalAdjustmentLabel.Location = new System.Drawing.Point(9, 179);
            this.totalAdjustmentLabel.Name = "totalAdjustmentLabel";
            this.totalAdjustmentLabel.Size = new System.Drawing.Size(147, 13);
            this.totalAdjustmentLabel.TabIndex = 13;
            this.totalAdjustmentLabel.Text = "Скидка/наценка (значение)";
            // 
            // totalAdjustmentTextBox
            // 
            this.totalAdjustmentTextBox.Location = new System.Drawing.Point(160, 176);
            this.totalAdjustmentTextBox.MaxLength = 5;
            this.totalAdjustmentTextBox.Name = "totalAdjustmentTextBox";
            this.totalAdjustmentTextBox.Size = new System.Drawing.Size(100, 20);
            this.totalAdjustmentTextBox.TabIndex = 12;
            // 
            // adjustmentLabel
            // 
            this.adjustmentLabel.AutoSize = true;
            this.adjustmentLabel.Location = new System.Drawing.Point(63, 152);
            this.adjustmentLabel.Name = "adjustmentLabel";
            this.adjustmentLabel.Size = new System.Drawing.Size(91, 13);
            this.adjustmentLabel.TabIndex = 11;
            this.adjustmentLabel.Text = "Скидка/наценка";
            // 
            // adjustmentComboBox
            // 
            this.adjustmentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adjustmentComboBox.FormattingEnabled = true;
            this.adjustmentComboBox.Items.AddRange(new object[] {
            "Без скидки/наценки",
            "Скидка",
            "Наценка"});
            this.adjustmentComboBox.Location = new System.Drawing.Point(160, 149);
            this.adjustmentComboBox.Name = "adjustmentComboBox";
            this.adjustmentComboBox.Size = new System.Drawing.Size(100, 21);
            this.adjustmentComboBox.TabIndex = 10;
            // 
            // priceLabel
            // 
            this.priceLabel.AutoSize = true;
            this.priceLabel.Location = new System.Drawing.Point(92, 126);
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Size = new System.Drawing.Size(62, 13);
            this.priceLabel.TabIndex = 9;
            this.priceLabel.Text = "Стоимость";
            // 
            // priceTextBox
            // 
            this.priceTextBox.Location = new System.Drawing.Point(160, 123);
            this.priceTextBox.MaxLength = 20;
            this.priceTextBox.Name = "priceTextBox";
            this.priceTextBox.Size = new System.Drawing.Size(67, 20);
            this.priceTextBox.TabIndex = 8;
            // 
            // quantityLabel
            // 
            this.quantityLabel.AutoSize = true;
            this.quantityLabel.Location = new System.Drawing.Point(88, 100);
            this.quantityLabel.Name = "quantityLabel";
            this.quantityLabel.Size = new System.Drawing.Size(66, 13);
            this.quantityLabel.TabIndex = 7;
            this.quantityLabel.Text = "Количество";
            // 
            // quantityTextBox
            // 
            this.quantityTextBox.Location = new System.Drawing.Point(160, 97);
            this.quantityTextBox.MaxLength = 11;
            this.quantityTextBox.Name = "quantityTextBox";
            this.quantityTextBox.Size = new System.Drawing.Size(67, 20);
            this.quantityTextBox.TabIndex = 6;
            // 
            // taxGroupLabel
            // 
            this.taxGroupLabel.AutoSize = true;
            this.taxGroupLabel.Location = new System.Drawing.Point(55, 73);
            this.taxGroupLabel.Name = "taxGroupLabel";
            this.taxGroupLabel.Size = new System.Drawing.Size(99, 13);
            this.taxGroupLabel.TabIndex = 5;
            this.taxGroupLabel.Text = "Налоговая группа";
            // 
            // taxGroupComboBox
            // 
            this.taxGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.taxGroupComboBox.FormattingEnabled = true;
            this.taxGroupComboBox.Items.AddRange(new object[] {
            "Нет",
            "1",
            "2",
            "3",
            "4"});
            this.taxGroupComboBox.Location = new System.Drawing.Point(160, 70);
            this.taxGroupComboBox.Name = "taxGroupComboBox";
            this.taxGroupComboBox.Size = new System.Drawing.Size(50, 21);
            this.taxGroupComboBox.TabIndex = 4;
            // 
            // recTypeLabel
            // 
            this.recTypeLabel.AutoSize = true;
            this.recTypeLabel.Location = new System.Drawing.Point(77, 46);
            this.recTypeLabel.Name = "recTypeLabel";
            this.recTypeLabel.Size = new System.Drawing.Size(77, 13);
            this.recTypeLabel.TabIndex = 3;
            this.recTypeLabel.Text = "Тип операции";
            // 
            // recTypeComboBox
            // 
            this.recTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.recTypeComboBox.FormattingEnabled = true;
            this.recTypeComboBox.Items.AddRange(new object[] {
            "Приход",
            "Возврат прихода",
            "Расход",
            "Возврат расхода"});
            this.recTypeComboBox.Location = new System.Drawing.Point(160, 43);
            this.recTypeComboBox.Name = "recTypeComboBox";
            this.recTypeComboBox.Size = new System.Drawing.Size(100, 21);
            this.recTypeComboBox.TabIndex = 2;
            // 
            // itemNameLabel
            // 
            this.itemNameLabel.AutoSize = true;
            this.itemNameLabel.Location = new System.Drawing.Point(71, 20);
            this.itemNameLabel.Name = "itemNameLabel";
            this.itemNameLabel.Size = new System.Drawing.Size(83, 13);
            this.itemNameLabel.TabIndex = 1;
            this.itemNameLabel.Text = "Наименование";
            // 
            // itemNameTextBox
            // 
            this.itemNameTextBox.Location = new System.Drawing.Point(160, 17);
            this.itemNameTextBox.MaxLength = 250;
            this.itemNameTextBox.Name = "itemNameTextBox";
            this.itemNameTextBox.Size = new System.Drawing.Size(100, 20);
            this.itemNameTextBox.TabIndex = 0;
            // 
            // ofdTab
            // 
            this.ofdTab.Controls.Add(this.ofdResultsTextBox);
            this.ofdTab.Controls.Add(this.getUnapprovedCountButton);
            this.ofdTab.Controls.Add(this.ofdFiscalDocLabel);
            this.ofdTab.Controls.Add(this.ofdFiscalDocTextBox);
            this.ofdTab.Controls.Add(this.getOfdReceiptButton);
            this.ofdTab.Controls.Add(this.getOfdStateButton);
            this.ofdTab.Controls.Add(this.setOfdButton);
            this.ofdTab.Controls.Add(this.ofdPortLabel);
            this.ofdTab.Controls.Add(this.ofdPortTextBox);
            this.ofdTab.Controls.Add(this.ofdHostLabel);
            this.ofdTab.Controls.Add(this.ofdHostTextBox);
            this.ofdTab.Location = new System.Drawing.Point(4, 22);
            this.ofdTab.Name = "ofdTab";
            this.ofdTab.Size = new System.Drawing.Size(612, 357);
            this.ofdTab.TabIndex = 5;
            this.ofdTab.Text = "ОФД";
            this.ofdTab.UseVisualStyleBackColor = true;
            // 
            // ofdResultsTextBox
            // 
            this.ofdResultsTextBox.Location = new System.Drawing.Point(20, 94);
            this.ofdResultsTextBox.Multiline = true;
            this.ofdResultsTextBox.Name = "ofdResultsTextBox";
            this.ofdResultsTextBox.ReadOnly = true;
            this.ofdResultsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ofdResultsTextBox.Size = new System.Drawing.Size(578, 260);
            this.ofdResultsTextBox.TabIndex = 11;
            // 
            // getUnapprovedCountButton
            // 
            this.getUnapprovedCountButton.Location = new System.Drawing.Point(146, 65);
            this.getUnapprovedCountButton.Name = "getUnapprovedCountButton";
            this.getUnapprovedCountButton.Size = new System.Drawing.Size(153, 23);
            this.getUnapprovedCountButton.TabIndex = 9;
            this.getUnapprovedCountButton.Text = "Запрос неподтверждённых";
            this.getUnapprovedCountButton.UseVisualStyleBackColor = true;
            this.getUnapprovedCountButton.Click += new System.EventHandler(this.getUnapprovedCountButton_Click);
            // 
            // ofdFiscalDocLabel
            // 
            this.ofdFiscalDocLabel.AutoSize = true;
            this.ofdFiscalDocLabel.Location = new System.Drawing.Point(306, 68);
            this.ofdFiscalDocLabel.Name = "ofdFiscalDocLabel";
            this.ofdFiscalDocLabel.Size = new System.Drawing.Size(41, 13);
            this.ofdFiscalDocLabel.TabIndex = 8;
            this.ofdFiscalDocLabel.Text = "№ ФД";
            // 
            // ofdFiscalDocTextBox
            // 
            this.ofdFiscalDocTextBox.Location = new System.Drawing.Point(353, 65);
            this.ofdFiscalDocTextBox.Name = "ofdFiscalDocTextBox";
            this.ofdFiscalDocTextBox.Size = new System.Drawing.Size(81, 20);
            this.ofdFiscalDocTextBox.TabIndex = 7;
            // 
            // getOfdReceiptButton
            // 
            this.getOfdReceiptButton.Location = new System.Drawing.Point(440, 65);
            this.getOfdReceiptButton.Name = "getOfdReceiptButton";
            this.getOfdReceiptButton.Size = new System.Drawing.Size(158, 23);
            this.getOfdReceiptButton.TabIndex = 6;
            this.getOfdReceiptButton.Text = "Запрос подтверждения";
            this.getOfdReceiptButton.UseVisualStyleBackColor = true;
            this.getOfdReceiptButton.Click += new System.EventHandler(this.getOfdReceiptButton_Click);
            // 
            // getOfdStateButton
            // 
            this.getOfdStateButton.Location = new System.Drawing.Point(19, 65);
            this.getOfdStateButton.Name = "getOfdStateButton";
            this.getOfdStateButton.Size = new System.Drawing.Size(121, 23);
            this.getOfdStateButton.TabIndex = 5;
            this.getOfdStateButton.Text = "Запрос состояния";
            this.getOfdStateButton.UseVisualStyleBackColor = true;
            this.getOfdStateButton.Click += new System.EventHandler(this.getOfdStateButton_Click);
            // 
            // setOfdButton
            // 
            this.setOfdButton.Location = new System.Drawing.Point(403, 25);
            this.setOfdButton.Name = "setOfdButton";
            this.setOfdButton.Size = new System.Drawing.Size(93, 23);
            this.setOfdButton.TabIndex = 4;
            this.setOfdButton.Text = "Установить";
            this.setOfdButton.UseVisualStyleBackColor = true;
            this.setOfdButton.Click += new System.EventHandler(this.setOfdButton_Click);
            // 
            // ofdPortLabel
            // 
            this.ofdPortLabel.AutoSize = true;
            this.ofdPortLabel.Location = new System.Drawing.Point(283, 28);
            this.ofdPortLabel.Name = "ofdPortLabel";
            this.ofdPortLabel.Size = new System.Drawing.Size(32, 13);
            this.ofdPortLabel.TabIndex = 3;
            this.ofdPortLabel.Text = "Порт";
            // 
            // ofdPortTextBox
            // 
            this.ofdPortTextBox.Location = new System.Drawing.Point(321, 25);
            this.ofdPortTextBox.Name = "ofdPortTextBox";
            this.ofdPortTextBox.Size = new System.Drawing.Size(65, 20);
            this.ofdPortTextBox.TabIndex = 2;
            // 
            // ofdHostLabel
            // 
            this.ofdHostLabel.AutoSize = true;
            this.ofdHostLabel.Location = new System.Drawing.Point(41, 28);
            this.ofdHostLabel.Name = "ofdHostLabel";
            this.ofdHostLabel.Size = new System.Drawing.Size(75, 13);
            this.ofdHostLabel.TabIndex = 1;
            this.ofdHostLabel.Text = "Сервер ОФД";
            // 
            // ofdHostTextBox
            // 
            this.ofdHostTextBox.Location = new System.Drawing.Point(122, 25);
            this.ofdHostTextBox.Name = "ofdHostTextBox";
            this.ofdHostTextBox.Size = new System.Drawing.Size(154, 20);
            this.ofdHostTextBox.TabIndex = 0;
            // 
            // archiveTab
            // 
            this.archiveTab.Controls.Add(this.archiveResultsTextBox);
            this.archiveTab.Controls.Add(this.getFDByNumButton);
            this.archiveTab.Controls.Add(this.getFDByNumLabel);
            this.archiveTab.Controls.Add(this.getFDByNumTextBox);
            this.archiveTab.Location = new System.Drawing.Point(4, 22);
            this.archiveTab.Name = "archiveTab";
            this.archiveTab.Size = new System.Drawing.Size(612, 357);
            this.archiveTab.TabIndex = 6;
            this.archiveTab.Text = "Архив";
            this.archiveTab.UseVisualStyleBackColor = true;
            // 
            // archiveResultsTextBox
            // 
            this.archiveResultsTextBox.Location = new System.Drawing.Point(13, 51);
            this.archiveResultsTextBox.Multiline = true;
            this.archiveResultsTextBox.Name = "archiveResultsTextBox";
            this.archiveResultsTextBox.ReadOnly = true;
            this.archiveResultsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.archiveResultsTextBox.Size = new System.Drawing.Size(585, 303);
            this.archiveResultsTextBox.TabIndex = 3;
            // 
            // getFDByNumButton
            // 
            this.getFDByNumButton.Location = new System.Drawing.Point(165, 15);
            this.getFDByNumButton.Name = "getFDByNumButton";
            this.getFDByNumButton.Size = new System.Drawing.Size(134, 23);
            this.getFDByNumButton.TabIndex = 2;
            this.getFDByNumButton.Text = "Запрос ФД из архива";
            this.getFDByNumButton.UseVisualStyleBackColor = true;
            this.getFDByNumButton.Click += new System.EventHandler(this.getFDByNumButton_Click);
            // 
            // getFDByNumLabel
            // 
            this.getFDByNumLabel.AutoSize = true;
            this.getFDByNumLabel.Location = new System.Drawing.Point(12, 20);
            this.getFDByNumLabel.Name = "getFDByNumLabel";
            this.getFDByNumLabel.Size = new System.Drawing.Size(41, 13);
            this.getFDByNumLabel.TabIndex = 1;
            this.getFDByNumLabel.Text = "№ ФД";
            // 
            // getFDByNumTextBox
            // 
            this.getFDByNumTextBox.Location = new System.Drawing.Point(59, 17);
            this.getFDByNumTextBox.Name = "getFDByNumTextBox";
            this.getFDByNumTextBox.Size = new System.Drawing.Size(100, 20);
            this.getFDByNumTextBox.TabIndex = 0;
            // 
            // parametersTab
            // 
            this.parametersTab.Controls.Add(this.ofdNameLabel);
            this.parametersTab.Controls.Add(this.ofdNameTextBox);
            this.parametersTab.Controls.Add(this.vendingNumLabel);
            this.parametersTab.Controls.Add(this.vendingNumTextBox);
            this.parametersTab.Controls.Add(this.fpCheckLabel);
            this.parametersTab.Controls.Add(this.fpCheckTextBox);
            this.parametersTab.Controls.Add(this.applyParametersButton);
            this.parametersTab.Controls.Add(this.extendedAutotestCheckBox);
            this.parametersTab.Controls.Add(this.TimerCLabel);
            this.parametersTab.Controls.Add(this.timerCTextBox);
            this.parametersTab.Controls.Add(this.fnTimerLabel);
            this.parametersTab.Controls.Add(this.fnTimerTextBox);
            this.parametersTab.Controls.Add(this.netBufferSizeLabel);
            this.parametersTab.Controls.Add(this.netBufferSizeTextBox);
            this.parametersTab.Controls.Add(this.ofdTaxIdLabel);
            this.parametersTab.Controls.Add(this.ofdTaxIdTextBox);
            this.parametersTab.Controls.Add(this.orgAddressLabel);
            this.parametersTab.Controls.Add(this.orgAddressTextBox);
            this.parametersTab.Controls.Add(this.orgNameLabel);
            this.parametersTab.Controls.Add(this.orgNameTextBox);
            this.parametersTab.Location = new System.Drawing.Point(4, 22);
            this.parametersTab.Name = "parametersTab";
            this.parametersTab.Size = new System.Drawing.Size(612, 357);
            this.parametersTab.TabIndex = 7;
            this.parametersTab.Text = "Параметры";
            this.parametersTab.UseVisualStyleBackColor = true;
            // 
            // ofdNameLabel
            // 
            this.ofdNameLabel.AutoSize = true;
            this.ofdNameLabel.Location = new System.Drawing.Point(84, 253);
            this.ofdNameLabel.Name = "ofdNameLabel";
            this.ofdNameLabel.Size = new System.Drawing.Size(114, 13);
            this.ofdNameLabel.TabIndex = 28;
            this.ofdNameLabel.Text = "Наименование ОФД";
            // 
            // ofdNameTextBox
            // 
            this.ofdNameTextBox.Location = new System.Drawing.Point(204, 250);
            this.ofdNameTextBox.MaxLength = 256;
            this.ofdNameTextBox.Name = "ofdNameTextBox";
            this.ofdNameTextBox.Size = new System.Drawing.Size(219, 20);
            this.ofdNameTextBox.TabIndex = 27;
            // 
            // vendingNumLabel
            // 
            this.vendingNumLabel.AutoSize = true;
            this.vendingNumLabel.Location = new System.Drawing.Point(106, 226);
            this.vendingNumLabel.Name = "vendingNumLabel";
            this.vendingNumLabel.Size = new System.Drawing.Size(92, 13);
            this.vendingNumLabel.TabIndex = 26;
            this.vendingNumLabel.Text = "Номер автомата";
            // 
            // vendingNumTextBox
            // 
            this.vendingNumTextBox.Location = new System.Drawing.Point(204, 223);
            this.vendingNumTextBox.MaxLength = 20;
            this.vendingNumTextBox.Name = "vendingNumTextBox";
            this.vendingNumTextBox.Size = new System.Drawing.Size(100, 20);
            this.vendingNumTextBox.TabIndex = 25;
            // 
            // fpCheckLabel
            // 
            this.fpCheckLabel.AutoSize = true;
            this.fpCheckLabel.Location = new System.Drawing.Point(34, 199);
            this.fpCheckLabel.Name = "fpCheckLabel";
            this.fpCheckLabel.Size = new System.Drawing.Size(164, 13);
            this.fpCheckLabel.TabIndex = 24;
            this.fpCheckLabel.Text = "Адрес сайта для проверки ФП";
            // 
            // fpCheckTextBox
            // 
            this.fpCheckTextBox.Location = new System.Drawing.Point(204, 196);
            this.fpCheckTextBox.Name = "fpCheckTextBox";
            this.fpCheckTextBox.Size = new System.Drawing.Size(219, 20);
            this.fpCheckTextBox.TabIndex = 23;
            // 
            // applyParametersButton
            // 
            this.applyParametersButton.Location = new System.Drawing.Point(204, 286);
            this.applyParametersButton.Name = "applyParametersButton";
            this.applyParametersButton.Size = new System.Drawing.Size(75, 23);
            this.applyParametersButton.TabIndex = 17;
            this.applyParametersButton.Text = "Применить";
            this.applyParametersButton.UseVisualStyleBackColor = true;
            this.applyParametersButton.Click += new System.EventHandler(this.applyParametersButton_Click);
            // 
            // extendedAutotestCheckBox
            // 
            this.extendedAutotestCheckBox.AutoSize = true;
            this.extendedAutotestCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.extendedAutotestCheckBox.Location = new System.Drawing.Point(5, 173);
            this.extendedAutotestCheckBox.Name = "extendedAutotestCheckBox";
            this.extendedAutotestCheckBox.Size = new System.Drawing.Size(213, 17);
            this.extendedAutotestCheckBox.TabIndex = 16;
            this.extendedAutotestCheckBox.Text = "Расширенный чек автотестирования";
            this.extendedAutotestCheckBox.UseVisualStyleBackColor = true;
            // 
            // TimerCLabel
            // 
            this.TimerCLabel.AutoSize = true;
            this.TimerCLabel.Location = new System.Drawing.Point(130, 150);
            this.TimerCLabel.Name = "TimerCLabel";
            this.TimerCLabel.Size = new System.Drawing.Size(68, 13);
            this.TimerCLabel.TabIndex = 15;
            this.TimerCLabel.Text = "Таймер С, с";
            // 
            // timerCTextBox
            // 
            this.timerCTextBox.Location = new System.Drawing.Point(204, 147);
            this.timerCTextBox.Name = "timerCTextBox";
            this.timerCTextBox.Size = new System.Drawing.Size(67, 20);
            this.timerCTextBox.TabIndex = 14;
            // 
            // fnTimerLabel
            // 
            this.fnTimerLabel.AutoSize = true;
            this.fnTimerLabel.Location = new System.Drawing.Point(118, 124);
            this.fnTimerLabel.Name = "fnTimerLabel";
            this.fnTimerLabel.Size = new System.Drawing.Size(80, 13);
            this.fnTimerLabel.TabIndex = 13;
            this.fnTimerLabel.Text = "Таймер ФН, с";
            // 
            // fnTimerTextBox
            // 
            this.fnTimerTextBox.Location = new System.Drawing.Point(204, 121);
            this.fnTimerTextBox.Name = "fnTimerTextBox";
            this.fnTimerTextBox.Size = new System.Drawing.Size(67, 20);
            this.fnTimerTextBox.TabIndex = 12;
            // 
            // netBufferSizeLabel
            // 
            this.netBufferSizeLabel.AutoSize = true;
            this.netBufferSizeLabel.Location = new System.Drawing.Point(34, 97);
            this.netBufferSizeLabel.Name = "netBufferSizeLabel";
            this.netBufferSizeLabel.Size = new System.Drawing.Size(164, 13);
            this.netBufferSizeLabel.TabIndex = 11;
            this.netBufferSizeLabel.Text = "Размер сетевого буфера, байт";
            // 
            // netBufferSizeTextBox
            // 
            this.netBufferSizeTextBox.Location = new System.Drawing.Point(204, 94);
            this.netBufferSizeTextBox.Name = "netBufferSizeTextBox";
            this.netBufferSizeTextBox.Size = new System.Drawing.Size(67, 20);
            this.netBufferSizeTextBox.TabIndex = 10;
            // 
            // ofdTaxIdLabel
            // 
            this.ofdTaxIdLabel.AutoSize = true;
            this.ofdTaxIdLabel.Location = new System.Drawing.Point(136, 71);
            this.ofdTaxIdLabel.Name = "ofdTaxIdLabel";
            this.ofdTaxIdLabel.Size = new System.Drawing.Size(62, 13);
            this.ofdTaxIdLabel.TabIndex = 5;
            this.ofdTaxIdLabel.Text = "ИНН ОФД";
            // 
            // ofdTaxIdTextBox
            // 
            this.ofdTaxIdTextBox.Location = new System.Drawing.Point(204, 68);
            this.ofdTaxIdTextBox.MaxLength = 12;
            this.ofdTaxIdTextBox.Name = "ofdTaxIdTextBox";
            this.ofdTaxIdTextBox.Size = new System.Drawing.Size(219, 20);
            this.ofdTaxIdTextBox.TabIndex = 4;
            // 
            // orgAddressLabel
            // 
            this.orgAddressLabel.AutoSize = true;
            this.orgAddressLabel.Location = new System.Drawing.Point(86, 44);
            this.orgAddressLabel.Name = "orgAddressLabel";
            this.orgAddressLabel.Size = new System.Drawing.Size(112, 13);
            this.orgAddressLabel.TabIndex = 3;
            this.orgAddressLabel.Text = "Адрес пользователя";
            // 
            // orgAddressTextBox
            // 
            this.orgAddressTextBox.Location = new System.Drawing.Point(204, 41);
            this.orgAddressTextBox.Name = "orgAddressTextBox";
            this.orgAddressTextBox.Size = new System.Drawing.Size(219, 20);
            this.orgAddressTextBox.TabIndex = 2;
            // 
            // orgNameLabel
            // 
            this.orgNameLabel.AutoSize = true;
            this.orgNameLabel.Location = new System.Drawing.Point(41, 18);
            this.orgNameLabel.Name = "orgNameLabel";
            this.orgNameLabel.Size = new System.Drawing.Size(157, 13);
            this.orgNameLabel.TabIndex = 1;
            this.orgNameLabel.Text = "Наименование пользователя";
            // 
            // orgNameTextBox
            // 
            this.orgNameTextBox.Location = new System.Drawing.Point(204, 15);
            this.orgNameTextBox.Name = "orgNameTextBox";
            this.orgNameTextBox.Size = new System.Drawing.Size(219, 20);
            this.orgNameTextBox.TabIndex = 0;
            // 
            // dumpTab
            // 
            this.dumpTab.Controls.Add(this.cancelDumpButton);
            this.dumpTab.Controls.Add(this.checkDump);
            this.dumpTab.Controls.Add(this.requestDumpBtn);
            this.dumpTab.Controls.Add(this.dumpProgressBar);
            this.dumpTab.Location = new System.Drawing.Point(4, 22);
            this.dumpTab.Name = "dumpTab";
            this.dumpTab.Padding = new System.Windows.Forms.Padding(3);
            this.dumpTab.Size = new System.Drawing.Size(612, 357);
            this.dumpTab.TabIndex = 8;
            this.dumpTab.Text = "Дамп";
            this.dumpTab.UseVisualStyleBackColor = true;
            // 
            // cancelDumpButton
            // 
            this.cancelDumpButton.Enabled = false;
            this.cancelDumpButton.Location = new System.Drawing.Point(461, 21);
            this.cancelDumpButton.Name = "cancelDumpButton";
            this.cancelDumpButton.Size = new System.Drawing.Size(75, 23);
            this.cancelDumpButton.TabIndex = 3;
            this.cancelDumpButton.Text = "Отмена";
            this.cancelDumpButton.UseVisualStyleBackColor = true;
            this.cancelDumpButton.Click += new System.EventHandler(this.cancelDumpButton_Click);
            // 
            // checkDump
            // 
            this.checkDump.Location = new System.Drawing.Point(271, 21);
            this.checkDump.Name = "checkDump";
            this.checkDump.Size = new System.Drawing.Size(92, 23);
            this.checkDump.TabIndex = 2;
            this.checkDump.Text = "Сравнить дамп";
            this.checkDump.UseVisualStyleBackColor = true;
            this.checkDump.Click += new System.EventHandler(this.checkDump_Click);
            // 
            // requestDumpBtn
            // 
            this.requestDumpBtn.Location = new System.Drawing.Point(72, 21);
            this.requestDumpBtn.Name = "requestDumpBtn";
            this.requestDumpBtn.Size = new System.Drawing.Size(96, 23);
            this.requestDumpBtn.TabIndex = 1;
            this.requestDumpBtn.Text = "Считать дамп";
            this.requestDumpBtn.UseVisualStyleBackColor = true;
            this.requestDumpBtn.Click += new System.EventHandler(this.requestDumpBtn_Click);
            // 
            // dumpProgressBar
            // 
            this.dumpProgressBar.Location = new System.Drawing.Point(18, 63);
            this.dumpProgressBar.Name = "dumpProgressBar";
            this.dumpProgressBar.Size = new System.Drawing.Size(573, 23);
            this.dumpProgressBar.TabIndex = 0;
            // 
            // kktSettingsTab
            // 
            this.kktSettingsTab.Controls.Add(this.getKKTTimeButton);
            this.kktSettingsTab.Controls.Add(this.setCustomTimeButton);
            this.kktSettingsTab.Controls.Add(this.dateTimePicker);
            this.kktSettingsTab.Controls.Add(this.timeTextBoxLabel);
            this.kktSettingsTab.Controls.Add(this.setCurrentTimeButton);
            this.kktSettingsTab.Controls.Add(this.kktTimeStrLabel);
            this.kktSettingsTab.Controls.Add(this.kktTimeLabel);
            this.kktSettingsTab.Location = new System.Drawing.Point(4, 22);
            this.kktSettingsTab.Name = "kktSettingsTab";
            this.kktSettingsTab.Size = new System.Drawing.Size(612, 357);
            this.kktSettingsTab.TabIndex = 9;
            this.kktSettingsTab.Text = "Настройки ККТ";
            this.kktSettingsTab.UseVisualStyleBackColor = true;
            // 
            // getKKTTimeButton
            // 
            this.getKKTTimeButton.Location = new System.Drawing.Point(47, 35);
            this.getKKTTimeButton.Name = "getKKTTimeButton";
            this.getKKTTimeButton.Size = new System.Drawing.Size(168, 23);
            this.getKKTTimeButton.TabIndex = 6;
            this.getKKTTimeButton.Text = "Запросить время ККТ";
            this.getKKTTimeButton.UseVisualStyleBackColor = true;
            this.getKKTTimeButton.Click += new System.EventHandler(this.getKKTTimeButton_Click);
            // 
            // setCustomTimeButton
            // 
            this.setCustomTimeButton.Location = new System.Drawing.Point(389, 50);
            this.setCustomTimeButton.Name = "setCustomTimeButton";
            this.setCustomTimeButton.Size = new System.Drawing.Size(161, 23);
            this.setCustomTimeButton.TabIndex = 5;
            this.setCustomTimeButton.Text = "Установить заданное время";
            this.setCustomTimeButton.UseVisualStyleBackColor = true;
            this.setCustomTimeButton.Click += new System.EventHandler(this.setCustomTimeButton_Click);
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker.Location = new System.Drawing.Point(408, 19);
            this.dateTimePicker.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.dateTimePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(142, 20);
            this.dateTimePicker.TabIndex = 4;
            // 
            // timeTextBoxLabel
            // 
            this.timeTextBoxLabel.AutoSize = true;
            this.timeTextBoxLabel.Location = new System.Drawing.Point(348, 19);
            this.timeTextBoxLabel.Name = "timeTextBoxLabel";
            this.timeTextBoxLabel.Size = new System.Drawing.Size(43, 13);
            this.timeTextBoxLabel.TabIndex = 3;
            this.timeTextBoxLabel.Text = "Время:";
            // 
            // setCurrentTimeButton
            // 
            this.setCurrentTimeButton.Location = new System.Drawing.Point(47, 64);
            this.setCurrentTimeButton.Name = "setCurrentTimeButton";
            this.setCurrentTimeButton.Size = new System.Drawing.Size(168, 23);
            this.setCurrentTimeButton.TabIndex = 2;
            this.setCurrentTimeButton.Text = "Установить системное время";
            this.setCurrentTimeButton.UseVisualStyleBackColor = true;
            this.setCurrentTimeButton.Click += new System.EventHandler(this.setCurrentTimeButton_Click);
            // 
            // kktTimeStrLabel
            // 
            this.kktTimeStrLabel.AutoSize = true;
            this.kktTimeStrLabel.Location = new System.Drawing.Point(162, 19);
            this.kktTimeStrLabel.Name = "kktTimeStrLabel";
            this.kktTimeStrLabel.Size = new System.Drawing.Size(69, 13);
            this.kktTimeStrLabel.TabIndex = 1;
            this.kktTimeStrLabel.Text = "ВРЕМЯ ККТ";
            // 
            // kktTimeLabel
            // 
            this.kktTimeLabel.AutoSize = true;
            this.kktTimeLabel.Location = new System.Drawing.Point(39, 19);
            this.kktTimeLabel.Name = "kktTimeLabel";
            this.kktTimeLabel.Size = new System.Drawing.Size(117, 13);
            this.kktTimeLabel.TabIndex = 0;
            this.kktTimeLabel.Text = "Текущее время ККТ: ";
            // 
            // cashiersTab
            // 
            this.cashiersTab.Controls.Add(this.tablesLabel);
            this.cashiersTab.Controls.Add(this.readCashierButton);
            this.cashiersTab.Location = new System.Drawing.Point(4, 22);
            this.cashiersTab.Name = "cashiersTab";
            this.cashiersTab.Size = new System.Drawing.Size(612, 357);
            this.cashiersTab.TabIndex = 10;
            this.cashiersTab.Text = "Кассиры";
            this.cashiersTab.UseVisualStyleBackColor = true;
            // 
            // tablesLabel
            // 
            this.tablesLabel.AutoSize = true;
            this.tablesLabel.Location = new System.Drawing.Point(15, 19);
            this.tablesLabel.Name = "tablesLabel";
            this.tablesLabel.Size = new System.Drawing.Size(277, 13);
            this.tablesLabel.TabIndex = 5;
            this.tablesLabel.Text = "Загрузка таблиц может занимать длительное время";
            // 
            // readCashierButton
            // 
            this.readCashierButton.Location = new System.Drawing.Point(18, 47);
            this.readCashierButton.Name = "readCashierButton";
            this.readCashierButton.Size = new System.Drawing.Size(120, 23);
            this.readCashierButton.TabIndex = 4;
            this.readCashierButton.Text = "Редактировать";
            this.readCashierButton.UseVisualStyleBackColor = true;
            this.readCashierButton.Click += new System.EventHandler(this.readCashierButton_Click);
            // 
            // testsTab
            // 
            this.testsTab.Controls.Add(this.test4DscrLabel);
            this.testsTab.Controls.Add(this.test3DscrLabel);
            this.testsTab.Controls.Add(this.test2DscrLabel);
            this.testsTab.Controls.Add(this.test1DscrLabel);
            this.testsTab.Controls.Add(this.test4Button);
            this.testsTab.Controls.Add(this.test3Button);
            this.testsTab.Controls.Add(this.test2Button);
            this.testsTab.Controls.Add(this.test1Button);
            this.testsTab.Location = new System.Drawing.Point(4, 22);
            this.testsTab.Name = "testsTab";
            this.testsTab.Size = new System.Drawing.Size(612, 357);
            this.testsTab.TabIndex = 11;
            this.testsTab.Text = "Тесты";
            this.testsTab.UseVisualStyleBackColor = true;
            // 
            // test4DscrLabel
            // 
            this.test4DscrLabel.AutoSize = true;
            this.test4DscrLabel.Location = new System.Drawing.Point(129, 115);
            this.test4DscrLabel.Name = "test4DscrLabel";
            this.test4DscrLabel.Size = new System.Drawing.Size(168, 13);
            this.test4DscrLabel.TabIndex = 7;
            this.test4DscrLabel.Text = "Адрес покупателя, отмена чека";
            // 
            // test3DscrLabel
            // 
            this.test3DscrLabel.AutoSize = true;
            this.test3DscrLabel.Location = new System.Drawing.Point(129, 86);
            this.test3DscrLabel.Name = "test3DscrLabel";
            this.test3DscrLabel.Size = new System.Drawing.Size(116, 13);
            this.test3DscrLabel.TabIndex = 6;
            this.test3DscrLabel.Text = "Чек + корректировка";
            // 
            // test2DscrLabel
            // 
            this.test2DscrLabel.AutoSize = true;
            this.test2DscrLabel.Location = new System.Drawing.Point(129, 57);
            this.test2DscrLabel.Name = "test2DscrLabel";
            this.test2DscrLabel.Size = new System.Drawing.Size(210, 13);
            this.test2DscrLabel.TabIndex = 5;
            this.test2DscrLabel.Text = "Дробные суммы и разные типы оплаты";
            // 
            // test1DscrLabel
            // 
            this.test1DscrLabel.AutoSize = true;
            this.test1DscrLabel.Location = new System.Drawing.Point(129, 28);
            this.test1DscrLabel.Name = "test1DscrLabel";
            this.test1DscrLabel.Size = new System.Drawing.Size(131, 13);
            this.test1DscrLabel.TabIndex = 4;
            this.test1DscrLabel.Text = "Продажа одной позиции";
            // 
            // test4Button
            // 
            this.test4Button.Location = new System.Drawing.Point(21, 110);
            this.test4Button.Name = "test4Button";
            this.test4Button.Size = new System.Drawing.Size(75, 23);
            this.test4Button.TabIndex = 3;
            this.test4Button.Text = "Тест 4";
            this.test4Button.UseVisualStyleBackColor = true;
            this.test4Button.Click += new System.EventHandler(this.test4Button_Click);
            // 
            // test3Button
            // 
            this.test3Button.Location = new System.Drawing.Point(21, 81);
            this.test3Button.Name = "test3Button";
            this.test3Button.Size = new System.Drawing.Size(75, 23);
            this.test3Button.TabIndex = 2;
            this.test3Button.Text = "Тест 3";
            this.test3Button.UseVisualStyleBackColor = true;
            this.test3Button.Click += new System.EventHandler(this.test3Button_Click);
            // 
            // test2Button
            // 
            this.test2Button.Location = new System.Drawing.Point(21, 52);
            this.test2Button.Name = "test2Button";
            this.test2Button.Size = new System.Drawing.Size(75, 23);
            this.test2Button.TabIndex = 1;
            this.test2Button.Text = "Тест 2";
            this.test2Button.UseVisualStyleBackColor = true;
            this.test2Button.Click += new System.EventHandler(this.test2Button_Click);
            // 
            // test1Button
            // 
            this.test1Button.Location = new System.Drawing.Point(21, 23);
            this.test1Button.Name = "test1Button";
            this.test1Button.Size = new System.Drawing.Size(75, 23);
            this.test1Button.TabIndex = 0;
            this.test1Button.Text = "Тест 1";
            this.test1Button.UseVisualStyleBackColor = true;
            this.test1Button.Click += new System.EventHandler(this.test1Button_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(644, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mainMenuItem
            // 
            this.mainMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.mainMenuItem.Name = "mainMenuItem";
            this.mainMenuItem.Size = new System.Drawing.Size(53, 20);
            this.mainMenuItem.Text = "Меню";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.aboutToolStripMenuItem.Text = "О программе";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.exitToolStripMenuItem.Text = "Выход";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // mainResultTextBox
            // 
            this.mainResultTextBox.Location = new System.Drawing.Point(78, 416);
            this.mainResultTextBox.Name = "mainResultTextBox";
            this.mainResultTextBox.ReadOnly = true;
            this.mainResultTextBox.Size = new System.Drawing.Size(554, 20);
            this.mainResultTextBox.TabIndex = 3;
            // 
            // mainResultLabel
            // 
            this.mainResultLabel.AutoSize = true;
            this.mainResultLabel.Location = new System.Drawing.Point(13, 419);
            this.mainResultLabel.Name = "mainResultLabel";
            this.mainResultLabel.Size = new System.Drawing.Size(59, 13);
            this.mainResultLabel.TabIndex = 4;
            this.mainResultLabel.Text = "Результат";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 448);
            this.Controls.Add(this.mainResultLabel);
            this.Controls.Add(this.mainResultTextBox);
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "Альфа Эксперт";
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.mainTabControl.ResumeLayout(false);
            this.settingsTab.ResumeLayout(false);
            this.settingsTab.PerformLayout();
            this.statusTab.ResumeLayout(false);
            this.statusTab.PerformLayout();
            this.fiscalizationTab.ResumeLayout(false);
            this.fiscalizationTab.PerformLayout();
            this.shiftsTab.ResumeLayout(false);
            this.receiptTab.ResumeLayout(false);
            this.receiptTab.PerformLayout();
            this.ofdTab.ResumeLayout(false);
            this.ofdTab.PerformLayout();
            this.archiveTab.ResumeLayout(false);
            this.archiveTab.PerformLayout();
            this.parametersTab.ResumeLayout(false);
            this.parametersTab.PerformLayout();
            this.dumpTab.ResumeLayout(false);
            this.kktSettingsTab.ResumeLayout(false);
            this.kktSettingsTab.PerformLayout();
            this.cashiersTab.ResumeLayout(false);
            this.cashiersTab.PerformLayout();
            this.testsTab.ResumeLayout(false);
            this.testsTab.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.TabPage settingsTab;
        private System.Windows.Forms.TabPage statusTab;
        private System.Windows.Forms.TabPage fiscalizationTab;
        private System.Windows.Forms.TabPage shiftsTab;
        private System.Windows.Forms.TabPage receiptTab;
        private System.Windows.Forms.TabPage ofdTab;
        private System.Windows.Forms.TabPage archiveTab;
        private System.Windows.Forms.TabPage parametersTab;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mainMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.TextBox stateResultTextBox;
        private System.Windows.Forms.Button getStateButton;
        private System.Windows.Forms.Label taxOfficerPasswordLabel;
        private System.Windows.Forms.TextBox taxOfficerPasswordTextBox;
        private System.Windows.Forms.Label kktRegNumLabel;
        private System.Windows.Forms.TextBox kktRegNumTextBox;
        private System.Windows.Forms.Label userTaxIdLabel;
        private System.Windows.Forms.TextBox userTaxIdTextBox;
        private System.Windows.Forms.Label regCorrectionReasonLabel;
        private System.Windows.Forms.ComboBox regCorrectionReasonComboBox;
        private System.Windows.Forms.Button fiscalizationButton;
        private System.Windows.Forms.Button closeFiscalModeButton;
        private System.Windows.Forms.Button openDayButton;
        private System.Windows.Forms.Button calculationsReportButton;
        private System.Windows.Forms.Button closeDayButton;
        private System.Windows.Forms.TextBox itemNameTextBox;
        private System.Windows.Forms.Label itemNameLabel;
        private System.Windows.Forms.ComboBox recTypeComboBox;
        private System.Windows.Forms.Label recTypeLabel;
        private System.Windows.Forms.Label taxGroupLabel;
        private System.Windows.Forms.ComboBox taxGroupComboBox;
        private System.Windows.Forms.Label quantityLabel;
        private System.Windows.Forms.TextBox quantityTextBox;
        private System.Windows.Forms.Label priceLabel;
        private System.Windows.Forms.TextBox priceTextBox;
        private System.Windows.Forms.ComboBox adjustmentComboBox;
        private System.Windows.Forms.Label adjustmentLabel;
        private System.Windows.Forms.Label totalAdjustmentLabel;
        private System.Windows.Forms.TextBox totalAdjustmentTextBox;
        private System.Windows.Forms.Label cashLabel;
        private System.Windows.Forms.TextBox cashTextBox;
        private System.Windows.Forms.Button openReceiptButton;
        private System.Windows.Forms.Button addComodityButton;
        private System.Windows.Forms.Button addAdjustmentButton;
        private System.Windows.Forms.Button adjustmentStornoButton;
        private System.Windows.Forms.Button commodityStornoButton;
        private System.Windows.Forms.Button closeReceiptButton;
        private System.Windows.Forms.Button correctionReceiptButton;
        private System.Windows.Forms.Label ofdPortLabel;
        private System.Windows.Forms.TextBox ofdPortTextBox;
        private System.Windows.Forms.Label ofdHostLabel;
        private System.Windows.Forms.TextBox ofdHostTextBox;
        private System.Windows.Forms.Button setOfdButton;
        private System.Windows.Forms.Button getOfdStateButton;
        private System.Windows.Forms.Label ofdFiscalDocLabel;
        private System.Windows.Forms.TextBox ofdFiscalDocTextBox;
        private System.Windows.Forms.Button getOfdReceiptButton;
        private System.Windows.Forms.Button getUnapprovedCountButton;
        private System.Windows.Forms.TextBox ofdResultsTextBox;
        private System.Windows.Forms.Label getFDByNumLabel;
        private System.Windows.Forms.TextBox getFDByNumTextBox;
        private System.Windows.Forms.Button getFDByNumButton;
        private System.Windows.Forms.TextBox archiveResultsTextBox;
        private System.Windows.Forms.Label orgAddressLabel;
        private System.Windows.Forms.TextBox orgAddressTextBox;
        private System.Windows.Forms.Label orgNameLabel;
        private System.Windows.Forms.TextBox orgNameTextBox;
        private System.Windows.Forms.Label ofdTaxIdLabel;
        private System.Windows.Forms.TextBox ofdTaxIdTextBox;
        private System.Windows.Forms.Label netBufferSizeLabel;
        private System.Windows.Forms.TextBox netBufferSizeTextBox;
        private System.Windows.Forms.Label fnTimerLabel;
        private System.Windows.Forms.TextBox fnTimerTextBox;
        private System.Windows.Forms.Label TimerCLabel;
        private System.Windows.Forms.TextBox timerCTextBox;
        private System.Windows.Forms.CheckBox extendedAutotestCheckBox;
        private System.Windows.Forms.Button applyParametersButton;
        private System.Windows.Forms.ComboBox comPortComboBox;
        private System.Windows.Forms.Label comPortLabel;
        private System.Windows.Forms.Label baudRateLabel;
        private System.Windows.Forms.ComboBox baudRateComboBox;
        private System.Windows.Forms.Button comPortCloseButton;
        private System.Windows.Forms.Button comPortOpenButton;
        private System.Windows.Forms.Button userPasswordButton;
        private System.Windows.Forms.TextBox userPasswordTextBox;
        private System.Windows.Forms.Label userPasswordLabel;
        private System.Windows.Forms.Button resetButton;
        private System.Windows.Forms.Button cancelCheckButton;
        private System.Windows.Forms.Button frResetButton;
        private System.Windows.Forms.TextBox mainResultTextBox;
        private System.Windows.Forms.Label mainResultLabel;
        private System.Windows.Forms.TabPage dumpTab;
        private System.Windows.Forms.Button checkDump;
        private System.Windows.Forms.Button requestDumpBtn;
        private System.Windows.Forms.ProgressBar dumpProgressBar;
        private System.Windows.Forms.Label emoneyLabel;
        private System.Windows.Forms.TextBox emoneyTextBox;
        private System.Windows.Forms.TabPage kktSettingsTab;
        private System.Windows.Forms.Button setCurrentTimeButton;
        private System.Windows.Forms.Label kktTimeStrLabel;
        private System.Windows.Forms.Label kktTimeLabel;
        private System.Windows.Forms.Button correctRegistrationButton;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private System.Windows.Forms.Label timeTextBoxLabel;
        private System.Windows.Forms.Button setCustomTimeButton;
        private System.Windows.Forms.Button getKKTTimeButton;
        private System.Windows.Forms.Button clientAddressButton;
        private System.Windows.Forms.Label clientAddressLabel;
        private System.Windows.Forms.TextBox clientAddressTextBox;
        private System.Windows.Forms.TabPage cashiersTab;
        private System.Windows.Forms.Button readCashierButton;
        private System.Windows.Forms.Button validateRegNumButton;
        private System.Windows.Forms.Label tablesLabel;
        private System.Windows.Forms.Label fpCheckLabel;
        private System.Windows.Forms.TextBox fpCheckTextBox;
        private System.Windows.Forms.ComboBox reportTypeComboBox;
        private System.Windows.Forms.Label reportTypeLabel;
        private System.Windows.Forms.TabPage testsTab;
        private System.Windows.Forms.Button test1Button;
        private System.Windows.Forms.Button test2Button;
        private System.Windows.Forms.Button test3Button;
        private System.Windows.Forms.Button test4Button;
        private System.Windows.Forms.CheckedListBox taxationCheckedListBox;
        private System.Windows.Forms.CheckedListBox opModeCheckedListBox;
        private System.Windows.Forms.Label taxationSelectorLabel;
        private System.Windows.Forms.Label opModeSelectorLabel;
        private System.Windows.Forms.Label operatingModeLabel;
        private System.Windows.Forms.TextBox operatingModeTextBox;
        private System.Windows.Forms.Label taxationLabel;
        private System.Windows.Forms.TextBox taxationTextBox;
        private System.Windows.Forms.Label test4DscrLabel;
        private System.Windows.Forms.Label test3DscrLabel;
        private System.Windows.Forms.Label test2DscrLabel;
        private System.Windows.Forms.Label test1DscrLabel;
        private System.Windows.Forms.Button cancelDumpButton;
        private System.Windows.Forms.Button extendedCloseButton;
        private System.Windows.Forms.Label taxationComboLabel;
        private System.Windows.Forms.ComboBox taxationUsingComboBox;
        private System.Windows.Forms.Label vendingNumLabel;
        private System.Windows.Forms.TextBox vendingNumTextBox;
        private System.Windows.Forms.Label ofdNameLabel;
        private System.Windows.Forms.TextBox ofdNameTextBox;
    }
}
