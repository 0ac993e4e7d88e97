/*
 * Reads or writes one EEPROM byte and toggles bit 0 of USBVFO.Board_state, the bit the Write ON
 * box shows, by building hex command strings in USBVFO.outString and sending them through the
 * owning USBVFO form's sendData. The address and write data sit in static USBVFO fields that the
 * text boxes update on Leave and that the buttons format into commands. The bit 0 value found on
 * opening is saved and, if the user clicked the box, sent back on CLOSE or window close. After a
 * read or write, a 50 ms timer polls USBVFO's reply state and shows the returned byte.
 */
#pragma warning disable 1591

namespace USB_VFO_Controller
{
    public class EEPROM : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Taken from Owner before each send, so the form must be shown with a USBVFO owner or
        /// sendData is called on null.
        /// </summary>
        private static USBVFO mainform;
        private static int tmrcount;
        /// <summary>
        /// Bit 0 keeps Board_state bit 0 as it was when the form opened; bit 7 marks that the user
        /// clicked the Write ON box, so the saved bit must be restored on close. It is static, so
        /// all instances of the form share it.
        /// </summary>
        private static int EPWRsave=0;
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
            this.EEPWRITEcheckBox = new System.Windows.Forms.CheckBox();
            this.EERDDTAtextBox = new System.Windows.Forms.TextBox();
            this.EEADRtextBox = new System.Windows.Forms.TextBox();
            this.EEWRDtextBox = new System.Windows.Forms.TextBox();
            this.EERDbutton = new System.Windows.Forms.Button();
            this.EEWrbutton = new System.Windows.Forms.Button();
            this.EEPRDlabel = new System.Windows.Forms.Label();
            this.EEADRlabel = new System.Windows.Forms.Label();
            this.EEWRDlabel = new System.Windows.Forms.Label();
            this.EEgroupBox = new System.Windows.Forms.GroupBox();
            this.EEClosebutton = new System.Windows.Forms.Button();
            this.EERDtimer = new System.Windows.Forms.Timer(this.components);
            this.EEgroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // EEPWRITEcheckBox
            // 
            this.EEPWRITEcheckBox.AutoSize = true;
            this.EEPWRITEcheckBox.Location = new System.Drawing.Point(278, 12);
            this.EEPWRITEcheckBox.Name = "EEPWRITEcheckBox";
            this.EEPWRITEcheckBox.Size = new System.Drawing.Size(70, 17);
            this.EEPWRITEcheckBox.TabIndex = 0;
            this.EEPWRITEcheckBox.Text = "Write ON";
            this.EEPWRITEcheckBox.UseVisualStyleBackColor = true;
            this.EEPWRITEcheckBox.Click += new System.EventHandler(this.EEPWRITEcheckBox_Click);
            this.EEPWRITEcheckBox.CheckStateChanged += new System.EventHandler(this.EEPWRITEcheckBox_CheckStateChanged);
            // 
            // EERDDTAtextBox
            // 
            this.EERDDTAtextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.EERDDTAtextBox.Location = new System.Drawing.Point(21, 15);
            this.EERDDTAtextBox.Name = "EERDDTAtextBox";
            this.EERDDTAtextBox.Size = new System.Drawing.Size(49, 20);
            this.EERDDTAtextBox.TabIndex = 1;
            this.EERDDTAtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.EERDDTAtextBox.Click += new System.EventHandler(this.EERDDTAtextBox_Click);
            // 
            // EEADRtextBox
            // 
            this.EEADRtextBox.Location = new System.Drawing.Point(21, 67);
            this.EEADRtextBox.Name = "EEADRtextBox";
            this.EEADRtextBox.Size = new System.Drawing.Size(49, 20);
            this.EEADRtextBox.TabIndex = 2;
            this.EEADRtextBox.Text = "0";
            this.EEADRtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.EEADRtextBox.Leave += new System.EventHandler(this.EEADRtextBox_Leave);
            // 
            // EEWRDtextBox
            // 
            this.EEWRDtextBox.Location = new System.Drawing.Point(21, 93);
            this.EEWRDtextBox.Name = "EEWRDtextBox";
            this.EEWRDtextBox.Size = new System.Drawing.Size(49, 20);
            this.EEWRDtextBox.TabIndex = 3;
            this.EEWRDtextBox.Text = "FF";
            this.EEWRDtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.EEWRDtextBox.Leave += new System.EventHandler(this.EEWRDtextBox_Leave);
            // 
            // EERDbutton
            // 
            this.EERDbutton.Location = new System.Drawing.Point(6, 38);
            this.EERDbutton.Name = "EERDbutton";
            this.EERDbutton.Size = new System.Drawing.Size(75, 23);
            this.EERDbutton.TabIndex = 4;
            this.EERDbutton.Text = "EE READ";
            this.EERDbutton.UseVisualStyleBackColor = true;
            this.EERDbutton.Click += new System.EventHandler(this.EERDbutton_Click);
            // 
            // EEWrbutton
            // 
            this.EEWrbutton.Location = new System.Drawing.Point(6, 119);
            this.EEWrbutton.Name = "EEWrbutton";
            this.EEWrbutton.Size = new System.Drawing.Size(75, 23);
            this.EEWrbutton.TabIndex = 5;
            this.EEWrbutton.Text = "EE WRITE";
            this.EEWrbutton.UseVisualStyleBackColor = true;
            this.EEWrbutton.Click += new System.EventHandler(this.EEWrbutton_Click);
            // 
            // EEPRDlabel
            // 
            this.EEPRDlabel.AutoSize = true;
            this.EEPRDlabel.Location = new System.Drawing.Point(76, 18);
            this.EEPRDlabel.Name = "EEPRDlabel";
            this.EEPRDlabel.Size = new System.Drawing.Size(76, 13);
            this.EEPRDlabel.TabIndex = 6;
            this.EEPRDlabel.Text = "EE Read Data";
            // 
            // EEADRlabel
            // 
            this.EEADRlabel.AutoSize = true;
            this.EEADRlabel.Location = new System.Drawing.Point(76, 70);
            this.EEADRlabel.Name = "EEADRlabel";
            this.EEADRlabel.Size = new System.Drawing.Size(62, 13);
            this.EEADRlabel.TabIndex = 7;
            this.EEADRlabel.Text = "EE Address";
            // 
            // EEWRDlabel
            // 
            this.EEWRDlabel.AutoSize = true;
            this.EEWRDlabel.Location = new System.Drawing.Point(76, 96);
            this.EEWRDlabel.Name = "EEWRDlabel";
            this.EEWRDlabel.Size = new System.Drawing.Size(75, 13);
            this.EEWRDlabel.TabIndex = 8;
            this.EEWRDlabel.Text = "EE Write Data";
            // 
            // EEgroupBox
            // 
            this.EEgroupBox.Controls.Add(this.EERDDTAtextBox);
            this.EEgroupBox.Controls.Add(this.EEWrbutton);
            this.EEgroupBox.Controls.Add(this.EEWRDlabel);
            this.EEgroupBox.Controls.Add(this.EEPRDlabel);
            this.EEgroupBox.Controls.Add(this.EEADRlabel);
            this.EEgroupBox.Controls.Add(this.EEWRDtextBox);
            this.EEgroupBox.Controls.Add(this.EERDbutton);
            this.EEgroupBox.Controls.Add(this.EEADRtextBox);
            this.EEgroupBox.Location = new System.Drawing.Point(12, 12);
            this.EEgroupBox.Name = "EEgroupBox";
            this.EEgroupBox.Size = new System.Drawing.Size(164, 148);
            this.EEgroupBox.TabIndex = 9;
            this.EEgroupBox.TabStop = false;
            this.EEgroupBox.Text = "General EEPROM";
            // 
            // EEClosebutton
            // 
            this.EEClosebutton.Location = new System.Drawing.Point(273, 137);
            this.EEClosebutton.Name = "EEClosebutton";
            this.EEClosebutton.Size = new System.Drawing.Size(75, 23);
            this.EEClosebutton.TabIndex = 10;
            this.EEClosebutton.Text = "CLOSE";
            this.EEClosebutton.UseVisualStyleBackColor = true;
            this.EEClosebutton.Click += new System.EventHandler(this.EEClosebutton_Click);
            // 
            // EERDtimer
            // 
            this.EERDtimer.Interval = 50;
            this.EERDtimer.Tick += new System.EventHandler(this.EERDtimer_Tick);
            // 
            // EEPROM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 170);
            this.Controls.Add(this.EEClosebutton);
            this.Controls.Add(this.EEgroupBox);
            this.Controls.Add(this.EEPWRITEcheckBox);
            this.Name = "EEPROM";
            this.Text = "EEPROM";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EEPROM_FormClosing);
            this.EEgroupBox.ResumeLayout(false);
            this.EEgroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox EEPWRITEcheckBox;
        private System.Windows.Forms.TextBox EEADRtextBox;
        private System.Windows.Forms.TextBox EEWRDtextBox;
        private System.Windows.Forms.Button EERDbutton;
        private System.Windows.Forms.Button EEWrbutton;
        private System.Windows.Forms.Label EEPRDlabel;
        private System.Windows.Forms.Label EEADRlabel;
        private System.Windows.Forms.Label EEWRDlabel;
        private System.Windows.Forms.GroupBox EEgroupBox;
        private System.Windows.Forms.Button EEClosebutton;
        public System.Windows.Forms.TextBox EERDDTAtextBox;
        private System.Windows.Forms.Timer EERDtimer;

        public EEPROM()
        {
            InitializeComponent();
            // The address and data shown are the ones sent until the user changes them.
            USBVFO.eepromAdr = System.Convert.ToByte(EEADRtextBox.Text, 16);
            USBVFO.eepromWdata = System.Convert.ToByte(EEWRDtextBox.Text, 16);
            // Setting Checked here does not raise Click, so bit 7 of EPWRsave stays clear until
            // the user clicks the box.
            if ((USBVFO.Board_state & 1) == 1)
            {
                EEPWRITEcheckBox.Checked = true;
                EPWRsave = 1;
            }
            else
            {
                EEPWRITEcheckBox.Checked = false;
                EPWRsave = 0;
            }
        }

        private void EEPWRITEcheckBox_Click(object sender, System.EventArgs e)
        {
            mainform = (USBVFO)this.Owner;
            // Marks the change so that CLOSE puts the saved state back.
            EPWRsave |= 128;
            if (EEPWRITEcheckBox.Checked)
            {
                USBVFO.Board_state |= 1;
            }
            else
            {
                USBVFO.Board_state &= 254;
            }
            // Board_state becomes two lowercase hex digits followed by "000000FD". For example,
            // 0x10 with the box checked becomes 0x11 and the frame "11000000FD", and 0x01
            // unchecked becomes 0x00, sent as "00000000FD".
            USBVFO.cmdwork = System.Convert.ToString(USBVFO.Board_state, 16);
            if (USBVFO.cmdwork.Length < 2)
            {
                USBVFO.cmdwork = "0" + USBVFO.cmdwork;
            }
            if (USBVFO.cmdwork.Length < 2)
            {
                USBVFO.cmdwork = "0" + USBVFO.cmdwork;
            }
            USBVFO.cmdwork += "000000FD";
            USBVFO.outString = USBVFO.cmdwork;
            mainform.sendData();
        }

        private void EEPWRITEcheckBox_CheckStateChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The read command is "00", then the address as two lowercase hex digits, then "00007D".
        /// For address 0x0A this builds "000a00007D".
        /// </summary>
        private void EERDbutton_Click(object sender, System.EventArgs e)
        {
            mainform = (USBVFO)this.Owner;
            USBVFO.cmdwork = "00";
            string hex = System.Convert.ToString(USBVFO.eepromAdr, 16);
            if (hex.Length < 2)
            {
                USBVFO.cmdwork += "0";
            }
            USBVFO.cmdwork += hex;
            USBVFO.cmdwork += "00007D";
            USBVFO.outString = USBVFO.cmdwork;
            mainform.sendData();
            // The reply is polled for only when USBVFO.Usbresponses is set; otherwise no answer is
            // awaited and the read box is left as it is.
            if (USBVFO.Usbresponses)
            {
                tmrcount = 0;
                EERDtimer.Enabled = true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("USB Responses Disabled");
            }
        }

        /// <summary>
        /// The write command is "02", then the address and the data byte as two hex digits each,
        /// then "007D". Address 0x05 with data 0xFF gives "0205ff007D".
        /// </summary>
        private void EEWrbutton_Click(object sender, System.EventArgs e)
        {
            mainform = (USBVFO)this.Owner;
            USBVFO.cmdwork = "02";
            string hex = System.Convert.ToString(USBVFO.eepromAdr, 16);
            if (hex.Length < 2)
            {
                USBVFO.cmdwork += "0";
            }
            USBVFO.cmdwork += hex;
            hex = System.Convert.ToString(USBVFO.eepromWdata, 16);
            if (hex.Length < 2)
            {
                USBVFO.cmdwork += "0";
            }
            USBVFO.cmdwork += hex;
            USBVFO.cmdwork += "007D";
            USBVFO.outString = USBVFO.cmdwork;
            mainform.sendData();
            // A write also starts the timer, which shows eepromRdata once a reply with code 125
            // arrives.
            if (USBVFO.Usbresponses)
            {
                tmrcount = 0;
                EERDtimer.Enabled = true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("USB Responses Disabled");
            }
        }

        private void EEWRDtextBox_Leave(object sender, System.EventArgs e)
        {
            // Text that is empty, not hex or wider than one byte is refused, and the box shows the
            // byte in use again.
            byte data;
            if (byte.TryParse(EEWRDtextBox.Text, System.Globalization.NumberStyles.HexNumber, null, out data))
            {
                USBVFO.eepromWdata = data;
            }
            else
            {
                EEWRDtextBox.Text = USBVFO.eepromWdata.ToString("X");
            }
        }

        /// <summary>
        /// This follows the same rule as the data box: an invalid entry is replaced by the address
        /// in use, written as uppercase hex without a leading zero, such as "A".
        /// </summary>
        private void EEADRtextBox_Leave(object sender, System.EventArgs e)
        {
            byte address;
            if (byte.TryParse(EEADRtextBox.Text, System.Globalization.NumberStyles.HexNumber, null, out address))
            {
                USBVFO.eepromAdr = address;
            }
            else
            {
                EEADRtextBox.Text = USBVFO.eepromAdr.ToString("X");
            }
        }

        /// <summary>
        /// If the user clicked Write ON, bit 0 of Board_state is set back to the value saved on
        /// opening and that state is sent, whatever the box now shows.
        /// </summary>
        private void EEClosebutton_Click(object sender, System.EventArgs e)
        {
            mainform = (USBVFO)this.Owner;
            if ((EPWRsave & 128) == 128)
            {
                // The mark is cleared, so that EEPROM_FormClosing does not send the state again.
                EPWRsave &= 127;
                if ((EPWRsave & 1) == 1)
                {
                    USBVFO.Board_state |= 1;
                }
                else
                {
                    USBVFO.Board_state &= 254;
                }
                USBVFO.cmdwork = System.Convert.ToString(USBVFO.Board_state, 16);
                if (USBVFO.cmdwork.Length < 2)
                {
                    USBVFO.cmdwork = "0" + USBVFO.cmdwork;
                }
                if (USBVFO.cmdwork.Length < 2)
                {
                    USBVFO.cmdwork = "0" + USBVFO.cmdwork;
                }
                USBVFO.cmdwork += "000000FD";
                USBVFO.outString = USBVFO.cmdwork;
                mainform.sendData();
            }
            this.Close();
        }

        /// <summary>
        /// Clicking the read box shows eepromRdata again, but only if the last reply code at
        /// usbRetData[4] is 125, the 0x7D that ends the read and write commands.
        /// </summary>
        private void EERDDTAtextBox_Click(object sender, System.EventArgs e)
        {
            if (USBVFO.usbRetData[4] == 125)
            {
                EERDDTAtextBox.Text = System.Convert.ToString(USBVFO.eepromRdata, 16);
            }
        }

        /// <summary>
        /// Polls every 50 ms, gives up after 32 ticks, about 1.6 s. Once the reply has arrived the
        /// timer is disabled and that tick is not counted. UsbRespState 2 together with code 125
        /// means the reply is ready, and resetting the state to 0 consumes it.
        /// </summary>
        private void EERDtimer_Tick(object sender, System.EventArgs e)
        {
            if (USBVFO.UsbRespState == 2 && USBVFO.usbRetData[4] == 125)
            {
                USBVFO.UsbRespState = 0;
                EERDDTAtextBox.Text = System.Convert.ToString(USBVFO.eepromRdata, 16);
                EERDtimer.Enabled = false;
                return;
            }
            // Only ticks without the reply are counted, so the timeout message appears on the 32nd
            // such tick.
            tmrcount++;
            if (tmrcount == 32)
            {
                EERDtimer.Enabled = false;
                System.Windows.Forms.MessageBox.Show("Error - EEPROM TIMEOUT");
            }
        }

        private void EEPROM_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closing by the window's title bar puts the write-enable state back as CLOSE does.
            if ((EPWRsave & 128) == 128)
            {
                EEClosebutton_Click(sender, e);
            }
        }
    }
}
