/*
 * Drives a shown TNL50Form through its controls as a user would, against the device answering on
 * Port, which Open resets to A=4B, F=64, C=02, G=04 before each test. Extra ports made with socat
 * give a silent line, an echoing line and a device with one bad reply, to reach the error paths.
 * Assertions read control state and the status box text after each click or check. Where a test
 * must talk to the device behind the form's back, it takes the form's own SerialComm by
 * reflection.
 */
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TNL50Control;
using Xunit;
using static TNL50Control.Tests.Ui;

namespace TNL50Control.Tests
{
    public class FormTests
    {
        [Fact]
        public void StartFillsPortListAndDisablesProperties()
        {
            using (TNL50Form form = Open())
            {
                ComboBox ports = Find<ComboBox>(form, "commPortCB");
                Assert.Equal("TNL-50 Control Tool", form.Text);
                // The list must match SerialPort.GetPortNames in the same order, and Port must be
                // among them, so the device's link has to exist before Open.
                Assert.Equal(SerialPort.GetPortNames(), ports.Items.Cast<string>());
                Assert.Contains(Port, ports.Items.Cast<string>());
                Assert.Equal(0, ports.SelectedIndex);
                Assert.False(Find<GroupBox>(form, "TNL50PropertiesGB").Enabled);
            }
        }

        [Fact]
        public void RefreshListsPortsAgainAndSelectsFirst()
        {
            using (TNL50Form form = Open())
            {
                ComboBox ports = Find<ComboBox>(form, "commPortCB");
                // Selecting the last entry first shows that refresh moves the selection back to
                // index 0.
                ports.SelectedIndex = ports.Items.Count - 1;
                // The new link appears after the form was opened, so only a refresh can list it.
                var peer = Peer("/dev/ttyUSB5", "cat");
                try
                {
                    Click(form, "refreshSerPortsButton");
                    Assert.Contains("/dev/ttyUSB5", ports.Items.Cast<string>());
                    Assert.Equal(0, ports.SelectedIndex);
                }
                finally { Stop(peer); }
                // Stop sends SIGTERM so socat removes the link, and the next refresh must then
                // drop it.
                Click(form, "refreshSerPortsButton");
                Assert.DoesNotContain("/dev/ttyUSB5", ports.Items.Cast<string>());
            }
        }

        [Fact]
        public void ConnectShowsDeviceValuesAndLocksPortList()
        {
            using (TNL50Form form = Open())
            {
                // With the reset values, A=4B is 75 and selects the Medium preset, F=64 is 100 and
                // selects High, C=02 shows as configurable pulse width with normal input, and G=04
                // shows as a length of 200.
                Connect(form);
                Assert.True(Find<GroupBox>(form, "TNL50PropertiesGB").Enabled);
                Assert.False(Find<ComboBox>(form, "commPortCB").Enabled);
                Assert.False(Find<Button>(form, "refreshSerPortsButton").Enabled);
                Assert.Equal("Disconnect", Find<Button>(form, "connectButton").Text);
                Assert.True(Find<RadioButton>(form, "ContinuousLightIntensityMediumRadioButton").Checked);
                Assert.Equal(75, Value(form, "ContinuousLightIntensityCustomValueNUD"));
                Assert.True(Find<RadioButton>(form, "FlashCurrentHighRadioButton").Checked);
                Assert.True(Find<RadioButton>(form, "PWConfigurableRadBtn").Checked);
                Assert.True(Find<RadioButton>(form, "InputInversionNormalRadBtn").Checked);
                Assert.Equal(200, Value(form, "PWLengthNUD"));
                // A clean connect writes nothing to the status box.
                Assert.Equal("", Status(form));
            }
        }

        [Fact]
        public void ConnectReportsSilentPortAndWrongDevice()
        {
            using (TNL50Form form = Open())
            {
                // sleep never answers. cat echoes each command unchanged, so $# comes back as $#
                // rather than $#02. The script answers the identity query correctly but replies
                // $Fzz to the flash read.
                var silent = Peer("/dev/ttyUSB6", "sleep 60");
                var echo = Peer("/dev/ttyUSB7", "cat");
                // Answers as a TNL-50 whose flash intensity reply is not hex.
                string script = Path.GetTempFileName();
                File.WriteAllText(script, "while IFS= read -r -d $'\\r' c; do case \"$c\" in\n" +
                    "'$#') printf '$#02\\r';; '$F') printf '$Fzz\\r';; *) printf '%s4B\\r' \"$c\";; esac; done\n");
                var badFlash = Peer("/dev/ttyUSB8", "bash " + script);
                try
                {
                    // The three links were made after Open, so the list is refreshed before they
                    // can be selected.
                    Click(form, "refreshSerPortsButton");
                    Connect(form, "/dev/ttyUSB6");
                    Assert.Contains("+++ No communication with TNL-50 +++", Status(form));
                    // The connect button is pressed again after each attempt, before the next port
                    // is selected.
                    Click(form, "connectButton");
                    Connect(form, "/dev/ttyUSB7");
                    Assert.Contains("Error! Connected device is not TNL-50", Status(form));
                    Click(form, "connectButton");
                    Connect(form, "/dev/ttyUSB8");
                    Assert.Contains("Failed reading Flash Intensity value.", Status(form));
                    // Only the flash read fails; the continuous light read gets a valid $A4B, so
                    // no message about it may appear.
                    Assert.DoesNotContain("Continuous Light", Status(form));
                    Click(form, "connectButton");
                }
                finally { Stop(silent); Stop(echo); Stop(badFlash); File.Delete(script); }
            }
        }

        [Fact]
        public void DisconnectClosesPortAndConnectWorksAgain()
        {
            using (TNL50Form form = Open())
            {
                Connect(form);
                // Pressing the same button while connected disconnects.
                Click(form, "connectButton");
                Assert.False(Find<GroupBox>(form, "TNL50PropertiesGB").Enabled);
                Assert.True(Find<ComboBox>(form, "commPortCB").Enabled);
                Assert.True(Find<Button>(form, "refreshSerPortsButton").Enabled);
                Assert.Equal("Connect", Find<Button>(form, "connectButton").Text);
                // A second connect on the same port reads the device values again.
                Connect(form);
                Assert.True(Find<GroupBox>(form, "TNL50PropertiesGB").Enabled);
                Assert.Equal(75, Value(form, "ContinuousLightIntensityCustomValueNUD"));
                Assert.Equal("", Status(form));
            }
        }

        /// <summary>
        /// Both groups share one naming scheme, so control names are built from the group prefix:
        /// prefix + preset + RadioButton, prefix + CustomValueNUD and prefix +
        /// CustomValueSetButton.
        /// </summary>
        [Theory]
        [InlineData("ContinuousLightIntensity")]
        [InlineData("FlashCurrent")]
        public void IntensityPresetsAndCustomSetReachTheDevice(string group)
        {
            using (TNL50Form form = Open())
            {
                Connect(form);
                string nud = group + "CustomValueNUD";
                // Each preset writes its value and the NUD shows it: Off 0, Low 50, High 100,
                // Medium 75.
                foreach (var preset in new[] { ("Off", 0), ("Low", 50), ("High", 100), ("Medium", 75) })
                {
                    Check(form, group + preset.Item1 + "RadioButton");
                    Assert.Equal(preset.Item2, Value(form, nud));
                }
                // While a preset is selected, the value can't be typed in and the set button is
                // off.
                Assert.True(Find<NumericUpDown>(form, nud).ReadOnly);
                Assert.False(Find<Button>(form, group + "CustomValueSetButton").Enabled);
                Check(form, group + "CustomRadioButton");
                Assert.False(Find<NumericUpDown>(form, nud).ReadOnly);
                // 33 matches no preset, so after the refresh the form must pick the Custom radio
                // button to show the value read back.
                Find<NumericUpDown>(form, nud).Value = 33;
                Click(form, group + "CustomValueSetButton");
                Assert.Equal(33, Value(form, nud));
                Click(form, "refreshPropButton");
                Assert.True(Find<RadioButton>(form, group + "CustomRadioButton").Checked);
                Assert.Equal(33, Value(form, nud));
                Assert.Equal("", Status(form));
            }
        }

        [Fact]
        public void PulseWidthModeKeepsInversionAndSetsLengthInRawUnits()
        {
            using (TNL50Form form = Open())
            {
                Connect(form);
                // Inversion is set first so the later mode changes can be checked not to clear it;
                // both are held in the configuration value C.
                Check(form, "InputInversionInvertedRadBtn");
                Check(form, "PWSameAsStrobeRadBtn");
                Assert.False(Find<NumericUpDown>(form, "PWLengthNUD").Enabled);
                Click(form, "refreshPropButton");
                Assert.True(Find<RadioButton>(form, "PWSameAsStrobeRadBtn").Checked);
                Assert.True(Find<RadioButton>(form, "InputInversionInvertedRadBtn").Checked);
                Check(form, "PWConfigurableRadBtn");
                Assert.True(Find<Button>(form, "PWLengthSetBtn").Enabled);
                // The length goes to the device in raw units. Raw 04 shows as 200, and 230 comes
                // back as 200, so 230 does not survive the round trip.
                Find<NumericUpDown>(form, "PWLengthNUD").Value = 230;
                Click(form, "PWLengthSetBtn");
                Assert.Equal(200, Value(form, "PWLengthNUD"));
                // 500 is only typed, not sent, so the refresh must restore the device's 200.
                Find<NumericUpDown>(form, "PWLengthNUD").Value = 500;
                Click(form, "refreshPropButton");
                Assert.Equal(200, Value(form, "PWLengthNUD"));
                Assert.True(Find<RadioButton>(form, "PWConfigurableRadBtn").Checked);
                Assert.True(Find<RadioButton>(form, "InputInversionInvertedRadBtn").Checked);
            }
        }

        [Fact]
        public void InputInversionKeepsPulseWidthMode()
        {
            using (TNL50Form form = Open())
            {
                Connect(form);
                // The reverse of the test above: changing inversion either way must leave the
                // configurable pulse-width mode as read back from the device.
                Check(form, "InputInversionInvertedRadBtn");
                Click(form, "refreshPropButton");
                Assert.True(Find<RadioButton>(form, "InputInversionInvertedRadBtn").Checked);
                Assert.True(Find<RadioButton>(form, "PWConfigurableRadBtn").Checked);
                Check(form, "InputInversionNormalRadBtn");
                Click(form, "refreshPropButton");
                Assert.True(Find<RadioButton>(form, "InputInversionNormalRadBtn").Checked);
                Assert.True(Find<RadioButton>(form, "PWConfigurableRadBtn").Checked);
            }
        }

        [Fact]
        public void RefreshPropertiesRereadsTheDevice()
        {
            using (TNL50Form form = Open())
            {
                Connect(form);
                // The form's own SerialComm already has the port open, so commands can reach the
                // device without the form seeing them.
                SerialComm comm = FormComm(form);
                string reply = "";
                int idx = Find<ComboBox>(form, "commPortCB").SelectedIndex;
                // $A0A sets the safety intensity to 10, which is no preset, and $C01 changes the
                // configuration; only the refresh brings these into the form.
                comm.SendMsg(idx, "$A0A\r", ref reply);
                comm.SendMsg(idx, "$C01\r", ref reply);
                Click(form, "refreshPropButton");
                Assert.True(Find<RadioButton>(form, "ContinuousLightIntensityCustomRadioButton").Checked);
                Assert.Equal(10, Value(form, "ContinuousLightIntensityCustomValueNUD"));
                Assert.True(Find<RadioButton>(form, "PWSameAsStrobeRadBtn").Checked);
                Assert.True(Find<RadioButton>(form, "InputInversionInvertedRadBtn").Checked);
                // The device parses FFFFFFFF as a 32-bit hex int, -1, and echoes it back as
                // FFFFFFFF. The form reads -1, reports it below the lower bound 0 and shows 0.
                comm.SendMsg(idx, "$AFFFFFFFF\r", ref reply);
                Click(form, "refreshPropButton");
                Assert.Contains("Safety Intensity Value:-1 < Expected: 0", Status(form));
                Assert.Equal(0, Value(form, "ContinuousLightIntensityCustomValueNUD"));
            }
        }

        [Fact]
        public void CtrlDAloneTogglesDebugOutput()
        {
            using (TNL50Form form = Open())
            {
                Connect(form);
                // xdotool sends real key events through X. The pointer is placed over the form's
                // centre and messages are pumped before the keys go out.
                Run("xdotool", "mousemove " + (form.Left + form.Width / 2) + " " + (form.Top + form.Height / 2));
                Pump(200);
                // Ctrl+Shift+D must not switch debug output on, so the Low command after it leaves
                // no Cmd: line.
                Run("xdotool", "key ctrl+shift+d");
                Pump(300);
                Check(form, "ContinuousLightIntensityLowRadioButton");
                Assert.DoesNotContain("Cmd:", Status(form));
                // Ctrl+D alone switches it on. High sends $A64, 100 in hex, and both the command
                // and the reply are logged.
                Run("xdotool", "key ctrl+d");
                Pump(300);
                Check(form, "ContinuousLightIntensityHighRadioButton");
                Assert.Contains("Cmd:$A64. Reply:$A64", Status(form));
                // A second Ctrl+D switches it off again, so the Off command $A00 is not logged.
                Run("xdotool", "key ctrl+d");
                Pump(300);
                Check(form, "ContinuousLightIntensityOffRadioButton");
                Assert.DoesNotContain("Cmd:$A00", Status(form));
            }
        }

        [Fact]
        public void ClosingTheWindowClosesThePort()
        {
            // No using block here: Close on a shown form disposes it, and the check afterwards
            // goes through the SerialComm taken beforehand.
            TNL50Form form = Open();
            Connect(form);
            SerialComm comm = FormComm(form);
            int idx = Find<ComboBox>(form, "commPortCB").SelectedIndex;
            form.Close();
            string reply = "";
            // COMM_NOTOPEN, rather than the USER_PARAMETER_ERROR of a never-opened port, shows the
            // port was opened and then closed with the window.
            Assert.Equal(SERCOMMCODES.COMM_NOTOPEN, comm.SendMsg(idx, "$A\r", ref reply));
        }

        [Fact]
        public void HelpButtonOpensAboutBoxAndOkClosesIt()
        {
            using (TNL50Form form = Open())
            {
                string[] shown = null;
                // The assertions after the Invoke only pass if the about box is shown and closed
                // before the call returns. The work is therefore done from a timer that ticks
                // inside the box's message loop: it waits until the box is visible, copies its
                // label texts and presses OK.
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    AboutBox1 about = Application.OpenForms.OfType<AboutBox1>().FirstOrDefault();
                    if (about == null || !about.Visible)
                        return;
                    timer.Stop();
                    shown = about.Controls.OfType<Label>().Select(l => l.Text).ToArray();
                    about.Controls.OfType<Button>().Single(b => b.Text == "&OK").PerformClick();
                };
                timer.Start();
                // OnHelpButtonClicked is protected on Form, so it is reached by reflection to
                // raise the same event as the title-bar help button.
                typeof(Form).GetMethod("OnHelpButtonClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { new CancelEventArgs() });
                // AboutBox1 takes these texts from the assembly's product attribute and version.
                Assert.Contains("TNL-50 Control Tool", shown);
                Assert.Contains("Version 1.0.0.0", shown);
                Assert.Empty(Application.OpenForms.OfType<AboutBox1>());
                // Closing the box must leave the main form open and still able to connect.
                Assert.True(form.Visible);
                Connect(form);
                Assert.True(Find<GroupBox>(form, "TNL50PropertiesGB").Enabled);
            }
        }
    }
}
