// Stand-in for WMI (System.Management), whose Mono build throws NotImplementedException: a small
// working replacement with only the members that the program calls. The Plug and Play serial
// devices are the entries named COM<number> in the current working directory (the links that the
// board stand-in makes; Mono opens a port name as a path, so the program finds the same entry).
// Each is one Win32_PnPEntity whose Caption and Name read "Serial Device (COM<number>)".

using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

namespace System.Management
{
    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message)
        {
        }
    }

    public class PropertyData
    {
        public PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }

    public class ManagementBaseObject
    {
        Dictionary<string, PropertyData> pProperties = new Dictionary<string, PropertyData>();

        public Dictionary<string, PropertyData> Properties
        {
            get
            {
                return pProperties;
            }
        }

        public object this[string propertyName]
        {
            get
            {
                return pProperties[propertyName].Value;
            }
        }

        /// <summary>
        /// The caption of each COM&lt;number&gt; entry in the working directory.
        /// </summary>
        internal static List<string> GetSerialDeviceCaptions()
        {
            string[] entries = Directory.GetFileSystemEntries(Directory.GetCurrentDirectory(), "COM*");
            Array.Sort(entries, StringComparer.Ordinal);
            return entries.Select(entry => Path.GetFileName(entry))
                .Where(name => Regex.IsMatch(name, "^COM[0-9]+$"))
                .Select(name => "Serial Device (" + name + ")").ToList();
        }

        /// <summary>
        /// The Win32_PnPEntity of one serial device.
        /// </summary>
        internal static ManagementBaseObject CreateSerialDevice(string caption)
        {
            ManagementBaseObject device = new ManagementBaseObject();
            device.pProperties["Caption"] = new PropertyData(caption);
            device.pProperties["Name"] = device.pProperties["Caption"];
            return device;
        }
    }

    public class ManagementScope
    {
        /// <summary>
        /// Every path names the one namespace this stand-in has, that of Win32_PnPEntity.
        /// </summary>
        public ManagementScope(string path)
        {
        }
    }

    /// <summary>
    /// Answers "SELECT * FROM Win32_PnPEntity", the only class this stand-in has.
    /// </summary>
    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(string scope, string queryString)
        {
        }

        public List<ManagementBaseObject> Get()
        {
            return ManagementBaseObject.GetSerialDeviceCaptions().Select(ManagementBaseObject.CreateSerialDevice).ToList();
        }
    }

    public class WqlEventQuery
    {
        public string QueryString { get; set; }
    }

    public class EventArrivedEventArgs : EventArgs
    {
        internal EventArrivedEventArgs(ManagementBaseObject newEvent)
        {
            NewEvent = newEvent;
        }

        public ManagementBaseObject NewEvent { get; private set; }
    }

    /// <summary>
    /// Polls the devices every WITHIN seconds of its query on a background thread and raises
    /// EventArrived for each one that appeared (__InstanceCreationEvent), disappeared
    /// (__InstanceDeletionEvent) or either (__InstanceOperationEvent) since the last poll.
    /// </summary>
    public class ManagementEventWatcher
    {
        WqlEventQuery pQuery;
        ManualResetEvent pStopped;

        public ManagementEventWatcher(ManagementScope scope, WqlEventQuery query)
        {
            pQuery = query;
        }

        public event EventArrivedEventHandler EventArrived;

        public void Start()
        {
            Match match = Regex.Match(pQuery.QueryString,
                @"FROM\s+__Instance(Creation|Deletion|Operation)Event\s+WITHIN\s+([0-9.]+)", RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                throw new ManagementException("Unsupported query: " + pQuery.QueryString);
            }
            string operation = match.Groups[1].Value.ToLowerInvariant();
            TimeSpan interval = TimeSpan.FromSeconds(double.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture));
            ManualResetEvent stopped = new ManualResetEvent(false);
            pStopped = stopped;

            List<string> known = ManagementBaseObject.GetSerialDeviceCaptions();
            Thread poll = new Thread(() =>
            {
                while (!stopped.WaitOne(interval))
                {
                    List<string> present = ManagementBaseObject.GetSerialDeviceCaptions();
                    if (operation != "deletion")
                    {
                        Raise(stopped, present.Except(known));
                    }
                    if (operation != "creation")
                    {
                        Raise(stopped, known.Except(present));
                    }
                    known = present;
                }
            });
            poll.IsBackground = true;
            poll.Start();
        }

        public void Stop()
        {
            if (pStopped != null)
            {
                pStopped.Set();
            }
        }

        /// <summary>
        /// Raises one event for each changed device until the watcher is stopped, so that nothing
        /// reaches a handler after Stop, even from within a handler.
        /// </summary>
        void Raise(ManualResetEvent stopped, IEnumerable<string> changedCaptions)
        {
            foreach (string caption in changedCaptions)
            {
                EventArrivedEventHandler handler = EventArrived;
                if (stopped.WaitOne(0) || handler == null)
                {
                    return;
                }
                ManagementBaseObject newEvent = new ManagementBaseObject();
                newEvent.Properties["TargetInstance"] = new PropertyData(ManagementBaseObject.CreateSerialDevice(caption));
                handler(this, new EventArrivedEventArgs(newEvent));
            }
        }
    }
}
