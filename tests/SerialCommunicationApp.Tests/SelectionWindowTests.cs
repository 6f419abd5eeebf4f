/*
 * Checks the program's port selection window: which devices it lists, the default settings, how
 * the list follows devices that appear or vanish, and what Next and Cancel do. Devices are plain
 * files or socat links named COM<n> in each run's working directory. The System.Management classes
 * here report them as "Serial Device (COM<n>)".
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SerialCommunicationApp.Tests.ProgramRun;

namespace SerialCommunicationApp.Tests
{
    public class SelectionWindowTests
    {
        /// <summary>
        /// The device captions, in list order.
        /// </summary>
        static string[] Listed(Form1 form)
        {
            return Ui(form, () => Field<ComboBox>(form, "cmbSerialSelect").Items.Cast<string>().ToArray());
        }

        /// <summary>
        /// Reads the selected item of the device, baud, data bits, parity, stop bits and flow
        /// control boxes, in the order of pDefaults.
        /// </summary>
        static object[] Settings(Form1 form)
        {
            return Ui(form, () => new[] { "cmbSerialSelect", "cmbSettingBaud", "cmbSettingData", "cmbSettingParity",
                "cmbSettingStop", "cmbSettingFlowControl" }.Select(name => Field<ComboBox>(form, name).SelectedItem).ToArray());
        }

        /// <summary>
        /// The first listed device is selected by default.
        /// </summary>
        static readonly object[] pDefaults = { "Serial Device (COM3)", 38400, 8, Parity.Odd, StopBits.One, Handshake.None };

        [Fact]
        public void StartListsDevicesWithDefaults_AndDisablesAllWithoutOne()
        {
            using (ProgramRun run = new ProgramRun("COM3", "COM7"))
            {
                run.Start();
                Form1 form = run.WaitForForm<Form1>("Select Serial Port");
                // Captions come in ordinal order of the entry names.
                Assert.Equal(new[] { "Serial Device (COM3)", "Serial Device (COM7)" }, Listed(form));
                Assert.Equal(pDefaults, Settings(form));
                Assert.True(Ui(form, () => Field<Button>(form, "btnSettingNext").Enabled));
            }
            // With no device, the list, the settings group and Next are all disabled.
            using (ProgramRun run = new ProgramRun())
            {
                run.Start();
                Form1 form = run.WaitForForm<Form1>();
                Assert.Equal(new[] { false, false, false }, Ui(form, () => new Control[] { Field<ComboBox>(form, "cmbSerialSelect"),
                    Field<GroupBox>(form, "groupBoxSerialPortSetting"), Field<Button>(form, "btnSettingNext") }.Select(c => c.Enabled).ToArray()));
            }
        }

        [Fact]
        public void RefreshRereadsListAndResetsSettings()
        {
            using (ProgramRun run = new ProgramRun("COM3"))
            {
                run.Start();
                Form1 form = run.WaitForForm<Form1>();
                Ui(form, () =>
                {
                    Field<ComboBox>(form, "cmbSettingBaud").SelectedItem = 9600;
                    Field<ComboBox>(form, "cmbSettingParity").SelectedItem = Parity.Even;
                });
                // COM12 sorts before COM3 in ordinal order ('1' < '3'), so Refresh selects it as
                // the new first entry and resets the other settings to the defaults.
                File.WriteAllText("COM12", "");
                Ui(form, () => Field<Button>(form, "btnSettingRefresh").PerformClick());
                Assert.Equal(new[] { "Serial Device (COM12)", "Serial Device (COM3)" }, Listed(form));
                Assert.Equal(new object[] { "Serial Device (COM12)" }.Concat(pDefaults.Skip(1)), Settings(form));
            }
        }

        [Fact]
        public void ListFollowsDevicesAddedAndRemovedWhileOpen()
        {
            using (ProgramRun run = new ProgramRun("COM3"))
            {
                run.Start();
                Form1 form = run.WaitForForm<Form1>();
                // A socat link counts as a device while it exists; the window must show its
                // arrival and its removal within 2.5 s each.
                using (new Board(run.Directory, "COM4"))
                {
                    Assert.True(Until(() => Listed(form).Contains("Serial Device (COM4)"), 2500));
                }
                Assert.True(Until(() => !Listed(form).Contains("Serial Device (COM4)"), 2500));
                // Some Plug and Play entities have no Name; their events are passed over.
                Call(form, "DeviceChangedHandler", null, DeviceEvent(null));
                // Deleting the last device empties the list, which disables Next.
                File.Delete("COM3");
                Assert.True(Until(() => !Ui(form, () => Field<Button>(form, "btnSettingNext").Enabled), 2500));
            }
        }

        [Fact]
        public void NextFillsThePortAndOpensMainWindow_CancelEndsWithNone()
        {
            using (ProgramRun run = new ProgramRun("COM3", "COM5"))
            using (Board board = new Board(run.Directory, "COM8"))
            {
                run.Start();
                Form1 form = run.WaitForForm<Form1>();
                Ui(form, () =>
                {
                    // A pseudo-terminal device and settings that differ from every default, so
                    // each value can be traced through to the port.
                    Field<ComboBox>(form, "cmbSerialSelect").SelectedItem = "Serial Device (COM8)";
                    Field<ComboBox>(form, "cmbSettingBaud").SelectedItem = 115200;
                    Field<ComboBox>(form, "cmbSettingData").SelectedItem = 7;
                    Field<ComboBox>(form, "cmbSettingParity").SelectedItem = Parity.Even;
                    Field<ComboBox>(form, "cmbSettingStop").SelectedItem = StopBits.Two;
                    Field<ComboBox>(form, "cmbSettingFlowControl").SelectedItem = Handshake.XOnXOff;
                    Field<Button>(form, "btnSettingNext").PerformClick();
                });
                AppMainView main = run.WaitForForm<AppMainView>();
                AppSerialPort port = Field<SerialComModel>(main, "pSerialComModel").SerialPort;
                // The port name is cut from the caption's brackets, while the friendly name keeps
                // the whole caption.
                Assert.Equal(new object[] { "COM8", "Serial Device (COM8)", 115200, 7, Parity.Even, StopBits.Two, Handshake.XOnXOff },
                    new object[] { port.PortName, port.FriendlyName, port.BaudRate, port.DataBits, port.Parity, port.StopBits, port.Handshake });
                Assert.True(form.IsDisposed);
            }
            using (ProgramRun run = new ProgramRun("COM3"))
            {
                run.Start();
                Form1 form = run.WaitForForm<Form1>();
                // Cancel alone ends the program.
                Ui(form, () => Field<Button>(form, "btnSettingCancel").PerformClick());
                Assert.True(run.Ended());
            }
        }

        [Fact]
        public void NextTakesTheComNameFromTheCaptionsOuterBrackets()
        {
            using (ProgramRun run = new ProgramRun("COM3"))
            {
                run.Start();
                Form1 form = run.WaitForForm<Form1>();
                // Only outer bracket pairs give entries: "(B (C))" yields "B C" with the inner
                // brackets dropped, and the unclosed "(D" yields nothing.
                Assert.Equal(new List<string> { "B C", "COM12" }, Ui(form, () => Call(form, "GetBracketContent", "A (B (C)) (COM12) (D")));
            }
        }
    }
}
