using System;
using System.IO.Ports;
using System.IO;
using System.Reflection;
using System.Threading;

namespace SerialCommunicationApp
{
    /// <summary>
    /// SerialPort subclass that also carries the display name chosen in the port list.
    /// </summary>
    public class AppSerialPort : SerialPort
    {
        Stream pBaseStream;
        Thread pReceiveThread;

        public AppSerialPort() : base()
        {
        }

        public string FriendlyName { get; set; }

        /// <summary>
        /// Hides the base DataReceived, which Mono on Linux never raises. It is raised from a
        /// background thread whenever bytes are waiting on the open port.
        /// </summary>
        public new event SerialDataReceivedEventHandler DataReceived;

        /// <summary>
        /// Hides the base Open, so callers typed as SerialPort bypass this. Exceptions from opening
        /// are swallowed; check IsOpen afterwards.
        /// </summary>
        public new void Open()
        {
            try
            {
                base.Open();
                pBaseStream = this.BaseStream;
                if (pReceiveThread == null)
                {
                    pReceiveThread = new Thread(ReceivePoll);
                    pReceiveThread.IsBackground = true;
                    pReceiveThread.Start();
                }
                // The base stream's finalizer is suppressed while open and re-registered in
                // Dispose after the stream is closed.
                GC.SuppressFinalize(this.BaseStream);
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Runs until the program ends, so it goes on across a close and reopen. A port closed
        /// under it between the check and the handler's read throws, and that is discarded.
        /// </summary>
        private void ReceivePoll()
        {
            SerialDataReceivedEventArgs args = (SerialDataReceivedEventArgs)Activator.CreateInstance(
                typeof(SerialDataReceivedEventArgs), BindingFlags.Instance | BindingFlags.NonPublic,
                null, new object[] { SerialData.Chars }, null);
            while (true)
            {
                Thread.Sleep(10);
                try
                {
                    SerialDataReceivedEventHandler handler = DataReceived;
                    if (this.IsOpen && this.BytesToRead > 0 && handler != null)
                    {
                        handler(this, args);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Hides the base Dispose; the port is closed before disposing.
        /// </summary>
        public new void Dispose()
        {
            if (this.IsOpen)
            {
                this.Close();
            }

            Dispose(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (Container != null)
                {
                    Container.Dispose();
                }
            }

            try
            {
                // pBaseStream is null if Open never succeeded; the resulting exception is
                // swallowed by the catch.
                if (pBaseStream.CanRead)
                {
                    pBaseStream.Close();
                    GC.ReRegisterForFinalize(pBaseStream);
                }
            }
            catch(Exception)
            {
            }

            base.Dispose(disposing);
        }
    }
}
