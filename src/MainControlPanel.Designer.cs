namespace tordeVio
{
    partial class MainControlPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainControlPanel));
            this.groupBoxMountMotion = new System.Windows.Forms.GroupBox();
            this.buttonSlew = new System.Windows.Forms.Button();
            this.buttonPark = new System.Windows.Forms.Button();
            this.buttonZeroPosition = new System.Windows.Forms.Button();
            this.groupBoxGadgets = new System.Windows.Forms.GroupBox();
            this.buttonPECExtraction = new System.Windows.Forms.Button();
            this.buttonCommunicationStats = new System.Windows.Forms.Button();
            this.buttonFirmware = new System.Windows.Forms.Button();
            this.buttonPixelCalc = new System.Windows.Forms.Button();
            this.buttonPoleStar = new System.Windows.Forms.Button();
            this.labelSystemStatus = new System.Windows.Forms.Label();
            this.TextStatus = new System.Windows.Forms.Label();
            this.LabelMountModel = new System.Windows.Forms.Label();
            this.TextMountModel = new System.Windows.Forms.Label();
            this.groupBoxManualMovement = new System.Windows.Forms.GroupBox();
            this.buttonSE = new System.Windows.Forms.Button();
            this.buttonSW = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonNE = new System.Windows.Forms.Button();
            this.buttonNW = new System.Windows.Forms.Button();
            this.comboBoxSpeed = new System.Windows.Forms.ComboBox();
            this.ButtonSouth = new System.Windows.Forms.Button();
            this.ButtonEast = new System.Windows.Forms.Button();
            this.ButtonWest = new System.Windows.Forms.Button();
            this.ButtonNorth = new System.Windows.Forms.Button();
            this.groupBoxCoordinates = new System.Windows.Forms.GroupBox();
            this.textBoxAzimuth = new System.Windows.Forms.TextBox();
            this.textBoxAltitude = new System.Windows.Forms.TextBox();
            this.textBoxDec = new System.Windows.Forms.TextBox();
            this.textBoxRA = new System.Windows.Forms.TextBox();
            this.TextAzimuth = new System.Windows.Forms.Label();
            this.TextAltitude = new System.Windows.Forms.Label();
            this.TextDec = new System.Windows.Forms.Label();
            this.TextRA = new System.Windows.Forms.Label();
            this.labelGPS = new System.Windows.Forms.Label();
            this.groupBoxBasicInfomation = new System.Windows.Forms.GroupBox();
            this.buttonDiscard = new System.Windows.Forms.Button();
            this.buttonRefreshAll = new System.Windows.Forms.Button();
            this.checkBoxTracking = new System.Windows.Forms.CheckBox();
            this.comboBoxHemisphere = new System.Windows.Forms.ComboBox();
            this.comboBoxTracking = new System.Windows.Forms.ComboBox();
            this.TextTrackingRate = new System.Windows.Forms.Label();
            this.maskedTextBoxGuidingRate = new System.Windows.Forms.MaskedTextBox();
            this.TextGuidingRate = new System.Windows.Forms.Label();
            this.checkBoxDST = new System.Windows.Forms.CheckBox();
            this.buttonChangeSettings = new System.Windows.Forms.Button();
            this.maskedTextBoxLongitude = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBoxLatitude = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBoxTimeZone = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBoxTime = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBoxDate = new System.Windows.Forms.MaskedTextBox();
            this.TextLongitude = new System.Windows.Forms.Label();
            this.TextLatitude = new System.Windows.Forms.Label();
            this.TextTimeZone = new System.Windows.Forms.Label();
            this.TextTime = new System.Windows.Forms.Label();
            this.TextDate = new System.Windows.Forms.Label();
            this.buttonDome = new System.Windows.Forms.Button();
            this.buttonStopDome = new System.Windows.Forms.Button();
            this.buttonStopShutter = new System.Windows.Forms.Button();
            this.TextDomeAzimuth = new System.Windows.Forms.Label();
            this.labelDomeAzi = new System.Windows.Forms.Label();
            this.buttonDomeSync = new System.Windows.Forms.Button();
            this.checkBoxSlaved = new System.Windows.Forms.CheckBox();
            this.buttonDomeRight = new System.Windows.Forms.Button();
            this.buttonDomeLeft = new System.Windows.Forms.Button();
            this.buttonCloseShutter = new System.Windows.Forms.Button();
            this.buttonOpenShutter = new System.Windows.Forms.Button();
            this.groupBoxDome = new System.Windows.Forms.GroupBox();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBoxParkingTimer = new System.Windows.Forms.GroupBox();
            this.labelParkingTimer = new System.Windows.Forms.Label();
            this.buttonCancelCountdown = new System.Windows.Forms.Button();
            this.groupBoxMountMotion.SuspendLayout();
            this.groupBoxGadgets.SuspendLayout();
            this.groupBoxManualMovement.SuspendLayout();
            this.groupBoxCoordinates.SuspendLayout();
            this.groupBoxBasicInfomation.SuspendLayout();
            this.groupBoxDome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxParkingTimer.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxMountMotion
            // 
            this.groupBoxMountMotion.BackColor = System.Drawing.Color.Maroon;
            this.groupBoxMountMotion.Controls.Add(this.buttonSlew);
            this.groupBoxMountMotion.Controls.Add(this.buttonPark);
            this.groupBoxMountMotion.Controls.Add(this.buttonZeroPosition);
            this.groupBoxMountMotion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxMountMotion.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxMountMotion.Location = new System.Drawing.Point(21, 286);
            this.groupBoxMountMotion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxMountMotion.Name = "groupBoxMountMotion";
            this.groupBoxMountMotion.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxMountMotion.Size = new System.Drawing.Size(165, 166);
            this.groupBoxMountMotion.TabIndex = 53;
            this.groupBoxMountMotion.TabStop = false;
            this.groupBoxMountMotion.Text = "Mount Motion";
            // 
            // buttonSlew
            // 
            this.buttonSlew.BackColor = System.Drawing.Color.Maroon;
            this.buttonSlew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSlew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSlew.ForeColor = System.Drawing.Color.Yellow;
            this.buttonSlew.Location = new System.Drawing.Point(17, 26);
            this.buttonSlew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonSlew.Name = "buttonSlew";
            this.buttonSlew.Size = new System.Drawing.Size(130, 32);
            this.buttonSlew.TabIndex = 4;
            this.buttonSlew.Text = "Slew";
            this.buttonSlew.UseVisualStyleBackColor = false;
            this.buttonSlew.Click += new System.EventHandler(this.ButtonSlew_Click);
            // 
            // buttonPark
            // 
            this.buttonPark.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPark.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPark.Location = new System.Drawing.Point(17, 71);
            this.buttonPark.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonPark.Name = "buttonPark";
            this.buttonPark.Size = new System.Drawing.Size(130, 35);
            this.buttonPark.TabIndex = 32;
            this.buttonPark.Text = "Park";
            this.buttonPark.UseVisualStyleBackColor = false;
            this.buttonPark.Click += new System.EventHandler(this.buttonPark_Click);
            // 
            // buttonZeroPosition
            // 
            this.buttonZeroPosition.BackColor = System.Drawing.Color.Maroon;
            this.buttonZeroPosition.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonZeroPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonZeroPosition.ForeColor = System.Drawing.Color.Yellow;
            this.buttonZeroPosition.Location = new System.Drawing.Point(17, 118);
            this.buttonZeroPosition.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonZeroPosition.Name = "buttonZeroPosition";
            this.buttonZeroPosition.Size = new System.Drawing.Size(130, 32);
            this.buttonZeroPosition.TabIndex = 20;
            this.buttonZeroPosition.Text = "Zero Position";
            this.buttonZeroPosition.UseVisualStyleBackColor = false;
            this.buttonZeroPosition.Click += new System.EventHandler(this.ButtonZeroPosition_Click);
            // 
            // groupBoxGadgets
            // 
            this.groupBoxGadgets.BackColor = System.Drawing.Color.Maroon;
            this.groupBoxGadgets.Controls.Add(this.buttonPECExtraction);
            this.groupBoxGadgets.Controls.Add(this.buttonCommunicationStats);
            this.groupBoxGadgets.Controls.Add(this.buttonFirmware);
            this.groupBoxGadgets.Controls.Add(this.buttonPixelCalc);
            this.groupBoxGadgets.Controls.Add(this.buttonPoleStar);
            this.groupBoxGadgets.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxGadgets.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxGadgets.Location = new System.Drawing.Point(206, 286);
            this.groupBoxGadgets.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxGadgets.Name = "groupBoxGadgets";
            this.groupBoxGadgets.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxGadgets.Size = new System.Drawing.Size(395, 166);
            this.groupBoxGadgets.TabIndex = 49;
            this.groupBoxGadgets.TabStop = false;
            this.groupBoxGadgets.Text = "Gadgets";
            // 
            // buttonPECExtraction
            // 
            this.buttonPECExtraction.Enabled = false;
            this.buttonPECExtraction.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPECExtraction.Location = new System.Drawing.Point(24, 119);
            this.buttonPECExtraction.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonPECExtraction.Name = "buttonPECExtraction";
            this.buttonPECExtraction.Size = new System.Drawing.Size(167, 30);
            this.buttonPECExtraction.TabIndex = 67;
            this.buttonPECExtraction.Text = "PEC data extraction";
            this.buttonPECExtraction.UseVisualStyleBackColor = false;
            this.buttonPECExtraction.Click += new System.EventHandler(this.buttonPECExtraction_Click);
            // 
            // buttonCommunicationStats
            // 
            this.buttonCommunicationStats.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCommunicationStats.Location = new System.Drawing.Point(189, 76);
            this.buttonCommunicationStats.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonCommunicationStats.Name = "buttonCommunicationStats";
            this.buttonCommunicationStats.Size = new System.Drawing.Size(176, 32);
            this.buttonCommunicationStats.TabIndex = 66;
            this.buttonCommunicationStats.Text = "Communication Stats";
            this.buttonCommunicationStats.UseVisualStyleBackColor = false;
            this.buttonCommunicationStats.Click += new System.EventHandler(this.buttonStatistics_Click);
            // 
            // buttonFirmware
            // 
            this.buttonFirmware.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFirmware.Location = new System.Drawing.Point(245, 30);
            this.buttonFirmware.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonFirmware.Name = "buttonFirmware";
            this.buttonFirmware.Size = new System.Drawing.Size(120, 35);
            this.buttonFirmware.TabIndex = 34;
            this.buttonFirmware.Text = "Firmware Info";
            this.buttonFirmware.UseVisualStyleBackColor = false;
            this.buttonFirmware.Click += new System.EventHandler(this.buttonFirmware_Click);
            // 
            // buttonPixelCalc
            // 
            this.buttonPixelCalc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPixelCalc.Location = new System.Drawing.Point(26, 76);
            this.buttonPixelCalc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonPixelCalc.Name = "buttonPixelCalc";
            this.buttonPixelCalc.Size = new System.Drawing.Size(133, 35);
            this.buttonPixelCalc.TabIndex = 1;
            this.buttonPixelCalc.Text = "Pixel Calculator";
            this.buttonPixelCalc.UseVisualStyleBackColor = false;
            this.buttonPixelCalc.Click += new System.EventHandler(this.buttonPixelCalc_Click);
            // 
            // buttonPoleStar
            // 
            this.buttonPoleStar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPoleStar.Location = new System.Drawing.Point(26, 30);
            this.buttonPoleStar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonPoleStar.Name = "buttonPoleStar";
            this.buttonPoleStar.Size = new System.Drawing.Size(204, 35);
            this.buttonPoleStar.TabIndex = 0;
            this.buttonPoleStar.Text = "Position of Sigma Octantis";
            this.buttonPoleStar.UseVisualStyleBackColor = false;
            this.buttonPoleStar.Click += new System.EventHandler(this.buttonPoleStar_Click);
            // 
            // labelSystemStatus
            // 
            this.labelSystemStatus.AutoSize = true;
            this.labelSystemStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSystemStatus.ForeColor = System.Drawing.Color.Yellow;
            this.labelSystemStatus.Location = new System.Drawing.Point(79, 61);
            this.labelSystemStatus.Name = "labelSystemStatus";
            this.labelSystemStatus.Size = new System.Drawing.Size(198, 20);
            this.labelSystemStatus.TabIndex = 51;
            this.labelSystemStatus.Text = "Tracking with PEC enabled";
            // 
            // TextStatus
            // 
            this.TextStatus.AutoSize = true;
            this.TextStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextStatus.ForeColor = System.Drawing.Color.Yellow;
            this.TextStatus.Location = new System.Drawing.Point(17, 61);
            this.TextStatus.Name = "TextStatus";
            this.TextStatus.Size = new System.Drawing.Size(56, 20);
            this.TextStatus.TabIndex = 50;
            this.TextStatus.Text = "Status";
            // 
            // LabelMountModel
            // 
            this.LabelMountModel.AutoSize = true;
            this.LabelMountModel.BackColor = System.Drawing.Color.Maroon;
            this.LabelMountModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMountModel.ForeColor = System.Drawing.Color.Yellow;
            this.LabelMountModel.Location = new System.Drawing.Point(124, 30);
            this.LabelMountModel.Name = "LabelMountModel";
            this.LabelMountModel.Size = new System.Drawing.Size(173, 20);
            this.LabelMountModel.TabIndex = 45;
            this.LabelMountModel.Text = "Observatory with Dome";
            // 
            // TextMountModel
            // 
            this.TextMountModel.AutoSize = true;
            this.TextMountModel.BackColor = System.Drawing.Color.Maroon;
            this.TextMountModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextMountModel.ForeColor = System.Drawing.Color.Yellow;
            this.TextMountModel.Location = new System.Drawing.Point(17, 30);
            this.TextMountModel.Name = "TextMountModel";
            this.TextMountModel.Size = new System.Drawing.Size(101, 20);
            this.TextMountModel.TabIndex = 44;
            this.TextMountModel.Text = "Mount model";
            // 
            // groupBoxManualMovement
            // 
            this.groupBoxManualMovement.BackColor = System.Drawing.Color.Maroon;
            this.groupBoxManualMovement.Controls.Add(this.buttonSE);
            this.groupBoxManualMovement.Controls.Add(this.buttonSW);
            this.groupBoxManualMovement.Controls.Add(this.buttonStop);
            this.groupBoxManualMovement.Controls.Add(this.buttonNE);
            this.groupBoxManualMovement.Controls.Add(this.buttonNW);
            this.groupBoxManualMovement.Controls.Add(this.comboBoxSpeed);
            this.groupBoxManualMovement.Controls.Add(this.ButtonSouth);
            this.groupBoxManualMovement.Controls.Add(this.ButtonEast);
            this.groupBoxManualMovement.Controls.Add(this.ButtonWest);
            this.groupBoxManualMovement.Controls.Add(this.ButtonNorth);
            this.groupBoxManualMovement.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxManualMovement.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxManualMovement.Location = new System.Drawing.Point(246, 95);
            this.groupBoxManualMovement.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxManualMovement.Name = "groupBoxManualMovement";
            this.groupBoxManualMovement.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxManualMovement.Size = new System.Drawing.Size(154, 175);
            this.groupBoxManualMovement.TabIndex = 48;
            this.groupBoxManualMovement.TabStop = false;
            this.groupBoxManualMovement.Text = "Manual Movement";
            // 
            // buttonSE
            // 
            this.buttonSE.BackColor = System.Drawing.Color.Maroon;
            this.buttonSE.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSE.ForeColor = System.Drawing.Color.Yellow;
            this.buttonSE.Location = new System.Drawing.Point(94, 94);
            this.buttonSE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonSE.Name = "buttonSE";
            this.buttonSE.Size = new System.Drawing.Size(34, 35);
            this.buttonSE.TabIndex = 8;
            this.buttonSE.Text = "SE";
            this.buttonSE.UseVisualStyleBackColor = false;
            this.buttonSE.Click += new System.EventHandler(this.buttonSE_Click);
            // 
            // buttonSW
            // 
            this.buttonSW.BackColor = System.Drawing.Color.Maroon;
            this.buttonSW.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSW.ForeColor = System.Drawing.Color.Yellow;
            this.buttonSW.Location = new System.Drawing.Point(26, 94);
            this.buttonSW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonSW.Name = "buttonSW";
            this.buttonSW.Size = new System.Drawing.Size(34, 35);
            this.buttonSW.TabIndex = 7;
            this.buttonSW.Text = "SW";
            this.buttonSW.UseVisualStyleBackColor = false;
            this.buttonSW.Click += new System.EventHandler(this.buttonSW_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.BackColor = System.Drawing.Color.Maroon;
            this.buttonStop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStop.ForeColor = System.Drawing.Color.Yellow;
            this.buttonStop.Image = global::tordeVio.Properties.Resources.STOP_34;
            this.buttonStop.Location = new System.Drawing.Point(60, 59);
            this.buttonStop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(34, 35);
            this.buttonStop.TabIndex = 29;
            this.buttonStop.UseVisualStyleBackColor = false;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonNE
            // 
            this.buttonNE.BackColor = System.Drawing.Color.Maroon;
            this.buttonNE.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonNE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNE.ForeColor = System.Drawing.Color.Yellow;
            this.buttonNE.Location = new System.Drawing.Point(94, 25);
            this.buttonNE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonNE.Name = "buttonNE";
            this.buttonNE.Size = new System.Drawing.Size(34, 35);
            this.buttonNE.TabIndex = 6;
            this.buttonNE.Text = "NE";
            this.buttonNE.UseVisualStyleBackColor = false;
            this.buttonNE.Click += new System.EventHandler(this.buttonNE_Click);
            // 
            // buttonNW
            // 
            this.buttonNW.BackColor = System.Drawing.Color.Maroon;
            this.buttonNW.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonNW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNW.ForeColor = System.Drawing.Color.Yellow;
            this.buttonNW.Location = new System.Drawing.Point(26, 25);
            this.buttonNW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonNW.Name = "buttonNW";
            this.buttonNW.Size = new System.Drawing.Size(34, 35);
            this.buttonNW.TabIndex = 5;
            this.buttonNW.Text = "NW";
            this.buttonNW.UseVisualStyleBackColor = false;
            this.buttonNW.Click += new System.EventHandler(this.buttonNW_Click);
            // 
            // comboBoxSpeed
            // 
            this.comboBoxSpeed.BackColor = System.Drawing.Color.Maroon;
            this.comboBoxSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxSpeed.ForeColor = System.Drawing.Color.Yellow;
            this.comboBoxSpeed.FormattingEnabled = true;
            this.comboBoxSpeed.Items.AddRange(new object[] {
            "1x",
            "2x",
            "8x",
            "16x",
            "64x",
            "128x",
            "256x",
            "512x",
            "MAX"});
            this.comboBoxSpeed.Location = new System.Drawing.Point(35, 135);
            this.comboBoxSpeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxSpeed.MaxDropDownItems = 9;
            this.comboBoxSpeed.Name = "comboBoxSpeed";
            this.comboBoxSpeed.Size = new System.Drawing.Size(84, 28);
            this.comboBoxSpeed.TabIndex = 4;
            this.comboBoxSpeed.DropDown += new System.EventHandler(this.comboBoxSpeed_DropDown);
            this.comboBoxSpeed.SelectedIndexChanged += new System.EventHandler(this.comboBoxSpeed_SelectedIndexChanged);
            this.comboBoxSpeed.DropDownClosed += new System.EventHandler(this.comboBoxSpeed_DropDownClosed);
            // 
            // ButtonSouth
            // 
            this.ButtonSouth.BackColor = System.Drawing.Color.Maroon;
            this.ButtonSouth.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ButtonSouth.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSouth.ForeColor = System.Drawing.Color.Yellow;
            this.ButtonSouth.Location = new System.Drawing.Point(60, 94);
            this.ButtonSouth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ButtonSouth.Name = "ButtonSouth";
            this.ButtonSouth.Size = new System.Drawing.Size(34, 35);
            this.ButtonSouth.TabIndex = 1;
            this.ButtonSouth.Text = "S";
            this.ButtonSouth.UseVisualStyleBackColor = false;
            this.ButtonSouth.Click += new System.EventHandler(this.ButtonSouth_Click);
            // 
            // ButtonEast
            // 
            this.ButtonEast.BackColor = System.Drawing.Color.Maroon;
            this.ButtonEast.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ButtonEast.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonEast.ForeColor = System.Drawing.Color.Yellow;
            this.ButtonEast.Location = new System.Drawing.Point(94, 59);
            this.ButtonEast.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ButtonEast.Name = "ButtonEast";
            this.ButtonEast.Size = new System.Drawing.Size(34, 35);
            this.ButtonEast.TabIndex = 3;
            this.ButtonEast.Text = "E";
            this.ButtonEast.UseVisualStyleBackColor = false;
            this.ButtonEast.Click += new System.EventHandler(this.ButtonEast_Click);
            // 
            // ButtonWest
            // 
            this.ButtonWest.BackColor = System.Drawing.Color.Maroon;
            this.ButtonWest.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ButtonWest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonWest.ForeColor = System.Drawing.Color.Yellow;
            this.ButtonWest.Location = new System.Drawing.Point(26, 59);
            this.ButtonWest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ButtonWest.Name = "ButtonWest";
            this.ButtonWest.Size = new System.Drawing.Size(34, 35);
            this.ButtonWest.TabIndex = 2;
            this.ButtonWest.Text = "W";
            this.ButtonWest.UseVisualStyleBackColor = false;
            this.ButtonWest.Click += new System.EventHandler(this.ButtonWest_Click);
            // 
            // ButtonNorth
            // 
            this.ButtonNorth.BackColor = System.Drawing.Color.Maroon;
            this.ButtonNorth.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ButtonNorth.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonNorth.ForeColor = System.Drawing.Color.Yellow;
            this.ButtonNorth.Location = new System.Drawing.Point(60, 25);
            this.ButtonNorth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ButtonNorth.Name = "ButtonNorth";
            this.ButtonNorth.Size = new System.Drawing.Size(34, 35);
            this.ButtonNorth.TabIndex = 0;
            this.ButtonNorth.Text = "N";
            this.ButtonNorth.UseVisualStyleBackColor = false;
            this.ButtonNorth.Click += new System.EventHandler(this.ButtonNorth_Click);
            // 
            // groupBoxCoordinates
            // 
            this.groupBoxCoordinates.BackColor = System.Drawing.Color.Maroon;
            this.groupBoxCoordinates.Controls.Add(this.textBoxAzimuth);
            this.groupBoxCoordinates.Controls.Add(this.textBoxAltitude);
            this.groupBoxCoordinates.Controls.Add(this.textBoxDec);
            this.groupBoxCoordinates.Controls.Add(this.textBoxRA);
            this.groupBoxCoordinates.Controls.Add(this.TextAzimuth);
            this.groupBoxCoordinates.Controls.Add(this.TextAltitude);
            this.groupBoxCoordinates.Controls.Add(this.TextDec);
            this.groupBoxCoordinates.Controls.Add(this.TextRA);
            this.groupBoxCoordinates.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCoordinates.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxCoordinates.Location = new System.Drawing.Point(21, 95);
            this.groupBoxCoordinates.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxCoordinates.Name = "groupBoxCoordinates";
            this.groupBoxCoordinates.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxCoordinates.Size = new System.Drawing.Size(201, 130);
            this.groupBoxCoordinates.TabIndex = 46;
            this.groupBoxCoordinates.TabStop = false;
            this.groupBoxCoordinates.Text = "Coordinates";
            // 
            // textBoxAzimuth
            // 
            this.textBoxAzimuth.BackColor = System.Drawing.Color.Maroon;
            this.textBoxAzimuth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAzimuth.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAzimuth.ForeColor = System.Drawing.Color.Yellow;
            this.textBoxAzimuth.Location = new System.Drawing.Point(92, 88);
            this.textBoxAzimuth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxAzimuth.Name = "textBoxAzimuth";
            this.textBoxAzimuth.ReadOnly = true;
            this.textBoxAzimuth.Size = new System.Drawing.Size(90, 26);
            this.textBoxAzimuth.TabIndex = 7;
            // 
            // textBoxAltitude
            // 
            this.textBoxAltitude.BackColor = System.Drawing.Color.Maroon;
            this.textBoxAltitude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAltitude.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAltitude.ForeColor = System.Drawing.Color.Yellow;
            this.textBoxAltitude.Location = new System.Drawing.Point(92, 65);
            this.textBoxAltitude.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxAltitude.Name = "textBoxAltitude";
            this.textBoxAltitude.ReadOnly = true;
            this.textBoxAltitude.Size = new System.Drawing.Size(90, 26);
            this.textBoxAltitude.TabIndex = 6;
            // 
            // textBoxDec
            // 
            this.textBoxDec.BackColor = System.Drawing.Color.Maroon;
            this.textBoxDec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDec.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDec.ForeColor = System.Drawing.Color.Yellow;
            this.textBoxDec.Location = new System.Drawing.Point(92, 45);
            this.textBoxDec.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxDec.Name = "textBoxDec";
            this.textBoxDec.ReadOnly = true;
            this.textBoxDec.Size = new System.Drawing.Size(90, 26);
            this.textBoxDec.TabIndex = 5;
            // 
            // textBoxRA
            // 
            this.textBoxRA.BackColor = System.Drawing.Color.Maroon;
            this.textBoxRA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRA.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRA.ForeColor = System.Drawing.Color.Yellow;
            this.textBoxRA.Location = new System.Drawing.Point(92, 22);
            this.textBoxRA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxRA.Name = "textBoxRA";
            this.textBoxRA.ReadOnly = true;
            this.textBoxRA.Size = new System.Drawing.Size(90, 26);
            this.textBoxRA.TabIndex = 4;
            // 
            // TextAzimuth
            // 
            this.TextAzimuth.AutoSize = true;
            this.TextAzimuth.BackColor = System.Drawing.Color.Maroon;
            this.TextAzimuth.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextAzimuth.ForeColor = System.Drawing.Color.Yellow;
            this.TextAzimuth.Location = new System.Drawing.Point(16, 88);
            this.TextAzimuth.Name = "TextAzimuth";
            this.TextAzimuth.Size = new System.Drawing.Size(67, 20);
            this.TextAzimuth.TabIndex = 3;
            this.TextAzimuth.Text = "Azimuth";
            // 
            // TextAltitude
            // 
            this.TextAltitude.AutoSize = true;
            this.TextAltitude.BackColor = System.Drawing.Color.Maroon;
            this.TextAltitude.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextAltitude.ForeColor = System.Drawing.Color.Yellow;
            this.TextAltitude.Location = new System.Drawing.Point(16, 65);
            this.TextAltitude.Name = "TextAltitude";
            this.TextAltitude.Size = new System.Drawing.Size(63, 20);
            this.TextAltitude.TabIndex = 2;
            this.TextAltitude.Text = "Altitude";
            // 
            // TextDec
            // 
            this.TextDec.AutoSize = true;
            this.TextDec.BackColor = System.Drawing.Color.Maroon;
            this.TextDec.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextDec.ForeColor = System.Drawing.Color.Yellow;
            this.TextDec.Location = new System.Drawing.Point(16, 45);
            this.TextDec.Name = "TextDec";
            this.TextDec.Size = new System.Drawing.Size(38, 20);
            this.TextDec.TabIndex = 1;
            this.TextDec.Text = "Dec";
            // 
            // TextRA
            // 
            this.TextRA.AutoSize = true;
            this.TextRA.BackColor = System.Drawing.Color.Maroon;
            this.TextRA.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextRA.ForeColor = System.Drawing.Color.Yellow;
            this.TextRA.Location = new System.Drawing.Point(16, 22);
            this.TextRA.Name = "TextRA";
            this.TextRA.Size = new System.Drawing.Size(32, 20);
            this.TextRA.TabIndex = 0;
            this.TextRA.Text = "RA";
            // 
            // labelGPS
            // 
            this.labelGPS.AutoSize = true;
            this.labelGPS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGPS.Location = new System.Drawing.Point(284, 61);
            this.labelGPS.Name = "labelGPS";
            this.labelGPS.Size = new System.Drawing.Size(129, 20);
            this.labelGPS.TabIndex = 52;
            this.labelGPS.Text = "GPS Malfunction";
            // 
            // groupBoxBasicInfomation
            // 
            this.groupBoxBasicInfomation.BackColor = System.Drawing.Color.Maroon;
            this.groupBoxBasicInfomation.Controls.Add(this.buttonDiscard);
            this.groupBoxBasicInfomation.Controls.Add(this.buttonRefreshAll);
            this.groupBoxBasicInfomation.Controls.Add(this.checkBoxTracking);
            this.groupBoxBasicInfomation.Controls.Add(this.comboBoxHemisphere);
            this.groupBoxBasicInfomation.Controls.Add(this.comboBoxTracking);
            this.groupBoxBasicInfomation.Controls.Add(this.TextTrackingRate);
            this.groupBoxBasicInfomation.Controls.Add(this.maskedTextBoxGuidingRate);
            this.groupBoxBasicInfomation.Controls.Add(this.TextGuidingRate);
            this.groupBoxBasicInfomation.Controls.Add(this.checkBoxDST);
            this.groupBoxBasicInfomation.Controls.Add(this.buttonChangeSettings);
            this.groupBoxBasicInfomation.Controls.Add(this.maskedTextBoxLongitude);
            this.groupBoxBasicInfomation.Controls.Add(this.maskedTextBoxLatitude);
            this.groupBoxBasicInfomation.Controls.Add(this.maskedTextBoxTimeZone);
            this.groupBoxBasicInfomation.Controls.Add(this.maskedTextBoxTime);
            this.groupBoxBasicInfomation.Controls.Add(this.maskedTextBoxDate);
            this.groupBoxBasicInfomation.Controls.Add(this.TextLongitude);
            this.groupBoxBasicInfomation.Controls.Add(this.TextLatitude);
            this.groupBoxBasicInfomation.Controls.Add(this.TextTimeZone);
            this.groupBoxBasicInfomation.Controls.Add(this.TextTime);
            this.groupBoxBasicInfomation.Controls.Add(this.TextDate);
            this.groupBoxBasicInfomation.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxBasicInfomation.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxBasicInfomation.Location = new System.Drawing.Point(423, 21);
            this.groupBoxBasicInfomation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxBasicInfomation.Name = "groupBoxBasicInfomation";
            this.groupBoxBasicInfomation.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxBasicInfomation.Size = new System.Drawing.Size(382, 249);
            this.groupBoxBasicInfomation.TabIndex = 47;
            this.groupBoxBasicInfomation.TabStop = false;
            this.groupBoxBasicInfomation.Text = "Basic Infomation";
            // 
            // buttonDiscard
            // 
            this.buttonDiscard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDiscard.Location = new System.Drawing.Point(230, 155);
            this.buttonDiscard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonDiscard.Name = "buttonDiscard";
            this.buttonDiscard.Size = new System.Drawing.Size(140, 28);
            this.buttonDiscard.TabIndex = 18;
            this.buttonDiscard.Text = "Discard Changes";
            this.buttonDiscard.UseVisualStyleBackColor = false;
            this.buttonDiscard.Visible = false;
            this.buttonDiscard.Click += new System.EventHandler(this.buttonDiscard_Click);
            // 
            // buttonRefreshAll
            // 
            this.buttonRefreshAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonRefreshAll.Location = new System.Drawing.Point(230, 78);
            this.buttonRefreshAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonRefreshAll.Name = "buttonRefreshAll";
            this.buttonRefreshAll.Size = new System.Drawing.Size(140, 28);
            this.buttonRefreshAll.TabIndex = 17;
            this.buttonRefreshAll.Text = "Refresh All";
            this.buttonRefreshAll.UseVisualStyleBackColor = false;
            this.buttonRefreshAll.Click += new System.EventHandler(this.buttonRefreshAll_Click);
            // 
            // checkBoxTracking
            // 
            this.checkBoxTracking.AutoSize = true;
            this.checkBoxTracking.Location = new System.Drawing.Point(10, 206);
            this.checkBoxTracking.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxTracking.Name = "checkBoxTracking";
            this.checkBoxTracking.Size = new System.Drawing.Size(88, 24);
            this.checkBoxTracking.TabIndex = 16;
            this.checkBoxTracking.Text = "Tracking";
            this.checkBoxTracking.UseVisualStyleBackColor = true;
            this.checkBoxTracking.Click += new System.EventHandler(this.checkBoxTracking_CheckedChanged);
            // 
            // comboBoxHemisphere
            // 
            this.comboBoxHemisphere.BackColor = System.Drawing.Color.Maroon;
            this.comboBoxHemisphere.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHemisphere.Enabled = false;
            this.comboBoxHemisphere.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxHemisphere.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxHemisphere.ForeColor = System.Drawing.Color.Yellow;
            this.comboBoxHemisphere.FormattingEnabled = true;
            this.comboBoxHemisphere.Items.AddRange(new object[] {
            "Northern Hemisphere",
            "Southern Hemisphere"});
            this.comboBoxHemisphere.Location = new System.Drawing.Point(188, 201);
            this.comboBoxHemisphere.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxHemisphere.Name = "comboBoxHemisphere";
            this.comboBoxHemisphere.Size = new System.Drawing.Size(182, 28);
            this.comboBoxHemisphere.TabIndex = 15;
            this.comboBoxHemisphere.SelectedIndexChanged += new System.EventHandler(this.comboBoxHemisphere_SelectedIndexChanged);
            // 
            // comboBoxTracking
            // 
            this.comboBoxTracking.BackColor = System.Drawing.Color.Maroon;
            this.comboBoxTracking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTracking.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxTracking.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxTracking.ForeColor = System.Drawing.Color.Yellow;
            this.comboBoxTracking.FormattingEnabled = true;
            this.comboBoxTracking.Items.AddRange(new object[] {
            "Sidereal",
            "Lunar",
            "Solar",
            "King",
            "Custom"});
            this.comboBoxTracking.Location = new System.Drawing.Point(123, 166);
            this.comboBoxTracking.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxTracking.Name = "comboBoxTracking";
            this.comboBoxTracking.Size = new System.Drawing.Size(97, 28);
            this.comboBoxTracking.TabIndex = 4;
            this.comboBoxTracking.DropDown += new System.EventHandler(this.comboBoxTracking_DropDown);
            this.comboBoxTracking.SelectedIndexChanged += new System.EventHandler(this.comboBoxTracking_SelectedIndexChanged);
            this.comboBoxTracking.DropDownClosed += new System.EventHandler(this.comboBoxTracking_DropDownClosed);
            // 
            // TextTrackingRate
            // 
            this.TextTrackingRate.AutoSize = true;
            this.TextTrackingRate.BackColor = System.Drawing.Color.Maroon;
            this.TextTrackingRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextTrackingRate.ForeColor = System.Drawing.Color.Yellow;
            this.TextTrackingRate.Location = new System.Drawing.Point(6, 166);
            this.TextTrackingRate.Name = "TextTrackingRate";
            this.TextTrackingRate.Size = new System.Drawing.Size(108, 20);
            this.TextTrackingRate.TabIndex = 3;
            this.TextTrackingRate.Text = "Tracking Rate";
            // 
            // maskedTextBoxGuidingRate
            // 
            this.maskedTextBoxGuidingRate.BackColor = System.Drawing.Color.Maroon;
            this.maskedTextBoxGuidingRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maskedTextBoxGuidingRate.ForeColor = System.Drawing.Color.Yellow;
            this.maskedTextBoxGuidingRate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.maskedTextBoxGuidingRate.Location = new System.Drawing.Point(127, 135);
            this.maskedTextBoxGuidingRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maskedTextBoxGuidingRate.Name = "maskedTextBoxGuidingRate";
            this.maskedTextBoxGuidingRate.Size = new System.Drawing.Size(93, 26);
            this.maskedTextBoxGuidingRate.TabIndex = 11;
            // 
            // TextGuidingRate
            // 
            this.TextGuidingRate.AutoSize = true;
            this.TextGuidingRate.BackColor = System.Drawing.Color.Maroon;
            this.TextGuidingRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextGuidingRate.ForeColor = System.Drawing.Color.Yellow;
            this.TextGuidingRate.Location = new System.Drawing.Point(6, 135);
            this.TextGuidingRate.Name = "TextGuidingRate";
            this.TextGuidingRate.Size = new System.Drawing.Size(103, 20);
            this.TextGuidingRate.TabIndex = 5;
            this.TextGuidingRate.Text = "Guiding Rate";
            // 
            // checkBoxDST
            // 
            this.checkBoxDST.BackColor = System.Drawing.Color.Maroon;
            this.checkBoxDST.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDST.ForeColor = System.Drawing.Color.Yellow;
            this.checkBoxDST.Location = new System.Drawing.Point(230, 22);
            this.checkBoxDST.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxDST.Name = "checkBoxDST";
            this.checkBoxDST.Size = new System.Drawing.Size(123, 50);
            this.checkBoxDST.TabIndex = 12;
            this.checkBoxDST.Text = "Daylight Saving Time";
            this.checkBoxDST.UseVisualStyleBackColor = false;
            this.checkBoxDST.Click += new System.EventHandler(this.checkBoxDST_CheckedChanged);
            // 
            // buttonChangeSettings
            // 
            this.buttonChangeSettings.BackColor = System.Drawing.Color.Maroon;
            this.buttonChangeSettings.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonChangeSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonChangeSettings.ForeColor = System.Drawing.Color.Yellow;
            this.buttonChangeSettings.Location = new System.Drawing.Point(230, 115);
            this.buttonChangeSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonChangeSettings.Name = "buttonChangeSettings";
            this.buttonChangeSettings.Size = new System.Drawing.Size(140, 28);
            this.buttonChangeSettings.TabIndex = 14;
            this.buttonChangeSettings.Text = "Change Settings";
            this.buttonChangeSettings.UseVisualStyleBackColor = false;
            this.buttonChangeSettings.Click += new System.EventHandler(this.ButtonApply_Click);
            // 
            // maskedTextBoxLongitude
            // 
            this.maskedTextBoxLongitude.BackColor = System.Drawing.Color.Maroon;
            this.maskedTextBoxLongitude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maskedTextBoxLongitude.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxLongitude.ForeColor = System.Drawing.Color.Yellow;
            this.maskedTextBoxLongitude.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.maskedTextBoxLongitude.Location = new System.Drawing.Point(127, 114);
            this.maskedTextBoxLongitude.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maskedTextBoxLongitude.Name = "maskedTextBoxLongitude";
            this.maskedTextBoxLongitude.Size = new System.Drawing.Size(93, 26);
            this.maskedTextBoxLongitude.TabIndex = 10;
            // 
            // maskedTextBoxLatitude
            // 
            this.maskedTextBoxLatitude.BackColor = System.Drawing.Color.Maroon;
            this.maskedTextBoxLatitude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maskedTextBoxLatitude.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxLatitude.ForeColor = System.Drawing.Color.Yellow;
            this.maskedTextBoxLatitude.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.maskedTextBoxLatitude.Location = new System.Drawing.Point(127, 91);
            this.maskedTextBoxLatitude.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maskedTextBoxLatitude.Name = "maskedTextBoxLatitude";
            this.maskedTextBoxLatitude.Size = new System.Drawing.Size(93, 26);
            this.maskedTextBoxLatitude.TabIndex = 9;
            // 
            // maskedTextBoxTimeZone
            // 
            this.maskedTextBoxTimeZone.BackColor = System.Drawing.Color.Maroon;
            this.maskedTextBoxTimeZone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maskedTextBoxTimeZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxTimeZone.ForeColor = System.Drawing.Color.Yellow;
            this.maskedTextBoxTimeZone.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.maskedTextBoxTimeZone.Location = new System.Drawing.Point(127, 69);
            this.maskedTextBoxTimeZone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maskedTextBoxTimeZone.Name = "maskedTextBoxTimeZone";
            this.maskedTextBoxTimeZone.Size = new System.Drawing.Size(93, 26);
            this.maskedTextBoxTimeZone.TabIndex = 8;
            // 
            // maskedTextBoxTime
            // 
            this.maskedTextBoxTime.BackColor = System.Drawing.Color.Maroon;
            this.maskedTextBoxTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maskedTextBoxTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxTime.ForeColor = System.Drawing.Color.Yellow;
            this.maskedTextBoxTime.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.maskedTextBoxTime.Location = new System.Drawing.Point(127, 46);
            this.maskedTextBoxTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maskedTextBoxTime.Name = "maskedTextBoxTime";
            this.maskedTextBoxTime.Size = new System.Drawing.Size(93, 26);
            this.maskedTextBoxTime.TabIndex = 7;
            // 
            // maskedTextBoxDate
            // 
            this.maskedTextBoxDate.BackColor = System.Drawing.Color.Maroon;
            this.maskedTextBoxDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maskedTextBoxDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxDate.ForeColor = System.Drawing.Color.Yellow;
            this.maskedTextBoxDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.maskedTextBoxDate.Location = new System.Drawing.Point(127, 25);
            this.maskedTextBoxDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.maskedTextBoxDate.Name = "maskedTextBoxDate";
            this.maskedTextBoxDate.Size = new System.Drawing.Size(93, 26);
            this.maskedTextBoxDate.TabIndex = 6;
            // 
            // TextLongitude
            // 
            this.TextLongitude.AutoSize = true;
            this.TextLongitude.BackColor = System.Drawing.Color.Maroon;
            this.TextLongitude.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextLongitude.ForeColor = System.Drawing.Color.Yellow;
            this.TextLongitude.Location = new System.Drawing.Point(6, 114);
            this.TextLongitude.Name = "TextLongitude";
            this.TextLongitude.Size = new System.Drawing.Size(80, 20);
            this.TextLongitude.TabIndex = 4;
            this.TextLongitude.Text = "Longitude";
            // 
            // TextLatitude
            // 
            this.TextLatitude.AutoSize = true;
            this.TextLatitude.BackColor = System.Drawing.Color.Maroon;
            this.TextLatitude.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextLatitude.ForeColor = System.Drawing.Color.Yellow;
            this.TextLatitude.Location = new System.Drawing.Point(6, 91);
            this.TextLatitude.Name = "TextLatitude";
            this.TextLatitude.Size = new System.Drawing.Size(67, 20);
            this.TextLatitude.TabIndex = 3;
            this.TextLatitude.Text = "Latitude";
            // 
            // TextTimeZone
            // 
            this.TextTimeZone.AutoSize = true;
            this.TextTimeZone.BackColor = System.Drawing.Color.Maroon;
            this.TextTimeZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextTimeZone.ForeColor = System.Drawing.Color.Yellow;
            this.TextTimeZone.Location = new System.Drawing.Point(6, 69);
            this.TextTimeZone.Name = "TextTimeZone";
            this.TextTimeZone.Size = new System.Drawing.Size(84, 20);
            this.TextTimeZone.TabIndex = 2;
            this.TextTimeZone.Text = "Time Zone";
            // 
            // TextTime
            // 
            this.TextTime.AutoSize = true;
            this.TextTime.BackColor = System.Drawing.Color.Maroon;
            this.TextTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextTime.ForeColor = System.Drawing.Color.Yellow;
            this.TextTime.Location = new System.Drawing.Point(6, 46);
            this.TextTime.Name = "TextTime";
            this.TextTime.Size = new System.Drawing.Size(43, 20);
            this.TextTime.TabIndex = 1;
            this.TextTime.Text = "Time";
            // 
            // TextDate
            // 
            this.TextDate.AutoSize = true;
            this.TextDate.BackColor = System.Drawing.Color.Maroon;
            this.TextDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextDate.ForeColor = System.Drawing.Color.Yellow;
            this.TextDate.Location = new System.Drawing.Point(6, 25);
            this.TextDate.Name = "TextDate";
            this.TextDate.Size = new System.Drawing.Size(44, 20);
            this.TextDate.TabIndex = 0;
            this.TextDate.Text = "Date";
            // 
            // buttonDome
            // 
            this.buttonDome.Enabled = false;
            this.buttonDome.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDome.Location = new System.Drawing.Point(21, 240);
            this.buttonDome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonDome.Name = "buttonDome";
            this.buttonDome.Size = new System.Drawing.Size(110, 30);
            this.buttonDome.TabIndex = 54;
            this.buttonDome.Text = "Dome Panel";
            this.buttonDome.UseVisualStyleBackColor = false;
            this.buttonDome.Click += new System.EventHandler(this.buttonDome_Click);
            // 
            // buttonStopDome
            // 
            this.buttonStopDome.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonStopDome.Location = new System.Drawing.Point(192, 195);
            this.buttonStopDome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonStopDome.Name = "buttonStopDome";
            this.buttonStopDome.Size = new System.Drawing.Size(123, 28);
            this.buttonStopDome.TabIndex = 64;
            this.buttonStopDome.Text = "Stop Moving";
            this.buttonStopDome.UseVisualStyleBackColor = false;
            this.buttonStopDome.Click += new System.EventHandler(this.buttonStopDome_Click);
            // 
            // buttonStopShutter
            // 
            this.buttonStopShutter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonStopShutter.Location = new System.Drawing.Point(19, 195);
            this.buttonStopShutter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonStopShutter.Name = "buttonStopShutter";
            this.buttonStopShutter.Size = new System.Drawing.Size(140, 28);
            this.buttonStopShutter.TabIndex = 63;
            this.buttonStopShutter.Text = "Stop Open/Close";
            this.buttonStopShutter.UseVisualStyleBackColor = false;
            this.buttonStopShutter.Click += new System.EventHandler(this.buttonStopShutter_Click);
            // 
            // TextDomeAzimuth
            // 
            this.TextDomeAzimuth.AutoSize = true;
            this.TextDomeAzimuth.Location = new System.Drawing.Point(15, 26);
            this.TextDomeAzimuth.Name = "TextDomeAzimuth";
            this.TextDomeAzimuth.Size = new System.Drawing.Size(114, 20);
            this.TextDomeAzimuth.TabIndex = 62;
            this.TextDomeAzimuth.Text = "Dome Azimuth";
            // 
            // labelDomeAzi
            // 
            this.labelDomeAzi.AutoSize = true;
            this.labelDomeAzi.Location = new System.Drawing.Point(148, 26);
            this.labelDomeAzi.Name = "labelDomeAzi";
            this.labelDomeAzi.Size = new System.Drawing.Size(62, 20);
            this.labelDomeAzi.TabIndex = 61;
            this.labelDomeAzi.Text = "000°00’";
            // 
            // buttonDomeSync
            // 
            this.buttonDomeSync.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDomeSync.Location = new System.Drawing.Point(178, 55);
            this.buttonDomeSync.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonDomeSync.Name = "buttonDomeSync";
            this.buttonDomeSync.Size = new System.Drawing.Size(137, 28);
            this.buttonDomeSync.TabIndex = 60;
            this.buttonDomeSync.Text = "Sync from Mount";
            this.buttonDomeSync.UseVisualStyleBackColor = false;
            this.buttonDomeSync.Click += new System.EventHandler(this.buttonDomeSync_Click);
            // 
            // checkBoxSlaved
            // 
            this.checkBoxSlaved.AutoSize = true;
            this.checkBoxSlaved.Location = new System.Drawing.Point(19, 59);
            this.checkBoxSlaved.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxSlaved.Name = "checkBoxSlaved";
            this.checkBoxSlaved.Size = new System.Drawing.Size(76, 24);
            this.checkBoxSlaved.TabIndex = 59;
            this.checkBoxSlaved.Text = "Slaved";
            this.checkBoxSlaved.UseVisualStyleBackColor = true;
            this.checkBoxSlaved.CheckedChanged += new System.EventHandler(this.checkBoxSlaved_CheckedChanged);
            // 
            // buttonDomeRight
            // 
            this.buttonDomeRight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDomeRight.Location = new System.Drawing.Point(192, 148);
            this.buttonDomeRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonDomeRight.Name = "buttonDomeRight";
            this.buttonDomeRight.Size = new System.Drawing.Size(123, 28);
            this.buttonDomeRight.TabIndex = 58;
            this.buttonDomeRight.Text = "Move Right";
            this.buttonDomeRight.UseVisualStyleBackColor = false;
            this.buttonDomeRight.Click += new System.EventHandler(this.buttonDomeRight_Click);
            // 
            // buttonDomeLeft
            // 
            this.buttonDomeLeft.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDomeLeft.Location = new System.Drawing.Point(192, 102);
            this.buttonDomeLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonDomeLeft.Name = "buttonDomeLeft";
            this.buttonDomeLeft.Size = new System.Drawing.Size(123, 28);
            this.buttonDomeLeft.TabIndex = 57;
            this.buttonDomeLeft.Text = "Move Left";
            this.buttonDomeLeft.UseVisualStyleBackColor = false;
            this.buttonDomeLeft.Click += new System.EventHandler(this.buttonDomeLeft_Click);
            // 
            // buttonCloseShutter
            // 
            this.buttonCloseShutter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCloseShutter.Location = new System.Drawing.Point(19, 148);
            this.buttonCloseShutter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonCloseShutter.Name = "buttonCloseShutter";
            this.buttonCloseShutter.Size = new System.Drawing.Size(140, 28);
            this.buttonCloseShutter.TabIndex = 56;
            this.buttonCloseShutter.Text = "Close Shutter";
            this.buttonCloseShutter.UseVisualStyleBackColor = false;
            this.buttonCloseShutter.Click += new System.EventHandler(this.buttonCloseShutter_Click);
            // 
            // buttonOpenShutter
            // 
            this.buttonOpenShutter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonOpenShutter.Location = new System.Drawing.Point(19, 102);
            this.buttonOpenShutter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonOpenShutter.Name = "buttonOpenShutter";
            this.buttonOpenShutter.Size = new System.Drawing.Size(140, 28);
            this.buttonOpenShutter.TabIndex = 55;
            this.buttonOpenShutter.Text = "Open Shutter";
            this.buttonOpenShutter.UseVisualStyleBackColor = false;
            this.buttonOpenShutter.Click += new System.EventHandler(this.buttonOpenShutter_Click);
            // 
            // groupBoxDome
            // 
            this.groupBoxDome.Controls.Add(this.TextDomeAzimuth);
            this.groupBoxDome.Controls.Add(this.buttonStopDome);
            this.groupBoxDome.Controls.Add(this.buttonOpenShutter);
            this.groupBoxDome.Controls.Add(this.buttonStopShutter);
            this.groupBoxDome.Controls.Add(this.buttonCloseShutter);
            this.groupBoxDome.Controls.Add(this.buttonDomeLeft);
            this.groupBoxDome.Controls.Add(this.labelDomeAzi);
            this.groupBoxDome.Controls.Add(this.buttonDomeRight);
            this.groupBoxDome.Controls.Add(this.buttonDomeSync);
            this.groupBoxDome.Controls.Add(this.checkBoxSlaved);
            this.groupBoxDome.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxDome.Location = new System.Drawing.Point(826, 21);
            this.groupBoxDome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxDome.Name = "groupBoxDome";
            this.groupBoxDome.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxDome.Size = new System.Drawing.Size(344, 249);
            this.groupBoxDome.TabIndex = 65;
            this.groupBoxDome.TabStop = false;
            this.groupBoxDome.Text = "Dome Control";
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.BackColor = System.Drawing.Color.Maroon;
            this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxLanguage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxLanguage.ForeColor = System.Drawing.Color.Yellow;
            this.comboBoxLanguage.FormattingEnabled = true;
            this.comboBoxLanguage.Items.AddRange(new object[] {
            "English",
            "简体中文"});
            this.comboBoxLanguage.Location = new System.Drawing.Point(303, 21);
            this.comboBoxLanguage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxLanguage.MaxDropDownItems = 9;
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Size = new System.Drawing.Size(94, 28);
            this.comboBoxLanguage.TabIndex = 30;
            this.comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
            this.comboBoxLanguage.DropDownClosed += new System.EventHandler(this.comboBoxLanguage_DropDownClosed);
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::tordeVio.Properties.Resources.ASCOM;
            this.pictureBox1.Location = new System.Drawing.Point(757, 397);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 55);
            this.pictureBox1.TabIndex = 66;
            this.pictureBox1.TabStop = false;
            // 
            // groupBoxParkingTimer
            // 
            this.groupBoxParkingTimer.Controls.Add(this.labelParkingTimer);
            this.groupBoxParkingTimer.Controls.Add(this.buttonCancelCountdown);
            this.groupBoxParkingTimer.Enabled = false;
            this.groupBoxParkingTimer.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxParkingTimer.Location = new System.Drawing.Point(623, 286);
            this.groupBoxParkingTimer.Name = "groupBoxParkingTimer";
            this.groupBoxParkingTimer.Size = new System.Drawing.Size(182, 104);
            this.groupBoxParkingTimer.TabIndex = 67;
            this.groupBoxParkingTimer.TabStop = false;
            this.groupBoxParkingTimer.Text = "Parking Timer";
            // 
            // labelParkingTimer
            // 
            this.labelParkingTimer.AutoSize = true;
            this.labelParkingTimer.Location = new System.Drawing.Point(45, 32);
            this.labelParkingTimer.Name = "labelParkingTimer";
            this.labelParkingTimer.Size = new System.Drawing.Size(93, 20);
            this.labelParkingTimer.TabIndex = 69;
            this.labelParkingTimer.Text = "00h00m00s";
            // 
            // buttonCancelCountdown
            // 
            this.buttonCancelCountdown.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCancelCountdown.Location = new System.Drawing.Point(19, 64);
            this.buttonCancelCountdown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonCancelCountdown.Name = "buttonCancelCountdown";
            this.buttonCancelCountdown.Size = new System.Drawing.Size(151, 30);
            this.buttonCancelCountdown.TabIndex = 68;
            this.buttonCancelCountdown.Text = "Cancel Countdown";
            this.buttonCancelCountdown.UseVisualStyleBackColor = false;
            this.buttonCancelCountdown.Click += new System.EventHandler(this.buttonCancelCountdown_Click);
            // 
            // MainControlPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(1182, 487);
            this.Controls.Add(this.groupBoxParkingTimer);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.comboBoxLanguage);
            this.Controls.Add(this.groupBoxDome);
            this.Controls.Add(this.buttonDome);
            this.Controls.Add(this.groupBoxMountMotion);
            this.Controls.Add(this.groupBoxGadgets);
            this.Controls.Add(this.labelSystemStatus);
            this.Controls.Add(this.TextStatus);
            this.Controls.Add(this.LabelMountModel);
            this.Controls.Add(this.TextMountModel);
            this.Controls.Add(this.groupBoxManualMovement);
            this.Controls.Add(this.groupBoxCoordinates);
            this.Controls.Add(this.labelGPS);
            this.Controls.Add(this.groupBoxBasicInfomation);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Yellow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "MainControlPanel";
            this.Text = "ralvoTix Mount Remote Control Center 3.0";
            this.groupBoxMountMotion.ResumeLayout(false);
            this.groupBoxGadgets.ResumeLayout(false);
            this.groupBoxManualMovement.ResumeLayout(false);
            this.groupBoxCoordinates.ResumeLayout(false);
            this.groupBoxCoordinates.PerformLayout();
            this.groupBoxBasicInfomation.ResumeLayout(false);
            this.groupBoxBasicInfomation.PerformLayout();
            this.groupBoxDome.ResumeLayout(false);
            this.groupBoxDome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxParkingTimer.ResumeLayout(false);
            this.groupBoxParkingTimer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBoxMountMotion;
        private System.Windows.Forms.Button buttonSlew;
        private System.Windows.Forms.Button buttonPark;
        private System.Windows.Forms.Button buttonZeroPosition;
        private System.Windows.Forms.GroupBox groupBoxGadgets;
        private System.Windows.Forms.Button buttonFirmware;
        private System.Windows.Forms.Button buttonPixelCalc;
        private System.Windows.Forms.Button buttonPoleStar;
        private System.Windows.Forms.Label labelSystemStatus;
        private System.Windows.Forms.Label TextStatus;
        private System.Windows.Forms.Label LabelMountModel;
        private System.Windows.Forms.Label TextMountModel;
        protected System.Windows.Forms.GroupBox groupBoxManualMovement;
        private System.Windows.Forms.Button buttonSE;
        private System.Windows.Forms.Button buttonSW;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonNE;
        private System.Windows.Forms.Button buttonNW;
        private System.Windows.Forms.ComboBox comboBoxSpeed;
        private System.Windows.Forms.Button ButtonSouth;
        private System.Windows.Forms.Button ButtonEast;
        private System.Windows.Forms.Button ButtonWest;
        private System.Windows.Forms.Button ButtonNorth;
        private System.Windows.Forms.GroupBox groupBoxCoordinates;
        private System.Windows.Forms.TextBox textBoxAzimuth;
        private System.Windows.Forms.TextBox textBoxAltitude;
        private System.Windows.Forms.TextBox textBoxDec;
        private System.Windows.Forms.TextBox textBoxRA;
        private System.Windows.Forms.Label TextAzimuth;
        private System.Windows.Forms.Label TextAltitude;
        private System.Windows.Forms.Label TextDec;
        private System.Windows.Forms.Label TextRA;
        private System.Windows.Forms.Label labelGPS;
        private System.Windows.Forms.GroupBox groupBoxBasicInfomation;
        private System.Windows.Forms.Button buttonDiscard;
        private System.Windows.Forms.Button buttonRefreshAll;
        private System.Windows.Forms.CheckBox checkBoxTracking;
        private System.Windows.Forms.ComboBox comboBoxHemisphere;
        private System.Windows.Forms.ComboBox comboBoxTracking;
        private System.Windows.Forms.Label TextTrackingRate;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxGuidingRate;
        private System.Windows.Forms.Label TextGuidingRate;
        private System.Windows.Forms.CheckBox checkBoxDST;
        private System.Windows.Forms.Button buttonChangeSettings;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxLongitude;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxLatitude;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxTimeZone;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxTime;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxDate;
        private System.Windows.Forms.Label TextLongitude;
        private System.Windows.Forms.Label TextLatitude;
        private System.Windows.Forms.Label TextTimeZone;
        private System.Windows.Forms.Label TextTime;
        private System.Windows.Forms.Label TextDate;
        private System.Windows.Forms.Button buttonDome;
        private System.Windows.Forms.Button buttonStopDome;
        private System.Windows.Forms.Button buttonStopShutter;
        private System.Windows.Forms.Label TextDomeAzimuth;
        private System.Windows.Forms.Label labelDomeAzi;
        private System.Windows.Forms.Button buttonDomeSync;
        private System.Windows.Forms.CheckBox checkBoxSlaved;
        private System.Windows.Forms.Button buttonDomeRight;
        private System.Windows.Forms.Button buttonDomeLeft;
        private System.Windows.Forms.Button buttonCloseShutter;
        private System.Windows.Forms.Button buttonOpenShutter;
        private System.Windows.Forms.GroupBox groupBoxDome;
        private System.Windows.Forms.ComboBox comboBoxLanguage;
        private System.Windows.Forms.Button buttonCommunicationStats;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonPECExtraction;
        private System.Windows.Forms.GroupBox groupBoxParkingTimer;
        private System.Windows.Forms.Button buttonCancelCountdown;
        private System.Windows.Forms.Label labelParkingTimer;
    }
}
