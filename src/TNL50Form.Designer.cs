namespace TNL50Control
{
    partial class TNL50Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TNL50Form));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.refreshSerPortsButton = new System.Windows.Forms.Button();
            this.connectButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.commPortCB = new System.Windows.Forms.ComboBox();
            this.TNL50PropertiesGB = new System.Windows.Forms.GroupBox();
            this.refreshPropButton = new System.Windows.Forms.Button();
            this.PWCGB = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PWLengthSetBtn = new System.Windows.Forms.Button();
            this.PWLengthNUD = new System.Windows.Forms.NumericUpDown();
            this.PWConfigurableRadBtn = new System.Windows.Forms.RadioButton();
            this.PWSameAsStrobeRadBtn = new System.Windows.Forms.RadioButton();
            this.InputInvertGB = new System.Windows.Forms.GroupBox();
            this.InputInversionInvertedRadBtn = new System.Windows.Forms.RadioButton();
            this.InputInversionNormalRadBtn = new System.Windows.Forms.RadioButton();
            this.ContinuousLightGroupBox = new System.Windows.Forms.GroupBox();
            this.ContinuousLightIntensityCustomValueNUD = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.ContinuousLightIntensityCustomValueSetButton = new System.Windows.Forms.Button();
            this.ContinuousLightIntensityCustomRadioButton = new System.Windows.Forms.RadioButton();
            this.ContinuousLightIntensityHighRadioButton = new System.Windows.Forms.RadioButton();
            this.ContinuousLightIntensityMediumRadioButton = new System.Windows.Forms.RadioButton();
            this.ContinuousLightIntensityLowRadioButton = new System.Windows.Forms.RadioButton();
            this.ContinuousLightIntensityOffRadioButton = new System.Windows.Forms.RadioButton();
            this.FlashCurrentGroupBox = new System.Windows.Forms.GroupBox();
            this.FlashCurrentCustomValueNUD = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.FlashCurrentCustomValueSetButton = new System.Windows.Forms.Button();
            this.FlashCurrentCustomRadioButton = new System.Windows.Forms.RadioButton();
            this.FlashCurrentHighRadioButton = new System.Windows.Forms.RadioButton();
            this.FlashCurrentMediumRadioButton = new System.Windows.Forms.RadioButton();
            this.FlashCurrentLowRadioButton = new System.Windows.Forms.RadioButton();
            this.FlashCurrentOffRadioButton = new System.Windows.Forms.RadioButton();
            this.StatusTextBox = new System.Windows.Forms.RichTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.TNL50PropertiesGB.SuspendLayout();
            this.PWCGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PWLengthNUD)).BeginInit();
            this.InputInvertGB.SuspendLayout();
            this.ContinuousLightGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContinuousLightIntensityCustomValueNUD)).BeginInit();
            this.FlashCurrentGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FlashCurrentCustomValueNUD)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.refreshSerPortsButton);
            this.groupBox1.Controls.Add(this.connectButton);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.commPortCB);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(329, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Serial Port";
            // 
            // refreshSerPortsButton
            // 
            this.refreshSerPortsButton.Location = new System.Drawing.Point(6, 17);
            this.refreshSerPortsButton.Name = "refreshSerPortsButton";
            this.refreshSerPortsButton.Size = new System.Drawing.Size(75, 23);
            this.refreshSerPortsButton.TabIndex = 14;
            this.refreshSerPortsButton.Text = "Refresh";
            this.toolTip1.SetToolTip(this.refreshSerPortsButton, "Refresh the list of COM-ports");
            this.refreshSerPortsButton.UseVisualStyleBackColor = true;
            this.refreshSerPortsButton.Click += new System.EventHandler(this.refreshSerPortsButton_Click);
            // 
            // connectButton
            // 
            this.connectButton.Location = new System.Drawing.Point(248, 17);
            this.connectButton.Name = "connectButton";
            this.connectButton.Size = new System.Drawing.Size(75, 23);
            this.connectButton.TabIndex = 13;
            this.connectButton.Text = "Connect";
            this.toolTip1.SetToolTip(this.connectButton, "Connect to/Disconnect from the TNL-50 using the selected COM-port");
            this.connectButton.UseVisualStyleBackColor = true;
            this.connectButton.Click += new System.EventHandler(this.connectButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(87, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Port:";
            // 
            // commPortCB
            // 
            this.commPortCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.commPortCB.FormattingEnabled = true;
            this.commPortCB.Location = new System.Drawing.Point(117, 18);
            this.commPortCB.Name = "commPortCB";
            this.commPortCB.Size = new System.Drawing.Size(120, 21);
            this.commPortCB.TabIndex = 11;
            this.toolTip1.SetToolTip(this.commPortCB, "Select the serial port where the TNL-50 is connected");
            // 
            // TNL50PropertiesGB
            // 
            this.TNL50PropertiesGB.Controls.Add(this.refreshPropButton);
            this.TNL50PropertiesGB.Controls.Add(this.PWCGB);
            this.TNL50PropertiesGB.Controls.Add(this.InputInvertGB);
            this.TNL50PropertiesGB.Controls.Add(this.ContinuousLightGroupBox);
            this.TNL50PropertiesGB.Controls.Add(this.FlashCurrentGroupBox);
            this.TNL50PropertiesGB.Enabled = false;
            this.TNL50PropertiesGB.Location = new System.Drawing.Point(12, 68);
            this.TNL50PropertiesGB.Name = "TNL50PropertiesGB";
            this.TNL50PropertiesGB.Size = new System.Drawing.Size(329, 299);
            this.TNL50PropertiesGB.TabIndex = 1;
            this.TNL50PropertiesGB.TabStop = false;
            this.TNL50PropertiesGB.Text = "Properties";
            this.toolTip1.SetToolTip(this.TNL50PropertiesGB, "TNL-50 Properties");
            // 
            // refreshPropButton
            // 
            this.refreshPropButton.Location = new System.Drawing.Point(11, 266);
            this.refreshPropButton.Name = "refreshPropButton";
            this.refreshPropButton.Size = new System.Drawing.Size(306, 23);
            this.refreshPropButton.TabIndex = 15;
            this.refreshPropButton.Text = "Refresh Properties";
            this.toolTip1.SetToolTip(this.refreshPropButton, "Re-read all the current setting from the TNL-50 and update the Control Tool accor" +
        "dingly");
            this.refreshPropButton.UseVisualStyleBackColor = true;
            this.refreshPropButton.Click += new System.EventHandler(this.refreshPropButton_Click);
            // 
            // PWCGB
            // 
            this.PWCGB.Controls.Add(this.label2);
            this.PWCGB.Controls.Add(this.PWLengthSetBtn);
            this.PWCGB.Controls.Add(this.PWLengthNUD);
            this.PWCGB.Controls.Add(this.PWConfigurableRadBtn);
            this.PWCGB.Controls.Add(this.PWSameAsStrobeRadBtn);
            this.PWCGB.Location = new System.Drawing.Point(11, 189);
            this.PWCGB.Name = "PWCGB";
            this.PWCGB.Size = new System.Drawing.Size(201, 69);
            this.PWCGB.TabIndex = 8;
            this.PWCGB.TabStop = false;
            this.PWCGB.Text = "Pulse Width Control";
            this.toolTip1.SetToolTip(this.PWCGB, "Pulse Width Control Settings. This controls how the TNL-50 behaves with respect t" +
        "o the pulse width of the strobe signal sent into the TNL-50");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(175, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "us";
            // 
            // PWLengthSetBtn
            // 
            this.PWLengthSetBtn.Location = new System.Drawing.Point(112, 42);
            this.PWLengthSetBtn.Name = "PWLengthSetBtn";
            this.PWLengthSetBtn.Size = new System.Drawing.Size(82, 20);
            this.PWLengthSetBtn.TabIndex = 9;
            this.PWLengthSetBtn.Text = "Set";
            this.toolTip1.SetToolTip(this.PWLengthSetBtn, "Modify the configurable flash pulse width after it has been selected above");
            this.PWLengthSetBtn.UseVisualStyleBackColor = true;
            this.PWLengthSetBtn.Click += new System.EventHandler(this.PWLengthSetBtn_Click);
            // 
            // PWLengthNUD
            // 
            this.PWLengthNUD.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.PWLengthNUD.Location = new System.Drawing.Point(113, 17);
            this.PWLengthNUD.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.PWLengthNUD.Name = "PWLengthNUD";
            this.PWLengthNUD.Size = new System.Drawing.Size(58, 20);
            this.PWLengthNUD.TabIndex = 2;
            this.toolTip1.SetToolTip(this.PWLengthNUD, "Flash pulse width when the configurable pulse width mode has been selected");
            // 
            // PWConfigurableRadBtn
            // 
            this.PWConfigurableRadBtn.AutoSize = true;
            this.PWConfigurableRadBtn.Location = new System.Drawing.Point(6, 42);
            this.PWConfigurableRadBtn.Name = "PWConfigurableRadBtn";
            this.PWConfigurableRadBtn.Size = new System.Drawing.Size(84, 17);
            this.PWConfigurableRadBtn.TabIndex = 1;
            this.PWConfigurableRadBtn.TabStop = true;
            this.PWConfigurableRadBtn.Text = "Configurable";
            this.toolTip1.SetToolTip(this.PWConfigurableRadBtn, "The TNL-50 flash will emit a previously configured light pulse whenever the strob" +
        "e pulse is received.");
            this.PWConfigurableRadBtn.UseVisualStyleBackColor = true;
            this.PWConfigurableRadBtn.CheckedChanged += new System.EventHandler(this.PWConfigurableRadBtn_CheckedChanged);
            // 
            // PWSameAsStrobeRadBtn
            // 
            this.PWSameAsStrobeRadBtn.AutoSize = true;
            this.PWSameAsStrobeRadBtn.Location = new System.Drawing.Point(6, 19);
            this.PWSameAsStrobeRadBtn.Name = "PWSameAsStrobeRadBtn";
            this.PWSameAsStrobeRadBtn.Size = new System.Drawing.Size(100, 17);
            this.PWSameAsStrobeRadBtn.TabIndex = 0;
            this.PWSameAsStrobeRadBtn.TabStop = true;
            this.PWSameAsStrobeRadBtn.Text = "Same as Strobe";
            this.toolTip1.SetToolTip(this.PWSameAsStrobeRadBtn, "The flash will follow the pulse width of the strobe input.");
            this.PWSameAsStrobeRadBtn.UseVisualStyleBackColor = true;
            this.PWSameAsStrobeRadBtn.CheckedChanged += new System.EventHandler(this.PWSameAsStrobeRadBtn_CheckedChanged);
            // 
            // InputInvertGB
            // 
            this.InputInvertGB.Controls.Add(this.InputInversionInvertedRadBtn);
            this.InputInvertGB.Controls.Add(this.InputInversionNormalRadBtn);
            this.InputInvertGB.Location = new System.Drawing.Point(219, 189);
            this.InputInvertGB.Name = "InputInvertGB";
            this.InputInvertGB.Size = new System.Drawing.Size(98, 69);
            this.InputInvertGB.TabIndex = 10;
            this.InputInvertGB.TabStop = false;
            this.InputInvertGB.Text = "Input Inversion";
            this.toolTip1.SetToolTip(this.InputInvertGB, "Strobe input polarity selection");
            // 
            // InputInversionInvertedRadBtn
            // 
            this.InputInversionInvertedRadBtn.AutoSize = true;
            this.InputInversionInvertedRadBtn.Location = new System.Drawing.Point(6, 42);
            this.InputInversionInvertedRadBtn.Name = "InputInversionInvertedRadBtn";
            this.InputInversionInvertedRadBtn.Size = new System.Drawing.Size(64, 17);
            this.InputInversionInvertedRadBtn.TabIndex = 1;
            this.InputInversionInvertedRadBtn.TabStop = true;
            this.InputInversionInvertedRadBtn.Text = "Inverted";
            this.toolTip1.SetToolTip(this.InputInversionInvertedRadBtn, "A falling edge (hight-to-low) on the strobe input will fire the flash");
            this.InputInversionInvertedRadBtn.UseVisualStyleBackColor = true;
            this.InputInversionInvertedRadBtn.CheckedChanged += new System.EventHandler(this.InputInversionInvertedRadBtn_CheckedChanged);
            // 
            // InputInversionNormalRadBtn
            // 
            this.InputInversionNormalRadBtn.AutoSize = true;
            this.InputInversionNormalRadBtn.Location = new System.Drawing.Point(6, 19);
            this.InputInversionNormalRadBtn.Name = "InputInversionNormalRadBtn";
            this.InputInversionNormalRadBtn.Size = new System.Drawing.Size(58, 17);
            this.InputInversionNormalRadBtn.TabIndex = 0;
            this.InputInversionNormalRadBtn.TabStop = true;
            this.InputInversionNormalRadBtn.Text = "Normal";
            this.toolTip1.SetToolTip(this.InputInversionNormalRadBtn, "A rising edge (low-to-high) on the strobe input will fire the flash");
            this.InputInversionNormalRadBtn.UseVisualStyleBackColor = true;
            this.InputInversionNormalRadBtn.CheckedChanged += new System.EventHandler(this.InputInversionNormalRadBtn_CheckedChanged);
            // 
            // ContinuousLightGroupBox
            // 
            this.ContinuousLightGroupBox.Controls.Add(this.ContinuousLightIntensityCustomValueNUD);
            this.ContinuousLightGroupBox.Controls.Add(this.label4);
            this.ContinuousLightGroupBox.Controls.Add(this.ContinuousLightIntensityCustomValueSetButton);
            this.ContinuousLightGroupBox.Controls.Add(this.ContinuousLightIntensityCustomRadioButton);
            this.ContinuousLightGroupBox.Controls.Add(this.ContinuousLightIntensityHighRadioButton);
            this.ContinuousLightGroupBox.Controls.Add(this.ContinuousLightIntensityMediumRadioButton);
            this.ContinuousLightGroupBox.Controls.Add(this.ContinuousLightIntensityLowRadioButton);
            this.ContinuousLightGroupBox.Controls.Add(this.ContinuousLightIntensityOffRadioButton);
            this.ContinuousLightGroupBox.Location = new System.Drawing.Point(11, 19);
            this.ContinuousLightGroupBox.Name = "ContinuousLightGroupBox";
            this.ContinuousLightGroupBox.Size = new System.Drawing.Size(150, 164);
            this.ContinuousLightGroupBox.TabIndex = 6;
            this.ContinuousLightGroupBox.TabStop = false;
            this.ContinuousLightGroupBox.Text = "Safety Mode Intensity";
            this.toolTip1.SetToolTip(this.ContinuousLightGroupBox, "Traffic Safety Mode Intensity settings");
            // 
            // ContinuousLightIntensityCustomValueNUD
            // 
            this.ContinuousLightIntensityCustomValueNUD.Location = new System.Drawing.Point(6, 136);
            this.ContinuousLightIntensityCustomValueNUD.Name = "ContinuousLightIntensityCustomValueNUD";
            this.ContinuousLightIntensityCustomValueNUD.Size = new System.Drawing.Size(49, 20);
            this.ContinuousLightIntensityCustomValueNUD.TabIndex = 8;
            this.toolTip1.SetToolTip(this.ContinuousLightIntensityCustomValueNUD, "Select custom Traffic Safety Mode Intensity level and press Set button");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(59, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "%";
            // 
            // ContinuousLightIntensityCustomValueSetButton
            // 
            this.ContinuousLightIntensityCustomValueSetButton.Location = new System.Drawing.Point(74, 134);
            this.ContinuousLightIntensityCustomValueSetButton.Name = "ContinuousLightIntensityCustomValueSetButton";
            this.ContinuousLightIntensityCustomValueSetButton.Size = new System.Drawing.Size(70, 23);
            this.ContinuousLightIntensityCustomValueSetButton.TabIndex = 6;
            this.ContinuousLightIntensityCustomValueSetButton.Text = "Set";
            this.toolTip1.SetToolTip(this.ContinuousLightIntensityCustomValueSetButton, "Make the selected custom value active in the TNL-50");
            this.ContinuousLightIntensityCustomValueSetButton.UseVisualStyleBackColor = true;
            this.ContinuousLightIntensityCustomValueSetButton.Click += new System.EventHandler(this.ContinuousLightIntensityCustomValueSetButton_Click);
            // 
            // ContinuousLightIntensityCustomRadioButton
            // 
            this.ContinuousLightIntensityCustomRadioButton.AutoSize = true;
            this.ContinuousLightIntensityCustomRadioButton.Location = new System.Drawing.Point(6, 111);
            this.ContinuousLightIntensityCustomRadioButton.Name = "ContinuousLightIntensityCustomRadioButton";
            this.ContinuousLightIntensityCustomRadioButton.Size = new System.Drawing.Size(60, 17);
            this.ContinuousLightIntensityCustomRadioButton.TabIndex = 4;
            this.ContinuousLightIntensityCustomRadioButton.TabStop = true;
            this.ContinuousLightIntensityCustomRadioButton.Text = "Custom";
            this.toolTip1.SetToolTip(this.ContinuousLightIntensityCustomRadioButton, "Select a CustomTraffic Safety Mode setting. Use the Up/Down Control to select val" +
        "ue and then press the Set button");
            this.ContinuousLightIntensityCustomRadioButton.UseVisualStyleBackColor = true;
            this.ContinuousLightIntensityCustomRadioButton.CheckedChanged += new System.EventHandler(this.ContinuousLightIntensityCustomRadioButton_CheckedChanged);
            // 
            // ContinuousLightIntensityHighRadioButton
            // 
            this.ContinuousLightIntensityHighRadioButton.AutoSize = true;
            this.ContinuousLightIntensityHighRadioButton.Location = new System.Drawing.Point(6, 88);
            this.ContinuousLightIntensityHighRadioButton.Name = "ContinuousLightIntensityHighRadioButton";
            this.ContinuousLightIntensityHighRadioButton.Size = new System.Drawing.Size(47, 17);
            this.ContinuousLightIntensityHighRadioButton.TabIndex = 3;
            this.ContinuousLightIntensityHighRadioButton.TabStop = true;
            this.ContinuousLightIntensityHighRadioButton.Text = "High";
            this.toolTip1.SetToolTip(this.ContinuousLightIntensityHighRadioButton, "Select High Traffic Safety Mode setting");
            this.ContinuousLightIntensityHighRadioButton.UseVisualStyleBackColor = true;
            this.ContinuousLightIntensityHighRadioButton.CheckedChanged += new System.EventHandler(this.ContinuousLightIntensityHighRadioButton_CheckedChanged);
            // 
            // ContinuousLightIntensityMediumRadioButton
            // 
            this.ContinuousLightIntensityMediumRadioButton.AutoSize = true;
            this.ContinuousLightIntensityMediumRadioButton.Location = new System.Drawing.Point(6, 65);
            this.ContinuousLightIntensityMediumRadioButton.Name = "ContinuousLightIntensityMediumRadioButton";
            this.ContinuousLightIntensityMediumRadioButton.Size = new System.Drawing.Size(62, 17);
            this.ContinuousLightIntensityMediumRadioButton.TabIndex = 2;
            this.ContinuousLightIntensityMediumRadioButton.TabStop = true;
            this.ContinuousLightIntensityMediumRadioButton.Text = "Medium";
            this.toolTip1.SetToolTip(this.ContinuousLightIntensityMediumRadioButton, "Select Medium Traffic Safety Mode setting");
            this.ContinuousLightIntensityMediumRadioButton.UseVisualStyleBackColor = true;
            this.ContinuousLightIntensityMediumRadioButton.CheckedChanged += new System.EventHandler(this.ContinuousLightIntensityMediumRadioButton_CheckedChanged);
            // 
            // ContinuousLightIntensityLowRadioButton
            // 
            this.ContinuousLightIntensityLowRadioButton.AutoSize = true;
            this.ContinuousLightIntensityLowRadioButton.Location = new System.Drawing.Point(6, 42);
            this.ContinuousLightIntensityLowRadioButton.Name = "ContinuousLightIntensityLowRadioButton";
            this.ContinuousLightIntensityLowRadioButton.Size = new System.Drawing.Size(45, 17);
            this.ContinuousLightIntensityLowRadioButton.TabIndex = 1;
            this.ContinuousLightIntensityLowRadioButton.TabStop = true;
            this.ContinuousLightIntensityLowRadioButton.Text = "Low";
            this.toolTip1.SetToolTip(this.ContinuousLightIntensityLowRadioButton, "Select Low Traffic Safety Mode setting");
            this.ContinuousLightIntensityLowRadioButton.UseVisualStyleBackColor = true;
            this.ContinuousLightIntensityLowRadioButton.CheckedChanged += new System.EventHandler(this.ContinuousLightIntensityLowRadioButton_CheckedChanged);
            // 
            // ContinuousLightIntensityOffRadioButton
            // 
            this.ContinuousLightIntensityOffRadioButton.AutoSize = true;
            this.ContinuousLightIntensityOffRadioButton.Location = new System.Drawing.Point(6, 19);
            this.ContinuousLightIntensityOffRadioButton.Name = "ContinuousLightIntensityOffRadioButton";
            this.ContinuousLightIntensityOffRadioButton.Size = new System.Drawing.Size(39, 17);
            this.ContinuousLightIntensityOffRadioButton.TabIndex = 0;
            this.ContinuousLightIntensityOffRadioButton.TabStop = true;
            this.ContinuousLightIntensityOffRadioButton.Text = "Off";
            this.toolTip1.SetToolTip(this.ContinuousLightIntensityOffRadioButton, "Disable Traffic Safety Mode");
            this.ContinuousLightIntensityOffRadioButton.UseVisualStyleBackColor = true;
            this.ContinuousLightIntensityOffRadioButton.CheckedChanged += new System.EventHandler(this.ContinuousLightIntensityOffRadioButton_CheckedChanged);
            // 
            // FlashCurrentGroupBox
            // 
            this.FlashCurrentGroupBox.Controls.Add(this.FlashCurrentCustomValueNUD);
            this.FlashCurrentGroupBox.Controls.Add(this.label3);
            this.FlashCurrentGroupBox.Controls.Add(this.FlashCurrentCustomValueSetButton);
            this.FlashCurrentGroupBox.Controls.Add(this.FlashCurrentCustomRadioButton);
            this.FlashCurrentGroupBox.Controls.Add(this.FlashCurrentHighRadioButton);
            this.FlashCurrentGroupBox.Controls.Add(this.FlashCurrentMediumRadioButton);
            this.FlashCurrentGroupBox.Controls.Add(this.FlashCurrentLowRadioButton);
            this.FlashCurrentGroupBox.Controls.Add(this.FlashCurrentOffRadioButton);
            this.FlashCurrentGroupBox.Location = new System.Drawing.Point(167, 19);
            this.FlashCurrentGroupBox.Name = "FlashCurrentGroupBox";
            this.FlashCurrentGroupBox.Size = new System.Drawing.Size(150, 164);
            this.FlashCurrentGroupBox.TabIndex = 7;
            this.FlashCurrentGroupBox.TabStop = false;
            this.FlashCurrentGroupBox.Text = "Flash Intensity";
            // 
            // FlashCurrentCustomValueNUD
            // 
            this.FlashCurrentCustomValueNUD.Location = new System.Drawing.Point(6, 136);
            this.FlashCurrentCustomValueNUD.Name = "FlashCurrentCustomValueNUD";
            this.FlashCurrentCustomValueNUD.Size = new System.Drawing.Size(49, 20);
            this.FlashCurrentCustomValueNUD.TabIndex = 9;
            this.toolTip1.SetToolTip(this.FlashCurrentCustomValueNUD, "Select custom flash intensity level and press Set button");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(59, 139);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "%";
            // 
            // FlashCurrentCustomValueSetButton
            // 
            this.FlashCurrentCustomValueSetButton.Location = new System.Drawing.Point(74, 134);
            this.FlashCurrentCustomValueSetButton.Name = "FlashCurrentCustomValueSetButton";
            this.FlashCurrentCustomValueSetButton.Size = new System.Drawing.Size(70, 23);
            this.FlashCurrentCustomValueSetButton.TabIndex = 7;
            this.FlashCurrentCustomValueSetButton.Text = "Set";
            this.toolTip1.SetToolTip(this.FlashCurrentCustomValueSetButton, "Make the selected custom value active in the TNL-50");
            this.FlashCurrentCustomValueSetButton.UseVisualStyleBackColor = true;
            this.FlashCurrentCustomValueSetButton.Click += new System.EventHandler(this.FlashCurrentCustomValueSetButton_Click);
            // 
            // FlashCurrentCustomRadioButton
            // 
            this.FlashCurrentCustomRadioButton.AutoSize = true;
            this.FlashCurrentCustomRadioButton.Location = new System.Drawing.Point(6, 111);
            this.FlashCurrentCustomRadioButton.Name = "FlashCurrentCustomRadioButton";
            this.FlashCurrentCustomRadioButton.Size = new System.Drawing.Size(60, 17);
            this.FlashCurrentCustomRadioButton.TabIndex = 5;
            this.FlashCurrentCustomRadioButton.TabStop = true;
            this.FlashCurrentCustomRadioButton.Text = "Custom";
            this.toolTip1.SetToolTip(this.FlashCurrentCustomRadioButton, "Set the flash intensity to the custom selected level");
            this.FlashCurrentCustomRadioButton.UseVisualStyleBackColor = true;
            this.FlashCurrentCustomRadioButton.CheckedChanged += new System.EventHandler(this.FlashCurrentCustomRadioButton_CheckedChanged);
            // 
            // FlashCurrentHighRadioButton
            // 
            this.FlashCurrentHighRadioButton.AutoSize = true;
            this.FlashCurrentHighRadioButton.Location = new System.Drawing.Point(6, 88);
            this.FlashCurrentHighRadioButton.Name = "FlashCurrentHighRadioButton";
            this.FlashCurrentHighRadioButton.Size = new System.Drawing.Size(47, 17);
            this.FlashCurrentHighRadioButton.TabIndex = 4;
            this.FlashCurrentHighRadioButton.TabStop = true;
            this.FlashCurrentHighRadioButton.Text = "High";
            this.toolTip1.SetToolTip(this.FlashCurrentHighRadioButton, "Set the flash intensity to High (100%)");
            this.FlashCurrentHighRadioButton.UseVisualStyleBackColor = true;
            this.FlashCurrentHighRadioButton.CheckedChanged += new System.EventHandler(this.FlashCurrentHighRadioButton_CheckedChanged);
            // 
            // FlashCurrentMediumRadioButton
            // 
            this.FlashCurrentMediumRadioButton.AutoSize = true;
            this.FlashCurrentMediumRadioButton.Location = new System.Drawing.Point(6, 65);
            this.FlashCurrentMediumRadioButton.Name = "FlashCurrentMediumRadioButton";
            this.FlashCurrentMediumRadioButton.Size = new System.Drawing.Size(62, 17);
            this.FlashCurrentMediumRadioButton.TabIndex = 3;
            this.FlashCurrentMediumRadioButton.TabStop = true;
            this.FlashCurrentMediumRadioButton.Text = "Medium";
            this.toolTip1.SetToolTip(this.FlashCurrentMediumRadioButton, "Set the flash intensity to Medium (75%)");
            this.FlashCurrentMediumRadioButton.UseVisualStyleBackColor = true;
            this.FlashCurrentMediumRadioButton.CheckedChanged += new System.EventHandler(this.FlashCurrentMediumRadioButton_CheckedChanged);
            // 
            // FlashCurrentLowRadioButton
            // 
            this.FlashCurrentLowRadioButton.AutoSize = true;
            this.FlashCurrentLowRadioButton.Location = new System.Drawing.Point(6, 42);
            this.FlashCurrentLowRadioButton.Name = "FlashCurrentLowRadioButton";
            this.FlashCurrentLowRadioButton.Size = new System.Drawing.Size(45, 17);
            this.FlashCurrentLowRadioButton.TabIndex = 2;
            this.FlashCurrentLowRadioButton.TabStop = true;
            this.FlashCurrentLowRadioButton.Text = "Low";
            this.toolTip1.SetToolTip(this.FlashCurrentLowRadioButton, "Set the flash intensity to Low (50%)");
            this.FlashCurrentLowRadioButton.UseVisualStyleBackColor = true;
            this.FlashCurrentLowRadioButton.CheckedChanged += new System.EventHandler(this.FlashCurrentLowRadioButton_CheckedChanged);
            // 
            // FlashCurrentOffRadioButton
            // 
            this.FlashCurrentOffRadioButton.AutoSize = true;
            this.FlashCurrentOffRadioButton.Location = new System.Drawing.Point(6, 19);
            this.FlashCurrentOffRadioButton.Name = "FlashCurrentOffRadioButton";
            this.FlashCurrentOffRadioButton.Size = new System.Drawing.Size(39, 17);
            this.FlashCurrentOffRadioButton.TabIndex = 1;
            this.FlashCurrentOffRadioButton.TabStop = true;
            this.FlashCurrentOffRadioButton.Text = "Off";
            this.toolTip1.SetToolTip(this.FlashCurrentOffRadioButton, "Disable the flash output");
            this.FlashCurrentOffRadioButton.UseVisualStyleBackColor = true;
            this.FlashCurrentOffRadioButton.CheckedChanged += new System.EventHandler(this.FlashCurrentOffRadioButton_CheckedChanged);
            // 
            // StatusTextBox
            // 
            this.StatusTextBox.Location = new System.Drawing.Point(12, 378);
            this.StatusTextBox.Name = "StatusTextBox";
            this.StatusTextBox.ReadOnly = true;
            this.StatusTextBox.Size = new System.Drawing.Size(329, 63);
            this.StatusTextBox.TabIndex = 9;
            this.StatusTextBox.Text = "";
            this.toolTip1.SetToolTip(this.StatusTextBox, "Status messages about the communication between the Control Tool and the TNL-50");
            this.StatusTextBox.WordWrap = false;
            // 
            // TNL50Form
            // 
            this.AcceptButton = this.refreshPropButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 452);
            this.Controls.Add(this.StatusTextBox);
            this.Controls.Add(this.TNL50PropertiesGB);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TNL50Form";
            this.Text = "TNL-50 Control Tool";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.TNL50Form_HelpButtonClicked);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TNL50Form_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TNL50Form_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TNL50Form_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.TNL50PropertiesGB.ResumeLayout(false);
            this.PWCGB.ResumeLayout(false);
            this.PWCGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PWLengthNUD)).EndInit();
            this.InputInvertGB.ResumeLayout(false);
            this.InputInvertGB.PerformLayout();
            this.ContinuousLightGroupBox.ResumeLayout(false);
            this.ContinuousLightGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContinuousLightIntensityCustomValueNUD)).EndInit();
            this.FlashCurrentGroupBox.ResumeLayout(false);
            this.FlashCurrentGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FlashCurrentCustomValueNUD)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox commPortCB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox TNL50PropertiesGB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button PWLengthSetBtn;
        private System.Windows.Forms.NumericUpDown PWLengthNUD;
        private System.Windows.Forms.RadioButton PWConfigurableRadBtn;
        private System.Windows.Forms.RadioButton PWSameAsStrobeRadBtn;
        private System.Windows.Forms.GroupBox PWCGB;
        private System.Windows.Forms.Button refreshSerPortsButton;
        private System.Windows.Forms.RichTextBox StatusTextBox;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button connectButton;
        private System.Windows.Forms.Button refreshPropButton;
        private System.Windows.Forms.GroupBox InputInvertGB;
        private System.Windows.Forms.RadioButton InputInversionInvertedRadBtn;
        private System.Windows.Forms.RadioButton InputInversionNormalRadBtn;
        private System.Windows.Forms.GroupBox ContinuousLightGroupBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button ContinuousLightIntensityCustomValueSetButton;
        private System.Windows.Forms.RadioButton ContinuousLightIntensityCustomRadioButton;
        private System.Windows.Forms.RadioButton ContinuousLightIntensityHighRadioButton;
        private System.Windows.Forms.RadioButton ContinuousLightIntensityMediumRadioButton;
        private System.Windows.Forms.RadioButton ContinuousLightIntensityLowRadioButton;
        private System.Windows.Forms.RadioButton ContinuousLightIntensityOffRadioButton;
        private System.Windows.Forms.GroupBox FlashCurrentGroupBox;
        private System.Windows.Forms.NumericUpDown ContinuousLightIntensityCustomValueNUD;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button FlashCurrentCustomValueSetButton;
        private System.Windows.Forms.RadioButton FlashCurrentCustomRadioButton;
        private System.Windows.Forms.RadioButton FlashCurrentHighRadioButton;
        private System.Windows.Forms.RadioButton FlashCurrentMediumRadioButton;
        private System.Windows.Forms.RadioButton FlashCurrentLowRadioButton;
        private System.Windows.Forms.RadioButton FlashCurrentOffRadioButton;
        private System.Windows.Forms.NumericUpDown FlashCurrentCustomValueNUD;
    }
}
