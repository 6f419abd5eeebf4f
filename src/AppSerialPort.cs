using System;
using System.IO.Ports;
using System.IO;

namespace SerialCommunicationApp
{
    /// <summary>
    /// SerialPort subclass that also carries the display name chosen in the port list.
    /// </summary>
    public class AppSerialPort : SerialPort
    {
        Stream pBaseStream;

        public AppSerialPort() : base()
        {
        }

        public string FriendlyName { get; set; }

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
                // The base stream's finalizer is suppressed while open and re-registered in
                // Dispose after the stream is closed.
                GC.SuppressFinalize(this.BaseStream);
            }
            catch(Exception)
            {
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
