/*
 * Covers the Park window. Each park position becomes a declination target queued with :Sr and :Sd
 * and followed by :MP1#. A countdown instead defers parking to a timer on the main panel, and once
 * the mount is parked the same button queues :MP0#. Open presses the panel's Park button and
 * checks one position radio button, and Dec recovers the number from a queued command. Tests that
 * check a target wait for the latitude and a nonzero JDNow first.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tordeVio.Tests
{
    /// <summary>Job 9: the Park window, delayed parking, Cancel Countdown and Unpark.</summary>
    public class ParkTests
    {
        /// <summary>
        /// The radio button is checked through Harness.On, the same way the tests make every other
        /// change to a window's controls.
        /// </summary>
        static Park Open(MainControlPanel panel, string position)
        {
            panel.Press("buttonPark");
            Park park = Harness.Window<Park>();
            Harness.On(park, () => park.Get<RadioButton>(position).Checked = true);
            return park;
        }

        /// <summary>
        /// Drops the three-character prefix and the trailing #. For ":Sd+25323000#" (length 13),
        /// Substring(3, 9) is "+25323000", which parses to 25323000.
        /// </summary>
        static int Dec(string command)
        {
            return int.Parse(command.Substring(3, command.Length - 4));
        }

        /// <summary>
        /// Values are arcseconds times 100, with the latitude equal to 11244000. The horizon is
        /// 32400000 − 11244000 = 21156000. An altitude of +45° gives 11244000 − 16200000 =
        /// −4956000. An altitude of −10° gives 28800000 − 11244000 = 17556000.
        /// </summary>
        [Theory]
        [InlineData("radioButtonDefaultHorizon", "", "", 21156000)]       // the northern horizon: 90° - latitude
        [InlineData("radioButtonDefaultZenith", "", "", 11244000)]        // the latitude
        [InlineData("radioButtonCurrentPosition", "", "", 32400000)]      // the pole, where the mount stands
        [InlineData("radioButtonUserDefined", "+45°00’00”", "180°00’00”", -4956000)]   // latitude - 45°
        [InlineData("radioButtonUserDefined", "-10°00’00”", "000°00’00”", 17556000)]   // below the northern horizon: 80° - latitude
        public void EachPositionIsSentAsTheParkingTarget(string position, string altitude, string azimuth, int dec)
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                // The expected declinations depend on this latitude, so confirming before it
                // arrives would send a different target.
                Harness.WaitFor(() => panel.Read("maskedTextBoxLatitude") == "+31°14’00”" && MainControlPanel.JDNow > 0);
                Park park = Open(panel, position);
                if (altitude != "")
                {
                    park.Type("maskedTextBoxAltitude", altitude);
                    park.Type("maskedTextBoxAzimuth", azimuth);
                }
                int from = Harness.Queued();
                park.Press("buttonConfirm");
                string[] sent = Harness.QueuedSince(from);
                Assert.Equal(3, sent.Length);
                Assert.StartsWith(":Sr", sent[0]);
                // The sent declination may differ from the expected one by up to 2 units, which is
                // 0.02 arcsecond.
                Assert.InRange(Dec(sent[1]), dec - 2, dec + 2);
                // :MP1# follows the two targets, and the window closes itself, clearing
                // ParkOpened.
                Assert.Equal(":MP1#", sent[2]);
                Assert.False(MainControlPanel.ParkOpened);
            }
        }

        [Fact]
        public void ParkingEndsParkedAndTheParkButtonThenUnparks()
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                Harness.WaitFor(() => panel.Read("maskedTextBoxLatitude") == "+31°14’00”" && MainControlPanel.JDNow > 0);
                Open(panel, "radioButtonDefaultZenith").Press("buttonConfirm");
                // Once parked, the status reads Parked and the Park button is relabelled Unpark.
                // Pressing it then queues only :MP0# and opens no Park window.
                Harness.WaitFor(() => panel.Read("labelSystemStatus") == "Parked" && panel.Read("buttonPark") == "Unpark");
                Assert.Equal("1", Harness.Profile("Parked"));
                int from = Harness.Queued();
                panel.Press("buttonPark");
                Assert.Equal(new[] { ":MP0#" }, Harness.QueuedSince(from));
                Harness.WaitFor(() => panel.Read("labelSystemStatus") == "Stopped" && panel.Read("buttonPark") == "Park");
                Assert.Empty(Application.OpenForms.OfType<Park>());
            }
        }

        [Fact]
        public void DelayedParkingCountsDownAndThenParks()
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                Harness.WaitFor(() => panel.Read("maskedTextBoxLatitude") == "+31°14’00”" && MainControlPanel.JDNow > 0);
                Park park = Open(panel, "radioButtonDefaultZenith");
                // A nonzero countdown relabels the confirm button. Confirming then queues nothing
                // and sets DelayedParking.
                park.Type("maskedTextBoxCountdown", "00h00m04s");
                Assert.Equal("Confirm Delayed Parking", park.Read("buttonConfirm"));
                int from = Harness.Queued();
                park.Press("buttonConfirm");
                Assert.Empty(Harness.QueuedSince(from));
                Assert.True(MainControlPanel.DelayedParking);
                // The panel's timer group is enabled and counts down. At zero it queues :MP1#,
                // clears DelayedParking and the mount parks.
                Harness.WaitFor(() => panel.Get<GroupBox>("groupBoxParkingTimer").Enabled);
                Harness.WaitFor(() => panel.Read("labelParkingTimer").StartsWith("00h00m0") && panel.Read("labelParkingTimer") != "00h00m00s");
                Harness.WaitFor(() => Harness.QueuedSince(from).Contains(":MP1#"));
                Assert.False(MainControlPanel.DelayedParking);
                Harness.WaitFor(() => panel.Read("labelSystemStatus") == "Parked");
            }
        }

        [Fact]
        public void CancelCountdownStopsDelayedParking()
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                Park park = Open(panel, "radioButtonDefaultHorizon");
                // Ten minutes leaves time to cancel. Cancelling disables the timer group, resets
                // the label to 00h00m00s and queues no park command.
                park.Type("maskedTextBoxCountdown", "00h10m00s");
                park.Press("buttonConfirm");
                Harness.WaitFor(() => panel.Get<GroupBox>("groupBoxParkingTimer").Enabled);
                int from = Harness.Queued();
                panel.Press("buttonCancelCountdown");
                Harness.WaitFor(() => !panel.Get<GroupBox>("groupBoxParkingTimer").Enabled);
                Assert.Equal("00h00m00s", panel.Read("labelParkingTimer"));
                Assert.Empty(Harness.QueuedSince(from));
            }
        }

        [Fact]
        public void InvalidPositionsAndCountdownsAreNamedAndTheWindowStays()
        {
            using (new Program())
            {
                Park park = Open(Harness.Window<MainControlPanel>(), "radioButtonUserDefined");
                int from = Harness.Queued();
                // +90°00’01” is past the zenith and 360°00’00” is out of range, so both fields are
                // named.
                park.Type("maskedTextBoxAltitude", "+90°00’01”");
                park.Type("maskedTextBoxAzimuth", "360°00’00”");
                park.Press("buttonConfirm");
                Assert.Equal("Invalid Alt and Azi coordinates!", Harness.Message());

                // With azimuth 359°59’59”, only altitude is named.
                park.Type("maskedTextBoxAzimuth", "359°59’59”");
                park.Press("buttonConfirm");
                Assert.Equal("Invalid Alt coordinates!", Harness.Message());

                park.Type("maskedTextBoxAltitude", "+10°00’00”");
                // With the position now valid, 60 in the minutes field makes the countdown
                // invalid.
                park.Type("maskedTextBoxCountdown", "00h60m00s");
                park.Press("buttonConfirm");
                Assert.Equal("Invalid countdown time!", Harness.Message());

                // None of the refusals queued a command, and the window is still open.
                Assert.Empty(Harness.QueuedSince(from));
                Assert.True(MainControlPanel.ParkOpened);
            }
        }
    }
}
