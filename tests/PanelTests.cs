/*
 * Exercises the main panel against a simulated mount. It covers the values the panel reads back
 * and copies into the ASCOM profile, manual direction moves, tracking, the language switch, the
 * statistics window, commands the driver places in the shared queue through Harness.Driver, and
 * the ActiveMain flag. Tests poll with Harness.WaitFor because the panel fills its fields in only
 * after the mount answers. They compare only the commands queued after a recorded Harness.Queued
 * count.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace tordeVio.Tests
{
    /// <summary>
    /// The main panel's own jobs: 3 live status, 4 manual movement, 5 tracking, 7 language,
    /// 14 communication stats, 17 the driver's command queue, 18 a second start.
    /// </summary>
    public class PanelTests
    {
        [Fact]
        public void TheMountsStatusIsShownAndMirroredToTheProfile()
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                // The latitude 31°14’ and longitude 121°28’ are the simulated mount's site values
                // that later assertions build on.
                Harness.WaitFor(() => panel.Read("maskedTextBoxLatitude") == "+31°14’00”");
                Assert.Equal("+121°28’00”", panel.Read("maskedTextBoxLongitude"));
                Harness.WaitFor(() => panel.Read("maskedTextBoxGuidingRate") == "0.50x");
                Harness.WaitFor(() => panel.Read("textBoxAltitude") == "+31°14’00”");   // the pole stands as high as the latitude
                Assert.Equal("+480min", panel.Read("maskedTextBoxTimeZone"));
                // The zone +480min is UTC+8 hours, so the date shown is the UTC date moved eight
                // hours ahead.
                Assert.Equal(DateTime.UtcNow.AddHours(8).ToString("yyyy-MM-dd"), panel.Read("maskedTextBoxDate"));
                Assert.Equal("Stopped", panel.Read("labelSystemStatus"));
                Assert.Equal("GPS ON", panel.Read("labelGPS"));
                Assert.Equal("Sidereal", panel.Read("comboBoxTracking"));
                Assert.Equal("64x", panel.Read("comboBoxSpeed"));
                Assert.Equal("Northern Hemisphere", panel.Read("comboBoxHemisphere"));
                Assert.Equal("Position of Polaris", panel.Read("buttonPoleStar"));

                // Adding 2415018.5 turns an OLE Automation date into a Julian Day. The profile's
                // JD must lie within 0.0001 day, about 8.6 seconds, of this value.
                double jd = DateTime.UtcNow.ToOADate() + 2415018.5;
                Assert.InRange(double.Parse(Harness.Profile("JD")), jd - 0.0001, jd + 0.0001);
                // 31°14’ is 31 + 14/60 = 31.2333 degrees.
                Assert.InRange(double.Parse(Harness.Profile("Lat")), 31.2333, 31.2334);
                // Angles in the profile are arcseconds times 100. Dec 90° is 324000″, giving
                // +32400000, and Alt 31°14’ is 112440″, giving +11244000.
                Assert.Equal("+32400000", Harness.Profile("Dec"));
                Assert.Equal("+11244000", Harness.Profile("Alt"));
                Assert.Equal("+480", Harness.Profile("TimeZone"));
                Assert.Equal("0", Harness.Profile("Tracking"));
                Assert.Equal("0", Harness.Profile("Slewing"));
                Assert.Equal("0", Harness.Profile("Parked"));
            }
        }

        [Fact]
        public void AClockReplyBefore2013IsCountedAsAReceiveError()
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                Harness.WaitFor(() => panel.Read("maskedTextBoxDate").StartsWith("20"));
                string date = panel.Read("maskedTextBoxDate");
                // The driver sends a clock setting whose yyMMdd date falls in 2012 and expects a
                // one-character reply. The panel keeps its date, and the receive error counter
                // must rise by at least two.
                Harness.Driver(":SC120101#", 1);
                int errors = Base.CommandsReceivedError;
                Harness.WaitFor(() => Base.CommandsReceivedError >= errors + 2);
                Assert.Equal(date, panel.Read("maskedTextBoxDate"));
            }
        }

        [Fact]
        public void DirectionButtonsStopTheCrossingMotionFirstAndStopHaltsThem()
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                int from = Harness.Queued();
                // The seventh speed entry, index 6, is queued as rate :SR7# and stored as
                // MovingRate 7.
                Harness.Paused(() => panel.Choose("comboBoxSpeed", 6));
                panel.Press("ButtonSouth");
                Harness.WaitFor(() => panel.Read("textBoxDec") != "+90°00’00”");
                panel.Press("ButtonEast");      // south stops, east starts
                panel.Press("buttonNW");        // east stops, north and west start
                panel.Press("buttonSE");        // both axes run: all stop, then south and east
                panel.Press("buttonStop");
                // Expected order: the rate, then south. East stops Dec (:qD#) before moving east.
                // NW stops RA (:qR#) before moving north and west. SE finds both axes running, so
                // it sends :q# before south and east. Stop sends :q#.
                Assert.Equal(new[] { ":SR7#", ":ms#", ":qD#", ":me#", ":qR#", ":mn#", ":mw#", ":q#", ":ms#", ":me#", ":q#" }, Harness.QueuedSince(from));
                Assert.Equal("7", Harness.Profile("MovingRate"));

                // pointer equal to the queue length means every queued command has been taken.
                // After a settle delay, two coordinate readings 2.1 s apart must match, so nothing
                // is still moving.
                Harness.WaitFor(() => MainControlPanel.pointer == Harness.Queued());
                Thread.Sleep(1500);
                string coordinates = panel.Read("textBoxRA") + panel.Read("textBoxDec");
                Thread.Sleep(2100);
                Assert.Equal(coordinates, panel.Read("textBoxRA") + panel.Read("textBoxDec"));
            }
        }

        [Fact]
        public void TrackingSwitchesOnAndOffAndTheRateListIsSent()
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                int from = Harness.Queued();
                // Ticking the box queues :ST1#, the status becomes Tracking, and the profile's
                // Tracking reads 1.
                Harness.Paused(() => panel.Tick("checkBoxTracking"));
                Harness.WaitFor(() => panel.Read("labelSystemStatus") == "Tracking");
                Assert.Equal("1", Harness.Profile("Tracking"));

                // Index 2 is Solar, queued as :RT2# and stored as TrackingRate 2. Unticking
                // afterwards queues :ST0#, and the chosen rate stays selected.
                Harness.Paused(() => panel.Choose("comboBoxTracking", 2));
                Harness.WaitFor(() => Harness.Profile("TrackingRate") == "2");

                Harness.Paused(() => panel.Tick("checkBoxTracking"));
                Harness.WaitFor(() => panel.Read("labelSystemStatus") == "Stopped");
                Assert.Equal(new[] { ":ST1#", ":RT2#", ":ST0#" }, Harness.QueuedSince(from));
                Assert.Equal("Solar", panel.Read("comboBoxTracking"));
            }
        }

        [Fact]
        public void ChineseCaptionsOnThePanelAndOnAWindowOpenedAfter()
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                // Index 1 sets Language to SimpleChinese. Panel captions change at once, the
                // status label follows on its next update, and a Park window opened later also
                // takes the Chinese caption.
                panel.Choose("comboBoxLanguage", 1);
                Assert.Equal(MainControlPanel.SimpleChinese, MainControlPanel.Language);
                Assert.Equal("赤道仪型号", panel.Read("TextMountModel"));
                Assert.Equal("自动寻星", panel.Read("buttonSlew"));
                Harness.WaitFor(() => panel.Read("labelSystemStatus") == "停止");
                panel.Press("buttonPark");
                Assert.Equal("归位", Harness.Window<Park>().Text);

                // Index 0 restores English both on the panel and on the FirmwareInfo window opened
                // afterwards.
                panel.Choose("comboBoxLanguage", 0);
                Assert.Equal("Mount model", panel.Read("TextMountModel"));
                panel.Press("buttonFirmware");
                Assert.Equal("Firmware Infomation", Harness.Window<FirmwareInfo>().Text);
            }
        }

        [Fact]
        public void CommunicationStatsShowTheCountersAndTheDriverConnections()
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                panel.Press("buttonCommunicationStats");
                CommunicationStatistics stats = Harness.Window<CommunicationStatistics>();
                // The statistics window shows the Connections value from the driver's profile
                // entry, so writing 3 there must appear in labelConnections.
                new ASCOM.Utilities.Profile { DeviceType = "Telescope" }.WriteValue("ASCOM.ralvoTix.Telescope", "Connections", "3");
                Harness.WaitFor(() => stats.Read("labelConnections") == "3");
                Harness.WaitFor(() => int.Parse(stats.Read("labelSent")) > 6 && int.Parse(stats.Read("labelReceived")) > 6);
                Assert.Equal("0", stats.Read("labelSentError"));
                // The sent-error count stays 0, while the received-error label matches the shared
                // Base counter.
                Assert.Equal(Base.CommandsReceivedError.ToString(), stats.Read("labelReceivedError"));

                // Closed, the window refreshes no more.
                System.Timers.Timer refresh = Harness.Timer(stats, "t2");
                // The t2 timer is fetched before closing. A handler attached after Close must not
                // run at all within 600 ms.
                Harness.On(stats, stats.Close);
                int ticks = 0;
                refresh.Elapsed += delegate { ticks++; };
                Thread.Sleep(600);
                Assert.Equal(0, ticks);
            }
        }

        [Fact]
        public void TheDriversQueuedCommandsAreSentInOrderAndAnswered()
        {
            using (new Program())
            {
                Harness.Window<MainControlPanel>();
                // Harness.Driver queues a command with its expected reply length and returns the
                // reply. :GEC# gives 18 characters: the Dec, eight more digits and #.
                Assert.Equal("+32400000" + "00000000" + "#", Harness.Driver(":GEC#", 18));
                // :Gt# answers with the latitude, 112440 arcseconds.
                Assert.Equal("+112440#", Harness.Driver(":Gt#", 8));
                // A command expecting no reply returns an empty string.
                Assert.Equal("", Harness.Driver(":mn#", 0));
                // A reply too short for its check still frees the queue for the next command.
                Assert.Equal("050", Harness.Driver(":AG#", 3));
                Assert.Equal("+112440#", Harness.Driver(":Gt#", 8));
            }
        }

        [Fact]
        public void ASecondStartsRequestIsTakenBack()
        {
            using (new Program())
            {
                Harness.Window<MainControlPanel>();
                // Setting ActiveMain to 1, as a second start would, must be reset to 0 by the
                // panel that is already running.
                new ASCOM.Utilities.Profile { DeviceType = "Telescope" }.WriteValue("ASCOM.ralvoTix.Telescope", "ActiveMain", "1");
                Harness.WaitFor(() => Harness.Profile("ActiveMain") == "0");
            }
        }
    }
}
