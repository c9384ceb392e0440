/*
 * Drives the main form's connection, password, settings and registration controls through
 * FormRunner. Each test runs inside FormRunner.Run on its UI thread with a freshly built MainForm.
 * It fills controls by field name, clicks them, and reads back the result box, the state text or
 * the message boxes FormRunner recorded as "caption: text". The CRC test alone calls library code
 * directly and opens no form.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using com.lanvarel.utils.expert.jalvavo;
using Xunit;

namespace Expert.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void OpenAndCloseThePort()
        {
            FormRunner.Run(ui =>
            {
                // A port named COM0 is refused with "-1, Нет связи" before the valid port is
                // opened.
                ui.Set("comPortComboBox", "COM0");
                ui.Click("comPortOpenButton");
                Assert.Equal("-1, Нет связи", ui.Result);

                ui.Connect();
                ui.Click("comPortCloseButton");
                Assert.Equal("0, Ошибок нет", ui.Result);
                // Asking for the state after closing checks that the close really dropped the
                // link, not only that it reported success.
                ui.Click("getStateButton");
                Assert.Equal("-1, Нет связи", ui.Result);
            });
        }

        [Fact]
        public void TestsTabOnlyInServiceMode()
        {
            // Run opens the form in service mode by default. The second run passes false, so the
            // same tab must be absent there.
            FormRunner.Run(ui => Assert.Contains(ui.Get<TabPage>("testsTab"), ui.Get<TabControl>("mainTabControl").TabPages.Cast<TabPage>()));
            FormRunner.Run(ui => Assert.DoesNotContain(ui.Get<TabPage>("testsTab"), ui.Get<TabControl>("mainTabControl").TabPages.Cast<TabPage>()),
                           false);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            FormRunner.Run(ui =>
            {
                ui.Connect();
                ui.Set("userPasswordTextBox", "1");
                // The form takes the wrong password without complaint. It is the next device
                // request that reports the refusal, and the state box then keeps its placeholder
                // text.
                ui.Click("userPasswordButton");
                ui.Click("getStateButton");
                Assert.Equal("1, Неверный пароль", ui.Result);
                Assert.Contains("НЕТ ДАННЫХ!", ui.Text("stateResultTextBox"));

                // "3O" ends in the letter O, not a zero, so the form's integer parsing fails. It
                // shows a message box, which FormRunner records and answers. The password is still
                // refused afterwards.
                ui.Set("userPasswordTextBox", "3O");
                ui.Click("userPasswordButton");
                Assert.Equal("Операции с целочисленными типами: Недопустимый числовой формат", ui.Messages.Last());
                ui.Click("getStateButton");
                Assert.Equal("1, Неверный пароль", ui.Result);
            });
        }

        [Fact]
        public void StateListsTheRegister()
        {
            FormRunner.Run(ui =>
            {
                ui.Connect();
                ui.Click("getStateButton");
                var state = ui.Text("stateResultTextBox");
                // These are the fields of a fresh connection that has neither a shift nor a
                // registration.
                Assert.Contains("Режим: 4, Закрытая смена", state);
                Assert.Contains("Заводской № ККТ: 0012345678", state);
                Assert.Contains("Серийный номер ФН: 9999078900000001", state);
                Assert.Contains("Регистраций осталось: 30", state);
                Assert.DoesNotContain("НЕТ ДАННЫХ", state);
                // Neither a shift nor a registration yet: no block follows the storage's.
                Assert.DoesNotContain("Параметры", state);
            });
        }

        [Fact]
        public void AppliedParametersComeBackAfterReconnect()
        {
            FormRunner.Run(ui =>
            {
                // Before any connection the parameter boxes show the placeholder. Closing the port
                // restores it, so the values seen after reopening must come back from the device.
                Assert.Equal("НЕТ ДАННЫХ", ui.Text("orgNameTextBox"));
                ui.Connect();
                ui.Set("orgNameTextBox", "ООО Ромашка");
                ui.Set("netBufferSizeTextBox", "2048");
                ui.Set("timerCTextBox", "90");
                ui.Get<CheckBox>("extendedAutotestCheckBox").Checked = true;
                ui.Set("vendingNumTextBox", "A-17");
                ui.Click("applyParametersButton");
                Assert.Equal("0, Ошибок нет", ui.Result);

                ui.Click("comPortCloseButton");
                Assert.Equal("НЕТ ДАННЫХ", ui.Text("orgNameTextBox"));
                ui.Click("comPortOpenButton");
                Assert.Equal("ООО Ромашка", ui.Text("orgNameTextBox"));
                Assert.Equal("2048", ui.Text("netBufferSizeTextBox"));
                Assert.Equal("90", ui.Text("timerCTextBox"));
                Assert.True(ui.Get<CheckBox>("extendedAutotestCheckBox").Checked);
                Assert.Equal("A-17", ui.Text("vendingNumTextBox"));
            });
        }

        [Fact]
        public void TechnologicalResetRestoresTheTables()
        {
            FormRunner.Run(ui =>
            {
                ui.Connect();
                ui.Set("orgNameTextBox", "ООО Ромашка");
                ui.Click("applyParametersButton");
                // The reset asks for confirmation in a message box. FormRunner answers it Yes, so
                // the reset goes ahead.
                ui.Click("frResetButton");
                Assert.Contains(ui.Messages, m => m.StartsWith("Технологическое обнуление ФР: "));
                Assert.Equal("0, Ошибок нет", ui.Result);
                ui.Click("comPortOpenButton");
                // The box comes back empty, not with the placeholder. This shows the tables were
                // read again and had been cleared.
                Assert.Equal("", ui.Text("orgNameTextBox"));
            });
        }

        [Fact]
        public void RegistrationNumberCheck()
        {
            FormRunner.Run(ui =>
            {
                ui.Connect();
                ui.Click("validateRegNumButton");
                var refusal = ui.Messages.Last();
                Assert.StartsWith("Регистрация: Некорректный регистрационный номер! Код ошибки: ", refusal);

                // The expected code is the refusal's last word, padded to six digits. For example,
                // code 4660 becomes "004660", giving the 16-character number "0000000001004660".
                var code = int.Parse(refusal.Split(' ').Last());
                ui.Set("kktRegNumTextBox", "0000000001" + code.ToString("D6"));
                ui.Click("validateRegNumButton");
                Assert.Equal("Регистрация: Корректный регистрационный номер!", ui.Messages.Last());

                // A check code that is not all digits is refused like a wrong one.
                ui.Set("kktRegNumTextBox", "00000000010000A1");
                ui.Click("validateRegNumButton");
                Assert.StartsWith("Регистрация: Некорректный регистрационный номер! Код ошибки: ", ui.Messages.Last());
                // Registration with a rejected number is refused by a message box that carries no
                // code.
                ui.Click("fiscalizationButton");
                Assert.Equal("Регистрация: Некорректный регистрационный номер!", ui.Messages.Last());
            });
        }

        [Fact]
        public void CheckCodeIsCrc16Ccitt()
        {
            // 0x29B1 is the standard check value of CRC-16/CCITT-FALSE for the ASCII digits
            // "123456789".
            Assert.Equal(0x29B1, CRC16.GetCrc(Encoding.ASCII.GetBytes("123456789")));
        }

        [Fact]
        public void AboutWindowShowsTitleAndVersion()
        {
            FormRunner.Run(ui =>
            {
                ui.Click("aboutToolStripMenuItem");
                // FormRunner's timer skips AboutForm, so the window stays open until the test
                // presses its accept button.
                var about = Application.OpenForms.OfType<AboutForm>().Single();
                var texts = about.Controls.Cast<Control>().Select(c => c.Text).ToList();
                Assert.Contains("Альфа Эксперт", texts);
                Assert.Contains("Версия " + typeof(MainForm).Assembly.GetName().Version, texts);
                about.AcceptButton.PerformClick();
                Assert.Empty(Application.OpenForms.OfType<AboutForm>());
            });
        }
    }
}
