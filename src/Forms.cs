/*
 * This file implements the code for the various windows used by the ralvoTix driver.
 * They are analogous to Visual Basic UserForms.
*/

namespace tordeVio
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using ASCOM.Utilities;

    /// <summary>
    /// A GUI for displaying and controlling various serial port settings.
    /// </summary>
    public class COMPortSettings : Form
    {
        private IContainer components;
        /// <summary>
        /// Holds "Auto Detection" at index 0, followed by the port names that ASCOM Serial reports.
        /// The list style is DropDownList, so only listed entries can be chosen.
        /// </summary>
        private ComboBox comboport;
        private Label label1;
        private Button PortOK;

        /// <summary>
        /// Initializes a new instance of a COMPortSettings form.
        /// </summary>
        public COMPortSettings()
        {
            // InitializeComponent has to run first because it creates comboport. Without it, the
            // Items calls below would hit a null field.
            this.InitializeComponent();
            // Clearing the list before adding keeps "Auto Detection" as the first entry, ahead of
            // every detected port.
            this.comboport.Items.Clear();
            this.comboport.Items.Add("Auto Detection");

            // The Serial object is used only to enumerate AvailableCOMPorts, and the using block
            // disposes it once the list is filled.
            using (Serial ASCOM_Serial = new Serial())
            {
                foreach (string CommPort in ASCOM_Serial.AvailableCOMPorts)
                {
                    this.comboport.Items.Add(CommPort);
                }

                // The stored profile value selects the matching entry. If the stored string is not
                // in the list, such as the empty string saved for auto detection, the combo keeps
                // no selection.
                this.comboport.SelectedItem = Base.Profile.GetValue("ASCOM.ralvoTix.Telescope", "COMPort");
            }
        }

        private void PortOK_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected, and casting null to string gives
            // null, which the next check handles.
            string comport = (string)this.comboport.SelectedItem;

            // No selection and the "Auto Detection" entry are both saved as an empty string, so
            // the profile holds either a port name or empty. For example, choosing "COM3" saves
            // "COM3", and choosing "Auto Detection" saves "".
            if (string.IsNullOrEmpty(comport) || comport == "Auto Detection")
            {
                comport = string.Empty;
            }

            // The profile is written before the form is disposed, so the choice is stored even
            // though the window goes away at once.
            Base.Profile.WriteValue("ASCOM.ralvoTix.Telescope", "COMPort", comport);
            this.Dispose();
        }

        /// <summary>
        /// Runs when this window closes. It raises the shared Base.Exit flag and then disposes the
        /// form.
        /// </summary>
        private void COMPortSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            Base.Exit = true;
            this.Dispose();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed, false otherwise.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose (disposing true), not from a
            // finalizer. The base Form then releases its controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboport = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PortOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comboport
            // 
            this.comboport.BackColor = System.Drawing.Color.Maroon;
            this.comboport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboport.ForeColor = System.Drawing.Color.Yellow;
            this.comboport.FormattingEnabled = true;
            this.comboport.Location = new System.Drawing.Point(111, 19);
            this.comboport.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboport.Name = "comboport";
            this.comboport.Size = new System.Drawing.Size(137, 28);
            this.comboport.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(24, 22);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 24);
            this.label1.TabIndex = 5;
            this.label1.Text = "COM Port";
            // 
            // PortOK
            // 
            this.PortOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.PortOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.PortOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PortOK.Location = new System.Drawing.Point(111, 67);
            this.PortOK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PortOK.Name = "PortOK";
            this.PortOK.Size = new System.Drawing.Size(75, 33);
            this.PortOK.TabIndex = 7;
            this.PortOK.Text = "OK";
            this.PortOK.UseVisualStyleBackColor = false;
            this.PortOK.Click += new System.EventHandler(this.PortOK_Click);
            // 
            // COMPortSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(275, 134);
            this.Controls.Add(this.PortOK);
            this.Controls.Add(this.comboport);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Yellow;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "COMPortSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ShowIcon = false;
            this.Text = "COM Port Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.COMPortSettings_FormClosed);
            this.ResumeLayout(false);
        }
        #endregion
    }

    /// <summary>
    /// The modal hint shown when no mount is found or its firmware is too old: Base.HintString1
    /// (English) above Base.HintString2 (Chinese), in a window Base.HintLength wide and
    /// Base.HintHeight high. OK closes it, as its DialogResult.
    /// </summary>
    public class ShowHint : Form
    {
        private IContainer components;
        private Label labelHint1;
        private Label labelHint2;
        private Button HintOK;

        public ShowHint()
        {
            // The designer layout is built first, and the lines below then override text and
            // geometry from the shared Base values.
            this.InitializeComponent();
            this.labelHint1.Text = Base.HintString1;
            this.labelHint2.Text = Base.HintString2;
            this.ClientSize = new System.Drawing.Size(Base.HintLength, Base.HintHeight);
            // The label width leaves the designer's 24 px left margin on the right as well. For
            // example, a HintLength of 400 gives labels 352 px wide, the designer's own width.
            // Heights stay at 50 px, with the labels at y 22 and y 80.
            this.labelHint1.Width = Base.HintLength - 48;
            this.labelHint2.Width = Base.HintLength - 48;
            // The button is 75 x 33, so the x value centres it and the y value puts its top 55 px
            // above the bottom edge. For example, a HintLength of 400 and a HintHeight of 200
            // place it at (162, 145), leaving 22 px below it.
            this.HintOK.Location = new System.Drawing.Point((Base.HintLength - this.HintOK.Width) / 2, Base.HintHeight - 55);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelHint1 = new System.Windows.Forms.Label();
            this.labelHint2 = new System.Windows.Forms.Label();
            this.HintOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelHint1
            // 
            this.labelHint1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHint1.Location = new System.Drawing.Point(24, 22);
            this.labelHint1.Name = "labelHint1";
            this.labelHint1.Size = new System.Drawing.Size(352, 50);
            this.labelHint1.TabIndex = 0;
            // 
            // labelHint2
            // 
            this.labelHint2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHint2.Location = new System.Drawing.Point(24, 80);
            this.labelHint2.Name = "labelHint2";
            this.labelHint2.Size = new System.Drawing.Size(352, 50);
            this.labelHint2.TabIndex = 1;
            // 
            // HintOK
            // 
            this.HintOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.HintOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.HintOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HintOK.Name = "HintOK";
            this.HintOK.Size = new System.Drawing.Size(75, 33);
            this.HintOK.TabIndex = 2;
            this.HintOK.Text = "OK";
            this.HintOK.UseVisualStyleBackColor = false;
            // 
            // ShowHint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.Controls.Add(this.HintOK);
            this.Controls.Add(this.labelHint2);
            this.Controls.Add(this.labelHint1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Yellow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShowHint";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hint";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Shows the four version strings from Base (MainV, HCV, RAV, DecV) next to captions in the
    /// language chosen by MainControlPanel.Language. Closing the window clears
    /// MainControlPanel.FirmwareInfoOpened.
    /// </summary>
    public class FirmwareInfo : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The label*Ver fields at x 170 show the version values, and the Text* fields at x 30 hold
        /// the captions that are replaced per language.
        /// </summary>
        private System.Windows.Forms.Label labelHCVer;
        private System.Windows.Forms.Label labelDecVer;
        private System.Windows.Forms.Label labelRAVer;
        private System.Windows.Forms.Label labelMainVer;
        private System.Windows.Forms.Label TextMainboard;
        private System.Windows.Forms.Label TextHandController;
        private System.Windows.Forms.Label TextDecboard;
        private System.Windows.Forms.Label TextRAboard;

        public FirmwareInfo()
        {
            InitializeComponent();
            // The versions are read once here, and nothing in this class updates them while the
            // window is open.
            labelMainVer.Text = Base.MainV;
            labelHCVer.Text = Base.HCV;
            labelRAVer.Text = Base.RAV;
            labelDecVer.Text = Base.DecV;
            // Any language value other than the two cases falls to default and keeps the English
            // captions set by the designer.
            switch (MainControlPanel.Language)
            {
                case MainControlPanel.EnglishLanguage:
                    {
                        this.Text = "Firmware Infomation";
                        this.TextMainboard.Text = "Mainboard";
                        this.TextRAboard.Text = "RA board";
                        this.TextDecboard.Text = "Dec board";
                        this.TextHandController.Text = "Hand Controller";
                        break;
                    }
                case MainControlPanel.SimpleChinese:
                    {
                        this.Text = "固件信息";
                        this.TextMainboard.Text = "主板";
                        this.TextRAboard.Text = "赤经板";
                        this.TextDecboard.Text = "赤纬板";
                        this.TextHandController.Text = "手柄";
                        break;
                    }
                default:
                    break;
            }
        }

        private void FirmwareInfo_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Resets the open flag that MainControlPanel keeps for this window, so it no longer
            // reads as open.
            MainControlPanel.FirmwareInfoOpened = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelHCVer = new System.Windows.Forms.Label();
            this.labelDecVer = new System.Windows.Forms.Label();
            this.labelRAVer = new System.Windows.Forms.Label();
            this.labelMainVer = new System.Windows.Forms.Label();
            this.TextMainboard = new System.Windows.Forms.Label();
            this.TextHandController = new System.Windows.Forms.Label();
            this.TextDecboard = new System.Windows.Forms.Label();
            this.TextRAboard = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelHCVer
            // 
            this.labelHCVer.AutoSize = true;
            this.labelHCVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHCVer.Location = new System.Drawing.Point(170, 120);
            this.labelHCVer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHCVer.Name = "labelHCVer";
            this.labelHCVer.Size = new System.Drawing.Size(63, 20);
            this.labelHCVer.TabIndex = 22;
            this.labelHCVer.Text = "000000";
            // 
            // labelDecVer
            // 
            this.labelDecVer.AutoSize = true;
            this.labelDecVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDecVer.Location = new System.Drawing.Point(170, 90);
            this.labelDecVer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDecVer.Name = "labelDecVer";
            this.labelDecVer.Size = new System.Drawing.Size(63, 20);
            this.labelDecVer.TabIndex = 21;
            this.labelDecVer.Text = "000000";
            // 
            // labelRAVer
            // 
            this.labelRAVer.AutoSize = true;
            this.labelRAVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRAVer.Location = new System.Drawing.Point(170, 60);
            this.labelRAVer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelRAVer.Name = "labelRAVer";
            this.labelRAVer.Size = new System.Drawing.Size(63, 20);
            this.labelRAVer.TabIndex = 20;
            this.labelRAVer.Text = "000000";
            // 
            // labelMainVer
            // 
            this.labelMainVer.AutoSize = true;
            this.labelMainVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMainVer.Location = new System.Drawing.Point(170, 30);
            this.labelMainVer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMainVer.Name = "labelMainVer";
            this.labelMainVer.Size = new System.Drawing.Size(63, 20);
            this.labelMainVer.TabIndex = 19;
            this.labelMainVer.Text = "000000";
            // 
            // TextMainboard
            // 
            this.TextMainboard.AutoSize = true;
            this.TextMainboard.BackColor = System.Drawing.Color.Maroon;
            this.TextMainboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextMainboard.ForeColor = System.Drawing.Color.Yellow;
            this.TextMainboard.Location = new System.Drawing.Point(30, 30);
            this.TextMainboard.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.TextMainboard.Name = "TextMainboard";
            this.TextMainboard.Size = new System.Drawing.Size(84, 20);
            this.TextMainboard.TabIndex = 18;
            this.TextMainboard.Text = "Mainboard";
            // 
            // TextHandController
            // 
            this.TextHandController.AutoSize = true;
            this.TextHandController.BackColor = System.Drawing.Color.Maroon;
            this.TextHandController.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextHandController.ForeColor = System.Drawing.Color.Yellow;
            this.TextHandController.Location = new System.Drawing.Point(30, 120);
            this.TextHandController.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.TextHandController.Name = "TextHandController";
            this.TextHandController.Size = new System.Drawing.Size(120, 20);
            this.TextHandController.TabIndex = 17;
            this.TextHandController.Text = "Hand Controller";
            // 
            // TextDecboard
            //
            this.TextDecboard.AutoSize = true;
            this.TextDecboard.BackColor = System.Drawing.Color.Maroon;
            this.TextDecboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextDecboard.ForeColor = System.Drawing.Color.Yellow;
            this.TextDecboard.Location = new System.Drawing.Point(30, 90);
            this.TextDecboard.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.TextDecboard.Name = "TextDecboard";
            this.TextDecboard.Size = new System.Drawing.Size(83, 20);
            this.TextDecboard.TabIndex = 15;
            this.TextDecboard.Text = "Dec board";
            // 
            // TextRAboard
            // 
            this.TextRAboard.AutoSize = true;
            this.TextRAboard.BackColor = System.Drawing.Color.Maroon;
            this.TextRAboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextRAboard.ForeColor = System.Drawing.Color.Yellow;
            this.TextRAboard.Location = new System.Drawing.Point(30, 60);
            this.TextRAboard.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.TextRAboard.Name = "TextRAboard";
            this.TextRAboard.Size = new System.Drawing.Size(77, 20);
            this.TextRAboard.TabIndex = 16;
            this.TextRAboard.Text = "RA board";
            // 
            // FirmwareInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(266, 165);
            this.Controls.Add(this.labelHCVer);
            this.Controls.Add(this.labelDecVer);
            this.Controls.Add(this.labelRAVer);
            this.Controls.Add(this.labelMainVer);
            this.Controls.Add(this.TextMainboard);
            this.Controls.Add(this.TextHandController);
            this.Controls.Add(this.TextDecboard);
            this.Controls.Add(this.TextRAboard);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Yellow;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FirmwareInfo";
            this.ShowIcon = false;
            this.Text = "Firmware Infomation";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FirmwareInfo_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// GUI for communication statistics
    /// </summary>
    public class CommunicationStatistics : Form
    {
        /// <summary>Timer for refreshing the statistics display.</summary>
        private System.Timers.Timer t2;

        private IContainer components;
        /// <summary>
        /// The Text* labels are captions translated in the constructor. The label* fields at x 243
        /// hold the values written by the Set* methods, starting at "0".
        /// </summary>
        private Label TextActiveASCOMConnections;
        private Label labelConnections;
        private Label TextCommandsReceived;
        private Label TextErrorsinReceiving;
        private Label TextCommandSent;
        private Label TextErrorsinSending;
        private Label labelReceived;
        private Label labelReceivedError;
        private Label labelSent;
        private Label labelSentError;

        /// <summary>
        /// Initializes a new instance of the CommunicationStatistics class.
        /// </summary>
        public CommunicationStatistics()
        {
            this.InitializeComponent();
            // As in FirmwareInfo, an unrecognised language leaves the designer's English captions
            // in place.
            switch (MainControlPanel.Language)
            {
                case MainControlPanel.EnglishLanguage:
                    {
                        this.TextActiveASCOMConnections.Text = "Active ASCOM Connections";
                        this.TextCommandsReceived.Text = "Commands Received";
                        this.TextErrorsinReceiving.Text = "Errors in Receiving";
                        this.TextCommandSent.Text = "Commands Sent";
                        this.TextErrorsinSending.Text = "Errors in Sending";
                        break;
                    }
                case MainControlPanel.SimpleChinese:
                    {
                        this.TextActiveASCOMConnections.Text = "活动的ASCOM连接";
                        this.TextCommandsReceived.Text = "已接收的命令";
                        this.TextErrorsinReceiving.Text = "接收中发生的错误";
                        this.TextCommandSent.Text = "已发送的命令";
                        this.TextErrorsinSending.Text = "发送中发生的错误";
                        break;
                    }
                default:
                    break;
            }
            // The first tick comes 1 ms after the window is shown, so the counters appear almost
            // at once; a tick while the window is still being created would invoke itself
            // without end.
            // RefreshConnections then changes the interval to 250 ms for every later tick.
            t2 = new System.Timers.Timer(1.0);
            t2.Elapsed += new System.Timers.ElapsedEventHandler(this.RefreshConnections);
            this.Shown += delegate { t2.Enabled = true; };
            // With AutoReset false, each Start produces exactly one Elapsed. RefreshConnections
            // restarts the timer only after its label updates finish, so two refreshes never
            // overlap.
            t2.AutoReset = false;
        }

        /// <summary>
        /// Runs on a thread-pool thread, because the timer has no synchronizing object, so each
        /// label update goes through a Set* method that marshals to the UI thread. It reads the
        /// profile's "Connections" value and the four Base counters as text; for example,
        /// CommandsSent equal to 12 is shown as "12".
        /// </summary>
        private void RefreshConnections(object sender, System.Timers.ElapsedEventArgs e)
        {
            this.SetConnectionsText(Base.Profile.GetValue("ASCOM.ralvoTix.Telescope", "Connections"));
            this.SetReceivedText(Base.CommandsReceived.ToString());
            this.SetReceivedErrorText(Base.CommandsReceivedError.ToString());
            this.SetSentText(Base.CommandsSent.ToString());
            this.SetSentErrorText(Base.CommandsSentError.ToString());
            // Interval is set before Start so the re-armed single tick waits 250 ms, which gives
            // about four refreshes a second.
            t2.Interval = 250;
            t2.Start();
        }
        
        /// <summary>
        /// Called off the UI thread, it calls itself again through Invoke, where InvokeRequired is
        /// false and the else branch sets the text. Invoke blocks the timer thread until that
        /// finishes. Any exception from Invoke is caught and dropped, so that update is skipped and
        /// the refresh keeps going.
        /// </summary>
        private void SetConnectionsText(string text)
        {
            // InvokeRequired required compares the thread ID of the calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.labelConnections.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(this.SetConnectionsText);
                try
                {
                    this.Invoke(d, new object[] { text });
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            else
            {
                this.labelConnections.Text = text;
            }
        }

        /// <summary>
        /// Uses the same marshalling as SetConnectionsText, for the count of commands received.
        /// </summary>
        private void SetReceivedText(string text)
        {
            // InvokeRequired required compares the thread ID of the calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.labelReceived.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(this.SetReceivedText);
                try
                {
                    this.Invoke(d, new object[] { text });
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            else
            {
                this.labelReceived.Text = text;
            }
        }

        /// <summary>
        /// Uses the same marshalling as SetConnectionsText, for the count of receive errors.
        /// </summary>
        private void SetReceivedErrorText(string text)
        {
            // InvokeRequired required compares the thread ID of the calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.labelReceivedError.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(this.SetReceivedErrorText);
                try
                {
                    this.Invoke(d, new object[] { text });
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            else
            {
                this.labelReceivedError.Text = text;
            }
        }

        /// <summary>
        /// Uses the same marshalling as SetConnectionsText, for the count of commands sent.
        /// </summary>
        private void SetSentText(string text)
        {
            // InvokeRequired required compares the thread ID of the calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.labelSent.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(this.SetSentText);
                try
                {
                    this.Invoke(d, new object[] { text });
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            else
            {
                this.labelSent.Text = text;
            }
        }

        /// <summary>
        /// Uses the same marshalling as SetConnectionsText, for the count of send errors.
        /// </summary>
        private void SetSentErrorText(string text)
        {
            // InvokeRequired required compares the thread ID of the calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.labelSentError.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(this.SetSentErrorText);
                try
                {
                    this.Invoke(d, new object[] { text });
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            else
            {
                this.labelSentError.Text = text;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed, false otherwise.</param>
        protected override void Dispose(bool disposing)
        {
            // Uses the same dispose pattern as the other forms; the timer is not disposed here but
            // in Statistics_FormClosed.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TextActiveASCOMConnections = new System.Windows.Forms.Label();
            this.labelConnections = new System.Windows.Forms.Label();
            this.TextCommandsReceived = new System.Windows.Forms.Label();
            this.TextErrorsinReceiving = new System.Windows.Forms.Label();
            this.TextCommandSent = new System.Windows.Forms.Label();
            this.TextErrorsinSending = new System.Windows.Forms.Label();
            this.labelReceived = new System.Windows.Forms.Label();
            this.labelReceivedError = new System.Windows.Forms.Label();
            this.labelSent = new System.Windows.Forms.Label();
            this.labelSentError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // TextActiveASCOMConnections
            //
            this.TextActiveASCOMConnections.AutoSize = true;
            this.TextActiveASCOMConnections.Location = new System.Drawing.Point(30, 30);
            this.TextActiveASCOMConnections.Name = "TextActiveASCOMConnections";
            this.TextActiveASCOMConnections.Size = new System.Drawing.Size(207, 20);
            this.TextActiveASCOMConnections.TabIndex = 0;
            this.TextActiveASCOMConnections.Text = "Active ASCOM Connections";
            //
            // labelConnections
            //
            this.labelConnections.AutoSize = true;
            this.labelConnections.Location = new System.Drawing.Point(243, 30);
            this.labelConnections.Name = "labelConnections";
            this.labelConnections.Size = new System.Drawing.Size(18, 20);
            this.labelConnections.TabIndex = 1;
            this.labelConnections.Text = "0";
            //
            // TextCommandsReceived
            //
            this.TextCommandsReceived.AutoSize = true;
            this.TextCommandsReceived.Location = new System.Drawing.Point(30, 70);
            this.TextCommandsReceived.Name = "TextCommandsReceived";
            this.TextCommandsReceived.Size = new System.Drawing.Size(160, 20);
            this.TextCommandsReceived.TabIndex = 2;
            this.TextCommandsReceived.Text = "Commands Received";
            //
            // TextErrorsinReceiving
            //
            this.TextErrorsinReceiving.AutoSize = true;
            this.TextErrorsinReceiving.Location = new System.Drawing.Point(30, 110);
            this.TextErrorsinReceiving.Name = "TextErrorsinReceiving";
            this.TextErrorsinReceiving.Size = new System.Drawing.Size(141, 20);
            this.TextErrorsinReceiving.TabIndex = 3;
            this.TextErrorsinReceiving.Text = "Errors in Receiving";
            //
            // TextCommandSent
            //
            this.TextCommandSent.AutoSize = true;
            this.TextCommandSent.Location = new System.Drawing.Point(30, 150);
            this.TextCommandSent.Name = "TextCommandSent";
            this.TextCommandSent.Size = new System.Drawing.Size(128, 20);
            this.TextCommandSent.TabIndex = 4;
            this.TextCommandSent.Text = "Commands Sent";
            //
            // TextErrorsinSending
            //
            this.TextErrorsinSending.AutoSize = true;
            this.TextErrorsinSending.Location = new System.Drawing.Point(30, 190);
            this.TextErrorsinSending.Name = "TextErrorsinSending";
            this.TextErrorsinSending.Size = new System.Drawing.Size(131, 20);
            this.TextErrorsinSending.TabIndex = 5;
            this.TextErrorsinSending.Text = "Errors in Sending";
            //
            // labelReceived
            //
            this.labelReceived.AutoSize = true;
            this.labelReceived.Location = new System.Drawing.Point(243, 70);
            this.labelReceived.Name = "labelReceived";
            this.labelReceived.Size = new System.Drawing.Size(18, 20);
            this.labelReceived.TabIndex = 6;
            this.labelReceived.Text = "0";
            //
            // labelReceivedError
            //
            this.labelReceivedError.AutoSize = true;
            this.labelReceivedError.Location = new System.Drawing.Point(243, 110);
            this.labelReceivedError.Name = "labelReceivedError";
            this.labelReceivedError.Size = new System.Drawing.Size(18, 20);
            this.labelReceivedError.TabIndex = 7;
            this.labelReceivedError.Text = "0";
            //
            // labelSent
            //
            this.labelSent.AutoSize = true;
            this.labelSent.Location = new System.Drawing.Point(243, 150);
            this.labelSent.Name = "labelSent";
            this.labelSent.Size = new System.Drawing.Size(18, 20);
            this.labelSent.TabIndex = 8;
            this.labelSent.Text = "0";
            //
            // labelSentError
            //
            this.labelSentError.AutoSize = true;
            this.labelSentError.Location = new System.Drawing.Point(243, 190);
            this.labelSentError.Name = "labelSentError";
            this.labelSentError.Size = new System.Drawing.Size(18, 20);
            this.labelSentError.TabIndex = 9;
            this.labelSentError.Text = "0";
            // 
            // CommunicationStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(304, 253);
            //
            // Add the controls to the form
            //
            this.Controls.Add(this.labelSentError);
            this.Controls.Add(this.labelSent);
            this.Controls.Add(this.labelReceivedError);
            this.Controls.Add(this.labelReceived);
            this.Controls.Add(this.TextErrorsinSending);
            this.Controls.Add(this.TextCommandSent);
            this.Controls.Add(this.TextErrorsinReceiving);
            this.Controls.Add(this.TextCommandsReceived);
            this.Controls.Add(this.labelConnections);
            this.Controls.Add(this.TextActiveASCOMConnections);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Yellow;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Statistics";
            this.ShowIcon = false;
            this.Text = "Communication Statistics";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Statistics_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Matches the signature of each Set* method, so Invoke can call any of them with the
        /// single string passed in the object array.
        /// </summary>
        private delegate void SetTextCallback(string text);

        private void Statistics_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the open flag held by MainControlPanel whenever this window closes, and stops
            // the refresh.
            MainControlPanel.StatisticsOpened = false;
            t2.Dispose();
        }
    }
}
