/*
 * Drives the Slew and Zero Position windows from the main panel and checks the mount commands each
 * queues, the status the panel shows afterwards, and that closing a window lets the panel's button
 * build a new one. Each test opens a fresh Program in a using block, records Harness.Queued before
 * a press and compares only what was queued since that count.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tordeVio.Tests
{
    /// <summary>Jobs 8 and 10: the Slew and Zero Position windows.</summary>
    public class MountMotionTests
    {
        [Fact]
        public void SlewGoesToTheTargetAndTheWindowOpensAgain()
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                panel.Press("buttonSlew");
                Slew slew = Harness.Window<Slew>();
                // The RA is 5·3600 + 30·60 + 15 = 19815 seconds, queued and stored in milliseconds
                // as 19815000.
                slew.Type("maskedTextBoxRA", "05h30m15s");
                // The Dec is 70·3600 + 20·60 + 30 = 253230 arcseconds, queued and stored times 100
                // as 25323000.
                slew.Type("maskedTextBoxDec", "+70°20’30”");
                int from = Harness.Queued();
                slew.Press("buttonSlew");
                // Both targets are queued before the move command :MS#, and Base.TargetRA and
                // TargetDec hold the same numbers that were sent.
                Assert.Equal(new[] { ":Sr19815000#", ":Sd+25323000#", ":MS#" }, Harness.QueuedSince(from));
                Assert.Equal(19815000, Base.TargetRA);
                Assert.Equal(25323000, Base.TargetDec);

                // The panel first reports Slewing, then shows the target coordinates once the
                // mount reports them.
                Harness.WaitFor(() => panel.Read("labelSystemStatus") == "Slewing");
                Harness.WaitFor(() => panel.Read("textBoxRA") == "05h30m15s" && panel.Read("textBoxDec") == "+70°20’30”");

                // Close runs through Harness.On, like every other change these tests make to a
                // window. Afterwards SlewOpened is false, and the next press must yield a Slew
                // instance other than the closed one.
                Harness.On(slew, slew.Close);
                Assert.False(MainControlPanel.SlewOpened);
                panel.Press("buttonSlew");
                Assert.NotSame(slew, Harness.Window<Slew>());
            }
        }

        [Fact]
        public void ATargetBelowTheHorizonIsReported()
        {
            using (new Program())
            {
                Harness.Window<MainControlPanel>().Press("buttonSlew");
                Slew slew = Harness.Window<Slew>();
                // The site latitude is +31°14’ north, so this declination lies below the horizon
                // and the slew is refused with the message below.
                slew.Type("maskedTextBoxDec", "-70°00’00”");   // never rises at +31°
                slew.Press("buttonSlew");
                Assert.Equal("Slew or park failed. Target is below the horizon!", Harness.Message());
            }
        }

        [Fact]
        public void InvalidFieldsAreNamedAndNothingIsSent()
        {
            using (new Program())
            {
                Harness.Window<MainControlPanel>().Press("buttonSlew");
                Slew slew = Harness.Window<Slew>();
                int from = Harness.Queued();

                // This value is one arcsecond past -90°, so it is out of range. The field keeps
                // the rejected text rather than being cleared.
                slew.Type("maskedTextBoxDec", "-90°00’01”");
                slew.Press("buttonSlew");
                Assert.Equal("Invalid Dec coordinates!", Harness.Message());
                Assert.Equal("-90°00’01”", slew.Read("maskedTextBoxDec"));

                // 24h is past 23h59m59s, so with Dec still wrong both fields are named. Once Dec
                // is corrected, only RA is named.
                slew.Type("maskedTextBoxRA", "24h00m00s");
                slew.Press("buttonSlew");
                Assert.Equal("Invalid RA and Dec coordinates!", Harness.Message());

                slew.Type("maskedTextBoxDec", "+10°00’00”");
                slew.Press("buttonSlew");
                Assert.Equal("Invalid RA coordinates!", Harness.Message());

                // None of the three refusals queued a command, and the window stayed open.
                Assert.Empty(Harness.QueuedSince(from));
                Assert.True(slew.Visible);
            }
        }

        [Fact]
        public void ZeroPositionSendsTheMountHome()
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                panel.Press("buttonZeroPosition");
                ZeroPosition window = Harness.Window<ZeroPosition>();
                int from = Harness.Queued();
                window.Press("buttonGoToZeroPosition");
                // Only :MH# is queued, and the window closes itself, which clears
                // ZeroPositionOpened.
                Assert.Equal(new[] { ":MH#" }, Harness.QueuedSince(from));
                Assert.False(MainControlPanel.ZeroPositionOpened);

                // The status passes through Slewing before reaching the zero-position state, and
                // the profile's Home value then reads 1.
                Harness.WaitFor(() => panel.Read("labelSystemStatus") == "Slewing");
                Harness.WaitFor(() => panel.Read("labelSystemStatus") == "Stopped at Zero Position");
                Assert.Equal("1", Harness.Profile("Home"));

                panel.Press("buttonZeroPosition");
                Assert.NotSame(window, Harness.Window<ZeroPosition>());
            }
        }
    }
}
