// Stand-in for the register maker's COM driver: the fiscal documents of the stand-in register
// (registration, shifts, receipts, correction receipts) and their archive. See DrvFR.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;

namespace DrvFRLib
{
    public partial class DrvFRClass
    {
        public int ReportTypeInt { get; set; }
        public int CheckType { get; set; }
        public string StringForPrinting { get; set; }
        public decimal Price { get; set; }
        public double Quantity { get; set; }
        public int Tax1 { get; set; }
        public decimal Summ1 { get; set; }
        public decimal Summ2 { get; set; }
        public string CustomerEmail { get; set; }
        public int DocumentType { get; private set; }
        public bool OFDTicketReceived { get; private set; }
        public string DocumentData { get; private set; }

        private class Receipt
        {
            public int CheckType;
            public readonly List<Line> Lines = new List<Line>();
            public readonly List<Line> Adjustments = new List<Line>();
            public string CustomerEmail;

            public decimal Total
            {
                get { return Lines.Concat(Adjustments).Sum(line => line.Sum); }
            }
        }

        private class Line
        {
            public string Name;
            public decimal Price;
            public double Quantity;
            public int Tax;
            public decimal Sum;
        }

        private static string Money(decimal sum)
        {
            return sum.ToString("0.00", CultureInfo.InvariantCulture);
        }

        private static byte[] Hash(byte[] data)
        {
            using (var sha = SHA1.Create())
            {
                return sha.ComputeHash(data);
            }
        }

        /// <summary>
        /// Numbers the document, stamps it with the register's clock and registration, writes its
        /// fields out as code-page-1251 text, signs it and adds it to the archive, which is also
        /// the queue for the OFD until the document is confirmed.
        /// </summary>
        private Document Write(Document doc, int type, string title, IEnumerable<string> fields)
        {
            doc.Number = _fn.Archive.Count + 1;
            doc.Type = type;
            doc.Time = Now;
            doc.Inn = _fn.Registration.Inn;
            doc.RegNumber = _fn.Registration.RegNumber;
            doc.TaxType = _fn.Registration.TaxType;
            doc.WorkMode = _fn.Registration.WorkMode;
            var text = new List<string>
            {
                title,
                "ФД: " + doc.Number,
                "ВРЕМЯ: " + doc.Time.ToString("dd.MM.yyyy HH:mm", CultureInfo.InvariantCulture),
                "ИНН: " + doc.Inn,
                "РН ККТ: " + doc.RegNumber,
                "ЗН ККТ: " + RegisterSerial,
                "ФН: " + StorageSerial
            };
            text.AddRange(fields);
            doc.Data = Cp1251.GetBytes(string.Join("\n", text));
            // This stub's fiscal sign is the first four bytes of a SHA-1 hash of the document
            // text. A real fiscal storage computes it with its own cryptographic module.
            doc.Sign = BitConverter.ToInt32(Hash(doc.Data), 0);
            _fn.Archive.Add(doc);
            return doc;
        }

        private int Fiscal()
        {
            if (_fn.Registration == null) return NotRegistered;
            return _fn.Closed ? FiscalModeClosed : Ok;
        }

        public int FNBeginRegistrationReport()
        {
            return Run(() => _fn.Registration != null ? AlreadyRegistered : Ok);
        }

        public int FNBuildRegistrationReport()
        {
            return Run(() =>
            {
                if (_fn.Registration != null) return AlreadyRegistered;
                _fn.Registrations++;
                WriteRegistration(1, "ОТЧЁТ О РЕГИСТРАЦИИ", "ТИП ОТЧЁТА: " + ReportTypeInt);
                return Ok;
            });
        }

        public int FNBuildReregistrationReport()
        {
            return Run(() =>
            {
                var result = Fiscal();
                if (result != Ok) return result;
                WriteRegistration(11, "ОТЧЁТ ОБ ИЗМЕНЕНИИ ПАРАМЕТРОВ РЕГИСТРАЦИИ", null);
                return Ok;
            });
        }

        private void WriteRegistration(int type, string title, string reportType)
        {
            _fn.Registration = new Document
            {
                Inn = INN,
                RegNumber = KKTRegistrationNumber,
                TaxType = TaxType,
                WorkMode = WorkMode,
                Reason = RegistrationReasonCode
            };
            var fields = new List<string>
            {
                "СНО: " + TaxType,
                "РЕЖИМ РАБОТЫ: " + WorkMode,
                "КОД ПРИЧИНЫ: " + RegistrationReasonCode
            };
            if (reportType != null) fields.Insert(0, reportType);
            Write(_fn.Registration, type, title, fields);
        }

        public int FNCloseFiscalMode()
        {
            return Run(() =>
            {
                var result = Fiscal();
                if (result != Ok) return result;
                if (_fn.ShiftOpen) return ShiftOpen;
                Write(new Document(), 6, "ОТЧЁТ О ЗАКРЫТИИ ФН", new string[0]);
                _fn.Closed = true;
                return Ok;
            });
        }

        public int InitEKLZArchive()
        {
            return Run(() =>
            {
                _fn = new FiscalStorage();
                return Ok;
            });
        }

        public int OpenSession()
        {
            return Run(() =>
            {
                var result = Fiscal();
                if (result != Ok) return result;
                if (_fn.ShiftOpen) return ShiftOpen;
                _fn.ShiftOpen = true;
                _fn.ShiftNumber++;
                _fn.ReceiptsInShift = 0;
                Write(new Document(), 2, "ОТЧЁТ ОБ ОТКРЫТИИ СМЕНЫ", new[] { "СМЕНА: " + _fn.ShiftNumber });
                return Ok;
            });
        }

        public int PrintReportWithCleaning()
        {
            return Run(() =>
            {
                if (!_fn.ShiftOpen) return ShiftClosed;
                Write(new Document(), 5, "ОТЧЁТ О ЗАКРЫТИИ СМЕНЫ",
                      new[] { "СМЕНА: " + _fn.ShiftNumber, "ЧЕКОВ ЗА СМЕНУ: " + _fn.ReceiptsInShift });
                _fn.ShiftOpen = false;
                return Ok;
            });
        }

        public int PrintOperationReg()
        {
            return Run(() =>
            {
                var result = Fiscal();
                if (result != Ok) return result;
                var unsent = _fn.Archive.Count(doc => doc.TicketTime == null);
                Write(new Document(), 21, "ОТЧЁТ О ТЕКУЩЕМ СОСТОЯНИИ РАСЧЁТОВ",
                      new[] { "НЕПЕРЕДАННЫХ ФД: " + unsent, "СМЕНА ОТКРЫТА: " + (_fn.ShiftOpen ? "ДА" : "НЕТ") });
                return Ok;
            });
        }

        public int OpenCheck()
        {
            return Run(() =>
            {
                if (!_fn.ShiftOpen) return ShiftClosed;
                if (_fn.Receipt != null) return ReceiptOpen;
                _fn.Receipt = new Receipt { CheckType = CheckType };
                return Ok;
            });
        }

        /// <summary>
        /// Runs a command on the open receipt; with none open it is refused.
        /// </summary>
        private int OnReceipt(Func<Receipt, int> command)
        {
            return Run(() => _fn.Receipt == null ? NoReceipt : command(_fn.Receipt));
        }

        private int AddLine()
        {
            return OnReceipt(receipt =>
            {
                receipt.Lines.Add(new Line
                {
                    Name = StringForPrinting,
                    Price = Price,
                    Quantity = Quantity,
                    Tax = Tax1,
                    Sum = Math.Round(Price * (decimal)Quantity, 2, MidpointRounding.AwayFromZero)
                });
                return Ok;
            });
        }

        public int Sale()
        {
            return AddLine();
        }

        public int ReturnSale()
        {
            return AddLine();
        }

        public int Buy()
        {
            return AddLine();
        }

        public int ReturnBuy()
        {
            return AddLine();
        }

        private int AddAdjustment(decimal sum)
        {
            return OnReceipt(receipt =>
            {
                receipt.Adjustments.Add(new Line { Name = StringForPrinting, Tax = Tax1, Sum = sum });
                return Ok;
            });
        }

        public int Discount()
        {
            return AddAdjustment(-Summ1);
        }

        public int Charge()
        {
            return AddAdjustment(Summ1);
        }

        private static int TakeOff(List<Line> lines, Func<Line, bool> match)
        {
            var line = lines.FirstOrDefault(match);
            if (line == null) return NothingToStorno;
            lines.Remove(line);
            return Ok;
        }

        public int Storno()
        {
            return OnReceipt(receipt => TakeOff(receipt.Lines, line => line.Name == StringForPrinting &&
                                                line.Price == Price && line.Quantity == Quantity && line.Tax == Tax1));
        }

        public int StornoDiscount()
        {
            return OnReceipt(receipt => TakeOff(receipt.Adjustments, line => line.Sum == -Summ1));
        }

        public int StornoCharge()
        {
            return OnReceipt(receipt => TakeOff(receipt.Adjustments, line => line.Sum == Summ1));
        }

        public int CloseCheck()
        {
            return CloseReceipt((int)_cells[Tuple.Create(18, 5)]);
        }

        public int FNCloseCheckEx()
        {
            return CloseReceipt(TaxType);
        }

        private int CloseReceipt(int taxationSystem)
        {
            return OnReceipt(receipt =>
            {
                var total = receipt.Total;
                var paid = Summ1 + Summ2;
                if (paid < total) return NotPaid;
                var fields = new List<string> { "ПРИЗНАК РАСЧЁТА: " + receipt.CheckType };
                foreach (var line in receipt.Lines)
                {
                    fields.Add(line.Name + ": " + Money(line.Price) + " x " + line.Quantity.ToString(CultureInfo.InvariantCulture) +
                               " = " + Money(line.Sum) + ", НАЛОГ " + line.Tax);
                }
                foreach (var adjustment in receipt.Adjustments)
                {
                    fields.Add(adjustment.Name + ": " + (adjustment.Sum > 0 ? "+" : "") + Money(adjustment.Sum));
                }
                fields.Add("ИТОГ: " + Money(total));
                fields.Add("НАЛИЧНЫМИ: " + Money(Summ1));
                fields.Add("ЭЛЕКТРОННЫМИ: " + Money(Summ2));
                fields.Add("СДАЧА: " + Money(paid - total));
                if (!string.IsNullOrEmpty(receipt.CustomerEmail)) fields.Add("АДРЕС ПОКУПАТЕЛЯ: " + receipt.CustomerEmail);
                fields.Add("СНО: " + taxationSystem);
                Write(new Document(), 3, "КАССОВЫЙ ЧЕК", fields);
                _fn.Receipt = null;
                _fn.ReceiptsInShift++;
                return Ok;
            });
        }

        public int CancelCheck()
        {
            return OnReceipt(receipt =>
            {
                _fn.Receipt = null;
                return Ok;
            });
        }

        public int FNSendCustomerEmail()
        {
            return OnReceipt(receipt =>
            {
                receipt.CustomerEmail = CustomerEmail;
                return Ok;
            });
        }

        public int FNBeginCorrectionReceipt()
        {
            return Run(() => _fn.ShiftOpen ? Ok : ShiftClosed);
        }

        public int FNBuildCorrectionReceipt()
        {
            return Run(() =>
            {
                if (!_fn.ShiftOpen) return ShiftClosed;
                Write(new Document(), 31, "ЧЕК КОРРЕКЦИИ",
                      new[] { "ПРИЗНАК РАСЧЁТА: " + CheckType, "НАЛИЧНЫМИ: " + Money(Summ1), "ЭЛЕКТРОННЫМИ: " + Money(Summ2) });
                return Ok;
            });
        }

        public int FNFindDocument()
        {
            return Run(() =>
            {
                if (DocumentNumber < 1 || DocumentNumber > _fn.Archive.Count) return NoDocument;
                var doc = _fn.Archive[DocumentNumber - 1];
                DocumentType = doc.Type;
                OFDTicketReceived = doc.TicketTime != null;
                Date = Time = doc.Time;
                FiscalSign = doc.Sign;
                FillRegistration(doc);
                DocumentData = Cp1251.GetString(doc.Data);
                return Ok;
            });
        }
    }
}
