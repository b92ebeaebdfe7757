/*
 * Tests the main panel's settings mode. Change Settings relabels its button to Apply Settings and
 * shows Discard. Apply sends each valid field as a mount command and names the invalid ones in one
 * message. Discard and a partly failed apply both read the site back with :Gg#, :Gt# and :AG#.
 * Also covers the DST box and the hemisphere list, which is disabled at +31° and enabled at +5°.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tordeVio.Tests
{
    /// <summary>Job 6: Change Settings, Apply, Discard, the DST box and the hemisphere list.</summary>
    public class SettingsTests
    {
        /// <summary>
        /// Enters edit mode and checks the button now reads Apply Settings. It then types each
        /// field in the same order the commands are later queued.
        /// </summary>
        static void Edit(MainControlPanel panel, string time, string date, string zone, string longitude, string latitude, string guiding)
        {
            panel.Press("buttonChangeSettings");
            Assert.Equal("Apply Settings", panel.Read("buttonChangeSettings"));
            panel.Type("maskedTextBoxTime", time);
            panel.Type("maskedTextBoxDate", date);
            panel.Type("maskedTextBoxTimeZone", zone);
            panel.Type("maskedTextBoxLongitude", longitude);
            panel.Type("maskedTextBoxLatitude", latitude);
            panel.Type("maskedTextBoxGuidingRate", guiding);
        }

        [Fact]
        public void ApplySendsEachFieldInTheMountsFormat()
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                Harness.WaitFor(() => panel.Read("maskedTextBoxGuidingRate") == "0.50x");
                Edit(panel, "21:30:05", "2025-06-01", "-300min", "-074°00’30”", "+40°45’00”", "0.70x");
                int from = Harness.Queued();
                panel.Press("buttonChangeSettings");
                // The time loses its colons, and the date becomes yyMMdd. The zone stays in
                // minutes. Longitude 74°00’30” is 74·3600 + 30 = 266430 arcseconds, and latitude
                // 40°45’ is 40·3600 + 45·60 = 146700. 0.70x becomes :RG070#.
                Assert.Equal(new[] { ":SL213005#", ":SC250601#", ":SG-300#", ":Sg-266430#", ":St+146700#", ":RG070#" }, Harness.QueuedSince(from));
                Assert.Equal("Change Settings", panel.Read("buttonChangeSettings"));

                // The date and zone appear without further action. Latitude, longitude and guiding
                // rate are checked after pressing Refresh All.
                Harness.WaitFor(() => panel.Read("maskedTextBoxDate") == "2025-06-01" && panel.Read("maskedTextBoxTimeZone") == "-300min");
                panel.Press("buttonRefreshAll");
                Harness.WaitFor(() => panel.Read("maskedTextBoxLatitude") == "+40°45’00”" && panel.Read("maskedTextBoxLongitude") == "-074°00’30”");
                Assert.Equal("0.70x", panel.Read("maskedTextBoxGuidingRate"));
            }
        }

        [Fact]
        public void ApplyNamesTheInvalidFieldsSendsTheOthersAndReloadsTheSite()
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                Harness.WaitFor(() => panel.Read("maskedTextBoxGuidingRate") == "0.50x");
                // Only the latitude is valid here. The time 24:00:00, a 29 February in a non-leap
                // year, +485 minutes, longitude 181° and 0.95x are each rejected.
                Edit(panel, "24:00:00", "2025-02-29", "+485min", "+181°00’00”", "+45°00’00”", "0.95x");
                int from = Harness.Queued();
                panel.Press("buttonChangeSettings");
                Assert.Equal("Invalid Time, Date, TimeZone, Longitude, Guiding Rate!", Harness.Message());
                Harness.WaitFor(() => Harness.QueuedSince(from).Length == 4);
                // The valid latitude, 45° = 162000 arcseconds, is still sent. The three reads then
                // restore the mount's own longitude and guiding rate on the panel.
                Assert.Equal(new[] { ":St+162000#", ":Gg#", ":Gt#", ":AG#" }, Harness.QueuedSince(from));
                Harness.WaitFor(() => panel.Read("maskedTextBoxLongitude") == "+121°28’00”" && panel.Read("maskedTextBoxGuidingRate") == "0.50x");
            }
        }

        [Fact]
        public void DiscardReloadsTheSiteAndLeavesEditing()
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                Harness.WaitFor(() => panel.Read("maskedTextBoxLatitude") == "+31°14’00”");
                panel.Press("buttonChangeSettings");
                Assert.True(panel.Get<Button>("buttonDiscard").Visible);
                panel.Type("maskedTextBoxLatitude", "+10°00’00”");
                int from = Harness.Queued();
                panel.Press("buttonDiscard");
                // Discard sends no setting, only the three reads. It then leaves edit mode and
                // hides itself, and the typed latitude is replaced by the mount's value.
                Assert.Equal(new[] { ":Gg#", ":Gt#", ":AG#" }, Harness.QueuedSince(from));
                Assert.Equal("Change Settings", panel.Read("buttonChangeSettings"));
                Assert.False(panel.Get<Button>("buttonDiscard").Visible);
                Harness.WaitFor(() => panel.Read("maskedTextBoxLatitude") == "+31°14’00”");
            }
        }

        [Fact]
        public void TheDSTBoxSwitchesDaylightSaving()
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                int from = Harness.Queued();
                // Ticking the box queues :SDS1#, the profile's DST becomes 1, and the box stays
                // ticked.
                Harness.Paused(() => panel.Tick("checkBoxDST"));
                Assert.Equal(new[] { ":SDS1#" }, Harness.QueuedSince(from));
                Harness.WaitFor(() => Harness.Profile("DST") == "1");
                Assert.True(panel.Get<CheckBox>("checkBoxDST").Checked);
            }
        }

        [Fact]
        public void TheHemisphereListOpensNearTheEquatorAndSwitchesThePoleStar()
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                ComboBox hemisphere = panel.Get<ComboBox>("comboBoxHemisphere");
                Harness.WaitFor(() => panel.Read("maskedTextBoxLatitude") == "+31°14’00”");
                // At +31° the hemisphere list is disabled.
                Assert.False(hemisphere.Enabled);

                // The latitude is set to 18000 arcseconds. Refresh All brings it onto the panel,
                // which enables the list.
                Harness.Driver(":St+018000#", 1);       // +5°
                panel.Press("buttonRefreshAll");
                Harness.WaitFor(() => hemisphere.Enabled);
                int from = Harness.Queued();
                // Index 1 queues :SHE1#. The pole star button then names Sigma Octantis, and
                // Hemisphere becomes true.
                Harness.Paused(() => panel.Choose("comboBoxHemisphere", 1));
                Assert.Equal(new[] { ":SHE1#" }, Harness.QueuedSince(from));
                Harness.WaitFor(() => panel.Read("buttonPoleStar") == "Position of Sigma Octantis");
                Assert.True(MainControlPanel.Hemisphere);
            }
        }
    }
}
