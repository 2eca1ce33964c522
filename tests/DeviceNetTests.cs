using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ComposerController;
using Nortadex.Composer.Commands;
using Nortadex.Composer.MultiSensor;
using Nortadex.Utilities.MsgQueue;
using Xunit;

namespace Nortadex.Tests
{
    /// <summary>
    /// A DeviceNet card's memory (a file the card stand-ins open through COMPOSER_DPM) with the
    /// controller stand-in answering on it from a readings file, or nobody when that is null. The
    /// cards' drivers are marked installed where the program looks for them (/system32 under
    /// MONO_IOMAP) until it is disposed; that is done before the program or Comm is made.
    /// </summary>
    public sealed class CardMemory : IDisposable
    {
        public readonly string File = Path.GetTempFileName();
        readonly string[] drivers = new[] { "/system32/hmsabs.dll", "/system32/AdsDll.dll" }.Where(d => !System.IO.File.Exists(d)).ToArray();

        public CardMemory(string readings)
        {
            Directory.CreateDirectory("/system32");
            foreach (string driver in drivers)
                System.IO.File.Create(driver).Dispose();
            Environment.SetEnvironmentVariable("COMPOSER_DPM", File);
            if (readings != null)
                Task.Run(() => DualPortMemory.Serve(new Controller(Card.Load(readings), DualPortMemory.MaxData), File));
        }

        public void Dispose()
        {
            System.IO.File.Delete(File);   // the controller stand-in stops with it
            Array.ForEach(drivers, System.IO.File.Delete);
        }
    }

    // COMPOSER_DPM is one for the whole test host: these run one at a time with the program's tests.
    [Collection("GUI")]
    public class DeviceNetTests
    {
        static Commands Open(Constants.CommTypes card, Constants.ProtocolTypes protocol, MsgQueue errors)
        {
            var cmds = new Commands(errors, new MsgQueue());
            cmds.Open(Commands.MessageType.Nortadex, card, protocol, "", 0, errors, new MsgQueue());
            return cmds;
        }

        [Theory]
        [InlineData(Constants.CommTypes.ANYBUS_PCI, Constants.ProtocolTypes.ANYBUS)]
        [InlineData(Constants.CommTypes.BECHOFF_PCI, Constants.ProtocolTypes.DEVICENET)]
        public void ConnectsAndPollsThroughTheCard(Constants.CommTypes card, Constants.ProtocolTypes protocol)
        {
            string readings = Path.GetTempFileName();
            File.WriteAllText(readings, "[controller]\nversion = Test Composer Controller 01.00.60\n" +
                "[card 2]\nversion = Test Sensor Card 01.02.05\nmode = 3\nconcentration = 12.5\nsample = 7\n");
            using (var memory = new CardMemory(readings))
            {
                // An earlier session's last counter, still on both sides: the AnyBus card's reset
                // clears it, the Beckhoff link starts from it (MsgXmit.InterfaceInit).
                using (var file = new FileStream(memory.File, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
                    file.Write(Enumerable.Range(0, 240).Select(i => (byte)(i % 120 == 0 ? 1 : 0)).ToArray(), 0, 240);
                var cmds = Open(card, protocol, new MsgQueue());
                string version = "";

                Assert.True(cmds.Version(0, ref version));
                Assert.Equal("Test Composer Controller 01.00.60", version.TrimEnd('\0'));
                Assert.True(cmds.SetS0Bits(2, 0x7FFFFFF8));
                Assert.True(cmds.GetCurrentData(2));
                Assert.Equal(new object[] { 3u, 12.5f, (byte)8 }, new object[] { cmds.MeasMode, cmds.Concentration, cmds.SampleNumber });
                ControllerLinkTests.SetpointsComeBack(cmds, 2);
                cmds.Close();
            }
            File.Delete(readings);
        }

        [Fact]
        public void ACardWithNoDeviceAnsweringTimesOut()
        {
            using (new CardMemory(null))
            {
                var errors = new MsgQueue();
                var cmds = Open(Constants.CommTypes.BECHOFF_PCI, Constants.ProtocolTypes.DEVICENET, errors);
                string version = "";
                var watch = Stopwatch.StartNew();

                Assert.False(cmds.Version(0, ref version));
                // The counter is polled every 5 ms (or more) and given up after 500 polls.
                Assert.InRange(watch.ElapsedMilliseconds, 2500, 10000);
                string logged = "";
                for (string line; (line = errors.Get()) != null; )
                    logged = line;
                Assert.EndsWith("HIGH\tH0 sensor 0\tError-19  MessageTimeout", logged);
                cmds.Close();
            }
        }

        [Theory]
        [InlineData("DeviceNet Anybus")]
        [InlineData("DeviceNet Bechoff")]
        public void TheProgramConnectsAndPollsOnADeviceNetCard(string device)
        {
            using (var link = new ProgramOnLink("01.00.60", device: device))
            {
                Assert.False(Gui.Find<ComboBox>(link.Form, "cbPort").Enabled || Gui.Find<ComboBox>(link.Form, "cbBaudRate").Enabled);
                link.Comm.Checked = true;
                Assert.Equal(Color.LimeGreen, link.Comm.BackColor);
                Assert.StartsWith("Test Composer Controller 01.00.60", Gui.Find<TextBox>(link.Form, "txtControllerVersion").Text);

                SensorControl card1 = link.Sensor(1);
                card1.SensorCardEnabled = true;
                Assert.StartsWith("Test Sensor Card 01.02.05", Gui.Find<TextBox>(card1, "txtSensorVersion").Text);
                Assert.True(card1.ProcessComposerData());
                Assert.True(card1.ProcessComposerData());
                Assert.Equal("Track", Gui.Find<TextBox>(card1, "txtSensorMode").Text);
                Assert.Equal("12.3456", Gui.Find<TextBox>(card1, "txtConcentration").Text);
                Assert.Equal("45.250", Gui.Find<TextBox>(card1, "txtTemperature1").Text);
                // The tabs a DeviceNet link does not carry are gone.
                var tabs = new[] { "tcData", "tcParameters" }
                    .SelectMany(name => Gui.Find<TabControl>(card1, name).TabPages.Cast<TabPage>()).Select(page => page.Name);
                Assert.Empty(tabs.Intersect(new[] { "tabSweep", "tab11Points", "tabTestPwm", "tabSensorParam", "tabSensorParams", "tabDiaphragmTest" }));

                link.Comm.Checked = false;
                Assert.Equal(Color.Tomato, link.Comm.BackColor);
                Assert.False(card1.SensorCardEnabled);
                Assert.Empty(Gui.Errors);
            }
        }
    }
}
