// Stand-in for the register maker's COM driver: the register's fiscal storage (FN), its
// registration, shifts and archive of fiscal documents. See DrvFR.cs.
using System;
using System.Collections.Generic;
using System.Text;

namespace DrvFRLib
{
    public partial class DrvFRClass
    {
        private const string StorageSerial = "9999078900000001";
        private const int RegistrationsAllowed = 30;
        private static readonly Encoding Cp1251 = Encoding.GetEncoding(1251);

        private FiscalStorage _fn = new FiscalStorage();

        public string INN { get; set; }
        public string KKTRegistrationNumber { get; set; }
        public int TaxType { get; set; }
        public int WorkMode { get; set; }
        public int RegistrationReasonCode { get; set; }
        public int DocumentNumber { get; set; }
        public int FiscalSign { get; private set; }

        /// <summary>
        /// What the fiscal storage keeps; InitEKLZArchive starts a new one.
        /// </summary>
        private class FiscalStorage
        {
            public readonly List<Document> Archive = new List<Document>();
            public Document Registration;
            public int Registrations;
            public bool Closed;
            public bool ShiftOpen;
            public int ShiftNumber;
            public int ReceiptsInShift;
            public Receipt Receipt;
        }

        private class Document
        {
            public int Number;
            public int Type;
            public DateTime Time;
            public byte[] Data;
            public int Sign;
            public string Inn;
            public string RegNumber;
            public int TaxType;
            public int WorkMode;
            public int Reason;
            public DateTime? TicketTime;
            public byte[] TicketSign;
        }

        public int FNGetStatus()
        {
            return Run(() =>
            {
                FNLifeState = _fn.Registration == null ? 1 : _fn.Closed ? 7 : 3;
                FNSessionState = _fn.ShiftOpen ? 1 : 0;
                FNCurrentDocument = _fn.Receipt != null ? 4 : 0;
                FNDocumentData = 0;
                FNWarningFlags = 0;
                Date = Time = _fn.Archive.Count > 0 ? _fn.Archive[_fn.Archive.Count - 1].Time : Now;
                SerialNumber = StorageSerial;
                DocumentNumber = _fn.Archive.Count;
                return Ok;
            });
        }

        public int FNGetVersion()
        {
            return Run(() =>
            {
                // The version and type are fixed in this stub. The real driver reports what the
                // fiscal storage returns.
                FNSoftVersion = "1.1";
                FNSoftType = 1;
                return Ok;
            });
        }

        public int FNGetExpirationTime()
        {
            return Run(() =>
            {
                // The expiry date is fixed in this stub. The real driver reads it from the fiscal
                // storage.
                Date = new DateTime(2029, 12, 31);
                RegistrationNumber = _fn.Registrations;
                FreeRegistration = RegistrationsAllowed - _fn.Registrations;
                return Ok;
            });
        }

        public int FNGetCurrentSessionParams()
        {
            return Run(() =>
            {
                if (!_fn.ShiftOpen) return ShiftClosed;
                SessionNumber = _fn.ShiftNumber;
                FNSessionState = 1;
                ReceiptNumber = _fn.ReceiptsInShift;
                return Ok;
            });
        }

        public int FNGetFiscalizationResult()
        {
            return Run(() =>
            {
                var reg = _fn.Registration;
                if (reg == null) return NotRegistered;
                FillRegistration(reg);
                RegistrationReasonCode = reg.Reason;
                Date = Time = reg.Time;
                DocumentNumber = reg.Number;
                FiscalSign = reg.Sign;
                return Ok;
            });
        }

        private void FillRegistration(Document doc)
        {
            INN = doc.Inn;
            KKTRegistrationNumber = doc.RegNumber;
            TaxType = doc.TaxType;
            WorkMode = doc.WorkMode;
        }
    }
}
