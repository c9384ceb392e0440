// Stand-in for the register maker's COM driver: the members that the later work fills.
using System;

namespace DrvFRLib
{
    public partial class DrvFRClass
    {
        public int InfoExchangeStatus { get; private set; }
        public int MessageState { get; private set; }
        public int MessageCount { get; private set; }
        public int DocumentCount { get; private set; }
        public string FiscalSignOFD { get; private set; }
        public int DeviceCode { get; set; }
        public int DataBlockNumber { get; private set; }
        public string DataBlock { get; private set; }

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
    }
}
