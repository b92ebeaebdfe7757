/*
 * Reads a right ascension and declination from two masked boxes, checks their ranges and, when
 * both pass, queues a goto through MainControlPanel.AddCommand. The constructor builds the
 * controls, applies MainControlPanel.Language to the captions and sets the masks whose fixed
 * character positions the click handler reads back. The handler stores the converted target in
 * Base.TargetRA and Base.TargetDec before queuing it, and closing the window clears
 * MainControlPanel.SlewOpened.
 */
namespace tordeVio
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Slew Class: sends the mount to an RA/Dec target.
    /// </summary>
    public class Slew : Form
    {
        private IContainer components;
        private MaskedTextBox maskedTextBoxRA;
        private MaskedTextBox maskedTextBoxDec;
        private Label TextRA;
        private Label TextDec;
        private Button buttonSlew;

        /// <summary>
        /// Initializes a new instance of the <see cref="Slew"/> class.
        /// </summary>
        public Slew()
        {
            // InitializeComponent must come first: it creates the controls the switch renames, and
            // its English captions stay for a language matching neither case.
            InitializeComponent();

            switch (MainControlPanel.Language)
            {
                case MainControlPanel.EnglishLanguage:
                    this.Text = "Slew";
                    this.TextRA.Text = "RA";
                    this.TextDec.Text = "Dec";
                    this.buttonSlew.Text = "Slew";
                    break;
                case MainControlPanel.SimpleChinese:
                    this.Text = "自动寻星";
                    this.TextRA.Text = "赤经";
                    this.TextDec.Text = "赤纬";
                    this.buttonSlew.Text = "自动寻星";
                    break;
            }

            // Hours sit at 0-1, minutes at 3-4 and seconds at 6-7. Dec has the sign at 0, degrees
            // at 1-2, minutes at 4-5 and seconds at 7-8.
            this.maskedTextBoxRA.Mask = "00h00m00s";
            // '#' takes a digit, a space or a sign, so the first Dec position can hold '+' or '-',
            // while each '0' position takes only a digit.
            this.maskedTextBoxDec.Mask = "#00°00’00”";

            this.maskedTextBoxRA.Text = "00h00m00s";
            this.maskedTextBoxDec.Text = "+00°00’00”";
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
        /// Valid gains 2 when RA is accepted and 1 when Dec is accepted. Only 3 queues the target
        /// and the slew; 0, 1 or 2 report the failing part and keep the window open.
        /// </summary>
        private void buttonSlew_Click(object sender, EventArgs e)
        {
            string Sign;
            int h, d, m, s;
            int Valid = 0;

            // TryParse leaves 0 for a field it cannot read, so that field counts as 00 and is
            // written back as 00 below.
            int.TryParse(this.maskedTextBoxRA.Text.Substring(0, 2), out h);
            int.TryParse(this.maskedTextBoxRA.Text.Substring(3, 2), out m);
            int.TryParse(this.maskedTextBoxRA.Text.Substring(6, 2), out s);
            this.maskedTextBoxRA.Text = string.Format("{0:d2}h{1:d2}m{2:d2}s", h, m, s);
            // For example 12h30m15s passes with (43200 + 1800 + 15) * 1000 = 45015000 ms, while
            // any hour from 24 up fails.
            if (h < 24 && m < 60 && s < 60)
            {
                // Milliseconds of time.
                Base.TargetRA = (h * 3600 + m * 60 + s) * 1000;
                Valid += 2;
            }

            // Any character but '-' in the sign position, a space included, counts as north.
            if (this.maskedTextBoxDec.Text[0] == '-')
            {
                Sign = "-";
            }
            else
            {
                Sign = "+";
            }

            int.TryParse(this.maskedTextBoxDec.Text.Substring(1, 2), out d);
            int.TryParse(this.maskedTextBoxDec.Text.Substring(4, 2), out m);
            int.TryParse(this.maskedTextBoxDec.Text.Substring(7, 2), out s);
            this.maskedTextBoxDec.Text = Sign + string.Format("{0:d2}°{1:d2}’{2:d2}”", d, m, s);
            // The last test caps the whole angle at 90°00’00”, which d < 91 alone would let
            // through with minutes or seconds, so 90°00’01” fails. As an example, -45°30’00” gives
            // (162000 + 1800) * 100 = 16380000, stored negated.
            if (d < 91 && m < 60 && s < 60 && d * 3600 + m * 60 + s < 90 * 3600 + 1)
            {
                // Hundredths of an arcsecond.
                Base.TargetDec = (d * 3600 + m * 60 + s) * 100 * (Sign == "-" ? -1 : 1);
                Valid += 1;
            }

            // A half that passed has already changed its Base target even when the other half
            // fails and the handler returns here.
            switch (MainControlPanel.Language)
            {
                case MainControlPanel.EnglishLanguage:
                    switch (Valid)
                    {
                        case 0:
                            MessageBox.Show("Invalid RA and Dec coordinates!");
                            return;
                        case 1:
                            MessageBox.Show("Invalid RA coordinates!");
                            return;
                        case 2:
                            MessageBox.Show("Invalid Dec coordinates!");
                            return;
                    }

                    break;
                case MainControlPanel.SimpleChinese:
                    switch (Valid)
                    {
                        case 0:
                            MessageBox.Show("非法的赤经赤纬坐标！");
                            return;
                        case 1:
                            MessageBox.Show("非法的赤经坐标！");
                            return;
                        case 2:
                            MessageBox.Show("非法的赤纬坐标！");
                            return;
                    }

                    break;
            }

            // The target goes first and the slew last, written as Park.StartParking writes them.
            MainControlPanel.AddCommand(":Sr" + string.Format("{0:d8}#", Base.TargetRA), 1);
            MainControlPanel.AddCommand(":Sd" + Sign + string.Format("{0:d8}#", Math.Abs(Base.TargetDec)), 1);
            MainControlPanel.AddCommand(":MS#", 1);
        }

        private void Slew_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainControlPanel.SlewOpened = false;
        }

        private void InitializeComponent()
        {
            this.TextRA = new Label();
            this.TextDec = new Label();
            this.maskedTextBoxRA = new MaskedTextBox();
            this.maskedTextBoxDec = new MaskedTextBox();
            this.buttonSlew = new Button();
            this.SuspendLayout();

            // TextRA
            this.TextRA.AutoSize = true;
            this.TextRA.BackColor = Color.Maroon;
            this.TextRA.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextRA.ForeColor = Color.Yellow;
            this.TextRA.Location = new Point(30, 32);
            this.TextRA.Margin = new Padding(4, 0, 4, 0);
            this.TextRA.Name = "TextRA";
            this.TextRA.Size = new Size(34, 20);
            this.TextRA.TabIndex = 0;
            this.TextRA.Text = "RA";

            // TextDec
            this.TextDec.AutoSize = true;
            this.TextDec.BackColor = Color.Maroon;
            this.TextDec.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextDec.ForeColor = Color.Yellow;
            this.TextDec.Location = new Point(30, 67);
            this.TextDec.Margin = new Padding(4, 0, 4, 0);
            this.TextDec.Name = "TextDec";
            this.TextDec.Size = new Size(38, 20);
            this.TextDec.TabIndex = 1;
            this.TextDec.Text = "Dec";

            // maskedTextBoxRA
            this.maskedTextBoxRA.BackColor = Color.Maroon;
            this.maskedTextBoxRA.BorderStyle = BorderStyle.FixedSingle;
            this.maskedTextBoxRA.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxRA.ForeColor = Color.Yellow;
            this.maskedTextBoxRA.InsertKeyMode = InsertKeyMode.Overwrite;
            this.maskedTextBoxRA.Location = new Point(100, 30);
            this.maskedTextBoxRA.Margin = new Padding(4, 5, 4, 5);
            this.maskedTextBoxRA.Name = "maskedTextBoxRA";
            this.maskedTextBoxRA.Size = new Size(101, 26);
            this.maskedTextBoxRA.TabIndex = 2;

            // maskedTextBoxDec
            this.maskedTextBoxDec.BackColor = Color.Maroon;
            this.maskedTextBoxDec.BorderStyle = BorderStyle.FixedSingle;
            this.maskedTextBoxDec.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxDec.ForeColor = Color.Yellow;
            this.maskedTextBoxDec.InsertKeyMode = InsertKeyMode.Overwrite;
            this.maskedTextBoxDec.Location = new Point(100, 65);
            this.maskedTextBoxDec.Margin = new Padding(4, 5, 4, 5);
            this.maskedTextBoxDec.Name = "maskedTextBoxDec";
            this.maskedTextBoxDec.Size = new Size(101, 26);
            this.maskedTextBoxDec.TabIndex = 3;

            // buttonSlew
            this.buttonSlew.FlatStyle = FlatStyle.Popup;
            this.buttonSlew.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonSlew.Location = new Point(100, 108);
            this.buttonSlew.Margin = new Padding(4, 5, 4, 5);
            this.buttonSlew.Name = "buttonSlew";
            this.buttonSlew.Size = new Size(101, 35);
            this.buttonSlew.TabIndex = 4;
            this.buttonSlew.Text = "Slew";
            this.buttonSlew.UseVisualStyleBackColor = true;
            this.buttonSlew.Click += new EventHandler(this.buttonSlew_Click);

            // Slew
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Maroon;
            this.ClientSize = new Size(240, 165);
            this.Controls.Add(this.buttonSlew);
            this.Controls.Add(this.maskedTextBoxDec);
            this.Controls.Add(this.maskedTextBoxRA);
            this.Controls.Add(this.TextDec);
            this.Controls.Add(this.TextRA);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.Yellow;
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "Slew";
            this.ShowIcon = false;
            this.Text = "Slew";
            this.FormClosed += new FormClosedEventHandler(this.Slew_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
