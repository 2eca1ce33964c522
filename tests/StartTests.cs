/*
 * Starts the real main window through Gui.Start and checks three things: its layout, how logging
 * in shows or hides controls by the user's rights, and that closing it saves settings a later
 * start reads back. Each test closes the form itself inside its using block.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Nortadex.Composer.MultiSensor;
using Xunit;

namespace Nortadex.Tests
{
    [Collection("GUI")]
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithFiveSensorTabs()
        {
            using (MultiSensor form = Gui.Start())
            {
                var tabs = Gui.Find<TabControl>(form, "tabSensors");
                // Five sensor tabs, each holding exactly one SensorControl; Single throws if a
                // page holds none or several. Every sensor has the same three parameter tabs, in
                // this order, and seven data tabs.
                Assert.Equal(5, tabs.TabPages.Count);
                foreach (TabPage page in tabs.TabPages)
                {
                    SensorControl sensor = page.Controls.OfType<SensorControl>().Single();
                    Assert.True(Gui.Find<GroupBox>(sensor, "grpData").Controls.Contains(Gui.Find<TextBox>(sensor, "txtConcentration")));
                    Assert.Equal(new[] { "tabGas", "tabHeater", "tabTrack" }, Gui.Find<TabControl>(sensor, "tcParameters").TabPages.Cast<TabPage>().Select(t => t.Name));
                    Assert.Equal(7, Gui.Find<TabControl>(sensor, "tcData").TabPages.Count);
                }
                Assert.Equal("1.0.0.0", Gui.Find<TextBox>(form, "txtApplicationVersion").Text);
                form.Close();
            }
        }

        [Fact]
        public void LoginShowsWhatTheUsersRightsAllow()
        {
            using (MultiSensor form = Gui.Start())
            {
                SensorControl sensor = Gui.Find<TabControl>(form, "tabSensors").TabPages[0].Controls.OfType<SensorControl>().Single();
                var login = Gui.Find<CheckBox>(form, "chkLogin");

                // A right login colours the box LimeGreen and enables communication. Laboratory
                // also sees the R2 save box, the Q field and the sweep tab.
                Gui.LogIn(form, "Laboratory", "laboratory");
                Assert.Equal(Color.LimeGreen, login.BackColor);
                Assert.True(Gui.Find<CheckBox>(form, "chkEnableComm").Enabled);
                Assert.True(Gui.Find<CheckBox>(form, "chkSaveR2").Visible);
                Assert.True(Gui.Find<TextBox>(sensor, "txtQ").Visible);
                Assert.Contains("tabSweep", Gui.Find<TabControl>(sensor, "tcData").TabPages.Cast<TabPage>().Select(t => t.Name));

                // Unchecking logs out and disables communication again. Operator lacks those
                // rights, and the sweep tab is gone from tcData, not just hidden.
                login.Checked = false;
                Assert.False(Gui.Find<CheckBox>(form, "chkEnableComm").Enabled);
                Gui.LogIn(form, "Operator", "operator");
                Assert.False(Gui.Find<CheckBox>(form, "chkSaveR2").Visible);
                Assert.False(Gui.Find<TextBox>(sensor, "txtQ").Visible);
                Assert.DoesNotContain("tabSweep", Gui.Find<TabControl>(sensor, "tcData").TabPages.Cast<TabPage>().Select(t => t.Name));

                login.Checked = false;
                // The Laboratory name with the operator password is refused: a Login Error dialog
                // appears, and the box is left unchecked and coloured Tomato.
                Assert.Equal("Login Error", Gui.CloseDialogOf(() => Gui.LogIn(form, "Laboratory", "operator")));
                Assert.False(login.Checked);
                Assert.Equal(Color.Tomato, login.BackColor);
                form.Close();
            }
        }

        [Fact]
        public void ClosingSavesTheSettingsForTheNextStart()
        {
            using (MultiSensor form = Gui.Start())
            {
                Gui.Find<ComboBox>(form, "cbPort").Text = "/tmp/port-under-test";
                Gui.Find<ComboBox>(form, "cbBaudRate").Text = "9600";
                // A range below the chart's default one, as Auto Scale leaves it for a sensor near 1234 Hz.
                SensorControl sensor = Gui.Find<TabControl>(form, "tabSensors").TabPages[0].Controls.OfType<SensorControl>().Single();
                sensor.FrequencyYAxisMin = 234.57m;
                sensor.FrequencyYAxisMax = 2234.57m;
                form.Close();
            }
            // Reload drops the in-memory settings and rereads the saved ones, so the second start
            // sees only what closing the first form wrote.
            Nortadex.Composer.MultiSensor.Properties.Settings.Default.Reload();
            using (MultiSensor form = Gui.Start())
            {
                Assert.Equal("/tmp/port-under-test", Gui.Find<ComboBox>(form, "cbPort").Text);
                Assert.Equal("9600", Gui.Find<ComboBox>(form, "cbBaudRate").Text);
                // The device was not set here, yet it must come back as RS-232.
                Assert.Equal("RS-232", Gui.Find<ComboBox>(form, "cbCommDevice").Text);
                SensorControl sensor = Gui.Find<TabControl>(form, "tabSensors").TabPages[0].Controls.OfType<SensorControl>().Single();
                Assert.Equal(new[] { 234.57m, 2234.57m }, new[] { sensor.FrequencyYAxisMin, sensor.FrequencyYAxisMax });
                Assert.Empty(Gui.Errors);
                form.Close();
            }
        }
    }
}
