/*
 * Runs the main window of a controller that drives a DDS frequency board over a serial port. UI
 * events build commands as strings of hex digits, mostly five bytes ending in a command or control
 * code, and write them to ByteSent.Text and the shared outString. They then call sendData, which
 * converts the string to bytes, writes them if the port is open and logs them. Replies arrive on
 * the serial thread in USBport_DataReceived, are copied into usbRetData and passed to SetText,
 * which moves to the UI thread to list them and decode transmit status, EEPROM and A/D results.
 * State lives in public static fields, partly restored from and saved to application settings. On
 * connect, the DDS type's initialization command is sent before any frequency command, and
 * ControlWord then switches to the code that frequency words carry.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Management;
using USB_VFO_Controller.Properties;    // to use USB_VFO_Controller.Properties.Settings.Default

using USBDETECTOR;          // This is the USB Detection Library

namespace USB_VFO_Controller
{
    public partial class USBVFO : Form
    {
        /// <summary>
        /// Watches for USB device arrival. It receives window messages through the WndProc override
        /// below, and its DeviceArrived event runs OnUSBArrived.
        /// </summary>
        private USBDetector USBDetector;

        public static bool ADRunning = false;

        /// <summary>
        /// Lower edge of the current band in Hz. DDS_Update adds the scroll and fine-tune offsets
        /// to it, and BandList_SelectedIndexChanged sets it for each band.
        /// </summary>
        public static long FreqBase = 7000000;
        /// <summary>
        /// DDS reference clock in Hz, picked in the constructor from the saved clock index.
        /// Together with ClkM it forms the divisor of the tuning-word scale.
        /// </summary>
        public static long DDSclock = 30000000;
        /// <summary>
        /// Numerator of the tuning-word scale: DDS_Update multiplies the frequency by No ÷
        /// (DDSclock × ClkM). The default is 2^32. A saved value replaces it only when above 10000,
        /// and the form saves it back on closing.
        /// </summary>
        public static long No = 4294967296;
        /// <summary>
        /// Clock multiplier. It divides the scale in DDS_Update and is the first byte of the
        /// initialization command from prepareDDSInit. The saved setting is zero-based, so the
        /// constructor adds one.
        /// </summary>
        public static int ClkM = 6;
        /// <summary>
        /// Output multiplier of 1, 2 or 4 from the VFO Multiplier buttons. It is applied to the
        /// integer tuning word after scaling, so 4 at 7.040 MHz gives the word for 28.160 MHz.
        /// </summary>
        public static int VFOx = 1;
        public static int Board_state = 0x40;
        /// <summary>
        /// sendData sets this to 1 after every send, and USBport_DataReceived moves it to 2 only
        /// when it was 1.
        /// </summary>
        public static int UsbRespState = 0;
        // 0..nothing; 1.. Cmd Sent; 2.. Response Received
        public static int PICmode = 1;
        //    1..PIC-ALL, 2..PIC0421BPF, 3..Arduino
        public static int bpftype = 1;
        /// <summary>
        /// Filter code sent by BandList_SelectedIndexChanged when bpftype is 1. Several bands share
        /// a code; for example, 30 m and 40 m both use 5.
        /// </summary>
        public static int bpfband = 5;
        // bpf filter band value for PIC-ALL
        public static int hamband = 3;
        // Ham Band selection value for PIC0421BPF

        public static int[] ScIndex = new int[12];

        public static byte[] usbCmdData = new byte[10];
        /// <summary>
        /// Raw bytes of the latest reply, written by USBport_DataReceived on the serial thread and
        /// decoded by SetText. Byte 4 names the reply type.
        /// </summary>
        public static byte[] usbRetData = new byte[10];

        /// <summary>
        /// Two hex digits appended to every frequency word. A DDS config handler first sets it to
        /// an 8x initialization code for the init command, then to the matching run code, for
        /// example 81 and then 02.
        /// </summary>
        public static string ControlWord = "02"; // Power-off state after reset
        /// <summary>
        /// Keeps the 8x initialization code after ControlWord moves on. btnConnect_Click switches
        /// on it to rerun the matching config handler on every connect.
        /// </summary>
        public static string DDSType = "02";
        /// <summary>
        /// Final byte of the attenuation command built by Atten_Update.
        /// </summary>
        public static string AttenControlWord = "7F";
        /// <summary>
        /// A/D request parameters read by ADCStartbutton_Click, which limits the channel to 0–7 and
        /// the sample count to 255. ADSeqSeed advances by ADSamples with each request.
        /// </summary>
        public static short ADChannel = 0;
        public static short ADSamples = 5;
        public static short ADSeqSeed = 0;
        public static int ADSamplerate = 100;
        public static short ADCDestination = 2;
        public static ushort ADLastSample = 0xFFFF;

        /// <summary>
        /// Added to the frequency in DDS_Update only while receiving with RxOfsON set. TxOffset is
        /// likewise added only while transmitting with TxOfsON set.
        /// </summary>
        public static int RxOffset = 0;         // For now (test phase), add any desired TFC offset value directly to RxOffset (20kHz is an acceptable max value))
        public static int TxOffset = 0;
        /// <summary>
        /// Its meaning depends on PICmode. With bit 0 set it is the signed offset in Hz (trackbar
        /// value minus 5000) that DDS_Update adds while RitON is set and receiving. Otherwise it
        /// holds the sign-magnitude word sent in the RIT command.
        /// </summary>
        public static int RITamount = 0;
        /// <summary>
        /// Set only from a transmit-status reply in SetText, not by the Transmit button itself.
        /// DDS_Update chooses between transmit and receive offsets with it.
        /// </summary>
        public static bool transmitting = false;
        public static bool RxOfsON = false;
        public static bool TxOfsON = false;
        public static bool RitON = false;

        public static int eepromAdr = 0;
        /// <summary>
        /// SetText sets this to 0xFF on every reply and then to byte 2 when the reply is EEPROM
        /// data, so a reader sees 0xFF after any other reply type.
        /// </summary>
        public static int eepromRdata = 0;
        public static int eepromWdata = 0;
        public static bool EepWr = false;

        /// <summary>
        /// Byte count of the latest serial read, also copied to usbRetDataCount.
        /// </summary>
        public static int intBytes = 0;
        public static int TxPins = 0;
        public static int TxPinHW = 0x80;
        /// <summary>
        /// Set true by every reply read without error; nothing in this class clears it.
        /// </summary>
        public static bool Usbresponses = false;
        public static int usbRetDataCount = 0;
        /// <summary>
        /// 1 while the debug list boxes are shown; the Debug menu item toggles it.
        /// </summary>
        public static int PgmDebug = 0;
        /// <summary>
        /// Band index whose scroll position is saved into ScIndex when the band changes. The
        /// constructor seeds it from the saved band before selecting that band.
        /// </summary>
        public static int CurScrollIndex = 0;

        /// <summary>
        /// The hex command sendData transmits. Every command builder writes it just before calling
        /// sendData, and the DDS config handlers test it after the dialog closes.
        /// </summary>
        public static string outString;
        /// <summary>
        /// Scratch hex text used while building the raw-frequency, RIT and A/D commands.
        /// </summary>
        public static string cmdwork;

        /// <summary>
        /// Read by SetUSBport: when true, a detected USB port is opened at once by calling
        /// btnConnect_Click.
        /// </summary>
        public static bool enableUSBautoStart = true;

        /// <summary>
        /// Set by SetUSBport once a USB serial device has been found.
        /// </summary>
        public static bool IsUSBdetected = false;
        public static bool autoConfigDDS = false;		// set true when first a USB connection exists

        /// <summary>
        /// Builds the controls, hooks USB arrival and restores saved settings. Several steps raise
        /// control events: setting FreqScroll.Value or BandList.SelectedIndex runs DDS_Update and
        /// the band handler, which try to send. sendData writes only when the port is open, so
        /// before SetUSBport opens it these commands are only logged.
        /// </summary>
        public USBVFO()
        {
            InitializeComponent();
            // Adds the mouse-wheel handler, which InitializeComponent does not wire.
            InitialiseComponent2();
           
            // Created after the controls exist. WndProc checks it for null because messages can
            // arrive before this assignment.
            USBDetector = new USBDetector(this);
            USBDetector.DeviceArrived += new USBDetectorEventHandler(OnUSBArrived);

            for (int i = 0; i < ScIndex.Length; i++) ScIndex[i] = 0;

            FreqScroll.Minimum = 0;
            // Widened to the General band's range first, so a saved scroll value up to 199991 can
            // be assigned before the band handler sets the band's own maximum.
            FreqScroll.Maximum = 200000;

            toolStripStatusLabel1.Text = Properties.Settings.Default.GlobalDDSDescr;

            // "FF" in the saved control word means none was stored. Any other value seeds both
            // DDSType and ControlWord, so Connect can rerun the right config handler.
            if (!Properties.Settings.Default.GlobalControlWord.Equals("FF"))
            {
                DDSType = Properties.Settings.Default.GlobalControlWord;
                ControlWord = Properties.Settings.Default.GlobalControlWord;
            }
            // The saved clock is an index into the fixed list below: 2 gives 30 MHz, and any index
            // above 10 falls back to 180 MHz. A negative value keeps the 30 MHz default.
            if (Properties.Settings.Default.GlobalClk > -1)
            {
                int i = Properties.Settings.Default.GlobalClk;
                switch (i)
                {
                    case 0: DDSclock = 10000000; break;
                    case 1: DDSclock = 20000000; break;
                    case 2: DDSclock = 30000000; break;
                    case 3: DDSclock = 66000000; break;
                    case 4: DDSclock = 100000000; break;
                    case 5: DDSclock = 125000000; break;
                    case 6: DDSclock = 180000000; break;
                    case 7: DDSclock = 200000000; break;
                    case 8: DDSclock = 400000000; break;
                    case 9: DDSclock = 500000000; break;
                    case 10: DDSclock = 1000000000; break;
                    default: DDSclock = 180000000; break;
                }
            }

            // Stored zero-based, so a saved 5 gives ClkM 6.
            if (Properties.Settings.Default.GlobalMult > -1) ClkM = Properties.Settings.Default.GlobalMult + 1;

            if (Properties.Settings.Default.GlobalNo > 10000) No = Properties.Settings.Default.GlobalNo;

            // A saved band index below 50 means one was stored. CurScrollIndex and ScIndex are set
            // before SelectedIndex, so the band handler, which runs on that assignment, stores and
            // then restores the same saved scroll position.
            if (Properties.Settings.Default.GlobalBand < 50)
            {
                CurScrollIndex = Properties.Settings.Default.GlobalBand;
                // Scroll values of 199992 or more are not restored, and in that case the band is
                // not selected here either.
                if (Properties.Settings.Default.GlobalFreqScroll < 199992)
                {
                    FreqScroll.Value = Properties.Settings.Default.GlobalFreqScroll;
                    ScIndex[CurScrollIndex] = FreqScroll.Value;
                    BandList.SelectedIndex = CurScrollIndex;
                }
                // Centres the fine tuning: with the range 0–2000 this is 1000, which is a zero
                // offset.
                Pfreq.Value = (Pfreq.Maximum - Pfreq.Minimum) / 2;
            }
            else
            {
                // No saved band: start on index 3 (40 M) at scroll position 40.
                BandList.SelectedIndex = 3;
                CurScrollIndex = 3;
                ScIndex[3] = 40;
                Pfreq.Value = (Pfreq.Maximum - Pfreq.Minimum) / 2;
            }

            // A saved fine-tune position replaces the centred one.
            if (Properties.Settings.Default.GlobalPFreq > -1) Pfreq.Value = Properties.Settings.Default.GlobalPFreq;

            // The saved multiplier is 1, 2 or 4. The radio buttons are named out of order, so 2
            // maps to VFOButton3 and 4 to VFOButton2. Checking a button runs its handler, which
            // sets VFOx and calls DDS_Update.
            switch (Properties.Settings.Default.GlobalVFOMult)
            {
                case 1: VFOButton1.Checked = true; break;
                case 2: VFOButton3.Checked = true; break;
                case 4: VFOButton2.Checked = true; break;
                default: VFOButton1.Checked = true; break;
            }

            // Attenuation always starts at 0. Atten_Update builds that command, but it is only
            // logged because the port is not open yet.
            AttenBar.Value = 0;
            Atten_Update();

            // "0" marks that no display text was saved; otherwise the last shown frequency
            // replaces the text DDS_Update wrote.
            if (!Properties.Settings.Default.GlobalFreq.Equals("0")) FreqBox.Text = Properties.Settings.Default.GlobalFreq;

            enableUSBautoStart = Properties.Settings.Default.GlobalAutoConnect;
            autoConnectEnabledToolStripMenuItem.Checked = enableUSBautoStart;
            // May open the port and send the DDS initialization, so it runs after every setting is
            // restored.
            SetUSBport();
        }

        private void InitialiseComponent2()
        {
            FreqBox.MouseWheel += new MouseEventHandler(FreqBox_MouseWheel);
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wheel down lowers and wheel up raises the digit under the pointer; e.X picks the digit
        /// in the same way as in changeFreq.
        /// </summary>
        void FreqBox_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta < 0) changeFreq(0, e.X);
            else changeFreq(1, e.X);
        }

        // mousedown found to be more reliable than mouseclick. Issue with having the
        // FreqBox.Focus() invoked in Mouseclick.
        private void FreqBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The left button lowers the digit and the right button raises it; other buttons do
            // nothing.
            if (e.Button.Equals(MouseButtons.Left))
            {
                changeFreq(0, e.X);
            }
            else if (e.Button.Equals(MouseButtons.Right))
            {
                changeFreq(1, e.X);
            }
        }

        private void FreqBox_MouseEnter(object sender, EventArgs e)
        {
            FreqBox.Focus();
        }

        private void USBVFO_Load(object sender, EventArgs e)
        {

        }

        private void FreqScroll_ValueChanged(object sender, EventArgs e)
        {
            // Every change of the scroll value, from the user or from code, resends the frequency.
            DDS_Update();
        }

        private void FreqScroll_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Every frequency command in this class is built here. It runs on scroll, fine tuning,
        /// band, multiplier, RIT, DDS-type and connect changes, shows the frequency and sends it.
        /// </summary>
        public void DDS_Update()
        {
            // The display is in kHz: FreqBase/1000 plus the scroll value at 1 kHz per step plus
            // the fine offset in Hz divided by 1000. For example, FreqBase 7000000, scroll 40 and
            // Pfreq at its centre 1000 give 7000 + 40 + 0 = 7040.000.
            FreqBox.Text = ((FreqBase / 1000) + FreqScroll.Value + (Pfreq.Value - (Pfreq.Maximum - Pfreq.Minimum) / 2) / 1000d).ToString("F3");
            // Offset from FreqBase in Hz: scroll steps × 1000 plus the fine-tune position minus
            // (Maximum − Minimum)/2. In the 60 M band the range is 500–1500 and the subtracted
            // value is 500, so there the fine offset spans 0 to +1000 Hz.
            long ddsoff = ((FreqScroll.Value * 1000) + (Pfreq.Value - (Pfreq.Maximum - Pfreq.Minimum) / 2));
            // PICmode bit 0 selects a scaled tuning word. With the bit clear, the raw frequency in
            // Hz is sent instead.
            if ((PICmode & 1) == 1)
            {
                // Tuning-word units per Hz. With the defaults No = 4294967296, DDSclock 30 MHz and
                // ClkM 6, this is 4294967296 / 180000000 ≈ 23.861, so 7.040 MHz gives about
                // 167980943.
                double ddswork1 = (double)No / (DDSclock * ClkM);

                double ddswork2;
                // Transmit adds TxOffset when enabled and never adds RIT. Receive adds RIT when
                // RitON is set and RxOffset when RxOfsON is set.
                if (transmitting)
                {
                    if (TxOfsON) ddswork2 = (ddsoff + FreqBase + TxOffset) * ddswork1;
                    else ddswork2 = (ddsoff + FreqBase) * ddswork1;
                }
                else
                {
                    long ritdata = 0;
                    if (RitON) ritdata = RITamount;
                    if (RxOfsON) ddswork2 = (ddsoff + FreqBase + RxOffset + ritdata) * ddswork1;
                    else ddswork2 = (ddsoff + FreqBase + ritdata) * ddswork1;
                }

                // Truncated, not rounded, before the VFO multiplier is applied, so the multiplier
                // scales the truncated word.
                long ddswork3 = (long)ddswork2;
                ddswork3 *= VFOx;
                // Gives at least six upper-case hex digits; the steps below fit them to eight.
                ByteSent.Text = ddswork3.ToString("X6");

                // The word has at least six hex digits, and the two identical checks pad it up to
                // eight.
                if (ByteSent.Text.Length < 8) ByteSent.Text = "0" + ByteSent.Text;
                if (ByteSent.Text.Length < 8) ByteSent.Text = "0" + ByteSent.Text;
                // A word of nine to eleven digits gets a leading zero and is then cut to its first
                // eight digits by the next line, so the upper digits are the ones kept.
                if (ByteSent.Text.Length > 8 & ByteSent.Text.Length < 12) ByteSent.Text = "0" + ByteSent.Text;
                if (ByteSent.Text.Length > 9) ByteSent.Text = ByteSent.Text.Substring(0, 8);
                // The control word makes a ten-digit, five-byte command: eight word digits
                // followed, for example, by "02".
                ByteSent.Text = ByteSent.Text + ControlWord;
                outString = ByteSent.Text;
                sendData();
            }
            else
            {
                // Raw frequency in Hz as lower-case hex: 7040000 Hz is 6b6c00, padded to 006b6c00
                // and sent as 006b6c0079. This branch ignores RIT, the offsets, VFOx and the
                // transmit state.
                cmdwork = Convert.ToString(ddsoff + FreqBase, 16);
                ByteSent.Text = "";
                // Number of leading zeros needed to reach eight digits.
                int paddcnt = 8 - cmdwork.Length;
                while (paddcnt-- != 0) ByteSent.Text += "0";
                ByteSent.Text += cmdwork;
                ByteSent.Text += "79";
                outString = ByteSent.Text;
                sendData();
            }
        }

        /// <summary>
        /// Shows the attenuation as half the slider value in dB and sends a five-byte command: the
        /// value byte, three zero bytes and AttenControlWord. For example, slider 13 shows 6.5 dB
        /// and sends 0D0000007F.
        /// </summary>
        private void Atten_Update()
        {
            AttenLabel.Text = (AttenBar.Value / 2f).ToString() + " dB";
            ByteSent.Text = AttenBar.Value.ToString("X");
            if (ByteSent.Text.Length < 2) ByteSent.Text = "0" + ByteSent.Text;

            ByteSent.Text = ByteSent.Text + "000000" + AttenControlWord;
            outString = ByteSent.Text;
            sendData();
        }

        /// <summary>
        /// Sends outString as bytes. The write happens only when the port is open, but the command
        /// is logged and UsbRespState set to 1 either way. Only a write exception skips both, after
        /// showing the error.
        /// </summary>
        public void sendData()
        {
            // Ten hex digits become five bytes.
            byte[] bArray = HexStringToByteArray(outString);
            try
            {
                if (USBport.IsOpen)
                {
                    USBport.Write(bArray, 0, bArray.Length);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Serial Port Exception:\n" + ex.Message,
                                "USB Controller ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            lstResults.Items.Add("Sent ");
            lstResults.Items.Add(outString);
            ScrollToBottomOfListBox(); // automatically scroll to the last message

            UsbRespState = 1;
        }

        /// <summary>
        /// Formats each byte as two upper-case hex digits followed by a space, so {0x0A, 0xFF}
        /// gives "0A FF " with a trailing space.
        /// </summary>
        private string ByteArrayToHexString(byte[] data)
        {
            StringBuilder sb = new StringBuilder(data.Length * 3);

            foreach (byte b in data)
                sb.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' '));

            return sb.ToString().ToUpper();
        }

        /// <summary>
        /// Parses pairs of hex digits, upper or lower case, once spaces are removed. It expects an
        /// even number of digits.
        /// </summary>
        public byte[] HexStringToByteArray(String s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        private void ScrollToBottomOfListBox()
        {
            // Selecting the last item makes the list box scroll to it.
            lstResults.SelectedIndex = lstResults.Items.Count - 1;
        }

        // delegate is used to write to a UI control from a non-UI thread
        private delegate void SetTextCallback(string data);

        /// <summary>
        /// Lists a reply and decodes it by usbRetData[4]. Called from the serial thread, it
        /// re-enters itself on the UI thread through Invoke, which waits until the UI thread has
        /// run it, so the serial handler stays blocked while usbRetData is read.
        /// </summary>
        private void SetText(string data)
        {
            ushort tmpval;
            string tmpstrg;

            if (USBRxDlistBox.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                this.Invoke(d, new object[] { data });
            }
            else
            {
                USBRxDlistBox.Items.Add(data);
                USBRxDlistBox.SelectedIndex = USBRxDlistBox.Items.Count - 1;

                eepromRdata = 0xff;
                switch (usbRetData[4])
                {
                    case 0x7D:  // EEPROM data
                        eepromRdata = usbRetData[2];
                        break;

                    case 0x7C:  // Transmit pins data
                        // Byte 0 holds the transmit status. 0x55 and 0xAA both mean transmitting
                        // and differ only in the label (TX-H or TX-U). Values not listed leave the
                        // state unchanged.
                        switch (usbRetData[0])
                        {
                            case 0:
                                transmitting = false;
                                RTBoxlabel.Text = " RX ";
                                RTBoxlabel.BackColor = System.Drawing.SystemColors.Control;
                                break;
                            case 0x55:
                                transmitting = true;
                                RTBoxlabel.Text = "TX-H";
                                RTBoxlabel.BackColor = System.Drawing.Color.Red;
                                break;
                            case 0xAA:
                                transmitting = true;
                                RTBoxlabel.Text = "TX-U";
                                RTBoxlabel.BackColor = System.Drawing.Color.Red;
                                break;
                            case 0xFF:
                                transmitting = false;
                                RTBoxlabel.Text = "RX-ER";
                                RTBoxlabel.BackColor = System.Drawing.Color.Yellow;
                                break;
                        }
                        break;

                    case 0x7E:  // A/D Conversion data
                        tmpstrg = usbRetData[1].ToString("X2");
                        tmpstrg += " - ";
                        // The value takes byte 3 as the high byte and byte 2 as the low byte, and
                        // byte 1 is shown first. For example, bytes 05, 34 and 02 at positions 1–3
                        // give "05 - 0234".
                        tmpval = (ushort)(usbRetData[3] << 8);
                        tmpval &= 0xFF00;
                        tmpval |= (ushort)(usbRetData[2] & 0x0FFF);
                        tmpstrg += tmpval.ToString("X4");
                        ADResultslistBox.Items.Add(tmpstrg);
                        ADResultslistBox.SelectedIndex = ADResultslistBox.Items.Count - 1;
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Switches band: it saves the old band's scroll position in ScIndex, sets FreqBase and the
        /// scroll range, restores the new band's position, and sends the frequency and filter
        /// commands. Maxima are the span plus 9 because with LargeChange 10 a scroll bar's
        /// reachable value is Maximum − LargeChange + 1; for 40 M that is 309 − 10 + 1 = 300 kHz.
        /// </summary>
        private void BandList_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Saved before CurScrollIndex changes, so returning to the old band restores its
            // position.
            ScIndex[CurScrollIndex] = FreqScroll.Value;
            CurScrollIndex = BandList.SelectedIndex;

            FreqScroll.Minimum = 0;
            FreqScroll.LargeChange = 10;

            Pfreq.Minimum = 0;
            Pfreq.Maximum = 2000;
            // Fine tuning is recentred on every band change.
            Pfreq.Value = (Pfreq.Maximum - Pfreq.Minimum) / 2;

            switch (BandList.SelectedIndex)
            {
                case 0:
                    FreqBase = 1800000;
                    FreqScroll.Maximum = 200 + 9;
                    if (bpftype == 1) bpfband = 0;
                    if ((PICmode & 2) == 2) hamband = 0;
                    break;

                case 1:
                    FreqBase = 3500000;     // 3.5 - 4.0 500kHz
                    FreqScroll.Maximum = 500 + 9;
                    if (bpftype == 1) bpfband = 1;
                    if ((PICmode & 2) == 2) hamband = 1;
                    break;

                // 60 M narrows fine tuning to 500–1500 and starts it at 500.
                case 2:
                    FreqBase = 5330000;     // 5.33 - 5.405 75kHz
                    FreqScroll.Maximum = 73 + 9;
                    Pfreq.Value = 500;
                    Pfreq.Minimum = 500;
                    Pfreq.Maximum = 1500;
                    if (bpftype == 1) bpfband = 2;
                    if ((PICmode & 2) == 2) hamband = 2;
                    break;

                case 3:
                    FreqBase = 7000000;     // 7.0 - 7.3 300kHz
                    FreqScroll.Maximum = 300 + 9;
                    if (bpftype == 1) bpfband = 5;
                    if ((PICmode & 2) == 2) hamband = 3;
                    break;

                case 4:
                    FreqBase = 10100000;    // 10.1 - 10.15 50kHz
                    FreqScroll.Maximum = 50 + 9;
                    if (bpftype == 1) bpfband = 5;
                    if ((PICmode & 2) == 2) hamband = 4;
                    break;

                case 5:
                    FreqBase = 14000000;    // 14.0 - 14.35 350kHz
                    FreqScroll.Maximum = 350 + 9;
                    if (bpftype == 1) bpfband = 6;
                    if ((PICmode & 2) == 2) hamband = 5;
                    break;

                case 6:
                    FreqBase = 18068000;    // 18.068 - 18.168 100kHz
                    FreqScroll.Maximum = 100 + 9;
                    if (bpftype == 1) bpfband = 7;
                    if ((PICmode & 2) == 2) hamband = 6;
                    break;

                case 7:
                    FreqBase = 21000000;    // 21.0 - 21.45 450kHz
                    FreqScroll.Maximum = 450 + 9;
                    if (bpftype == 1) bpfband = 7;
                    if ((PICmode & 2) == 2) hamband = 7;
                    break;

                case 8:
                    FreqBase = 24890000;    // 24.89 - 24.99 100kHz
                    FreqScroll.Maximum = 100 + 9;
                    if (bpftype == 1) bpfband = 7;
                    if ((PICmode & 2) == 2) hamband = 8;
                    break;

                case 9:
                    FreqBase = 28000000;    // 28.0 - 29.7 1700kHz
                    FreqScroll.Maximum = 1700 + 9;
                    if (bpftype == 1) bpfband = 7;
                    if ((PICmode & 2) == 2) hamband = 9;
                    break;

                case 10:
                    FreqBase = 50000000;    // 50.0 - 54.0 4000kHz
                    FreqScroll.Maximum = 4000 + 9;
                    if (bpftype == 1) bpfband = 3;
                    if ((PICmode & 2) == 2) hamband = 10;
                    break;

                // General coverage: 1 kHz steps up to 200000, with page steps of 1000.
                case 11:
                    FreqBase = 500000;      // 500 kHz - 200.5 MHz
                    FreqScroll.Maximum = 200000;
                    FreqScroll.LargeChange = 1000;
                    if (bpftype == 1) bpfband = 3;
                    if ((PICmode & 2) == 2) hamband = 11;
                    break;

                // Reached when no item is selected (index −1). It falls back to the 40 M values
                // and saves their position under index 3.
                default:
                    FreqBase = 7000000;     // 7.0 - 7.3
                    FreqScroll.Maximum = 300 + 9;
                    CurScrollIndex = 3;
                    if (bpftype == 1) bpfband = 5;
                    if ((PICmode & 2) == 2) hamband = 3;
                    break;

            }

            // Assigning the value raises ValueChanged, and so runs DDS_Update, only when the value
            // changes. The explicit call below still sends the new FreqBase when the position
            // stays the same.
            FreqScroll.Value = ScIndex[CurScrollIndex];
            // Kept only in settings memory here; the Save in USBVFO_FormClosing writes them out.
            Properties.Settings.Default.GlobalBand = BandList.SelectedIndex;
            Properties.Settings.Default.GlobalFreqScroll = FreqScroll.Value;

            if (USBport.IsOpen)
            {
                DDS_Update();
            }

            // PICmode bit 1: sends the band index as one byte, so index 10 builds 0a00000074.
            if ((PICmode & 2) == 2)
            {
                ByteSent.Text = "0";
                ByteSent.Text += Convert.ToString(hamband, 16);
                if (ByteSent.Text.Length < 2) ByteSent.Text += "0";
                ByteSent.Text += "00000074";
                outString = ByteSent.Text;
                sendData();
            }

            // bpftype 1: sends the filter code with its fixed suffix, so code 5 builds 050100007B.
            if (bpftype == 1)   // PIC-ALL
            {
                ByteSent.Text = "0";
                ByteSent.Text += Convert.ToString(bpfband, 16);
                if (ByteSent.Text.Length < 2) ByteSent.Text += "0";
                ByteSent.Text += "0100007B";
                outString = ByteSent.Text;
                sendData();
            }
        }

        private void Pfreq_Scroll(object sender, EventArgs e)
        {
            DDS_Update();
        }

        /// <summary>
        /// Runs on a thread-pool thread when serial data arrives. It reads whatever is buffered,
        /// which need not be exactly one reply, copies it into usbRetData and passes the hex text
        /// to SetText. Errors go through ErrorMessageBoxThread, so this thread does not wait on a
        /// dialog.
        /// </summary>
        private void USBport_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            intBytes = USBport.BytesToRead;
            byte[] tmpdata = new byte[intBytes];

            string data;
            try
            {
                USBport.Read(tmpdata, 0, intBytes);
                usbRetDataCount = intBytes;
                for (int i = 0; i < intBytes; i++)
                {
                    usbRetData[i] = tmpdata[i];
                }
                data = ByteArrayToHexString(tmpdata);

            }
            catch (Exception ex)
            {
                ErrorMessageBoxThread("Serial Port Exception:\n" + ex.Message);
                return;
            }

            SetText(data);
            Usbresponses = true;

            // Marks a reply to a sent command only if one was pending.
            if (UsbRespState == 1) UsbRespState = 2;
        }

        private void USBportName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The new name takes effect at the next Open.
            USBport.PortName = USBportName.Text;
        }

        /// <summary>
        /// Each multiplier button saves its factor in VFOx and the settings, then resends the
        /// frequency.
        /// </summary>
        private void VFOButton1_CheckedChanged(object sender, EventArgs e)
        {
            VFOx = 1;
            Properties.Settings.Default.GlobalVFOMult = 1;
            DDS_Update();
        }

        private void VFOButton2_CheckedChanged(object sender, EventArgs e)
        {
            VFOx = 4;
            Properties.Settings.Default.GlobalVFOMult = 4;
            DDS_Update();
        }

        private void VFOButton3_CheckedChanged(object sender, EventArgs e)
        {
            VFOx = 2;
            Properties.Settings.Default.GlobalVFOMult = 2;
            DDS_Update();
        }

        /// <summary>
        /// All nine config handlers follow this pattern. Put the 8x init code in ControlWord and
        /// DDSType, and get the init command from the ConfigDDS dialog or, while autoConfigDDS is
        /// set during Connect, from prepareDDSInit. Then send it, switch ControlWord to the run
        /// code (here 80 then 01), check only this menu item, show the clock and multiplier, and
        /// send the frequency.
        /// </summary>
        private void aD9850DDS30Config(object sender, EventArgs e)
        {
            ControlWord = "80";
            DDSType = ControlWord;
            // The attenuation controls are shown only for type 83.
            AttengroupBox.Visible = false;
            if (!autoConfigDDS)
            {
                ConfigDDS frm = new ConfigDDS();
                frm.ShowDialog(this);
            }
            else
            {
                prepareDDSInit();           // GEN3 connection initialization code
            }
            // outString is shared and keeps the last command built anywhere, so this test fails
            // only if nothing has set it since start-up.
            if (!string.IsNullOrEmpty(outString))
            {
                sendData();
                // The frequency command that DDS_Update sends next carries this run code.
                ControlWord = "01";
                aD9851DDS60ToolStripMenuItem.Checked = false;
                aD9850DDS30ToolStripMenuItem.Checked = true;
                aD9854IQProToolStripMenuItem.Checked = false;
                aD9958ToolStripMenuItem.Checked = false;
                aD9951ToolStripMenuItem.Checked = false;
                aD9912ToolStripMenuItem.Checked = false;
                aD9832ToolStripMenuItem.Checked = false;
                aD9833ToolStripMenuItem.Checked = false;
                aD9834ToolStripMenuItem.Checked = false;
                // The clock is shown in whole MHz by integer division, so 125000000 gives 125.
                toolStripStatusLabel1.Text = "DDS 30; Clock: " + (DDSclock / 1000000).ToString() + ", Mult: " + ClkM.ToString();
                Properties.Settings.Default.GlobalDDSDescr = toolStripStatusLabel1.Text;
                DDS_Update();
            }
        }

        /// <summary>
        /// Same pattern with codes 81 then 02.
        /// </summary>
        private void aD9851DDS60Config(object sender, EventArgs e)
        {
            ControlWord = "81";
            DDSType = ControlWord;
            AttengroupBox.Visible = false;
            if (!autoConfigDDS)
            {
                ConfigDDS frm = new ConfigDDS();
                frm.ShowDialog(this);
            }
            else
            {
                prepareDDSInit();           // GEN3 connection initialization code
            }
            if (!string.IsNullOrEmpty(outString))
            {
                sendData();
                ControlWord = "02";
                aD9851DDS60ToolStripMenuItem.Checked = true;
                aD9850DDS30ToolStripMenuItem.Checked = false;
                aD9854IQProToolStripMenuItem.Checked = false;
                aD9958ToolStripMenuItem.Checked = false;
                aD9951ToolStripMenuItem.Checked = false;
                aD9912ToolStripMenuItem.Checked = false;
                aD9832ToolStripMenuItem.Checked = false;
                aD9833ToolStripMenuItem.Checked = false;
                aD9834ToolStripMenuItem.Checked = false;
                toolStripStatusLabel1.Text = "DDS 60; Clock: " + (DDSclock / 1000000).ToString() + ", Mult: " + ClkM.ToString();
                Properties.Settings.Default.GlobalDDSDescr = toolStripStatusLabel1.Text;
                DDS_Update();
            }
        }

        /// <summary>
        /// Same pattern with codes 82 then 03.
        /// </summary>
        private void aD9854IQProConfig(object sender, EventArgs e)
        {
            ControlWord = "82";
            DDSType = ControlWord;
            AttengroupBox.Visible = false;
            if (!autoConfigDDS)
            {
                ConfigDDS frm = new ConfigDDS();
                frm.ShowDialog(this);
            }
            else
            {
                prepareDDSInit();           // GEN3 connection initialization code
            }
            if (!string.IsNullOrEmpty(outString))
            {
                sendData();
                ControlWord = "03";
                aD9851DDS60ToolStripMenuItem.Checked = false;
                aD9850DDS30ToolStripMenuItem.Checked = false;
                aD9854IQProToolStripMenuItem.Checked = true;
                aD9958ToolStripMenuItem.Checked = false;
                aD9951ToolStripMenuItem.Checked = false;
                aD9912ToolStripMenuItem.Checked = false;
                aD9832ToolStripMenuItem.Checked = false;
                aD9833ToolStripMenuItem.Checked = false;
                aD9834ToolStripMenuItem.Checked = false;
                toolStripStatusLabel1.Text = "IQPro; Clock: " + (DDSclock / 1000000).ToString() + ", Mult: " + ClkM.ToString();
                Properties.Settings.Default.GlobalDDSDescr = toolStripStatusLabel1.Text;
                DDS_Update();
            }
        }

        /// <summary>
        /// Same pattern with codes 84 then 05.
        /// </summary>
        private void aD9958Config(object sender, EventArgs e)
        {
            ControlWord = "84";
            DDSType = ControlWord;
            AttengroupBox.Visible = false;
            if (!autoConfigDDS)
            {
                ConfigDDS frm = new ConfigDDS();
                frm.ShowDialog(this);
            }
            else
            {
                prepareDDSInit();           // GEN3 connection initialization code
            }
            if (!string.IsNullOrEmpty(outString))
            {
                sendData();
                ControlWord = "05";
                aD9851DDS60ToolStripMenuItem.Checked = false;
                aD9850DDS30ToolStripMenuItem.Checked = false;
                aD9854IQProToolStripMenuItem.Checked = false;
                aD9958ToolStripMenuItem.Checked = true;
                aD9951ToolStripMenuItem.Checked = false;
                aD9912ToolStripMenuItem.Checked = false;
                aD9832ToolStripMenuItem.Checked = false;
                aD9833ToolStripMenuItem.Checked = false;
                aD9834ToolStripMenuItem.Checked = false;
                toolStripStatusLabel1.Text = "AD9958; Clock: " + (DDSclock / 1000000).ToString() + ", Mult: " + ClkM.ToString();
                Properties.Settings.Default.GlobalDDSDescr = toolStripStatusLabel1.Text;
                DDS_Update();
            }
        }

        /// <summary>
        /// Same pattern with codes 83 then 04. Only this type shows the attenuation controls, and
        /// it gets a different init byte from prepareDDSInit.
        /// </summary>
        private void aD9951Config(object sender, EventArgs e)
        {
            ControlWord = "83";
            DDSType = ControlWord;
            AttengroupBox.Visible = true;
            if (!autoConfigDDS)
            {
                ConfigDDS frm = new ConfigDDS();
                frm.ShowDialog(this);
            }
            else
            {
                prepareDDSInit();           // GEN3 connection initialization code
            }
            if (!string.IsNullOrEmpty(outString))
            {
                sendData();
                ControlWord = "04";
                aD9851DDS60ToolStripMenuItem.Checked = false;
                aD9850DDS30ToolStripMenuItem.Checked = false;
                aD9854IQProToolStripMenuItem.Checked = false;
                aD9958ToolStripMenuItem.Checked = false;
                aD9951ToolStripMenuItem.Checked = true;
                aD9912ToolStripMenuItem.Checked = false;
                aD9832ToolStripMenuItem.Checked = false;
                aD9833ToolStripMenuItem.Checked = false;
                aD9834ToolStripMenuItem.Checked = false;
                toolStripStatusLabel1.Text = "Brainerd 995x; Clock: " + (DDSclock / 1000000).ToString() + ", Mult: " + ClkM.ToString();
                Properties.Settings.Default.GlobalDDSDescr = toolStripStatusLabel1.Text;
                DDS_Update();
            }
        }

        /// <summary>
        /// Same pattern with codes 88 then 09.
        /// </summary>
        private void aD9912Config(object sender, EventArgs e)
        {
            ControlWord = "88";
            DDSType = ControlWord;
            AttengroupBox.Visible = false;
            if (!autoConfigDDS)
            {
                ConfigDDS frm = new ConfigDDS();
                frm.ShowDialog(this);
            }
            else
            {
                prepareDDSInit();           // GEN3 connection initialization code
            }
            if (!string.IsNullOrEmpty(outString))
            {
                sendData();
                ControlWord = "09";
                aD9851DDS60ToolStripMenuItem.Checked = false;
                aD9850DDS30ToolStripMenuItem.Checked = false;
                aD9854IQProToolStripMenuItem.Checked = false;
                aD9958ToolStripMenuItem.Checked = false;
                aD9951ToolStripMenuItem.Checked = false;
                aD9912ToolStripMenuItem.Checked = true;
                aD9832ToolStripMenuItem.Checked = false;
                aD9833ToolStripMenuItem.Checked = false;
                aD9834ToolStripMenuItem.Checked = false;
                toolStripStatusLabel1.Text = "Brainerd 9912; Clock: " + (DDSclock / 1000000).ToString() + ", Mult: " + ClkM.ToString();
                Properties.Settings.Default.GlobalDDSDescr = toolStripStatusLabel1.Text;
                DDS_Update();
            }
        }


        /// <summary>
        /// Same pattern with codes 85 then 06.
        /// </summary>
        private void aD9832Config(object sender, EventArgs e)
        {
            ControlWord = "85";
            DDSType = ControlWord;
            AttengroupBox.Visible = false;
            if (!autoConfigDDS)
            {
                ConfigDDS frm = new ConfigDDS();
                frm.ShowDialog(this);
            }
            else
            {
                prepareDDSInit();           // GEN3 connection initialization code
            }
            if (!string.IsNullOrEmpty(outString))
            {
                sendData();
                ControlWord = "06";
                aD9851DDS60ToolStripMenuItem.Checked = false;
                aD9850DDS30ToolStripMenuItem.Checked = false;
                aD9854IQProToolStripMenuItem.Checked = false;
                aD9958ToolStripMenuItem.Checked = false;
                aD9951ToolStripMenuItem.Checked = false;
                aD9912ToolStripMenuItem.Checked = false;
                aD9832ToolStripMenuItem.Checked = true;
                aD9833ToolStripMenuItem.Checked = false;
                aD9834ToolStripMenuItem.Checked = false;
                toolStripStatusLabel1.Text = "DDS9 TF; Clock: " + (DDSclock / 1000000).ToString() + ", Mult: " + ClkM.ToString();
                Properties.Settings.Default.GlobalDDSDescr = toolStripStatusLabel1.Text;
                DDS_Update();
            }
        }

        /// <summary>
        /// Same pattern with codes 86 then 07.
        /// </summary>
        private void aD9833Config(object sender, EventArgs e)
        {
            ControlWord = "86";
            DDSType = ControlWord;
            AttengroupBox.Visible = false;
            if (!autoConfigDDS)
            {
                ConfigDDS frm = new ConfigDDS();
                frm.ShowDialog(this);
            }
            else
            {
                prepareDDSInit();           // GEN3 connection initialization code
            }
            if (!string.IsNullOrEmpty(outString))
            {
                sendData();
                ControlWord = "07";
                aD9851DDS60ToolStripMenuItem.Checked = false;
                aD9850DDS30ToolStripMenuItem.Checked = false;
                aD9854IQProToolStripMenuItem.Checked = false;
                aD9958ToolStripMenuItem.Checked = false;
                aD9951ToolStripMenuItem.Checked = false;
                aD9912ToolStripMenuItem.Checked = false;
                aD9832ToolStripMenuItem.Checked = false;
                aD9833ToolStripMenuItem.Checked = true;
                aD9834ToolStripMenuItem.Checked = false;
                toolStripStatusLabel1.Text = "CASH UBW; Clock: " + (DDSclock / 1000000).ToString() + ", Mult: " + ClkM.ToString();
                Properties.Settings.Default.GlobalDDSDescr = toolStripStatusLabel1.Text;
                DDS_Update();
            }
        }

        /// <summary>
        /// Same pattern with codes 87 then 08.
        /// </summary>
        private void aD9834Config(object sender, EventArgs e)
        {
            ControlWord = "87";
            DDSType = ControlWord;
            AttengroupBox.Visible = false;
            if (!autoConfigDDS)
            {
                ConfigDDS frm = new ConfigDDS();
                frm.ShowDialog(this);
            }
            else
            {
                prepareDDSInit();           // GEN3 connection initialization code
            }
            if (!string.IsNullOrEmpty(outString))
            {
                sendData();
                ControlWord = "08";
                aD9851DDS60ToolStripMenuItem.Checked = false;
                aD9850DDS30ToolStripMenuItem.Checked = false;
                aD9854IQProToolStripMenuItem.Checked = false;
                aD9958ToolStripMenuItem.Checked = false;
                aD9951ToolStripMenuItem.Checked = false;
                aD9912ToolStripMenuItem.Checked = false;
                aD9832ToolStripMenuItem.Checked = false;
                aD9833ToolStripMenuItem.Checked = false;
                aD9834ToolStripMenuItem.Checked = true;
                toolStripStatusLabel1.Text = "FCC-2; Clock: " + (DDSclock / 1000000).ToString() + ", Mult: " + ClkM.ToString();
                Properties.Settings.Default.GlobalDDSDescr = toolStripStatusLabel1.Text;
                DDS_Update();
            }
        }

        /// <summary>
        /// Builds the init command: one byte, three zero bytes, then ControlWord's 8x code. For 83
        /// the byte is ClkM × 8 + 4, so ClkM 6 gives 0x34 and 3400000083. For the other codes the
        /// byte is ClkM alone, as in 0600000081.
        /// </summary>
        public void prepareDDSInit()
        {
            int tmpval;
            if (ControlWord == "83")
            {
                tmpval = (ClkM << 3);
                tmpval += 4;
            }
            else
            {
                tmpval = ClkM;
            }
            outString = tmpval.ToString("X2") + "000000" + ControlWord;
        }

        private void AttenBar_Scroll(object sender, EventArgs e)
        {
            Atten_Update();
        }

        private void toolStripMenuCalibDDS_Click(object sender, EventArgs e)
        {
            CalibrateDDS frm = new CalibrateDDS();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Closes the port, ignoring errors so the settings are still saved. It then stores the
        /// tuning state and writes every setting, including those the band, multiplier, DDS and
        /// auto-connect handlers set in memory.
        /// </summary>
        private void USBVFO_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (USBport.IsOpen)
                {
                    USBport.Close();
                }
            }
            catch (Exception)
            {
                // do nothing
            }

            Properties.Settings.Default.GlobalNo = No;
            Properties.Settings.Default.GlobalFreqScroll = FreqScroll.Value;
            Properties.Settings.Default.GlobalFreq = FreqBox.Text;
            Properties.Settings.Default.GlobalPFreq = Pfreq.Value;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Rescans for a USB serial port when a device arrives, unless the port is already open.
        /// </summary>
        private void OnUSBArrived(object sender, USBDetectorEventArgs e)
        {
            if (USBport.IsOpen)
            {
                return;
            }

            SetUSBport();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            // Null until the constructor creates the detector, and messages can arrive before
            // that.
            if (USBDetector != null)
            {
                USBDetector.WndProc(ref m);
            }
        }

        /// <summary>
        /// Refills the port list from the names the system reports. It keeps USBport's name
        /// selected if listed; otherwise it selects the first entry, which sets the port name
        /// through the selection handler. With no ports at all it closes the form after a message.
        /// </summary>
        public void GetSerialPorts()
        {
            string[] serialPorts = System.IO.Ports.SerialPort.GetPortNames();
            USBportName.Items.Clear();
            foreach (string sPort in serialPorts)
            {      // Add GUI ListBox items for com detection
                USBportName.Items.Add(sPort);
            }

            if (USBportName.Items.Contains(USBport.PortName))
            {
                USBportName.Text = USBport.PortName;
            }
            else if (USBportName.Items.Count > 0)
            {
                USBportName.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show(this, "There are no COM Ports detected on this computer.\nPlease install a COM Port and restart this app.", "No COM Ports Installed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
            }
        }

        /// <summary>
        /// Adds each system port not yet listed, makes it the selected and active port, and
        /// announces it. With several new ports, the last one stays selected.
        /// </summary>
        public void GetNewPort()
        {
            string[] serialPorts = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string sPort in serialPorts)
            {
                if (!USBportName.Items.Contains(sPort))
                {
                    USBportName.Items.Add(sPort);
                    USBportName.Text = sPort;
                    USBport.PortName = sPort;
                    MessageBox.Show(this, "PIC DDS Port is " + USBportName.Text, "USB Port", MessageBoxButtons.OK);
                }
            }
        }

        private void SetUSBport()
        {
            string devName, comPort;

            // Only ports whose PnP ID contains "USB" are considered; with auto-connect enabled, the
            // first one that opens is kept.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * from Win32_SerialPort");  // WMI namespace
            foreach (ManagementObject device in searcher.Get())                // device descriptor in WMI namespace
            {
                devName = Convert.ToString(device.GetPropertyValue("PNPDeviceID"));
                if (devName.Contains("USB"))
                {
                    devName = Convert.ToString(device.GetPropertyValue("Name"));
                    if (devName.Contains("COM"))
                    {
                        // Extracts the number from a name such as "USB Serial Port (COM5)":
                        // portStart lands on the 5 and portEnd on the ')', giving COM5. Without
                        // "(COM", portStart is 3 and portEnd −1, so one character at index 3 is
                        // used, and "COM7 …" gives COM7.
                        int portStart = devName.IndexOf("(COM") + 4;
                        int portEnd = devName.IndexOf("(COM") >= 0 ? devName.IndexOf(')', portStart) : -1;
                        comPort = "COM" + devName.Substring(portStart, portEnd > portStart ? portEnd - portStart : 1);
                        USBport.PortName = comPort;
                        // Refreshes the list so the combo box shows this port.
                        GetSerialPorts();

                        if (enableUSBautoStart)
                        {
                            // btnConnect_Click toggles the port. Here it opens it, since the loop
                            // stops as soon as a port is open.
                            this.btnConnect_Click(null, null);
                        }
                        IsUSBdetected = true;
                        // An open port's name cannot change, and btnConnect_Click would close it.
                        if (USBport.IsOpen) break;
                    }
                }
            }
        }

        private void PFreqRecenterbutton_Click(object sender, EventArgs e)
        {
            Pfreq.Value = (Pfreq.Maximum - Pfreq.Minimum) / 2;
            DDS_Update();
        }

        /// <summary>
        /// Shows the message on a new thread, so the calling serial thread returns at once instead
        /// of waiting for the dialog.
        /// </summary>
        public void ErrorMessageBoxThread(string errmsg)
        {
            Thread aThread = new System.Threading.Thread(delegate ()
            {
                MessageBox.Show(errmsg, "USB Controller ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            });
            aThread.Start();
        }

        private void pICBdConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConfigBD frm = new ConfigBD();
            frm.ShowDialog(this);
        }

        private void eEPROMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EEPROM frm = new EEPROM();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Shows or hides both traffic lists and resizes the active form to 600 or 378 pixels. The
        /// active form is this one when its own menu is clicked.
        /// </summary>
        private void debugOnOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PgmDebug == 1)
            {
                PgmDebug = 0;
                debugOnOffToolStripMenuItem.Checked = false;
                lstResults.Visible = false;
                USBRxDlistBox.Visible = false;
                ActiveForm.Height = 378;
            }
            else
            {
                PgmDebug = 1;
                debugOnOffToolStripMenuItem.Checked = true;
                lstResults.Visible = true;
                USBRxDlistBox.Visible = true;
                ActiveForm.Height = 600;
            }
        }

        /// <summary>
        /// Shows the slider as an offset of −5000 to +5000 Hz from its centre at 5000, and sends it
        /// only while RIT is on.
        /// </summary>
        private void RITtrackBar_Scroll(object sender, EventArgs e)
        {
            RITamount = RITtrackBar.Value;
            RITValuelabel.Text = Convert.ToString(RITamount - 5000);
            if (RitON)
            {
                if ((PICmode & 1) == 1)
                {
                    // PICmode bit 0: DDS_Update adds this signed Hz offset to the receive
                    // frequency.
                    RITamount -= 5000;
                    DDS_Update();
                }
                else
                {
                    // Otherwise a 16-bit sign-magnitude word is sent. For example, 4200 becomes
                    // 800 | 0x8000 = 8320 and is sent as 1000832076, while 5300 becomes 012c and
                    // is sent as 1000012c76.
                    if (RITamount < 5000)
                    {
                        RITamount = 5000 - RITamount;
                        RITamount |= 0x8000;        // Sign in DS1, POSITIVE if set
                    }
                    else
                    {
                        RITamount -= 5000;
                        RITamount &= 0x7FFF;        // Sign in DS1, NEGATIVE if cleared
                    }
                    ByteSent.Text = "1000";
                    cmdwork = Convert.ToString(RITamount, 16);
                    int paddcnt = 4 - cmdwork.Length;
                    while (paddcnt-- != 0) ByteSent.Text += "0";
                    ByteSent.Text += cmdwork;
                    ByteSent.Text += "76";
                    outString = ByteSent.Text;
                    sendData();
                }
            }
        }

        /// <summary>
        /// Toggles RIT and its LED. Turning it on reads the slider and applies it as
        /// RITtrackBar_Scroll does. Turning it off sets a zero offset, through DDS_Update with
        /// PICmode bit 0 and otherwise with the fixed command 1100000076.
        /// </summary>
        private void btnRIT_Click(object sender, EventArgs e)
        {
            if (!RitON)
            {
                ledRIT.Active = true;
                RitON = true;

                RITamount = RITtrackBar.Value;
                RITValuelabel.Text = Convert.ToString(RITamount - 5000);

                if ((PICmode & 1) == 1)
                {
                    RITamount -= 5000;
                    DDS_Update();
                }
                else
                {
                    if (RITamount < 5000)
                    {
                        RITamount = 5000 - RITamount;
                        RITamount |= 0x8000;        // Sign in DS1, POSITIVE if set
                    }
                    else
                    {
                        RITamount -= 5000;
                        RITamount &= 0x7FFF;        // Sign in DS1, NEGATIVE if cleared
                    }
                    ByteSent.Text = "1000";
                    cmdwork = Convert.ToString(RITamount, 16);
                    int paddcnt = 4 - cmdwork.Length;
                    while (paddcnt-- != 0) ByteSent.Text += "0";
                    ByteSent.Text += cmdwork;
                    ByteSent.Text += "76";
                    outString = ByteSent.Text;
                    sendData();
                }
            }
            else
            {
                ledRIT.Active = false;
                RitON = false;

                RITamount = 5000;
                if ((PICmode & 1) == 1)
                {
                    RITamount -= 5000;
                    DDS_Update();
                }
                else
                {
                    RITamount = 0;
                    ByteSent.Text = "1100000076";
                    outString = ByteSent.Text;
                    sendData();
                }
            }
        }

        /// <summary>
        /// Recentres the slider and applies a zero offset even while RIT is off. DDS_Update then
        /// adds nothing, because RitON gates the offset.
        /// </summary>
        private void btnRITzero_Click(object sender, EventArgs e)
        {
            RITtrackBar.Value = 5000;
            RITamount = RITtrackBar.Value;
            RITValuelabel.Text = Convert.ToString(RITamount - 5000);
            if ((PICmode & 1) == 1)
            {
                RITamount -= 5000;
                DDS_Update();
            }
            else
            {
                RITamount = 0;
                ByteSent.Text = "1100000076";
                outString = ByteSent.Text;
                sendData();
            }
        }

        private void transmitEnablesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TXEnablesForm form = new TXEnablesForm();
            form.ShowDialog(this);
        }

        private void transmitHardwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TXHW form = new TXHW();
            form.ShowDialog(this);
        }

        private void tRANSMITOFFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // What the Transmit button does when it switches off.
            txLED.Active = false;
            ByteSent.Text = "000000007C";
            outString = ByteSent.Text;
            sendData();
        }

        /// <summary>
        /// Toggles on the LED's state: on sends AA5500007C and off sends 000000007C. The
        /// transmitting flag, and so the offsets DDS_Update uses, changes only when the board
        /// replies with a transmit-status message.
        /// </summary>
        private void TXUSBbutton_Click(object sender, EventArgs e)
        {
            if (!txLED.Active)
            {
                txLED.Active = true;
                ByteSent.Text = "AA5500007C";
                outString = ByteSent.Text;
                sendData();
            }
            else
            {
                txLED.Active = false;
                ByteSent.Text = "000000007C";
                outString = ByteSent.Text;
                sendData();
            }
        }

        /// <summary>
        /// Each VFO-select item sends its fixed command ending in 76 and leaves only itself checked
        /// among the eight items.
        /// </summary>
        private void RTVFOAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ByteSent.Text = "0011000076";
            outString = ByteSent.Text;
            sendData();
            RTVFOAToolStripMenuItem.Checked = true;
            RTVFOBToolStripMenuItem.Checked = false;
            RTVFODToolStripMenuItem.Checked = false;
            RATBToolStripMenuItem.Checked = false;
            RBTAToolStripMenuItem.Checked = false;
            copyABToolStripMenuItem.Checked = false;
            copyBAToolStripMenuItem.Checked = false;
            swapABToolStripMenuItem.Checked = false;
        }

        private void RTVFOBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ByteSent.Text = "0022000076";
            outString = ByteSent.Text;
            sendData();
            RTVFOAToolStripMenuItem.Checked = false;
            RTVFOBToolStripMenuItem.Checked = true;
            RTVFODToolStripMenuItem.Checked = false;
            RATBToolStripMenuItem.Checked = false;
            RBTAToolStripMenuItem.Checked = false;
            copyABToolStripMenuItem.Checked = false;
            copyBAToolStripMenuItem.Checked = false;
            swapABToolStripMenuItem.Checked = false;
        }

        private void RTVFODToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ByteSent.Text = "0044000076";
            outString = ByteSent.Text;
            sendData();
            RTVFOAToolStripMenuItem.Checked = false;
            RTVFOBToolStripMenuItem.Checked = false;
            RTVFODToolStripMenuItem.Checked = true;
            RATBToolStripMenuItem.Checked = false;
            RBTAToolStripMenuItem.Checked = false;
            copyABToolStripMenuItem.Checked = false;
            copyBAToolStripMenuItem.Checked = false;
            swapABToolStripMenuItem.Checked = false;
        }

        private void RATBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ByteSent.Text = "0021000076";
            outString = ByteSent.Text;
            sendData();
            RTVFOAToolStripMenuItem.Checked = false;
            RTVFOBToolStripMenuItem.Checked = false;
            RTVFODToolStripMenuItem.Checked = false;
            RATBToolStripMenuItem.Checked = true;
            RBTAToolStripMenuItem.Checked = false;
            copyABToolStripMenuItem.Checked = false;
            copyBAToolStripMenuItem.Checked = false;
            swapABToolStripMenuItem.Checked = false;
        }

        private void RBTAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ByteSent.Text = "0012000076";
            outString = ByteSent.Text;
            sendData();
            RTVFOAToolStripMenuItem.Checked = false;
            RTVFOBToolStripMenuItem.Checked = false;
            RTVFODToolStripMenuItem.Checked = false;
            RATBToolStripMenuItem.Checked = false;
            RBTAToolStripMenuItem.Checked = true;
            copyABToolStripMenuItem.Checked = false;
            copyBAToolStripMenuItem.Checked = false;
            swapABToolStripMenuItem.Checked = false;
        }

        private void copyABToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ByteSent.Text = "0100000076";
            outString = ByteSent.Text;
            sendData();
            RTVFOAToolStripMenuItem.Checked = false;
            RTVFOBToolStripMenuItem.Checked = false;
            RTVFODToolStripMenuItem.Checked = false;
            RATBToolStripMenuItem.Checked = false;
            RBTAToolStripMenuItem.Checked = false;
            copyABToolStripMenuItem.Checked = true;
            copyBAToolStripMenuItem.Checked = false;
            swapABToolStripMenuItem.Checked = false;
        }

        private void copyBAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ByteSent.Text = "0200000076";
            outString = ByteSent.Text;
            sendData();
            RTVFOAToolStripMenuItem.Checked = false;
            RTVFOBToolStripMenuItem.Checked = false;
            RTVFODToolStripMenuItem.Checked = false;
            RATBToolStripMenuItem.Checked = false;
            RBTAToolStripMenuItem.Checked = false;
            copyABToolStripMenuItem.Checked = false;
            copyBAToolStripMenuItem.Checked = true;
            swapABToolStripMenuItem.Checked = false;
        }

        private void swapABToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ByteSent.Text = "0300000076";
            outString = ByteSent.Text;
            sendData();
            RTVFOAToolStripMenuItem.Checked = false;
            RTVFOBToolStripMenuItem.Checked = false;
            RTVFODToolStripMenuItem.Checked = false;
            RATBToolStripMenuItem.Checked = false;
            RBTAToolStripMenuItem.Checked = false;
            copyABToolStripMenuItem.Checked = false;
            copyBAToolStripMenuItem.Checked = false;
            swapABToolStripMenuItem.Checked = true;
        }

        private void bPFilterSetToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BPFTest frm = new BPFTest();
            frm.ShowDialog(this);
        }

        private void aDConvSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ADConvSet frm = new ADConvSet();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Builds the A/D request from one-byte fields: sample count, sequence seed, channel,
        /// destination (02 or 01) and 7E. For example, 5 samples, seed 0, channel 0 and destination
        /// 2 give 050000027E, and the seed becomes 5 for the next request.
        /// </summary>
        private void ADCStartbutton_Click(object sender, EventArgs e)
        {
            ByteSent.Text = "";
            if (ADSamples > 255)
                ADSamples = 255;
            cmdwork = ADSamples.ToString("X2");
            ByteSent.Text += cmdwork;

            // The seed wraps to 0 only after it passes 255: 250 + 5 = 255 is still sent, but 260
            // is not.
            if (ADSeqSeed > 255)
                ADSeqSeed = 0;
            ByteSent.Text += ADSeqSeed.ToString("X2");
            ADSeqSeed += ADSamples;

            if (ADChannel > 7)
                ADChannel = 0;
            ByteSent.Text += ADChannel.ToString("X2");

            if (ADCDestination == 2)
                ByteSent.Text += "02";
            else
                ByteSent.Text += "01";

            ByteSent.Text += "7E";
            outString = ByteSent.Text;
            sendData();
        }

        /// <summary>
        /// Steps one digit of the displayed frequency. amount is the pointer's X position in the
        /// label, and ranges of pixels pick the digit. sv steps FreqScroll in kHz, from 100000 down
        /// to 1 (100 MHz to 1 kHz), and pv steps Pfreq in Hz (100, 10, 1). Positions outside 10–159
        /// step 1 kHz, and the gaps between ranges do nothing.
        /// </summary>
        public void changeFreq(int updown, int amount)
        {
            int sv = 0;
            int pv = 0;

            if ((amount > 9) && (amount < 160))
            {
                if ((amount > 10) && (amount < 23))
                    sv = 100000;
                else
                if ((amount > 26) && (amount < 39))
                    sv = 10000;
                else
                if ((amount > 42) && (amount < 55))
                    sv = 1000;
                else
                if ((amount > 58) && (amount < 71))
                    sv = 100;
                else
                if ((amount > 74) && (amount < 88))
                    sv = 10;
                else
                if ((amount > 90) && (amount < 103))
                    sv = 1;
                else
                if ((amount > 114) && (amount < 127))
                    pv = 100;
                else
                if ((amount > 130) && (amount < 143))
                    pv = 10;
                else
                if ((amount > 146) && (amount < 160))
                    pv = 1;
                else
                    sv = 0;
            }
            else sv = 1;

            if (sv > 0)
            {
                // updown 0 lowers the digit; any other value raises it.
                if (updown == 0) sv = -sv;
                // A step that would leave the range is dropped, not clamped. On 40 M (Maximum 309,
                // so limit 300) at position 40, a 1 MHz step (sv 1000) would give 1040 and is
                // ignored.
                if ((FreqScroll.Value + sv <= FreqScroll.Maximum - 9) &&
                    (FreqScroll.Value + sv >= FreqScroll.Minimum))
                {
                    FreqScroll.Value = FreqScroll.Value + sv;
                    DDS_Update();
                }
            }
            if (pv > 0)
            {
                if (updown == 0) pv = -pv;
                // Fine steps stay within Pfreq's own range.
                if ((Pfreq.Value + pv <= Pfreq.Maximum) &&
                    (Pfreq.Value + pv >= Pfreq.Minimum))
                {
                    Pfreq.Value = Pfreq.Value + pv;
                    DDS_Update();
                }
            }
        }

        /// <summary>
        /// Opens or closes the port. On open it sets autoConfigDDS, so the config handler chosen by
        /// DDSType builds its init command with prepareDDSInit instead of showing the dialog, and
        /// then clears the flag. An unknown DDSType asks the user to configure first. Any exception
        /// is reported and the LED is turned off.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            try // to connect
            {
                if (USBport.IsOpen) // invert
                {
                    USBport.Close();
                    connectLED.Active = false;
                }
                else
                {
                    USBport.Open();

                    connectLED.Active = true;
                    autoConfigDDS = true;		// Trigger DDS module initialization for 'GEN3'

                    switch (DDSType)	// global variable common to PIC and BD module
                    {
                        case "80":
                            aD9850DDS30Config(null, null);
                            break;
                        case "81":
                            aD9851DDS60Config(null, null);
                            break;
                        case "82":
                            aD9854IQProConfig(null, null);
                            break;
                        case "83":
                            aD9951Config(null, null);
                            break;
                        case "84":
                            aD9958Config(null, null);
                            break;
                        case "85":
                            aD9832Config(null, null);
                            break;
                        case "86":
                            aD9833Config(null, null);
                            break;
                        case "87":
                            aD9834Config(null, null);
                            break;
                        case "88":
                            aD9912Config(null, null);
                            break;
                        default:
                            MessageBox.Show(this, "Please click the Config menu to configure your DDS",
                                            "DDS Controller Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            break;
                    }
                    autoConfigDDS = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Serial Port Exception:\n" + ex.Message,
                                "USB Controller ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                connectLED.Active = false;
            }
        }

        /// <summary>
        /// Flips auto-connect and its check mark. The setting reaches disk through the Save in
        /// USBVFO_FormClosing.
        /// </summary>
        private void autoConnectEnabledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (enableUSBautoStart == false)
            {
                enableUSBautoStart = true;
                this.autoConnectEnabledToolStripMenuItem.Checked = true;
            }
            else
            {
                enableUSBautoStart = false;
                this.autoConnectEnabledToolStripMenuItem.Checked = false;
            }
            Properties.Settings.Default.GlobalAutoConnect = enableUSBautoStart;
        }
    }
}
