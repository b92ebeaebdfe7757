/*
 * Lets the user choose a parking position (horizon, zenith, current position, or a typed altitude
 * and azimuth) and an optional countdown. Each radio button's CheckedChanged handler writes
 * MainControlPanel.ParkingAlt and ParkingAzi in arcseconds and shows the shared confirm controls.
 * The user-defined choice instead reveals masked text boxes, which buttonConfirm_Click parses into
 * the same fields. With a zero countdown the click converts the position through
 * Base.ConvertToRADec and queues commands via StartParking. With a nonzero countdown it only
 * records MainControlPanel.ParkingEndTime and sets MainControlPanel.DelayedParking. Closing the
 * form clears MainControlPanel.ParkOpened.
 */
namespace tordeVio
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Park Class
    /// </summary>
    public class Park : Form
    {
        private IContainer components;
        private MaskedTextBox maskedTextBoxAltitude;
        private MaskedTextBox maskedTextBoxAzimuth;
        private Button buttonConfirm;
        private Label textAzimuth;
        private Label textAltitude;
        private Label TextCountdown;
        private MaskedTextBox maskedTextBoxCountdown;
        private RadioButton radioButtonDefaultHorizon;
        private RadioButton radioButtonDefaultZenith;
        private RadioButton radioButtonCurrentPosition;
        private RadioButton radioButtonUserDefined;
        private GroupBox groupBoxParkingPosition;

        /// <summary>
        /// Countdown hours, minutes and seconds, parsed from the countdown box by its TextChanged
        /// handler and again when the button is clicked.
        /// </summary>
        private int hh;
        private int mm;
        private int ss;

        /// <summary>
        /// Set by the countdown handler when any of hh, mm or ss is above zero; it chooses between
        /// a delayed and an immediate start in buttonConfirm_Click.
        /// </summary>
        private bool DelayedParking;

        /// <summary>
        /// Initializes a new instance of the <see cref="Park"/> class.
        /// </summary>
        public Park()
        {
            InitializeComponent();

            switch (MainControlPanel.Language)
            {
                case MainControlPanel.EnglishLanguage:
                    this.Text = "Park";
                    this.groupBoxParkingPosition.Text = "Parking Position";
                    this.radioButtonDefaultHorizon.Text = "Default Horizon";
                    this.radioButtonDefaultZenith.Text = "Default Zenith";
                    this.radioButtonCurrentPosition.Text = "Current Position";
                    this.radioButtonUserDefined.Text = "User Defined";
                    this.textAltitude.Text = "Altitude";
                    this.textAzimuth.Text = "Azimuth";
                    this.TextCountdown.Text = "Countdown";
                    this.buttonConfirm.Text = "Start Parking";
                    break;
                case MainControlPanel.SimpleChinese:
                    this.Text = "归位";
                    this.groupBoxParkingPosition.Text = "归位位置选择";
                    this.radioButtonDefaultHorizon.Text = "默认水平位置";
                    this.radioButtonDefaultZenith.Text = "默认中天位置";
                    this.radioButtonCurrentPosition.Text = "当前位置";
                    this.radioButtonUserDefined.Text = "自定义位置";
                    this.textAltitude.Text = "高度";
                    this.textAzimuth.Text = "方位";
                    this.TextCountdown.Text = "倒计时";
                    this.buttonConfirm.Text = "开始归位";
                    break;
            }

            // The masks fix where each part sits in Text. Altitude has the sign at 0, degrees at
            // 1-2, minutes at 4-5 and seconds at 7-8. Azimuth has degrees at 0-2, minutes at 4-5
            // and seconds at 7-8. The countdown has hours at 0-1, minutes at 3-4 and seconds at
            // 6-7. Every Substring call below depends on these offsets.
            this.maskedTextBoxAltitude.Mask = "#00°00’00”";
            this.maskedTextBoxAzimuth.Mask = "000°00’00”";
            this.maskedTextBoxCountdown.Mask = "00h00m00s";

            // All three boxes start at zero, so until the countdown is edited DelayedParking keeps
            // its default of false and the button keeps its immediate-start text.
            this.maskedTextBoxAltitude.Text = "+00°00’00”";
            this.maskedTextBoxAzimuth.Text = "000°00’00”";
            this.maskedTextBoxCountdown.Text = "00h00m00s";
        }

        /// <summary>
        /// Queues three commands in order: :Sr with Base.TargetRA as eight zero-padded digits, then
        /// :Sd with an explicit sign and the eight-digit magnitude of Base.TargetDec, then :MP1#.
        /// For example, a TargetDec of -1234 gives :Sd-00001234#. Both targets must be set before
        /// the call; in this file that is done by Base.ConvertToRADec.
        /// </summary>
        internal static void StartParking()
        {
            MainControlPanel.AddCommand(":Sr" + string.Format("{0:d8}#", Base.TargetRA), 1);
            string Sign;
            if (Base.TargetDec < 0)
            {
                Sign = "-";
            }
            else
            {
                Sign = "+";
            }

            MainControlPanel.AddCommand(":Sd" + Sign + string.Format("{0:d8}#", Math.Abs(Base.TargetDec)), 1);
            MainControlPanel.AddCommand(":MP1#", 1);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The confirm button and countdown start hidden, and every position choice reveals them.
        /// </summary>
        private void CommonControls()
        {
            this.buttonConfirm.Visible = true;
            this.TextCountdown.Visible = true;
            this.maskedTextBoxCountdown.Visible = true;
        }

        /// <summary>
        /// Only the user-defined choice passes true; the other choices hide the altitude and
        /// azimuth inputs.
        /// </summary>
        private void UserDefinedControls(bool Enable)
        {
            this.textAltitude.Visible = Enable;
            this.textAzimuth.Visible = Enable;
            this.maskedTextBoxAltitude.Visible = Enable;
            this.maskedTextBoxAzimuth.Visible = Enable;
        }

        private void radioButtonDefaultHorizon_CheckedChanged(object sender, EventArgs e)
        {
            // Horizon parks at zero arcseconds for both altitude and azimuth.
            MainControlPanel.ParkingAlt = 0;
            MainControlPanel.ParkingAzi = 0;
            this.UserDefinedControls(false);
            this.CommonControls();
        }

        private void radioButtonDefaultZenith_CheckedChanged(object sender, EventArgs e)
        {
            // Zenith is 90 * 3600 = 324000 arcseconds, and the same value is used for both
            // altitude and azimuth.
            MainControlPanel.ParkingAlt = 90 * 3600;
            MainControlPanel.ParkingAzi = 90 * 3600;
            this.UserDefinedControls(false);
            this.CommonControls();
        }

        private void radioButtonCurrentPosition_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the position known at the moment this handler runs; later changes to
            // CurrentAlt or CurrentAzi are not picked up.
            MainControlPanel.ParkingAlt = MainControlPanel.CurrentAlt;
            MainControlPanel.ParkingAzi = MainControlPanel.CurrentAzi;
            this.UserDefinedControls(false);
            this.CommonControls();
        }

        private void radioButtonUserDefined_CheckedChanged(object sender, EventArgs e)
        {
            // Leaves ParkingAlt and ParkingAzi untouched; buttonConfirm_Click fills them from the
            // text boxes.
            this.UserDefinedControls(true);
            this.CommonControls();
        }

        private void maskedTextBoxCountdown_TextChanged(object sender, EventArgs e)
        {
            // Any nonzero part makes the countdown count as delayed; a part that fails to parse is
            // read as 0 by TryParse.
            bool DelayedParking = false;
            int.TryParse(this.maskedTextBoxCountdown.Text.Substring(0, 2), out this.hh);
            if (hh > 0)
            {
                DelayedParking = true;
            }

            int.TryParse(this.maskedTextBoxCountdown.Text.Substring(3, 2), out this.mm);
            if (mm > 0)
            {
                DelayedParking = true;
            }

            int.TryParse(this.maskedTextBoxCountdown.Text.Substring(6, 2), out this.ss);
            if (ss > 0)
            {
                DelayedParking = true;
            }

            if (DelayedParking == true)
            {
                switch (MainControlPanel.Language)
                {
                    case MainControlPanel.EnglishLanguage:
                        this.buttonConfirm.Text = "Confirm Delayed Parking";
                        break;
                    case MainControlPanel.SimpleChinese:
                        this.buttonConfirm.Text = "确认延时归位";
                        break;
                }

                // The field, not the local variable, carries the choice to buttonConfirm_Click.
                this.DelayedParking = true;
            }
            else
            {
                switch (MainControlPanel.Language)
                {
                    case MainControlPanel.EnglishLanguage:
                        this.buttonConfirm.Text = "Start Parking";
                        break;
                    case MainControlPanel.SimpleChinese:
                        this.buttonConfirm.Text = "开始归位";
                        break;
                }

                this.DelayedParking = false;
            }
        }

        private void buttonConfirm_Click(object sender, EventArgs e)
        {
            // Only the user-defined choice reads the text boxes; the other choices already wrote
            // ParkingAlt and ParkingAzi when they were checked.
            if (this.radioButtonUserDefined.Checked)
            {                
                string Sign;
                int d, m, s, value;
                // Altitude adds 2 and azimuth adds 1 when they pass. So 3 means both passed and
                // falls through the message switches, 1 means only azimuth passed and the altitude
                // message is shown, and 2 the reverse.
                int Valid = 0;
                if (this.maskedTextBoxAltitude.Text[0] == '-')
                {
                    Sign = "-";
                }
                else
                {
                    Sign = "+";
                }

                int.TryParse(this.maskedTextBoxAltitude.Text.Substring(1, 2), out d);
                int.TryParse(this.maskedTextBoxAltitude.Text.Substring(4, 2), out m);
                int.TryParse(this.maskedTextBoxAltitude.Text.Substring(7, 2), out s);
                // Writes the parsed parts back as zero-padded two-digit fields, so the box shows
                // exactly the values that were checked.
                this.maskedTextBoxAltitude.Text = Sign + string.Format("{0:d2}°{1:d2}’{2:d2}”", d, m, s);
                // Each part is range-checked before it is combined: degrees 0-90, minutes and
                // seconds 0-59.
                if (d < 91 && m < 60 && s < 60)
                {
                    value = d * 3600 + m * 60 + s;
                    // This caps the size at 90°00’00” = 324000 either side of the horizon;
                    // 90°00’01” = 324001 is rejected. The sign is applied as it is stored.
                    if (value < 90 * 3600 + 1)
                    {
                        MainControlPanel.ParkingAlt = Sign == "-" ? -value : value;
                        Valid += 2;
                    }
                }

                // Azimuth has three degree digits and no sign, so the accepted range is 000°00’00”
                // to 359°59’59”, which is 0 to 359*3600+59*60+59 = 1295999 arcseconds.
                int.TryParse(this.maskedTextBoxAzimuth.Text.Substring(0, 3), out d);
                int.TryParse(this.maskedTextBoxAzimuth.Text.Substring(4, 2), out m);
                int.TryParse(this.maskedTextBoxAzimuth.Text.Substring(7, 2), out s);
                this.maskedTextBoxAzimuth.Text = string.Format("{0:d3}°{1:d2}’{2:d2}”", d, m, s);
                if (d < 360 && m < 60 && s < 60)
                {
                    // A part that passes is stored at once, so it stays in MainControlPanel even
                    // when the other part fails and the method returns early.
                    MainControlPanel.ParkingAzi = d * 3600 + m * 60 + s;
                    Valid += 1;
                }

                switch (MainControlPanel.Language)
                {
                    case MainControlPanel.EnglishLanguage:
                        switch (Valid)
                        {
                            case 0:
                                MessageBox.Show("Invalid Alt and Azi coordinates!");
                                return;
                            case 1:
                                MessageBox.Show("Invalid Alt coordinates!");
                                return;
                            case 2:
                                MessageBox.Show("Invalid Azi coordinates!");
                                return;
                        }

                        break;
                    case MainControlPanel.SimpleChinese:
                        switch (Valid)
                        {
                            case 0:
                                MessageBox.Show("非法的高度方位坐标！");
                                return;
                            case 1:
                                MessageBox.Show("非法的高度坐标！");
                                return;
                            case 2:
                                MessageBox.Show("非法的方位坐标！");
                                return;
                        }

                        break;
                }
            }

            // The countdown is parsed again so the values match the box at the moment of the
            // click.
            if (this.DelayedParking == true)
            {
                int.TryParse(this.maskedTextBoxCountdown.Text.Substring(0, 2), out this.hh);
                int.TryParse(this.maskedTextBoxCountdown.Text.Substring(3, 2), out this.mm);
                int.TryParse(this.maskedTextBoxCountdown.Text.Substring(6, 2), out this.ss);

                // Hours are limited only by their two digits, so up to 99; minutes or seconds
                // above 59 are rejected.
                if (this.mm > 59 || this.ss > 59)
                {
                    switch (MainControlPanel.Language)
                    {
                        case MainControlPanel.EnglishLanguage:
                            MessageBox.Show("Invalid countdown time!");
                            return;
                        case MainControlPanel.SimpleChinese:
                            MessageBox.Show("非法的倒计时时间！");
                            return;
                    }
                }

                // Example: 01h30m15s gives 3600 + 1800 + 15 = 5415 seconds added to the current
                // UTC time. Nothing is queued here; only the end time and the flag are set in
                // MainControlPanel.
                MainControlPanel.ParkingEndTime = DateTime.UtcNow.AddSeconds((this.hh * 3600) + (this.mm * 60) + this.ss);
                MainControlPanel.DelayedParking = true;
            }
            else
            {
                // The conversion has to come before StartParking, which reads Base.TargetRA and
                // Base.TargetDec.
                Base.ConvertToRADec(MainControlPanel.ParkingAlt, MainControlPanel.ParkingAzi);
                StartParking();
            }

            this.Close();
        }

        private void Park_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cleared on every close, whether or not parking was confirmed.
            MainControlPanel.ParkOpened = false;
        }

        private void InitializeComponent()
        {
            this.textAzimuth = new Label();
            this.textAltitude = new Label();
            this.buttonConfirm = new Button();
            this.maskedTextBoxAltitude = new MaskedTextBox();
            this.maskedTextBoxAzimuth = new MaskedTextBox();
            this.TextCountdown = new Label();
            this.maskedTextBoxCountdown = new MaskedTextBox();
            this.radioButtonDefaultHorizon = new RadioButton();
            this.radioButtonDefaultZenith = new RadioButton();
            this.radioButtonCurrentPosition = new RadioButton();
            this.radioButtonUserDefined = new RadioButton();
            this.groupBoxParkingPosition = new GroupBox();
            this.groupBoxParkingPosition.SuspendLayout();
            this.SuspendLayout();

            // textAzimuth
            this.textAzimuth.AutoSize = true;
            this.textAzimuth.BackColor = Color.Maroon;
            this.textAzimuth.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textAzimuth.ForeColor = Color.Yellow;
            this.textAzimuth.Location = new Point(231, 67);
            this.textAzimuth.Margin = new Padding(4, 0, 4, 0);
            this.textAzimuth.Name = "textAzimuth";
            this.textAzimuth.Size = new Size(67, 20);
            this.textAzimuth.TabIndex = 9;
            this.textAzimuth.Text = "Azimuth";
            this.textAzimuth.Visible = false;

            // textAltitude
            this.textAltitude.AutoSize = true;
            this.textAltitude.BackColor = Color.Maroon;
            this.textAltitude.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textAltitude.ForeColor = Color.Yellow;
            this.textAltitude.Location = new Point(231, 40);
            this.textAltitude.Margin = new Padding(4, 0, 4, 0);
            this.textAltitude.Name = "textAltitude";
            this.textAltitude.Size = new Size(63, 20);
            this.textAltitude.TabIndex = 8;
            this.textAltitude.Text = "Altitude";
            this.textAltitude.Visible = false;

            // buttonConfirm
            this.buttonConfirm.FlatStyle = FlatStyle.Popup;
            this.buttonConfirm.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonConfirm.Location = new Point(235, 151);
            this.buttonConfirm.Margin = new Padding(4, 5, 4, 5);
            this.buttonConfirm.Name = "buttonConfirm";
            this.buttonConfirm.Size = new Size(199, 35);
            this.buttonConfirm.TabIndex = 12;
            this.buttonConfirm.Text = "Confirm Delayed Parking";
            this.buttonConfirm.UseVisualStyleBackColor = true;
            this.buttonConfirm.Visible = false;
            this.buttonConfirm.Click += new EventHandler(this.buttonConfirm_Click);

            // maskedTextBoxAltitude
            this.maskedTextBoxAltitude.BackColor = Color.Maroon;
            this.maskedTextBoxAltitude.BorderStyle = BorderStyle.FixedSingle;
            this.maskedTextBoxAltitude.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxAltitude.ForeColor = Color.Yellow;
            this.maskedTextBoxAltitude.InsertKeyMode = InsertKeyMode.Overwrite;
            this.maskedTextBoxAltitude.Location = new Point(333, 38);
            this.maskedTextBoxAltitude.Margin = new Padding(4, 5, 4, 5);
            this.maskedTextBoxAltitude.Name = "maskedTextBoxAltitude";
            this.maskedTextBoxAltitude.Size = new Size(101, 26);
            this.maskedTextBoxAltitude.TabIndex = 13;
            this.maskedTextBoxAltitude.Visible = false;

            // maskedTextBoxAzimuth
            this.maskedTextBoxAzimuth.BackColor = Color.Maroon;
            this.maskedTextBoxAzimuth.BorderStyle = BorderStyle.FixedSingle;
            this.maskedTextBoxAzimuth.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxAzimuth.ForeColor = Color.Yellow;
            this.maskedTextBoxAzimuth.InsertKeyMode = InsertKeyMode.Overwrite;
            this.maskedTextBoxAzimuth.Location = new Point(333, 65);
            this.maskedTextBoxAzimuth.Margin = new Padding(4, 5, 4, 5);
            this.maskedTextBoxAzimuth.Name = "maskedTextBoxAzimuth";
            this.maskedTextBoxAzimuth.Size = new Size(101, 26);
            this.maskedTextBoxAzimuth.TabIndex = 14;
            this.maskedTextBoxAzimuth.Visible = false;

            // TextCountdown
            this.TextCountdown.AutoSize = true;
            this.TextCountdown.BackColor = Color.Maroon;
            this.TextCountdown.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextCountdown.ForeColor = Color.Yellow;
            this.TextCountdown.Location = new Point(231, 110);
            this.TextCountdown.Margin = new Padding(4, 0, 4, 0);
            this.TextCountdown.Name = "TextCountdown";
            this.TextCountdown.Size = new Size(90, 20);
            this.TextCountdown.TabIndex = 16;
            this.TextCountdown.Text = "Countdown";
            this.TextCountdown.Visible = false;

            // maskedTextBoxCountdown
            this.maskedTextBoxCountdown.BackColor = Color.Maroon;
            this.maskedTextBoxCountdown.BorderStyle = BorderStyle.FixedSingle;
            this.maskedTextBoxCountdown.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxCountdown.ForeColor = Color.Yellow;
            this.maskedTextBoxCountdown.InsertKeyMode = InsertKeyMode.Overwrite;
            this.maskedTextBoxCountdown.Location = new Point(333, 108);
            this.maskedTextBoxCountdown.Margin = new Padding(4, 5, 4, 5);
            this.maskedTextBoxCountdown.Name = "maskedTextBoxCountdown";
            this.maskedTextBoxCountdown.Size = new Size(101, 26);
            this.maskedTextBoxCountdown.TabIndex = 17;
            this.maskedTextBoxCountdown.Visible = false;
            this.maskedTextBoxCountdown.TextChanged += new EventHandler(this.maskedTextBoxCountdown_TextChanged);

            // radioButtonDefaultHorizon
            this.radioButtonDefaultHorizon.AutoSize = true;
            this.radioButtonDefaultHorizon.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonDefaultHorizon.Location = new Point(20, 30);
            this.radioButtonDefaultHorizon.Margin = new Padding(4, 5, 4, 5);
            this.radioButtonDefaultHorizon.Name = "radioButtonDefaultHorizon";
            this.radioButtonDefaultHorizon.Size = new Size(138, 24);
            this.radioButtonDefaultHorizon.TabIndex = 18;
            this.radioButtonDefaultHorizon.TabStop = true;
            this.radioButtonDefaultHorizon.Text = "Default Horizon";
            this.radioButtonDefaultHorizon.UseVisualStyleBackColor = true;
            this.radioButtonDefaultHorizon.CheckedChanged += new EventHandler(this.radioButtonDefaultHorizon_CheckedChanged);

            // radioButtonDefaultZenith
            this.radioButtonDefaultZenith.AutoSize = true;
            this.radioButtonDefaultZenith.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonDefaultZenith.Location = new Point(20, 60);
            this.radioButtonDefaultZenith.Margin = new Padding(4, 5, 4, 5);
            this.radioButtonDefaultZenith.Name = "radioButtonDefaultZenith";
            this.radioButtonDefaultZenith.Size = new Size(128, 24);
            this.radioButtonDefaultZenith.TabIndex = 19;
            this.radioButtonDefaultZenith.TabStop = true;
            this.radioButtonDefaultZenith.Text = "Default Zenith";
            this.radioButtonDefaultZenith.UseVisualStyleBackColor = true;
            this.radioButtonDefaultZenith.CheckedChanged += new EventHandler(this.radioButtonDefaultZenith_CheckedChanged);

            // radioButtonCurrentPosition
            this.radioButtonCurrentPosition.AutoSize = true;
            this.radioButtonCurrentPosition.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonCurrentPosition.Location = new Point(20, 90);
            this.radioButtonCurrentPosition.Margin = new Padding(4, 5, 4, 5);
            this.radioButtonCurrentPosition.Name = "radioButtonCurrentPosition";
            this.radioButtonCurrentPosition.Size = new Size(140, 24);
            this.radioButtonCurrentPosition.TabIndex = 20;
            this.radioButtonCurrentPosition.TabStop = true;
            this.radioButtonCurrentPosition.Text = "Current Position";
            this.radioButtonCurrentPosition.UseVisualStyleBackColor = true;
            this.radioButtonCurrentPosition.CheckedChanged += new EventHandler(this.radioButtonCurrentPosition_CheckedChanged);

            // radioButtonUserDefined
            this.radioButtonUserDefined.AutoSize = true;
            this.radioButtonUserDefined.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonUserDefined.Location = new Point(20, 120);
            this.radioButtonUserDefined.Margin = new Padding(4, 5, 4, 5);
            this.radioButtonUserDefined.Name = "radioButtonUserDefined";
            this.radioButtonUserDefined.Size = new Size(121, 24);
            this.radioButtonUserDefined.TabIndex = 21;
            this.radioButtonUserDefined.TabStop = true;
            this.radioButtonUserDefined.Text = "User Defined";
            this.radioButtonUserDefined.UseVisualStyleBackColor = true;
            this.radioButtonUserDefined.CheckedChanged += new EventHandler(this.radioButtonUserDefined_CheckedChanged);

            // groupBoxParkingPosition
            this.groupBoxParkingPosition.Controls.Add(this.radioButtonDefaultHorizon);
            this.groupBoxParkingPosition.Controls.Add(this.radioButtonUserDefined);
            this.groupBoxParkingPosition.Controls.Add(this.radioButtonDefaultZenith);
            this.groupBoxParkingPosition.Controls.Add(this.radioButtonCurrentPosition);
            this.groupBoxParkingPosition.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxParkingPosition.ForeColor = Color.Yellow;
            this.groupBoxParkingPosition.Location = new Point(29, 31);
            this.groupBoxParkingPosition.Margin = new Padding(4, 5, 4, 5);
            this.groupBoxParkingPosition.Name = "groupBoxParkingPosition";
            this.groupBoxParkingPosition.Padding = new Padding(4, 5, 4, 5);
            this.groupBoxParkingPosition.Size = new Size(171, 155);
            this.groupBoxParkingPosition.TabIndex = 22;
            this.groupBoxParkingPosition.TabStop = false;
            this.groupBoxParkingPosition.Text = "Parking Position";

            // Park
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Maroon;
            this.ClientSize = new Size(473, 214);
            this.Controls.Add(this.groupBoxParkingPosition);
            this.Controls.Add(this.maskedTextBoxCountdown);
            this.Controls.Add(this.TextCountdown);
            this.Controls.Add(this.maskedTextBoxAzimuth);
            this.Controls.Add(this.maskedTextBoxAltitude);
            this.Controls.Add(this.buttonConfirm);
            this.Controls.Add(this.textAzimuth);
            this.Controls.Add(this.textAltitude);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.Yellow;
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "Park";
            this.ShowIcon = false;
            this.Text = "Park";
            this.FormClosed += new FormClosedEventHandler(this.Park_FormClosed);
            this.groupBoxParkingPosition.ResumeLayout(false);
            this.groupBoxParkingPosition.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
