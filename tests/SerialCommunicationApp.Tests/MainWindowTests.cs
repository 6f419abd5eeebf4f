/*
 * Drives the main window of the running program through its private controls, with a socat
 * pseudo-terminal on COM3 acting as the board: it records what the program writes and feeds frames
 * back. Each test starts the program in a fresh working directory through ProgramRun and reaches
 * the main window via the selection window with default settings. Controls are read or clicked on
 * the UI thread through Invoke. Board.Take returns and clears everything received after a short
 * pause, so each comparison also fails on extra bytes.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static SerialCommunicationApp.Tests.ProgramRun;

namespace SerialCommunicationApp.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Each helper works on a private control of the main window on its UI thread, so the
        /// control names must match the window's field names or the reflection lookup fails.
        /// </summary>
        static void Click(AppMainView main, string button)
        {
            Ui(main, () => Field<Button>(main, button).PerformClick());
        }

        static Color LedColour(AppMainView main, int ledNo)
        {
            return Ui(main, () => Field<Button>(main, "btnLed" + ledNo).BackColor);
        }

        static int Analog(AppMainView main)
        {
            return Ui(main, () => Field<TrackBar>(main, "trackBarAnalog").Value);
        }

        static string Log(AppMainView main)
        {
            return Ui(main, () => Field<TextBox>(main, "txtAppMainLog").Text);
        }

        /// <summary>
        /// Samples the top-left pixel of the port status image, so tests can tell which ImageList
        /// picture is shown by comparing pixels rather than object identity.
        /// </summary>
        static Color StatusImage(AppMainView main)
        {
            return Ui(main, () => ((Bitmap)Field<ToolStripStatusLabel>(main, "toolStripStatusPortStatus").Image).GetPixel(0, 0));
        }

        [Fact]
        public void BothWindowsLoadTheirResources_AndShowDisconnectedWhenThePortCannotOpen()
        {
            // COM3 is an empty plain file here, so the device is listed and chosen but cannot be
            // opened as a serial line.
            using (ProgramRun run = new ProgramRun("COM3"))
            {
                run.Start();
                Form1 form = run.WaitForForm<Form1>();
                Assert.NotNull(Ui(form, () => form.Icon));
                Assert.NotNull(Ui(form, () => Field<Button>(form, "btnSettingRefresh").Image));
                Ui(form, () => Field<Button>(form, "btnSettingNext").PerformClick());
                AppMainView main = run.WaitForForm<AppMainView>();
                Assert.NotNull(Ui(main, () => main.Icon));
                ImageList images = Field<ImageList>(main, "imgPortConnect");
                Assert.Equal(new[] { "Connected.png", "Disconnected.png" }, Ui(main, () => images.Images.Keys.Cast<string>().ToArray()));
                Assert.False(Field<SerialComModel>(main, "pSerialComModel").SerialPort.IsOpen);
                Assert.Equal(Ui(main, () => ((Bitmap)images.Images["Disconnected.png"]).GetPixel(0, 0)), StatusImage(main));
                // The Connected picture must differ at that pixel, or the equality check above
                // would prove nothing.
                Assert.NotEqual(Ui(main, () => ((Bitmap)images.Images["Connected.png"]).GetPixel(0, 0)), StatusImage(main));
            }
        }

        [Fact]
        public void MainWindowOpensThePortAndShowsItsSettings()
        {
            using (ProgramRun run = new ProgramRun())
            using (Board board = new Board(run.Directory))
            {
                AppMainView main = run.StartMainView();
                Assert.True(Field<SerialComModel>(main, "pSerialComModel").SerialPort.IsOpen);
                ImageList images = Field<ImageList>(main, "imgPortConnect");
                Assert.Equal(Ui(main, () => ((Bitmap)images.Images["Connected.png"]).GetPixel(0, 0)), StatusImage(main));
                // The status text joins the default settings: port, baud, data bits, parity, stop
                // bits and flow control.
                Assert.Equal("COM3 | 38400 | 8 | Odd | One | None", Ui(main, () => Field<ToolStripStatusLabel>(main, "toolStripStatusPortName").Text));
            }
        }

        [Fact]
        public void SendToLcdSendsEachNonBlankLineOfTheFirstEight()
        {
            using (ProgramRun run = new ProgramRun())
            using (Board board = new Board(run.Directory))
            {
                AppMainView main = run.StartMainView();
                TextBox lcd = Field<TextBox>(main, "txtAppMainLcd");
                Ui(main, () => lcd.Text = "one\r\n\r\nthree\r\n4\r\n5\r\n6\r\n7\r\n8\r\nnine");
                Click(main, "btnAppMainLcdSend");
                Assert.Equal("$T,1,one^$T,3,three^$T,4,4^$T,5,5^$T,6,6^$T,7,7^$T,8,8^", board.Take(55));
                Assert.Equal("", Ui(main, () => lcd.Text));
                // Splitting on the send marker gives one more piece than there are markers, so 7
                // means one logged send per frame.
                Assert.Equal(7, Log(main).Split(new[] { ">>>S>>>" }, StringSplitOptions.None).Length - 1);
                Assert.Contains("\r\n$T,3,three^\r\n", Log(main));
                // The box is now empty, so a second send writes nothing; the pause lets any stray
                // bytes arrive before Take(0) collects them.
                Click(main, "btnAppMainLcdSend");
                Thread.Sleep(500);
                Assert.Equal("", board.Take(0));
            }
        }

        [Fact]
        public void LedButtonSendsTheOppositeOfItsColour_AndRecoloursOnlyOnTheBoardsAnswer()
        {
            using (ProgramRun run = new ProgramRun())
            using (Board board = new Board(run.Directory))
            {
                AppMainView main = run.StartMainView();
                // LED 3 starts dark grey, so a click asks for value 1, but the colour waits for
                // the board's report.
                Click(main, "btnLed3");
                Assert.Equal("$L,3,1^", board.Take(7));
                Assert.Equal(Color.DarkGray, LedColour(main, 3));
                // Mask 0001 sets bit 0, which stands for LED 3, so the button turns red and the
                // next click asks for 0.
                board.Send("$1,L0001^");
                Assert.True(Until(() => LedColour(main, 3) == Color.Red));
                Click(main, "btnLed3");
                Assert.Equal("$L,3,0^", board.Take(7));
            }
        }

        [Fact]
        public void ReceivedFramesAreLoggedAndDriveLedsAnalogAndTitle()
        {
            using (ProgramRun run = new ProgramRun())
            using (Board board = new Board(run.Directory))
            {
                AppMainView main = run.StartMainView();
                // The frame arrives in two reads 300 ms apart, so the model must keep the partial
                // frame and join it to the rest.
                board.Send("$12,L1");
                Thread.Sleep(300);
                board.Send("00D^");
                Assert.True(Until(() => LedColour(main, 15) == Color.Orange));
                // Mask 0x100D sets bits 0, 2, 3 and 12, which map to LEDs 3, 5, 6 and 15 (bit n is
                // LED n + 3); LEDs 3 to 9 are checked here, and each lit one shows its own colour.
                Assert.Equal(new[] { Color.Red, Color.DarkGray, Color.Red, Color.Yellow, Color.DarkGray, Color.DarkGray, Color.DarkGray },
                    Enumerable.Range(3, 7).Select(n => LedColour(main, n)));
                Assert.Equal("Communication Sample [12]", Ui(main, () => main.Text));
                Assert.Contains("<<<R<<<", Log(main));
                Assert.Contains("00D^", Log(main));
                board.Send("$7,A1000^");
                Assert.True(Until(() => Analog(main) == 1000));
                Assert.Equal("1000", Ui(main, () => Field<Label>(main, "lblAnalog").Text));
                Assert.Equal("Communication Sample [7]", Ui(main, () => main.Text));
                // Both 0 and 1000 are accepted, while the malformed-frame test shows 1001 and -5
                // are not.
                board.Send("$7,A0^");
                Assert.True(Until(() => Analog(main) == 0));
            }
        }

        [Fact]
        public void MalformedFramesChangeNothing()
        {
            using (ProgramRun run = new ProgramRun())
            using (Board board = new Board(run.Directory))
            {
                AppMainView main = run.StartMainView();
                SerialComModel model = Field<SerialComModel>(main, "pSerialComModel");
                // The model is fed text directly, not through the port; this frame pair sets
                // analog 500 and lights LED 3, the baseline the bad frames must leave alone.
                model.SendStringToModelView("$1,A500^$2,L0001^");
                Assert.Equal(500, Analog(main));
                // A bad character, a stray '$' (which also drops the frame after it), an id with a
                // letter, analog values out of range, then LED masks that are not hex or too long.
                model.SendStringToModelView("$3,A5 1^$3,A$4,A52^$3x,A54^$3,A1001^$3,A-5^");
                model.SendStringToModelView("$4,LZZ^");
                model.SendStringToModelView("$4,L10000^");
                Assert.Equal(500, Analog(main));
                // LED 3 is still lit, so neither bad mask touched the LED state.
                Assert.Equal(Color.Red, LedColour(main, 3));
                // A well-formed frame after the bad ones still applies, so parsing carries on past
                // them.
                model.SendStringToModelView("$5,A55^");
                Assert.Equal(55, Analog(main));
                // A bad LED mask drops its own frame only, not the ones after it in the same read.
                model.SendStringToModelView("$6,LZZ^$6,A66^");
                Assert.Equal(66, Analog(main));
            }
        }

        [Fact]
        public void ClearLogShowsOnlyOnTheLogTabAndEmptiesIt()
        {
            using (ProgramRun run = new ProgramRun())
            using (Board board = new Board(run.Directory))
            {
                AppMainView main = run.StartMainView();
                TabControl tabs = Field<TabControl>(main, "tabControlAppMain");
                ToolStripStatusLabel clear = Field<ToolStripStatusLabel>(main, "toolStripStatusLabelClearlog");
                // A received frame fills the log, so clearing it has a visible effect.
                board.Send("$1,A5^");
                Assert.True(Until(() => Log(main) != ""));
                // The clear label is hidden on the starting tab and shown only while the raw log
                // tab is selected.
                Assert.False(Ui(main, () => clear.Visible));
                Ui(main, () => tabs.SelectedTab = Field<TabPage>(main, "tabPageRaw"));
                Assert.True(Ui(main, () => clear.Visible));
                Ui(main, () => clear.PerformClick());
                Assert.Equal("", Log(main));
                Ui(main, () => tabs.SelectedTab = Field<TabPage>(main, "tabPageError"));
                Assert.False(Ui(main, () => clear.Visible));
            }
        }

        [Fact]
        public void ErrorButtonsSendWithOtherSettingsThenRestoreThem()
        {
            using (ProgramRun run = new ProgramRun())
            using (Board board = new Board(run.Directory))
            {
                AppMainView main = run.StartMainView();
                AppSerialPort port = Field<SerialComModel>(main, "pSerialComModel").SerialPort;
                Ui(main, () => Field<TabControl>(main, "tabControlAppMain").SelectedTab = Field<TabPage>(main, "tabPageError"));
                // Each of these buttons sends one 0x01 byte; after both, the port must be back at
                // odd parity and 8 data bits, and still open.
                Click(main, "btnParityErr");
                Assert.Equal("\x01", board.Take(1));
                Click(main, "btnFramingErr");
                Assert.Equal("\x01", board.Take(1));
                Assert.Equal(new object[] { Parity.Odd, 8, true }, new object[] { port.Parity, port.DataBits, port.IsOpen });
                board.Send("$1,A9^");
                Assert.True(Until(() => Analog(main) == 9));
                Click(main, "btnOverrun");
                // Take returns everything received, so a length of 20000 means the overrun button
                // sends exactly 20000 bytes.
                Assert.Equal(20000, board.Take(20000).Length);
            }
        }

        [Fact]
        public void GeneratorsSendTheFramesTheirHandlersBuild()
        {
            using (ProgramRun run = new ProgramRun())
            using (Board board = new Board(run.Directory))
            {
                AppMainView main = run.StartMainView();
                Ui(main, () => Field<TabControl>(main, "tabControlAppMain").SelectedTab = Field<TabPage>(main, "tabPageError"));
                var expected = new[]
                {
                    Tuple.Create("btnGenLedNoInv", string.Concat(Enumerable.Range(0, 255).Where(n => n < 3 || n > 15).Select(n => "$L," + n + ",1^"))),
                    Tuple.Create("btnGenLedStaInv", string.Concat(Enumerable.Range(3, 13).Select(n => "$L," + n + ",-1^$L," + n + ",2^"))),
                    Tuple.Create("btnGenLcdLineInv", string.Concat(Enumerable.Range(9, 246).Select(n => "$T," + n + ",Message^"))),
                    Tuple.Create("btnGenLcdContInv", string.Concat(Enumerable.Range(0, 9).Select(n =>
                        "$T," + n + ",!@#$&*()^$T," + n + ",This is a long string and this should longer than 19^"))),
                    Tuple.Create("btnGenMsgLenInv", "$T,0,abcdefghijklmnopqrstuvwxyz0123456789^"),
                    Tuple.Create("btnGenMsgForInv", string.Concat("ABCDEFGHIJKMNOPQRSUVWXYZ".Select(c => "$" + c + ",0,0^"))),
                    Tuple.Create("btnGenAscii", new string(Enumerable.Range(0, 255).Select(n => (char)n).ToArray())),
                };
                // Each output is taken before the next click, so the buttons' bytes never mix.
                foreach (var button in expected)
                {
                    Click(main, button.Item1);
                    Assert.Equal(button.Item2, board.Take(button.Item2.Length));
                }
            }
        }

        [Fact]
        public void RemovingAComDeviceClosesTheMainWindowAndEndsTheProgram_AddingOneDoesNot()
        {
            using (ProgramRun run = new ProgramRun())
            using (Board board = new Board(run.Directory))
            {
                AppMainView main = run.StartMainView();
                // An event with no Name is ignored, and so is adding COM9 below; the window stays
                // open.
                Call(main, "DeviceChangedHandler", null, DeviceEvent(null));
                using (new Board(run.Directory, "COM9"))
                {
                    Thread.Sleep(2500);
                    Assert.False(main.IsDisposed);
                    // Removing COM3, the open port's link, brings up the closed-port message, and
                    // closing that message ends the program.
                    board.Dispose();
                }
                Form message = run.WaitForForm<Form>("Serial Port Closed!!!");
                Ui(message, () => message.Close());
                Assert.True(run.Ended());
                Assert.True(main.IsDisposed);
            }
        }

        [Fact]
        public void ClosingTheMainWindowEndsTheProgramWithThePortClosed()
        {
            using (ProgramRun run = new ProgramRun())
            using (Board board = new Board(run.Directory))
            {
                AppMainView main = run.StartMainView();
                AppSerialPort port = Field<SerialComModel>(main, "pSerialComModel").SerialPort;
                Assert.True(port.IsOpen);
                // Closing on the UI thread lets Main return, and the port must be closed by then.
                Ui(main, () => main.Close());
                Assert.True(run.Ended());
                Assert.False(port.IsOpen);
            }
        }
    }
}
