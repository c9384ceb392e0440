// Stand-in for the register maker's COM driver: the members that the later work fills.
using System;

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
        public int InfoExchangeStatus { get; private set; }
        public int MessageState { get; private set; }
        public int MessageCount { get; private set; }
        public int DocumentCount { get; private set; }
        public string FiscalSignOFD { get; private set; }
        public int DeviceCode { get; set; }
        public int DataBlockNumber { get; private set; }
        public string DataBlock { get; private set; }

        public int FNBeginRegistrationReport()
        {
            throw new NotImplementedException();
        }

        public int FNBuildRegistrationReport()
        {
            throw new NotImplementedException();
        }

        public int FNBuildReregistrationReport()
        {
            throw new NotImplementedException();
        }

        public int CloseEKLZArchive()
        {
            throw new NotImplementedException();
        }

        public int InitEKLZArchive()
        {
            throw new NotImplementedException();
        }

        public int OpenSession()
        {
            throw new NotImplementedException();
        }

        public int PrintReportWithCleaning()
        {
            throw new NotImplementedException();
        }

        public int PrintOperationReg()
        {
            throw new NotImplementedException();
        }

        public int OpenCheck()
        {
            throw new NotImplementedException();
        }

        public int Sale()
        {
            throw new NotImplementedException();
        }

        public int ReturnSale()
        {
            throw new NotImplementedException();
        }

        public int Buy()
        {
            throw new NotImplementedException();
        }

        public int ReturnBuy()
        {
            throw new NotImplementedException();
        }

        public int Discount()
        {
            throw new NotImplementedException();
        }

        public int Charge()
        {
            throw new NotImplementedException();
        }

        public int Storno()
        {
            throw new NotImplementedException();
        }

        public int StornoDiscount()
        {
            throw new NotImplementedException();
        }

        public int StornoCharge()
        {
            throw new NotImplementedException();
        }

        public int CloseCheck()
        {
            throw new NotImplementedException();
        }

        public int FNCloseCheckEx()
        {
            throw new NotImplementedException();
        }

        public int CancelCheck()
        {
            throw new NotImplementedException();
        }

        public int FNSendCustomerEmail()
        {
            throw new NotImplementedException();
        }

        public int FNBeginCorrectionReceipt()
        {
            throw new NotImplementedException();
        }

        public int FNBuildCorrectionReceipt()
        {
            throw new NotImplementedException();
        }

        public int FNFindDocument()
        {
            throw new NotImplementedException();
        }

        public int FNGetInfoExchangeStatus()
        {
            throw new NotImplementedException();
        }

        public int FNGetUnconfirmedDocCount()
        {
            throw new NotImplementedException();
        }

        public int FNGetOFDTicketByDocNumber()
        {
            throw new NotImplementedException();
        }

        public int DampRequest()
        {
            throw new NotImplementedException();
        }

        public int GetData()
        {
            throw new NotImplementedException();
        }

        public int SetDate()
        {
            throw new NotImplementedException();
        }

        public int ConfirmDate()
        {
            throw new NotImplementedException();
        }

        public int SetTime()
        {
            throw new NotImplementedException();
        }

        public int ShowTablesDlg()
        {
            throw new NotImplementedException();
        }

        private class Receipt
        {
        }
    }
}
