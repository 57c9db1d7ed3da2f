using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using com.zc.forms;

namespace BidTool.Tests
{
    /// <summary>
    /// Answers the modal dialogs a job opens, as a user would (Mono's dialogs are forms in
    /// Application.OpenForms): message boxes are read and closed, the folder dialog gets a folder and
    /// OK, a certificate dialog gets OK on its first certificate, the checklist and the success
    /// dialog are closed.
    /// </summary>
    sealed class DialogAnswerer : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public bool ShowedChecklist;
        private readonly string folder;
        private readonly Thread thread;
        private volatile bool stop;

        public DialogAnswerer(string folder)
        {
            this.folder = folder;
            // A background thread cannot keep the test process alive if Dispose is never reached.
            thread = new Thread(run) { IsBackground = true };
            thread.Start();
        }

        /// <summary>Runs the packaging job of the DbscForm as the N05 page starts it, answering its dialogs.</summary>
        public static DialogAnswerer Package(string folder, string dbscid)
        {
            DialogAnswerer answers = new DialogAnswerer(folder);
            DbscForm form = new DbscForm();
            // The job starts only once the window is shown, so its handle exists for Invoke. It
            // runs on its own thread so the window's thread stays free to pump the job's dialogs.
            form.Shown += (s, e) => new Thread(() =>
            {
                form.ksdbThreading("{\"data\":[{\"dbscid\":\"" + dbscid + "\"}]}");
                // the job ends by reloading the page on the window's thread; close the window as a user would, once no dialog is left open
                while (!(bool)form.Invoke(new Func<bool>(() => Application.OpenForms.Count == 1)))
                {
                    Thread.Sleep(100);
                }
                form.BeginInvoke(new Action(form.Close));
            }).Start();
            // Blocks until the window closes. Only then is the answering loop stopped.
            Application.Run(form);
            answers.Dispose();
            return answers;
        }

        private void run()
        {
            while (!stop)
            {
                Thread.Sleep(100);
                Form[] forms;
                try
                {
                    // OpenForms can change while another thread opens or closes a dialog.
                    // Enumerating a copy avoids that, and a failed copy is simply retried on the
                    // next round.
                    forms = Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                    continue;
                }
                foreach (Form f in forms)
                {
                    try
                    {
                        // Invoke needs a handle, and hidden forms have nothing to answer yet.
                        if (f.IsHandleCreated && f.Visible)
                        {
                            // Controls are touched only on their own thread. A form that closes
                            // between the check and the call throws, is skipped and is looked at
                            // again next round.
                            f.Invoke(new Action(() => answer(f)));
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void answer(Form f)
        {
            string type = f.GetType().Name;
            if (type == "MessageBoxForm")
            {
                // Guards the list against being read while this loop adds to it.
                lock (Messages)
                {
                    Messages.Add((string)field(f, "msgbox_text"));
                }
                f.Close();
            }
            else if (type == "DialogForm")
            {
                ((FolderBrowserDialog)field(f, "owner")).SelectedPath = folder;
                // Setting DialogResult on a modal form closes it, so the folder is taken as
                // chosen.
                f.DialogResult = DialogResult.OK;
            }
            else if (f is SelectCertForm)
            {
                ((Button)f.Controls.Find("btnConfirm", true)[0]).PerformClick();
            }
            else if (f is CheckTbwjForm)
            {
                ShowedChecklist = true;
                f.Close();
            }
            else if (f is DbscSuccessForm)
            {
                f.Close();
            }
        }

        /// <summary>
        /// GetField with NonPublic does not return private fields declared on base classes, so each
        /// base type is tried in turn. Returns null when no type declares the field.
        /// </summary>
        private static object field(Form f, string name)
        {
            for (Type t = f.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (fi != null)
                {
                    return fi.GetValue(f);
                }
            }
            return null;
        }

        public void Dispose()
        {
            stop = true;
            // The loop sees stop within one 100 ms sleep, plus any answer still running.
            thread.Join();
        }
    }
}
