/*
 * Provides the main window of a desktop tool that drives a fiscal cash register through the
 * IAlphaTK object passed to the constructor. Almost every handler follows one pattern: read and
 * convert the form fields, call one or more _io methods, then call UpdateResult to show _io's last
 * result in the status box. UpdateFields does the reverse and reloads ports, device parameters and
 * the mode and tax flag lists from _io and the text boxes. Dump reading and comparison run on two
 * BackgroundWorker objects that share the file streams and paths held in fields. Both start under
 * _dumpLock and only when neither worker is busy.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;

namespace com.lanvarel.utils.expert.jalvavo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Device facade used by every handler. It is set once in the constructor and never
        /// replaced.
        /// </summary>
        private readonly IAlphaTK _io;
        /// <summary>
        /// Worker that streams device blocks into _readFs. The completion handler replaces it with
        /// a fresh worker after each run, so handlers attached by the next click start from an
        /// empty worker.
        /// </summary>
        private BackgroundWorker _readBw;
        /// <summary>
        /// Worker for the byte-by-byte comparison of two dump files. Like _readBw, it is rebuilt
        /// after each run.
        /// </summary>
        private BackgroundWorker _compareBw;
        /// <summary>
        /// Used by both workers: it is the output file while a dump is read, and the first
        /// comparison input afterwards. Each completion handler closes it.
        /// </summary>
        private FileStream _readFs;
        private FileStream _compareFs;
        /// <summary>
        /// Kept after a successful read so checkDump_Click can reopen the same file for comparison
        /// and reject choosing it as the second file.
        /// </summary>
        private string _readPath;
        private string _comparePath;
        /// <summary>
        /// When false, the tests tab is removed on load.
        /// </summary>
        private readonly bool _serviceMode;
        /// <summary>
        /// Guards the busy check and the worker start in both dump handlers, so a second click
        /// cannot start a second run in between.
        /// </summary>
        private readonly object _dumpLock;

        public MainForm(IAlphaTK io, bool serviceMode)
        {
            // _io is assigned before InitializeComponent, so any designer-raised event that
            // reaches a handler already finds the device object.
            _io = io;
            InitializeComponent();
            _serviceMode = serviceMode;
            _readBw = new BackgroundWorker();
            // Cancellation and progress must be enabled, or CancelAsync and ReportProgress would
            // throw.
            _readBw.WorkerSupportsCancellation = true;
            _readBw.WorkerReportsProgress = true;
            _compareBw = new BackgroundWorker();
            _compareBw.WorkerSupportsCancellation = true;
            _compareBw.WorkerReportsProgress = true;
            _dumpLock = new object();
        }

        /// <summary>
        /// Prepares the form once it loads: it pulls current values from _io, hides the tests tab
        /// outside service mode, and fills the input fields with default sample values.
        /// </summary>
        private void mainForm_Load(object sender, EventArgs e)
        {
            UpdateFields();
            if (!_serviceMode)
            {
                testsTab.Visible = false;
                testsTab.Enabled = false;
                // Hiding the page alone does not remove its tab header, so the page is also taken
                // out of the tab control.
                mainTabControl.TabPages.Remove(testsTab);
            }
            // Setting SelectedIndex raises SelectedIndexChanged, which already passes port and
            // baud rate to _io before the user clicks anything. A machine with no serial ports
            // leaves the box empty.
            if (comPortComboBox.Items.Count > 0) comPortComboBox.SelectedIndex = 0;
            // Index 6 is "115200", the last of the seven baud rates in the designer list.
            baudRateComboBox.SelectedIndex = 6;
            regCorrectionReasonComboBox.SelectedIndex = 0;
            reportTypeComboBox.SelectedIndex = 0;
            // These sample registration values let the registration and number check buttons be
            // tried without typing.
            taxOfficerPasswordTextBox.Text = "30";
            kktRegNumTextBox.Text = "1018733";
            userTaxIdTextBox.Text = "779876543210";
            itemNameTextBox.Text = @"Тестовый товар";
            quantityTextBox.Text = "1";
            priceTextBox.Text = "100";
            totalAdjustmentTextBox.Text = "0";
            cashTextBox.Text = "500";
            emoneyTextBox.Text = "0";
            taxationUsingComboBox.SelectedIndex = 0;
            getFDByNumTextBox.Text = "1";
            operatingModeTextBox.Text = "0";
            taxationTextBox.Text = "0";
            recTypeComboBox.SelectedIndex = 0;
            taxGroupComboBox.SelectedIndex = 0;
            adjustmentComboBox.SelectedIndex = 0;
            // Comparison needs a dump read in this session. Only a successful read re-enables this
            // button.
            checkDump.Enabled = false;
        }
        /// <summary>
        /// Replaces the port list with the serial ports Windows reports now, so ports plugged in
        /// after start appear.
        /// </summary>
        private void UpdatePorts()
        {
            string[] ports = SerialPort.GetPortNames();
            comPortComboBox.Items.Clear();
            comPortComboBox.Items.AddRange(ports);
        }

        /// <summary>
        /// Copies settings from _io into the text boxes and then rebuilds both checked lists from
        /// the numeric mode and tax codes. On first load those code boxes are still empty, so both
        /// parse to 0 and every item is unchecked.
        /// </summary>
        private void UpdateFields()
        {
            UpdatePorts();
            userPasswordTextBox.Text = _io.GetUserPassword();
            ofdHostTextBox.Text = _io.GetOfdHostName();
            ofdPortTextBox.Text = _io.GetOfdPort().ToString();
            orgNameTextBox.Text = _io.GetOrgName();
            orgAddressTextBox.Text = _io.GetOrgAddress();
            ofdTaxIdTextBox.Text = _io.GetOFDTaxId();
            netBufferSizeTextBox.Text = _io.GetNetBufferSize().ToString();
            fnTimerTextBox.Text = _io.GetFnTimer().ToString();
            timerCTextBox.Text = _io.GetConTimer().ToString();
            extendedAutotestCheckBox.Checked = _io.GetExtendedAutotest() == 1;
            fpCheckTextBox.Text = _io.GetFpCheckAddress();
            vendingNumTextBox.Text = _io.GetVendingNum();
            ofdNameTextBox.Text = _io.GetOfdName();
            var opMode = CheckByte(operatingModeTextBox.Text);
            var tax = CheckByte(taxationTextBox.Text);
            // Bit i of each code maps to list item i. With an operating mode of 5 (binary 101),
            // items 0 and 2 are checked and the others cleared. Only bits 0 to 5 are used,
            // matching the six items in each list.
            for (var i = 5; i >= 0; i--)
            {
                var opModeFlag = ((opMode >> i) & 1);
                var taxFlag = ((tax >> i) & 1);
                var opModeState = opModeFlag == 1 ? CheckState.Checked : CheckState.Unchecked;
                var taxState = taxFlag == 1 ? CheckState.Checked : CheckState.Unchecked;
                opModeCheckedListBox.SetItemCheckState(i, opModeState);
                taxationCheckedListBox.SetItemCheckState(i, taxState);
            }
        }

        /// <summary>
        /// Shows the outcome text of the most recent _io call. Handlers call this after each device
        /// command.
        /// </summary>
        private void UpdateResult()
        {
            mainResultTextBox.Text = _io.GetResult();
        }

        /// <summary>
        /// Parses with Convert.ToDecimal, which uses the current culture's decimal separator. An
        /// empty string quietly gives 0. A bad string shows an error box and also gives 0, so the
        /// caller continues with a zero amount.
        /// </summary>
        private decimal CheckDecimal(string str)
        {
            if (string.IsNullOrEmpty(str)) return decimal.Zero;
            try
            {
                return Convert.ToDecimal(str);
            }
            catch (Exception)
            {
                MessageBox.Show(this, @"Недопустимый денежный формат", @"Операции с кассовыми чеками",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Same contract as CheckDecimal, but for fractional quantities: empty or invalid input
        /// yields 0.
        /// </summary>
        private double CheckDouble(string str)
        {
            if (string.IsNullOrEmpty(str)) return 0;
            try
            {
                return Convert.ToDouble(str);
            }
            catch (Exception)
            {
                MessageBox.Show(this, @"Недопустимый дробный формат", @"Операции с кассовыми чеками", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// Values outside 0 to 255, such as "300", overflow inside Convert.ToByte, land in the
        /// catch block and come back as 0 after the message.
        /// </summary>
        private byte CheckByte(string str)
        {
            if (string.IsNullOrEmpty(str)) return 0;
            try
            {
                return Convert.ToByte(str);
            }
            catch (Exception)
            {
                MessageBox.Show(this, @"Недопустимый числовой формат", @"Операции с байтовыми типами",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// Same contract for 32-bit integers: empty or unparsable text becomes 0, and only the
        /// unparsable case shows a message.
        /// </summary>
        private int CheckInt(string str)
        {
            if (string.IsNullOrEmpty(str)) return 0;
            try
            {
                return Convert.ToInt32(str);
            }
            catch (Exception)
            {
                MessageBox.Show(this, @"Недопустимый числовой формат", @"Операции с целочисленными типами",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        private void mainTabControl_Click(object sender, EventArgs e)
        {
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The about window is shown modeless with this form as its owner.
            var form = new AboutForm();
            form.Show(this);
        }

        private void comPortComboBox_DropDown(object sender, EventArgs e)
        {
            UpdatePorts();
        }

        /// <summary>
        /// Opening the baud rate list also refreshes the port list, so both drop-downs reflect the
        /// current hardware.
        /// </summary>
        private void baudRateComboBox_DropDown(object sender, EventArgs e)
        {
            UpdatePorts();
        }

        /// <summary>
        /// Every change of port or speed is pushed to _io at once, not only when Open is clicked.
        /// </summary>
        private void comPortComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _io.SetExchangeParams(GetPortNum(), GetBaudRate());
        }

        private void baudRateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _io.SetExchangeParams(GetPortNum(), GetBaudRate());
        }

        /// <summary>
        /// Turns text like "COM3" into 3 by splitting on 'M' and parsing the part after it. An
        /// empty box gives 0 without a message. Text without "COM" shows an error and gives 0. A
        /// number above 255 becomes 0 through CheckByte.
        /// </summary>
        private byte GetPortNum()
        {
            var portName = comPortComboBox.Text;
            if (portName == "") return 0;
            if (!portName.Contains("COM"))
            {
                MessageBox.Show(this, @"Недопустимый формат COM-порта! Должен быть ""COMxxx"".",
                                @"Настройки подключения", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
            byte portNum;
            try
            {
                portNum = CheckByte(portName.Split('M')[1]);
            }
            catch (Exception)
            {
                MessageBox.Show(this, @"Недопустимый формат COM-порта! Должен быть ""COMxxx"".",
                                @"Настройки подключения", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
            return portNum;
        }

        /// <summary>
        /// Returns 0 when nothing is selected. Otherwise it parses the selected list entry, for
        /// example "115200" to 115200.
        /// </summary>
        private int GetBaudRate()
        {
            if (baudRateComboBox.SelectedItem == null) return 0;
            int rate;
            try
            {
                rate = CheckInt(baudRateComboBox.SelectedItem.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show(this, @"Недопустимый формат скорости обмена!", @"Настройки подключения",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
            return rate;
        }

        /// <summary>
        /// Re-sends the port and speed before connecting, then reloads the fields so the connected
        /// device's settings replace whatever was shown.
        /// </summary>
        private void comPortOpenButton_Click(object sender, EventArgs e)
        {
            var portNum = GetPortNum();
            var rate = GetBaudRate();
            _io.SetExchangeParams(portNum, rate);

            _io.Connect();
            UpdateResult();
            UpdateFields();
        }

        private void comPortCloseButton_Click(object sender, EventArgs e)
        {
            // After disconnecting, UpdateFields re-reads the settings from _io.
            _io.Disconnect();
            UpdateResult();
            UpdateFields();
        }

        private void userPasswordButton_Click(object sender, EventArgs e)
        {
            // The text goes through CheckInt and back to a string, so "0012" is sent as "12" and
            // non-numeric text is sent as "0".
            _io.SetPassword(CheckInt(userPasswordTextBox.Text).ToString());
            UpdateResult();
        }

        private void frResetButton_Click(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter declines. UpdateResult runs whether or
            // not the reset was confirmed.
            if (MessageBox.Show(this,
                "Будет произведён сброс состояния фискального регистратора. Произвести сброс?" +
                "\r\n\r\nПосле выполнения перезагрузить ККТ!",
                "Технологическое обнуление ФР", MessageBoxButtons.YesNo,
                MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                _io.ResetFR();
            }
            UpdateResult();
        }

        private void resetButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this,
                "Вы уверены? Будет произведено технологическое обнуление и сброс фискального накопителя.\r\n\r\n" +
                "После выполнения перезагрузить ККТ!",
                "Сброс состояния ККТ", MessageBoxButtons.YesNo,
                MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                _io.ResetAll();
            }
            UpdateResult();
        }

        private void getStateButton_Click(object sender, EventArgs e)
        {
            // Each line returned by _io becomes one line in the multiline box.
            stateResultTextBox.Text = string.Join("\r\n", _io.GetState());
            UpdateResult();
        }

        /// <summary>
        /// Checks the input, then checks the registration number against its checksum before
        /// calling _io.Register. It stops with a message at the first failed check.
        /// </summary>
        private void fiscalizationButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(userPasswordTextBox.Text) || string.IsNullOrEmpty(kktRegNumTextBox.Text) ||
                string.IsNullOrEmpty(userTaxIdTextBox.Text))
            {
                MessageBox.Show(this, @"Заполнены не все необходимые поля!", @"Фискализация ККТ",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The registration number is padded or trimmed to 16 characters. The first 10 form the
            // number proper and the last 6 the check code. For "1018733" that gives "0000000001"
            // and "018733".
            var kktNum = AddLeadZeroes(kktRegNumTextBox.Text, 16);
            var kktSubNum = kktNum.Substring(0, 10);
            var kktCheckCode = kktNum.Substring(10, 6);
            var userTaxId = userTaxIdTextBox.Text;
            // Only 10- and 12-character tax ids pass. The id is padded to 12 for the checksum, but
            // the unpadded text is what is sent to _io.Register.
            if (userTaxId.Length != 12 && userTaxId.Length != 10)
            {
                MessageBox.Show(this, @"Некорректный ИНН!", @"Регистрация", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var paddedTaxId = AddLeadZeroes(userTaxId, 12);
            // The device serial from _io is padded to 20 characters, the width the checksum input
            // expects.
            var fiscalSerial = AddLeadZeroes(_io.GetSerial(), 20);
            if (!Validate(kktSubNum, paddedTaxId, fiscalSerial, kktCheckCode))
            {
                MessageBox.Show(this, @"Некорректный регистрационный номер!", @"Регистрация", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }
            // Both combo box indexes equal the leading numbers of their items, so index 2 sends
            // code 2.
            var reportType = reportTypeComboBox.SelectedIndex;
            var tax = CheckByte(taxationTextBox.Text);
            var opMode = CheckByte(operatingModeTextBox.Text);
            var reason = regCorrectionReasonComboBox.SelectedIndex;

            _io.Register(reportType, kktNum, userTaxId, tax, opMode, reason);

            UpdateResult();
        }

        private void closeFiscalModeButton_Click(object sender, EventArgs e)
        {
            // Default button is No. Declining returns before any device call, so no result is
            // refreshed.
            if (MessageBox.Show(this, @"Закрыть архив фискального накопителя? Операция необратима.",
                                @"Закрытие ФН", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            _io.CloseFiscalMode();
            UpdateResult();
        }

        private void openDayButton_Click(object sender, EventArgs e)
        {
            _io.OpenDay();
            UpdateResult();
        }

        private void closeDayButton_Click(object sender, EventArgs e)
        {
            _io.CloseDay();
            UpdateResult();
        }

        private void calculationsReportButton_Click(object sender, EventArgs e)
        {
            _io.GetCalculationsReport();
            UpdateResult();
        }

        private void openReceiptButton_Click(object sender, EventArgs e)
        {
            // Adding 1 maps the first list item to type 1 and the fourth to type 4.
            _io.OpenReceipt((byte)(recTypeComboBox.SelectedIndex + 1));
            UpdateResult();
        }

        private void addComodityButton_Click(object sender, EventArgs e)
        {
            var price = CheckDecimal(priceTextBox.Text);
            var recType = (byte) (recTypeComboBox.SelectedIndex + 1);
            // Index 0 is the "Нет" item and is sent as 0. Indexes 1 to 4 equal the group numbers
            // shown.
            var taxGroup = (byte) taxGroupComboBox.SelectedIndex;
            var quantity = CheckDouble(quantityTextBox.Text);
            var name = itemNameTextBox.Text;
            _io.AddCommodity(price, recType, taxGroup, quantity, name);
            UpdateResult();
        }

        private void addAdjustmentButton_Click(object sender, EventArgs e)
        {
            var name = itemNameTextBox.Text;
            var adjSum = CheckDecimal(totalAdjustmentTextBox.Text);
            var taxGroup = (byte) taxGroupComboBox.SelectedIndex;
            var adj = (byte) adjustmentComboBox.SelectedIndex;
            // Index 0 is the "no discount or markup" entry, so only discount (1) or markup (2)
            // reach the device.
            if (adj == 0)
            {
                MessageBox.Show(this, @"Не выбран тип операции!", @"Добавление скидок и наценок",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _io.AddAdjustment(name, adjSum, adj, taxGroup);
            UpdateResult();
        }

        /// <summary>
        /// Uses the same fields as adding a position, but sends no operation type.
        /// </summary>
        private void commodityStornoButton_Click(object sender, EventArgs e)
        {
            var price = CheckDecimal(priceTextBox.Text);
            var taxGroup = (byte)taxGroupComboBox.SelectedIndex;
            var quantity = CheckDouble(quantityTextBox.Text);
            var name = itemNameTextBox.Text;
            _io.StornoCommodity(price, quantity, taxGroup, name);
            UpdateResult();
        }

        private void adjustmentStornoButton_Click(object sender, EventArgs e)
        {
            var name = itemNameTextBox.Text;
            var adjSum = CheckDecimal(totalAdjustmentTextBox.Text);
            var taxGroup = (byte)taxGroupComboBox.SelectedIndex;
            var adj = (byte)adjustmentComboBox.SelectedIndex;
            if (adj == 0)
            {
                MessageBox.Show(this, @"Не выбран тип операции!", @"Сторно скидок и наценок",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _io.StornoAdjustment(name, adjSum, adj, taxGroup);
            UpdateResult();
        }

        private void closeReceiptButton_Click(object sender, EventArgs e)
        {
            var cash = CheckDecimal(cashTextBox.Text);
            var emoney = CheckDecimal(emoneyTextBox.Text);
            // The total discount is always sent as 0.
            _io.CloseReceipt(cash, emoney, 0);
            UpdateResult();
        }

        private void correctionReceiptButton_Click(object sender, EventArgs e)
        {
            var cash = CheckDecimal(cashTextBox.Text);
            var emoney = CheckDecimal(emoneyTextBox.Text);
            // Sends the operation type with the same plus-one mapping as opening a receipt,
            // followed by the cash and electronic amounts.
            _io.CorrectionReceipt((byte)(recTypeComboBox.SelectedIndex + 1), cash, emoney);
            UpdateResult();
        }

        private void cancelCheckButton_Click(object sender, EventArgs e)
        {
            _io.CancelDoc();
            UpdateResult();
        }

        private void setOfdButton_Click(object sender, EventArgs e)
        {
            // Both fields must be filled. The port text is then parsed by CheckInt, so a
            // non-numeric port is sent as 0 after a message.
            if (string.IsNullOrEmpty(ofdPortTextBox.Text) || string.IsNullOrEmpty(ofdHostTextBox.Text))
            {
                MessageBox.Show(this, @"Не введён порт или адрес сервера ОФД!", @"Настройка параметров ОФД",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            _io.SetOFD(ofdHostTextBox.Text, CheckInt(ofdPortTextBox.Text));
            UpdateResult();
        }

        private void getOfdStateButton_Click(object sender, EventArgs e)
        {
            ofdResultsTextBox.Text = string.Join("\r\n", _io.GetOfdConnectionState());
            UpdateResult();
        }

        private void getOfdReceiptButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ofdFiscalDocTextBox.Text))
            {
                MessageBox.Show(this, @"Не введён номер документа!", @"Запрос подтверждения от ОФД",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ofdResultsTextBox.Text = string.Join("\r\n", _io.GetDocApprovement(CheckInt(ofdFiscalDocTextBox.Text)));
            UpdateResult();
        }

        private void getUnapprovedCountButton_Click(object sender, EventArgs e)
        {
            // The count is appended to a fixed label text and replaces earlier OFD output.
            ofdResultsTextBox.Text = @"Неподтверждённых ФД: " + _io.GetUnapprovedDocsCount();
            UpdateResult();
        }

        private void getFDByNumButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(getFDByNumTextBox.Text))
            {
                MessageBox.Show(this, @"Не введён номер фискального документа!", @"Запрос данных ФД",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            archiveResultsTextBox.Text = string.Join("\r\n", _io.GetFiscalDocInfo(CheckInt(getFDByNumTextBox.Text)));
            UpdateResult();
        }

        /// <summary>
        /// Pushes every field of the parameters tab to _io in a fixed order, then shows only the
        /// result of the last call.
        /// </summary>
        private void applyParametersButton_Click(object sender, EventArgs e)
        {
            _io.SetOrgName(orgNameTextBox.Text);
            _io.SetOrgAddress(orgAddressTextBox.Text);
            _io.SetOFDTaxId(ofdTaxIdTextBox.Text);
            _io.SetNetBufferSize(CheckInt(netBufferSizeTextBox.Text));
            _io.SetFnTimer(CheckInt(fnTimerTextBox.Text));
            _io.SetConTimer(CheckInt(timerCTextBox.Text));
            // Convert.ToByte on a bool gives 1 or 0. UpdateFields reads the value back by
            // comparing with 1.
            _io.SetExtendedAutotest(Convert.ToByte(extendedAutotestCheckBox.Checked));
            _io.SetFpCheckAddress(fpCheckTextBox.Text);
            _io.SetVendingNum(vendingNumTextBox.Text);
            _io.SetOfdName(ofdNameTextBox.Text);
            UpdateResult();
        }

        private void requestDumpBtn_Click(object sender, EventArgs e)
        {
            lock(_dumpLock)
            {
                // A running read or comparison keeps its streams: a new file is opened only when
                // neither is busy.
                if (_readBw.IsBusy || _compareBw.IsBusy)
                {
                    // A running read or comparison keeps its streams, so a new file is opened only
                    // when neither worker is busy.
                    MessageBox.Show(this, "Процесс занят!");
                    return;
                }
                using (var sfd = new SaveFileDialog())
                {
                    if (sfd.ShowDialog() == DialogResult.Cancel) return;
                    if (string.IsNullOrEmpty(sfd.FileName))
                    {
                        MessageBox.Show(this, @"Неверный путь!", @"Работа с дампами", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return;
                    }
                    cancelDumpButton.Enabled = true;

                    _readPath = sfd.FileName;
                    // File.Create overwrites an existing file at the chosen path.
                    _readFs = File.Create(_readPath);

                    var blocksCount = _io.GetBlocksCount();
                    // The bar starts at 1 of blocks+1 and each progress report adds one step. With
                    // 4 blocks it runs from 1 to 5.
                    dumpProgressBar.Maximum = blocksCount + 1;
                    dumpProgressBar.Value = 1;

                    // Handlers are attached to a worker that has none yet. The completion handler
                    // swaps in a new worker, so handlers never pile up across runs.
                    _readBw.DoWork += bw_ReadData;
                    _readBw.ProgressChanged += bw_ProgressChanged;
                    _readBw.RunWorkerCompleted += bw_RunWorkerCompleted;
                    _readBw.RunWorkerAsync();
                }
                UpdateResult();
            }
        }

        /// <summary>
        /// Runs on the worker thread. It asks _io for the block count again and writes each block
        /// to _readFs as it arrives. Cancellation is checked before every block, so a cancel takes
        /// effect between blocks.
        /// </summary>
        private void bw_ReadData(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            if (worker == null) return;
            var blocksCount = _io.GetBlocksCount();
            var progress = 0;
            while (blocksCount-- != 0)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                var block = _io.GetBlock();
                _readFs.Write(block, 0, block.Length);
                // Flushing after each block means the data received so far is already on disk if
                // the run is cancelled or fails.
                _readFs.Flush();
                Thread.Sleep(1);
                // The value passed is not used by bw_ProgressChanged, which only counts reports.
                worker.ReportProgress(progress++);
            }
        }

        /// <summary>
        /// Runs on the worker thread over the two streams opened by checkDump_Click, which already
        /// checked that their lengths match.
        /// </summary>
        private void bw_CompareDump(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            if (worker == null) return;

            // The length is counted in 4096-byte blocks rounded up, so a last, partial block is
            // compared too: 8192 bytes gives 2, and 5000 bytes gives 2.
            var blocksCount = (int) ((_readFs.Length + 4095) / 4096);
            var blockR = new byte[4096];
            var blockW = new byte[4096];
            while (blocksCount-- != 0)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                _readFs.Read(blockR, 0, 4096);
                _compareFs.Read(blockW, 0, 4096);
                for (var i = 0; i < 4096; i++)
                {
                    if (blockR[i] != blockW[i])
                    {
                        // The BackgroundWorker catches this exception and hands it to
                        // bw_CheckWorkerCompleted as e.Error, whose message box shows this text.
                        throw new Exception("Дампы не совпадают!");
                    }
                }
                Thread.Sleep(1);
                worker.ReportProgress(0);
            }
        }

        /// <summary>
        /// Called on the UI thread once per processed block. The value is capped at Maximum, so
        /// extra reports cannot push it out of range.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (dumpProgressBar.Value != dumpProgressBar.Maximum)
            {
                dumpProgressBar.Value++;
            }
        }

        /// <summary>
        /// Called when a dump read ends. Each of the three outcomes closes _readFs, and only
        /// success enables comparison. The method then resets the buttons and replaces _readBw so
        /// the next read starts on a clean worker.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                _readFs.Close();
                dumpProgressBar.Value = 0;
                MessageBox.Show(this, "Чтение дампа отменено!");
            }
            else if (e.Error != null)
            {
                _readFs.Close();
                dumpProgressBar.Value = 0;
                MessageBox.Show(this, "Ошибка чтения дампа!" + e.Error.Message);
            }
            else
            {
                _readFs.Close();
                MessageBox.Show(this, "Чтение дампа успешно завершено!");
                checkDump.Enabled = true;
            }
            requestDumpBtn.Enabled = true;
            cancelDumpButton.Enabled = false;
            _readBw.RunWorkerCompleted -= bw_CheckWorkerCompleted;
            _readBw.DoWork -= bw_CompareDump;
            _readBw.ProgressChanged -= bw_ProgressChanged;
            _readBw = new BackgroundWorker();
            _readBw.WorkerSupportsCancellation = true;
            _readBw.WorkerReportsProgress = true;
        }

        /// <summary>
        /// Called when a comparison ends. Both streams are closed in every branch, and the
        /// comparison button stays available for another run.
        /// </summary>
        private void bw_CheckWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                _readFs.Close();
                _compareFs.Close();
                dumpProgressBar.Value = 0;
                MessageBox.Show(this, "Сравнение дампов отменено!");
            }
            else if (e.Error != null)
            {
                _readFs.Close();
                _compareFs.Close();
                dumpProgressBar.Value = 0;
                MessageBox.Show(this, "Ошибка сравнения дампов! " + e.Error.Message);
            }
            else
            {
                _readFs.Close();
                _compareFs.Close();
                MessageBox.Show(this, "Сравнение дампов успешно завершено!");
            }
            checkDump.Enabled = true;
            cancelDumpButton.Enabled = false;
            _compareBw.RunWorkerCompleted -= bw_CheckWorkerCompleted;
            _compareBw.DoWork -= bw_CompareDump;
            _compareBw.ProgressChanged -= bw_ProgressChanged;
            _compareBw = new BackgroundWorker();
            _compareBw.WorkerSupportsCancellation = true;
            _compareBw.WorkerReportsProgress = true;
        }

        /// <summary>
        /// Requires the registration number, tax id and both code fields. Unlike
        /// fiscalizationButton_Click, it sends the registration number as typed, without padding or
        /// checksum validation.
        /// </summary>
        private void correctRegistrationButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(kktRegNumTextBox.Text) ||
                string.IsNullOrEmpty(userTaxIdTextBox.Text) || string.IsNullOrEmpty(taxationTextBox.Text) ||
                string.IsNullOrEmpty(operatingModeTextBox.Text))
            {
                MessageBox.Show(this,
                                "Не заполнены одно или несколько необходимых полей:\r\n* Рег № ККТ\r\n*ИНН пользователя\r\n" +
                                "Тип налогообложеия\r\nРежим работы",
                                "Перерегистрация ККТ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var reason = regCorrectionReasonComboBox.SelectedIndex;
            var userTaxId = userTaxIdTextBox.Text;
            var kktNum = kktRegNumTextBox.Text;
            var tax = CheckByte(taxationTextBox.Text);
            var opMode = CheckByte(operatingModeTextBox.Text);
            if (userTaxId.Length != 12 && userTaxId.Length != 10)
            {
                MessageBox.Show(this, @"Некорректный ИНН!", @"Регистрация", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Index 0 is "Регистрация", which is not a reason for re-registration, so one of
            // reasons 1 to 4 must be chosen.
            if (reason == 0)
            {
                MessageBox.Show(this, @"Не указана причина перерегистрации!", @"Перерегистрация",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _io.RegistrationCorrection(reason, kktNum, userTaxId, tax, opMode);
            UpdateResult();
            MessageBox.Show(this, @"В случае успешного выполнения перезагрузите ККТ!");
        }

        private void setCurrentTimeButton_Click(object sender, EventArgs e)
        {
            _io.SetTime(DateTime.Now);
            UpdateResult();
        }

        private void setCustomTimeButton_Click(object sender, EventArgs e)
        {
            // The picker shows only the time, but its Value is a full DateTime with the date part
            // as well.
            _io.SetTime(dateTimePicker.Value);
            UpdateResult();
        }

        private void getKKTTimeButton_Click(object sender, EventArgs e)
        {
            // Formatted with the current culture, so the date order follows the system settings.
            kktTimeStrLabel.Text = _io.GetTime().ToString(CultureInfo.CurrentCulture);
            UpdateResult();
        }

        private void clientAddressButton_Click(object sender, EventArgs e)
        {
            var clientAddress = clientAddressTextBox.Text;
            if (string.IsNullOrEmpty(clientAddress))
            {
                MessageBox.Show(this, @"Не введён адрес покупателя!", @"Запись адреса покупателя",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _io.SetClientAddress(clientAddress);
            UpdateResult();
        }

        private void checkDump_Click(object sender, EventArgs e)
        {
            lock (_dumpLock)
            {
                if (_readBw.IsBusy || _compareBw.IsBusy)
                {
                    MessageBox.Show(this, "Процесс занят!");
                    return;
                }
                // The comparison file is opened read-only. The earlier read file is reopened from
                // _readPath, so a dump must have been read first in this session.
                var ofd = new OpenFileDialog();
                if (ofd.ShowDialog(this) == DialogResult.Cancel) return;
                if (string.IsNullOrEmpty(ofd.FileName))
                {
                    MessageBox.Show(this, @"Неверный путь!", @"Работа с дампами", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return;
                }
                cancelDumpButton.Enabled = true;
                _comparePath = ofd.FileName;
                // Both streams would read the same file, so the same path is rejected. The cancel
                // button, already enabled above, stays enabled on this path.
                if (_readPath == _comparePath)
                {
                    MessageBox.Show(this, @"Один и тот же файл!", @"Работа с дампами", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return;
                }
                // The stream left from the read is closed before the same path is reopened for
                // reading.
                if (_readFs != null)
                {
                    _readFs.Close();
                }
                _compareFs = File.Open(_comparePath, FileMode.Open, FileAccess.Read);
                _readFs = File.Open(_readPath, FileMode.Open, FileAccess.Read);
                // Different lengths cannot match, so no worker is started and both streams are
                // closed here.
                if (_compareFs.Length != _readFs.Length)
                {
                    _compareFs.Close();
                    _readFs.Close();
                    MessageBox.Show(this, @"Размер дампов не совпадает!", @"Работа с дампами", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return;
                }
                // Uses the same round-up as bw_CompareDump, so the bar gets one step per compared
                // block.
                var blocksCount = (int)((_readFs.Length + 4095) / 4096);

                dumpProgressBar.Maximum = blocksCount + 1;
                dumpProgressBar.Value = 1;

                _compareBw.DoWork += bw_CompareDump;
                _compareBw.ProgressChanged += bw_ProgressChanged;
                _compareBw.RunWorkerCompleted += bw_CheckWorkerCompleted;
                _compareBw.RunWorkerAsync();
                UpdateResult();
            }
        }

        private void readCashierButton_Click(object sender, EventArgs e)
        {
            _io.ShowTables();
        }
        /// <summary>
        /// ItemCheck fires before the new state is applied, so CheckedIndices still holds the old
        /// set at that point and the changed item is taken from the event's NewValue. The designer
        /// also wires this handler to SelectedIndexChanged.
        /// </summary>
        private void opModeCheckedListBox_ItemCheck(object sender, EventArgs e)
        {
            // Rebuilds the code from scratch: each checked index i sets bit i. When the call came
            // from ItemCheck, the pending change is then applied on top. With items 0 and 2
            // checked (5) and item 2 being unchecked, the result is 5 & ~4 = 1.
            var data = opModeCheckedListBox.CheckedIndices;
            byte res = 0;
            foreach (var index in data)
            {
                res |=(byte) (1 << (int) index);
            }
            var check = e as ItemCheckEventArgs;
            if (check != null && check.NewValue == CheckState.Unchecked) res &= (byte) ~(1 << check.Index);
            else if (check != null) res |= (byte) (1 << check.Index);
            // Writing the code into the text box is what fiscalizationButton_Click and
            // correctRegistrationButton_Click later read.
            operatingModeTextBox.Text = res.ToString();
        }

        private void taxationCheckedListBox_ItemCheck(object sender, EventArgs e)
        {
            // Same bit building as the operating mode list: item i becomes bit i, and checking
            // items 1 and 3 gives 10.
            var data = taxationCheckedListBox.CheckedIndices;
            byte res = 0;
            foreach (var index in data)
            {
                res |= (byte)(1 << (int)index);
            }
            var check = e as ItemCheckEventArgs;
            if (check != null && check.NewValue == CheckState.Unchecked) res &= (byte)~(1 << check.Index);
            else if (check != null) res |= (byte)(1 << check.Index);
            taxationTextBox.Text = res.ToString();
        }
        /// <summary>
        /// Joins 10 + 12 + 20 = 42 characters, encodes them in code page 866 and compares the low
        /// 16 bits of the CRC with the check code. A check code that is not a number fails.
        /// </summary>
        private bool Validate(string taxDepId, string taxId, string kktSerial, string checkCode)
        {
            var str = taxDepId + taxId + kktSerial;
            var data = Encoding.GetEncoding(866).GetBytes(str);
            uint ui32ChkCode;
            // TryParse accepts leading zeros, so a check code of "018733" is compared as 18733.
            return uint.TryParse(checkCode, out ui32ChkCode) && CRC16.GetCrc(data) == ui32ChkCode;
        }

        /// <summary>
        /// Returns the checksum the number would need for these inputs. The error message in
        /// ValidateRegNumButton_Click shows it.
        /// </summary>
        private uint GetCorrectCode(string taxDepId, string taxId, string kktSerial)
        {
            var str = taxDepId + taxId + kktSerial;
            return CRC16.GetCrc(Encoding.GetEncoding(866).GetBytes(str));
        }

        /// <summary>
        /// Shorter input gets zeros on the left and longer input keeps its rightmost characters.
        /// For example, ("42", 5) gives "00042" and ("123456", 4) gives "3456".
        /// </summary>
        private static string AddLeadZeroes(string input, int size)
        {
            if (input.Length == size) return input;
            if (input.Length > size) return input.Substring(input.Length - size, size);
            return input.Insert(0, new string('0', size - input.Length));
        }

        /// <summary>
        /// Runs the same checksum test as registration without contacting the registration command.
        /// Unlike registration, the tax id length is not checked before padding.
        /// </summary>
        private void ValidateRegNumButton_Click(object sender, EventArgs e)
        {
            var kktNum = AddLeadZeroes(kktRegNumTextBox.Text, 16);
            var kktSubNum = kktNum.Substring(0, 10);
            var kktCheckCode = kktNum.Substring(10, 6);

            var userTaxId = AddLeadZeroes(userTaxIdTextBox.Text, 12);
            var fiscalSerial = AddLeadZeroes(_io.GetSerial(), 20);

            if (Validate(kktSubNum, userTaxId, fiscalSerial, kktCheckCode))
            {
                MessageBox.Show(this, @"Корректный регистрационный номер!", @"Регистрация", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(this, @"Некорректный регистрационный номер! Код ошибки: " +
                                      GetCorrectCode(kktSubNum, userTaxId, fiscalSerial), @"Регистрация",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Receipt type 1 with one position of 100 at quantity 1, paid with exactly 100 in cash.
        /// </summary>
        private void test1Button_Click(object sender, EventArgs e)
        {
            _io.OpenReceipt(1);
            _io.AddCommodity(100, 1, 1, 1, "Тестовый товар №1");
            _io.CloseReceipt(100, 0, 0);
        }

        /// <summary>
        /// The three positions come to 163 + 185.625 + 230 = 578.625, against 500 cash plus 100
        /// electronic.
        /// </summary>
        private void test2Button_Click(object sender, EventArgs e)
        {
            _io.OpenReceipt(1);
            _io.AddCommodity(81.50M, 1, 1, 2, "Тестовый товар А");
            _io.AddCommodity(123.75M, 1, 1, 1.5, "Тестовый товар Б");
            _io.AddCommodity(100.00M, 1, 1, 2.3, "Тестовый товар В");
            _io.CloseReceipt(500, 100, 0);
        }

        /// <summary>
        /// A 50 sale paid 25 cash and 25 electronic, followed by a correction receipt of type 3
        /// with the same amounts.
        /// </summary>
        private void test3Button_Click(object sender, EventArgs e)
        {
            _io.OpenReceipt(1);
            _io.AddCommodity(50M, 1, 1, 1, "Печенье");
            _io.CloseReceipt(25, 25, 0);
            _io.CorrectionReceipt(3, 25, 25);
        }

        /// <summary>
        /// Opens a type 4 receipt, attaches a client address and a zero-price position, then
        /// cancels the document instead of closing it.
        /// </summary>
        private void test4Button_Click(object sender, EventArgs e)
        {
            _io.OpenReceipt(4);
            _io.SetClientAddress("admin@localhost");
            _io.AddCommodity(0M, 3, 1, 1, "Ничего");
            _io.CancelDoc();
        }

        private void test5()
        {
            _io.OpenReceipt(1);
            _io.AddCommodity(100M, 1, 1, 2,"Шоколад");
            _io.AddAdjustment("Скидка по акции", 25, 1, 1);
            _io.AddCommodity(100M, 1, 1, 1, "Молоко");
        }

        private void cancelDumpButton_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets CancellationPending. Each worker sees it at the start of its
            // next block and then reports a cancelled run.
            if (_compareBw.IsBusy) _compareBw.CancelAsync();
            if (_readBw.IsBusy) _readBw.CancelAsync();
        }

        /// <summary>
        /// Maps a list index to a single-bit code, 1 &lt;&lt; index, so index 3 gives 8. Any other
        /// value throws.
        /// </summary>
        private byte TaxationSystemToTaxCode(byte value)
        {
            switch (value)
            {
                case 0:
                    return 1;
                case 1:
                    return 2;
                case 2:
                    return 4;
                case 3:
                    return 8;
                case 4:
                    return 16;
                case 5:
                    return 32;
                default:
                    throw new ArgumentOutOfRangeException("value","Неверная система налогообложения!");
            }
        }

        private void extendedCloseButton_Click(object sender, EventArgs e)
        {
            var cash = CheckDecimal(cashTextBox.Text);
            var emoney = CheckDecimal(emoneyTextBox.Text);
            // With nothing selected, SelectedIndex is -1, which casts to 255 and reaches the
            // throwing default branch.
            var taxCode = TaxationSystemToTaxCode((byte) taxationUsingComboBox.SelectedIndex);
            // The taxation code is sent first. The receipt is then closed with the same cash and
            // electronic amounts as the plain close button.
            _io.SetTaxationSystem(taxCode);
            _io.CloseReceipt(cash, emoney, 0);
            UpdateResult();
        }
    }
}
