namespace USB_VFO_Controller
{
    partial class USBVFO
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
            this.USBport = new System.IO.Ports.SerialPort(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ByteSent = new System.Windows.Forms.Label();
            this.FreqScroll = new System.Windows.Forms.HScrollBar();
            this.FreqBox = new System.Windows.Forms.Label();
            this.Coverage = new System.Windows.Forms.GroupBox();
            this.BandList = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.VFOButton2 = new System.Windows.Forms.RadioButton();
            this.VFOButton3 = new System.Windows.Forms.RadioButton();
            this.VFOButton1 = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.PFreqRecenterbutton = new System.Windows.Forms.Button();
            this.Pfreq = new System.Windows.Forms.TrackBar();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.USBportName = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.connectLED = new TH.WinComponents.Led();
            this.btnConnect = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.configToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pICDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aD9850DDS30ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aD9851DDS60ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aD9854IQProToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aD9951ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aD9958ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aD9912ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aD9832ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aD9833ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aD9834ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuCalibDDS = new System.Windows.Forms.ToolStripMenuItem();
            this.autoConnectEnabledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.pICBdConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eEPROMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aDConvSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.debugOnOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transmitControlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tRANSMITOFFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transmitEnablesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transmitHardwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bPFilterSetToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.vFOSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RTVFOAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RTVFOBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RTVFODToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RATBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RBTAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyABToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyBAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.swapABToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lstResults = new System.Windows.Forms.ListBox();
            this.DDSstatus = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.AttenBar = new System.Windows.Forms.TrackBar();
            this.AttengroupBox = new System.Windows.Forms.GroupBox();
            this.AttenLabel = new System.Windows.Forms.Label();
            this.USBRxDlistBox = new System.Windows.Forms.ListBox();
            this.RITgroupBox = new System.Windows.Forms.GroupBox();
            this.ledRIT = new TH.WinComponents.Led();
            this.btnRITzero = new System.Windows.Forms.Button();
            this.btnRIT = new System.Windows.Forms.Button();
            this.RITValuelabel = new System.Windows.Forms.Label();
            this.RITtrackBar = new System.Windows.Forms.TrackBar();
            this.USBTxgroupBox = new System.Windows.Forms.GroupBox();
            this.txLED = new TH.WinComponents.Led();
            this.TXUSBbutton = new System.Windows.Forms.Button();
            this.RTBoxlabel = new System.Windows.Forms.Label();
            this.USBSentlabel = new System.Windows.Forms.Label();
            this.USBRcvdlabel = new System.Windows.Forms.Label();
            this.ADResultslistBox = new System.Windows.Forms.ListBox();
            this.ADReslabel = new System.Windows.Forms.Label();
            this.ADCStartbutton = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.Coverage.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pfreq)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.DDSstatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AttenBar)).BeginInit();
            this.AttengroupBox.SuspendLayout();
            this.RITgroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RITtrackBar)).BeginInit();
            this.USBTxgroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // USBport
            // 
            this.USBport.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.USBport_DataReceived);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.LightGray;
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.FreqScroll);
            this.groupBox1.Controls.Add(this.FreqBox);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(233, 174);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Frequency";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Silver;
            this.groupBox2.Controls.Add(this.ByteSent);
            this.groupBox2.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(33, 123);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(143, 51);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Hex Command";
            // 
            // ByteSent
            // 
            this.ByteSent.AutoSize = true;
            this.ByteSent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ByteSent.Location = new System.Drawing.Point(20, 25);
            this.ByteSent.Name = "ByteSent";
            this.ByteSent.Size = new System.Drawing.Size(103, 22);
            this.ByteSent.TabIndex = 0;
            this.ByteSent.Text = "0ACD08FE01";
            // 
            // FreqScroll
            // 
            this.FreqScroll.Location = new System.Drawing.Point(42, 94);
            this.FreqScroll.Maximum = 300;
            this.FreqScroll.Name = "FreqScroll";
            this.FreqScroll.Size = new System.Drawing.Size(126, 17);
            this.FreqScroll.TabIndex = 1;
            this.toolTip1.SetToolTip(this.FreqScroll, "Adjust frequency within set band coverage");
            this.FreqScroll.Value = 40;
            this.FreqScroll.ValueChanged += new System.EventHandler(this.FreqScroll_ValueChanged);
            this.FreqScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.FreqScroll_Scroll);
            // 
            // FreqBox
            // 
            this.FreqBox.AutoSize = true;
            this.FreqBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.FreqBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FreqBox.Font = new System.Drawing.Font("Palatino Linotype", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FreqBox.Location = new System.Drawing.Point(28, 35);
            this.FreqBox.MinimumSize = new System.Drawing.Size(176, 0);
            this.FreqBox.Name = "FreqBox";
            this.FreqBox.Size = new System.Drawing.Size(176, 46);
            this.FreqBox.TabIndex = 0;
            this.FreqBox.Text = "14040.000";
            this.FreqBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.FreqBox, "DDS output frequency.\r\nClick digits with Right button to increase, Left button to" +
        " decrease.\r\nMousewheel also supported.");
            this.FreqBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FreqBox_MouseDown);
            this.FreqBox.MouseEnter += new System.EventHandler(this.FreqBox_MouseEnter);
            // 
            // Coverage
            // 
            this.Coverage.Controls.Add(this.BandList);
            this.Coverage.Location = new System.Drawing.Point(265, 41);
            this.Coverage.Name = "Coverage";
            this.Coverage.Size = new System.Drawing.Size(101, 57);
            this.Coverage.TabIndex = 1;
            this.Coverage.TabStop = false;
            this.Coverage.Text = "Coverage";
            // 
            // BandList
            // 
            this.BandList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BandList.FormattingEnabled = true;
            this.BandList.Items.AddRange(new object[] {
            "160 M",
            "80 M",
            "60 M",
            "40 M",
            "30 M",
            "20 M",
            "17 M",
            "15 M",
            "12 M",
            "10 M",
            "6 M",
            "General"});
            this.BandList.Location = new System.Drawing.Point(8, 19);
            this.BandList.Name = "BandList";
            this.BandList.Size = new System.Drawing.Size(87, 28);
            this.BandList.TabIndex = 11;
            this.toolTip1.SetToolTip(this.BandList, "Select Ham Band or General mode");
            this.BandList.SelectedIndexChanged += new System.EventHandler(this.BandList_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.VFOButton2);
            this.groupBox3.Controls.Add(this.VFOButton3);
            this.groupBox3.Controls.Add(this.VFOButton1);
            this.groupBox3.Location = new System.Drawing.Point(385, 32);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(95, 90);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "VFO Multiplier";
            this.toolTip1.SetToolTip(this.groupBox3, "Clock Multiplier, used for QSD operation");
            // 
            // VFOButton2
            // 
            this.VFOButton2.AutoSize = true;
            this.VFOButton2.Location = new System.Drawing.Point(7, 64);
            this.VFOButton2.Name = "VFOButton2";
            this.VFOButton2.Size = new System.Drawing.Size(38, 17);
            this.VFOButton2.TabIndex = 2;
            this.VFOButton2.TabStop = true;
            this.VFOButton2.Text = "4X";
            this.toolTip1.SetToolTip(this.VFOButton2, "4x multiplier, used for QSD operation");
            this.VFOButton2.UseVisualStyleBackColor = true;
            this.VFOButton2.CheckedChanged += new System.EventHandler(this.VFOButton2_CheckedChanged);
            // 
            // VFOButton3
            // 
            this.VFOButton3.AutoSize = true;
            this.VFOButton3.Location = new System.Drawing.Point(7, 40);
            this.VFOButton3.Name = "VFOButton3";
            this.VFOButton3.Size = new System.Drawing.Size(38, 17);
            this.VFOButton3.TabIndex = 1;
            this.VFOButton3.TabStop = true;
            this.VFOButton3.Text = "2X";
            this.toolTip1.SetToolTip(this.VFOButton3, "2x multiplier, used for QSD operation");
            this.VFOButton3.UseVisualStyleBackColor = true;
            this.VFOButton3.CheckedChanged += new System.EventHandler(this.VFOButton3_CheckedChanged);
            // 
            // VFOButton1
            // 
            this.VFOButton1.AutoSize = true;
            this.VFOButton1.Checked = true;
            this.VFOButton1.Location = new System.Drawing.Point(6, 16);
            this.VFOButton1.Name = "VFOButton1";
            this.VFOButton1.Size = new System.Drawing.Size(38, 17);
            this.VFOButton1.TabIndex = 0;
            this.VFOButton1.TabStop = true;
            this.VFOButton1.Text = "1X";
            this.toolTip1.SetToolTip(this.VFOButton1, "No multiplier- general sig gen");
            this.VFOButton1.UseVisualStyleBackColor = true;
            this.VFOButton1.CheckedChanged += new System.EventHandler(this.VFOButton1_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.PFreqRecenterbutton);
            this.groupBox4.Controls.Add(this.Pfreq);
            this.groupBox4.Location = new System.Drawing.Point(265, 104);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(114, 92);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Precise Frequency";
            // 
            // PFreqRecenterbutton
            // 
            this.PFreqRecenterbutton.Location = new System.Drawing.Point(20, 60);
            this.PFreqRecenterbutton.Name = "PFreqRecenterbutton";
            this.PFreqRecenterbutton.Size = new System.Drawing.Size(75, 23);
            this.PFreqRecenterbutton.TabIndex = 1;
            this.PFreqRecenterbutton.Text = "RECENTER";
            this.toolTip1.SetToolTip(this.PFreqRecenterbutton, "Reset fine tuning to zero");
            this.PFreqRecenterbutton.UseVisualStyleBackColor = true;
            this.PFreqRecenterbutton.Click += new System.EventHandler(this.PFreqRecenterbutton_Click);
            // 
            // Pfreq
            // 
            this.Pfreq.LargeChange = 10;
            this.Pfreq.Location = new System.Drawing.Point(6, 15);
            this.Pfreq.Maximum = 2000;
            this.Pfreq.Name = "Pfreq";
            this.Pfreq.Size = new System.Drawing.Size(101, 42);
            this.Pfreq.TabIndex = 0;
            this.Pfreq.TickFrequency = 200;
            this.toolTip1.SetToolTip(this.Pfreq, "Fine tuning +/1 1KHz to 1Hz resolution");
            this.Pfreq.Value = 1000;
            this.Pfreq.Scroll += new System.EventHandler(this.Pfreq_Scroll);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.USBportName);
            this.groupBox5.Location = new System.Drawing.Point(12, 245);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(102, 57);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "USB Port";
            // 
            // USBportName
            // 
            this.USBportName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USBportName.FormattingEnabled = true;
            this.USBportName.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3"});
            this.USBportName.Location = new System.Drawing.Point(10, 19);
            this.USBportName.Name = "USBportName";
            this.USBportName.Size = new System.Drawing.Size(86, 28);
            this.USBportName.TabIndex = 0;
            this.toolTip1.SetToolTip(this.USBportName, "Port to be used for USB communications with DDS board");
            this.USBportName.SelectedIndexChanged += new System.EventHandler(this.USBportName_SelectedIndexChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.connectLED);
            this.groupBox6.Controls.Add(this.btnConnect);
            this.groupBox6.Location = new System.Drawing.Point(135, 245);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(96, 57);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "USB Control";
            // 
            // connectLED
            // 
            this.connectLED.Active = false;
            this.connectLED.BackColor = System.Drawing.Color.Transparent;
            this.connectLED.ColorOff = System.Drawing.SystemColors.Control;
            this.connectLED.ColorOn = System.Drawing.Color.Chartreuse;
            this.connectLED.Location = new System.Drawing.Point(13, 28);
            this.connectLED.Name = "connectLED";
            this.connectLED.Size = new System.Drawing.Size(12, 12);
            this.connectLED.TabIndex = 1;
            this.connectLED.Text = "led1";
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(10, 25);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(75, 23);
            this.btnConnect.TabIndex = 0;
            this.btnConnect.Text = "Connect";
            this.btnConnect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnConnect, "Connect to selected USB Port");
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configToolStripMenuItem,
            this.transmitControlsToolStripMenuItem,
            this.bPFilterSetToolStripMenuItem1,
            this.vFOSelectToolStripMenuItem,
            this.setParametersToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(632, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // configToolStripMenuItem
            // 
            this.configToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pICDeviceToolStripMenuItem,
            this.toolStripMenuCalibDDS,
            this.autoConnectEnabledToolStripMenuItem,
            this.toolStripSeparator1,
            this.pICBdConfigToolStripMenuItem,
            this.eEPROMToolStripMenuItem,
            this.aDConvSetupToolStripMenuItem,
            this.toolStripSeparator2,
            this.debugOnOffToolStripMenuItem});
            this.configToolStripMenuItem.Name = "configToolStripMenuItem";
            this.configToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.configToolStripMenuItem.Text = "Config";
            // 
            // pICDeviceToolStripMenuItem
            // 
            this.pICDeviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aD9850DDS30ToolStripMenuItem,
            this.aD9851DDS60ToolStripMenuItem,
            this.aD9854IQProToolStripMenuItem,
            this.aD9951ToolStripMenuItem,
            this.aD9958ToolStripMenuItem,
            this.aD9912ToolStripMenuItem,
            this.aD9832ToolStripMenuItem,
            this.aD9833ToolStripMenuItem,
            this.aD9834ToolStripMenuItem});
            this.pICDeviceToolStripMenuItem.Name = "pICDeviceToolStripMenuItem";
            this.pICDeviceToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.pICDeviceToolStripMenuItem.Text = "DDS Device";
            // 
            // aD9850DDS30ToolStripMenuItem
            // 
            this.aD9850DDS30ToolStripMenuItem.Name = "aD9850DDS30ToolStripMenuItem";
            this.aD9850DDS30ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.aD9850DDS30ToolStripMenuItem.Text = "AD 9850 - DDS30";
            this.aD9850DDS30ToolStripMenuItem.Click += new System.EventHandler(this.aD9850DDS30Config);
            // 
            // aD9851DDS60ToolStripMenuItem
            // 
            this.aD9851DDS60ToolStripMenuItem.Checked = true;
            this.aD9851DDS60ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.aD9851DDS60ToolStripMenuItem.Name = "aD9851DDS60ToolStripMenuItem";
            this.aD9851DDS60ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.aD9851DDS60ToolStripMenuItem.Text = "AD 9851 - DDS60";
            this.aD9851DDS60ToolStripMenuItem.Click += new System.EventHandler(this.aD9851DDS60Config);
            // 
            // aD9854IQProToolStripMenuItem
            // 
            this.aD9854IQProToolStripMenuItem.Name = "aD9854IQProToolStripMenuItem";
            this.aD9854IQProToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.aD9854IQProToolStripMenuItem.Text = "AD9854 - IQPro";
            this.aD9854IQProToolStripMenuItem.Click += new System.EventHandler(this.aD9854IQProConfig);
            // 
            // aD9951ToolStripMenuItem
            // 
            this.aD9951ToolStripMenuItem.Name = "aD9951ToolStripMenuItem";
            this.aD9951ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.aD9951ToolStripMenuItem.Text = "AD995x";
            this.aD9951ToolStripMenuItem.Click += new System.EventHandler(this.aD9951Config);
            // 
            // aD9958ToolStripMenuItem
            // 
            this.aD9958ToolStripMenuItem.Name = "aD9958ToolStripMenuItem";
            this.aD9958ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.aD9958ToolStripMenuItem.Text = "AD 9958";
            this.aD9958ToolStripMenuItem.Click += new System.EventHandler(this.aD9958Config);
            // 
            // aD9912ToolStripMenuItem
            // 
            this.aD9912ToolStripMenuItem.Name = "aD9912ToolStripMenuItem";
            this.aD9912ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.aD9912ToolStripMenuItem.Text = "AD 9912";
            this.aD9912ToolStripMenuItem.Click += new System.EventHandler(this.aD9912Config);
            // 
            // aD9832ToolStripMenuItem
            // 
            this.aD9832ToolStripMenuItem.Name = "aD9832ToolStripMenuItem";
            this.aD9832ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.aD9832ToolStripMenuItem.Text = "AD9832";
            this.aD9832ToolStripMenuItem.Click += new System.EventHandler(this.aD9832Config);
            // 
            // aD9833ToolStripMenuItem
            // 
            this.aD9833ToolStripMenuItem.Name = "aD9833ToolStripMenuItem";
            this.aD9833ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.aD9833ToolStripMenuItem.Text = "AD9833";
            this.aD9833ToolStripMenuItem.Click += new System.EventHandler(this.aD9833Config);
            // 
            // aD9834ToolStripMenuItem
            // 
            this.aD9834ToolStripMenuItem.Name = "aD9834ToolStripMenuItem";
            this.aD9834ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.aD9834ToolStripMenuItem.Text = "AD9834";
            this.aD9834ToolStripMenuItem.Click += new System.EventHandler(this.aD9834Config);
            // 
            // toolStripMenuCalibDDS
            // 
            this.toolStripMenuCalibDDS.Name = "toolStripMenuCalibDDS";
            this.toolStripMenuCalibDDS.Size = new System.Drawing.Size(192, 22);
            this.toolStripMenuCalibDDS.Text = "Calbrate DDS";
            this.toolStripMenuCalibDDS.Click += new System.EventHandler(this.toolStripMenuCalibDDS_Click);
            // 
            // autoConnectEnabledToolStripMenuItem
            // 
            this.autoConnectEnabledToolStripMenuItem.Name = "autoConnectEnabledToolStripMenuItem";
            this.autoConnectEnabledToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.autoConnectEnabledToolStripMenuItem.Text = "Auto Connect Enabled";
            this.autoConnectEnabledToolStripMenuItem.Click += new System.EventHandler(this.autoConnectEnabledToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(189, 6);
            // 
            // pICBdConfigToolStripMenuItem
            // 
            this.pICBdConfigToolStripMenuItem.Name = "pICBdConfigToolStripMenuItem";
            this.pICBdConfigToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.pICBdConfigToolStripMenuItem.Text = "PIC Bd Config";
            this.pICBdConfigToolStripMenuItem.Click += new System.EventHandler(this.pICBdConfigToolStripMenuItem_Click);
            // 
            // eEPROMToolStripMenuItem
            // 
            this.eEPROMToolStripMenuItem.Name = "eEPROMToolStripMenuItem";
            this.eEPROMToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.eEPROMToolStripMenuItem.Text = "EEPROM";
            this.eEPROMToolStripMenuItem.Click += new System.EventHandler(this.eEPROMToolStripMenuItem_Click);
            // 
            // aDConvSetupToolStripMenuItem
            // 
            this.aDConvSetupToolStripMenuItem.Name = "aDConvSetupToolStripMenuItem";
            this.aDConvSetupToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.aDConvSetupToolStripMenuItem.Text = "A/D Conv. Setup";
            this.aDConvSetupToolStripMenuItem.Click += new System.EventHandler(this.aDConvSetupToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(189, 6);
            // 
            // debugOnOffToolStripMenuItem
            // 
            this.debugOnOffToolStripMenuItem.Name = "debugOnOffToolStripMenuItem";
            this.debugOnOffToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.debugOnOffToolStripMenuItem.Text = "Debug Mode ON";
            this.debugOnOffToolStripMenuItem.Click += new System.EventHandler(this.debugOnOffToolStripMenuItem_Click);
            // 
            // transmitControlsToolStripMenuItem
            // 
            this.transmitControlsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tRANSMITOFFToolStripMenuItem,
            this.transmitEnablesToolStripMenuItem,
            this.transmitHardwareToolStripMenuItem});
            this.transmitControlsToolStripMenuItem.Name = "transmitControlsToolStripMenuItem";
            this.transmitControlsToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            this.transmitControlsToolStripMenuItem.Text = "Transmit Controls";
            // 
            // tRANSMITOFFToolStripMenuItem
            // 
            this.tRANSMITOFFToolStripMenuItem.Name = "tRANSMITOFFToolStripMenuItem";
            this.tRANSMITOFFToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.tRANSMITOFFToolStripMenuItem.Text = "TRANSMIT OFF";
            this.tRANSMITOFFToolStripMenuItem.Click += new System.EventHandler(this.tRANSMITOFFToolStripMenuItem_Click);
            // 
            // transmitEnablesToolStripMenuItem
            // 
            this.transmitEnablesToolStripMenuItem.Name = "transmitEnablesToolStripMenuItem";
            this.transmitEnablesToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.transmitEnablesToolStripMenuItem.Text = "Transmit Enables";
            this.transmitEnablesToolStripMenuItem.Click += new System.EventHandler(this.transmitEnablesToolStripMenuItem_Click);
            // 
            // transmitHardwareToolStripMenuItem
            // 
            this.transmitHardwareToolStripMenuItem.Name = "transmitHardwareToolStripMenuItem";
            this.transmitHardwareToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.transmitHardwareToolStripMenuItem.Text = "Transmit Hardware";
            this.transmitHardwareToolStripMenuItem.Click += new System.EventHandler(this.transmitHardwareToolStripMenuItem_Click);
            // 
            // bPFilterSetToolStripMenuItem1
            // 
            this.bPFilterSetToolStripMenuItem1.Name = "bPFilterSetToolStripMenuItem1";
            this.bPFilterSetToolStripMenuItem1.Size = new System.Drawing.Size(77, 20);
            this.bPFilterSetToolStripMenuItem1.Text = "BP Filter Set";
            this.bPFilterSetToolStripMenuItem1.Click += new System.EventHandler(this.bPFilterSetToolStripMenuItem1_Click);
            // 
            // vFOSelectToolStripMenuItem
            // 
            this.vFOSelectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RTVFOAToolStripMenuItem,
            this.RTVFOBToolStripMenuItem,
            this.RTVFODToolStripMenuItem,
            this.RATBToolStripMenuItem,
            this.RBTAToolStripMenuItem,
            this.copyABToolStripMenuItem,
            this.copyBAToolStripMenuItem,
            this.swapABToolStripMenuItem});
            this.vFOSelectToolStripMenuItem.Name = "vFOSelectToolStripMenuItem";
            this.vFOSelectToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.vFOSelectToolStripMenuItem.Text = "VFO Select";
            // 
            // RTVFOAToolStripMenuItem
            // 
            this.RTVFOAToolStripMenuItem.Name = "RTVFOAToolStripMenuItem";
            this.RTVFOAToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.RTVFOAToolStripMenuItem.Text = "R/T VFO A";
            this.RTVFOAToolStripMenuItem.Click += new System.EventHandler(this.RTVFOAToolStripMenuItem_Click);
            // 
            // RTVFOBToolStripMenuItem
            // 
            this.RTVFOBToolStripMenuItem.Name = "RTVFOBToolStripMenuItem";
            this.RTVFOBToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.RTVFOBToolStripMenuItem.Text = "R/T VFO B";
            this.RTVFOBToolStripMenuItem.Click += new System.EventHandler(this.RTVFOBToolStripMenuItem_Click);
            // 
            // RTVFODToolStripMenuItem
            // 
            this.RTVFODToolStripMenuItem.Checked = true;
            this.RTVFODToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RTVFODToolStripMenuItem.Name = "RTVFODToolStripMenuItem";
            this.RTVFODToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.RTVFODToolStripMenuItem.Text = "R/T VFO D ";
            this.RTVFODToolStripMenuItem.Click += new System.EventHandler(this.RTVFODToolStripMenuItem_Click);
            // 
            // RATBToolStripMenuItem
            // 
            this.RATBToolStripMenuItem.Name = "RATBToolStripMenuItem";
            this.RATBToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.RATBToolStripMenuItem.Text = "R=A  T=B";
            this.RATBToolStripMenuItem.Click += new System.EventHandler(this.RATBToolStripMenuItem_Click);
            // 
            // RBTAToolStripMenuItem
            // 
            this.RBTAToolStripMenuItem.Name = "RBTAToolStripMenuItem";
            this.RBTAToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.RBTAToolStripMenuItem.Text = "R=B  T=A";
            this.RBTAToolStripMenuItem.Click += new System.EventHandler(this.RBTAToolStripMenuItem_Click);
            // 
            // copyABToolStripMenuItem
            // 
            this.copyABToolStripMenuItem.Name = "copyABToolStripMenuItem";
            this.copyABToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.copyABToolStripMenuItem.Text = "Copy A-> B";
            this.copyABToolStripMenuItem.Click += new System.EventHandler(this.copyABToolStripMenuItem_Click);
            // 
            // copyBAToolStripMenuItem
            // 
            this.copyBAToolStripMenuItem.Name = "copyBAToolStripMenuItem";
            this.copyBAToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.copyBAToolStripMenuItem.Text = "Copy B -> A";
            this.copyBAToolStripMenuItem.Click += new System.EventHandler(this.copyBAToolStripMenuItem_Click);
            // 
            // swapABToolStripMenuItem
            // 
            this.swapABToolStripMenuItem.Name = "swapABToolStripMenuItem";
            this.swapABToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.swapABToolStripMenuItem.Text = "Swap  A<->B";
            this.swapABToolStripMenuItem.Click += new System.EventHandler(this.swapABToolStripMenuItem_Click);
            // 
            // setParametersToolStripMenuItem
            // 
            this.setParametersToolStripMenuItem.Name = "setParametersToolStripMenuItem";
            this.setParametersToolStripMenuItem.Size = new System.Drawing.Size(93, 20);
            this.setParametersToolStripMenuItem.Text = "Set Parameters";
            // 
            // lstResults
            // 
            this.lstResults.FormattingEnabled = true;
            this.lstResults.Location = new System.Drawing.Point(12, 368);
            this.lstResults.Name = "lstResults";
            this.lstResults.Size = new System.Drawing.Size(233, 173);
            this.lstResults.TabIndex = 9;
            // 
            // DDSstatus
            // 
            this.DDSstatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.DDSstatus.Location = new System.Drawing.Point(0, 329);
            this.DDSstatus.Name = "DDSstatus";
            this.DDSstatus.Size = new System.Drawing.Size(632, 22);
            this.DDSstatus.TabIndex = 10;
            this.DDSstatus.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(109, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // AttenBar
            // 
            this.AttenBar.LargeChange = 1;
            this.AttenBar.Location = new System.Drawing.Point(8, 45);
            this.AttenBar.Maximum = 63;
            this.AttenBar.Name = "AttenBar";
            this.AttenBar.Size = new System.Drawing.Size(149, 42);
            this.AttenBar.TabIndex = 11;
            this.AttenBar.TickFrequency = 4;
            this.toolTip1.SetToolTip(this.AttenBar, "Set attenuation of 995x output (if equipped)");
            this.AttenBar.Scroll += new System.EventHandler(this.AttenBar_Scroll);
            // 
            // AttengroupBox
            // 
            this.AttengroupBox.Controls.Add(this.AttenLabel);
            this.AttengroupBox.Controls.Add(this.AttenBar);
            this.AttengroupBox.Location = new System.Drawing.Point(413, 225);
            this.AttengroupBox.Name = "AttengroupBox";
            this.AttengroupBox.Size = new System.Drawing.Size(170, 93);
            this.AttengroupBox.TabIndex = 12;
            this.AttengroupBox.TabStop = false;
            this.AttengroupBox.Text = "Attenuation";
            this.AttengroupBox.Visible = false;
            // 
            // AttenLabel
            // 
            this.AttenLabel.AutoSize = true;
            this.AttenLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AttenLabel.Location = new System.Drawing.Point(54, 16);
            this.AttenLabel.Name = "AttenLabel";
            this.AttenLabel.Size = new System.Drawing.Size(60, 24);
            this.AttenLabel.TabIndex = 12;
            this.AttenLabel.Text = "label1";
            // 
            // USBRxDlistBox
            // 
            this.USBRxDlistBox.FormattingEnabled = true;
            this.USBRxDlistBox.Location = new System.Drawing.Point(397, 368);
            this.USBRxDlistBox.Name = "USBRxDlistBox";
            this.USBRxDlistBox.Size = new System.Drawing.Size(212, 173);
            this.USBRxDlistBox.TabIndex = 13;
            // 
            // RITgroupBox
            // 
            this.RITgroupBox.Controls.Add(this.ledRIT);
            this.RITgroupBox.Controls.Add(this.btnRITzero);
            this.RITgroupBox.Controls.Add(this.btnRIT);
            this.RITgroupBox.Controls.Add(this.RITValuelabel);
            this.RITgroupBox.Controls.Add(this.RITtrackBar);
            this.RITgroupBox.Location = new System.Drawing.Point(251, 214);
            this.RITgroupBox.Name = "RITgroupBox";
            this.RITgroupBox.Size = new System.Drawing.Size(144, 104);
            this.RITgroupBox.TabIndex = 14;
            this.RITgroupBox.TabStop = false;
            this.RITgroupBox.Text = "RIT Control";
            // 
            // ledRIT
            // 
            this.ledRIT.Active = false;
            this.ledRIT.BackColor = System.Drawing.Color.Transparent;
            this.ledRIT.ColorOff = System.Drawing.SystemColors.Control;
            this.ledRIT.ColorOn = System.Drawing.Color.Orange;
            this.ledRIT.Location = new System.Drawing.Point(16, 77);
            this.ledRIT.Name = "ledRIT";
            this.ledRIT.Size = new System.Drawing.Size(12, 12);
            this.ledRIT.TabIndex = 6;
            this.ledRIT.Text = "led1";
            // 
            // btnRITzero
            // 
            this.btnRITzero.Location = new System.Drawing.Point(78, 75);
            this.btnRITzero.Name = "btnRITzero";
            this.btnRITzero.Size = new System.Drawing.Size(50, 23);
            this.btnRITzero.TabIndex = 5;
            this.btnRITzero.Text = "Zero";
            this.toolTip1.SetToolTip(this.btnRITzero, "Reset RIT value to zero");
            this.btnRITzero.UseVisualStyleBackColor = true;
            this.btnRITzero.Click += new System.EventHandler(this.btnRITzero_Click);
            // 
            // btnRIT
            // 
            this.btnRIT.Location = new System.Drawing.Point(14, 75);
            this.btnRIT.Name = "btnRIT";
            this.btnRIT.Size = new System.Drawing.Size(48, 23);
            this.btnRIT.TabIndex = 4;
            this.btnRIT.Text = "RIT";
            this.btnRIT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnRIT, "Enable/Disable RIT");
            this.btnRIT.UseVisualStyleBackColor = true;
            this.btnRIT.Click += new System.EventHandler(this.btnRIT_Click);
            // 
            // RITValuelabel
            // 
            this.RITValuelabel.AutoSize = true;
            this.RITValuelabel.Location = new System.Drawing.Point(66, 19);
            this.RITValuelabel.Name = "RITValuelabel";
            this.RITValuelabel.Size = new System.Drawing.Size(13, 13);
            this.RITValuelabel.TabIndex = 3;
            this.RITValuelabel.Text = "0";
            this.RITValuelabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // RITtrackBar
            // 
            this.RITtrackBar.LargeChange = 10;
            this.RITtrackBar.Location = new System.Drawing.Point(6, 35);
            this.RITtrackBar.Maximum = 10000;
            this.RITtrackBar.Name = "RITtrackBar";
            this.RITtrackBar.Size = new System.Drawing.Size(133, 42);
            this.RITtrackBar.TabIndex = 0;
            this.RITtrackBar.TickFrequency = 1000;
            this.toolTip1.SetToolTip(this.RITtrackBar, "Set amount of RIT in Hz");
            this.RITtrackBar.Value = 5000;
            this.RITtrackBar.Scroll += new System.EventHandler(this.RITtrackBar_Scroll);
            // 
            // USBTxgroupBox
            // 
            this.USBTxgroupBox.Controls.Add(this.txLED);
            this.USBTxgroupBox.Controls.Add(this.TXUSBbutton);
            this.USBTxgroupBox.Controls.Add(this.RTBoxlabel);
            this.USBTxgroupBox.Location = new System.Drawing.Point(391, 129);
            this.USBTxgroupBox.Name = "USBTxgroupBox";
            this.USBTxgroupBox.Size = new System.Drawing.Size(89, 90);
            this.USBTxgroupBox.TabIndex = 15;
            this.USBTxgroupBox.TabStop = false;
            this.USBTxgroupBox.Text = "USB Transmit";
            // 
            // txLED
            // 
            this.txLED.Active = false;
            this.txLED.BackColor = System.Drawing.Color.Transparent;
            this.txLED.ColorOff = System.Drawing.SystemColors.Control;
            this.txLED.ColorOn = System.Drawing.Color.Red;
            this.txLED.Location = new System.Drawing.Point(9, 57);
            this.txLED.Name = "txLED";
            this.txLED.Size = new System.Drawing.Size(12, 12);
            this.txLED.TabIndex = 2;
            this.txLED.Text = "led1";
            // 
            // TXUSBbutton
            // 
            this.TXUSBbutton.Location = new System.Drawing.Point(6, 54);
            this.TXUSBbutton.Name = "TXUSBbutton";
            this.TXUSBbutton.Size = new System.Drawing.Size(75, 23);
            this.TXUSBbutton.TabIndex = 1;
            this.TXUSBbutton.Text = "Transmit";
            this.TXUSBbutton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.TXUSBbutton, "Enable Transmit function");
            this.TXUSBbutton.UseVisualStyleBackColor = true;
            this.TXUSBbutton.Click += new System.EventHandler(this.TXUSBbutton_Click);
            // 
            // RTBoxlabel
            // 
            this.RTBoxlabel.AutoSize = true;
            this.RTBoxlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RTBoxlabel.Location = new System.Drawing.Point(26, 25);
            this.RTBoxlabel.Name = "RTBoxlabel";
            this.RTBoxlabel.Size = new System.Drawing.Size(34, 20);
            this.RTBoxlabel.TabIndex = 0;
            this.RTBoxlabel.Text = "RX";
            this.RTBoxlabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // USBSentlabel
            // 
            this.USBSentlabel.AutoSize = true;
            this.USBSentlabel.Location = new System.Drawing.Point(22, 349);
            this.USBSentlabel.Name = "USBSentlabel";
            this.USBSentlabel.Size = new System.Drawing.Size(80, 13);
            this.USBSentlabel.TabIndex = 16;
            this.USBSentlabel.Text = "USB Sent Data";
            // 
            // USBRcvdlabel
            // 
            this.USBRcvdlabel.AutoSize = true;
            this.USBRcvdlabel.Location = new System.Drawing.Point(393, 349);
            this.USBRcvdlabel.Name = "USBRcvdlabel";
            this.USBRcvdlabel.Size = new System.Drawing.Size(104, 13);
            this.USBRcvdlabel.TabIndex = 17;
            this.USBRcvdlabel.Text = "USB Received Data";
            // 
            // ADResultslistBox
            // 
            this.ADResultslistBox.FormattingEnabled = true;
            this.ADResultslistBox.Location = new System.Drawing.Point(513, 48);
            this.ADResultslistBox.Name = "ADResultslistBox";
            this.ADResultslistBox.Size = new System.Drawing.Size(107, 147);
            this.ADResultslistBox.TabIndex = 18;
            this.toolTip1.SetToolTip(this.ADResultslistBox, "Analog to Digital conversion results");
            // 
            // ADReslabel
            // 
            this.ADReslabel.AutoSize = true;
            this.ADReslabel.Location = new System.Drawing.Point(510, 32);
            this.ADReslabel.Name = "ADReslabel";
            this.ADReslabel.Size = new System.Drawing.Size(65, 13);
            this.ADReslabel.TabIndex = 19;
            this.ADReslabel.Text = "A/D Results";
            this.ADReslabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ADCStartbutton
            // 
            this.ADCStartbutton.Location = new System.Drawing.Point(525, 201);
            this.ADCStartbutton.Name = "ADCStartbutton";
            this.ADCStartbutton.Size = new System.Drawing.Size(75, 28);
            this.ADCStartbutton.TabIndex = 20;
            this.ADCStartbutton.Text = "A/D START";
            this.toolTip1.SetToolTip(this.ADCStartbutton, "Begin Analog/Digital conversion in PIC");
            this.ADCStartbutton.UseVisualStyleBackColor = true;
            this.ADCStartbutton.Click += new System.EventHandler(this.ADCStartbutton_Click);
            // 
            // USBVFO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 351);
            this.Controls.Add(this.ADCStartbutton);
            this.Controls.Add(this.ADReslabel);
            this.Controls.Add(this.ADResultslistBox);
            this.Controls.Add(this.USBRcvdlabel);
            this.Controls.Add(this.USBSentlabel);
            this.Controls.Add(this.USBTxgroupBox);
            this.Controls.Add(this.RITgroupBox);
            this.Controls.Add(this.USBRxDlistBox);
            this.Controls.Add(this.AttengroupBox);
            this.Controls.Add(this.DDSstatus);
            this.Controls.Add(this.lstResults);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.Coverage);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "USBVFO";
            this.Text = "USB DDS Controller";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.USBVFO_FormClosing);
            this.Load += new System.EventHandler(this.USBVFO_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.Coverage.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pfreq)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.DDSstatus.ResumeLayout(false);
            this.DDSstatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AttenBar)).EndInit();
            this.AttengroupBox.ResumeLayout(false);
            this.AttengroupBox.PerformLayout();
            this.RITgroupBox.ResumeLayout(false);
            this.RITgroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RITtrackBar)).EndInit();
            this.USBTxgroupBox.ResumeLayout(false);
            this.USBTxgroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Label FreqBox;
        private System.Windows.Forms.HScrollBar FreqScroll;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox Coverage;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton VFOButton1;
        private System.Windows.Forms.RadioButton VFOButton2;
        private System.Windows.Forms.RadioButton VFOButton3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TrackBar Pfreq;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem configToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pICDeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aD9850DDS30ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aD9851DDS60ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aD9854IQProToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aD9958ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aD9951ToolStripMenuItem;
        private System.Windows.Forms.StatusStrip DDSstatus;
        private System.Windows.Forms.ComboBox USBportName;
        private System.Windows.Forms.ComboBox BandList;
        private System.Windows.Forms.TrackBar AttenBar;
        private System.Windows.Forms.GroupBox AttengroupBox;
        private System.Windows.Forms.Label AttenLabel;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuCalibDDS;
        private System.IO.Ports.SerialPort USBport;
        private System.Windows.Forms.Button PFreqRecenterbutton;
        private System.Windows.Forms.ToolStripMenuItem aD9912ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aD9832ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aD9833ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aD9834ToolStripMenuItem;
        public System.Windows.Forms.ListBox USBRxDlistBox;
        public System.Windows.Forms.Label ByteSent;
        private System.Windows.Forms.ToolStripMenuItem pICBdConfigToolStripMenuItem;
        public System.Windows.Forms.ListBox lstResults;
        private System.Windows.Forms.ToolStripMenuItem eEPROMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem debugOnOffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transmitControlsToolStripMenuItem;
        private System.Windows.Forms.GroupBox RITgroupBox;
        private System.Windows.Forms.TrackBar RITtrackBar;
        private System.Windows.Forms.Label RITValuelabel;
        private System.Windows.Forms.ToolStripMenuItem tRANSMITOFFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transmitEnablesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transmitHardwareToolStripMenuItem;
        private System.Windows.Forms.GroupBox USBTxgroupBox;
        private System.Windows.Forms.Label RTBoxlabel;
        private System.Windows.Forms.Button TXUSBbutton;
        private System.Windows.Forms.ToolStripMenuItem vFOSelectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RTVFOAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RTVFOBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RTVFODToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RATBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RBTAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyABToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyBAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem swapABToolStripMenuItem;
        private System.Windows.Forms.Label USBSentlabel;
        private System.Windows.Forms.Label USBRcvdlabel;
        private System.Windows.Forms.ToolStripMenuItem bPFilterSetToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem setParametersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aDConvSetupToolStripMenuItem;
        private System.Windows.Forms.ListBox ADResultslistBox;
        private System.Windows.Forms.Label ADReslabel;
        private System.Windows.Forms.Button ADCStartbutton;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Button btnConnect;
        private TH.WinComponents.Led txLED;
        private TH.WinComponents.Led ledRIT;
        private System.Windows.Forms.Button btnRITzero;
        private System.Windows.Forms.Button btnRIT;
        private System.Windows.Forms.ToolStripMenuItem autoConnectEnabledToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolTip toolTip1;
        private TH.WinComponents.Led connectLED;
    }
}
