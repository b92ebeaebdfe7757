/*
 * Runs the main window of a telescope mount control program. Handlers queue mount commands in a
 * 100-slot queue stored as values in Base.Profile: AddCommand appends to it, and the profile's Pos
 * value counts the entries. A single-shot 10 ms timer runs Monitor, and Process then sends one
 * queued command per tick through Base.Send and Base.Receive, stores the reply and parses the
 * replies it recognises. When the queue is empty, Process polls time, status, coordinates and the
 * dome directly, at most about once a second, and copies the results into static fields, profile
 * values and controls. Controls changed from the timer thread go through the Set... helpers, which
 * marshal to the UI thread and clear Manual so that change handlers do not send the value back to
 * the mount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Timers;
using ASCOM.Utilities;

namespace tordeVio
{
    public partial class MainControlPanel : Form
    {
        /// <summary>
        /// Form widths: Width1 without the dome group box, Width2 with it. Model 2, or a
        /// :MountInfo# reply of 2, switches to Width2. A failed dome connection switches back to
        /// Width1.
        /// </summary>
        private const int Width1 = 841;
        private const int Width2 = 1198;

        /// <summary>
        /// Child windows. Each is created by its button handler only while the matching static
        /// ...Opened flag is false; otherwise the window that already exists is activated.
        /// FormPECProcessing is created anew for each extraction.
        /// </summary>
        private Slew FormSlew;
        private Park FormPark;
        private ZeroPosition FormZeroPosition;
        private PoleStarPosition FormPoleStarPosition;
        private PixelCalculator FormPixelCalculator;
        private FirmwareInfo FormFirmwareInfo;
        private CommunicationStatistics FormStatistics;
        private PECProcessing FormPECProcessing;

        /// <summary>
        /// Number of queue entries Process has already sent. The slot it reads next is pointer
        /// modulo 100 written as two digits, so pointer 105 reads ~Cmd05, ~Len05 and writes ~Re05.
        /// </summary>
        internal static volatile int pointer;
        /// <summary>
        /// UI handlers set this while they queue commands, and Monitor then skips Process for that
        /// tick. It is volatile because the timer thread reads it.
        /// </summary>
        internal static volatile Boolean Writing;
        /// <summary>
        /// True while Process runs. A second timer callback, started by a handler's t0.Start(),
        /// then skips Process, so two Send/Receive exchanges never interleave.
        /// </summary>
        private static volatile Boolean Processing;
        /// <summary>
        /// Guards the read-modify-write of Pos in AddCommand. The UI thread calls AddCommand, and
        /// so does the timer thread when Process re-queues a PEC block or a hemisphere command.
        /// </summary>
        private static readonly object QueueLock = new object();

        /// <summary>
        /// The single-shot polling timer. Handlers call t0.Start() after queueing so the queued
        /// command goes out at the next tick.
        /// </summary>
        internal static System.Timers.Timer t0;

        /// <summary>
        /// Reused for two purposes: in Process it holds the time since the last poll, and in
        /// RefreshTime the time left before delayed parking.
        /// </summary>
        private TimeSpan Elapse;
        /// <summary>
        /// Time of the last periodic poll. Process polls again once more than 1005 ms have passed.
        /// </summary>
        private DateTime LastRefresh;
        /// <summary>
        /// Compared with DateTime.UtcNow, so it must hold a UTC time. This class only reads it.
        /// </summary>
        internal static DateTime ParkingEndTime;
        private DateTime Now;

        /// <summary>
        /// Loop counter for the constructor's slot-clearing loop.
        /// </summary>
        private int i;
        /// <summary>
        /// Dome azimuth in arcseconds, parsed from the :DZ# reply. Values up to 1296000 are
        /// displayed.
        /// </summary>
        private int DomeAzimuth;
        /// <summary>
        /// Raw PEC table with one byte value (0–255) per entry, filled 15 entries per :GPDxx#
        /// reply. Model 30 has the longest table computed here, 64 blocks, which use indexes 0 to
        /// 959 of the 999 slots.
        /// </summary>
        private int[] PECData = new int[999];

        /// <summary>
        /// Mount time zone in minutes, taken from the first four characters of the :GLT# reply
        /// ("+480" gives 480). Stored only when it lies between −720 and 780.
        /// </summary>
        internal static int TimeZone;
        /// <summary>
        /// GPS state 0, 1 or 2 from the first :GAS# character. Any other digit counts as a receive
        /// error.
        /// </summary>
        internal static int GPSStatus;
        /// <summary>
        /// System state 0–7 from the second :GAS# character. RefreshStatus maps it onto Slewing,
        /// Tracking, Parked and the profile's Home value.
        /// </summary>
        internal static int SystemStatus;
        /// <summary>
        /// Fifth :GAS# character as a number, stored without any range check.
        /// </summary>
        internal static int TimeFlag;
        /// <summary>
        /// Tracking-rate index 0–4. It is also the index shown in comboBoxTracking.
        /// </summary>
        internal static int TrackingRate;
        /// <summary>
        /// Moving-rate index 0–8, which is the status digit minus one. It is also the index shown
        /// in comboBoxSpeed.
        /// </summary>
        internal static int MovingRate;
        /// <summary>
        /// Right ascension from :GEC# in thousandths of a second, accepted only below 86400000.
        /// </summary>
        internal static int AccurateRA;
        /// <summary>
        /// Declination from :GEC# in hundredths of an arcsecond, accepted only within ±32400000.
        /// </summary>
        internal static int AccurateDec;
        /// <summary>
        /// Right ascension in whole seconds (AccurateRA / 1000).
        /// </summary>
        internal static int CurrentRA;
        /// <summary>
        /// Declination in whole arcseconds (AccurateDec / 100), truncated toward zero.
        /// </summary>
        internal static int CurrentDec;
        /// <summary>
        /// Altitude in whole arcseconds, from the :GAC# reply.
        /// </summary>
        internal static int CurrentAlt;
        /// <summary>
        /// Azimuth in whole arcseconds (0–1295999), from the :GAC# reply.
        /// </summary>
        internal static int CurrentAzi;
        /// <summary>
        /// Last Pos value Process read from the profile. Process compares it with pointer to decide
        /// whether a command is waiting.
        /// </summary>
        internal static int Pos;
        /// <summary>
        /// Current language index, set by comboBoxLanguage. Every message and every text that
        /// depends on state is chosen from it.
        /// </summary>
        internal static int Language;
        /// <summary>
        /// Values of Language, as comboBoxLanguage.SelectedIndex gives them.
        /// </summary>
        internal const int EnglishLanguage = 0;
        internal const int SimpleChinese = 1;
        /// <summary>
        /// Park position passed to Base.ConvertToRADec when the delayed-parking countdown runs out.
        /// This class only reads it.
        /// </summary>
        internal static int ParkingAlt;
        internal static int ParkingAzi;
        /// <summary>
        /// Number of 15-entry PEC blocks, ceil(PECLen / 15). Receiving the block with this number
        /// ends the extraction.
        /// </summary>
        internal static int PECNo;
        /// <summary>
        /// Number of the next PEC block requested. It is reset to 0 when an extraction starts.
        /// </summary>
        internal static int PECCompletion;
        /// <summary>
        /// Per-model divisor used for PECLen. It stays 9999 for models that do not set one.
        /// </summary>
        private int Teeth;
        /// <summary>
        /// Number of PEC entries written to the file: ceil(86164.0905 / Teeth × 2).
        /// </summary>
        private int PECLen;

        /// <summary>
        /// DST flag from the :GLT# reply. When it is set, RefreshTime subtracts one hour from
        /// JDNow.
        /// </summary>
        internal static Boolean DST;
        /// <summary>
        /// Slewing, Tracking and Parked hold RefreshStatus's decoding of the system state.
        /// buttonStop and buttonPark choose their commands from them.
        /// </summary>
        internal static Boolean Slewing;
        internal static Boolean Tracking;
        internal static Boolean Parked;
        /// <summary>
        /// True when the sixth :GAS# character is '0'. comboBoxHemisphere then shows index 1, and
        /// the pole-star button names Sigma Octantis.
        /// </summary>
        internal static Boolean Hemisphere;
        /// <summary>
        /// One flag per child window, set to true when that window is created. Later clicks
        /// activate the existing window instead of creating another.
        /// </summary>
        internal static Boolean PoleStarPositionOpened;
        internal static Boolean FirmwareInfoOpened;
        internal static Boolean ParkOpened;
        internal static Boolean PixelCalcOpened;
        internal static Boolean SlewOpened;
        internal static Boolean ZeroPositionOpened;
        internal static Boolean StatisticsOpened;
        /// <summary>
        /// Manual directions currently commanded. The direction handlers use them to choose which
        /// stop command to queue before a new move, and buttonStop clears them all.
        /// </summary>
        private Boolean DirN;
        private Boolean DirE;
        private Boolean DirS;
        private Boolean DirW;
        /// <summary>
        /// While false, the handlers of controls that are set from code queue nothing. The Set...
        /// helpers clear it around each assignment.
        /// </summary>
        private Boolean Manual;
        /// <summary>
        /// Cleared while settings are being edited, so the periodic poll does not overwrite the
        /// date, time and time zone the user has typed.
        /// </summary>
        private Boolean TimeRefreshFlag;
        /// <summary>
        /// DomeConnected enables the dome polls in Process. DomeConnecting stays set from
        /// buttonDome's click until the :MountInfo# reply is handled.
        /// </summary>
        private Boolean DomeConnected;
        private Boolean DomeConnecting;
        /// <summary>
        /// True while a delayed-park countdown runs. RefreshTime shows the remaining time and
        /// starts parking when it reaches zero.
        /// </summary>
        internal static Boolean DelayedParking;
        /// <summary>
        /// True while a PEC extraction runs. Process parses :GPDxx# replies as table data only
        /// while it is set.
        /// </summary>
        internal static Boolean PECStart;
        /// <summary>
        /// Each flag is cleared while its drop-down list is open, so the status poll does not
        /// change the selection under the user.
        /// </summary>
        private Boolean ComboBoxSpeedRefresh;
        private Boolean ComboBoxTrackingRefresh;
        /// <summary>
        /// True between the first and the second click of buttonChangeSettings.
        /// </summary>
        private Boolean SettingsActivated;
        /// <summary>
        /// Julian Day of the mount clock converted to UT. RefreshTime computes it and writes it to
        /// the profile under "JD".
        /// </summary>
        internal static double JDNow;

        /// <summary>
        /// Builds the window, clears the command queue, applies the model-specific layout and PEC
        /// sizes, runs a first synchronous poll and queues the remaining reads. The timer starts
        /// once the window is shown.
        /// </summary>
        public MainControlPanel()
        {
            InitializeComponent();
            // The dome box starts hidden and the window narrow. Model 2 below shows the box and
            // widens the window.
            groupBoxDome.Visible = false;
            DomeConnecting = false;
            this.Size = new Size(Width1, 526);
            // Masks for the editable settings. ButtonApply_Click reads fixed character positions
            // in these layouts, so any mask change has to be matched there.
            maskedTextBoxDate.Mask = "0000-00-00";
            maskedTextBoxTime.Mask = "00:00:00";
            maskedTextBoxTimeZone.Mask = "#000min";
            maskedTextBoxLatitude.Mask = "#00°00’00”";
            maskedTextBoxLongitude.Mask = "#000°00’00”";
            maskedTextBoxGuidingRate.Mask = "0.00x";
            // Manual is off while the two combo boxes receive their start values, so their
            // SelectedIndexChanged handlers queue no :RT or :SR command. Index 4 is "64x".
            Manual = false;
            comboBoxTracking.SelectedIndex = 0;
            comboBoxSpeed.SelectedIndex = 4;
            Manual = true;
            // Selecting index 0 runs comboBoxLanguage_SelectedIndexChanged, which sets Language to
            // English and applies the English texts.
            comboBoxLanguage.SelectedIndex = 0;
            // Both combo boxes accept status updates until a drop-down list is opened.
            ComboBoxSpeedRefresh = true;
            ComboBoxTrackingRefresh = true;

            PoleStarPositionOpened = false;
            FirmwareInfoOpened = false;
            ParkOpened = false;
            PixelCalcOpened = false;
            SlewOpened = false;
            ZeroPositionOpened = false;
            StatisticsOpened = false;

            SettingsActivated = false;
            TimeRefreshFlag = true;
            DelayedParking = false;
            Processing = false;
            Writing = false;
            DirN = false;
            DirE = false;
            DirS = false;
            DirW = false;
            pointer = 0;

            // Empties all 100 queue slots in the profile. The key suffix is always two digits: i =
            // 7 gives "~Cmd07" and i = 42 gives "~Cmd42".
            for (i = 0; i < 100; i++)
            {
                Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "~Cmd" + (i / 10) + (i % 10), "");
                Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "~Len" + (i / 10) + (i % 10), "0");
                Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "~Re" + (i / 10) + (i % 10), "");
            }

            // Writes the model number to the profile next to the queue values.
            Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Model", Base.model.ToString());

            // Models that set no Teeth keep 9999, which gives PECLen 18 and PECNo 2. Model 30 gets
            // 958 entries in 64 blocks, model 45 gets 674 in 45, and model 60 gets 599 in 40.
            Teeth = 9999;
            // Models 1 and 2 enable the dome button, and only model 2 also widens the window and
            // shows the dome controls at once. Models 30, 45 and 60 set Teeth and enable PEC
            // extraction. Model 31 enables extraction but keeps the default Teeth.
            switch (Base.model)
            {
                case 1:
                    {
                        LabelMountModel.Text = "Observatory";
                        buttonDome.Enabled = true;
                        break;
                    }
                case 2:
                    {
                        LabelMountModel.Text = "Observatory with Dome";
                        buttonDome.Enabled = true;
                        Size = new Size(Width2, 526);
                        groupBoxDome.Visible = true;
                        DomeConnected = true;
                        break;
                    }
                case 30:
                    {
                        LabelMountModel.Text = "iEQ30 Pro";
                        buttonPECExtraction.Enabled = true;
                        Teeth = 180;
                        break;
                    }
                case 31:
                    {
                        LabelMountModel.Text = "iEQ30-EC";
                        buttonPECExtraction.Enabled = true;
                        break;
                    }
                case 45:
                    {
                        LabelMountModel.Text = "iEQ45 Pro EQ mode";
                        buttonPECExtraction.Enabled = true;
                        Teeth = 256;
                        break;
                    }
                case 46:
                    {
                        LabelMountModel.Text = "iEQ45 Pro AA mode";
                        break;
                    }
                case 60:
                    {
                        LabelMountModel.Text = "CEM60";
                        buttonPECExtraction.Enabled = true;
                        Teeth = 288;
                        break;
                    }
                case 61:
                    {
                        LabelMountModel.Text = "CEM60-EC";
                        break;
                    }
                default:
                    break;
            }
            // Example for Teeth 180: 86164.0905 / 180 × 2 = 957.38, rounded up to 958 entries.
            // Then 958 / 15 = 63.87, rounded up to 64 blocks.
            PECLen = (int)Math.Ceiling(86164.0905 / Teeth * 2);
            PECNo = (int)Math.Ceiling(PECLen / 15.0);
            // These refreshes run synchronously on the UI thread so the window opens showing
            // values. RefreshOthers only queues its three reads for the timer.
            RefreshTime();
            RefreshStatus();
            RefreshCoordinates();
            RefreshOthers();
            // Starts the one-second polling interval from this moment.
            LastRefresh = DateTime.Now;
            // Single-shot 10 ms timer. The constructor's refreshes above run on the UI thread
            // before it starts; later refreshes run on the timer's thread. It starts once the
            // window is shown: while the window is still being created, a setter's Invoke would
            // call itself again without end.
            t0 = new System.Timers.Timer(10);
            // Monitor runs on each expiry. With AutoReset off, the timer fires once per Start.
            t0.Elapsed += new System.Timers.ElapsedEventHandler(Monitor);
            Shown += delegate { t0.Enabled = true; };
            t0.AutoReset = false;
        }

        /// <summary>
        /// Julian Day for a Gregorian date; d is the day of the month with the time of day as its
        /// fraction. Example JD(2000, 1, 1.5): A = 20 and B = −13. January becomes month 13 of
        /// 1999, (int)(365.25 × 6715) = 2452653 and (int)(30.6001 × 14) = 428. The result is
        /// 2452653 + 428 + 1.5 − 13 − 1524.5 = 2451545.0.
        /// </summary>
        internal double JD(int y, int m, double d)
        {
            int B, A;
            A = y / 100;
            B = 2 - A + A / 4;
            // January and February are counted as months 13 and 14 of the previous year, so the
            // month term grows steadily from March onward.
            if (m < 3)
            {
                m += 12;
                y--;
            }
            return (int)(365.25 * (y + 4716)) + (int)(30.6001 * (m + 1)) + d + B - 1524.5;
        }

        /// <summary>
        /// Runs on a thread-pool thread. With AutoReset off, the timer is re-armed only by the
        /// Start at the end. A Start() from a UI handler can re-arm it while this handler is still
        /// running, so Process is skipped if the previous call has not finished, and while a UI
        /// handler is writing the queue (Writing). A reply that Process cannot parse ends only
        /// that step.
        /// </summary>
        private void Monitor(Object sender, System.Timers.ElapsedEventArgs e)
        {
            if (Processing == false && Writing == false)
            {
                try
                {
                    Process();
                }
                catch (Exception)
                {
                    Processing = false;
                }
            }
            // The value "1" under ActiveMain in the profile asks for this window to come to the
            // front. It is reset to "0" before SetToTop runs, so each request is handled once.
            if (Base.Profile.GetValue("ASCOM.ralvoTix.Telescope", "ActiveMain") == "1")
            {
                Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "ActiveMain", "0");
                SetToTop();
            }
            // Re-arms the single-shot timer. Without this call polling would stop after the first
            // tick.
            t0.Start();
        }

        private void Process()
        {
            // Monitor reads this flag to skip overlapping calls. It is cleared at the end of this
            // method, or in Monitor if this method throws.
            Processing = true;
            // Pos is the total count of queued commands. When it is ahead of pointer, this tick
            // sends one command and the periodic poll waits.
            Pos = int.Parse(Base.Profile.GetValue("ASCOM.ralvoTix.Telescope", "Pos"));
            if (Pos > pointer)
            {
                // The slot key suffix is pointer modulo 100 as two digits, the same layout
                // AddCommand writes.
                String Cmd = Base.Profile.GetValue("ASCOM.ralvoTix.Telescope", "~Cmd" + (pointer % 100) / 10 + pointer % 10);
                Base.Send(Cmd);
                // The slot's length tells Receive how many characters to read. Movement commands
                // such as :mn# are queued with length 0.
                Base.Receive(int.Parse(Base.Profile.GetValue("ASCOM.ralvoTix.Telescope", "~Len" + (pointer % 100) / 10 + pointer % 10)));

                // The reply is written back to the slot's ~Re key, where it stays until AddCommand
                // clears it when the slot is reused.
                Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "~Re" + (pointer % 100) / 10 + pointer % 10, Base.Received);
                // pointer moves on even when a reply fails validation or parsing. A PEC block
                // retry is queued as a new command, so this slot is never resent.
                pointer++;
                Boolean Error;
                int error_id, Latitude, Longitude;
                // Only the commands below have their replies parsed. Any other command is just
                // sent and its reply stored.
                switch (Cmd)
                {
                    // The :Gg# reply is a sign, six digits of arcseconds and '#'. Substring(0, 7)
                    // keeps the sign, so int.Parse returns a signed value.
                    case ":Gg#":
                        Error = true;
                        if (Base.Received[0] == '-' || Base.Received[0] == '+')
                        {
                            if (Base.received[7] == '#')
                            {
                                Error = false;
                                for (error_id = 1; error_id < 7; error_id++)
                                {
                                    if (Base.Received[error_id] < '0' || Base.Received[error_id] > '9')
                                    {
                                        Error = true; break;
                                    }
                                }
                            }
                        }
                        if (Error)
                            break;
                        Longitude = int.Parse(Base.Received.Substring(0, 7));
                        // 648000 arcseconds is 180°. A value outside that range leaves the stored
                        // and displayed longitude unchanged.
                        if (Longitude > 648000 || Longitude < -648000)
                            break;
                        // The value is stored as degrees, so 432000 becomes 120.0, and saved to
                        // the profile under "Lon".
                        Base.Longitude = Longitude / 3600.0;//Real value of Longitude
                        Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Lon", Base.Longitude.ToString());
                        Longitude = Math.Abs(Longitude);

                        // Formats the absolute value as degrees, minutes and seconds, prefixed
                        // with the reply's own sign character. Example 123456: 34° uses 122400,
                        // the remaining 1056 gives 17’ and 36”, so the text is "+034°17’36”".
                        SetLongitudeText(Base.Received.Substring(0, 1) + String.Format("{0:d3}°{1:d2}’{2:d2}”", Longitude / 3600, (Longitude - Longitude / 3600 * 3600) / 60, (Longitude - Longitude / 3600 * 3600 - (Longitude - Longitude / 3600 * 3600) / 60 * 60)));
                        break;
                    // The :Gt# reply has the same layout as :Gg#, with a bound of 324000
                    // arcseconds (90°) and two degree digits in the text.
                    case ":Gt#":
                        Error = true;
                        if (Base.Received[0] == '-' || Base.Received[0] == '+')
                        {
                            if (Base.received[7] == '#')
                            {
                                Error = false;
                                for (error_id = 1; error_id < 7; error_id++)
                                {
                                    if (Base.Received[error_id] < '0' || Base.Received[error_id] > '9')
                                    {
                                        Error = true; break;
                                    }
                                }
                            }
                        }
                        if (Error)
                            break;
                        Latitude = int.Parse(Base.Received.Substring(0, 7));
                        if (Latitude > 324000 || Latitude < -324000)
                            break;
                        Base.Latitude = Latitude / 3600.0;
                        // If the latitude is more than 10° from the equator and disagrees with the
                        // Hemisphere flag, a hemisphere command is queued. Above +10° with
                        // Hemisphere true queues :SHE0#; below −10° with it false queues :SHE1#.
                        // These are the strings comboBoxHemisphere sends for indexes 0 and 1.
                        if (Base.Latitude > 10 && Hemisphere == true)
                        {
                            AddCommand(":SHE0#", 1);
                        }
                        if (Base.Latitude < -10 && Hemisphere == false)
                        {
                            AddCommand(":SHE1#", 1);
                        }
                        Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Lat", Base.Latitude.ToString());
                        Latitude = Math.Abs(Latitude);
                        // The hemisphere list is usable only within 10° of the equator. 36000
                        // arcseconds (10°00’00”) still enables it; 36001 disables it.
                        SetHemisphere(Latitude < 36001);

                        SetLatitudeText(Base.Received.Substring(0, 1) + String.Format("{0:d2}°{1:d2}’{2:d2}”", Latitude / 3600, (Latitude - Latitude / 3600 * 3600) / 60, (Latitude - Latitude / 3600 * 3600 - (Latitude - Latitude / 3600 * 3600) / 60 * 60)));
                        break;
                    // The :AG# reply is three digits and '#'. Values from 10 to 90 are shown as a
                    // rate, so "050#" becomes "0.50x". Latitude is only reused as scratch here.
                    case ":AG#":
                        Error = true;
                        if (Base.Received[3] == '#')
                        {
                            Error = false;
                            for (error_id = 0; error_id < 3; error_id++)
                            {
                                if (Base.Received[error_id] < '0' || Base.Received[error_id] > '9')
                                {
                                    Error = true; break;
                                }
                            }
                        }

                        if (Error)
                            break;
                        Latitude = int.Parse(Base.Received.Substring(0, 3));
                        if (Latitude < 10 || Latitude > 90)
                            break;
                        SetGuidingRateText(Base.Received.Substring(0, 1) + "." + Base.Received.Substring(1, 2) + "x");
                        break;
                    // A reply of "0" to a slew (:MS#) or park (:MP1#) command is reported as a
                    // target below the horizon. Any other reply shows nothing.
                    case ":MS#":
                    case ":MP1#":
                        if (Base.Received == "0")
                        {
                            switch (Language)
                            {
                                case EnglishLanguage:
                                    MessageBox.Show("Slew or park failed. Target is below the horizon!");
                                    break;
                                case SimpleChinese:
                                    MessageBox.Show("无法运动到指定目标，目标在地平线以下！");
                                    break;
                            }
                        }
                        break;
                    // This is the reply to buttonDome's request. Model 1 during a connection
                    // attempt means no dome, and the dome controls are hidden. Model 2 shows them.
                    // int.TryParse leaves Base.model at 0 if the text does not parse, and
                    // DomeConnecting is cleared in every case.
                    case ":MountInfo#":
                        int.TryParse(Base.Received, out Base.model);
                        if (DomeConnecting && Base.model == 1)
                        {
                            SetWindowSize(Width1);
                            SetgroupBoxDome(false);
                            DomeConnected = false;
                            switch (Language)
                            {
                                case EnglishLanguage:
                                    MessageBox.Show("Cannot connect to dome!");
                                    break;
                                case SimpleChinese:
                                    MessageBox.Show("无法连接至圆顶！");
                                    break;
                            }
                        }
                        if (Base.model == 2)
                        {
                            SetWindowSize(Width2);
                            SetgroupBoxDome(true);
                            DomeConnected = true;
                        }
                        DomeConnecting = false;
                        break;
                    // The first PEC block must be "01", 30 hex digits and '#' at index 32. A
                    // non-hex character or an all-zero payload stops the extraction. A wrong echo
                    // leaves PECStart set, and the check below then queues the request again.
                    case ":GPD01#":
                        if (Base.Received[0] == '0' && Base.Received[1] == '1' && Base.Received[32] == '#')
                        {
                            for (error_id = 2; error_id < 32; error_id++)
                            {
                                // Accepts only '0'–'9' and 'A'–'F'. Lowercase letters and any
                                // other character fail.
                                if ((Base.Received[error_id] < '0' || Base.Received[error_id] > 'F') || (Base.Received[error_id] > '9' && Base.Received[error_id] < 'A'))
                                {
                                   PECStart = false;
                                   break;
                                }
                            }
                            if (PECStart)
                            {
                                // Scans the 30 payload characters for any character other than
                                // '0'. Reaching 32 means the whole block was zeros.
                                error_id = 2;
                                for (; error_id < 32; error_id++)
                                {
                                    if (Base.Received[error_id]!='0')
                                    {
                                        break;
                                    }
                                }
                                if (error_id == 32)
                                {
                                    PECStart = false;
                                    switch (Language)
                                    {
                                        case EnglishLanguage:
                                            MessageBox.Show("PEC data integrity check failed.");
                                            break;
                                        case SimpleChinese:
                                            MessageBox.Show("PEC数据完整性检查失败.");
                                            break;
                                    }
                                }
                            }
                        }
                        
                        // After a failed first block, the button text is reset here. The block
                        // handling below is skipped because PECStart is now false.
                        if (PECStart == false)
                        {
                            switch (Language)
                            {
                                case EnglishLanguage:
                                    SetPECExtractionText("PEC Data Extraction");
                                    break;
                                case SimpleChinese:
                                    SetPECExtractionText("提取PEC数据");
                                    break;
                            }
                        }
                        break;
                    default:
                        break;
                }
                // Handles any ":GPDxx#" command while extraction runs, including block 01 once it
                // has passed the checks above.
                if ( PECStart && Cmd[0] == ':' && Cmd[1] == 'G' && Cmd[2] == 'P' && Cmd[3] == 'D' && Cmd[6] == '#')
                {
                    Boolean Mistake = false;
                    int CommandData, temp1, temp2;
                    // The reply must echo the command's two block digits. On a mismatch, or a
                    // non-hex character in the first 32 characters, the same command is queued
                    // again, so the block is requested again without advancing.
                    if (Cmd[4] != Base.Received[0] || Cmd[5] != Base.Received[1])
                    {
                        Mistake = true;
                    }
                    if(!Mistake)
                    {
                        for (error_id = 0; error_id < 32; error_id++)
                        {
                            if ((Base.Received[error_id] < '0' || Base.Received[error_id] > 'F') || (Base.Received[error_id] > '9' && Base.Received[error_id] < 'A'))
                            {
                                Mistake = true;
                                break;
                            }
                        }
                    }
                    if (Mistake)
                    {
                        AddCommand(Cmd,33);
                    }
                    else
                    {

                        // Converts a hex digit to its value: 'A'–'F' minus 55 gives 10–15, and
                        // '0'–'9' minus 48 gives 0–9. So ":GPD0A#" is block 10.
                        if(Cmd[4]>'9'){
                            CommandData=(Cmd[4]-55) * 16;
                        }
                        else{
                            CommandData=(Cmd[4]-48) * 16;
                        }
                        if(Cmd[5]>'9'){
                            CommandData+=Cmd[5]-55;
                        }
                        else{
                            CommandData+=Cmd[5]-48;
                        }
                        // Reads fifteen byte values per block from the character pairs 2–3 up to
                        // 30–31. Example: block 02 with "7F" at 2–3 gives 7 × 16 + 15 = 127,
                        // stored at index (2 − 1) × 15 + 0 = 15.
                        for (error_id = 2; error_id < 32; error_id+=2)
                        {
                            temp1 = Base.Received[error_id];
                            temp2 = Base.Received[error_id+1];
                            if (temp1>57)
                            {
                                temp1-=55;
                            }
                            else
                            {
                                temp1-=48;
                            }
                            if (temp2>57)
                            {
                                temp2-=55;
                            }
                            else
                            {
                                temp2-=48;
                            }
                            PECData[(CommandData-1)*15+error_id/2-1]=temp1*16+temp2;
                        }
                        
                        // The block numbered PECNo is the last. The first PECLen entries of the
                        // table are written one per line to PECData.txt in the current directory,
                        // replacing any earlier file. File.Delete does not fail when the file is
                        // absent.
                        if (CommandData == PECNo)
                        {
                            File.Delete("PECData.txt");
                            StreamWriter sw = File.AppendText("PECData.txt");
                            try
                            {
                                for (error_id = 0; error_id < PECLen; error_id++)
                                {
                                    sw.WriteLine(PECData[error_id]);
                                }
                            }
                            finally
                            {
                                if(sw != null)
                                    sw.Dispose();
                            }
                            PECStart = false;
                            switch (Language)
                            {
                                case EnglishLanguage:
                                    SetPECExtractionText("PEC Data Extraction");
                                    break;
                                case SimpleChinese:
                                    SetPECExtractionText("提取PEC数据");
                                    break;
                            }
                        }
                        else
                        {
                            // Otherwise the next block is requested with its number as two
                            // uppercase hex digits: after block 9 comes 10, sent as ":GPD0A#".
                            // PECCompletion records that number.
                            CommandData++;
                            PECCompletion=CommandData;
                            AddCommand(String.Format(":GPD{0:X2}#",CommandData),33);
                        }
                    }
                }
            }
            else
            {
                // The queue is empty. A poll runs only if more than 1005 ms have passed since the
                // last one, so queued commands take priority. These refreshes call Send and
                // Receive directly rather than through the queue.
                Now = DateTime.Now;
                Elapse = Now - LastRefresh;
                if (Elapse.TotalMilliseconds > 1005)
                {
                    // The time read is skipped while settings are being edited.
                    if (TimeRefreshFlag)
                        RefreshTime();
                    RefreshStatus();
                    RefreshCoordinates();
                    // Dome polls run only once a dome has been found, either at start (model 2) or
                    // from a :MountInfo# reply.
                    if (DomeConnected)
                    {
                        RefreshDomeAzimuth();
                        RefreshDomeSlaved();
                    }
                    LastRefresh = DateTime.Now;
                }
            }
            Processing = false;
        }

        internal static void AddCommand(String command, int length)
        {
            // A local count: Process sets the shared Pos on the timer thread meanwhile. The count
            // is written last, so a slot is complete before Process can see it. UI handlers and
            // Process both queue, so one call finishes before the next reads the count.
            lock (QueueLock)
            {
                int Pos = int.Parse(Base.Profile.GetValue("ASCOM.ralvoTix.Telescope", "Pos"));
                // Writes slot Pos modulo 100: Pos 37 sets ~Cmd37, ~Len37 with the expected reply
                // length, and an empty ~Re37.
                Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "~Cmd" + (Pos % 100) / 10 + Pos % 10, command);
                Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "~Len" + (Pos % 100) / 10 + Pos % 10, length.ToString());
                Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "~Re" + (Pos % 100) / 10 + Pos % 10, "");
                Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Pos", (Pos + 1).ToString());
            }
        }

        private void RefreshOthers()
        {
            // Writing keeps Monitor from sending while the three reads are queued. The reply
            // lengths include the closing '#': seven characters before it for longitude and
            // latitude, three for the guide rate.
            Writing = true;

            AddCommand(":Gg#", 8);
            AddCommand(":Gt#", 8);
            AddCommand(":AG#", 4);

            Writing = false;
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            Writing = true;
            // :q# is queued only when some manual direction is active. All four direction flags
            // are cleared in any case.
            if (DirN == true || DirE == true || DirS == true || DirW == true)
            {
                AddCommand(":q#", 1);
            }
            DirN = false;
            DirE = false;
            DirS = false;
            DirW = false;
            Writing = false;
            // Then a slew is stopped with :Q#. If the mount is not slewing but is tracking,
            // tracking is switched off with :ST0#. The status poll shows the resulting state.
            if (Slewing == true)
            {
                AddCommand(":Q#", 1);
            }
            else if (Tracking == true)
            {
                AddCommand(":ST0#", 1);
            }
            // The timer is disarmed while Monitor runs, so this Start schedules the next tick 10
            // ms later, and the new commands go out promptly.
            t0.Start();
        }

        /// <summary>
        /// Starts a northward move and first stops any move that does not fit it. With east or west
        /// active, :q# stops everything if south is also on; otherwise :qR# ends the east–west
        /// move. With only south active, :qD# ends it. :mn# is queued with reply length 0 unless
        /// north is already on. Example: south and east active gives :q#, all flags cleared, then
        /// :mn#.
        /// </summary>
        private void ButtonNorth_Click(object sender, EventArgs e)
        {
            Writing = true;
            if (DirE == true || DirW == true)
            {
                if (DirS == true)
                {
                    AddCommand(":q#", 1);

                    DirN = false;
                    DirE = false;
                    DirS = false;
                    DirW = false;
                }
                else
                {
                    AddCommand(":qR#", 1);

                    DirE = false;
                    DirW = false;
                }
            }
            else if (DirS == true)
            {
                AddCommand(":qD#", 1);
                DirS = false;
            }
            if (DirN == false)
                AddCommand(":mn#", 0);
            DirN = true;
            Writing = false;
            t0.Start();
        }

        /// <summary>
        /// Same rules as ButtonNorth on the other axis. A north or south move is ended with :qD#,
        /// or everything with :q# if west is also on, and a lone west move with :qR#. Example:
        /// north active, press E gives :qD# and then :me#, leaving only east.
        /// </summary>
        private void ButtonEast_Click(object sender, EventArgs e)
        {
            Writing = true;
            if (DirN == true || DirS == true)
            {
                if (DirW == true)
                {
                    AddCommand(":q#", 1);

                    DirN = false;
                    DirE = false;
                    DirS = false;
                    DirW = false;
                }
                else
                {
                    AddCommand(":qD#", 1);

                    DirN = false;
                    DirS = false;
                }
            }
            else if (DirW == true)
            {
                AddCommand(":qR#", 1);
                DirW = false;
            }
            if (DirE == false)
                AddCommand(":me#", 0);
            DirE = true;
            Writing = false;
            t0.Start();
        }

        /// <summary>
        /// Same rules as ButtonNorth with north and south swapped. :q# is sent when north and an
        /// east–west move are both on, :qR# for an east–west move alone, and :qD# for north alone.
        /// Then :ms# is queued unless south is already on.
        /// </summary>
        private void ButtonSouth_Click(object sender, EventArgs e)
        {
            Writing = true;
            if (DirE == true || DirW == true)
            {
                if (DirN == true)
                {
                    AddCommand(":q#", 1);

                    DirN = false;
                    DirE = false;
                    DirS = false;
                    DirW = false;
                }
                else
                {
                    AddCommand(":qR#", 1);

                    DirE = false;
                    DirW = false;
                }
            }
            else  if (DirN == true)
            {
                AddCommand(":qD#", 1);
                DirN = false;
            }
            if (DirS == false)
                AddCommand(":ms#", 0);
            DirS = true;
            Writing = false;
            t0.Start();
        }

        /// <summary>
        /// Same rules as ButtonEast with east and west swapped. :mw# is queued unless west is
        /// already on.
        /// </summary>
        private void ButtonWest_Click(object sender, EventArgs e)
        {
            Writing = true;
            if (DirN == true || DirS == true)
            {
                if (DirE == true)
                {
                    AddCommand(":q#", 1);

                    DirN = false;
                    DirE = false;
                    DirS = false;
                    DirW = false;
                }
                else
                {
                    AddCommand(":qD#", 1);

                    DirN = false;
                    DirS = false;
                }
            }
            else if (DirE == true)
            {
                AddCommand(":qR#", 1);
                DirE = false;
            }
            if (DirW == false)
                AddCommand(":mw#", 0);
            DirW = true;
            Writing = false;
            t0.Start();
        }

        /// <summary>
        /// Keeps north and east and ends the opposite moves: :q# when south and west are both on,
        /// :qD# when only south is, and :qR# when only west is. Then :mn# and :me# are queued for
        /// whichever is not yet on. Example: north and west active gives :qR#, then only :me#,
        /// moving north-east.
        /// </summary>
        private void buttonNE_Click(object sender, EventArgs e)
        {
            Writing = true;
            if (DirS == true)
            {
                if (DirW == true)
                {
                    AddCommand(":q#", 1);

                    DirN = false;
                    DirE = false;
                    DirS = false;
                    DirW = false;
                }
                else
                {
                    AddCommand(":qD#", 1);

                    DirN = false;
                    DirS = false;
                }
            }
            else if (DirW == true)
            {
                AddCommand(":qR#", 1);
                DirE = false;
                DirW = false;
            }
            if (DirN == false)
                AddCommand(":mn#", 0);
            if (DirE == false)
                AddCommand(":me#", 0);
            DirN = true;
            DirE = true;
            Writing = false;
            t0.Start();
        }

        /// <summary>
        /// Same pattern as buttonNE for south and east, where north is the conflicting north–south
        /// move and west the conflicting east–west move. Example: north alone gives :qD#, then :ms#
        /// and :me#.
        /// </summary>
        private void buttonSE_Click(object sender, EventArgs e)
        {
            Writing = true;
            if (DirN == true)
            {
                if (DirW == true)
                {
                    AddCommand(":q#", 1);

                    DirN = false;
                    DirE = false;
                    DirS = false;
                    DirW = false;
                }
                else
                {
                    AddCommand(":qD#", 1);

                    DirN = false;
                    DirS = false;
                }
            }
            else if (DirW == true)
            {
                AddCommand(":qR#", 1);
                DirE = false;
                DirW = false;
            }
            if (DirS == false)
                AddCommand(":ms#", 0);
            if (DirE == false)
                AddCommand(":me#", 0);
            DirS = true;
            DirE = true;
            Writing = false;
            t0.Start();
        }

        /// <summary>
        /// For south and west, the conflicts are north and east. Both on gives :q#, north only
        /// gives :qD#, and east only gives :qR#. Then :ms# and :mw# are queued as needed.
        /// </summary>
        private void buttonSW_Click(object sender, EventArgs e)
        {
            Writing = true;
            if (DirN == true)
            {
                if (DirE == true)
                {
                    AddCommand(":q#", 1);

                    DirN = false;
                    DirE = false;
                    DirS = false;
                    DirW = false;
                }
                else
                {
                    AddCommand(":qD#", 1);

                    DirN = false;
                    DirS = false;
                }
            }
            else if (DirE == true)
            {
                AddCommand(":qR#", 1);
                DirE = false;
                DirW = false;
            }
            if (DirS == false)
                AddCommand(":ms#", 0);
            if (DirW == false)
                AddCommand(":mw#", 0);
            DirS = true;
            DirW = true;
            Writing = false;
            t0.Start();
        }

        /// <summary>
        /// For north and west, the conflicts are south and east, handled as in buttonSW. Example:
        /// with nothing active, only :mn# and :mw# are queued.
        /// </summary>
        private void buttonNW_Click(object sender, EventArgs e)
        {
            Writing = true;
            if (DirS == true)
            {
                if (DirE == true)
                {
                    AddCommand(":q#", 1);

                    DirN = false;
                    DirE = false;
                    DirS = false;
                    DirW = false;
                }
                else
                {
                    AddCommand(":qD#", 1);

                    DirN = false;
                    DirS = false;
                }
            }
            else if (DirE == true)
            {
                AddCommand(":qR#", 1);
                DirE = false;
                DirW = false;
            }
            if (DirN == false)
                AddCommand(":mn#", 0);
            if (DirW == false)
                AddCommand(":mw#", 0);
            DirN = true;
            DirW = true;
            Writing = false;
            t0.Start();
        }
        
        /// <summary>
        /// The command is the selection index plus one: "1x" (0) sends :SR1#, "64x" (4) sends
        /// :SR5#, and "MAX" (8) sends :SR9#. The status poll reads the same digit back as
        /// MovingRate.
        /// </summary>
        private void comboBoxSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Manual)
            {
                Writing = true;
                AddCommand(":SR" + (comboBoxSpeed.SelectedIndex + 1) + "#", 1);
                Writing = false;
                t0.Start();
            }
        }

        /// <summary>
        /// While the list is open, RefreshStatus leaves the selection alone.
        /// </summary>
        private void comboBoxSpeed_DropDown(object sender, EventArgs e)
        {
            ComboBoxSpeedRefresh = false;
        }

        /// <summary>
        /// Status updates to the list resume when it closes.
        /// </summary>
        private void comboBoxSpeed_DropDownClosed(object sender, EventArgs e)
        {
            ComboBoxSpeedRefresh = true;
            LabelMountModel.Focus();
        }

        /// <summary>
        /// Sends the index directly: "Sidereal" (0) sends :RT0# and "Custom" (4) sends :RT4#. The
        /// status poll reads it back as TrackingRate.
        /// </summary>
        private void comboBoxTracking_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Manual)
            {
                Writing = true;
                AddCommand(":RT" + comboBoxTracking.SelectedIndex + "#", 1);
                Writing = false;
                t0.Start();
            }
        }

        private void comboBoxTracking_DropDown(object sender, EventArgs e)
        {
            ComboBoxTrackingRefresh = false;
        }

        private void comboBoxTracking_DropDownClosed(object sender, EventArgs e)
        {
            ComboBoxTrackingRefresh = true;
            LabelMountModel.Focus();
        }

        /// <summary>
        /// Language follows the list index: 0 is English and 1 Simplified Chinese. Only the fixed
        /// texts change here. The state-dependent texts (status, park button, GPS, pole-star
        /// button) switch at the next RefreshStatus, which picks them by Language.
        /// </summary>
        private void comboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            Language = comboBoxLanguage.SelectedIndex;
            switch (Language)
            {
                case EnglishLanguage:
                    this.Text = "ralvoTix Mount Remote Control Center 3.0";

                    TextMountModel.Text = "Mount model";
                    TextStatus.Text = "Status";
                    groupBoxCoordinates.Text = "Coordinates";
                    TextRA.Text = "RA";
                    TextDec.Text = "Dec";
                    TextAltitude.Text = "Altitude";
                    TextAzimuth.Text = "Azimuth";

                    groupBoxManualMovement.Text = "Manual Movement";

                    groupBoxBasicInfomation.Text = "Basic Infomation";
                    TextDate.Text = "Date";
                    TextTime.Text = "Time";
                    TextTimeZone.Text = "Time Zone";
                    TextLatitude.Text = "Latitude";
                    TextLongitude.Text = "Longitude";
                    TextGuidingRate.Text = "Guiding Rate";
                    TextTrackingRate.Text = "Tracking Rate";
                    comboBoxTracking.Items.Clear();
                    comboBoxTracking.Items.AddRange(new object[] { "Sidereal", "Lunar", "Solar", "King", "Custom"});
                    checkBoxTracking.Text = "Tracking";
                    checkBoxDST.Text = "Daylight Saving Time";
                    buttonRefreshAll.Text = "Refresh All";
                    // The settings button text depends on whether its first click has been made,
                    // so a language switch keeps it at the right stage.
                    if (SettingsActivated)
                    {
                        buttonChangeSettings.Text = "Apply to Mount";
                    }
                    else
                    {
                        buttonChangeSettings.Text = "Change Settings";
                    }
                    buttonDiscard.Text = "Discard Settings";
                    comboBoxHemisphere.Items.Clear();
                    comboBoxHemisphere.Items.AddRange(new object[] { "Northern Hemisphere", "Southern Hemisphere" });

                    groupBoxMountMotion.Text = "Mount Motion";
                    buttonSlew.Text = "Slew";
                    buttonZeroPosition.Text = "Zero Position";

                    groupBoxGadgets.Text = "Gadgets";
                    buttonPixelCalc.Text = "Pixel Calculator";
                    buttonFirmware.Text = "Firmware Info";

                    buttonDome.Text = "Dome Panel";
                    groupBoxDome.Text = "Dome Control";
                    TextDomeAzimuth.Text = "Dome Azimuth";
                    checkBoxSlaved.Text = "Slaved";
                    buttonDomeSync.Text = "Sync from Mount";
                    buttonOpenShutter.Text = "Open Shutter";
                    buttonCloseShutter.Text = "Close Shutter";
                    buttonStopShutter.Text = "Stop Shutter";
                    buttonDomeLeft.Text = "Move Left";
                    buttonDomeRight.Text = "Move Right";
                    buttonStopDome.Text = "Stop Moving";
                    buttonCommunicationStats.Text = "Communication Stats";
                    buttonPECExtraction.Text = "PEC Data Extraction";
                    groupBoxParkingTimer.Text = "Parking Timer";
                    buttonCancelCountdown.Text = "Cancel Countdown";
                    break;

                case SimpleChinese:
                    this.Text = "ralvoTix(zentetra) 赤道仪遥控面板 3.0";

                    TextMountModel.Text = "赤道仪型号";
                    TextStatus.Text = "状态";
                    groupBoxCoordinates.Text = "坐标";
                    TextRA.Text = "赤经";
                    TextDec.Text = "赤纬";
                    TextAltitude.Text = "高度";
                    TextAzimuth.Text = "方位";

                    groupBoxManualMovement.Text = "手动调整";

                    groupBoxBasicInfomation.Text = "基本信息";
                    TextDate.Text = "日期";
                    TextTime.Text = "时间";
                    TextTimeZone.Text = "时区";
                    TextLatitude.Text = "纬度";
                    TextLongitude.Text = "经度";
                    TextGuidingRate.Text = "导星速率";
                    TextTrackingRate.Text = "跟踪速率";
                    comboBoxTracking.Items.Clear();
                    comboBoxTracking.Items.AddRange(new object[] { "恒星时", "月亮时", "太阳时", "King", "自定义"});
                    checkBoxTracking.Text = "自动跟踪";
                    checkBoxDST.Text = "夏令时";
                    buttonRefreshAll.Text = "刷新全部信息";
                    if (SettingsActivated)
                    {
                        buttonChangeSettings.Text = "保存更改";
                    }
                    else
                    {
                        buttonChangeSettings.Text = "更改设置";
                    }
                    buttonDiscard.Text = "放弃更改";
                    comboBoxHemisphere.Items.Clear();
                    comboBoxHemisphere.Items.AddRange(new object[] { "北半球", "南半球" });

                    groupBoxMountMotion.Text = "望远镜操作";
                    buttonSlew.Text = "自动寻星";
                    buttonZeroPosition.Text = "零位";

                    groupBoxGadgets.Text = "工具";
                    buttonPixelCalc.Text = "像素计算器";
                    buttonFirmware.Text = "固件信息";

                    buttonDome.Text = "圆顶面板";
                    groupBoxDome.Text = "圆顶控制";
                    TextDomeAzimuth.Text = "圆顶方位";
                    checkBoxSlaved.Text = "随动";
                    buttonDomeSync.Text = "同步到赤道仪";
                    buttonOpenShutter.Text = "打开圆顶";
                    buttonCloseShutter.Text = "关闭圆顶";
                    buttonStopShutter.Text = "停止打开/关闭";
                    buttonDomeLeft.Text = "左移";
                    buttonDomeRight.Text = "右移";
                    buttonStopDome.Text = "停止左右移动";
                    buttonCommunicationStats.Text = "通信统计";
                    buttonPECExtraction.Text = "提取PEC数据";
                    groupBoxParkingTimer.Text = "归位倒计时";
                    buttonCancelCountdown.Text = "取消倒计时";
                    break;

                default:
                    break;
            }
        }

        private void comboBoxLanguage_DropDownClosed(object sender, EventArgs e)
        {
            LabelMountModel.Focus();
        }

        /// <summary>
        /// Wired to the check box's Click event, so it runs on user clicks with Checked already
        /// holding the new state. Checked queues :ST1#; cleared queues :ST0#.
        /// </summary>
        private void checkBoxTracking_CheckedChanged(object sender, EventArgs e)
        {
            if (Manual)
            {
                Writing = true;
                if (checkBoxTracking.Checked == true)
                {
                    AddCommand(":ST1#", 1);
                }
                else
                {
                    AddCommand(":ST0#", 1);
                }
                Writing = false;
                t0.Start();
            }
        }

        /// <summary>
        /// Also wired to Click. It queues :SDS1# or :SDS0#, and the next time poll reads the DST
        /// digit back.
        /// </summary>
        private void checkBoxDST_CheckedChanged(object sender, EventArgs e)
        {
            if (Manual)
            {
                Writing = true;
                if (checkBoxDST.Checked == true)
                {
                    AddCommand(":SDS1#", 1);
                }
                else
                {
                    AddCommand(":SDS0#", 1);
                }
                Writing = false;
                t0.Start();
            }
        }

        /// <summary>
        /// Re-reads longitude, latitude and guide rate through the queue. Time and status come from
        /// the periodic poll.
        /// </summary>
        private void buttonRefreshAll_Click(object sender, EventArgs e)
        {
            RefreshOthers();
            t0.Start();
        }

        /// <summary>
        /// Two-stage button. The first click only enters edit mode: time polling stops so typed
        /// values stay, the text changes and Discard appears. The second click checks each field,
        /// queues one set command for each valid field and reports the others.
        /// </summary>
        private void ButtonApply_Click(object sender, EventArgs e)
        {
            if (SettingsActivated == false)
            {
                TimeRefreshFlag = false;
                switch (Language)
                {
                    case EnglishLanguage:
                        buttonChangeSettings.Text = "Apply Settings";
                        break;
                    case SimpleChinese:
                        buttonChangeSettings.Text = "保存更改";
                        break;
                }
                SettingsActivated = true;
                buttonDiscard.Visible = true;
                return;
            }
            // Writing keeps Monitor from sending while these commands are being queued.
            Writing = true;

            int error_id, DateTimeNumber, Day, Month, Latitude, Longitude;
            char Sign;
            Boolean needrefresh = false;
            string error = "";

            // error_id collects one bit for each field that was queued: 1 time, 2 date, 4 time
            // zone, 8 longitude, 16 latitude, 32 guide rate. A field whose bit stays clear is
            // later reported as invalid.
            error_id = 0;

            // The time "HH:MM:SS" reuses DateTimeNumber, Day and Month for hours, minutes and
            // seconds. A part that does not parse becomes 0. Example: "23:05:07" queues
            // :SL230507#.
            int.TryParse(maskedTextBoxTime.Text.Substring(0, 2), out DateTimeNumber);
            int.TryParse(maskedTextBoxTime.Text.Substring(3, 2), out Day);
            int.TryParse(maskedTextBoxTime.Text.Substring(6, maskedTextBoxTime.Text.Length - 6), out Month);
            maskedTextBoxTime.Text = String.Format("{0:d2}:{1:d2}:{2:d2}", DateTimeNumber, Day, Month);

            if (DateTimeNumber < 24 && Day < 60 && Month < 60)
            {
                AddCommand(":SL" + maskedTextBoxTime.Text.Substring(0, 2) + maskedTextBoxTime.Text.Substring(3, 2) + maskedTextBoxTime.Text.Substring(6, 2) + "#", 1);

                error_id++;
            }

            // For the date "YYYY-MM-DD", DateTimeNumber holds the year, Day the month and Month
            // the day. A two-digit year from 13 to 99 is read as 20xx.
            int.TryParse(maskedTextBoxDate.Text.Substring(0, 4), out DateTimeNumber);
            int.TryParse(maskedTextBoxDate.Text.Substring(5, 2), out Day);
            int.TryParse(maskedTextBoxDate.Text.Substring(8, maskedTextBoxDate.Text.Length - 8), out Month);
            if (DateTimeNumber > 12 && DateTimeNumber < 100)
            {
                DateTimeNumber += 2000;
            }
            maskedTextBoxDate.Text = String.Format("{0:d4}-{1:d2}-{2:d2}", DateTimeNumber, Day, Month);

            // Years 2013–2099 and months 1–12 are accepted, and the day is checked against the
            // month's length, with February 29 allowed in years divisible by 4. Example:
            // "2024-02-29" queues :SC240229#.
            if (DateTimeNumber > 2012 && DateTimeNumber < 2100 && Day > 0 && Day < 13 && Month > 0)
            {
                switch (Day)
                {
                    case 1:
                    case 3:
                    case 5:
                    case 7:
                    case 8:
                    case 10:
                    case 12:
                        if (Month < 32)
                            error_id += 2;
                        break;
                    case 4:
                    case 6:
                    case 9:
                    case 11:
                        if (Month < 31)
                            error_id += 2;
                        break;
                    case 2:
                        if (DateTimeNumber % 4 == 0)
                        {
                            if (Month < 30)
                                error_id += 2;
                        }
                        else if (Month < 29)
                            error_id += 2;
                        break;
                    default:
                        break;
                }
                // error_id exceeds 1 only if the date bit (2) was just added, whether or not the
                // time bit is set.
                if (error_id > 1)
                {
                    AddCommand(":SC" + maskedTextBoxDate.Text.Substring(2, 2) + maskedTextBoxDate.Text.Substring(5, 2) + maskedTextBoxDate.Text.Substring(8, 2) + "#", 1);
                }
            }

            // The time zone in minutes comes from the first four characters, so "+480" gives 480.
            // It is accepted from −720 to +780 in steps of 15 and queued as :SG+480#.
            int.TryParse(maskedTextBoxTimeZone.Text.Substring(0, 4), out DateTimeNumber);
            if (DateTimeNumber < 0)
            {
                Sign = '-';
            }
            else
            {
                Sign = '+';
            }
            maskedTextBoxTimeZone.Text = Sign + String.Format("{0:d3}", Math.Abs(DateTimeNumber));
            if (DateTimeNumber > -721 && DateTimeNumber < 781 && DateTimeNumber % 15 == 0)
            {
                AddCommand(":SG" + Sign + String.Format("{0:d3}#", Math.Abs(DateTimeNumber)), 1);

                error_id += 4;
            }

            // Longitude "±DDD°MM’SS”" reuses Day, Latitude and Longitude for degrees, minutes and
            // seconds, summed into arcseconds. Example: "-074°00’30”" gives 266430 and queues
            // :Sg-266430#. More than 648000 (180°) is rejected.
            if (maskedTextBoxLongitude.Text[0] == '-')
            {
                Sign = '-';
            }
            else
            {
                Sign = '+';
            }
            int.TryParse(maskedTextBoxLongitude.Text.Substring(1, 3), out Day);
            int.TryParse(maskedTextBoxLongitude.Text.Substring(5, 2), out Latitude);
            int.TryParse(maskedTextBoxLongitude.Text.Substring(8, 2), out Longitude);
            maskedTextBoxLongitude.Text = Sign + String.Format("{0:d3}°{1:d2}’{2:d2}”", Day, Latitude, Longitude);

            if (Day < 181 && Latitude < 60 && Longitude < 60)
            {
                int Pos_Longitude = Day * 3600 + Latitude * 60 + Longitude;
                if (Pos_Longitude < 648001)
                {
                    AddCommand(":Sg" + Sign + String.Format("{0:d6}", Pos_Longitude) + "#", 1);

                    error_id += 8;
                }
            }
            // Latitude "±DD°MM’SS”" is read the same way, bounded at 324000 (90°). Example:
            // "+40°26’46”" gives 144000 + 1560 + 46 = 145606 and queues :St+145606#.
            if (maskedTextBoxLatitude.Text[0] == '-')
            {
                Sign = '-';
            }
            else
            {
                Sign = '+';
            }
            int.TryParse(maskedTextBoxLatitude.Text.Substring(1, 2), out Day);
            int.TryParse(maskedTextBoxLatitude.Text.Substring(4, 2), out Latitude);
            int.TryParse(maskedTextBoxLatitude.Text.Substring(7, 2), out Longitude);
            maskedTextBoxLatitude.Text = Sign + String.Format("{0:d2}°{1:d2}’{2:d2}”", Day, Latitude, Longitude);

            if (Day < 91 && Latitude < 60 && Longitude < 60)
            {
                int Pos_Latitude = Day * 3600 + Latitude * 60 + Longitude;
                if (Pos_Latitude < 324001)
                {
                    AddCommand(":St" + Sign + String.Format("{0:d6}", Pos_Latitude) + "#", 1);

                    error_id += 16;
                }
            }

            // For the guide rate "0.NNx", only a leading 0 with hundredths from 10 to 90 is
            // accepted. Example: "0.50x" queues :RG050#.
            int.TryParse(maskedTextBoxGuidingRate.Text.Substring(2, 2), out Day);
            if (maskedTextBoxGuidingRate.Text[0] == '0')
            {
                maskedTextBoxGuidingRate.Text = String.Format("0.{0:d2}", Day);
                if (Day > 9 && Day < 91)
                {
                    AddCommand(String.Format(":RG0{0:d2}#", Day), 1);

                    error_id += 32;
                }
            }

            // Every field whose bit is clear is listed in one message. Example: error_id 31, where
            // everything except the guide rate passed, gives "Invalid Guiding Rate!". A failed
            // longitude, latitude or guide rate also sets needrefresh.
            switch (Language)
            {
                case EnglishLanguage:
                    if (error_id % 2 == 0)
                        error += "Time";
                    if ((error_id / 2) % 2 == 0)
                    {
                        if (error != "")
                            error += ", ";
                        error += "Date";
                    }
                    if ((error_id / 4) % 2 == 0)
                    {
                        if (error != "")
                            error += ", ";
                        error += "TimeZone";
                    }
                    if ((error_id / 8) % 2 == 0)
                    {
                        if (error != "")
                            error += ", ";
                        error += "Longitude";
                        needrefresh = true;
                    }
                    if ((error_id / 16) % 2 == 0)
                    {
                        if (error != "")
                            error += ", ";
                        error += "Latitude";
                        needrefresh = true;
                    }
                    if ((error_id / 32) % 2 == 0)
                    {
                        if (error != "")
                            error += ", ";
                        error += "Guiding Rate";
                        needrefresh = true;
                    }
                    if (error != "")
                        MessageBox.Show("Invalid " + error + "!");
                    break;
                case SimpleChinese:
                    if (error_id % 2 == 0)
                        error += "时间";
                    if ((error_id / 2) % 2 == 0)
                    {
                        if (error != "")
                            error += "、";
                        error += "日期";
                    }
                    if ((error_id / 4) % 2 == 0)
                    {
                        if (error != "")
                            error += " 、";
                        error += "时区";
                    }
                    if ((error_id / 8) % 2 == 0)
                    {
                        if (error != "")
                            error += " 、";
                        error += "经度";
                        needrefresh = true;
                    }
                    if ((error_id / 16) % 2 == 0)
                    {
                        if (error != "")
                            error += " 、";
                        error += "纬度";
                        needrefresh = true;
                    }
                    if ((error_id / 32) % 2 == 0)
                    {
                        if (error != "")
                            error += " 、";
                        error += "导星速率";
                        needrefresh = true;
                    }
                    if (error != "")
                        MessageBox.Show("非法的" + error + "！");
                    break;
            }
            // The rejected longitude, latitude or guide rate is read back from the mount so the
            // boxes show the mount's values again.
            if (needrefresh)
            {
                RefreshOthers();
            }

            // Returns to the first stage. Time polling resumes, and the next poll overwrites the
            // date, time and time zone boxes.
            switch (Language)
            {
                case EnglishLanguage:
                    buttonChangeSettings.Text = "Change Settings";
                    break;
                case SimpleChinese:
                    buttonChangeSettings.Text = "更改设置";
                    break;
            }
            SettingsActivated = false;

            buttonDiscard.Visible = false;

            TimeRefreshFlag = true;
            Writing = false;
            t0.Start();
        }

        /// <summary>
        /// Leaves edit mode without sending any settings. RefreshOthers restores longitude,
        /// latitude and guide rate, and re-enabling TimeRefreshFlag lets the next poll restore
        /// date, time and time zone.
        /// </summary>
        private void buttonDiscard_Click(object sender, EventArgs e)
        {
            RefreshOthers();
            switch (Language)
            {
                case EnglishLanguage:
                    buttonChangeSettings.Text = "Change Settings";
                    break;
                case SimpleChinese:
                    buttonChangeSettings.Text = "更改设置";
                    break;
            }
            SettingsActivated = false;
            buttonDiscard.Visible = false;
            TimeRefreshFlag = true;
            t0.Start();
        }

        /// <summary>
        /// Queues :SHE0# for "Northern Hemisphere" and :SHE1# for "Southern Hemisphere". The list
        /// is enabled only within 10° of the equator.
        /// </summary>
        private void comboBoxHemisphere_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Manual)
            {
                AddCommand(":SHE" + comboBoxHemisphere.SelectedIndex + "#", 1);
            }
        }

        /// <summary>
        /// Stops the countdown. At its next run, RefreshTime disables the timer box and shows
        /// 00h00m00s.
        /// </summary>
        private void buttonCancelCountdown_Click(object sender, EventArgs e)
        {
            DelayedParking = false;
        }

        /// <summary>
        /// Single-instance window: while SlewOpened is set the existing window is brought to the
        /// front; otherwise a new one is created and shown.
        /// </summary>
        private void ButtonSlew_Click(object sender, EventArgs e)
        {
            if (SlewOpened)
            {
                FormSlew.Activate();
                FormSlew.BringToFront();
            }
            else
            {
                SlewOpened = true;
                FormSlew = new Slew();
                FormSlew.Show();
            }
        }

        /// <summary>
        /// When parked, the button reads Unpark and queues :MP0#. Otherwise it opens the park
        /// window, or brings the open one to the front.
        /// </summary>
        private void buttonPark_Click(object sender, EventArgs e)
        {
            if (Parked)
            {
                AddCommand(":MP0#", 1);
            }
            else
            {
                if (ParkOpened)
                {
                    FormPark.Activate();
                    FormPark.BringToFront();
                }
                else
                {
                    ParkOpened = true;
                    FormPark = new Park();
                    FormPark.Show();
                }
            }
        }

        /// <summary>
        /// Same single-instance pattern, keyed on ZeroPositionOpened.
        /// </summary>
        private void ButtonZeroPosition_Click(object sender, EventArgs e)
        {
            if (ZeroPositionOpened)
            {
                FormZeroPosition.Activate();
                FormZeroPosition.BringToFront();
            }
            else
            {
                ZeroPositionOpened = true;
                FormZeroPosition = new ZeroPosition();
                FormZeroPosition.Show();
            }
        }

        /// <summary>
        /// Same single-instance pattern, keyed on PoleStarPositionOpened.
        /// </summary>
        private void buttonPoleStar_Click(object sender, EventArgs e)
        {
            if (PoleStarPositionOpened)
            {
                FormPoleStarPosition.Activate();
                FormPoleStarPosition.BringToFront();
            }
            else
            {
                PoleStarPositionOpened = true;
                FormPoleStarPosition = new PoleStarPosition();
                FormPoleStarPosition.Show();
            }
        }

        /// <summary>
        /// Same single-instance pattern, keyed on PixelCalcOpened.
        /// </summary>
        private void buttonPixelCalc_Click(object sender, EventArgs e)
        {
            if (PixelCalcOpened)
            {
                FormPixelCalculator.Activate();
                FormPixelCalculator.BringToFront();
            }
            else
            {
                PixelCalcOpened = true;
                FormPixelCalculator = new PixelCalculator();
                FormPixelCalculator.Show();
            }
        }

        /// <summary>
        /// Same single-instance pattern, keyed on FirmwareInfoOpened.
        /// </summary>
        private void buttonFirmware_Click(object sender, EventArgs e)
        {
            if (FirmwareInfoOpened)
            {
                FormFirmwareInfo.Activate();
                FormFirmwareInfo.BringToFront();
            }
            else
            {
                FirmwareInfoOpened = true;
                FormFirmwareInfo = new FirmwareInfo();
                FormFirmwareInfo.Show();
            }
        }

        /// <summary>
        /// Only models 1 and 2 can have a dome. The four-character :MountInfo# reply is handled in
        /// Process, which shows or hides the dome controls.
        /// </summary>
        private void buttonDome_Click(object sender, EventArgs e)
        {
            if (Base.model == 1 || Base.model == 2)
            {
                DomeConnecting = true;
                AddCommand(":MountInfo#",4);
            }
        }

        /// <summary>
        /// Same single-instance pattern, keyed on StatisticsOpened.
        /// </summary>
        private void buttonStatistics_Click(object sender, EventArgs e)
        {
            if (StatisticsOpened)
            {
                FormStatistics.Activate();
                FormStatistics.BringToFront();
            }
            else
            {
                StatisticsOpened = true;
                FormStatistics = new CommunicationStatistics();
                FormStatistics.Show();
            }
        }

        /// <summary>
        /// ShowDialog blocks this handler until the progress window closes, but the timer thread
        /// keeps working through the queue, so blocks :GPD01#, :GPD02# and so on are fetched
        /// meanwhile. The reply length is 33: two echo digits, 30 hex digits and '#'.
        /// </summary>
        private void buttonPECExtraction_Click(object sender, EventArgs e)
        {
            buttonPECExtraction.Enabled = false;
            PECCompletion=0;
            PECStart = true;
            AddCommand(":GPD01#", 33);
            FormPECProcessing = new PECProcessing();
            FormPECProcessing.ShowDialog();
            buttonPECExtraction.Enabled = true;
        }

        /// <summary>
        /// Reads the mount clock directly, outside the queue. The 18-character reply is a signed
        /// time zone in minutes, the DST digit, YYMMDD, HHMMSS and '#', for example
        /// "+4800240315143020#". Each stage that fails counts a receive error and returns, so
        /// values already shown are kept.
        /// </summary>
        private void RefreshTime()
        {
            Base.Send(":GLT#");
            Base.Receive(18);
            int temp_Year, temp_Month, temp_Day, temp_timezone, error_id;
            double temp_Time;

            Boolean Error = true;
            if (Base.Received[0] == '+' || Base.Received[0] == '-')
            {
                if (Base.Received[17] == '#')
                {
                    Error = false;
                    for (error_id = 1; error_id < 17; error_id++)
                    {
                        if (Base.Received[error_id] < '0' || Base.Received[error_id] > '9')
                        {
                            Error = true; break;
                        }
                    }
                }
            }
            // The DST character may only be '0' or '1'.
            if (Base.Received[4] > '1')
                Error = true;

            if (Error)
            {
                Base.CommandsReceivedError++;
                return;
            }

            // A time zone outside −720 to 780 is not stored, but the rest of the reply is still
            // used.
            temp_timezone = int.Parse(Base.Received.Substring(0, 4));
            if (temp_timezone > -721 && temp_timezone < 781)
            {
                TimeZone = temp_timezone;
                Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "TimeZone", Base.Received.Substring(0, 4));
                SetTimeZoneText(Base.Received.Substring(0, 4) + "min");
            }

            if (Base.Received[4] == '1')
            {
                DST = true;
                Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "DST", "1");
                SetcheckBoxDST(true);
            }
            else
            {
                DST = false;
                Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "DST", "0");
                SetcheckBoxDST(false);
            }

            // Two-digit year. Values below 13 are rejected.
            temp_Year = int.Parse(Base.Received.Substring(5, 2));
            if (temp_Year < 13)
            {
                Base.CommandsReceivedError++;
                return;
            }

            temp_Month = int.Parse(Base.Received.Substring(7, 2));
            if (temp_Month < 1 || temp_Month > 12)
            {
                Base.CommandsReceivedError++;
                return;
            }

            temp_Day = int.Parse(Base.Received.Substring(9, 2));
            if (temp_Day == 0)
            {
                Base.CommandsReceivedError++;
                return;
            }

            // Checks the day against the month's length. February allows 29 when the two-digit
            // year is divisible by 4.
            switch (temp_Month)
            {
                case 1:
                case 3:
                case 5:
                case 7:
                case 8:
                case 10:
                case 12:
                    if (temp_Day > 31)
                    {
                        Base.CommandsReceivedError++;
                        return;
                    }
                    break;
                case 4:
                case 6:
                case 9:
                case 11:
                    if (temp_Day > 30)
                    {
                        Base.CommandsReceivedError++;
                        return;
                    }
                    break;
                case 2:
                    if (temp_Year % 4 == 0)
                    {
                        if (temp_Day > 29)
                        {
                            Base.CommandsReceivedError++;
                            return;
                        }
                    }
                    else
                    {
                        if (temp_Day > 28)
                        {
                            Base.CommandsReceivedError++;
                            return;
                        }
                    }
                    break;
                default:
                    break;
            }
            // temp_Time accumulates the day plus fractions of a day, and temp_Day is reused for
            // hours, minutes and seconds. Example: day 15, 14 h, 30 min, 20 s gives 15 + 14/24 +
            // 30/1440 + 20/86400 = 15.60301.
            temp_Time = temp_Day;

            Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Date", Base.Received.Substring(5, 6));
            SetDateText("20" + Base.Received.Substring(5, 2) + "-" + Base.Received.Substring(7, 2) + "-" + Base.Received.Substring(9, 2));

            temp_Day = int.Parse(Base.Received.Substring(11, 2));
            if (temp_Day > 23)
            {
                Base.CommandsReceivedError++;
                return;
            }
            temp_Time += temp_Day / 24.0;

            temp_Day = int.Parse(Base.Received.Substring(13, 2));
            if (temp_Day > 59)
            {
                Base.CommandsReceivedError++;
                return;
            }
            temp_Time += temp_Day / 1440.0;

            temp_Day = int.Parse(Base.Received.Substring(15, 2));
            if (temp_Day > 59)
            {
                Base.CommandsReceivedError++;
                return;
            }
            temp_Time += temp_Day / 86400.0;

            Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Time", Base.Received.Substring(11, 6));
            SetTimeText(Base.Received.Substring(11, 2) + ":" + Base.Received.Substring(13, 2) + ":" + Base.Received.Substring(15, 2));

            // Converts local time to UT by subtracting the time zone (minutes / 1440 days), and
            // one more hour under DST. Example: 15.60301 − 480/1440 = 15.26968, so JD(2024, 3,
            // 15.26968) = 2460384.76968.
            JDNow = JD(2000 + temp_Year, temp_Month, temp_Time - TimeZone / 1440.0);
            if (DST)
                JDNow -= 1 / 24.0;
            Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "JD", JDNow.ToString());

            // The countdown box is enabled only while delayed parking runs.
            SetgroupBoxParkingTimer(DelayedParking);
            if (DelayedParking)
            {
                // Remaining time to the UTC end time, with whole days folded into the hours: 1 day
                // 2 h 5 min 9 s shows "26h05m09s". At zero or below, the countdown ends, the park
                // position goes through Base.ConvertToRADec, and Park.StartParking is called.
                Elapse = ParkingEndTime - DateTime.UtcNow;
                temp_Year = Elapse.Days * 24 + Elapse.Hours;
                temp_Month = Elapse.Minutes;
                temp_Day = Elapse.Seconds;
                if (Elapse.TotalSeconds <= 0)
                {
                    DelayedParking = false;
                    Base.ConvertToRADec(ParkingAlt, ParkingAzi);
                    Park.StartParking();
                    temp_Year = 0;
                    temp_Month = 0;
                    temp_Day = 0;
                }
                SetParkingTimerText(String.Format("{0:d2}h{1:d2}m{2:d2}s", temp_Year, temp_Month, temp_Day));
            }
            else
            {
                SetParkingTimerText("00h00m00s");
            }
        }

        /// <summary>
        /// Reads the status reply directly: six digits plus a terminator, covering GPS state,
        /// system state, tracking rate, moving rate, a time flag and the hemisphere. Fields are
        /// checked in order, and the first bad one counts a receive error and returns, leaving the
        /// later fields as they were.
        /// </summary>
        private void RefreshStatus()
        {
            Base.Send(":GAS#");
            Base.Receive(6 + 1);

            GPSStatus = Base.Received[0] - '0';
            switch (Language)
            {
                case EnglishLanguage:
                    switch (GPSStatus)
                    {
                        case 0:
                            SetGPSText("GPS Malfunction");
                            break;
                        case 1:
                            SetGPSText("GPS ON");
                            break;
                        case 2:
                            SetGPSText("GPS OK");
                            break;
                        default:
                            Base.CommandsReceivedError++;
                            return;
                    }
                    break;
                case SimpleChinese:
                    switch (GPSStatus)
                    {
                        case 0:
                            SetGPSText("GPS 故障");
                            break;
                        case 1:
                            SetGPSText("GPS 正常");
                            break;
                        case 2:
                            SetGPSText("GPS 数据已接收");
                            break;
                        default:
                            Base.CommandsReceivedError++;
                            return;
                    }
                    break;
            }

            // Maps the state to the flags and writes them to the profile. States 2 and 4 set
            // Slewing but keep the last Tracking value and check box. State 6 leaves Home
            // unchanged, and only state 7 sets Home to 1.
            SystemStatus = Base.Received[1] - '0';
            switch (SystemStatus)
            {
                case 0:
                    Slewing = false;
                    Tracking = false;
                    Parked = false;
                    SetcheckBoxTracking();
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Slewing", "0");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Tracking", "0");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Parked", "0");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Home", "0");
                    break;
                case 1:
                    Slewing = false;
                    Tracking = true;
                    Parked = false;
                    SetcheckBoxTracking();
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Slewing", "0");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Tracking", "1");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Parked", "0");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Home", "0");
                    break;
                case 2:
                    Slewing = true;
                    Parked = false;
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Slewing", "1");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Parked", "0");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Home", "0");
                    break;
                case 3:
                    Slewing = false;
                    Tracking = true;
                    Parked = false;
                    SetcheckBoxTracking();
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Slewing", "0");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Tracking", "1");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Parked", "0");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Home", "0");
                    break;
                case 4:
                    Slewing = true;
                    Parked = false;
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Slewing", "1");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Parked", "0");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Home", "0");
                    break;
                case 5:
                    Slewing = false;
                    Tracking = true;
                    Parked = false;
                    SetcheckBoxTracking();
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Slewing", "0");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Tracking", "1");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Parked", "0");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Home", "0");
                    break;
                case 6:
                    Slewing = false;
                    Tracking = false;
                    Parked = true;
                    SetcheckBoxTracking();
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Slewing", "0");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Tracking", "0");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Parked", "1");
                    break;
                case 7:
                    Slewing = false;
                    Tracking = false;
                    Parked = false;
                    SetcheckBoxTracking();
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Slewing", "0");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Tracking", "0");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Parked", "0");
                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Home", "1");
                    break;
                default:
                    Base.CommandsReceivedError++;
                    return;
            }
            // Sets the status text and park button text by language. Only state 6 offers Unpark.
            switch (Language)
            {
                case EnglishLanguage:
                    switch (SystemStatus)
                    {
                        case 0:
                            SetSystemStatusText("Stopped");
                            SetParkText("Park");
                            break;
                        case 1:
                            SetSystemStatusText("Tracking");
                            SetParkText("Park");
                            break;
                        case 2:
                            SetSystemStatusText("Slewing");
                            SetParkText("Park");
                            break;
                        case 3:
                            SetSystemStatusText("Auto-Guiding");
                            SetParkText("Park");
                            break;
                        case 4:
                            SetSystemStatusText("Meridian Flipping");
                            SetParkText("Park");
                            break;
                        case 5:
                            SetSystemStatusText("Tracking with PEC enabled");
                            SetParkText("Park");
                            break;
                        case 6:
                            SetSystemStatusText("Parked");
                            SetParkText("Unpark");
                            break;
                        case 7:
                            SetSystemStatusText("Stopped at Zero Position");
                            SetParkText("Park");
                            break;
                    }
                    break;
                case SimpleChinese:
                    switch (SystemStatus)
                    {
                        case 0:
                            SetSystemStatusText("停止");
                            SetParkText("归位");
                            break;
                        case 1:
                            SetSystemStatusText("正在跟踪");
                            SetParkText("归位");
                            break;
                        case 2:
                            SetSystemStatusText("正在运动");
                            SetParkText("归位");
                            break;
                        case 3:
                            SetSystemStatusText("正在导星");
                            SetParkText("归位");
                            break;
                        case 4:
                            SetSystemStatusText("正在中天翻转");
                            SetParkText("归位");
                            break;
                        case 5:
                            SetSystemStatusText("PEC正在回放并跟踪");
                            SetParkText("归位");
                            break;
                        case 6:
                            SetSystemStatusText("已归位");
                            SetParkText("解锁归位");
                            break;
                        case 7:
                            SetSystemStatusText("在零位停止");
                            SetParkText("归位");
                            break;
                    }
                    break;
            }

            // '/' and ':' are the characters just before '0' and just after '9', so this accepts
            // '0'–'4'.
            if (Base.Received[2] > '/' && Base.Received[2] < '5')
            {
                TrackingRate = Base.Received[2] - '0';
                // The update is skipped while the user has the list open.
                if (ComboBoxTrackingRefresh)
                {
                    SetTrackingValue(TrackingRate);
                }
                Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "TrackingRate", Base.Received[2].ToString());
            }
            else
            {
                Base.CommandsReceivedError++;
                return;
            }

            // Accepts '1'–'9'. Subtracting '1' gives the speed list index 0–8, so '5' gives 4
            // ("64x").
            if (Base.Received[3] > '0' && Base.Received[3] < ':')
            {
                MovingRate = Base.Received[3] - '1';
                if (ComboBoxSpeedRefresh)
                {
                    SetSpeedValue(MovingRate);
                }
                Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "MovingRate", Base.Received[3].ToString());
            }
            else
            {
                Base.CommandsReceivedError++;
                return;
            }
            
            // The time flag is stored without checking.
            TimeFlag = Base.Received[4] - '0';
            // '0' means Hemisphere true: a 204-pixel-wide button naming Sigma Octantis and list
            // index 1. '1' means false: width 142, a name chosen by language, and index 0.
            if (Base.Received[5] == '0')
            {
                Hemisphere = true;
                SetPoleStarSize(204);
                Base.PoleStarName = "Sigma Octantis";
                switch (Language)
                {
                    case EnglishLanguage:
                        SetPoleStarText("Position of " + Base.PoleStarName);
                        break;
                    case SimpleChinese:
                        SetPoleStarText(Base.PoleStarName + "位置");
                        break;
                }
                SetHemisphereValue(1);
            }
            else if (Base.Received[5] == '1')
            {
                Hemisphere = false;
                SetPoleStarSize(142);
                switch (Language)
                {
                    case EnglishLanguage:
                        Base.PoleStarName = "Polaris";
                        SetPoleStarText("Position of " + Base.PoleStarName);
                        break;
                    case SimpleChinese:
                        Base.PoleStarName = "北极星";
                        SetPoleStarText(Base.PoleStarName + "位置");
                        break;
                }
                SetHemisphereValue(0);
            }
            else
            {
                Base.CommandsReceivedError++;
                return;
            }
        }

        /// <summary>
        /// Reads equatorial and then horizontal coordinates directly. The 18-character :GEC# reply
        /// is a signed 9-character declination, an 8-digit right ascension and '#'. A bad :GEC#
        /// reply still lets the :GAC# read run; a bad :GAC# reply returns.
        /// </summary>
        private void RefreshCoordinates()
        {
            Base.Send(":GEC#");
            Base.Receive(18);
            int temp_Hours, temp_minutes, temp_seconds;

            Boolean Error = true;
            if (Base.Received[0] == '+' || Base.Received[0] == '-')
            {
                if (Base.Received[17] == '#')
                {
                    Error = false;
                    for (temp_Hours = 1; temp_Hours < 17; temp_Hours++)
                    {
                        if (Base.Received[temp_Hours] < '0' || Base.Received[temp_Hours] > '9')
                        {
                            Error = true; break;
                        }
                    }
                }
            }
            if (Error)
            {
                Base.CommandsReceivedError++;
            }
            else
            {
                // Right ascension is in thousandths of a second, below 86400000 (24 h). Example:
                // 45296789 gives 45296 s, shown as 12h34m56s.
                temp_seconds = int.Parse(Base.Received.Substring(9, 8));
                if (temp_seconds < 86400000)
                {
                    AccurateRA = temp_seconds;
                    CurrentRA = AccurateRA / 1000;
                    temp_Hours = CurrentRA / 3600;
                    temp_minutes = (CurrentRA - temp_Hours * 3600) / 60;
                    temp_seconds = CurrentRA - temp_Hours * 3600 - temp_minutes * 60;
                    SetRAText(
                        String.Format("{0:d2}h{1:d2}m{2:d2}s", temp_Hours, temp_minutes, temp_seconds));

                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "RA", Base.Received.Substring(9, 8));
                }

                // Declination is in hundredths of an arcsecond, within ±32400000 (±90°). Example:
                // "-04530000" gives −45300 arcseconds, shown as "-12°35’00”".
                temp_seconds = int.Parse(Base.Received.Substring(0, 9));
                if (temp_seconds > -32400001 && temp_seconds < 32400001)
                {
                    AccurateDec = temp_seconds;
                    CurrentDec = AccurateDec / 100;
                    temp_seconds = CurrentDec;
                    char Sign = '+';
                    // The sign is split off before dividing, so minutes and seconds come out
                    // positive.
                    if (CurrentDec < 0)
                    {
                        temp_seconds = 0 - CurrentDec;
                        Sign = '-';
                    }
                    temp_Hours = temp_seconds / 3600;
                    temp_minutes = (temp_seconds - temp_Hours * 3600) / 60;
                    temp_seconds = temp_seconds - temp_Hours * 3600 - temp_minutes * 60;
                    SetDecText(
                        Sign + String.Format("{0:d2}°{1:d2}’{2:d2}”", temp_Hours, temp_minutes, temp_seconds));

                    Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Dec", Base.Received.Substring(0, 9));
                }
            }

            // The :GAC# reply has 19 characters: a signed 9-character altitude, a 9-digit azimuth
            // and '#'.
            Base.Send(":GAC#");
            Base.Receive(19);
            Error = true;
            if (Base.Received[0] == '+' || Base.Received[0] == '-')
            {
                if (Base.Received[18] == '#')
                {
                    Error = false;
                    for (temp_Hours = 1; temp_Hours < 18; temp_Hours++)
                    {
                        if (Base.Received[temp_Hours] < '0' || Base.Received[temp_Hours] > '9')
                        {
                            Error = true; break;
                        }
                    }
                }
            }
            if (Error)
            {
                Base.CommandsReceivedError++;
                return;
            }

            // Altitude uses the same units and bounds as declination.
            temp_seconds = int.Parse(Base.Received.Substring(0, 9));
            if (temp_seconds > -32400001 && temp_seconds < 32400001)
            {
                CurrentAlt = temp_seconds / 100;
                temp_seconds = CurrentAlt;
                char Sign = '+';
                if (temp_seconds < 0)
                {
                    temp_seconds = 0 - temp_seconds;
                    Sign = '-';
                }
                temp_Hours = temp_seconds / 3600;
                temp_minutes = (temp_seconds - temp_Hours * 3600) / 60;
                temp_seconds = temp_seconds - temp_Hours * 3600 - temp_minutes * 60;
                SetAltitudeText(
                    Sign + String.Format("{0:d2}°{1:d2}’{2:d2}”", temp_Hours, temp_minutes, temp_seconds));

                Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Alt", Base.Received.Substring(0, 9));
            }

            // Azimuth is in hundredths of an arcsecond, below 129600000 (360°). Example: 16200000
            // gives 162000 arcseconds, shown as "045°00’00”".
            temp_seconds = int.Parse(Base.Received.Substring(9, 9));
            if (temp_seconds < 129600000)
            {
                CurrentAzi = temp_seconds / 100;
                temp_Hours = CurrentAzi / 3600;
                temp_minutes = (CurrentAzi - temp_Hours * 3600) / 60;
                temp_seconds = CurrentAzi - temp_Hours * 3600 - temp_minutes * 60;
                SetAzimuthText(String.Format("{0:d3}°{1:d2}’{2:d2}”", temp_Hours, temp_minutes, temp_seconds));

                Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Azi", Base.Received.Substring(9, 9));
            }
        }

        /// <summary>
        /// Reads the dome azimuth, seven digits of arcseconds and '#'. A bad reply is dropped
        /// without counting a receive error.
        /// </summary>
        private void RefreshDomeAzimuth()
        {
            Base.Send(":DZ#");
            Base.Receive(8);

            int temp_seconds;

            Boolean Error = true;
            if (Base.Received[7] == '#')
            {
                Error = false;
                for (temp_seconds = 0; temp_seconds < 7; temp_seconds++)
                {
                    if (Base.Received[temp_seconds] < '0' || Base.Received[temp_seconds] > '9')
                    {
                        Error = true; break;
                    }
                }
            }
            if (Error)
                return;

            DomeAzimuth = int.Parse(Base.Received.Substring(0, 7));

            // Shown as degrees and minutes only, with the seconds dropped: 453720 shows as
            // 126°02’.
            if (DomeAzimuth < 1296001)
            {
                SetDomeAziText(String.Format("{0:d3}°{1:d2}’", (DomeAzimuth / 3600), (DomeAzimuth / 60) % 60));
            }
        }

        /// <summary>
        /// Only a reply of exactly "1" means slaved. The setter turns Manual off because
        /// checkBoxSlaved is wired to CheckedChanged and would otherwise send :DS0# or :DS1# back.
        /// </summary>
        private void RefreshDomeSlaved()
        {
            Base.Send(":DS?#");
            Base.Receive(1);

            SetcheckBoxSlaved(Base.Received == "1");
        }

        /// <summary>
        /// Checked queues :DS1#; cleared queues :DS0#.
        /// </summary>
        private void checkBoxSlaved_CheckedChanged(object sender, EventArgs e)
        {
            if (Manual)
            {
                Writing = true;
                if (checkBoxSlaved.Checked == true)
                {
                    AddCommand(":DS1#", 1);
                }
                else
                {
                    AddCommand(":DS0#", 1);
                }
                Writing = false;
                t0.Start();
            }
        }

        /// <summary>
        /// The dome buttons only queue their command, which goes out at a following tick because
        /// Monitor re-arms the timer. :DY# syncs from the mount; :DO1#, :DO0# and :DO2# open, close
        /// or stop the shutter; :DW# and :DE# turn left or right; :DS# stops turning.
        /// </summary>
        private void buttonDomeSync_Click(object sender, EventArgs e)
        {
            AddCommand(":DY#", 1);
        }

        private void buttonOpenShutter_Click(object sender, EventArgs e)
        {
            AddCommand(":DO1#", 1);
        }

        private void buttonCloseShutter_Click(object sender, EventArgs e)
        {
            AddCommand(":DO0#", 1);
        }

        private void buttonStopShutter_Click(object sender, EventArgs e)
        {
            AddCommand(":DO2#", 1);
        }

        private void buttonDomeLeft_Click(object sender, EventArgs e)
        {
            AddCommand(":DW#", 1);
        }

        private void buttonDomeRight_Click(object sender, EventArgs e)
        {
            AddCommand(":DE#", 1);
        }

        private void buttonStopDome_Click(object sender, EventArgs e)
        {
            AddCommand(":DS#", 1);
        }

        /// <summary>
        /// Delegate types that the setters below pass to Invoke when they are called off the UI
        /// thread.
        /// </summary>
        private delegate void SetTextCallback(string text);
        private delegate void SetValueCallback(int value);
        private delegate void SetVoidCallback();
        private delegate void SetBoolCallback(bool value);

        /// <summary>
        /// Pattern shared by every Set... helper. On the timer thread InvokeRequired is true, and
        /// Invoke reruns the same method on the UI thread, blocking the timer thread until it
        /// returns. There InvokeRequired is false and the control is set. Any exception from
        /// Invoke, such as after the window is disposed, is dropped and the value is not applied.
        /// </summary>
        private void SetLongitudeText(String text)
        {
            if (maskedTextBoxLongitude.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetLongitudeText);
                try
                {
                    Invoke(d, new object[] { text });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                maskedTextBoxLongitude.Text = text;
            }
        }
        private void SetLatitudeText(String text)
        {
            if (maskedTextBoxLatitude.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetLatitudeText);
                try
                {
                    Invoke(d, new object[] { text });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                maskedTextBoxLatitude.Text = text;
            }
        }
        private void SetGuidingRateText(String text)
        {
            if (maskedTextBoxGuidingRate.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetGuidingRateText);
                try
                {
                    Invoke(d, new object[] { text });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                maskedTextBoxGuidingRate.Text = text;
            }
        }
        private void SetTimeZoneText(String text)
        {
            if (maskedTextBoxTimeZone.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetTimeZoneText);
                try
                {
                    Invoke(d, new object[] { text });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                maskedTextBoxTimeZone.Text = text;
            }
        }
        private void SetDateText(String text)
        {
            if (maskedTextBoxDate.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetDateText);
                try
                {
                    Invoke(d, new object[] { text });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                maskedTextBoxDate.Text = text;
            }
        }
        private void SetTimeText(String text)
        {
            if (maskedTextBoxTime.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetTimeText);
                try
                {
                    Invoke(d, new object[] { text });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                maskedTextBoxTime.Text = text;
            }
        }
        private void SetGPSText(String text)
        {
            if (labelGPS.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetGPSText);
                try
                {
                    Invoke(d, new object[] { text });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                labelGPS.Text = text;
            }
        }
        private void SetSystemStatusText(String text)
        {
            if (labelSystemStatus.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetSystemStatusText);
                try
                {
                    Invoke(d, new object[] { text });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                labelSystemStatus.Text = text;
            }
        }
        private void SetParkText(String text)
        {
            if (buttonPark.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetParkText);
                try
                {
                    Invoke(d, new object[] { text });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                buttonPark.Text = text;
            }
        }
        private void SetTrackingValue(int value)
        {
            if (comboBoxTracking.InvokeRequired)
            {
                SetValueCallback d = new SetValueCallback(SetTrackingValue);
                try
                {
                    Invoke(d, new object[] { value });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                // Manual is off while the combo box is set, so its change handler does not send
                // the value back to the mount. This runs on the UI thread, so a user's change
                // cannot fall inside it.
                Manual = false;
                comboBoxTracking.SelectedIndex = value;
                Manual = true;
            }
        }
        private void SetSpeedValue(int value)
        {
            if (comboBoxSpeed.InvokeRequired)
            {
                SetValueCallback d = new SetValueCallback(SetSpeedValue);
                try
                {
                    Invoke(d, new object[] { value });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                // As in SetTrackingValue, Manual is off so comboBoxSpeed_SelectedIndexChanged
                // queues no :SR command.
                Manual = false;
                comboBoxSpeed.SelectedIndex = value;
                Manual = true;
            }
        }
        /// <summary>
        /// Only the width changes with the hemisphere; the height stays 34.
        /// </summary>
        private void SetPoleStarSize(int value)
        {
            if (buttonPoleStar.InvokeRequired)
            {
                SetValueCallback d = new SetValueCallback(SetPoleStarSize);
                try
                {
                    Invoke(d, new object[] { value });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                buttonPoleStar.Size = new Size(value, 34);
            }
        }
        private void SetPoleStarText(String text)
        {
            if (buttonPoleStar.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetPoleStarText);
                try
                {
                    Invoke(d, new object[] { text });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                buttonPoleStar.Text = text;
            }
        }
        private void SetHemisphereValue(int value)
        {
            if (comboBoxHemisphere.InvokeRequired)
            {
                SetValueCallback d = new SetValueCallback(SetHemisphereValue);
                try
                {
                    Invoke(d, new object[] { value });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                // Manual is off so comboBoxHemisphere_SelectedIndexChanged queues no :SHE command.
                Manual = false;
                comboBoxHemisphere.SelectedIndex = value;
                Manual = true;
            }
        }
        private void SetRAText(String text)
        {
            if (textBoxRA.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetRAText);
                try
                {
                    Invoke(d, new object[] { text });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                textBoxRA.Text = text;
            }
        }
        private void SetDecText(String text)
        {
            if (textBoxDec.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetDecText);
                try
                {
                    Invoke(d, new object[] { text });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                textBoxDec.Text = text;
            }
        }
        private void SetAltitudeText(String text)
        {
            if (textBoxAltitude.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetAltitudeText);
                try
                {
                    Invoke(d, new object[] { text });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                textBoxAltitude.Text = text;
            }
        }
        private void SetAzimuthText(String text)
        {
            if (textBoxAzimuth.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetAzimuthText);
                try
                {
                    Invoke(d, new object[] { text });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                textBoxAzimuth.Text = text;
            }
        }
        /// <summary>
        /// Enables or disables the hemisphere list without changing its selection.
        /// </summary>
        private void SetHemisphere(Boolean value)
        {
            if (comboBoxHemisphere.InvokeRequired)
            {
                SetBoolCallback d = new SetBoolCallback(SetHemisphere);
                try
                {
                    Invoke(d, new object[] { value });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                comboBoxHemisphere.Enabled = value;
            }
        }
        /// <summary>
        /// Resizes the form to the given width with height 485.
        /// </summary>
        private void SetWindowSize(int value)
        {
            if (InvokeRequired)
            {
                SetValueCallback d = new SetValueCallback(SetWindowSize);
                try
                {
                    Invoke(d, new object[] { value });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                this.Size = new Size(value, 485);
            }
        }
        private void SetgroupBoxDome(Boolean value)
        {
            if (groupBoxDome.InvokeRequired)
            {
                SetBoolCallback d = new SetBoolCallback(SetgroupBoxDome);
                try
                {
                    Invoke(d, new object[] { value });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                groupBoxDome.Visible = value;
            }
        }
        private void SetDomeAziText(String text)
        {
            if (labelDomeAzi.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetDomeAziText);
                try
                {
                    Invoke(d, new object[] { text });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                labelDomeAzi.Text = text;
            }
        }
        private void SetParkingTimerText(String text)
        {
            if (labelParkingTimer.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetParkingTimerText);
                try
                {
                    Invoke(d, new object[] { text });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                labelParkingTimer.Text = text;
            }
        }
        /// <summary>
        /// Changes Enabled rather than Visible, so the countdown box stays on screen, greyed out,
        /// when no countdown runs.
        /// </summary>
        private void SetgroupBoxParkingTimer(Boolean value)
        {
            if (groupBoxParkingTimer.InvokeRequired)
            {
                SetBoolCallback d = new SetBoolCallback(SetgroupBoxParkingTimer);
                try
                {
                    Invoke(d, new object[] { value });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                groupBoxParkingTimer.Enabled = value;
            }
        }
        private void SetPECExtractionText(String text)
        {
            if (buttonPECExtraction.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetPECExtractionText);
                try
                {
                    Invoke(d, new object[] { text });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                buttonPECExtraction.Text = text;
            }
        }
        /// <summary>
        /// Reads the static Tracking field instead of a parameter, so callers set Tracking first.
        /// Manual is off during the assignment, as in the other check-box setters.
        /// </summary>
        private void SetcheckBoxTracking()
        {
            if (checkBoxTracking.InvokeRequired)
            {
                SetVoidCallback d = new SetVoidCallback(SetcheckBoxTracking);
                try
                {
                    Invoke(d, new object[] { });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                Manual = false;
                checkBoxTracking.Checked = Tracking;
                Manual = true;
            }
        }
        /// <summary>
        /// Manual is off so checkBoxDST_CheckedChanged queues no :SDS command.
        /// </summary>
        private void SetcheckBoxDST(Boolean value)
        {
            if (checkBoxDST.InvokeRequired)
            {
                SetBoolCallback d = new SetBoolCallback(SetcheckBoxDST);
                try
                {
                    Invoke(d, new object[] { value });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                Manual = false;
                checkBoxDST.Checked = value;
                Manual = true;
            }
        }
        private void SetcheckBoxSlaved(Boolean value)
        {
            if (checkBoxSlaved.InvokeRequired)
            {
                SetBoolCallback d = new SetBoolCallback(SetcheckBoxSlaved);
                try
                {
                    Invoke(d, new object[] { value });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                Manual = false;
                checkBoxSlaved.Checked = value;
                Manual = true;
            }
        }
        /// <summary>
        /// Brings this window to the front. Monitor calls it from the timer thread when ActiveMain
        /// is found set to "1".
        /// </summary>
        private void SetToTop()
        {
            if (InvokeRequired)
            {
                SetVoidCallback d = new SetVoidCallback(SetToTop);
                try
                {
                    Invoke(d, new object[] { });
                }
                catch(Exception)
                {
                    ;
                }
            }
            else
            {
                Activate();
                BringToFront();
            }
        }
    }
}
