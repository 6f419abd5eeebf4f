using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SerialCommunicationApp.Tests
{
    /// <summary>
    /// Runs Program.Main on a thread of its own, as a user starts the program, in a new working
    /// directory whose COM&lt;n&gt; entries are the serial devices. The test thread acts on the
    /// windows through Invoke, as input would reach them.
    /// </summary>
    public sealed class ProgramRun : IDisposable
    {
        string pPreviousDirectory;
        Thread pMainThread;
        Exception pFailure;

        public ProgramRun(params string[] deviceFiles)
        {
            Directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            System.IO.Directory.CreateDirectory(Directory);
            pPreviousDirectory = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Directory;
            foreach (string name in deviceFiles)
            {
                File.WriteAllText(name, "");
            }
        }

        public string Directory { get; private set; }

        public void Start()
        {
            MethodInfo main = typeof(Form1).Assembly.GetType("SerialCommunicationApp.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            pMainThread = new Thread(() =>
            {
                try
                {
                    main.Invoke(null, null);
                }
                catch (Exception ex)
                {
                    pFailure = ex;
                }
            });
            pMainThread.SetApartmentState(ApartmentState.STA);
            pMainThread.Start();
        }

        /// <summary>
        /// Starts the program and clicks Next with the first device and the default settings.
        /// </summary>
        public AppMainView StartMainView()
        {
            Start();
            Form1 selection = WaitForForm<Form1>();
            Ui(selection, () => Field<Button>(selection, "btnSettingNext").PerformClick());
            return WaitForForm<AppMainView>();
        }

        public T WaitForForm<T>(string text = null) where T : Form
        {
            T form = null;
            Assert.True(Until(() => (form = OpenForms().OfType<T>()
                .FirstOrDefault(f => text == null || f.Text == text)) != null), "no " + typeof(T).Name);
            return form;
        }

        public bool Ended()
        {
            bool ended = pMainThread.Join(10000);
            Assert.Null(pFailure);
            return ended;
        }

        public void Dispose()
        {
            foreach (Form form in OpenForms())
            {
                try
                {
                    form.Invoke(new Action(form.Close));
                }
                catch (Exception)
                {
                }
            }
            if (pMainThread != null)
            {
                pMainThread.Join(10000);
            }
            Environment.CurrentDirectory = pPreviousDirectory;
            System.IO.Directory.Delete(Directory, true);
        }

        static Form[] OpenForms()
        {
            while (true)
            {
                try
                {
                    return Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        public static bool Until(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Thread.Sleep(20);
            }
            return true;
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>
        /// A device event as the watcher raises it, for a Plug and Play entity with this Name.
        /// </summary>
        public static EventArrivedEventArgs DeviceEvent(string name)
        {
            ManagementBaseObject device = new ManagementBaseObject();
            device.Properties["Name"] = new PropertyData(name);
            ManagementBaseObject newEvent = new ManagementBaseObject();
            newEvent.Properties["TargetInstance"] = new PropertyData(device);
            return (EventArrivedEventArgs)Activator.CreateInstance(typeof(EventArrivedEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { newEvent }, null);
        }

        public static void Ui(Control control, Action action)
        {
            control.Invoke(action);
        }

        public static T Ui<T>(Control control, Func<T> function)
        {
            return (T)control.Invoke(function);
        }
    }

    /// <summary>
    /// The board stand-in as the README starts it: socat links a pseudo-terminal as the port in
    /// the working directory and relays the other end to its standard input and output.
    /// </summary>
    public sealed class Board : IDisposable
    {
        static readonly Encoding pLatin1 = Encoding.GetEncoding(28591);
        Process pSocat;
        MemoryStream pReceived = new MemoryStream();

        public Board(string directory, string portName = "COM3")
        {
            ProcessStartInfo start = new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + portName + " STDIO");
            start.WorkingDirectory = directory;
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            pSocat = Process.Start(start);
            Thread reader = new Thread(() =>
            {
                byte[] buffer = new byte[4096];
                int count;
                while ((count = pSocat.StandardOutput.BaseStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    lock (pReceived)
                    {
                        pReceived.Write(buffer, 0, count);
                    }
                }
            });
            reader.IsBackground = true;
            reader.Start();
            Assert.True(ProgramRun.Until(() => File.Exists(Path.Combine(directory, portName))));
        }

        public void Send(string text)
        {
            byte[] bytes = pLatin1.GetBytes(text);
            pSocat.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
            pSocat.StandardInput.BaseStream.Flush();
        }

        /// <summary>
        /// Waits until at least length characters have arrived, then returns all that did and
        /// forgets them.
        /// </summary>
        public string Take(int length)
        {
            ProgramRun.Until(() => pReceived.Length >= length, 10000);
            Thread.Sleep(100);
            lock (pReceived)
            {
                string text = pLatin1.GetString(pReceived.ToArray());
                pReceived.SetLength(0);
                return text;
            }
        }

        /// <summary>
        /// Ends standard input, so socat stops and removes its link, as when the device goes.
        /// </summary>
        public void Dispose()
        {
            if (!pSocat.HasExited)
            {
                pSocat.StandardInput.Close();
                pSocat.WaitForExit(5000);
            }
        }
    }
}
