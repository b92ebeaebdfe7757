/*
 * Drive the main panel through Harness against mount models 1 and 2: without a dome the check must
 * fail with a message and leave the dome group hidden; with one it must show the group, move the
 * azimuth display, and queue exactly the expected dome commands.
 */
using System.Windows.Forms;
using Xunit;

namespace tordeVio.Tests
{
    /// <summary>Job 16: the Dome Panel check and the dome's buttons.</summary>
    public class DomeTests
    {
        [Fact]
        public void WithoutADomeThePanelCheckSaysSoAndHidesTheGroup()
        {
            using (new Program(model: 1))
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                Assert.Equal("Observatory", panel.Read("LabelMountModel"));
                panel.Press("buttonDome");
                Assert.Equal("Cannot connect to dome!", Harness.Message());
                Assert.False(panel.Get<GroupBox>("groupBoxDome").Visible);
            }
        }

        [Fact]
        public void WithADomeThePanelCheckShowsTheGroupAndItsButtonsWorkTheDome()
        {
            using (new Program(model: 2))
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                panel.Press("buttonDome");
                // Waiting until MainControlPanel.pointer equals Harness.Queued() lets the panel
                // work through what it queued before the group's visibility is read.
                Harness.WaitFor(() => MainControlPanel.pointer == Harness.Queued());
                Assert.True(panel.Get<GroupBox>("groupBoxDome").Visible);

                int from = Harness.Queued();
                panel.Press("buttonDomeRight");
                Harness.WaitFor(() => panel.Read("labelDomeAzi") != "000°00’");
                panel.Press("buttonStopDome");
                Harness.Paused(() => panel.Tick("checkBoxSlaved"));
                Harness.WaitFor(() => panel.Read("labelDomeAzi") == "000°00’");   // slaved: the mount's azimuth, north
                Assert.True(panel.Get<CheckBox>("checkBoxSlaved").Checked);
                foreach (string button in new[] { "buttonDomeLeft", "buttonDomeSync", "buttonOpenShutter", "buttonCloseShutter", "buttonStopShutter" })
                    panel.Press(button);
                // Ticking Slaved contributes :DS1# between the stop's :DS# and the left button's
                // :DW#; the comparison is exact, in order and with nothing extra.
                Assert.Equal(new[] { ":DE#", ":DS#", ":DS1#", ":DW#", ":DY#", ":DO1#", ":DO0#", ":DO2#" }, Harness.QueuedSince(from));
            }
        }
    }
}
