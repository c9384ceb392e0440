// Stand-in for the register maker's COM driver (DrvFRLib) and the fiscal register behind it.
// There is no COM and no register on this machine: DrvFRClass keeps the register's state in
// memory, so every answer comes from what was put in. It holds only the members that
// Shtrih2Alpha calls.
using System;

namespace DrvFRLib
{
    public interface DrvFR
    {
        // Connection and result
        int ComNumber { get; set; }
        int BaudRate { get; set; }
        int Timeout { get; set; }
        int Password { get; set; }
        int ResultCode { get; }
        string ResultCodeDescription { get; }
        int Connect();
        int Disconnect();

        // Register and fiscal storage state
        int OperatorNumber { get; }
        string ECRSoftVersion { get; }
        int ECRBuild { get; }
        DateTime ECRSoftDate { get; }
        int ECRMode { get; }
        string ECRModeDescription { get; }
        int ECRAdvancedMode { get; }
        string ECRAdvancedModeDescription { get; }
        int OpenDocumentNumber { get; }
        int ECRFlags { get; }
        string SerialNumber { get; }
        DateTime Date { get; set; }
        DateTime Time { get; set; }
        int FNLifeState { get; }
        int FNSessionState { get; }
        int FNCurrentDocument { get; }
        int FNDocumentData { get; }
        int FNWarningFlags { get; }
        string FNSoftVersion { get; }
        int FNSoftType { get; }
        int FreeRegistration { get; }
        int RegistrationNumber { get; }
        int SessionNumber { get; }
        int ReceiptNumber { get; }
        int GetECRStatus();
        int GetLongSerialNumberAndLongRNM();
        int FNGetStatus();
        int FNGetVersion();
        int FNGetExpirationTime();
        int FNGetCurrentSessionParams();
        int FNGetFiscalizationResult();

        // Tables
        int TableNumber { get; set; }
        int FieldNumber { get; set; }
        int RowNumber { get; set; }
        int ValueOfFieldInteger { get; set; }
        string ValueOfFieldString { get; set; }
        int GetTableStruct();
        int GetFieldStruct();
        int ReadTable();
        int WriteTable();
        int ResetSettings();
        int ShowTablesDlg();

        // Registration
        int ReportTypeInt { get; set; }
        string INN { get; set; }
        string KKTRegistrationNumber { get; set; }
        int TaxType { get; set; }
        int WorkMode { get; set; }
        int RegistrationReasonCode { get; set; }
        int FNBeginRegistrationReport();
        int FNBuildRegistrationReport();
        int FNBuildReregistrationReport();
        int FNCloseFiscalMode();
        int InitEKLZArchive();

        // Shifts and receipts
        int CheckType { get; set; }
        string StringForPrinting { get; set; }
        decimal Price { get; set; }
        double Quantity { get; set; }
        int Tax1 { get; set; }
        decimal Summ1 { get; set; }
        decimal Summ2 { get; set; }
        string CustomerEmail { get; set; }
        int OpenSession();
        int PrintReportWithCleaning();
        int PrintOperationReg();
        int OpenCheck();
        int Sale();
        int ReturnSale();
        int Buy();
        int ReturnBuy();
        int Discount();
        int Charge();
        int Storno();
        int StornoDiscount();
        int StornoCharge();
        int CloseCheck();
        int FNCloseCheckEx();
        int CancelCheck();
        int FNSendCustomerEmail();
        int FNBeginCorrectionReceipt();
        int FNBuildCorrectionReceipt();

        // Archive and exchange with the OFD
        int DocumentNumber { get; set; }
        int DocumentType { get; }
        bool OFDTicketReceived { get; }
        int FiscalSign { get; }
        string DocumentData { get; }
        string FiscalSignOFD { get; }
        int InfoExchangeStatus { get; }
        int MessageState { get; }
        int MessageCount { get; }
        int DocumentCount { get; }
        int FNFindDocument();
        int FNGetInfoExchangeStatus();
        int FNGetUnconfirmedDocCount();
        int FNGetOFDTicketByDocNumber();

        // Electronic journal dump
        int DeviceCode { get; set; }
        int DataBlockNumber { get; }
        string DataBlock { get; }
        int DampRequest();
        int GetData();

        // Clock
        int SetDate();
        int ConfirmDate();
        int SetTime();
    }
}
