/*
 * Shows and changes the transmit enables: bit 4 of USBVFO.Board_state and bits 7 and 6 of
 * USBVFO.TxPins. The constructor loads the three check boxes from those fields, and each box's
 * CheckedChanged sets a per-frame flag. UPDATE rewrites only the fields whose flag is set and
 * sends each one as a hex command string through the owning USBVFO form's sendData: a Board_state
 * frame ending "000000FD" and a TxPins frame ending "0000FC".
 */
#pragma warning disable 1591

namespace USB_VFO_Controller
{
    public class TXEnablesForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private static USBVFO mainform;
        /// <summary>
        /// TXHWupd marks a change to the Board_state bit, and TXSERupd marks a change to either
        /// TxPins bit; a value of 1 means that frame is sent on UPDATE. They are not cleared after
        /// sending, so a later UPDATE sends the frame again.
        /// </summary>
        private int TXHWupd, TXSERupd;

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
            this.TxEngroupBox = new System.Windows.Forms.GroupBox();
            this.TxHwcheckBox = new System.Windows.Forms.CheckBox();
            this.TxUSBcheckBox = new System.Windows.Forms.CheckBox();
            this.TxSerialcheckBox = new System.Windows.Forms.CheckBox();
            this.TxEnUPDbutton = new System.Windows.Forms.Button();
            this.TxEnClosebutton = new System.Windows.Forms.Button();
            this.TxEngroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // TxEngroupBox
            // 
            this.TxEngroupBox.Controls.Add(this.TxEnUPDbutton);
            this.TxEngroupBox.Controls.Add(this.TxSerialcheckBox);
            this.TxEngroupBox.Controls.Add(this.TxUSBcheckBox);
            this.TxEngroupBox.Controls.Add(this.TxHwcheckBox);
            this.TxEngroupBox.Location = new System.Drawing.Point(12, 12);
            this.TxEngroupBox.Name = "TxEngroupBox";
            this.TxEngroupBox.Size = new System.Drawing.Size(148, 135);
            this.TxEngroupBox.TabIndex = 0;
            this.TxEngroupBox.TabStop = false;
            this.TxEngroupBox.Text = "Transmit Enables";
            // 
            // TxHwcheckBox
            // 
            this.TxHwcheckBox.AutoSize = true;
            this.TxHwcheckBox.Location = new System.Drawing.Point(7, 29);
            this.TxHwcheckBox.Name = "TxHwcheckBox";
            this.TxHwcheckBox.Size = new System.Drawing.Size(119, 17);
            this.TxHwcheckBox.TabIndex = 0;
            this.TxHwcheckBox.Text = "Tx HW Pins Enable";
            this.TxHwcheckBox.UseVisualStyleBackColor = true;
            this.TxHwcheckBox.CheckedChanged += new System.EventHandler(this.TxHwcheckBox_CheckedChanged);
            // 
            // TxUSBcheckBox
            // 
            this.TxUSBcheckBox.AutoSize = true;
            this.TxUSBcheckBox.Location = new System.Drawing.Point(7, 53);
            this.TxUSBcheckBox.Name = "TxUSBcheckBox";
            this.TxUSBcheckBox.Size = new System.Drawing.Size(99, 17);
            this.TxUSBcheckBox.TabIndex = 1;
            this.TxUSBcheckBox.Text = "Tx USB Enable";
            this.TxUSBcheckBox.UseVisualStyleBackColor = true;
            this.TxUSBcheckBox.CheckedChanged += new System.EventHandler(this.TxUSBcheckBox_CheckedChanged);
            // 
            // TxSerialcheckBox
            // 
            this.TxSerialcheckBox.AutoSize = true;
            this.TxSerialcheckBox.Location = new System.Drawing.Point(7, 77);
            this.TxSerialcheckBox.Name = "TxSerialcheckBox";
            this.TxSerialcheckBox.Size = new System.Drawing.Size(103, 17);
            this.TxSerialcheckBox.TabIndex = 2;
            this.TxSerialcheckBox.Text = "Tx Serial Enable";
            this.TxSerialcheckBox.UseVisualStyleBackColor = true;
            this.TxSerialcheckBox.CheckedChanged += new System.EventHandler(this.TxSerialcheckBox_CheckedChanged);
            // 
            // TxEnUPDbutton
            // 
            this.TxEnUPDbutton.Location = new System.Drawing.Point(35, 100);
            this.TxEnUPDbutton.Name = "TxEnUPDbutton";
            this.TxEnUPDbutton.Size = new System.Drawing.Size(75, 23);
            this.TxEnUPDbutton.TabIndex = 3;
            this.TxEnUPDbutton.Text = "UPDATE";
            this.TxEnUPDbutton.UseVisualStyleBackColor = true;
            this.TxEnUPDbutton.Click += new System.EventHandler(this.TxEnUPDbutton_Click);
            // 
            // TxEnClosebutton
            // 
            this.TxEnClosebutton.Location = new System.Drawing.Point(47, 154);
            this.TxEnClosebutton.Name = "TxEnClosebutton";
            this.TxEnClosebutton.Size = new System.Drawing.Size(75, 23);
            this.TxEnClosebutton.TabIndex = 1;
            this.TxEnClosebutton.Text = "CLOSE";
            this.TxEnClosebutton.UseVisualStyleBackColor = true;
            this.TxEnClosebutton.Click += new System.EventHandler(this.TxEnClosebutton_Click);
            // 
            // TXEnablesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 193);
            this.Controls.Add(this.TxEnClosebutton);
            this.Controls.Add(this.TxEngroupBox);
            this.Name = "TXEnablesForm";
            this.Text = "Transmit Enables";
            this.TxEngroupBox.ResumeLayout(false);
            this.TxEngroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox TxEngroupBox;
        private System.Windows.Forms.Button TxEnUPDbutton;
        private System.Windows.Forms.CheckBox TxSerialcheckBox;
        private System.Windows.Forms.CheckBox TxUSBcheckBox;
        private System.Windows.Forms.CheckBox TxHwcheckBox;
        private System.Windows.Forms.Button TxEnClosebutton;

        /// <summary>
        /// Setting Checked from the device state fires CheckedChanged, so the dirty flags are
        /// cleared after these assignments: updates follow user edits only.
        /// </summary>
        public TXEnablesForm()
        {
            InitializeComponent();
            if ((USBVFO.Board_state & 16) == 16)
            {
                TxHwcheckBox.Checked = true;
            }
            else
            {
                TxHwcheckBox.Checked = false;
            }
            if ((USBVFO.TxPins & 128) == 128)
            {
                TxUSBcheckBox.Checked = true;
            }
            else
            {
                TxUSBcheckBox.Checked = false;
            }
            if ((USBVFO.TxPins & 64) == 64)
            {
                TxSerialcheckBox.Checked = true;
            }
            else
            {
                TxSerialcheckBox.Checked = false;
            }
            TXHWupd = 0;
            TXSERupd = 0;
        }

        private void TxHwcheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            TXHWupd = 1;
        }

        private void TxUSBcheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            TXSERupd = 1;
        }

        private void TxSerialcheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            TXSERupd = 1;
        }

        /// <summary>
        /// When both flags are set, the Board_state frame goes out before the TxPins frame. The
        /// owner must be a USBVFO, because sendData is called on it.
        /// </summary>
        private void TxEnUPDbutton_Click(object sender, System.EventArgs e)
        {
            mainform = (USBVFO)this.Owner;
            string hex;
            if (TXHWupd == 1)
            {
                if (TxHwcheckBox.Checked)
                {
                    USBVFO.Board_state |= 16;
                }
                else
                {
                    USBVFO.Board_state &= 239;
                }
                // This uses the same framing as the EEPROM form, two lowercase hex digits plus
                // "000000FD", so Board_state 0x10 is sent as "10000000FD".
                hex = System.Convert.ToString(USBVFO.Board_state, 16);
                if (hex.Length < 2)
                {
                    hex = "0" + hex;
                }
                if (hex.Length < 2)
                {
                    hex = "0" + hex;
                }
                hex += "000000FD";
                USBVFO.outString = hex;
                mainform.sendData();
            }
            if (TXSERupd == 1)
            {
                // Only bits 7 and 6 of TxPins are changed; the other bits keep their values.
                if (TxUSBcheckBox.Checked)
                {
                    USBVFO.TxPins |= 128;
                }
                else
                {
                    USBVFO.TxPins &= 127;
                }
                if (TxSerialcheckBox.Checked)
                {
                    USBVFO.TxPins |= 64;
                }
                else
                {
                    USBVFO.TxPins &= 191;
                }
                hex = System.Convert.ToString(USBVFO.TxPins, 16);
                string frame = "";
                if (hex.Length == 0)
                {
                    frame += "00";
                }
                if (hex.Length == 1)
                {
                    frame += "0";
                }
                frame += hex;
                // TxPinHW is appended unpadded after the two TxPins digits, so the frame has 3
                // characters when TxPinHW is below 16, and the inserts at index 2 pad it to two
                // digits. For example, TxPins 0xC0 and TxPinHW 5 give "c05", then "c005", then
                // "c0050000FC".
                hex = System.Convert.ToString(USBVFO.TxPinHW, 16);
                frame += hex;
                if (frame.Length < 4)
                {
                    frame = frame.Insert(2, "0");
                }
                if (frame.Length < 4)
                {
                    frame = frame.Insert(2, "0");
                }
                frame += "0000FC";
                USBVFO.outString = frame;
                mainform.sendData();
            }
        }

        /// <summary>
        /// Closes without sending, so box changes not sent with UPDATE are dropped.
        /// </summary>
        private void TxEnClosebutton_Click(object sender, System.EventArgs e)
        {
            mainform = (USBVFO)this.Owner;
            this.Close();
        }
    }
}
