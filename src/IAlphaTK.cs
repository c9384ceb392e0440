/*
 * Declares one contract for a device client: setting up and opening a link through a port number
 * and a baud rate, then document operations that report success as bool, plus setting and reading
 * stored parameters. Implementations hold those parameters between calls, so each setter below
 * pairs with a getter. The interface itself fixes no order of calls.
 */
namespace com.lanvarel.utils.expert.jalvavo
{
    public interface IAlphaTK
    {
        /// <summary>
        /// The port goes in as a byte, but GetExchangePortParam returns a string, so callers cannot
        /// compare the two directly.
        /// </summary>
        void SetExchangeParams(byte comNumber, int baudRate);
        void Connect();
        void Disconnect();
        void SetPassword(string password);
        string[] GetState();
        string GetResult();
        bool CancelDoc();
        string GetSerial();
        /// <summary>
        /// Register takes the same values as RegistrationCorrection in a different order, with
        /// reason last instead of first, plus a leading reportType.
        /// </summary>
        bool Register(int reportType, string regNum, string taxId,
                      byte taxType, byte opMode, int reason);
        bool RegistrationCorrection(int reason, string regNum, string taxId,
                                    byte taxType, byte opMode);
        bool CloseFiscalMode();
        bool OpenDay();
        bool CloseDay();
        bool GetCalculationsReport();
        bool OpenReceipt(byte recType);
        /// <summary>
        /// StornoCommodity orders its shared arguments as price, quantity, tax, name, while this
        /// method puts recType and tax before quantity, so positional calls are not
        /// interchangeable.
        /// </summary>
        bool AddCommodity(decimal price, byte recType, byte tax, double quantity,
                          string commodityName);
        bool AddAdjustment(string adjName, decimal adjSum, byte adjType, byte tax);
        bool StornoCommodity(decimal price, double quantity, byte tax, string commodityName);
        bool StornoAdjustment(string adjName, decimal adjSum, byte adjType, byte tax);
        /// <summary>
        /// Payment amounts are decimal, but the discount here and the adjustment in
        /// CloseReceiptExtended are double.
        /// </summary>
        bool CloseReceipt(decimal cash, decimal emoney, double totalDiscount);
        bool CorrectionReceipt(byte recType, decimal cash, decimal emoney);
        bool CloseReceiptExtended(decimal cash, decimal emoney,
                                  double totalAdjustment, byte taxationSystem);
        bool SetOFD(string host, int port);
        string[] GetOfdConnectionState();
        int GetUnapprovedDocsCount();
        string[] GetDocApprovement(int docNum);
        string[] GetFiscalDocInfo(int docNum);
        void ResetFR();
        void ResetAll();
        /// <summary>
        /// Each of these eleven setters has a matching getter among the methods that follow.
        /// </summary>
        void SetOrgName(string orgName);
        void SetOrgAddress(string orgAddress);
        void SetOFDTaxId(string ofdTaxId);
        void SetNetBufferSize(int bufferSize);
        void SetFnTimer(int fnTimer);
        void SetConTimer(int conTimer);
        void SetExtendedAutotest(byte value);
        void SetFpCheckAddress(string uri);
        void SetVendingNum(string vendingSerial);
        void SetOfdName(string ofdName);
        void SetTaxationSystem(byte taxation);

        int GetExchangeRateParam();
        string GetExchangePortParam();
        string GetUserPassword();
        string GetOfdHostName();
        int GetOfdPort();
        string GetOrgName();
        string GetOrgAddress();
        string GetOFDTaxId();
        int GetNetBufferSize();
        int GetFnTimer();
        int GetConTimer();
        byte GetExtendedAutotest();
        string GetFpCheckAddress();
        string GetVendingNum();
        string GetOfdName();
        byte GetTaxationSystem();
        int GetBlocksCount();
        byte[] GetBlock();
        System.DateTime GetTime();
        void SetTime(System.DateTime time);
        void SetClientAddress(string address);
        void ShowTables();
    }
}
