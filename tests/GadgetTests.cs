/*
 * Exercise tools opened from the main panel: the pole star window for a northern and a southern
 * site, the pixel calculator, and PEC data extraction with a garbled reply and with empty data.
 * Tests that depend on the moment or the site set them first through Harness.Driver and wait until
 * the panel shows them before opening the tool, pressing its button inside Harness.Paused.
 */
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace tordeVio.Tests
{
    /// <summary>Jobs 11, 12 and 15: pole star position, pixel calculator, PEC data extraction.</summary>
    public class GadgetTests
    {
        [Fact]
        public void PolarisDistanceAndClockForAKnownDateAndSite()
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                Harness.Driver(":SC250601#", 1);
                Harness.Driver(":SL220000#", 1);
                // Both date and time must show before going on, since the expected distance and
                // clock depend on that moment; this wait passes 20 where most others pass nothing.
                Harness.WaitFor(() => panel.Read("maskedTextBoxDate") == "2025-06-01" && panel.Read("maskedTextBoxTime") == "22:00:00", 20);
                Harness.WaitFor(() => panel.Read("maskedTextBoxLatitude") == "+31°14’00”");
                Harness.Paused(() => panel.Press("buttonPoleStar"));
                PoleStarPosition window = Harness.Window<PoleStarPosition>();
                Assert.Equal("Polaris", window.Read("LabelPole"));
                Harness.WaitFor(() => window.Read("textBoxClock") != "");
                // Polaris is about 38.6' from the pole in 2025; near lower culmination (hour angle
                // 11.8 h at +121°28' then) refraction lifts it towards the pole, and the clock
                // reads just past 00h, where straight below the pole is 00h00.0m.
                Assert.Equal("36.2", window.Read("textBoxR"));
                string clock = window.Read("textBoxClock");
                Assert.StartsWith("00h1", clock);
                // Characters 3 to 6 of the clock, such as 10.8 in 00h10.8m, hold the minutes,
                // which must lie from 10.5 to 11.1.
                Assert.InRange(double.Parse(clock.Substring(3, 4)), 10.5, 11.1);

                // Closed, the window calculates no more.
                System.Timers.Timer calculation = Harness.Timer(window, "t1");
                // The timer t1 is fetched before closing; Close runs through Harness.On, and after
                // 300 ms the timer must be disabled.
                Harness.On(window, window.Close);
                Thread.Sleep(300);
                Assert.False(calculation.Enabled);
            }
        }

        [Fact]
        public void SigmaOctantisDistanceAndClockForASouthernSite()
        {
            using (new Program())
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                Harness.Driver(":SC250601#", 1);
                Harness.Driver(":SL220000#", 1);
                Harness.Driver(":St-126000#", 1);          // -35°
                // The refresh makes the panel read back the new latitude; the pole star button
                // switching to Sigma Octantis shows it has arrived.
                panel.Press("buttonRefreshAll");
                Harness.WaitFor(() => panel.Read("maskedTextBoxDate") == "2025-06-01" && panel.Read("maskedTextBoxTime") == "22:00:00", 20);
                Harness.WaitFor(() => panel.Read("buttonPoleStar") == "Position of Sigma Octantis");
                Harness.Paused(() => panel.Press("buttonPoleStar"));
                PoleStarPosition window = Harness.Window<PoleStarPosition>();
                Harness.WaitFor(() => window.Read("textBoxClock") != "");
                // Sigma Octantis is about 68.5' from the south pole then, at hour angle 17.3 h: seen
                // facing south it is left of the pole and a little below, a quarter to 03h.
                Assert.InRange(double.Parse(window.Read("textBoxR")), 68.0, 69.5);
                string clock = window.Read("textBoxClock");
                Assert.StartsWith("02h4", clock);
                Assert.InRange(double.Parse(clock.Substring(3, 4)), 43.0, 45.0);
            }
        }

        [Fact]
        public void PixelCalculatorGivesArcsecondsPerPixel()
        {
            using (new Program())
            {
                Harness.Window<MainControlPanel>().Press("buttonPixelCalc");
                PixelCalculator calculator = Harness.Window<PixelCalculator>();
                calculator.Type("textBoxCCD", "5");
                Assert.Equal("", calculator.Read("textBoxPixel"));   // no focal length yet
                calculator.Type("textBoxFocal", "1000");
                // This matches 206.265 × 5 / 1000 = 1.031325, shown to four places.
                Assert.Equal("1.0313", calculator.Read("textBoxPixel"));
                calculator.Type("textBoxFocal", "0");                 // a zero focal length keeps the last result
                Assert.Equal("1.0313", calculator.Read("textBoxPixel"));
            }
        }

        [Fact]
        public void ExtractionReadsEveryBlockAsksAGarbledOneAgainAndWritesPECData()
        {
            using (Program program = new Program(conditions: "garble=:GPD05#"))
            {
                MainControlPanel panel = Harness.Window<MainControlPanel>();
                int from = Harness.Queued();
                panel.Press("buttonPECExtraction");
                Harness.Window<PECProcessing>();
                // PECStart going false marks the end of extraction; this wait allows 60 because
                // every block is read, one of them twice.
                Harness.WaitFor(() => !MainControlPanel.PECStart, 60);
                string[] lines = File.ReadAllLines(Path.Combine(program.Folder, "PECData.txt"));
                Assert.Equal(958, lines.Length);                       // 180 teeth: 2 x 86164.0905 / 180, rounded up
                Assert.Equal(Enumerable.Range(0, 958).Select(k => (k * 37 % 251 + 1).ToString()), lines);
                string[] sent = Harness.QueuedSince(from);
                // The garbled first reply to block 5 must make the program ask for it exactly once
                // more.
                Assert.Equal(2, sent.Count(c => c == ":GPD05#"));
                Assert.Equal(":GPD40#", sent.Last());                  // block 64
                Harness.WaitFor(() => panel.Read("buttonPECExtraction") == "PEC Data Extraction");
            }
        }

        [Fact]
        public void AnAllZeroFirstBlockIsReported()
        {
            using (Program program = new Program(conditions: "nopec"))
            {
                Harness.Window<MainControlPanel>().Press("buttonPECExtraction");
                // The message is the whole outcome: once PECStart clears, no PECData.txt may exist
                // in the program's folder.
                Assert.Equal("PEC data integrity check failed.", Harness.Message());
                Harness.WaitFor(() => !MainControlPanel.PECStart);
                Assert.False(File.Exists(Path.Combine(program.Folder, "PECData.txt")));
            }
        }
    }
}
