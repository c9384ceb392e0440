using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using com.lanvarel.utils.expert.jalvavo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Expert.Tests
{
    /// <summary>
    /// Runs MainForm as Program joins it, on one UI thread, and answers what its handlers open:
    /// message boxes (recorded as "caption: text" and answered Yes), file dialogs (answered with
    /// FileAnswer, or cancelled) and other modal windows (handed to Answer).
    /// </summary>
    internal sealed class FormRunner
    {
        private static readonly SynchronizationContext Ui = StartUiThread();

        public readonly List<string> Messages = new List<string>();
        public string FileAnswer;
        public Action<Form> Answer;
        public MainForm Form { get; private set; }

        private static SynchronizationContext StartUiThread()
        {
            SynchronizationContext context = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                context = new WindowsFormsSynchronizationContext();
                SynchronizationContext.SetSynchronizationContext(context);
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return context;
        }

        public static void Run(Action<FormRunner> test, bool serviceMode = true)
        {
            Exception error = null;
            Ui.Send(state =>
            {
                var runner = new FormRunner();
                var closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += (sender, e) => runner.AnswerOpenWindows();
                closer.Start();
                ShowFileDialogsHere();
                try
                {
                    runner.Form = new MainForm(new Shtrih2Alpha(), serviceMode);
                    runner.Form.Show();
                    test(runner);
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    closer.Dispose();
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Dispose();
                    }
                }
            }, null);
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Points the folder that Mono's file dialog remembers (FileDialog, LastFolder) at the
        /// tests' own folder, which exists and holds no images: a remembered folder that is gone
        /// makes the dialog open a message box that the timer can't answer.
        /// </summary>
        private static void ShowFileDialogsHere()
        {
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig")
                ?.GetMethod("SetValue", BindingFlags.Static | BindingFlags.Public)
                ?.Invoke(null, new object[] { "FileDialog", "LastFolder", AppDomain.CurrentDomain.BaseDirectory });
        }

        private static object Private(object target, string name)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        private void AnswerOpenWindows()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form == Form || form is AboutForm || !form.Visible) continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(form.Text + ": " + Private(form, "msgbox_text"));
                    form.DialogResult = DialogResult.Yes;
                }
                else if (form.GetType().Name == "DialogForm")
                {
                    var dialog = Private(form, "owner");
                    if (FileAnswer == null)
                    {
                        form.DialogResult = DialogResult.Cancel;
                        continue;
                    }
                    ((Control)Private(dialog, "fileNameComboBox")).Text = FileAnswer;
                    ((Button)Private(dialog, "openSaveButton")).PerformClick();
                }
                else
                {
                    Answer(form);
                }
            }
        }

        public T Get<T>(string name)
        {
            return (T)Private(Form, name);
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void Set(string name, string text)
        {
            Get<Control>(name).Text = text;
        }

        /// <summary>
        /// Clicks a button or menu item of the form through its Click event, as the designer
        /// wires it.
        /// </summary>
        public void Click(string name)
        {
            var item = Private(Form, name);
            item.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic, null,
                                     new[] { typeof(EventArgs) }, null).Invoke(item, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Lets the UI thread run, for background workers and their completion handlers, until
        /// the condition holds.
        /// </summary>
        public void WaitFor(Func<bool> condition)
        {
            var until = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public string Result
        {
            get { return Text("mainResultTextBox"); }
        }

        public void Connect()
        {
            Set("comPortComboBox", "COM1");
            Click("comPortOpenButton");
            Assert.Equal("0, Ошибок нет", Result);
        }

        /// <summary>
        /// Connects and registers with the number that "Проверка № ККТ" names as the right one.
        /// </summary>
        public void Register()
        {
            Connect();
            Click("validateRegNumButton");
            var code = int.Parse(Messages.Last().Split(' ').Last());
            Set("kktRegNumTextBox", "0000000001" + code.ToString("D6"));
            Click("fiscalizationButton");
            Assert.Equal("0, Ошибок нет", Result);
        }

        /// <summary>
        /// What "Запрос ФД из архива" shows for the document, with its data decoded from hex.
        /// </summary>
        public string Archive(int number)
        {
            Set("getFDByNumTextBox", number.ToString());
            Click("getFDByNumButton");
            var text = Text("archiveResultsTextBox");
            var data = text.Split(new[] { "Данные документа: " }, StringSplitOptions.None).Skip(1).FirstOrDefault() ?? "";
            var bytes = data.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(h => Convert.ToByte(h, 16)).ToArray();
            return text + "\r\n" + Encoding.GetEncoding(1251).GetString(bytes);
        }
    }
}
