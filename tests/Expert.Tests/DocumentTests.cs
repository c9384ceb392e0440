/*
 * Drives the main form through FormRunner: the tests set text boxes and combo boxes, click buttons
 * by control name, and then read the register's answer from ui.Result as "code, description" and
 * archived documents from ui.Archive by their number. Each test first calls ui.Register, which
 * leaves the registration report as document 1, so the documents made after it are numbered from
 * 2. The tests cover registration and its refusals, shifts, receipts with items, adjustments,
 * storno, cancel and payment, correction receipts, the test buttons and lookups of missing
 * documents.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Expert.Tests
{
    public class DocumentTests
    {
        /// <summary>
        /// The text the form shows for code 0 and its description; refusals come back in the same
        /// shape with their own code, as in the asserts below.
        /// </summary>
        private const string Ok = "0, Ошибок нет";

        /// <summary>
        /// Leaves document 1 (registration) and document 2 (the open shift) in the archive, so a
        /// receipt opened here becomes document 3 when it closes. Only the answer to opening the
        /// receipt is checked.
        /// </summary>
        private static void OpenShiftAndReceipt(FormRunner ui)
        {
            ui.Register();
            ui.Click("openDayButton");
            ui.Click("openReceiptButton");
            Assert.Equal(Ok, ui.Result);
        }

        [Fact]
        public void RegistrationShowsInStateAndIsNotRepeated()
        {
            FormRunner.Run(ui =>
            {
                // Connecting checks the flags from the code boxes, which keep their codes.
                ui.Set("operatingModeTextBox", "5");
                ui.Set("taxationTextBox", "6");
                ui.Register();
                Assert.Equal(new[] { 0, 2 }, ui.Get<CheckedListBox>("opModeCheckedListBox").CheckedIndices.Cast<int>());
                Assert.Equal("5", ui.Text("operatingModeTextBox"));
                Assert.Equal("6", ui.Text("taxationTextBox"));
                // The state shows the parameters from this one registration: report document 1 and
                // a registration count of 1.
                ui.Click("getStateButton");
                var state = ui.Text("stateResultTextBox");
                Assert.Contains("Параметры фискализации ФН", state);
                Assert.Contains("ИНН: 779876543210", state);
                Assert.Contains("Рег. номер ККТ: " + ui.Text("kktRegNumTextBox"), state);
                Assert.Contains("Режим работы: 5", state);
                Assert.Contains("Система налогообложения: 6", state);
                Assert.Contains("№ фискального документа отчёта о регистрации: 1", state);
                Assert.Contains("Регистраций выполнено: 1", state);

                // A second fiscalization on a registered register is refused with code 5.
                ui.Click("fiscalizationButton");
                Assert.Equal("5, ККТ уже зарегистрирована", ui.Result);

                // A checked or cleared flag counts in its code box at once.
                ui.Get<CheckedListBox>("opModeCheckedListBox").SetItemChecked(1, true);
                // Checking flag 1 adds its value 2 to 5, giving 7.
                Assert.Equal("7", ui.Text("operatingModeTextBox"));
                ui.Get<CheckedListBox>("taxationCheckedListBox").SetItemChecked(2, false);
                // Clearing flag 2 takes its value 4 from 6, giving 2.
                Assert.Equal("2", ui.Text("taxationTextBox"));
            });
        }

        [Fact]
        public void ReregistrationReplacesTheParameters()
        {
            FormRunner.Run(ui =>
            {
                ui.Register();
                ui.Set("userTaxIdTextBox", "7712345678");
                ui.Get<ComboBox>("regCorrectionReasonComboBox").SelectedIndex = 2;
                // The correction archives a re-registration report of type 11 as document 2, and
                // the state then shows the new INN and the reason code from combo box index 2.
                ui.Click("correctRegistrationButton");
                Assert.Equal(Ok, ui.Result);
                ui.Click("getStateButton");
                Assert.Contains("ИНН: 7712345678", ui.Text("stateResultTextBox"));
                Assert.Contains("Код причины перерегистрации: 2", ui.Text("stateResultTextBox"));
                Assert.Contains("Тип документа: 11", ui.Archive(2));
            });
        }

        [Fact]
        public void ClosedFiscalModeRefusesShifts()
        {
            FormRunner.Run(ui =>
            {
                ui.Register();
                // The closing of fiscal mode is archived as document 2, type 6, and after it
                // opening a shift is refused with code 6.
                ui.Click("closeFiscalModeButton");
                Assert.Equal(Ok, ui.Result);
                Assert.Contains("Тип документа: 6", ui.Archive(2));
                ui.Click("openDayButton");
                Assert.Equal("6, Фискальный режим закрыт", ui.Result);
            });
        }

        [Fact]
        public void GeneralResetEmptiesTheArchive()
        {
            FormRunner.Run(ui =>
            {
                ui.Register();
                // The reset empties the archive and the registration count: document 1 is gone and
                // the state reads 0 registrations.
                ui.Click("resetButton");
                Assert.Equal(Ok, ui.Result);
                Assert.Contains("Данные документа не найдены!", ui.Archive(1));
                ui.Click("getStateButton");
                Assert.Contains("Регистраций выполнено: 0", ui.Text("stateResultTextBox"));
            });
        }

        [Fact]
        public void OpenAndCloseShift()
        {
            FormRunner.Run(ui =>
            {
                ui.Register();
                ui.Click("openDayButton");
                Assert.Equal(Ok, ui.Result);
                ui.Click("getStateButton");
                Assert.Contains("Номер смены: 1", ui.Text("stateResultTextBox"));
                // Opening again while the shift is open is refused with code 7.
                ui.Click("openDayButton");
                Assert.Equal("7, Смена открыта", ui.Result);

                ui.Click("closeDayButton");
                Assert.Equal(Ok, ui.Result);
                // Document 3 is the close-shift report, and it counts no receipts because none was
                // closed in this shift.
                Assert.Contains("ЧЕКОВ ЗА СМЕНУ: 0", ui.Archive(3));
                ui.Click("closeDayButton");
                Assert.Equal("8, Смена не открыта", ui.Result);
            });
        }

        [Fact]
        public void CalculationsReport()
        {
            FormRunner.Run(ui =>
            {
                ui.Register();
                ui.Click("calculationsReportButton");
                Assert.Equal(Ok, ui.Result);
                // The report is document 2 and counts one unsent document, the registration
                // report, because no OFD is set in this test.
                Assert.Contains("НЕПЕРЕДАННЫХ ФД: 1", ui.Archive(2));
            });
        }

        [Fact]
        public void ReceiptWithItemsAndDiscount()
        {
            FormRunner.Run(ui =>
            {
                OpenShiftAndReceipt(ui);
                ui.Set("quantityTextBox", "2");
                ui.Click("addComodityButton");
                ui.Get<ComboBox>("adjustmentComboBox").SelectedIndex = 1;
                ui.Set("totalAdjustmentTextBox", "25");
                ui.Click("addAdjustmentButton");
                Assert.Equal(Ok, ui.Result);
                ui.Click("closeReceiptButton");
                Assert.Equal(Ok, ui.Result);

                var receipt = ui.Archive(3);
                Assert.Contains("Тип документа: 3", receipt);
                // Price 100.00 times quantity 2 gives 200.00, and the adjustment at combo box
                // index 1 takes 25 off, leaving 175.00. Change of 325.00 means 500.00 was paid,
                // the same cash sum that the correction receipt test shows.
                Assert.Contains("Тестовый товар: 100.00 x 2 = 200.00", receipt);
                Assert.Contains("ИТОГ: 175.00", receipt);
                Assert.Contains("СДАЧА: 325.00", receipt);
            });
        }

        [Fact]
        public void CloseNotPaidInFullIsRefused()
        {
            FormRunner.Run(ui =>
            {
                OpenShiftAndReceipt(ui);
                ui.Click("addComodityButton");
                // 99 is below the total of the one item added, so closing is refused with code 11.
                ui.Set("cashTextBox", "99");
                ui.Click("closeReceiptButton");
                Assert.Equal("11, Сумма оплаты меньше итога чека", ui.Result);
            });
        }

        [Fact]
        public void StornoTakesOffItemsAndAdjustments()
        {
            FormRunner.Run(ui =>
            {
                OpenShiftAndReceipt(ui);
                ui.Click("addComodityButton");
                ui.Get<ComboBox>("adjustmentComboBox").SelectedIndex = 2;
                ui.Set("totalAdjustmentTextBox", "10");
                ui.Click("addAdjustmentButton");
                ui.Click("commodityStornoButton");
                Assert.Equal(Ok, ui.Result);
                ui.Click("adjustmentStornoButton");
                Assert.Equal(Ok, ui.Result);
                // The one item and the one adjustment have both been taken off, so this third
                // storno finds nothing and gets code 12.
                ui.Click("commodityStornoButton");
                Assert.Equal("12, Нечего сторнировать", ui.Result);

                ui.Click("closeReceiptButton");
                // The emptied receipt still closes, as document 3 with a total of 0.00.
                Assert.Contains("ИТОГ: 0.00", ui.Archive(3));
            });
        }

        [Fact]
        public void CancelDropsTheReceipt()
        {
            FormRunner.Run(ui =>
            {
                OpenShiftAndReceipt(ui);
                ui.Click("addComodityButton");
                ui.Click("cancelCheckButton");
                Assert.Equal(Ok, ui.Result);
                // After the cancel no receipt is open, so adding an item gets code 10, and no
                // document 3 was archived.
                ui.Click("addComodityButton");
                Assert.Equal("10, Чек не открыт", ui.Result);
                Assert.Contains("Данные документа не найдены!", ui.Archive(3));
            });
        }

        [Fact]
        public void ExtendedCloseWritesTheTaxationSystem()
        {
            FormRunner.Run(ui =>
            {
                OpenShiftAndReceipt(ui);
                ui.Click("addComodityButton");
                // Taxation choice index 2 comes out as system code 4 on the receipt, the value of
                // bit 2, like the checked-list flags.
                ui.Get<ComboBox>("taxationUsingComboBox").SelectedIndex = 2;
                ui.Click("extendedCloseButton");
                Assert.Equal(Ok, ui.Result);
                Assert.Contains("СНО: 4", ui.Archive(3));
            });
        }

        [Fact]
        public void CustomerAddressGoesWithTheReceipt()
        {
            FormRunner.Run(ui =>
            {
                OpenShiftAndReceipt(ui);
                // The address is set while the receipt is open and is printed on that receipt when
                // it closes.
                ui.Set("clientAddressTextBox", "buyer@example.org");
                ui.Click("clientAddressButton");
                Assert.Equal(Ok, ui.Result);
                ui.Click("addComodityButton");
                ui.Click("closeReceiptButton");
                Assert.Contains("АДРЕС ПОКУПАТЕЛЯ: buyer@example.org", ui.Archive(3));
            });
        }

        [Fact]
        public void CorrectionReceipt()
        {
            FormRunner.Run(ui =>
            {
                ui.Register();
                ui.Click("openDayButton");
                // The correction receipt is made with a shift open and no receipt open. It is
                // archived as document 3, type 31, with the form's 500.00 cash and the 100.00 set
                // here as electronic payment.
                ui.Set("emoneyTextBox", "100");
                ui.Click("correctionReceiptButton");
                Assert.Equal(Ok, ui.Result);
                var correction = ui.Archive(3);
                Assert.Contains("Тип документа: 31", correction);
                Assert.Contains("НАЛИЧНЫМИ: 500.00", correction);
                Assert.Contains("ЭЛЕКТРОННЫМИ: 100.00", correction);
            });
        }

        [Fact]
        public void ReceiptNeedsAnOpenShift()
        {
            FormRunner.Run(ui =>
            {
                ui.Register();
                // With no shift open, opening the receipt gets code 8, and because no receipt
                // opened, adding the item gets code 10.
                ui.Click("openReceiptButton");
                Assert.Equal("8, Смена не открыта", ui.Result);
                ui.Click("addComodityButton");
                Assert.Equal("10, Чек не открыт", ui.Result);
            });
        }

        [Fact]
        public void ArchiveShowsDocumentsByNumber()
        {
            FormRunner.Run(ui =>
            {
                ui.Register();
                // Archive also sets ui.Result: code 0 for a document it finds, and code 13 for the
                // missing document 2 below.
                var registration = ui.Archive(1);
                Assert.Equal(Ok, ui.Result);
                Assert.Contains("Тип документа: 1", registration);
                // No OFD is set, so no ticket has come for the registration report.
                Assert.Contains("Квитанция от ОФД получена: False", registration);
                Assert.Contains("ИНН: 779876543210", registration);
                Assert.Contains("ОТЧЁТ О РЕГИСТРАЦИИ", registration);

                Assert.Contains("Данные документа не найдены!", ui.Archive(2));
                Assert.Equal("13, Документ не найден", ui.Result);
            });
        }

        [Fact]
        public void TestButtonsLeaveTheirDocuments()
        {
            FormRunner.Run(ui =>
            {
                ui.Register();
                ui.Click("openDayButton");
                // Each test button leaves its own documents after 1 and 2: test1 a receipt of
                // 100.00 as document 3, test2 one of 578.63 paid with 600.00 (change 21.37) as
                // document 4, and test3 a receipt of 50.00 and a correction receipt as documents 5
                // and 6. test4 leaves nothing, since document 7 stays missing.
                ui.Click("test1Button");
                Assert.Contains("ИТОГ: 100.00", ui.Archive(3));
                ui.Click("test2Button");
                var test2 = ui.Archive(4);
                Assert.Contains("ИТОГ: 578.63", test2);
                Assert.Contains("СДАЧА: 21.37", test2);
                ui.Click("test3Button");
                Assert.Contains("ИТОГ: 50.00", ui.Archive(5));
                Assert.Contains("Тип документа: 31", ui.Archive(6));
                ui.Click("test4Button");
                Assert.Contains("Данные документа не найдены!", ui.Archive(7));
                // Opening a receipt afterwards is accepted, which shows that none of the four
                // buttons leaves a receipt open; an open one would give code 9.
                ui.Click("openReceiptButton");
                Assert.Equal(Ok, ui.Result);
            });
        }
    }
}
