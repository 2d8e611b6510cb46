using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// Runs a form on its own UI thread with a message loop, as the program does, and closes
    /// every modal box that opens over it, keeping the box's text for the test to check.
    /// </summary>
    public sealed class UiHost<T> : IDisposable where T : Form
    {
        private readonly Thread mThread;
        private readonly ManualResetEvent mReady = new ManualResetEvent(false);
        private readonly List<string> mBoxTexts = new List<string>();
        private readonly HashSet<Form> mClosed = new HashSet<Form>();
        private Exception mStartError;

        public T Form { get; private set; }

        static UiHost()
        {
            // Mono can throw while painting a control that a worker thread is changing; the
            // program lets its workers do that, so such an exception is logged, not shown.
            Application.ThreadException += (s, e) => Console.WriteLine("UI thread exception: " + e.Exception);
        }

        public UiHost(Func<T> create)
        {
            mThread = new Thread(() =>
            {
                try
                {
                    Form = create();
                }
                catch (Exception ex)
                {
                    mStartError = ex;
                    mReady.Set();
                    return;
                }
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
                closer.Tick += (s, e) => CloseBoxes();
                closer.Start();
                Form.Shown += (s, e) => mReady.Set();
                Application.Run(Form);
                closer.Stop();
            });
            mThread.SetApartmentState(ApartmentState.STA);
            mThread.IsBackground = true;
            mThread.Start();
            if (!mReady.WaitOne(60000))
            {
                throw new TimeoutException("the form did not show");
            }
            if (mStartError != null)
            {
                throw mStartError;
            }
        }

        /// <summary>The texts of the boxes closed so far.</summary>
        public List<string> BoxTexts
        {
            get
            {
                lock (mBoxTexts)
                {
                    return new List<string>(mBoxTexts);
                }
            }
        }

        public void Ui(Action action)
        {
            Form.Invoke(action);
        }

        public TResult Ui<TResult>(Func<TResult> func)
        {
            return (TResult)Form.Invoke(func);
        }

        /// <summary>Starts the action on the UI thread without waiting, for handlers that open a modal box.</summary>
        public void Post(Action action)
        {
            Form.BeginInvoke(action);
        }

        /// <summary>Gets a private field of the form.</summary>
        public TField Field<TField>(string name)
        {
            return (TField)typeof(T).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        /// <summary>Calls a private method of the form on the calling thread and returns its result.</summary>
        public object CallResult(string method, params object[] args)
        {
            return typeof(T).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);
        }

        /// <summary>Waits until the condition, read on the UI thread, holds.</summary>
        public bool WaitFor(Func<bool> condition, int timeoutMs = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                if (Ui(condition))
                {
                    return true;
                }
                Thread.Sleep(50);
            }
            return false;
        }

        private void CloseBoxes()
        {
            foreach (Form open in GetOpenForms())
            {
                if (open == Form || !open.Modal || mClosed.Contains(open))
                {
                    continue;
                }
                mClosed.Add(open);
                lock (mBoxTexts)
                {
                    mBoxTexts.Add(BoxText(open));
                }
                try
                {
                    open.Close();
                }
                catch (Exception)
                {
                    mClosed.Remove(open);
                }
            }
        }

        private static IEnumerable<Form> GetOpenForms()
        {
            List<Form> list = new List<Form>();
            try
            {
                foreach (Form f in Application.OpenForms)
                {
                    list.Add(f);
                }
            }
            catch (InvalidOperationException)
            {
                // Another thread opened or closed a form meanwhile: the next tick looks again.
            }
            return list;
        }

        private static string BoxText(Form box)
        {
            FieldInfo field = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (field != null)
            {
                return (string)field.GetValue(box);
            }
            return box.Text;
        }

        public void Dispose()
        {
            try
            {
                Ui(() => Form.Close());
            }
            catch (Exception)
            {
            }
            mThread.Join(10000);
            // libgdiplus frees fonts through fontconfig, which is not safe while another thread
            // draws: the forms' fonts are finalized here, while no form of the tests is open.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
