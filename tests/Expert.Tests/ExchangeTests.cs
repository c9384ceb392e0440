/*
 * Tests the OFD exchange, the journal dump and its comparison, the register's clock and its tables
 * window, all through the main form and FormRunner. A TcpListener on the loopback address takes
 * the OFD's side. After ui.Register the registration report is the one document in the OFD queue,
 * and pointing the OFD at a listening port confirms it and brings its ticket. The dump and
 * comparison tests name files through ui.FileAnswer and wait on ui.Messages for the closing
 * message of work that runs after the click returns. Clicking the same button twice checks that a
 * second run is refused while the first is still running.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using com.lanvarel.utils.expert.jalvavo;
using Xunit;

namespace Expert.Tests
{
    public class ExchangeTests
    {
        private const string Ok = "0, Ошибок нет";

        /// <summary>
        /// Starts a listener on this machine and points the register's OFD at it.
        /// </summary>
        private static TcpListener StartOfd(FormRunner ui)
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint after
            // Start. A connection made before AcceptTcpClient waits in the listener's backlog, so
            // the form's send can finish before the test accepts it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            ui.Set("ofdHostTextBox", "127.0.0.1");
            ui.Set("ofdPortTextBox", ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
            ui.Click("setOfdButton");
            Assert.Equal(Ok, ui.Result);
            return listener;
        }

        private static string UnconfirmedCount(FormRunner ui)
        {
            ui.Click("getUnapprovedCountButton");
            // Holds the unconfirmed count that the form writes after the click.
            return ui.Text("ofdResultsTextBox");
        }

        [Fact]
        public void OfdListenerConfirmsTheQueue()
        {
            FormRunner.Run(ui =>
            {
                ui.Register();
                Assert.Equal("Неподтверждённых ФД: 1", UnconfirmedCount(ui));
                var listener = StartOfd(ui);
                try
                {
                    // Counting again after the OFD is set sends the queue, and the count drops
                    // from 1 to 0 before the test has even accepted the connection.
                    Assert.Equal("Неподтверждённых ФД: 0", UnconfirmedCount(ui));
                    using (var client = listener.AcceptTcpClient())
                    using (var received = new MemoryStream())
                    {
                        // CopyTo reads until the form's side closes the connection. The bytes are
                        // in code page 1251 and begin with the registration report.
                        client.GetStream().CopyTo(received);
                        Assert.StartsWith("ОТЧЁТ О РЕГИСТРАЦИИ", Encoding.GetEncoding(1251).GetString(received.ToArray()));
                    }
                }
                finally
                {
                    // Stopping in finally frees the port even when an assert fails.
                    listener.Stop();
                }
            });
        }

        [Fact]
        public void ExchangeStateShowsTheQueue()
        {
            FormRunner.Run(ui =>
            {
                ui.Register();
                ui.Click("getOfdStateButton");
                var state = ui.Text("ofdResultsTextBox");
                Assert.Contains("Код статуса обмена: 0", state);
                Assert.Contains("Сообщений для ОФД в очереди: 1", state);
                // After registration the queue holds only document 1, and the exchange status code
                // is 0.
                Assert.Contains("№ первого в очереди документа: 1", state);
            });
        }

        [Fact]
        public void ConfirmationComesWithTheTicket()
        {
            FormRunner.Run(ui =>
            {
                ui.Register();
                ui.Set("ofdFiscalDocTextBox", "1");
                ui.Click("getOfdReceiptButton");
                // With no OFD set, document 1 has no ticket yet, so the request is refused with
                // code 14.
                Assert.Contains("Квитанция не найдена!", ui.Text("ofdResultsTextBox"));
                Assert.Equal("14, Нет квитанции ОФД", ui.Result);

                var listener = StartOfd(ui);
                try
                {
                    // This ticket request does the exchange with the listener itself. The listener
                    // is stopped before the result is read, and nothing is ever accepted.
                    ui.Click("getOfdReceiptButton");
                }
                finally
                {
                    listener.Stop();
                }
                var ticket = ui.Text("ofdResultsTextBox");
                // The ticket's fiscal sign is 16 bytes in hex, each followed by a space, and the
                // ticket is for document 1. The archived registration report now shows its ticket
                // as received.
                Assert.Matches("Фискальный признак ОФД: ([0-9A-F]{2} ){16}", ticket);
                Assert.Contains("Номер ФД: 1", ticket);
                Assert.Contains("Квитанция от ОФД получена: True", ui.Archive(1));
            });
        }

        [Fact]
        public void OfdThatDoesNotListenLeavesTheQueue()
        {
            FormRunner.Run(ui =>
            {
                ui.Register();
                // Stopping right after the OFD is set leaves nothing listening on the port, so the
                // send fails. The queue keeps its one document, and the exchange status stays 0.
                StartOfd(ui).Stop();
                Assert.Equal("Неподтверждённых ФД: 1", UnconfirmedCount(ui));
                ui.Click("getOfdStateButton");
                Assert.Contains("Код статуса обмена: 0", ui.Text("ofdResultsTextBox"));
            });
        }

        /// <summary>
        /// Registers, opens a shift and closes the test2 receipt, so the journal holds more than
        /// the registration report. It then gives the form a fresh temp path as its file answer and
        /// waits for the success message of the dump read.
        /// </summary>
        private static string ReadDump(FormRunner ui)
        {
            ui.Register();
            ui.Click("openDayButton");
            ui.Click("test2Button");
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
            ui.FileAnswer = path;
            ui.Click("requestDumpBtn");
            ui.WaitFor(() => ui.Messages.Contains(": Чтение дампа успешно завершено!"));
            return path;
        }

        [Fact]
        public void ReadDumpWritesTheJournal()
        {
            FormRunner.Run(ui =>
            {
                var path = ReadDump(ui);
                var dump = File.ReadAllBytes(path);
                // The dump is made of whole 256-byte blocks and is never empty.
                Assert.True(dump.Length > 0 && dump.Length % 256 == 0);
                var journal = Encoding.GetEncoding(1251).GetString(dump);
                Assert.StartsWith("ОТЧЁТ О РЕГИСТРАЦИИ", journal);
                Assert.Contains("ИТОГ: 578.63", journal);
                // A finished read enables the comparison button.
                Assert.True(ui.Get<Button>("checkDump").Enabled);

                // A second read asked for while one runs is refused, and the running read keeps
                // its file.
                for (var i = 0; i < 300; i++)
                {
                    // Three hundred more receipts make the journal long enough that the first read
                    // is still running when the second click comes.
                    ui.Click("test2Button");
                }
                // Taken before the reads start, so the first file must hold exactly this many
                // 256-byte blocks.
                var blocks = ui.Get<IAlphaTK>("_io").GetBlocksCount();
                ui.Messages.Clear();
                ui.FileAnswer = path + ".first";
                ui.Click("requestDumpBtn");
                ui.FileAnswer = path + ".second";
                ui.Click("requestDumpBtn");
                ui.WaitFor(() => ui.Messages.Contains(": Чтение дампа успешно завершено!"));
                Assert.Contains(": Процесс занят!", ui.Messages);
                // The refused second read never creates its file, and the first read writes every
                // block to its own file.
                Assert.False(File.Exists(path + ".second"));
                Assert.Equal(blocks * 256, new FileInfo(path + ".first").Length);
            });
        }

        private static void Compare(FormRunner ui, string path)
        {
            ui.FileAnswer = path;
            ui.Messages.Clear();
            ui.Click("checkDump");
            // The success message and the error message spell the comparison phrase in two
            // different grammatical forms, so the wait accepts either of them.
            ui.WaitFor(() => ui.Messages.Any(m => m.Contains("Сравнение дампов") || m.Contains("сравнения дампов")));
        }

        [Fact]
        public void CompareDumpFindsAChangedByte()
        {
            FormRunner.Run(ui =>
            {
                var path = ReadDump(ui);
                var copy = path + ".copy";
                File.Copy(path, copy);
                Compare(ui, copy);
                // An unchanged copy compares equal.
                Assert.Equal(": Сравнение дампов успешно завершено!", ui.Messages.Last());

                var bytes = File.ReadAllBytes(copy);
                // Flipping the lowest bit of the middle byte is enough for the comparison to
                // report a mismatch.
                bytes[bytes.Length / 2] ^= 1;
                File.WriteAllBytes(copy, bytes);
                Compare(ui, copy);
                Assert.Equal(": Ошибка сравнения дампов! Дампы не совпадают!", ui.Messages.Last());
            });
        }

        [Fact]
        public void CompareDumpReadsTheLastPartialBlock()
        {
            FormRunner.Run(ui =>
            {
                var first = Path.GetTempFileName();
                var second = Path.GetTempFileName();
                var bytes = new byte[5000];
                File.WriteAllBytes(first, bytes);
                // The two 5000-byte files differ only at byte 4500, near the end, so the mismatch
                // shows only if the comparison reads into the file's tail.
                bytes[4500] = 1;
                File.WriteAllBytes(second, bytes);
                // Sets the form's private _readPath to the first file, so the comparison runs
                // against it without a dump being read first.
                typeof(MainForm).GetField("_readPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ui.Form, first);
                Compare(ui, second);
                Assert.Equal(": Ошибка сравнения дампов! Дампы не совпадают!", ui.Messages.Last());

                // A second comparison asked for while one runs is refused, and the running one
                // still reaches the last block.
                bytes = new byte[4 << 20];
                File.WriteAllBytes(first, bytes);
                bytes[bytes.Length - 1] = 1;
                File.WriteAllBytes(second, bytes);
                ui.Messages.Clear();
                // FileAnswer still holds the second file from Compare, so both clicks ask to
                // compare the same pair. The second click comes while the first comparison is
                // running.
                ui.Click("checkDump");
                ui.Click("checkDump");
                ui.WaitFor(() => ui.Messages.Any(m => m.Contains("Сравнение дампов") || m.Contains("сравнения дампов")));
                Assert.Contains(": Процесс занят!", ui.Messages);
                Assert.Equal(": Ошибка сравнения дампов! Дампы не совпадают!", ui.Messages.Last());
                File.Delete(first);
                File.Delete(second);
            });
        }

        [Fact]
        public void DataPastTheLastBlockIsRefused()
        {
            FormRunner.Run(ui =>
            {
                ui.Register();
                var io = ui.Get<IAlphaTK>("_io");
                var blocks = io.GetBlocksCount();
                // Right after registration the journal is one block long: the first GetBlock
                // returns it with code 0, and the next one past the end gets code 16.
                Assert.Equal(1, blocks);
                io.GetBlock();
                Assert.Equal(Ok, io.GetResult());
                io.GetBlock();
                Assert.Equal("16, Данные закончились", io.GetResult());
            });
        }

        [Fact]
        public void ClockIsSetAndRead()
        {
            FormRunner.Run(ui =>
            {
                // Only a connection is made here, because the clock commands need no registration.
                ui.Connect();
                var set = new DateTime(2025, 3, 4, 5, 6, 7);
                ui.Get<DateTimePicker>("dateTimePicker").Value = set;
                ui.Click("setCustomTimeButton");
                Assert.Equal(Ok, ui.Result);
                ui.Click("getKKTTimeButton");
                var read = DateTime.Parse(ui.Text("kktTimeStrLabel"), CultureInfo.CurrentCulture);
                // The read is allowed up to five seconds past the set value, for the time that
                // passes between setting and reading.
                Assert.InRange(read, set, set.AddSeconds(5));
                ui.Register();
                // The registration report takes its time from the register's clock, so it carries
                // the set date and minute.
                Assert.Contains("Время документа: 04.03.2025 05:06", ui.Archive(1));

                ui.Click("setCurrentTimeButton");
                ui.Click("getKKTTimeButton");
                read = DateTime.Parse(ui.Text("kktTimeStrLabel"), CultureInfo.CurrentCulture);
                // After the current time is set, the register reads within the last five seconds
                // of the system clock.
                Assert.InRange(read, DateTime.Now.AddSeconds(-5), DateTime.Now);
            });
        }

        [Fact]
        public void TablesWindowWritesChangedValues()
        {
            FormRunner.Run(ui =>
            {
                ui.Connect();
                // Handles the window that readCashierButton opens. In its grid, column 0 holds the
                // table, column 2 the field and column 3 the value; table 13, field 1 is the net
                // buffer size, which is 1024 in the register's starting cells.
                ui.Answer = window =>
                {
                    var grid = window.Controls.OfType<DataGridView>().Single();
                    var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells[0].Value == 13 && (int)r.Cells[2].Value == 1);
                    row.Cells[3].Value = "4096";
                    window.AcceptButton.PerformClick();
                };
                ui.Click("readCashierButton");
                // Opening the port reads the settings back, so the 4096 written through the window
                // shows in the net buffer box.
                ui.Click("comPortOpenButton");
                Assert.Equal("4096", ui.Text("netBufferSizeTextBox"));
            });
        }
    }
}
