/*
 * Drives a Windows Forms front end for a serial-connected board. It opens the port held by
 * SerialComModel, sends LED and LCD text frames, and turns frames from the board into LED button
 * colours, an analog reading and the window title. Received text comes in through the model's
 * SendStringToModelView delegate, is marshalled to the UI thread and logged, then fed one
 * character at a time into a small state machine whose fields persist between reads. A WMI watcher
 * for removed Plug and Play devices, and a port-name check in the timer handler, both close the
 * form when the port disappears. The Error Test tab writes malformed frames, and characters sent
 * with mismatched line settings, straight to the port.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

namespace SerialCommunicationApp
{
    #region Structure or Type declaration
    /// <summary>
    /// Parser states: MSG_INVALID waits for '$', MSG_ID collects the decimal id, MSG_CONTROL
    /// expects a single control letter, and MSG_VALUE collects letters and digits until '^'.
    /// </summary>
    enum MsgParserState
    {
        MSG_INVALID,
        MSG_ID,
        MSG_CONTROL,
        MSG_VALUE
    }

    /// <summary>
    /// Parameterless callback, so DeviceUpdatePort can be handed to Control.Invoke from the WMI
    /// watcher thread.
    /// </summary>
    public delegate void ModelViewUpdatePort();

    #endregion
     
    public partial class AppMainView : Form
    {
        #region Private member

        /// <summary>
        /// Holds the SerialPort used for every send and for the parity and data-bit tests; only the
        /// constructor that takes a model assigns it.
        /// </summary>
        private SerialComModel pSerialComModel;
        /// <summary>
        /// Points at AppMainReceptionProcess and is kept as a delegate so AppSerialPortReceive can
        /// pass it to Invoke.
        /// </summary>
        private ModelViewStringDelegate pAppMessageReceived;
        /// <summary>
        /// Both maps are keyed by LED number 3 to 15. pButtonColor holds the lit colour, while
        /// DarkGray on a button means off.
        /// </summary>
        private Dictionary<Int32, Button> pButtonControl;
        private Dictionary<Int32, Color> pButtonColor;
        
        /// <summary>
        /// Parser state and buffers survive between calls, so a frame split across two reads is
        /// still assembled. All three buffers are emptied whenever the state falls back to
        /// MSG_INVALID.
        /// </summary>
        private MsgParserState pMsgParserState;
        private string pMsgParserId;
        private string pMsgParserControl;
        private string pMsgParserValue;

        /// <summary>
        /// Query and watcher for device-removal events; AppMainViewInit starts the watcher, and its
        /// handler runs off the UI thread.
        /// </summary>
        private WqlEventQuery pEQuery;
        private ManagementEventWatcher pMEWatcher;
        /// <summary>
        /// Bound to DeviceUpdatePort so that method can re-invoke itself on the UI thread.
        /// </summary>
        private ModelViewUpdatePort pUpdatePort;

        #endregion



        #region Initial declaration
        public AppMainView()
        {
            InitializeComponent();
            AppMainViewInit();
        }

        public AppMainView(SerialComModel model)
        {
            pSerialComModel = model;
            InitializeComponent();
            // Received text is routed to AppSerialPortReceive, and this is hooked up before
            // AppMainViewInit opens the port.
            pSerialComModel.SendStringToModelView = new ModelViewStringDelegate(AppSerialPortReceive);
            AppMainViewInit();
        }

        private void AppMainViewInit()
        {
            pAppMessageReceived = new ModelViewStringDelegate(AppMainReceptionProcess);
            // Open is not wrapped in a try, so any exception it throws leaves the constructor.
            pSerialComModel.SerialPort.Open();
            toolStripStatusPortStatus.DisplayStyle = ToolStripItemDisplayStyle.Image;
            // IsOpen is read back after Open, so the status icon shows the port's actual state.
            // The image keys match the names set on imgPortConnect in the designer.
            if (pSerialComModel.SerialPort.IsOpen)
            {
                toolStripStatusPortStatus.Image = imgPortConnect.Images["Connected.png"];
            }
            else
            {
                toolStripStatusPortStatus.Image = imgPortConnect.Images["Disconnected.png"];
            }
            // Builds a status line such as "COM3 | 9600 | 8 | None | One | None" from the name,
            // baud rate, data bits, parity, stop bits and handshake.
            string labelData = pSerialComModel.SerialPort.PortName;
            labelData += " | " + pSerialComModel.SerialPort.BaudRate.ToString();
            labelData += " | " + pSerialComModel.SerialPort.DataBits.ToString();
            labelData += " | " + pSerialComModel.SerialPort.Parity.ToString();
            labelData += " | " + pSerialComModel.SerialPort.StopBits.ToString();
            labelData += " | " + pSerialComModel.SerialPort.Handshake.ToString();
            toolStripStatusPortName.Text = labelData;
            // Hidden at start because the first tab is selected;
            // tabControlAppMain_SelectedIndexChanged shows it only on the raw log tab.
            toolStripStatusLabelClearlog.Visible = false;

            // LED numbers 3 to 15 map to their buttons. Odd numbers up to 13 light red, even
            // numbers light yellow, and 15 lights orange. Each key may be added only once, because
            // Dictionary.Add throws on a duplicate.
            pButtonControl = new Dictionary<int, Button>();
            pButtonColor = new Dictionary<int, Color>();
            pButtonControl.Add(3, btnLed3);
            pButtonColor.Add(3, Color.Red);
            pButtonControl.Add(4, btnLed4);
            pButtonColor.Add(4, Color.Yellow);
            pButtonControl.Add(5, btnLed5);
            pButtonColor.Add(5, Color.Red);
            pButtonControl.Add(6, btnLed6);
            pButtonColor.Add(6, Color.Yellow);
            pButtonControl.Add(7, btnLed7);
            pButtonColor.Add(7, Color.Red);
            pButtonControl.Add(8, btnLed8);
            pButtonColor.Add(8, Color.Yellow);
            pButtonControl.Add(9, btnLed9);
            pButtonColor.Add(9, Color.Red);
            pButtonControl.Add(10, btnLed10);
            pButtonColor.Add(10, Color.Yellow);
            pButtonControl.Add(11, btnLed11);
            pButtonColor.Add(11, Color.Red);
            pButtonControl.Add(12, btnLed12);
            pButtonColor.Add(12, Color.Yellow);
            pButtonControl.Add(13, btnLed13);
            pButtonColor.Add(13, Color.Red);
            pButtonControl.Add(14, btnLed14);
            pButtonColor.Add(14, Color.Yellow);
            pButtonControl.Add(15, btnLed15);
            pButtonColor.Add(15, Color.Orange);

            pUpdatePort = new ModelViewUpdatePort(DeviceUpdatePort);
            // Starting in MSG_INVALID makes the parser ignore everything until the first '$'.
            pMsgParserState = MsgParserState.MSG_INVALID;

            ManagementScope scope = new ManagementScope("root\\CIMV2");
            try
            {
                pEQuery = new WqlEventQuery();
                // The WQL query polls every second for deletions of Win32_PnPEntity instances, so
                // an unplugged adapter is reported within about a second.
                pEQuery.QueryString = "SELECT * FROM __InstanceDeletionEvent WITHIN 1 WHERE TargetInstance isa \"Win32_PnPEntity\"";
                pMEWatcher = new ManagementEventWatcher(scope, pEQuery);
                pMEWatcher.EventArrived += new EventArrivedEventHandler(DeviceChangedHandler);
                pMEWatcher.Start();
            }
            catch (ManagementException ex)
            {
                // The error is shown and initialisation still finishes, which leaves the form
                // without device-removal detection.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Port related
        /// <summary>
        /// Compares the open port's name with the names the system reports. If the name is gone,
        /// the timer is stopped before the modal message box so later ticks cannot show it again,
        /// and then the form closes.
        /// </summary>
        private void timerAppMain_Tick(object sender, EventArgs e)
        {
            List<String> comPortList = new List<string>();
            comPortList.AddRange(SerialPort.GetPortNames());
            if (!comPortList.Contains(pSerialComModel.SerialPort.PortName))
            {
                timerAppMain.Stop();
                MessageBox.Show("Port has closed. Plese close and rerun the program");
                this.Close();
            }
        }

        private void DeviceChangedHandler(object sender, EventArrivedEventArgs e)
        {
            // TargetInstance is the removed Win32_PnPEntity.
            ManagementBaseObject targetInstance = (ManagementBaseObject)e.NewEvent["TargetInstance"];
            // Matches any removed device whose Name contains "(COM", for example "USB Serial
            // Device (COM5)"; the port name itself is not compared. A null Name converts to an
            // empty string and never matches.
            if (Convert.ToString(targetInstance.Properties["Name"].Value).Contains("(COM"))
            {
                pUpdatePort();
            }
        }

        private void DeviceUpdatePort()
        {
            // When called from the watcher thread, the method re-invokes itself through
            // pUpdatePort on the UI thread and returns. The second pass finds InvokeRequired false
            // and shows the message, and Invoke blocks the watcher thread until that finishes.
            if (this.InvokeRequired)
            {
                this.Invoke(pUpdatePort);
                return;
            }
            MessageBox.Show("Serial Port has closed.\r\nPlease restart the program!", "Serial Port Closed!!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.Close();
        }
        #endregion

        #region Tab 1
        private void btnAppMainLcdSend_Click(object sender, EventArgs e)
        {
            string serialString = "";
            // Text is sent, and the box cleared, only when the box is not empty.
            if (txtAppMainLcd.Text != null && ""!=txtAppMainLcd.Text)
            {
                Int32 lineNo = txtAppMainLcd.Lines.Length;
                lineNo = lineNo > 8 ? 8 : lineNo;

                for (int i = 0; i < lineNo; i++)
                {
                    serialString = "";
                    string lineString = txtAppMainLcd.Lines[i];
                    if (null != lineString && ""!=lineString)
                    {
                        // Each line becomes "$T,<n>,<text>^" with n counting from 1; "Hello" on
                        // the second line gives "$T,2,Hello^".
                        serialString = "$T," + Convert.ToString(i + 1);
                        serialString += ",";
                        serialString += lineString;
                        serialString += "^";
                        AppSerialPortSend(serialString);
                    }
                }
                txtAppMainLcd.Clear();
            }
        }
        #endregion


        #region Message Process

        private void AppSerialPortSend(string serialString)
        {
            // Sends only when the port is open and logs nothing otherwise. The log entry is a
            // ">>>S>>>" header with a 12-hour time such as "3:07:21 PM", followed by the frame.
            if (pSerialComModel.SerialPort.IsOpen)
            {
                pSerialComModel.SerialPort.Write(serialString);
                txtAppMainLog.Text = txtAppMainLog.Text 
                    + ">>>S>>>" 
                    + DateTime.Now.ToString("h:mm:ss tt") 
                    + ">>>>>>\r\n" 
                    + serialString + "\r\n";
                // Moving the caret to the end and scrolling to it keeps the newest entry in view
                // after Text is replaced.
                txtAppMainLog.SelectionStart = txtAppMainLog.TextLength;
                txtAppMainLog.ScrollToCaret();
            }
        }

        /// <summary>
        /// May be called from the serial port's receive thread, so processing is marshalled to the
        /// UI thread. Any exception, such as one from a form that is already closing, is
        /// discarded.
        /// </summary>
        private void AppSerialPortReceive(String serialString)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // Invoke is synchronous, so the receive thread waits, and the parser fields
                    // are touched only on the UI thread, in arrival order.
                    this.Invoke(pAppMessageReceived, new object[] { serialString });
                }
                else
                {
                    pAppMessageReceived(serialString);
                }
            }
            catch (Exception)
            {
            }
        }

        private void AppMainReceptionProcess(string str)
        {
            // The whole chunk is logged under a "<<<R<<<" header before parsing, so malformed data
            // still shows in the log.
            txtAppMainLog.Text = txtAppMainLog.Text
                + "<<<R<<<"
                + DateTime.Now.ToString("h:mm:ss tt")
                + "<<<<<<\r\n"
                + str + "\r\n";

            txtAppMainLog.SelectionStart = txtAppMainLog.TextLength;
            txtAppMainLog.ScrollToCaret();

            // A chunk may hold several frames or only part of one; since the parser state carries
            // over, each character is simply fed in.
            foreach (char c in str)
            {
                AppMainRcvFsm(c);
            }
        }

        private void AppMainUpdateLedButton(Int32 ledNo, bool ledState)
        {
            // Unknown LED numbers are ignored. A lit LED takes its colour from pButtonColor and an
            // unlit one turns DarkGray, which is also the colour the click handlers test.
            if (pButtonControl.ContainsKey(ledNo))
            {
                pButtonControl[ledNo].BackColor = ledState ? pButtonColor[ledNo] : Color.DarkGray;
            }
        }

        private void AppMainUpdateAnalog(Int32 value)
        {
            // Values outside the track bar's range are ignored, so it never receives an
            // out-of-range Value.
            if (trackBarAnalog.Minimum <= value && trackBarAnalog.Maximum >= value)
            {
                // With the designer's range of 0 to 1000, a value of 512 moves the bar and label,
                // while 1500 leaves both at their previous value.
                trackBarAnalog.Value = value;
                lblAnalog.Text = value.ToString();
            }
        }

        private void AppMainSendLedMsg(Int32 ledNo, bool ledState)
        {
            // Builds "$L,<n>,1^" to switch an LED on or "$L,<n>,0^" to switch it off, for example
            // "$L,7,1^". It is sent through AppSerialPortSend, so it is logged.
            string serialString = "$L," + ledNo.ToString() + ",";
            if (ledState)
            {
                serialString += "1^";
            }
            else
            {
                serialString += "0^";
            }
            AppSerialPortSend(serialString);
        }

        #endregion

        #region Tab 1 Led Button Press
        /// <summary>
        /// Each LED handler asks for the opposite of what the button shows: a DarkGray (off) button
        /// sends state 1, and any other colour sends 0. The colour is not changed here; it changes
        /// only when the board reports back in an "L" frame.
        /// </summary>
        private void btnLed3_Click(object sender, EventArgs e)
        {
            AppMainSendLedMsg(3, Color.DarkGray == btnLed3.BackColor);
        }

        private void btnLed4_Click(object sender, EventArgs e)
        {
            AppMainSendLedMsg(4, Color.DarkGray == btnLed4.BackColor);
        }

        private void btnLed5_Click(object sender, EventArgs e)
        {
            AppMainSendLedMsg(5, Color.DarkGray == btnLed5.BackColor);
        }

        private void btnLed6_Click(object sender, EventArgs e)
        {
            AppMainSendLedMsg(6, Color.DarkGray == btnLed6.BackColor);
        }

        private void btnLed7_Click(object sender, EventArgs e)
        {
            AppMainSendLedMsg(7, Color.DarkGray == btnLed7.BackColor);
        }

        private void btnLed8_Click(object sender, EventArgs e)
        {
            AppMainSendLedMsg(8, Color.DarkGray == btnLed8.BackColor);
        }

        private void btnLed9_Click(object sender, EventArgs e)
        {
            AppMainSendLedMsg(9, Color.DarkGray == btnLed9.BackColor);
        }

        private void btnLed10_Click(object sender, EventArgs e)
        {
            AppMainSendLedMsg(10, Color.DarkGray == btnLed10.BackColor);
        }

        private void btnLed11_Click(object sender, EventArgs e)
        {
            AppMainSendLedMsg(11, Color.DarkGray == btnLed11.BackColor);
        }

        private void btnLed12_Click(object sender, EventArgs e)
        {
            AppMainSendLedMsg(12, Color.DarkGray == btnLed12.BackColor);
        }

        private void btnLed13_Click(object sender, EventArgs e)
        {
            AppMainSendLedMsg(13, Color.DarkGray == btnLed13.BackColor);
        }

        private void btnLed14_Click(object sender, EventArgs e)
        {
            AppMainSendLedMsg(14, Color.DarkGray == btnLed14.BackColor);
        }

        private void btnLed15_Click(object sender, EventArgs e)
        {
            AppMainSendLedMsg(15, Color.DarkGray == btnLed15.BackColor);
        }
        #endregion

        #region Message Parser Handler
        /// <summary>
        /// Accepted frames look like "$&lt;digits&gt;,&lt;letter&gt;&lt;letters or digits&gt;^",
        /// with no comma between the control letter and its value. For "$12,L0005^": '$' enters
        /// MSG_ID, "12" becomes the id, ',' enters MSG_CONTROL, 'L' is the control, "0005" is the
        /// value, and '^' completes the frame.
        /// </summary>
        private void AppMainRcvFsm(char c)
        {
            switch(c)
            {
                case '$':
                {
                    // A '$' starts a frame only from MSG_INVALID. A '$' inside a frame abandons it
                    // without starting a new one, so the frame that follows it is lost as well.
                    if (pMsgParserState == MsgParserState.MSG_INVALID)
                    {
                        pMsgParserState = MsgParserState.MSG_ID;
                        pMsgParserId = "";
                    }
                    else
                    {
                        pMsgParserState = MsgParserState.MSG_INVALID;
                    }
                    break;
                }
                case ',':
                {
                    // A comma is valid only right after the id, and the id may be empty, as in
                    // "$,A5^". Any other comma, including one after the control letter, drops the
                    // frame.
                    if (pMsgParserState == MsgParserState.MSG_ID)
                    {
                        pMsgParserState = MsgParserState.MSG_CONTROL;
                        pMsgParserControl = "";
                    }
                    else
                    {
                        pMsgParserState = MsgParserState.MSG_INVALID;
                    }
                    break;
                }
                case '^':
                {
                    // The state is set to MSG_INVALID before AppMainMsgParsed runs, but the
                    // buffers are cleared only at the end of this method, so the handler still
                    // sees the id, control and value.
                    if (pMsgParserState == MsgParserState.MSG_VALUE)
                    {
                        pMsgParserState = MsgParserState.MSG_INVALID;
                        AppMainMsgParsed();
                    }
                    else
                    {
                        pMsgParserState = MsgParserState.MSG_INVALID;
                    }
                    break;
                }
                default:
                {
                    // Only letters and digits can be part of a frame. Any other character, such as
                    // a space, '-' or a line break, drops the frame in progress, so a negative
                    // value never gets through.
                    if (char.IsLetterOrDigit(c))
                    {
                        switch (pMsgParserState)
                        {
                            case MsgParserState.MSG_INVALID:
                            {
                                // Outside a frame, letters and digits are noise and are discarded.
                                pMsgParserId = "";
                                pMsgParserControl = "";
                                pMsgParserValue = "";
                                break;
                            }
                            case MsgParserState.MSG_ID:
                            {
                                // The id accepts only digits; a letter here drops the frame.
                                if (char.IsDigit(c))
                                {
                                    pMsgParserId += c.ToString();
                                }
                                else
                                {
                                    pMsgParserState = MsgParserState.MSG_INVALID;
                                    pMsgParserId = "";
                                }
                                break;
                            }
                            case MsgParserState.MSG_CONTROL:
                            {
                                // Exactly one letter is taken as the control and the state moves
                                // on at once, so every later letter or digit belongs to the value.
                                // A digit here drops the frame.
                                if (char.IsLetter(c))
                                {
                                    pMsgParserControl = c.ToString();
                                    pMsgParserState = MsgParserState.MSG_VALUE;
                                    pMsgParserValue = "";
                                }
                                else
                                {
                                    pMsgParserState = MsgParserState.MSG_INVALID;
                                    pMsgParserControl = "";
                                }
                                break;
                            }
                            case MsgParserState.MSG_VALUE:
                            {
                                // The value has no length limit and may mix letters and digits;
                                // AppMainMsgParsed decides what it means.
                                pMsgParserValue += c.ToString();
                                break;
                            }
                        }
                    }
                    else
                    {
                        pMsgParserState = MsgParserState.MSG_INVALID;
                        pMsgParserId = "";
                        pMsgParserControl = "";
                        pMsgParserValue = "";
                    }
                    break;
                }
            }
            // Every path that ends in MSG_INVALID, a completed frame included, leaves all three
            // buffers empty for the next '$'.
            if (pMsgParserState == MsgParserState.MSG_INVALID)
            {
                pMsgParserId = "";
                pMsgParserControl = "";
                pMsgParserValue = "";
            }
        }

        private void AppMainMsgParsed()
        {
            // Every completed frame puts its id in the title, whatever its control letter, giving
            // for example "Communication Sample [12]".
            this.Text = "Communication Sample [" + pMsgParserId + "]";

            if ("L" == pMsgParserControl)
            {
                // The value is parsed as hexadecimal into a 16-bit signed integer; bit i drives
                // LED i+3, so "0005" lights LEDs 3 and 5 and clears 4 and 6 to 15. A non-hex value
                // or one above FFFF is dropped, so the frames after it in the same read still count.
                Int16 ledMask;
                if (!Int16.TryParse(pMsgParserValue, NumberStyles.HexNumber, null, out ledMask))
                {
                    return;
                }
                // Only bits 0 to 12 are read, so LED 15 is bit 12 (value "1000") and bits 13 to 15
                // of the mask have no effect.
                for (int i = 0; i < 13; i++)
                {
                    if (0 != (ledMask & (1 << i)))
                    {
                        AppMainUpdateLedButton(i + 3, true);
                    }
                    else
                    {
                        AppMainUpdateLedButton(i + 3, false);
                    }
                }
            }

            Int32 analogValue;
            // "A" takes a decimal value, so "$1,A512^" moves the track bar to 512. Control letters
            // are compared case-sensitively, and any other letter only updates the title.
            if ("A" == pMsgParserControl && Int32.TryParse(pMsgParserValue, out analogValue))
            {
                AppMainUpdateAnalog(analogValue);
            }
        }

        #endregion

        private void btnParityErr_Click(object sender, EventArgs e)
        {
            // Sends one character with the opposite parity (Even and Odd swap, Mark and Space
            // swap, None becomes Odd) and then sets the original parity back. The port is closed
            // for the change and reopened before the write.
            Parity ParityDefault = pSerialComModel.SerialPort.Parity;
            pSerialComModel.SerialPort.Close();
            switch (ParityDefault)
            {
                case Parity.Even:
                {
                    pSerialComModel.SerialPort.Parity = Parity.Odd;
                    break;
                }
                case Parity.Mark:
                {
                    pSerialComModel.SerialPort.Parity = Parity.Space;
                    break;
                }
                case Parity.None:
                {
                    pSerialComModel.SerialPort.Parity = Parity.Odd;
                    break;
                }
                case Parity.Odd:
                {
                    pSerialComModel.SerialPort.Parity = Parity.Even;
                    break;
                }
                case Parity.Space:
                {
                    pSerialComModel.SerialPort.Parity = Parity.Mark;
                    break;
                }
            }
            pSerialComModel.SerialPort.Open();
            // The single 0x01 character is framed with the temporary parity, so a receiver still
            // set to the original parity sees a mismatch.
            pSerialComModel.SerialPort.Write("\x01");
            // Set back while the port stays open, so later traffic uses the original parity again.
            pSerialComModel.SerialPort.Parity = ParityDefault;
        }

        private void btnFramingErr_Click(object sender, EventArgs e)
        {
            // Data bits cycle 5 to 6, 6 to 7, 7 to 8 and 8 to 5 for one character. A value outside
            // 5 to 8 is left as it is when the port reopens.
            Int32 DataBitDefault = pSerialComModel.SerialPort.DataBits;
            pSerialComModel.SerialPort.Close();
            switch (DataBitDefault)
            {
                case 5:
                {
                    pSerialComModel.SerialPort.DataBits = 6;
                    break;
                }
                case 6:
                {
                    pSerialComModel.SerialPort.DataBits = 7;
                    break;
                }
                case 7:
                {
                    pSerialComModel.SerialPort.DataBits = 8;
                    break;
                }
                case 8:
                {
                    pSerialComModel.SerialPort.DataBits = 5;
                    break;
                }
            }
            pSerialComModel.SerialPort.Open();
            // This character uses a different length than the receiver expects, so its bit timing
            // no longer matches the receiver's frame; the old setting is then put back on the open
            // port.
            pSerialComModel.SerialPort.Write("\x01");
            pSerialComModel.SerialPort.DataBits = DataBitDefault;
        }

        private void btnOverrun_Click(object sender, EventArgs e)
        {
            // Writes one continuous burst of 20000 characters. Each character is i % 255, so the
            // values 0 to 254 repeat, and Write converts them through the port's Encoding. Like
            // the other test buttons, this bypasses AppSerialPortSend, so nothing is logged.
            char[] writeBuffer = new char[20000];
            for (int i = 0; i < writeBuffer.Length; i++)
            {
                writeBuffer[i] = (char)(i%255);
            }
            pSerialComModel.SerialPort.Write(writeBuffer, 0, writeBuffer.Length);
        }

        private void btnGenLedNoInv_Click(object sender, EventArgs e)
        {
            // Sends "$L,n,1^" for every n from 0 to 254 that lies outside 3 to 15, 242 frames in
            // all.
            for (int invLedNo = 0; invLedNo < 255; invLedNo++)
            {
                if (invLedNo < 3 || invLedNo > 15)
                {
                    string invMsg = String.Format("$L,{0},1^", invLedNo);
                    pSerialComModel.SerialPort.Write(invMsg);
                }
            }
        }

        private void btnGenLedStaInv_Click(object sender, EventArgs e)
        {
            // For each LED 3 to 15, sends state -1 and then state 2; AppMainSendLedMsg never
            // produces either value.
            for (int ledNo = 3; ledNo < 16; ledNo++)
            {
                string invMsg = String.Format("$L,{0},-1^", ledNo);
                string normalMsg = String.Format("$L,{0},2^", ledNo);
                pSerialComModel.SerialPort.Write(invMsg);
                pSerialComModel.SerialPort.Write(normalMsg);
            }
        }

        private void btnGenLcdLineInv_Click(object sender, EventArgs e)
        {
            // Uses line numbers 9 to 254, 246 frames, all beyond the 1 to 8 that the LCD send
            // button uses.
            for (int invLcdLineNo = 9; invLcdLineNo < 255; invLcdLineNo++)
            {
                string invMsg = String.Format("$T,{0},Message^", invLcdLineNo);
                pSerialComModel.SerialPort.Write(invMsg);
            }
        }

        private void btnGenLcdContInv_Click(object sender, EventArgs e)
        {
            for (int lcdLineNo = 0; lcdLineNo < 9; lcdLineNo++)
            {
                string invMsg = String.Format("$T,{0},!@#$&*()^", lcdLineNo);
                string invMsg2 = String.Format("$T,{0},This is a long string and this should longer than 19^", lcdLineNo);

                pSerialComModel.SerialPort.Write(invMsg);
                pSerialComModel.SerialPort.Write(invMsg2);
            }
        }

        private void btnGenMsgLenInv_Click(object sender, EventArgs e)
        {
            string invMsg = "$T,0,abcdefghijklmnopqrstuvwxyz0123456789^";
          
            pSerialComModel.SerialPort.Write(invMsg);
        }

        private void btnGenMsgForInv_Click(object sender, EventArgs e)
        {
            // Sends "$<letter>,0,0^" for each letter A to Z except L and T, 24 frames, giving
            // headers other than the two this program sends.
            for (char head = 'A'; head <= 'Z'; head++)
            {
                switch (head)
                {
                    case 'L':
                    case 'T':
                    {
                        break;
                    }
                    default:
                    {
                        string invMsg = String.Format("${0},0,0^", head);
                        pSerialComModel.SerialPort.Write(invMsg);
                        break;      
                    }
                }
            }
        }

        private void btnGenAscii_Click(object sender, EventArgs e)
        {
            // Sends the raw bytes 0 to 254 once, bypassing the port's text Encoding. The byte
            // counter ends only because the length is below 256; at 256 it would wrap to 0 and the
            // loop would never stop.
            byte[] writeBuffer = new byte[255];
            for (byte i = 0; i < writeBuffer.Length; i++)
            {
                writeBuffer[i] = i;
            }
            pSerialComModel.SerialPort.Write(writeBuffer, 0, writeBuffer.Length);
        }

        private void trackBarAnalog_ValueChanged(object sender, EventArgs e)
        {
            // Forces an immediate repaint. The bar is disabled in the designer, so it moves only
            // when AppMainUpdateAnalog sets it.
            trackBarAnalog.Refresh();
        }

        private void tabControlAppMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The page is looked up by its Name "tabPageRaw", so if that page were renamed the
            // clear-log label would stay hidden.
            if (tabControlAppMain.SelectedTab == tabControlAppMain.TabPages["tabPageRaw"])
            {
                toolStripStatusLabelClearlog.Visible = true;
            }
            else
            {
                toolStripStatusLabelClearlog.Visible = false;
            }
        }

        private void toolStripStatusLabelClearlog_Click(object sender, EventArgs e)
        {
            // Empties the raw log text box; the label that triggers this is visible only on the
            // raw log tab.
            txtAppMainLog.Clear();
        }

        private void AppMainView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
