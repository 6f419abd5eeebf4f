/*
 * Holds the chosen serial port, lists COM-numbered Plug and Play devices through WMI, and forwards
 * received text to the view through a string delegate. Data flows from AppSerialPort's polling
 * thread into pSerialPort_DataReceived, which reads everything buffered and passes it to
 * SendStringToModelView.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Management;

namespace SerialCommunicationApp
{
    public delegate void ModelViewStringDelegate(string str);

    public class SerialComModel
    {
        AppSerialPort pSerialPort;
        ModelViewStringDelegate pSendStringToModelView;

        public AppSerialPort SerialPort
        {
            get
            {
                return pSerialPort;
            }
            set
            {
                pSerialPort = value;
                if (pSerialPort != null)
                {
                    // Each assignment of a non-null port subscribes the handler to that port.
                    pSerialPort.DataReceived += new SerialDataReceivedEventHandler(pSerialPort_DataReceived);
                }
            }
        }

        public ModelViewStringDelegate SendStringToModelView
        {
            get
            {
                return pSendStringToModelView;
            }
            set
            {
                pSendStringToModelView = value;
            }
        }

        public SerialComModel()
        {
        }

        public List<String> GetAvailablePorts()
        {
            List<string> result = new List<string>();

            System.IO.Ports.SerialPort.GetPortNames();
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPEntity");

            foreach (var obj in searcher.Get())
            {
                // An entity without a Caption reads as "" and is skipped.
                if (Convert.ToString(obj["Caption"]).Contains("(COM"))
                {
                    // Returns full captions, such as "USB Serial Port (COM3)"; Form1 extracts the
                    // port name from the brackets.
                    result.Add(obj["Caption"].ToString());
                }
            }

            return result;
        }

        void pSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs args)
        {
            // Runs on the AppSerialPort polling thread; the text is read even when no delegate is
            // set, and is then discarded.
            string sendString = pSerialPort.ReadExisting();
            if (pSendStringToModelView != null)
            {
                pSendStringToModelView(sendString);
            }
        }
    }
}
