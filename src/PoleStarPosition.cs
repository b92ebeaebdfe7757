using System;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using ASCOM.Utilities;

namespace tordeVio
{
    public partial class PoleStarPosition : Form
    {
        System.Timers.Timer t1;

        private int Azi, Alt;
        private int hh, mm;

        private double ra, dec;  //pole star RA (seconds of time) / DEC (arcsec) at J2000
        private double ra_motion, dec_motion;  //pole star proper motion
        private double RA0, Dec0; // RA, Dec of the pole star at  J2000,in rad
        private double mRA, mDec;  // proper motion of the pole star, in rad/year
        private double RA, Dec;  //  RA, Dec of the pole star at the day of jd, in degrees
        private double A, B;
        private double x, z, theta, dA, dh, Distance, Angle;
        private double T;

        public PoleStarPosition()
        {
            InitializeComponent();
            switch (MainControlPanel.Language)
            {
                case MainControlPanel.EnglishLanguage:
                    this.Text = "Position of " + Base.PoleStarName;
                    Textmin.Text = "minutes";
                    TextPosition.Text = "Position";
                    break;
                case MainControlPanel.SimpleChinese:
                    this.Text = Base.PoleStarName + "位置";
                    Textmin.Text = "分";
                    TextPosition.Text = "位置";

                    break;
            }
            LabelPole.Text = Base.PoleStarName;
            if (MainControlPanel.Hemisphere)
            {
  
                ra = 76126.8729528;  //Sigma Octantis
                dec = -320243.3199396;
                ra_motion = 0.026; //in arcsec/year
                dec_motion = 0.0052; //in arcsec/year
            }
            else
            {

                ra = 9109.1384604;  //Polaris
                dec = 321350.6179368;
                ra_motion = 0.0445; //in arcsec/year
                dec_motion = -0.0119; //in arcsec/year
            }

            //Initate the timer; it starts once the window is shown, as the main panel's does
            t1 = new System.Timers.Timer(1.0);
            t1.Elapsed += new ElapsedEventHandler(PoleCalculation);
            Shown += delegate { t1.Enabled = true; };
            t1.AutoReset = false;
        }

        private void PoleCalculation(object sender, ElapsedEventArgs e)
        {

            // ra is in seconds of time, and dividing by 240 gives degrees because one second is 15
            // arcseconds.
            RA0 = ra / 240.0 / 180.0 * Math.PI;
            Dec0 = dec / 3600.0 / 180.0 * Math.PI;
            mRA = ra_motion / 3600.0 / 180.0 * Math.PI;
            mDec = dec_motion / 3600.0 / 180.0 * Math.PI;
            // T is in Julian centuries since J2000.0, so T * 100 below is the number of years for
            // proper motion.
            T = (MainControlPanel.JDNow - 2451545.0) / 36525.0;
            RA0 = RA0 + T * 100.0 * mRA;
            Dec0 = Dec0 + T * 100.0 * mDec;

            // x, z and theta are precession angles in arcseconds, turned into radians, that carry
            // the star from J2000 to the current date.
            x = (2306.2181 * T + 0.30188 * T * T) / 3600.0 / 180.0 * Math.PI;
            z = (2306.2181 * T + 1.09468 * T * T) / 3600.0 / 180.0 * Math.PI;
            theta = (2004.3109 * T - 0.42665 * T * T) / 3600.0 / 180.0 * Math.PI;
            A = Math.Cos(Dec0) * Math.Sin(RA0 + x);
            B = Math.Cos(theta) * Math.Cos(Dec0) * Math.Cos(RA0 + x) - Math.Sin(theta) * Math.Sin(Dec0);
            RA = (Math.Atan2(A, B) + z) * 180.0 / Math.PI;
            // The arcsine keeps the sign, so Sigma Octantis stays near the south pole.
            Dec = Math.Asin(Math.Sin(theta) * Math.Cos(Dec0) * Math.Cos(RA0 + x) + Math.Cos(theta) * Math.Sin(Dec0)) * 180.0 / Math.PI;

            Base.ConvertToAltAzi(checked((int)(RA * 3600.0)), checked((int)(Dec * 3600.0)));
            Alt = checked((int)(Base.AddRefraction(Base.TargetAlt / 3600.0) * 3600.0));
            Azi = Base.TargetAzi;
            Base.ConvertToRADec(Alt, Azi);
            // Dec is read back from the refracted Alt/Azi, so Distance is the apparent distance
            // from the star's own pole, in arcminutes.
            Dec = Base.TargetDec / 3600.0 / 100.0;

            Distance = (90.0 - Math.Abs(Dec)) * 60.0;

            SetRText(String.Format("{0:F1}", Distance));

            // The south pole stands due south, as high as the latitude is below zero.
            dA = Azi / 3600.0;
            if (dec < 0) dA = dA - 180;
            if (dA > 180) dA = dA - 360;
            dh = Alt / 3600.0 - (dec < 0 ? -Base.Latitude : Base.Latitude);
            // atan2 of the azimuth offset over the height above the pole gives the angle from
            // straight up, at 30 degrees per clock hour. The shift maps this to 0..12, so directly
            // above the pole reads 06h00.0m and directly below reads 00h00.0m.
            Angle = Math.Atan2(dA, dh) * 180.0 / Math.PI / 30.0;
            if (Angle < 6.0)
            {
                Angle = Angle + 6;
            }
            else
            {
                Angle = Angle - 6;
            }

            hh = checked((int)Angle);
            // mm counts tenths of a minute, so Angle 3.255 gives hh 3 and mm 153, shown as
            // 03h15.3m.
            mm = checked((int)( (Angle - hh) * 600.0));
            SetClockText(String.Format("{0:d2}h{1:d2}.{2:d1}m", hh, mm / 10, mm % 10));
            // AutoReset is false, so each pass re-arms the timer itself. The first pass runs 1 ms
            // after opening and later ones about every 6 s, and passes never overlap.
            t1.Interval = 6010.0;
            t1.Start();
        }
        private void PoleStarPosition_FormClosed(object sender, FormClosedEventArgs e)
        {
            t1.Dispose();
            MainControlPanel.PoleStarPositionOpened = false;
        }

        private void SetRText(string text)
        {
            // This runs on a timer thread, so the text is marshalled to the UI thread, and Invoke
            // failures, such as after the form closes, are ignored.
            if (this.textBoxR.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetRText);
                try
                {
                    this.Invoke(d, new object[] { text });
                }
                catch (Exception)
                {
                }

            }
            else
            {
                this.textBoxR.Text = text;
            }
        }
        private void SetClockText(string text)
        {
            if (this.textBoxClock.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetClockText);
                try
                {
                    this.Invoke(d, new object[] { text });
                }
                catch (Exception)
                {
                }

            }
            else
            {
                this.textBoxClock.Text = text;
            }
        }
        private delegate void SetTextCallback(string text);
    }
}
