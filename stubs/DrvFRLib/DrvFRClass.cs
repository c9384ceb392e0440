// Stand-in for the register maker's COM driver (DrvFRLib) and the fiscal register behind it:
// connection, password, result codes, the register's state, its tables and its clock. The
// register's state lives in this instance; see DrvFR.cs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DrvFRLib
{
    public partial class DrvFRClass : DrvFR
    {
        /// <summary>
        /// Connects whenever ComNumber is 1 or more, without opening a port and without using
        /// BaudRate or Timeout; the real driver tries the link to the device at the chosen port and
        /// fails when no device answers.
        /// </summary>
        private const int RegisterPassword = 30;
        private const string RegisterSerial = "0012345678";

        // The refusals of the stand-in register, each with its own code.
        private const int Ok = 0;
        private const int NoConnection = -1;
        private const int WrongPassword = 1;
        private const int NoSuchTable = 2;
        private const int NoSuchField = 3;
        private const int NotRegistered = 4;
        private const int AlreadyRegistered = 5;
        private const int FiscalModeClosed = 6;
        private const int ShiftOpen = 7;
        private const int ShiftClosed = 8;
        private const int ReceiptOpen = 9;
        private const int NoReceipt = 10;
        private const int NotPaid = 11;
        private const int NothingToStorno = 12;
        private const int NoDocument = 13;
        private const int NoTicket = 14;
        private const int WrongDevice = 15;
        private const int NoMoreData = 16;

        private static readonly Dictionary<int, string> Descriptions = new Dictionary<int, string>
        {
            { Ok, "Ошибок нет" },
            { NoConnection, "Нет связи" },
            { WrongPassword, "Неверный пароль" },
            { NoSuchTable, "Нет такой таблицы" },
            { NoSuchField, "Нет такого поля" },
            { NotRegistered, "ККТ не зарегистрирована" },
            { AlreadyRegistered, "ККТ уже зарегистрирована" },
            { FiscalModeClosed, "Фискальный режим закрыт" },
            { ShiftOpen, "Смена открыта" },
            { ShiftClosed, "Смена не открыта" },
            { ReceiptOpen, "Чек уже открыт" },
            { NoReceipt, "Чек не открыт" },
            { NotPaid, "Сумма оплаты меньше итога чека" },
            { NothingToStorno, "Нечего сторнировать" },
            { NoDocument, "Документ не найден" },
            { NoTicket, "Нет квитанции ОФД" },
            { WrongDevice, "Неверный код устройства" },
            { NoMoreData, "Данные закончились" }
        };

        private bool _connected;
        /// <summary>
        /// Only the fields set in StartingCells exist here, so any other table or field gets
        /// NoSuchTable or NoSuchField; the real register has many more tables and fields.
        /// </summary>
        private SortedDictionary<Tuple<int, int>, object> _cells = StartingCells();
        private TimeSpan _clockOffset;

        public DrvFRClass()
        {
            Password = RegisterPassword;
            SerialNumber = "";
            INN = "";
            KKTRegistrationNumber = "";
            StringForPrinting = "";
            CustomerEmail = "";
            DataBlock = "";
        }

        public int ComNumber { get; set; }
        public int BaudRate { get; set; }
        public int Timeout { get; set; }
        public int Password { get; set; }
        public int ResultCode { get; private set; }
        public string ResultCodeDescription { get; private set; }

        public int OperatorNumber { get; private set; }
        public string ECRSoftVersion { get; private set; }
        public int ECRBuild { get; private set; }
        public DateTime ECRSoftDate { get; private set; }
        public int ECRMode { get; private set; }
        public string ECRModeDescription { get; private set; }
        public int ECRAdvancedMode { get; private set; }
        public string ECRAdvancedModeDescription { get; private set; }
        public int OpenDocumentNumber { get; private set; }
        public int ECRFlags { get; private set; }
        public string SerialNumber { get; private set; }
        public DateTime Date { get; set; }
        public DateTime Time { get; set; }
        public int FNLifeState { get; private set; }
        public int FNSessionState { get; private set; }
        public int FNCurrentDocument { get; private set; }
        public int FNDocumentData { get; private set; }
        public int FNWarningFlags { get; private set; }
        public string FNSoftVersion { get; private set; }
        public int FNSoftType { get; private set; }
        public int FreeRegistration { get; private set; }
        public int RegistrationNumber { get; private set; }
        public int SessionNumber { get; private set; }
        public int ReceiptNumber { get; private set; }

        public int TableNumber { get; set; }
        public int FieldNumber { get; set; }
        public int RowNumber { get; set; }
        public int ValueOfFieldInteger { get; set; }
        public string ValueOfFieldString { get; set; }

        /// <summary>
        /// The register's clock runs on from the system's, moved by SetDate/ConfirmDate and SetTime.
        /// </summary>
        private DateTime Now
        {
            get { return DateTime.Now + _clockOffset; }
        }

        private int Answer(int code)
        {
            ResultCode = code;
            ResultCodeDescription = Descriptions[code];
            return code;
        }

        /// <summary>
        /// Every command but Connect needs the connection and the register's password.
        /// </summary>
        private int Run(Func<int> command)
        {
            if (!_connected) return Answer(NoConnection);
            if (Password != RegisterPassword) return Answer(WrongPassword);
            return Answer(command());
        }

        public int Connect()
        {
            _connected = ComNumber >= 1;
            return Answer(_connected ? Ok : NoConnection);
        }

        public int Disconnect()
        {
            return Run(() =>
            {
                _connected = false;
                return Ok;
            });
        }

        public int GetECRStatus()
        {
            return Run(() =>
            {
                // Operator number, software version, build and software date are fixed here, the
                // advanced mode always reports paper present and the flags are always 0; the real
                // driver reads all of these from the register.
                OperatorNumber = RegisterPassword;
                ECRSoftVersion = "1.0";
                ECRBuild = 1;
                ECRSoftDate = new DateTime(2026, 1, 1);
                ECRMode = _fn.Receipt != null ? 8 : _fn.ShiftOpen ? 2 : 4;
                ECRModeDescription = _fn.Receipt != null ? "Открытый документ" : _fn.ShiftOpen ? "Открытая смена" : "Закрытая смена";
                ECRAdvancedMode = 0;
                ECRAdvancedModeDescription = "Бумага есть";
                OpenDocumentNumber = _fn.Archive.Count;
                ECRFlags = 0;
                SerialNumber = RegisterSerial;
                INN = _fn.Registration != null ? _fn.Registration.Inn : "";
                Date = Time = Now;
                return Ok;
            });
        }

        public int GetLongSerialNumberAndLongRNM()
        {
            return Run(() =>
            {
                SerialNumber = RegisterSerial;
                KKTRegistrationNumber = _fn.Registration != null ? _fn.Registration.RegNumber : "";
                return Ok;
            });
        }

        private static SortedDictionary<Tuple<int, int>, object> StartingCells()
        {
            var cells = new SortedDictionary<Tuple<int, int>, object>();
            // Table 13, additional settings: net buffer size, FN timer, extended autotest, check URI.
            cells[Tuple.Create(13, 1)] = 1024;
            cells[Tuple.Create(13, 2)] = 30;
            cells[Tuple.Create(13, 3)] = 0;
            cells[Tuple.Create(13, 4)] = "";
            // Table 18, registration data: field 1 the serial, 5 and 6 numbers, the rest text.
            for (var field = 1; field <= 13; field++)
            {
                cells[Tuple.Create(18, field)] = "";
            }
            cells[Tuple.Create(18, 1)] = RegisterSerial;
            cells[Tuple.Create(18, 5)] = 1;
            cells[Tuple.Create(18, 6)] = 0;
            // Table 19, the OFD: host, port, connection timer.
            cells[Tuple.Create(19, 1)] = "";
            cells[Tuple.Create(19, 2)] = 0;
            cells[Tuple.Create(19, 3)] = 60;
            // Table 24, embedded settings: the vending serial.
            cells[Tuple.Create(24, 1)] = "";
            return cells;
        }

        private bool HasTable()
        {
            return _cells.Keys.Any(cell => cell.Item1 == TableNumber);
        }

        private int CheckCell()
        {
            if (_cells.ContainsKey(Tuple.Create(TableNumber, FieldNumber))) return Ok;
            return HasTable() ? NoSuchField : NoSuchTable;
        }

        public int GetTableStruct()
        {
            return Run(() => HasTable() ? Ok : NoSuchTable);
        }

        public int GetFieldStruct()
        {
            return Run(CheckCell);
        }

        public int ReadTable()
        {
            ValueOfFieldString = null;
            ValueOfFieldInteger = 0;
            return Run(() =>
            {
                var result = CheckCell();
                if (result != Ok) return result;
                var value = _cells[Tuple.Create(TableNumber, FieldNumber)];
                if (value is int)
                {
                    ValueOfFieldInteger = (int)value;
                }
                else
                {
                    ValueOfFieldString = (string)value;
                }
                return Ok;
            });
        }

        public int WriteTable()
        {
            return Run(() =>
            {
                var result = CheckCell();
                if (result != Ok) return result;
                var key = Tuple.Create(TableNumber, FieldNumber);
                _cells[key] = _cells[key] is int ? (object)ValueOfFieldInteger : ValueOfFieldString;
                return Ok;
            });
        }

        public int ResetSettings()
        {
            return Run(() =>
            {
                _cells = StartingCells();
                return Ok;
            });
        }
    }
}
