/*
 * Drives a fiscal register and its fiscal storage through a single DrvFR driver object, behind the
 * IAlphaTK interface. Each operation writes input properties on that object, calls a driver
 * method, then reads outputs such as ResultCode, Date, Time and DocumentNumber back from it.
 * Because inputs and outputs share one object, inputs must be set right before the call that uses
 * them, and outputs must be read before the next call changes them. Status methods collect
 * labelled text lines into arrays and use a placeholder line when a query returns nonzero; command
 * methods return true only when ResultCode is 0. Device settings are read and written as row 1 of
 * driver tables, addressed by the private table and field enums.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DrvFRLib;

namespace com.lanvarel.utils.expert.jalvavo
{
    public class Shtrih2Alpha : IAlphaTK
    {
        
        /// <summary>
        /// The one driver object behind every method; it carries all request and response state
        /// between calls, so a value set by one method can be seen by a later one.
        /// </summary>
        private DrvFR _shtrihDrv;

        public Shtrih2Alpha()
        {
            // Only creates the driver; nothing talks to the device until Connect is called.
            _shtrihDrv = new DrvFRClass();
        }

        /// <summary>
        /// Stores the port, speed index and timeout on the driver; it does not connect.
        /// </summary>
        public void SetExchangeParams(byte comNumber, int baudRate)
        {
            byte rate;
            // Maps a speed in baud to the driver's index 0 to 6. For example, 19200 gives 3. Any
            // speed not listed, such as 14400, falls to 0, the same index as 2400.
            switch (baudRate)
            {
                case 2400:
                    rate = 0;
                    break;
                case 4800:
                    rate = 1;
                    break;
                case 9600:
                    rate = 2;
                    break;
                case 19200:
                    rate = 3;
                    break;
                case 38400:
                    rate = 4;
                    break;
                case 57600:
                    rate = 5;
                    break;
                case 115200:
                    rate = 6;
                    break;
                default:
                    rate = 0;
                    break;
            }
            _shtrihDrv.BaudRate = rate;
            _shtrihDrv.ComNumber = comNumber;
            // A fixed timeout is written on every call, whatever the arguments are.
            _shtrihDrv.Timeout = 6000;

        }

        public void Connect()
        {
            _shtrihDrv.Connect();
        }

        public void Disconnect()
        {
            _shtrihDrv.Disconnect();
        }

        public void SetPassword(string password)
        {
            // Convert.ToInt32 throws FormatException for non-numeric text and OverflowException
            // for values outside the int range. A null string becomes 0.
            _shtrihDrv.Password = Convert.ToInt32(password);
        }

        /// <summary>
        /// Builds the report section by section. ECR status comes first, then fiscal storage
        /// status, version and expiration, and last either the shift parameters or the
        /// fiscalization result. Every query is followed at once by reads of the properties it
        /// filled.
        /// </summary>
        public string[] GetState()
        {
            List<string> state = new List<string>();
            state.Add("=== СОСТОЯНИЕ ФИСКАЛЬНОГО РЕГИСТРАТОРА ===");
            // A zero return means the status query succeeded and the properties read below hold
            // its data. Otherwise a single placeholder line replaces the whole section.
            if (_shtrihDrv.GetECRStatus() == 0)
            {
                string oper = "Оператор: " + _shtrihDrv.OperatorNumber;
                string soft = "Версия ПО: " + _shtrihDrv.ECRSoftVersion + "." + _shtrihDrv.ECRBuild;
                string soft_date = "Дата сборки ПО: " + _shtrihDrv.ECRSoftDate;
                string mode = "Режим: " + _shtrihDrv.ECRMode + ", " + _shtrihDrv.ECRModeDescription;
                string sub_mode = "Подрежим: " + _shtrihDrv.ECRAdvancedMode + ", " + _shtrihDrv.ECRAdvancedModeDescription;
                string doc_num = "№ документа: " + _shtrihDrv.OpenDocumentNumber;
                string sn = "Заводской № ККТ: " + _shtrihDrv.SerialNumber;
                string taxId = "ИНН: " + _shtrihDrv.INN;
                // D2 and D4 pad with zeros. For example, day 5, month 3 and year 2024 with 9:07:02
                // prints "05.03.2024 09:07:02".
                string fr_date_time = "Дата и время ФР: " + String.Format("{0:D2}.{1:D2}.{2:D4} {3:D2}:{4:D2}:{5:D2}", _shtrihDrv.Date.Day, _shtrihDrv.Date.Month, _shtrihDrv.Date.Year, _shtrihDrv.Time.Hour, _shtrihDrv.Time.Minute, _shtrihDrv.Time.Second);
                string flags = "Флаги ККМ: " + _shtrihDrv.ECRFlags;


                state.Add(oper);
                state.Add(soft);
                state.Add(soft_date);
                state.Add(mode);
                state.Add(sub_mode);
                state.Add(doc_num);
                state.Add(sn);
                state.Add(taxId);
                state.Add(fr_date_time);
                state.Add(flags);
            } else {
                state.Add("НЕТ ДАННЫХ!");
            }

            // The CRLF prefix sits inside the array element, so joining the lines leaves a blank
            // line before this header.
            state.Add("\r\n=== СОСТОЯНИЕ ФИСКАЛЬНОГО НАКОПИТЕЛЯ ===");
            if (_shtrihDrv.FNGetStatus() == 0)
            {
                string fn_state = "Состояние ФН: " + _shtrihDrv.FNLifeState;
                string fn_session = "Состояние смены в ФН: " + _shtrihDrv.FNSessionState;
                string fn_curr_doc = "Текущий документ: " + _shtrihDrv.FNCurrentDocument;
                string fn_doc_data = "Данные документа получены: " + _shtrihDrv.FNDocumentData;
                string fn_warning_flags = "Флаги предупреждения ФН: " + _shtrihDrv.FNWarningFlags;
                // Date and Time are read again after FNGetStatus, so they show what that call left
                // in them. Seconds are left out here.
                string fn_tz = "Время фН: " + String.Format("{0:D2}.{1:D2}.{2:D4} {3:D2}:{4:D2}", _shtrihDrv.Date.Day, _shtrihDrv.Date.Month, _shtrihDrv.Date.Year, _shtrihDrv.Time.Hour, _shtrihDrv.Time.Minute);
                string fn_sn = "Серийный номер ФН: " + _shtrihDrv.SerialNumber;
                string fn_doc_num = "№ последнего ФД в ФН: " + _shtrihDrv.DocumentNumber;

                state.Add(fn_state);
                state.Add(fn_session);
                state.Add(fn_curr_doc);
                state.Add(fn_doc_data);
                state.Add(fn_warning_flags);
                state.Add(fn_tz);
                state.Add(fn_sn);
                state.Add(fn_doc_num);
            } else {
                state.Add("НЕТ ДАННЫХ!");
            }

            // The version query also adds a placeholder line on failure but has no header of its
            // own, so its line follows the storage status lines.
            if (_shtrihDrv.FNGetVersion() == 0)
            {
                string fn_soft = "Версия ПО ФН: " + _shtrihDrv.FNSoftVersion + ", Тип (серийная/отладочная): " + _shtrihDrv.FNSoftType;
                state.Add(fn_soft);
            } else {
                state.Add("НЕТ ДАННЫХ!");
            }


            // The expiration date is read from the same Date property, now overwritten by
            // FNGetExpirationTime. It is why the earlier date strings are built before this call.
            if (_shtrihDrv.FNGetExpirationTime() == 0)
            {
                string fn_term = "Срок годности ФН: " + String.Format("{0:D2}.{1:D2}.{2:D4}", _shtrihDrv.Date.Day, _shtrihDrv.Date.Month, _shtrihDrv.Date.Year);
                string fn_reg_doesnt_perf = "Регистраций осталось: " + _shtrihDrv.FreeRegistration;
                string fn_reg_perf = "Регистраций выполнено: " + _shtrihDrv.RegistrationNumber;
                
                state.Add(fn_term);
                state.Add(fn_reg_doesnt_perf);
                state.Add(fn_reg_perf);
            }else{
                state.Add("НЕТ ДАННЫХ!");
            }
            
            
            
            
            // Fiscalization data is requested only when the shift parameters query fails. If both
            // queries fail, this part adds no lines, not even a placeholder.
            if (_shtrihDrv.FNGetCurrentSessionParams() == 0)
            {
                string fn_sess_num = "Номер смены: " + _shtrihDrv.SessionNumber;
                string fn_sess_state = "Состояние смены в ФН: " + _shtrihDrv.FNSessionState;
                string fn_rec_num = "Номер последнего чека в смене: " + _shtrihDrv.ReceiptNumber;
                state.Add("\r\nПараметры смены в ФН");
                state.Add(fn_sess_num);
                state.Add(fn_sess_state);
                state.Add(fn_rec_num);
            } 
            else
            if (_shtrihDrv.FNGetFiscalizationResult() == 0)
            {
                // INN, Date, Time and DocumentNumber are read again here and now hold what
                // FNGetFiscalizationResult returned, not the values shown in earlier sections.
                string fiscal_tax_id = "ИНН: " + _shtrihDrv.INN;
                string fiscal_reg_num = "Рег. номер ККТ: " + _shtrihDrv.KKTRegistrationNumber;
                string fiscal_taxation_type = "Система налогообложения: " + _shtrihDrv.TaxType;
                string fiscal_work_mode = "Режим работы: " + _shtrihDrv.WorkMode;
                string fiscal_date = "Время регистрации: " + String.Format("{0:D2}.{1:D2}.{2:D4} {3:D2}:{4:D2}", _shtrihDrv.Date.Day, _shtrihDrv.Date.Month, _shtrihDrv.Date.Year, _shtrihDrv.Time.Hour, _shtrihDrv.Time.Minute);
                string fiscal_cause = "Код причины перерегистрации: " + _shtrihDrv.RegistrationReasonCode;
                string fiscal_doc = "№ фискального документа отчёта о регистрации: " + _shtrihDrv.DocumentNumber;
                // The cast to uint makes the fiscal sign print as an unsigned number.
                string fiscal_sign = "ФП отчёта о регистрации: " + (uint)_shtrihDrv.FiscalSign;
                state.Add("\r\nПараметры фискализации ФН");
                state.Add(fiscal_tax_id);
                state.Add(fiscal_reg_num);
                state.Add(fiscal_taxation_type);
                state.Add(fiscal_work_mode);
                state.Add(fiscal_date);
                state.Add(fiscal_cause);
                state.Add(fiscal_doc);
                state.Add(fiscal_sign);

            }

            // The array always has at least six lines: two headers plus four placeholders when
            // every query fails.
            return state.ToArray();
        }

        public string GetResult()
        {
            // Shows whatever ResultCode and description the most recent driver call left, so call
            // it right after the operation whose outcome is wanted.
            return _shtrihDrv.ResultCode + ", " + _shtrihDrv.ResultCodeDescription;
        }

        public bool CancelDoc()
        {
            // Like most command methods, this ignores the method's return value and judges success
            // by ResultCode afterward.
            _shtrihDrv.CancelCheck();
            return _shtrihDrv.ResultCode == 0;
        }

        /// <shortdesc>
        /// Метод вызова формирования и печати отчета о регистрации. 
        /// Работает только при открытом ФД на регистрацию или на перерегистрацию.
        /// </shortdesc>
        /// <param name="reportType">Тип отчета о регистрации / перерегистрации (0 - Регистрация, 1 - перерегистрация не влияющая на ФП, 2 - перерегистрация влияющая на ФП)</param>
        /// <param name="regNum">Регистрационный номер ККТ(совпадает со строкой, напечатанной на Лицевой поверхности корпуса). Дорегистрация ККТ без изменения регистрационного номера !!! НЕ УКАЗЫВАТЬ!!!</param>
        /// <param name="taxId">ИНН организации (Указывать, если в информационной базе 12 символов). Дорегистрация ККТ без замены ИНН !!! НЕ УКАЗЫВАТЬ !!!</param>
        /// <param name="taxType">Код системы налогообложения, указывать согласно Флагам настроек регистрации (0: Общая, 1: Упрощ.Д-Р, 2: Упрощ Д-РР, 3: ЕНВД, 4: ЕСН, 5: ППН) Дорегистрация ККТ без замены системы !!! НЕ УКАЗЫВАТЬ !!!</param>
        /// <param name="opMode">Код режима работы согласно Флагам настроек регистрации (0-шифрование, 1- автомат, 2-автономный режим, 3-к.б. БСО, 4-только услуги, 5- ПБОЮЛ без ККТ, 6- предусмотрено, обязательно к применению, 7 вкл режим ФФД 1.05, 8: онлайн-ККТ, 9: тир-ККТ, 0XFF – Не указывать обязательно при дорегистрации ) </param>
        /// <param name="reason">Код причины перерегистрации: 
        /// 1-Изменение реквизитов, перечисленных в подпунктах 1.2, 1.4, 1.6, 1.8, 1.12, 1.17 (в части изменения перечня выполняемых работ, оказываемых услуг, подакцизных товаров, подлежащих маркировке средствами идентификации), 2.2, 2.4, 4.1, 4.3, 4.4, 4.5, 4.8, 4.9, 4.11, 4.15, 4.16, 4.17 пункта 4 настоящего приложения и (или) изменение перечня выполняемых работ (оказываемых услуг, подакцизных товаров, подлежащих маркировке средствами идентификации), в том числе дополнение указанного перечня, без применения таких данных для расчетов; 
        /// 2-Замена фискального накопителя без его перерегистрации; 
        /// 3-Замена фискального накопителя с его перерегистрацией, а также замена фискального накопителя на фискальный накопитель, ранее использовавшийся в другой ККТ; 
        /// 4-Замена фискального накопителя с его перерегистрацией, а также замена фискального накопителя на фискальный накопитель, ранее не использовавшийся в других ККТ; 
        /// 5-Устранение неисправности фискального накопителя; 
        /// 6-Обнаружение неисправности фискального накопителя непосредственно после его регистрации. 
        /// 02FF – Не указывать обязательно при дорегистрации.</param>
        /// <returns>true - операция завершена успешно, false - во время выполнения операции возникла ошибка.</returns>
        public bool Register(int reportType, string regNum, string taxId, byte taxType, byte opMode, int reason)
        {

            // The report type has to be on the driver before FNBeginRegistrationReport runs.
            _shtrihDrv.ReportTypeInt = reportType;
            // This call's outcome is not checked on its own. The return value depends only on the
            // ResultCode left after FNBuildRegistrationReport.
            _shtrihDrv.FNBeginRegistrationReport();

            _shtrihDrv.INN = taxId;
            _shtrihDrv.KKTRegistrationNumber = regNum;
            _shtrihDrv.TaxType = taxType;
            _shtrihDrv.WorkMode = opMode;
            _shtrihDrv.RegistrationReasonCode = reason;
            
            // Every registration field set above is consumed by this call. The INN, registration
            // number, TaxType and WorkMode properties are also used by other methods here.
            _shtrihDrv.FNBuildRegistrationReport();
            
            return _shtrihDrv.ResultCode == 0;
        }

        /// <summary>
        /// Unlike Register, there is no begin call. The return value of FNBuildReregistrationReport
        /// itself is compared with 0.
        /// </summary>
        public bool RegistrationCorrection(int reason, string regNum, string taxId, byte taxType, byte opMode)
        {

            _shtrihDrv.RegistrationReasonCode = reason;
            _shtrihDrv.INN = taxId;
            _shtrihDrv.KKTRegistrationNumber = regNum;
            _shtrihDrv.TaxType = taxType;
            _shtrihDrv.WorkMode = opMode;
            return _shtrihDrv.FNBuildReregistrationReport() == 0;
        }

        public bool CloseFiscalMode()
        {
            _shtrihDrv.FNCloseFiscalMode();
            return _shtrihDrv.ResultCode == 0;
        }

        public bool OpenDay()
        {
            _shtrihDrv.OpenSession();
            return _shtrihDrv.ResultCode == 0;
        }

        public bool CloseDay()
        {
            // The day is closed by printing the report with cleaning; success is judged by
            // ResultCode.
            _shtrihDrv.PrintReportWithCleaning();
            return _shtrihDrv.ResultCode == 0;
        }

        public bool GetCalculationsReport()
        {
            _shtrihDrv.PrintOperationReg();
            return _shtrihDrv.ResultCode == 0;
        }

        /// <summary>
        /// Maps this interface's receipt types to driver CheckType codes: 1 becomes 0, 2 stays 2, 3
        /// becomes 1, and 4 becomes 3. Any other value also becomes 0, so it is treated like type
        /// 1. AddCommodity uses the same 1 to 4 numbering: sale, sale return, purchase, purchase
        /// return.
        /// </summary>
        private static byte ConvertCheckType(byte recType)
        {
            switch (recType)
            {
                case 1:
                    return 0;

                case 2:
                    return 2;

                case 3:
                    return 1;

                case 4:
                    return 3;

                default:
                    return 0;

            }
        }

        public bool OpenReceipt(byte recType)
        {
            // CheckType must be set before OpenCheck reads it.
            _shtrihDrv.CheckType = ConvertCheckType(recType);
            _shtrihDrv.OpenCheck();
            return _shtrihDrv.ResultCode == 0;
        }

        /// <summary>
        /// The name, price, tax and quantity are written to the driver first. Then recType picks
        /// the driver operation that uses them.
        /// </summary>
        public bool AddCommodity(decimal price, byte recType, byte tax, double quantity, string commodityName)
        {
            _shtrihDrv.StringForPrinting = commodityName;
            _shtrihDrv.Price = price;
            _shtrihDrv.Tax1 = tax;
            _shtrihDrv.Quantity = quantity;

            switch (recType)
            {
                case 1:
                {
                    _shtrihDrv.Sale();
                    break;
                }
                case 2:
                {
                    _shtrihDrv.ReturnSale();
                    break;
                }
                case 3:
                {
                    _shtrihDrv.Buy();
                    break;
                }
                case 4:
                {
                    _shtrihDrv.ReturnBuy();
                    break;
                }
                default:
                    // The item properties are already on the driver when this is thrown, and they
                    // stay there.
                    throw new ArgumentOutOfRangeException("recType");
            }

            return _shtrihDrv.ResultCode == 0;
        }

        /// <summary>
        /// The adjustment amount goes through Summ1. CloseReceipt later overwrites the same
        /// property, so adjustments must be added before closing.
        /// </summary>
        public bool AddAdjustment(string adjName, decimal adjSum, byte adjType, byte tax)
        {
            _shtrihDrv.StringForPrinting = adjName;
            _shtrihDrv.Summ1 = adjSum;
            _shtrihDrv.Tax1 = tax;

            // 1 selects a discount and 2 a charge; StornoAdjustment uses the same codes.
            switch (adjType)
            {
                case 1:
                {
                    _shtrihDrv.Discount();
                    break;
                }
                case 2:
                {
                    _shtrihDrv.Charge();
                    break;
                }
                default:
                    throw new ArgumentOutOfRangeException("adjType");

            }

            return _shtrihDrv.ResultCode == 0;
        }

        public bool StornoCommodity(decimal price, double quantity, byte tax, string commodityName)
        {
            _shtrihDrv.StringForPrinting = commodityName;
            _shtrihDrv.Price = price;
            _shtrihDrv.Tax1 = tax;
            _shtrihDrv.Quantity = quantity;
            // Storno uses the same four properties as AddCommodity, so they are all set again here
            // rather than relying on earlier values.
            _shtrihDrv.Storno();
            return _shtrihDrv.ResultCode == 0;
        }

        public bool StornoAdjustment(string adjName, decimal adjSum, byte adjType, byte tax)
        {
            _shtrihDrv.StringForPrinting = adjName;
            _shtrihDrv.Summ1 = adjSum;
            _shtrihDrv.Tax1 = tax;

            switch (adjType)
            {
                case 1:
                    {
                        _shtrihDrv.StornoDiscount();
                        break;
                    }
                case 2:
                    {
                        _shtrihDrv.StornoCharge();
                        break;
                    }
                default:
                    throw new ArgumentOutOfRangeException("adjType");
            }

            return _shtrihDrv.ResultCode == 0;
        }

        /// <summary>
        /// Summ1 carries the cash part and Summ2 the electronic part of the payment.
        /// </summary>
        public bool CloseReceipt(decimal cash, decimal emoney, double totalDiscount)
        {
            _shtrihDrv.Summ1 = cash;
            _shtrihDrv.Summ2 = emoney;
            _shtrihDrv.CloseCheck();

            return _shtrihDrv.ResultCode == 0;
        }

        public bool CorrectionReceipt(byte recType, decimal cash, decimal emoney)
        {
            try
            {
                // The correction receipt is begun before Summ1, Summ2 and CheckType are set, and
                // here recType goes to the driver as is, without ConvertCheckType. Any exception is
                // caught, and the result is then taken from the ResultCode left by the last driver
                // call that ran.
                _shtrihDrv.FNBeginCorrectionReceipt();
                _shtrihDrv.Summ1 = cash;
                _shtrihDrv.Summ2 = emoney;
                _shtrihDrv.CheckType = recType;

                _shtrihDrv.FNBuildCorrectionReceipt();
            }
            catch
            {
                // ignored
            }
            return _shtrihDrv.ResultCode == 0;
        }

        public bool CloseReceiptExtended(decimal cash, decimal emoney, double totalAdjustment, byte taxationSystem)
        {
            _shtrihDrv.Summ1 = cash;
            _shtrihDrv.Summ2 = emoney;
            // TaxType is the same driver property that Register and RegistrationCorrection set, so
            // it is rewritten on every extended close.
            _shtrihDrv.TaxType = taxationSystem;
            _shtrihDrv.FNCloseCheckEx();

            return _shtrihDrv.ResultCode == 0;
        }

        /// <summary>
        /// The host is written first, then the port, each as row 1 of the OFD settings table.
        /// </summary>
        public bool SetOFD(string host, int port)
        {
            SetExtendedTableValueStr(TableNum.OfdSettings, (int)OfdSetFieldNum.OfdHost, host);
            SetExtendedTableValueInt(TableNum.OfdSettings, (int)OfdSetFieldNum.OfdPort, port);
            // ResultCode here comes from the port write alone, so a failed host write is not shown
            // in the result.
            return _shtrihDrv.ResultCode == 0;
        }

        public string[] GetOfdConnectionState()
        {
            List<string> state = new List<string>();
            state.Add("=== СОСТОЯНИЕ ИНФОРМАЦИОННОГО ОБМЕНА С ОФД ===");

            // On success, the status, queue size and first queued document's number and time are
            // read from the properties this query filled.
            if (_shtrihDrv.FNGetInfoExchangeStatus() == 0)
            {
                string fiscal_exchange_status = "Код статуса обмена: " + _shtrihDrv.InfoExchangeStatus;
                string fiscal_read_stat = "Состояние чтения сообщения для ОФД: " + _shtrihDrv.MessageState;
                string fiscal_doc_query_cnt = "Сообщений для ОФД в очереди: " + _shtrihDrv.MessageCount;
                string fiscal_doc_num = "№ первого в очереди документа: " + _shtrihDrv.DocumentNumber;
                string fiscal_doc_date_time = "Время первого в очереди документа: " + String.Format("{0:D2}.{1:D2}.{2:D4} {3:D2}:{4:D2}", _shtrihDrv.Date.Day, _shtrihDrv.Date.Month, _shtrihDrv.Date.Year, _shtrihDrv.Time.Hour, _shtrihDrv.Time.Minute);
                state.Add(fiscal_exchange_status);
                state.Add(fiscal_read_stat);
                state.Add(fiscal_doc_query_cnt);
                state.Add(fiscal_doc_num);
                state.Add(fiscal_doc_date_time);
            } else {
                state.Add("НЕТ ДАННЫХ!");
            }
            return state.ToArray();
        }

        public int GetUnapprovedDocsCount()
        {
            // The query's return code is not checked; the count is read directly from
            // DocumentCount.
            _shtrihDrv.FNGetUnconfirmedDocCount();
            return _shtrihDrv.DocumentCount;
        }

        public string[] GetDocApprovement(int docNum)
        {
            List<string> state = new List<string>();
            state.Add("=== ПОДТВЕРЖДЕНИЕ ОТ ОФД ===");

            // DocumentNumber is an input here. After the ticket query it is read back at the
            // number line as output.
            _shtrihDrv.DocumentNumber = docNum;
            if (_shtrihDrv.FNGetOFDTicketByDocNumber() == 0)
            {
                string time_stamp = "Время: " + String.Format("{0:D2}.{1:D2}.{2:D4} {3:D2}:{4:D2}", _shtrihDrv.Date.Day, _shtrihDrv.Date.Month, _shtrihDrv.Date.Year, _shtrihDrv.Time.Hour, _shtrihDrv.Time.Minute);
                string ofd_sign = "Фискальный признак ОФД: ";
                // The OFD sign string is turned into bytes with code page 1251 and printed as
                // two-digit hex values, each followed by a space. For example, bytes 0x0A and 0xFF
                // give "0A FF ".
                foreach (byte sign in Encoding.GetEncoding(1251).GetBytes(_shtrihDrv.FiscalSignOFD))
                {
                    ofd_sign += String.Format("{0:X2} ", sign);
                }
                string doc_num = "Номер ФД: " + _shtrihDrv.DocumentNumber;
                state.Add(time_stamp);
                state.Add(ofd_sign);
                state.Add(doc_num);
            } else {
                state.Add("Квитанция не найдена!");
            }
            return state.ToArray();
        }

        /// <summary>
        /// Unlike the other report methods, this one adds no header line. On failure the array
        /// holds one line.
        /// </summary>
        public string[] GetFiscalDocInfo(int docNum)
        {
            List<string> state = new List<string>();
            _shtrihDrv.DocumentNumber = docNum;
            if (_shtrihDrv.FNFindDocument() == 0)
            {
                string doc_type = "Тип документа: " + _shtrihDrv.DocumentType;
                string is_ofd_receipt = "Квитанция от ОФД получена: " + _shtrihDrv.OFDTicketReceived;
                string time_stamp = "Время документа: " + String.Format("{0:D2}.{1:D2}.{2:D4} {3:D2}:{4:D2}", _shtrihDrv.Date.Day, _shtrihDrv.Date.Month, _shtrihDrv.Date.Year, _shtrihDrv.Time.Hour, _shtrihDrv.Time.Minute);
                string doc_num = "Номер документа: " + _shtrihDrv.DocumentNumber;
                string sign = "Фискальный признак: " + (uint)_shtrihDrv.FiscalSign;
                string tax_id = "ИНН: " + _shtrihDrv.INN;
                string doc_reg_num = "Рег. номер ККТ: " + _shtrihDrv.KKTRegistrationNumber;
                string tax_type = "Код налогообложения: " + _shtrihDrv.TaxType;
                string work_mode = "Режим работы: " + _shtrihDrv.WorkMode;
                string doc_data = "Данные документа: ";
                // The document data is dumped the same way as the OFD sign: code page 1251 bytes,
                // each printed as two hex digits and a space.
                foreach (byte dataByte in Encoding.GetEncoding(1251).GetBytes(_shtrihDrv.DocumentData))
                {
                    doc_data += String.Format("{0:X2} ", dataByte);
                }

                state.Add(doc_type);
                state.Add(is_ofd_receipt);
                state.Add(time_stamp);
                state.Add(doc_num);
                state.Add(sign);
                state.Add(tax_id);
                state.Add(doc_reg_num);
                state.Add(tax_type);
                state.Add(work_mode);
                state.Add(doc_data);


            } else {
                state.Add("Данные документа не найдены!");
            }
            

            return state.ToArray();
        }

        public void ResetFR()
        {
            _shtrihDrv.ResetSettings();
        }

        /// <summary>
        /// ResetSettings runs first, then InitEKLZArchive. Neither outcome is returned, but
        /// ResultCode keeps the second one.
        /// </summary>
        public void ResetAll()
        {
            _shtrihDrv.ResetSettings();
            _shtrihDrv.InitEKLZArchive();
        }

        /// <summary>
        /// Always writes row 1. Table, field, row and value must all be set before WriteTable. The
        /// outcome is left in ResultCode rather than returned.
        /// </summary>
        private void SetExtendedTableValueInt(TableNum table, int field, int value)
        {
            _shtrihDrv.TableNumber = (int) table;
            _shtrihDrv.FieldNumber = field;
            _shtrihDrv.RowNumber = 1;
            _shtrihDrv.ValueOfFieldInteger = value;
            _shtrihDrv.WriteTable();
        }    

        /// <summary>
        /// Same sequence as the integer writer, but the value goes through ValueOfFieldString.
        /// </summary>
        private void SetExtendedTableValueStr(TableNum table, int field, string value)
        {
            _shtrihDrv.TableNumber = (int)table;
            _shtrihDrv.FieldNumber = field;
            _shtrihDrv.RowNumber = 1;
            _shtrihDrv.ValueOfFieldString = value;
            _shtrihDrv.WriteTable();
        }

        /// <summary>
        /// These table numbers are shared by the reader and both writers. Each field enum below
        /// belongs to one of these tables.
        /// </summary>
        private enum TableNum : int
        {
            // Дополнительные настройки ККТ
            ExtendedSettings = 13,
            // Данные регистрации
            RegData = 18,
            // Настройки информационного обмена с ОФД
            OfdSettings = 19,
            // Встроенные настройки
            EmbeddedSettings = 24
        }

        private enum EmbedSetFieldNum : int
        {
            VendingSerialNum = 1
        }

        /// <summary>
        /// The numbering is implicit: NetBufferSize is 1, FnTimer 2, ExtendedAutotest 3 and
        /// FpCheckURI 4.
        /// </summary>
        private enum ExtSetFieldNum : int
        {
            NetBufferSize = 1,
            FnTimer,
            ExtendedAutotest,
            FpCheckURI
        }

        /// <summary>
        /// OfdHost is 1, OfdPort 2 and ConTimer 3.
        /// </summary>
        private enum OfdSetFieldNum : int
        {
            OfdHost = 1,
            OfdPort,
            ConTimer
        }

        /// <summary>
        /// Implicit values run from KktSerial at 1 to UserName at 7. UserAddress is set to 9, so
        /// OfdName is 10. OfdTaxId is set to 12, so TaxDepURI is 13. Numbers 8 and 11 have no
        /// member, and reading them throws in GetExtendedTableValue.
        /// </summary>
        private enum RegDataFieldNum : int
        {
            KktSerial = 1,
            UserTaxId,
            KktRegNum,
            FnNumber,
            TaxationSystem,
            OperatingMode,
            UserName,
            UserAddress = 9,
            OfdName,
            OfdTaxId = 12,
            TaxDepURI
        }

        public string GetOrgName()
        {
            // A null field value becomes the placeholder text. An unknown field never reaches
            // here, because the reader throws first.
            return GetExtendedTableValue(TableNum.RegData, (int)RegDataFieldNum.UserName)?.ToString() ?? "НЕТ ДАННЫХ";
        }

        public string GetOrgAddress()
        {
            return GetExtendedTableValue(TableNum.RegData, (int)RegDataFieldNum.UserAddress)?.ToString() ?? "НЕТ ДАННЫХ";
        }

        public string GetOFDTaxId()
        {
            return GetExtendedTableValue(TableNum.RegData, (int)RegDataFieldNum.OfdTaxId)?.ToString() ?? "НЕТ ДАННЫХ";
        }

        public int GetNetBufferSize()
        {
            // The (int) cast unboxes the returned object. It works only when the boxed value is an
            // int, and it throws if the value is null.
            return (int)GetExtendedTableValue(TableNum.ExtendedSettings, (int)ExtSetFieldNum.NetBufferSize);
        }

        public int GetFnTimer()
        {
            return (int) GetExtendedTableValue(TableNum.ExtendedSettings, (int)ExtSetFieldNum.FnTimer);
        }

        public int GetConTimer()
        {
            return (int)GetExtendedTableValue(TableNum.OfdSettings, (int)OfdSetFieldNum.ConTimer);
        }

        public byte GetExtendedAutotest()
        {
            // Convert.ToByte throws OverflowException if the stored integer is outside 0 to 255.
            return Convert.ToByte(GetExtendedTableValue(TableNum.ExtendedSettings, (int)ExtSetFieldNum.ExtendedAutotest));
        }

        public string GetFpCheckAddress()
        {
            return GetExtendedTableValue(TableNum.ExtendedSettings, (int)ExtSetFieldNum.FpCheckURI)?.ToString() ?? "НЕТ ДАННЫХ";
        }

        public string GetVendingNum()
        {
            return GetExtendedTableValue(TableNum.EmbeddedSettings, (int)EmbedSetFieldNum.VendingSerialNum)?.ToString() ?? "НЕТ ДАННЫХ";
        }

        public string GetOfdName()
        {
            return GetExtendedTableValue(TableNum.RegData, (int)RegDataFieldNum.OfdName)?.ToString() ?? "НЕТ ДАННЫХ";
        }

        public byte GetTaxationSystem()
        {
            return Convert.ToByte(GetExtendedTableValue(TableNum.RegData, (int)RegDataFieldNum.TaxationSystem));
        }

        public void SetOrgName(string orgName)
        {
            SetExtendedTableValueStr(TableNum.RegData, (int)RegDataFieldNum.UserName, orgName);
        }

        public void SetOrgAddress(string orgAddress)
        {
            SetExtendedTableValueStr(TableNum.RegData, (int)RegDataFieldNum.UserAddress, orgAddress);
        }

        public void SetOFDTaxId(string ofdTaxId)
        {
            SetExtendedTableValueStr(TableNum.RegData, (int)RegDataFieldNum.OfdTaxId, ofdTaxId);
        }

        public void SetNetBufferSize(int bufferSize)
        {
            SetExtendedTableValueInt(TableNum.ExtendedSettings, (int)ExtSetFieldNum.NetBufferSize, bufferSize);
        }

        public void SetFnTimer(int fnTimer)
        {
            SetExtendedTableValueInt(TableNum.ExtendedSettings, (int)ExtSetFieldNum.FnTimer, fnTimer);
        }

        public void SetConTimer(int conTimer)
        {
            SetExtendedTableValueInt(TableNum.OfdSettings, (int)OfdSetFieldNum.ConTimer, conTimer);
        }

        public void SetExtendedAutotest(byte value)
        {
            // The byte is widened to int for the integer table writer.
            SetExtendedTableValueInt(TableNum.ExtendedSettings, (int)ExtSetFieldNum.ExtendedAutotest, value);
        }

        public void SetFpCheckAddress(string uri)
        {
            SetExtendedTableValueStr(TableNum.ExtendedSettings, (int)ExtSetFieldNum.FpCheckURI, uri);
        }

        public void SetVendingNum(string vendingSerial)
        {
            SetExtendedTableValueStr(TableNum.EmbeddedSettings, (int)EmbedSetFieldNum.VendingSerialNum, vendingSerial);
        }

        public void SetOfdName(string ofdName)
        {
            SetExtendedTableValueStr(TableNum.RegData, (int)RegDataFieldNum.OfdName, ofdName);
        }

        public void SetTaxationSystem(byte taxation)
        {
            SetExtendedTableValueInt(TableNum.RegData, (int)RegDataFieldNum.TaxationSystem, taxation);
        }

        /// <summary>
        /// Reverses the index mapping used by SetExchangeParams: index 3 gives 19200. After
        /// SetExchangeParams with 14400 stored index 0, this returns 2400.
        /// </summary>
        public int GetExchangeRateParam()
        {
            var rate = _shtrihDrv.BaudRate;
            switch (rate)
            {
                case 0:
                    rate = 2400;
                    break;
                case 1:
                    rate = 4800;
                    break;
                case 2:
                    rate = 9600;
                    break;
                case 3:
                    rate = 19200;
                    break;
                case 4:
                    rate = 38400;
                    break;
                case 5:
                    rate = 57600;
                    break;
                case 6:
                    rate = 115200;
                    break;
                // Any index outside 0 to 6 throws instead of falling back to a default.
                default:
                    throw new ArgumentOutOfRangeException("rate");
            }
            return rate;
        }

        public string GetExchangePortParam()
        {
            // For example, ComNumber 3 gives "COM3".
            return "COM" + _shtrihDrv.ComNumber.ToString();
        }

        public string GetUserPassword()
        {
            return _shtrihDrv.Password.ToString();
        }

        /// <summary>
        /// Reads row 1 of a table field and returns it as an object holding either the integer or
        /// the string value. Callers cast or format it for their own type.
        /// </summary>
        private object GetExtendedTableValue(TableNum table, int fieldNumber)
        {
            // Order matters: the table structure is loaded before the field number is set, and the
            // field structure before the row is read. None of the four driver results is checked.
            _shtrihDrv.TableNumber = (int)table;
            _shtrihDrv.GetTableStruct();
            _shtrihDrv.FieldNumber = fieldNumber;
            _shtrihDrv.GetFieldStruct();
            _shtrihDrv.RowNumber = 1;
            _shtrihDrv.ReadTable();

            // The table and field decide whether the integer or the string property is returned. A
            // field number with no case throws ArgumentOutOfRangeException, but only after
            // ReadTable has already run on the device.
            switch (table)
            {
                case TableNum.ExtendedSettings:
                    switch ((ExtSetFieldNum)fieldNumber)
                    {
                        case ExtSetFieldNum.NetBufferSize:
                        case ExtSetFieldNum.FnTimer:
                        case ExtSetFieldNum.ExtendedAutotest:
                            return _shtrihDrv.ValueOfFieldInteger;
                        case ExtSetFieldNum.FpCheckURI:
                            return _shtrihDrv.ValueOfFieldString;
                        default:
                            throw new ArgumentOutOfRangeException("fieldNumber", fieldNumber, null);
                    }
                case TableNum.RegData:
                    switch ((RegDataFieldNum)fieldNumber)
                    {
                        case RegDataFieldNum.KktSerial:
                        case RegDataFieldNum.UserTaxId:
                        case RegDataFieldNum.KktRegNum:
                        case RegDataFieldNum.FnNumber:
                            return _shtrihDrv.ValueOfFieldString;
                        case RegDataFieldNum.TaxationSystem:
                        case RegDataFieldNum.OperatingMode:
                            return _shtrihDrv.ValueOfFieldInteger;
                        case RegDataFieldNum.UserName:
                        case RegDataFieldNum.UserAddress:
                        case RegDataFieldNum.OfdName:
                        case RegDataFieldNum.OfdTaxId:
                        case RegDataFieldNum.TaxDepURI:
                            return _shtrihDrv.ValueOfFieldString;
                        default:
                            throw new ArgumentOutOfRangeException("fieldNumber", fieldNumber, null);
                    }
                case TableNum.OfdSettings:
                    switch ((OfdSetFieldNum)fieldNumber)
                    {
                        case OfdSetFieldNum.OfdHost:
                            return _shtrihDrv.ValueOfFieldString;
                        case OfdSetFieldNum.OfdPort:
                        case OfdSetFieldNum.ConTimer:
                            return _shtrihDrv.ValueOfFieldInteger;
                        default:
                            throw new ArgumentOutOfRangeException("fieldNumber", fieldNumber, null);
                    }
                case TableNum.EmbeddedSettings:
                    switch ((EmbedSetFieldNum)fieldNumber)
                    {
                        case EmbedSetFieldNum.VendingSerialNum:
                            return _shtrihDrv.ValueOfFieldString;
                        default:
                            throw new ArgumentOutOfRangeException("fieldNumber", fieldNumber, null);
                    }
                default:
                    throw new ArgumentOutOfRangeException("table", table, null);
            }
        }

        public string GetOfdHostName()
        {
            return GetExtendedTableValue(TableNum.OfdSettings, (int)OfdSetFieldNum.OfdHost)?.ToString() ?? "НЕТ ДАННЫХ";
        }

        public int GetOfdPort()
        {
            // Like the other integer getters, it depends on the reader returning a boxed int.
            return (int)GetExtendedTableValue(TableNum.OfdSettings, (int)OfdSetFieldNum.OfdPort);
        }

        public int GetBlocksCount()
        {

            // запрос блока записи КЛЭФ

            _shtrihDrv.DeviceCode = 6;
            // DataBlockNumber is returned only when the dump request succeeded. Any failure gives
            // 0 blocks.
            if (_shtrihDrv.DampRequest() == 0)
            {
                return _shtrihDrv.DataBlockNumber;
            }

            return 0;
        }

        /// <summary>
        /// Uses the same device code as GetBlocksCount. Each call returns the DataBlock string that
        /// GetData left, converted to bytes with code page 1251.
        /// </summary>
        public byte[] GetBlock()
        {
            // запрос блока записи КЛЭФ

            _shtrihDrv.DeviceCode = 6;
            // GetData's result is not checked before DataBlock is read.
            _shtrihDrv.GetData();
            return Encoding.GetEncoding(1251).GetBytes(_shtrihDrv.DataBlock);
        }

        public DateTime GetTime()
        {
            // GetECRStatus fills Date and Time. Its return code is not checked, so a failed query
            // leaves whatever those properties held before.
            _shtrihDrv.GetECRStatus();
            var t = _shtrihDrv.Time;
            var d = _shtrihDrv.Date;
            // Combines the driver date with the driver time. The DateTime constructor throws
            // ArgumentOutOfRangeException if the values do not form a valid date, for example year
            // 0.
            return new DateTime(d.Year, d.Month, d.Day, t.Hour, t.Minute, t.Second);
        }

        

        /// <summary>
        /// The one DateTime feeds both the Time and Date properties. Then SetDate, ConfirmDate and
        /// SetTime run in that order. None of their results is returned.
        /// </summary>
        public void SetTime(DateTime time)
        {
            _shtrihDrv.Time = time;
            _shtrihDrv.Date = time;

            _shtrihDrv.SetDate();
            _shtrihDrv.ConfirmDate();
            _shtrihDrv.SetTime();
        }

        public void SetClientAddress(string address)
        {
            // The address must be on CustomerEmail before FNSendCustomerEmail runs; the outcome
            // stays in ResultCode.
            _shtrihDrv.CustomerEmail = address;
            _shtrihDrv.FNSendCustomerEmail();
        }

        public string GetSerial()
        {
            // SerialNumber is also filled by the status queries in GetState, so it is read
            // immediately after this call.
            _shtrihDrv.GetLongSerialNumberAndLongRNM();
            return _shtrihDrv.SerialNumber;
        }

        public void ShowTables()
        {
            // Hands control to the driver's own tables dialog; nothing is read back.
            _shtrihDrv.ShowTablesDlg();
        }

    }
}
