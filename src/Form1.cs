/*
 * Lets the user pick a serial port and its line settings before the main window opens, and writes
 * the choice into a shared SerialComModel. The port list comes from the model's WMI query. It is
 * rebuilt at start-up, by the Refresh button, and whenever a WMI watcher reports a Plug and Play
 * device whose name holds "(COM"; that watcher thread reaches the UI only through
 * DeviceUpdatePort. Next builds a new AppSerialPort from the selections and closes the form, while
 * Cancel closes it without setting a port.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;

namespace SerialCommunicationApp
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The same instance that Program later hands to AppMainView; Next stores the configured
        /// port in it.
        /// </summary>
        SerialComModel pSerialComModel;
        /// <summary>
        /// Item sources for the baud and data-bit boxes; they must be filled before the first
        /// refresh binds them.
        /// </summary>
        List<int> pSerialPortBaud;
        List<int> pSerialPortDataBits;
        ModelViewUpdatePort pUpdatePort;
        WqlEventQuery pEQuery;
        ManagementEventWatcher pMEWatcher;

        public Form1()
        {
            InitializeComponent();
        }

        public Form1(SerialComModel ComModel)
        {
            InitializeComponent();
            pSerialComModel = ComModel;
            ViewInitialise();
        }

        private void ViewInitialise()
        {
            pSerialPortBaud = new List<int>();
            pSerialPortDataBits = new List<int>();

            pSerialPortBaud.Add(110);
            pSerialPortBaud.Add(300);
            pSerialPortBaud.Add(600);
            pSerialPortBaud.Add(1200);
            pSerialPortBaud.Add(2400);
            pSerialPortBaud.Add(4800);
            pSerialPortBaud.Add(9600);
            pSerialPortBaud.Add(14400);
            pSerialPortBaud.Add(19200);
            pSerialPortBaud.Add(38400);
            pSerialPortBaud.Add(57600);
            pSerialPortBaud.Add(115200);
            pSerialPortBaud.Add(230400);
            pSerialPortBaud.Add(460800);
            pSerialPortBaud.Add(921600);

            pSerialPortDataBits.Add(5);
            pSerialPortDataBits.Add(6);
            pSerialPortDataBits.Add(7);
            pSerialPortDataBits.Add(8);

            // Order matters: the lists above must exist before this refresh binds them, and it
            // runs before the watcher starts, so the boxes are filled without waiting for a device
            // event.
            btnSettingRefresh_Click(null, null);
            pUpdatePort = new ModelViewUpdatePort(DeviceUpdatePort);

            ManagementScope scope = new ManagementScope("root\\CIMV2");
            try
            {
                pEQuery = new WqlEventQuery();
                // WITHIN 1 makes WMI poll about once a second for creation, deletion and
                // modification of any Plug and Play entity; events arrive on a WMI thread, not the
                // UI thread.
                pEQuery.QueryString = @"SELECT * FROM __InstanceOperationEvent WITHIN 1 " +
                                       "WHERE TargetInstance isa \"Win32_PnPEntity\"";
                pMEWatcher = new ManagementEventWatcher(scope, pEQuery);
                pMEWatcher.EventArrived += new EventArrivedEventHandler(DeviceChangedHandler);

                pMEWatcher.Start();
            }
            catch (ManagementException err)
            {
                // If the watcher cannot be set up, the form still works, but the list then changes
                // only through Refresh.
                System.Windows.Forms.MessageBox.Show(err.Message);
            }
        }

        private void btnSettingNext_Click(object sender, EventArgs e)
        {
            // For a caption such as "USB Serial Port (COM3)" the bracket text is "COM3", which
            // becomes PortName; the first bracket text holding "COM" wins.
            List<string> bracketContents = GetBracketContent(cmbSerialSelect.SelectedItem.ToString());
            pSerialComModel.SerialPort = new AppSerialPort();

            foreach (string item in bracketContents)
            {
                if (item.Contains("COM"))
                {
                    pSerialComModel.SerialPort.PortName = item.Trim();
                    break;
                }
            }

            pSerialComModel.SerialPort.FriendlyName = cmbSerialSelect.SelectedItem.ToString();
            // The boxes are bound to List<int> and enum arrays, so each SelectedItem unboxes
            // straight to the property's type.
            pSerialComModel.SerialPort.BaudRate = (int)cmbSettingBaud.SelectedItem;
            pSerialComModel.SerialPort.DataBits = (int)cmbSettingData.SelectedItem;
            pSerialComModel.SerialPort.Parity = (Parity)cmbSettingParity.SelectedItem;
            pSerialComModel.SerialPort.StopBits = (StopBits)cmbSettingStop.SelectedItem;
            pSerialComModel.SerialPort.Handshake = (Handshake)cmbSettingFlowControl.SelectedItem;

            this.Close();
        }

        private void btnSettingRefresh_Click(object sender, EventArgs e)
        {
            List<string> availablePortList = pSerialComModel.GetAvailablePorts();
            if (availablePortList.Count > 0)
            {
                cmbSerialSelect.Enabled = true;
                // Setting DataSource resets the selection, so each default is chosen after its
                // binding: 38400 baud, 8 data bits, odd parity, one stop bit, no handshake.
                cmbSerialSelect.DataSource = availablePortList;
                cmbSerialSelect.SelectedIndex = 0;

                groupBoxSerialPortSetting.Enabled = true;

                cmbSettingBaud.DataSource = pSerialPortBaud;
                cmbSettingBaud.SelectedItem = 38400;
                cmbSettingData.DataSource = pSerialPortDataBits;
                cmbSettingData.SelectedItem = 8;
                cmbSettingParity.DataSource = Enum.GetValues(typeof(Parity));
                cmbSettingParity.SelectedItem = Parity.Odd;
                cmbSettingStop.DataSource = Enum.GetValues(typeof(StopBits));
                cmbSettingStop.SelectedItem = StopBits.One;
                cmbSettingFlowControl.DataSource = Enum.GetValues(typeof(Handshake));
                cmbSettingFlowControl.SelectedItem = Handshake.None;

                btnSettingNext.Enabled = true;
            }
            else
            {
                // With no ports the form stays open, and only Refresh and Cancel remain usable.
                cmbSerialSelect.Enabled = false;

                groupBoxSerialPortSetting.Enabled = false;

                btnSettingNext.Enabled = false;
            }
        }

        private void btnSettingCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns the text of each outermost bracket pair, without the brackets nested in it: "A
        /// (B (C)) (D)" gives "B C" and "D". An unclosed bracket yields nothing.
        /// </summary>
        private List<string> GetBracketContent(string inStr)
        {
            List<string> returnList = new List<string>();
            string temp = "";

            int count = 0;

            foreach (char c in inStr)
            {
                switch (c)
                {
                    case '(':
                        count++;
                        break;

                    case ')':
                        count--;
                        if (count == 0)
                        {
                            returnList.Add(temp);
                            temp = "";
                        }
                        break;

                    default:
                        // Characters outside any bracket, such as the device name before "(COM3)",
                        // are dropped.
                        if (count > 0)
                        {
                            temp += c;
                        }
                        break;
                }
            }
            return returnList;
        }

        private void DeviceChangedHandler(object sender, EventArrivedEventArgs e)
        {
            // This fires for every Plug and Play change, so only entities whose Name contains
            // "(COM" cause a refresh; a missing Name converts to "" and is ignored.
            ManagementBaseObject targetInstance = (ManagementBaseObject)e.NewEvent["TargetInstance"];

            if(Convert.ToString(targetInstance.Properties["Name"].Value).Contains("(COM"))
            {
                // Runs DeviceUpdatePort synchronously on this WMI thread, and that method passes
                // the work on to the UI thread.
                pUpdatePort.Invoke();
            }
        }

        private void DeviceUpdatePort()
        {
            // Re-enters itself on the UI thread through the same delegate, because controls may
            // only be touched there. It does not wait, so the WMI thread never blocks on a UI
            // thread that is stopping the watcher in Form1_FormClosing.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(pUpdatePort);
                return;
            }
            btnSettingRefresh_Click(null, null);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the watcher so WMI no longer raises DeviceChangedHandler once the form is
            // gone.
            pMEWatcher.Stop();
        }
    }
}
