/*
 * Holds the A/D converter settings in static fields that the dialog's controls edit, and sends
 * them to the main window on UPDATE. The constructor fills the fields from the first combo box
 * entries, a sample rate of 100, and USBVFO's running flag and destination bits. After that, each
 * control handler rewrites one field as the user edits. The UPDATE click copies the fields into
 * USBVFO's static settings, builds a hex command string ending in FE, and calls the owner's
 * sendData. The constructor never resets SeqSeed or Interleave, so they carry over from one
 * opening of the dialog to the next.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace USB_VFO_Controller
{
    public partial class ADConvSet : Form
    {
        /// <summary>
        /// Set from Owner on UPDATE and CLOSE, and UPDATE calls sendData through it, so the dialog
        /// needs a USBVFO owner.
        /// </summary>
        static USBVFO mainform;
        static short ADChnlA; //A/D Channel A
        static short ADChnlB; //A/D Channel B
        static short NumberSamples; //Number of Samples        
        static int SampleRate; //Sample Rate no. of Samples per Sec
        static short SeqSeed; //Sequence Seed
        /// <summary>
        /// Bit 0x02 selects USB and bit 0x01 the PIC; both may be set, and the value goes out as
        /// the destination byte.
        /// </summary>
        static short Destination; //Destination
        static bool Interleave; //Channel Interleave
        static bool ADConvON; //ADC On/Off
        public ADConvSet()
        {
           InitializeComponent(); ;     
           //Initialize Data
            ADSamplescomboBox.SelectedIndex = 0;
            // Setting the index above already ran the change handler, which stored 0;
            // SelectedValue is null for a list with no data source, so this also stores 0.
            NumberSamples = Convert.ToInt16(ADSamplescomboBox.SelectedValue);
            ADChAcomboBox.SelectedIndex = 0;
            ADChnlA = Convert.ToInt16(ADChAcomboBox.SelectedValue);
            ADChBcomboBox.SelectedIndex = 0;
            ADChnlB = Convert.ToInt16(ADChBcomboBox.SelectedValue);
            //radiobuttons
            if (USBVFO.ADRunning) //Set flag for ADC ON/OFF radiobuttons via Main Window
            {
                ADConvON = true;
                ADONradioButton.Checked = true;
                ADOFFradioButton.Checked = false;
            }
            else
            {
                ADConvON = false;
                ADONradioButton.Checked = false;
                ADOFFradioButton.Checked = true;
            }
            // A check box change fires its handler, which makes the same edit to Destination, so
            // the result is the same either way.
            if ((USBVFO.ADCDestination & 0x02) == 0x02) //Destination USB
            {
                ADUSBcheckBox.Checked = true;
                Destination |= 0x02;
            }
            else
            {
                ADUSBcheckBox.Checked = false;
                // The int mask 0xFD clears bit 1 and every bit above the low byte; for example,
                // 0x03 becomes 0x01.
                Destination &= 0xFD;
            }
            if ((USBVFO.ADCDestination & 0x01) == 0x01) //Destination PIC SW
            {
                ADPICcheckBox.Checked = true;
                Destination |= 0x01;
            }
            else
            {
                ADPICcheckBox.Checked = false;
                Destination &= 0xFE;
            }
            SampleRatetextBox1.Text = "100";
            SampleRate = Convert.ToInt32(SampleRatetextBox1.Text);
        }
        //comboboxes
        private void ADChAcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ADChnlA = Convert.ToInt16(ADChAcomboBox.SelectedItem);
        }
        private void ADChBcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ADChnlB = Convert.ToInt16(ADChBcomboBox.SelectedItem);
        }
        private void ADSamplescomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 18 is the "Cont" entry, which no number conversion accepts, so it is stored as
            // 255; every other entry converts to its own value.
            if (ADSamplescomboBox.SelectedIndex == 18)
                NumberSamples = 255;
            else
                NumberSamples = Convert.ToInt16(ADSamplescomboBox.SelectedItem);
        }
        //text boxes
        private void SampleRatetextBox1_Leave(object sender, EventArgs e)
        {
            // Runs only when focus leaves the box; a value typed and never left is not picked up.
            // Text that is no number, or beyond the rate's 16 bits, is refused, and the box shows
            // the rate in use again.
            ushort rate;
            if (ushort.TryParse(SampleRatetextBox1.Text, out rate))
                SampleRate = rate;
            else
                SampleRatetextBox1.Text = SampleRate.ToString();
        }
        private void ADSeedtextBox_Leave(object sender, EventArgs e)
        {
            short seed;
            // Same pattern as the rate box, but signed: -32768 to 32767 is accepted, and anything
            // else restores the last accepted seed.
            if (short.TryParse(ADSeedtextBox.Text, out seed))
                SeqSeed = seed;
            else
                ADSeedtextBox.Text = SeqSeed.ToString();
        }
        //checkboxes
        private void ADIntlvcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ADIntlvcheckBox.Checked)
                Interleave = true;
            else
                Interleave = false;
        }
        private void ADUSBcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ADUSBcheckBox.Checked)
                Destination |= 0x02;
            else
                Destination &= 0xFD;
        }
        private void ADPICcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ADPICcheckBox.Checked)
                Destination |= 0x01;
            else
                Destination &= 0xFE;
        }
        //radiobuttons
        private void ADONradioButton_Click(object sender, EventArgs e)
        {
            // Setting Checked in code raises no Click, so the constructor sets ADConvON itself.
            ADConvON = true;
        }
        private void ADOFFradioButton_Click(object sender, EventArgs e)
        {
            ADConvON = false;
        }
        //AD Defaults
        private void ADDefaultbutton_Click(object sender, EventArgs e)
        {
            // Only the stored values change; the check boxes keep their state, and the next toggle
            // edits this new value.
            Destination = 0x02; //USB
            Interleave = false;
        }
        private void ADSetUpdbutton_Click(object sender, EventArgs e)
        {
            string sString;
            int Temp;
            mainform = (USBVFO)Owner;
            //Update Global Setup Data
            USBVFO.ADChannel = ADChnlA;
            USBVFO.ADSamples = NumberSamples;
            USBVFO.ADSeqSeed = SeqSeed;
            USBVFO.ADSamplerate = SampleRate;
            USBVFO.ADCDestination = Destination;
            USBVFO.ADRunning = ADConvON;
            //Build A/D Output String
            if (ADConvON != true) //A/D OFF        
                sString = "00000002FE"; //Switch to Ch0 for Tuning
            //Build A/D ConfigString
            else //A/D ON
            {
                sString = USBVFO.ADChannel.ToString("X2");
                Temp = USBVFO.ADSamplerate & 0x00FF;
                sString += Temp.ToString("X2");
                // The rate goes low byte first, then high byte; for example, channel 3, rate 300
                // (0x012C) and destination 0x02 give 032C0102FE.
                Temp = USBVFO.ADSamplerate >> 0x08;
                Temp &= 0x00FF;
                sString += Temp.ToString("X2");
                sString += USBVFO.ADCDestination.ToString("X2");
                sString += "FE";       
            }
            //Send Command
            USBVFO.outString = sString;
            mainform.sendData();
        }
        private void ADSetClosebutton_Click(object sender, EventArgs e)
        {
            // Closing sends nothing; settings not sent with UPDATE stay only in this class's
            // static fields.
            mainform = (USBVFO)this.Owner;
            this.Close();
        }
        private void ADWinUpdate()
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
