using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using ASCOM.Utilities;

namespace tordeVio
{
	static class Base
	{
		const int TransmissionTimeout = 300;
		internal const double ArcToAngle = 57.29577951308238;

		internal static ShowHint FormShowHint;
		internal static Profile Profile;
		internal static SerialPort serialport;
		internal static bool Exit;

		internal static char[] received = new char[99];
		internal static string Received;
		internal static string PoleStarName;

		internal static string MainV, RAV, DecV, HCV, HintString1, HintString2;
		internal static int model;
		internal static int TargetRA, TargetDec, TargetAlt, TargetAzi;
		internal static int CommandsSent, CommandsReceived, CommandsSentError, CommandsReceivedError;
		internal static int HintLength, HintHeight;
		internal static double Latitude, Longitude;

		static Mutex mutex;
		static DateTime StartingReceive;
		static TimeSpan Elapse;
		static string PortName;
		static int Temp;
		static bool FirstCreated;
		static bool PortOpened;

		internal static double AddRefraction(double h)
		{
			// Adds atmospheric refraction to an altitude in degrees; the bracket is in arcminutes,
			// hence the division by 60. At h = 0 it adds about 0.57 degrees.
			return h + (1.02 / Math.Tan((h + 10.3 / (h + 5.11)) / ArcToAngle) + 0.0019279204034638954) / 60.0;
		}

		/// <summary>
		/// Writes TargetAlt and TargetAzi in arcsec, using Base.Latitude, Base.Longitude and
		/// MainControlPanel.JDNow, which must already be set.
		/// </summary>
		internal static void ConvertToAltAzi(int oRA, int oDec)	// oRA is arcsec and oDec is arcsec
		{																// Azimuth is defined from north going east
			double T;
			double GMST;
			double LocalSiderealTime;
			double HourAngle;
			double z;

			T = (MainControlPanel.JDNow - 2451545.0) / 36525.0;		// Number of Julian centuries from 2000 January 1.5
			// GMST is not folded into 0 to 360 here; the sines and cosines below make the wrapping
			// harmless.
			GMST = 280.46061837 + 360.98564736629 * (MainControlPanel.JDNow - 2451545.0) + 0.000387933 * T * T - T * T * T / 38710000.0 + Base.Longitude;
			LocalSiderealTime = GMST - oRA / 3600.0;
			z = oDec / 3600.0;
			// At the celestial poles the tangent of the declination is unbounded and azimuth has
			// no meaning, so it is set to zero.
			if (Math.Abs(z) > 89.9999)
			{
				TargetAzi = 0;
			}
			else
			{
				// The Atan2 result is south-based and lies in -180 to +180 degrees; adding 648000
				// arcsec (180 degrees) makes it north-based, 0 to 1,296,000.
				TargetAzi = (int)(Math.Atan2(Math.Sin(LocalSiderealTime / ArcToAngle), Math.Cos(LocalSiderealTime / ArcToAngle) * Math.Sin(Base.Latitude / ArcToAngle) - Math.Tan(z / ArcToAngle) * Math.Cos(Base.Latitude / ArcToAngle)) * ArcToAngle * 3600.0) + 648000;
			}

			TargetAlt = (int)(Math.Asin(Math.Sin(Base.Latitude / ArcToAngle) * Math.Sin(z / ArcToAngle) + Math.Cos(Base.Latitude / ArcToAngle) * Math.Cos(z / ArcToAngle) * Math.Cos(LocalSiderealTime / ArcToAngle)) * ArcToAngle * 3600.0);
		}

		/// <summary>
		/// Writes TargetRA in milliseconds of time and TargetDec in hundredths of an arcsecond.
		/// </summary>
		internal static void ConvertToRADec(int Alt, int Azi)	// Alt is arcsec and Azi is arcsec
		{															// Azimuth is defined from north going east
			double r;
			double z;
			double LocalSiderealTime;
			double RA;
			double T;
			double GMST;

			r = Alt / 3600.0;
			// Adding 180 degrees turns a north-based azimuth into the south-based angle that the
			// hour-angle formulas below expect.
			z = Azi / 3600.0 + 180.0;
			// Near the zenith or nadir the hour angle is undefined and the tangent blows up, so it
			// is pinned to zero.
			if (Math.Abs(r) > 89.9999)
			{
				LocalSiderealTime = 0.0;
			}
			else
			{
				LocalSiderealTime = Math.Atan2(Math.Sin(z / ArcToAngle), Math.Cos(z / ArcToAngle) * Math.Sin(Base.Latitude / ArcToAngle) + Math.Tan(r / ArcToAngle) * Math.Cos(Base.Latitude / ArcToAngle)) * ArcToAngle;
			}
			// TargetDec is in hundredths of an arcsecond, not arcseconds, unlike the inputs; for
			// example 45 degrees gives 16,200,000.
			TargetDec = (int)(Math.Asin(Math.Sin(Base.Latitude / ArcToAngle) * Math.Sin(r / ArcToAngle) - Math.Cos(Base.Latitude / ArcToAngle) * Math.Cos(r / ArcToAngle) * Math.Cos(z / ArcToAngle)) * ArcToAngle * 3600.0 * 100.0);

			T = (MainControlPanel.JDNow - 2451545.0) / 36525.0;		// Number of Julian centuries from 2000 January 1.5
			GMST = 280.46061837 + 360.98564736629 * (MainControlPanel.JDNow - 2451545.0) + 0.000387933 * T * T - T * T * T / 38710000.0 + Base.Longitude;
			GMST -= (int)Math.Floor(GMST / 360.0) * 360;
			RA = GMST - LocalSiderealTime;
			TargetRA = (int)(RA / 15.0 * 3600.0 * 1000.0);
			// Folds TargetRA into one day of milliseconds, 0 to 86,399,999; Math.Floor also lifts
			// negative values up by one day.
			TargetRA -= (int)Math.Floor(TargetRA / 86400.0 / 1000.0) * 86400 * 1000;
		}

		/// <summary>
		/// Any stale reply is dropped before writing, so the next Receive reads only the answer to
		/// this command. Failures are counted, not thrown.
		/// </summary>
		internal static void Send(string Command)
		{
			CommandsSent++;
			try
			{
				serialport.DiscardInBuffer();
			}
			catch (Exception){}
			try
			{
				serialport.Write(Command);
			}
			catch (Exception)
			{
				CommandsSentError++;
			}
			try
			{
				serialport.DiscardOutBuffer();
			}
			catch (Exception){}
		}

		/// <summary>
		/// Busy-waits up to TransmissionTimeout ms for exactly length bytes. On timeout or error,
		/// Received becomes length spaces, so callers' Substring calls keep working.
		/// </summary>
		internal static void Receive(int length)
		{
			bool Dirty = false;

			// A length of zero means no reply is expected; it is not counted and leaves Received
			// empty.
			Received = "";
			if (length == 0)
			{
				return;
			}
			CommandsReceived++;
			StartingReceive = DateTime.Now;
			try
			{
				while (serialport.BytesToRead < length)
				{
					Elapse = DateTime.Now - StartingReceive;
					if (Elapse.TotalMilliseconds > TransmissionTimeout)
					{
						break;
					}
				}
			}
			catch (Exception) { Dirty = true; }
			try
			{
				if (serialport.BytesToRead >= length)
				{
					serialport.Read(received, 0, length);
					Received = new string(received, 0, length);
				}
				else { Dirty = true; }
			}
			catch (Exception) { Dirty = true; }
			try
			{
				// Drops bytes beyond the requested length so they cannot leak into the next reply.
				serialport.DiscardInBuffer();
			}
			catch (Exception){}
			if (Dirty)
			{
				CommandsReceivedError++;
				Received = "";
				while (length-- > 0)
				{
					Received += " ";
				}
			}
		}

		static void CheckConnection()
		{
			try
			{
				serialport.Open();
			}
			catch (Exception)
			{
				PortOpened = false;
				return;
			}

			Send(":V#");
			// The port counts as a mount only if the exact six-character reply comes back.
			Receive(6);
			if (Received != "V1.00#")
			{
				PortOpened = false;
				return;
			}

			Send(":MountInfo#");
			Receive(4);
			model = 0;
			// A non-numeric or blank reply, such as the four spaces of a timed-out Receive, leaves
			// model 0, which no case accepts.
			int.TryParse(Received, out model);
			switch (model)
			{
				case 1:
				case 2:
				case 30:
				case 31:
				case 45:
				case 46:
				case 60:
				case 61:
				case 62:
					PortOpened = true;
					break;
				default:
					PortOpened = false;
					break;
			}
		}

		static void AutoDetect()
		{
			// Probes COM1 to COM31 in order and keeps the first port that answers as a supported
			// model.
			for (int i = 1; i < 32; i++)	// 1 to 31
			{
				serialport.PortName = "COM" + i;
				CheckConnection();
				if (PortOpened)
				{
					Profile.WriteValue("ASCOM.ralvoTix.Telescope", "COMPort", serialport.PortName);	// Update the ASCOM port setting
					return;
				}
				try
				{
					serialport.Close();
				}
				catch (Exception) { }
			}
		}

		[STAThread]
		static void Main()
		{
			Profile = new Profile();
			Profile.DeviceType = "Telescope";
			// A second instance only sets ActiveMain, so the running one can see it, and then
			// exits.
			mutex = new Mutex(true, "Global\\ralvoTixMutex", out FirstCreated);	// FirstCreated will be false if it is already created
			if (!FirstCreated)	// Already running
			{
				Profile.WriteValue("ASCOM.ralvoTix.Telescope", "ActiveMain", "1");	// Write active main value to it.
				return;
			}

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			Exit = false;
			PortOpened = false;
			CommandsSent = 0;
			CommandsReceived = 0;
			CommandsSentError = 0;
			CommandsReceivedError = 0;
			// These keys are shared with the telescope driver, and each is reset before a mount is
			// found.
			Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Alive", "0");		// Non-zero if it is alive
			Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Connections", "0");	// Non-zero when one of the connections is open
			Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Elevation", "0");	// Non-zero when the elevation dialog is open
			Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Home", "0");			// Non-zero when the user want the mount to be going home
			Profile.WriteValue("ASCOM.ralvoTix.Telescope", "JD", "0");			// Current julian date
			Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Pos", "0");			// Current position of the RA and Dec of the mount, in arcsec
			Profile.WriteValue("ASCOM.ralvoTix.Telescope", "TimeLat", "0");		// Time and latitude information of the mount, ASCII format
			Profile.WriteValue("ASCOM.ralvoTix.Telescope", "TimeLon", "0");		// Time and longitude information of the mount, ASCII format
			Profile.WriteValue("ASCOM.ralvoTix.Telescope", "ActiveMain", "0");	// Non-zero if there are more than one main instance running

			serialport = new SerialPort();
			serialport.BaudRate = 9600;
			serialport.DataBits = 8;
			serialport.StopBits = StopBits.One;
			serialport.Parity = Parity.None;
			serialport.ReadTimeout = TransmissionTimeout;
			serialport.Handshake = Handshake.None;

			// Repeats until a mount answers; each failure shows the hint, then lets the user
			// choose a port.
			while (!PortOpened)
			{
				PortName = Profile.GetValue("ASCOM.ralvoTix.Telescope", "COMPort");
				if (string.IsNullOrEmpty(PortName))		// No port was stored
				{
					AutoDetect();
				}
				else
				{
					serialport.PortName = PortName;
					CheckConnection();
				}

				if (Exit)
				{
					serialport.Close();
					return;
				}
				if (!PortOpened)
				{
					serialport.Close();
					HintString1 = "Cannot find any supported ralvoTix mounts!";
					HintString2 = "找不到合适的ralvoTix赤道仪!";
					HintLength = 400;
					HintHeight = 200;
					FormShowHint = new ShowHint();
					FormShowHint.ShowDialog();
					Application.Run(new COMPortSettings());
				}
			}
			// 91 is outside the valid -90 to 90 range, so it can serve as a marker for a latitude
			// not yet set.
			Latitude = 91.0;

			CommandsSent = 2;		// Replace all the low-level communications after reconnected
			CommandsReceived = 2;	// by faking communications
			CommandsSentError = 0;	// Setting all the error numbers to zero as well
			CommandsReceivedError = 0;
			if (Profile.GetValue("ASCOM.ralvoTix.Telescope", "External") == "1")	// For external use
			{
				Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Connections", "1");
				Profile.WriteValue("ASCOM.ralvoTix.Telescope", "External", "0");
			}

			// Check firmware version
			Send(":FW1#");
			Receive(13);
			// Receive always returns 13 characters, so neither Substring can throw: the first six
			// are the mainboard's version, the next six the hand controller's.
			MainV = Received.Substring(0,6);
			HCV = Received.Substring(6,6);
			PortOpened = true;
			// Only models above 9 have firmware checked; a blank reply parses as 0 and fails the
			// 140807 minimum.
			if (model > 9)
			{
				int.TryParse(MainV, out Temp);
				if (Temp < 140807)
				{
					PortOpened = false;
				}
			}
			Send(":FW2#");
			Receive(13);
			RAV = Received.Substring(0, 6);
			DecV = Received.Substring(6, 6);
			if (model > 9)
			{
				int.TryParse(RAV, out Temp);
				if (Temp < 140807)
				{
					PortOpened = false;
				}
				int.TryParse(DecV, out Temp);
				if (Temp < 140807)
				{
					PortOpened = false;
				}
			}
			if (!PortOpened)
			{
				serialport.Close();
				HintString1 = "Supported hardware detected. But the firmware is out of date. Please upgrade to the latest firmware first.";
				HintString2 = "已检测到合适的ralvoTix赤道仪，但是固件太老。请先更新固件。";
				HintLength = 870;
				HintHeight = 200;
				FormShowHint = new ShowHint();
				FormShowHint.ShowDialog();
				return;
			}

			Profile.WriteValue("ASCOM.ralvoTix.Telescope", "Alive", "1");
			Application.Run(new MainControlPanel());
			serialport.Close();
		}
	}
}
