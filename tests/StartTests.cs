/*
 * Checks start-up. With a mount present, the search stores its port, sets Alive and the main panel
 * shows the model. Without one, a bilingual hint is followed by the COM Port Settings window.
 * Firmware strings given to Program appear in Firmware Info, and out-of-date firmware ends the
 * program after its hint.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tordeVio.Tests
{
    /// <summary>Jobs 1, 2 and 13: start and connect, COM Port Settings, Firmware Info.</summary>
    public class StartTests
    {
        [Fact]
        public void AutoDetectionFindsTheMountAndTheMainPanelShowsIt()
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                // The search found the mount on COM3 and stored that port. The panel then shows
                // the mount standing at the pole, Dec +90°.
                Assert.Equal("iEQ30 Pro", panel.Read("LabelMountModel"));
                Assert.Equal("COM3", Harness.Profile("COMPort"));
                Assert.Equal("1", Harness.Profile("Alive"));
                Harness.WaitFor(() => panel.Read("textBoxDec") == "+90°00’00”");
            }
        }

        [Fact]
        public void WithoutAMountTheHintAndThenCOMPortSettingsStoreAutoDetection()
        {
            // A port written before start finds no mount either, so the hint appears.
            using (Program program = new Program(withMount: false, beforeStart: () =>
                new ASCOM.Utilities.Profile { DeviceType = "Telescope" }.WriteValue("ASCOM.ralvoTix.Telescope", "COMPort", "COM9")))
            {
                ShowHint hint = Harness.Window<ShowHint>();
                Assert.Equal("Cannot find any supported ralvoTix mounts!", hint.Read("labelHint1"));
                Assert.Equal("找不到合适的ralvoTix赤道仪!", hint.Read("labelHint2"));
                hint.Press("HintOK");

                COMPortSettings settings = Harness.Window<COMPortSettings>();
                ComboBox ports = settings.Get<ComboBox>("comboport");
                // Item 0 is Auto Detection, and confirming it stores an empty COMPort.
                Assert.Equal("Auto Detection", ports.Items[0]);
                Harness.On(settings, () => ports.SelectedIndex = 0);
                settings.Press("PortOK");
                Assert.Equal("", Harness.Profile("COMPort"));

                // The search runs again and fails again; closing the window then ends the program.
                Harness.Window<ShowHint>().Press("HintOK");
                COMPortSettings again = null;
                // The second settings window is told apart from the first by reference and must be
                // visible. Closing it, rather than pressing OK, makes program.Ended true.
                Harness.WaitFor(() => (again = Application.OpenForms.OfType<COMPortSettings>().FirstOrDefault(f => f != settings && f.Visible)) != null);
                Harness.On(again, again.Close);
                Harness.WaitFor(() => program.Ended);
            }
        }

        [Fact]
        public void AGarbledModelReplyCountsAsNoMountAndTheSearchRunsAgain()
        {
            // With the model reply garbled, the hint appears as if no mount were found. Choosing
            // Auto Detection runs the search again, and this time it reaches the main panel with
            // the model.
            using (new Program(conditions: "garble=:MountInfo#"))
            {
                ShowHint hint = Harness.Window<ShowHint>();
                Assert.Equal("Cannot find any supported ralvoTix mounts!", hint.Read("labelHint1"));
                hint.Press("HintOK");
                COMPortSettings settings = Harness.Window<COMPortSettings>();
                Harness.On(settings, () => settings.Get<ComboBox>("comboport").SelectedIndex = 0);
                settings.Press("PortOK");
                Assert.Equal("iEQ30 Pro", Harness.Window<MainControlPanel>().Read("LabelMountModel"));
            }
        }

        [Fact]
        public void FirmwareInfoShowsTheFourBoardVersions()
        {
            // The four comma-separated values map in order to the main, HC, RA and Dec version
            // labels.
            using (new Program(firmware: "150101,150202,150303,150404"))
            {
                Harness.Window<MainControlPanel>().Press("buttonFirmware");
                FirmwareInfo info = Harness.Window<FirmwareInfo>();
                Assert.Equal("150101", info.Read("labelMainVer"));
                Assert.Equal("150202", info.Read("labelHCVer"));
                Assert.Equal("150303", info.Read("labelRAVer"));
                Assert.Equal("150404", info.Read("labelDecVer"));
            }
        }

        [Theory]
        [InlineData("140806")]                          // every board too old
        [InlineData("150101,150101,150101,140806")]     // only the Dec board
        public void OutOfDateFirmwareIsRefusedWithTheHint(string firmware)
        {
            using (Program program = new Program(firmware: firmware))
            {
                ShowHint hint = Harness.Window<ShowHint>();
                Assert.StartsWith("Supported hardware detected. But the firmware is out of date.", hint.Read("labelHint1"));
                // After the hint is dismissed, the program ends and the profile's Alive is left at
                // 0.
                hint.Press("HintOK");
                Harness.WaitFor(() => program.Ended);
                Assert.Equal("0", Harness.Profile("Alive"));
            }
        }
    }
}
