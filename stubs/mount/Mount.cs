// Stand-in for the telescope mount: its state and its answers to the commands in the
// mount's command set. No motor physics: motions take a few seconds so that a person sees them.
using System;
using System.Globalization;

namespace MountStandIn
{
    class Mount
    {
        const double Sidereal = 15.041;                 // arcsec of sky per second of time
        const double MotionSeconds = 4.0;               // slews, parking and going home take this long
        const double DomeRate = 18000.0;                // dome turning, arcsec per second (5 degrees)
        static readonly int[] MovingRates = { 1, 2, 8, 16, 64, 128, 256, 512, 1440 };

        public readonly int Model;
        readonly string[] firmware;                     // mainboard, hand controller, RA board, Dec board

        // Position: RA in milliseconds of time, Dec in 0.01 arcsec; site in arcsec.
        double ra = 0, dec = 32400000;
        int latitude = 31 * 3600 + 14 * 60, longitude = 121 * 3600 + 28 * 60;
        int timeZone = 480, guidingRate = 50, trackingRate = 0, movingRate = 5;
        bool dst, northern = true;
        int state = 0;
        TimeSpan clockOffset = TimeSpan.FromMinutes(480); // mount's local time = machine UTC + clockOffset
        int targetRA, targetDec;

        // Motions.
        bool going;
        double fromRA, fromDec, toRA, toDec;
        int endState;
        DateTime goStart, lastUpdate = DateTime.UtcNow;
        int northSouth, eastWest;                       // +1 north / east, -1 south / west

        // Dome.
        double domeAzimuth;                             // arcsec
        int domeTurning;                                // +1 right, -1 left
        bool slaved;
        int shutter;                                    // 0 closed, 1 open, 2 stopped

        // Test conditions: no PEC data recorded (every block zero), and one command whose first
        // reply comes back with its first two characters garbled, as line noise would.
        readonly bool noPEC;
        string garble;

        public Mount(int model, string versions, string conditions)
        {
            Model = model;
            foreach (string condition in conditions.Split(','))
            {
                if (condition == "nopec")
                    noPEC = true;
                else if (condition.StartsWith("garble="))
                    garble = condition.Substring(7);
            }
            firmware = versions.Split(',');
            if (firmware.Length != 4)
            {
                DateTime day = DateTime.ParseExact(versions, "yyMMdd", CultureInfo.InvariantCulture);
                firmware = new string[4];
                for (int i = 0; i < 4; i++)
                    firmware[i] = day.AddDays(i).ToString("yyMMdd");
            }
        }

        // The mount keeps its local time; the zone and daylight saving give UTC from it.
        DateTime LocalTime { get { return DateTime.UtcNow + clockOffset; } }

        DateTime MountUtc { get { return LocalTime.AddMinutes(-timeZone - (dst ? 60 : 0)); } }

        /// <summary>Local sidereal time in degrees.</summary>
        double SiderealTime()
        {
            double jd = MountUtc.ToOADate() + 2415018.5;
            double gmst = 280.46061837 + 360.98564736629 * (jd - 2451545.0);
            return ((gmst + longitude / 3600.0) % 360.0 + 360.0) % 360.0;
        }

        /// <summary>Altitude and azimuth (north 0, east 90) in degrees of an RA (ms) and Dec (0.01 arcsec).</summary>
        void AltAz(double raMs, double dec100, out double alt, out double az)
        {
            double r = Math.PI / 180.0;
            double ha = (SiderealTime() - raMs / 240000.0) * r;
            double d = dec100 / 360000.0 * r, lat = latitude / 3600.0 * r;
            alt = Math.Asin(Math.Sin(lat) * Math.Sin(d) + Math.Cos(lat) * Math.Cos(d) * Math.Cos(ha)) / r;
            az = Math.Atan2(-Math.Sin(ha) * Math.Cos(d), Math.Sin(d) * Math.Cos(lat) - Math.Cos(d) * Math.Sin(lat) * Math.Cos(ha)) / r;
            az = (az + 360.0) % 360.0;
        }

        /// <summary>The mount's azimuth in arcsec, which the dome follows.</summary>
        double MountAzimuth()
        {
            double alt, az;
            AltAz(ra, dec, out alt, out az);
            return az * 3600.0;
        }

        static double WrapRA(double ms)
        {
            return (ms % 86400000.0 + 86400000.0) % 86400000.0;
        }

        /// <summary>Moves everything on to the present moment.</summary>
        void Update()
        {
            DateTime now = DateTime.UtcNow;
            double dt = (now - lastUpdate).TotalSeconds;
            lastUpdate = now;
            if (going)
            {
                double f = (now - goStart).TotalSeconds / MotionSeconds;
                if (f >= 1.0)
                {
                    going = false;
                    f = 1.0;
                    state = endState;
                }
                double dRA = toRA - fromRA;
                if (dRA > 43200000) dRA -= 86400000;
                if (dRA < -43200000) dRA += 86400000;
                ra = WrapRA(fromRA + dRA * f);
                dec = fromDec + (toDec - fromDec) * f;
            }
            double speed = MovingRates[movingRate - 1] * Sidereal * dt;    // arcsec
            dec = Math.Max(-32400000, Math.Min(32400000, dec + northSouth * speed * 100.0));
            ra = WrapRA(ra + eastWest * speed / 15.0 * 1000.0);
            if (slaved)
                domeAzimuth = MountAzimuth();
            else
                domeAzimuth = (domeAzimuth + domeTurning * DomeRate * dt + 1296000.0) % 1296000.0;
        }

        void Go(double raMs, double dec100, int finalState)
        {
            northSouth = eastWest = 0;
            fromRA = ra;
            fromDec = dec;
            toRA = raMs;
            toDec = dec100;
            endState = finalState;
            goStart = DateTime.UtcNow;
            going = true;
            state = 2;
        }

        /// <summary>Stops slews and manual moves; a stopped slew leaves the mount tracking or stopped.</summary>
        void Halt()
        {
            if (going)
            {
                going = false;
                state = endState == 1 ? 1 : 0;
            }
        }

        bool TargetBelowHorizon()
        {
            double alt, az;
            AltAz(targetRA, targetDec, out alt, out az);
            return alt < -120.0 / 3600.0;   // a little slack for the program's rounding and clock
        }

        static string Signed(double value, int digits)
        {
            long v = (long)Math.Round(value);
            return (v < 0 ? "-" : "+") + Math.Abs(v).ToString(new string('0', digits));
        }

        /// <summary>The reply to one command, ':' to '#'; "" where the mount says nothing.</summary>
        public string Answer(string command)
        {
            string reply = Reply(command);
            if (command == garble && reply.Length > 2)
            {
                garble = null;
                reply = "??" + reply.Substring(2);
            }
            return reply;
        }

        string Reply(string command)
        {
            Update();
            string c = command.Substring(1, command.Length - 2);
            string arg;
            switch (c)
            {
                case "V": return "V1.00#";
                case "MountInfo": return Model.ToString("0000");
                case "FW1": return firmware[0] + firmware[1] + "#";
                case "FW2": return firmware[2] + firmware[3] + "#";
                case "GLT":
                    return Signed(timeZone, 3) + (dst ? "1" : "0") + LocalTime.ToString("yyMMddHHmmss", CultureInfo.InvariantCulture) + "#";
                case "GAS":
                    return "1" + state + trackingRate + movingRate + "1" + (northern ? "1" : "0") + "#";
                case "GEC":
                    return Signed(dec, 8) + ((long)ra).ToString("00000000") + "#";
                case "GAC":
                    {
                        double alt, az;
                        AltAz(ra, dec, out alt, out az);
                        return Signed(alt * 360000.0, 8) + ((long)(az * 360000.0) % 129600000).ToString("000000000") + "#";
                    }
                case "Gg": return Signed(longitude, 6) + "#";
                case "Gt": return Signed(latitude, 6) + "#";
                case "AG": return guidingRate.ToString("000") + "#";
                case "DZ": return ((long)domeAzimuth).ToString("0000000") + "#";
                case "DS?": return slaved ? "1" : "0";
                case "mn": northSouth = 1; return "";
                case "ms": northSouth = -1; return "";
                case "me": eastWest = 1; return "";
                case "mw": eastWest = -1; return "";
                case "qD": northSouth = 0; Halt(); return "1";
                case "qR": eastWest = 0; Halt(); return "1";
                case "q": northSouth = eastWest = 0; Halt(); return "1";
                case "Q": Halt(); return "1";
                case "ST1":
                    if (state != 2 && state != 6) state = 1;
                    return "1";
                case "ST0":
                    if (state == 1 || state == 3 || state == 5) state = 0;
                    return "1";
                case "SDS1": dst = true; return "1";
                case "SDS0": dst = false; return "1";
                case "SHE0": northern = true; return "1";
                case "SHE1": northern = false; return "1";
                case "MS":
                    if (TargetBelowHorizon()) return "0";
                    Go(targetRA, targetDec, 1);
                    return "1";
                case "MP1":
                    if (TargetBelowHorizon()) return "0";
                    Go(targetRA, targetDec, 6);
                    return "1";
                case "MP0":
                    if (state == 6) state = 0;
                    return "1";
                case "MH":
                    Go(WrapRA(SiderealTime() * 240000.0), northern ? 32400000 : -32400000, 7);
                    return "1";
                case "DS1": slaved = true; return "1";
                case "DS0": slaved = false; return "1";
                case "DY": domeAzimuth = MountAzimuth(); return "1";
                case "DW": domeTurning = -1; return "1";
                case "DE": domeTurning = 1; return "1";
                case "DS": domeTurning = 0; return "1";
                case "DO1": shutter = 1; return "1";
                case "DO0": shutter = 0; return "1";
                case "DO2": shutter = 2; return "1";
            }
            if (c.Length < 2)
                return "";
            arg = c.Substring(2);
            switch (c.Substring(0, 2))
            {
                case "SR": movingRate = int.Parse(arg); return "1";
                case "RT": trackingRate = int.Parse(arg); return "1";
                case "SG": timeZone = int.Parse(arg); return "1";
                case "Sg": longitude = int.Parse(arg); return "1";
                case "St": latitude = int.Parse(arg); return "1";
                case "RG": guidingRate = int.Parse(arg); return "1";
                case "Sr": targetRA = int.Parse(arg); return "1";
                case "Sd": targetDec = int.Parse(arg); return "1";
                case "SL":
                    SetLocal(LocalTime.Date + TimeSpan.ParseExact(arg, "hhmmss", CultureInfo.InvariantCulture));
                    return "1";
                case "SC":
                    SetLocal(DateTime.ParseExact(arg, "yyMMdd", CultureInfo.InvariantCulture) + LocalTime.TimeOfDay);
                    return "1";
            }
            if (c.StartsWith("GPD"))
                return PECBlock(arg.Substring(1));
            return "";
        }

        void SetLocal(DateTime local)
        {
            clockOffset = local - DateTime.UtcNow;
        }

        /// <summary>Block xx (hex, from 01): xx echoed, 15 byte values worked out from their index, '#'.</summary>
        string PECBlock(string block)
        {
            int n = int.Parse(block, NumberStyles.HexNumber);
            string reply = block;
            for (int i = 0; i < 15; i++)
                reply += (noPEC ? 0 : ((n - 1) * 15 + i) * 37 % 251 + 1).ToString("X2");
            return reply + "#";
        }
    }
}
