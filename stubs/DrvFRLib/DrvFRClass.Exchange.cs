// Stand-in for the register maker's COM driver: the stand-in register's exchange with the OFD,
// its electronic journal dump, its clock and its tables window. See DrvFR.cs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;

namespace DrvFRLib
{
    public partial class DrvFRClass
    {
        private const int JournalDevice = 6;
        private const int BlockSize = 256;
        private const int OfdTimeout = 1000;

        private bool _reachedOfd;
        private List<byte[]> _blocks = new List<byte[]>();
        private int _nextBlock;
        private DateTime _pendingDate = DateTime.Today;

        public int InfoExchangeStatus { get; private set; }
        public int MessageState { get; private set; }
        public int MessageCount { get; private set; }
        public int DocumentCount { get; private set; }
        public string FiscalSignOFD { get; private set; }
        public int DeviceCode { get; set; }
        public int DataBlockNumber { get; private set; }
        public string DataBlock { get; private set; }

        private List<Document> OfdQueue()
        {
            return _fn.Archive.Where(doc => doc.TicketTime == null).ToList();
        }

        /// <summary>
        /// Sends the queued documents to the OFD at table 19's host and port; each document
        /// written to it is confirmed with a ticket. No host, or a failed connection, leaves the
        /// queue as it was.
        /// </summary>
        private void SendQueue()
        {
            var queue = OfdQueue();
            if (queue.Count == 0) return;
            var host = (string)_cells[Tuple.Create(19, 1)];
            _reachedOfd = false;
            if (string.IsNullOrEmpty(host)) return;
            try
            {
                using (var client = new TcpClient())
                {
                    if (!client.ConnectAsync(host, (int)_cells[Tuple.Create(19, 2)]).Wait(OfdTimeout)) return;
                    var stream = client.GetStream();
                    foreach (var doc in queue)
                    {
                        stream.Write(doc.Data, 0, doc.Data.Length);
                        doc.TicketTime = Now;
                        doc.TicketSign = Hash(doc.Data).Skip(4).ToArray();
                    }
                }
                _reachedOfd = true;
            }
            catch (Exception)
            {
                // The OFD is out of reach: the queue stays.
            }
        }

        public int FNGetInfoExchangeStatus()
        {
            return Run(() =>
            {
                SendQueue();
                var queue = OfdQueue();
                var first = queue.FirstOrDefault();
                InfoExchangeStatus = _reachedOfd ? 1 : 0;
                MessageState = 0;
                MessageCount = queue.Count;
                DocumentNumber = first != null ? first.Number : 0;
                Date = Time = first != null ? first.Time : default(DateTime);
                return Ok;
            });
        }

        public int FNGetUnconfirmedDocCount()
        {
            return Run(() =>
            {
                SendQueue();
                DocumentCount = OfdQueue().Count;
                return Ok;
            });
        }

        public int FNGetOFDTicketByDocNumber()
        {
            return Run(() =>
            {
                SendQueue();
                if (DocumentNumber < 1 || DocumentNumber > _fn.Archive.Count) return NoDocument;
                var doc = _fn.Archive[DocumentNumber - 1];
                if (doc.TicketTime == null) return NoTicket;
                Date = Time = doc.TicketTime.Value;
                FiscalSignOFD = Cp1251.GetString(doc.TicketSign);
                return Ok;
            });
        }

        /// <summary>
        /// Prepares the electronic journal, the archive documents' bytes in order, as blocks of
        /// one size, the last one padded with zeros.
        /// </summary>
        public int DampRequest()
        {
            return Run(() =>
            {
                if (DeviceCode != JournalDevice) return WrongDevice;
                var journal = _fn.Archive.SelectMany(doc => doc.Data).ToArray();
                _blocks = new List<byte[]>();
                for (var offset = 0; offset < journal.Length; offset += BlockSize)
                {
                    var block = new byte[BlockSize];
                    Array.Copy(journal, offset, block, 0, Math.Min(BlockSize, journal.Length - offset));
                    _blocks.Add(block);
                }
                _nextBlock = 0;
                DataBlockNumber = _blocks.Count;
                return Ok;
            });
        }

        public int GetData()
        {
            return Run(() =>
            {
                if (_nextBlock >= _blocks.Count) return NoMoreData;
                DataBlock = Cp1251.GetString(_blocks[_nextBlock++]);
                return Ok;
            });
        }

        public int SetDate()
        {
            return Run(() =>
            {
                _pendingDate = Date.Date;
                return Ok;
            });
        }

        public int ConfirmDate()
        {
            return Run(() =>
            {
                _clockOffset += _pendingDate - Now.Date;
                return Ok;
            });
        }

        public int SetTime()
        {
            return Run(() =>
            {
                _clockOffset += Time.TimeOfDay - Now.TimeOfDay;
                return Ok;
            });
        }

        /// <summary>
        /// Lists the register's table cells in a modal window; the values changed there are
        /// written to the register when it is closed with OK.
        /// </summary>
        public int ShowTablesDlg()
        {
            return Run(() =>
            {
                using (var form = new Form { Text = "Таблицы ККТ", Size = new Size(520, 420) })
                {
                    var grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
                    grid.Columns.Add("table", "Таблица");
                    grid.Columns.Add("row", "Ряд");
                    grid.Columns.Add("field", "Поле");
                    grid.Columns.Add("value", "Значение");
                    for (var column = 0; column < 3; column++)
                    {
                        grid.Columns[column].ReadOnly = true;
                    }
                    foreach (var cell in _cells)
                    {
                        grid.Rows.Add(cell.Key.Item1, 1, cell.Key.Item2, cell.Value);
                    }
                    var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                    form.Controls.Add(grid);
                    form.Controls.Add(ok);
                    form.AcceptButton = ok;
                    if (form.ShowDialog() != DialogResult.OK) return Ok;
                    grid.EndEdit();
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        var key = Tuple.Create((int)row.Cells[0].Value, (int)row.Cells[2].Value);
                        var text = Convert.ToString(row.Cells[3].Value);
                        int number;
                        if (!(_cells[key] is int))
                        {
                            _cells[key] = text;
                        }
                        else if (int.TryParse(text, out number))
                        {
                            _cells[key] = number;
                        }
                    }
                    return Ok;
                }
            });
        }
    }
}
