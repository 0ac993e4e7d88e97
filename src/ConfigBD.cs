/*
 * Shows the board's configuration bits held in USBVFO's static fields, and sends board commands
 * through the USBVFO form that owns this dialog. The constructor copies Board_state and PICmode
 * bits into the checkboxes. The Update button rebuilds Board_state from four checkboxes, formats
 * it as a hex command, and passes it to the owner's sendData. The Board ID button sends a query,
 * then a 50 ms timer polls the shared reply fields until a reply arrives or 32 ticks pass. Each
 * handler casts Owner to USBVFO, so the form must be shown with a USBVFO owner.
 */
using System;
using System.Windows.Forms;



namespace USB_VFO_Controller
{
    public partial class ConfigBD : Form
    {

        public ConfigBD()
        {
            // This must run first so the checkboxes exist and their handlers are wired. Setting
            // Checked on the two PIC mode boxes below fires their handlers, which write back the
            // same bit, so PICmode ends unchanged.
            InitializeComponent();
             

                // Bit map used here and in BDUpdbutton_Click: 0x80 is USB Responses, 0x40 is LED
                // Heartbeat, 0x10 is Tx Pin Hardware, and 0x01 is EEPROM Write.
                if ((USBVFO.Board_state & 0x80) == 0x80)
                {
                    BDUSBRespcheckBox.Checked = true;
                }
                else
                {
                    BDUSBRespcheckBox.Checked = false;
                }

                if ((USBVFO.Board_state & 0x40) == 0x40)
                {
                    BDLEDHeartcheckBox.Checked = true;
                }
                else
                {
                    BDLEDHeartcheckBox.Checked = false;
                }

                if ((USBVFO.Board_state & 0x10) == 0x10)
                {
                    BDTxPinHWcheckBox.Checked = true;
                }
                else
                {
                    BDTxPinHWcheckBox.Checked = false;
                }

                if ((USBVFO.Board_state & 0x01) == 0x01)
                {
                    BDEepromWRcheckBox.Checked = true;
                }
                else
                {
                    BDEepromWRcheckBox.Checked = false;
                }

                // Bit 0x01 is Windows Control and 0x02 is PIC Control. They are separate bits, so
                // both boxes can be checked at once, or neither.
                if((USBVFO.PICmode & 0x01) == 0x01)
                {
                    WinModecheckBox.Checked = true;
                }
                else
                {
                    WinModecheckBox.Checked = false;
                }

                if ((USBVFO.PICmode & 0x02) == 0x02)
                {
                    PICModecheckBox.Checked = true;
                }
                else
                {
                    PICModecheckBox.Checked = false;
                }
        }

        /// <summary>
        /// The four board state handlers are empty, so toggling a box changes nothing until Update
        /// is clicked.
        /// </summary>
        private void BDLEDHeartcheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void BDUSBRespcheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void BDTxPinHWcheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void BDEepromWRcheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Bits other than 0x80, 0x40, 0x10 and 0x01 keep their current values. Each clear mask is
        /// the set bit inverted within one byte, for example 0x40 becomes 0xBF.
        /// </summary>
        private void BDUpdbutton_Click(object sender, EventArgs e)
        {
            mainform = (USBVFO)Owner;

            if (BDLEDHeartcheckBox.Checked)
            {
                USBVFO.Board_state |= 0x40;   // set bit
            }
            else
            {
                USBVFO.Board_state &= 0xBF;   // clear bit
            }

            if (BDUSBRespcheckBox.Checked)
            {
                USBVFO.Board_state |= 0x80;   // set bit
            }
            else
            {
                USBVFO.Board_state &= 0x7F;   // clear bit
            };
            if (BDTxPinHWcheckBox.Checked)
            {
                USBVFO.Board_state |= 0x10;   // set bit
            }
            else
            {
                USBVFO.Board_state &= 0xEF;   // clear bit
            };
            if (BDEepromWRcheckBox.Checked)
            {
                USBVFO.Board_state |= 0x01;   // set bit
            }
            else
            {
                USBVFO.Board_state &= 0xFE;   // clear bit
            };

            // Base-16 conversion gives lowercase digits with no leading zero, so the value is
            // padded to two digits. For example, 0xC1 gives "c1", and 0x01 gives "1", which
            // becomes "01".
            USBVFO.cmdwork = Convert.ToString(USBVFO.Board_state, 16);
            if (USBVFO.cmdwork.Length < 2)
            {
                USBVFO.cmdwork = "0" + USBVFO.cmdwork;
            };
            if (USBVFO.cmdwork.Length < 2)
            {
                USBVFO.cmdwork = "0" + USBVFO.cmdwork;
            };

            // The fixed suffix makes a 10-character command, the same length as the ID query. For
            // example, 0xC1 gives "c1000000FD".
            USBVFO.cmdwork += "000000FD";
            mainform.ByteSent.Text = USBVFO.cmdwork;
            // outString must be set before sendData is called, because sendData takes the command
            // from there.
            USBVFO.outString = USBVFO.cmdwork;
            mainform.sendData();


        }

        private void BDClosebutton_Click(object sender, EventArgs e)
        {
            mainform = (USBVFO)Owner;
            Close();
        }

        private void BDIDbutton_Click(object sender, EventArgs e)
        {
            mainform = (USBVFO)Owner;

            // The query is sent whatever the Usbresponses setting is. The flag only decides
            // whether the timer waits for a reply.
            USBVFO.cmdwork = "0000000000";
            mainform.ByteSent.Text = USBVFO.cmdwork;
            USBVFO.outString = USBVFO.cmdwork;

            mainform.sendData();
            if (USBVFO.Usbresponses == true)
            {
               // tmrcount is static and shared, so it is reset here and the timeout counts from
               // this request.
               tmrcount = 0;
               BDcfgtimer1.Enabled = true;   
            }

            else
            {
                MessageBox.Show("USB Responses Disabled");
            }


        }

        private void BDcfgtimer1_Tick(object sender, EventArgs e)
        {
            // A reply is taken only when UsbRespState is 2 and byte 4 is zero. Setting the state
            // back to 0 marks the reply as used. Bytes 0 to 3 hold the hardware code, software ID,
            // software revision and DDS chip code.
            if((USBVFO.UsbRespState == 2) && (USBVFO.usbRetData[4] == 0))
            {
                USBVFO.UsbRespState = 0;
                switch (USBVFO.usbRetData[0])
                {
                    case 0x01:
                        HWIDtextBox.Text = "995x Proto";
                        break;
                    case 0x02:
                        HWIDtextBox.Text = "995x Prod";
                        break;
                                        case 0x10:
                        HWIDtextBox.Text = "UBW/DDS60";
                        break;
                    case 0x80:
                        HWIDtextBox.Text = "TELLALIA Proto";
                        break;
                    default:
                        HWIDtextBox.Text = "Unknown";
                        break;
                }

                // The hex values are not padded. For example, 0x12 shows as "12" and 0x05 shows as
                // "5".
                SWIDtextBox.Text =  Convert.ToString( USBVFO.usbRetData[1], 16);   // hex version
                SWREVtextBox.Text = Convert.ToString(USBVFO.usbRetData[2], 16);
                

                
                // Codes 0x00 to 0x09 map to fixed names, and any other code shows "Unknown".
                switch (USBVFO.usbRetData[3])
                {
                    case 0x00:
                        DDSchiptextBox.Text = "None";
                        break;
                    case 0x01:
                        DDSchiptextBox.Text = "AD9850";
                        break;
                    case 0x02:
                        DDSchiptextBox.Text = "AD9851";
                        break;
                    case 0x03:
                        DDSchiptextBox.Text = "AD9854";
                        break;
                    case 0x04:
                        DDSchiptextBox.Text = "AD995x";
                        break;
                    case 0x05:
                        DDSchiptextBox.Text = "AD9958";
                        break;
                    case 0x06:
                        DDSchiptextBox.Text = "AD9832";
                        break;
                    case 0x07:
                        DDSchiptextBox.Text = "AD9833";
                        break;
                    case 0x08:
                        DDSchiptextBox.Text = "AD9834";
                        break;
                    case 0x09:
                        DDSchiptextBox.Text = "AD9912";
                        break;
                    default:
                        DDSchiptextBox.Text = "Unknown";
                        break;
                }

                BDcfgtimer1.Enabled = false;
                return;
            }

            // The count rises only on ticks without a valid reply. 32 ticks of 50 ms gives the 1.6
            // s limit. The timer is stopped before the message box, because the modal box would
            // otherwise keep receiving ticks.
            tmrcount++;
            if (tmrcount == 32)   // 50mS intervals, 1.6 Second timeout...
            {
                BDcfgtimer1.Enabled = false;
                MessageBox.Show("Error - EEPROM TIMEOUT");
            }
        }

        /// <summary>
        /// The two PIC mode handlers update PICmode at once but send nothing to the board.
        /// </summary>
        private void WinModecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (WinModecheckBox.Checked)
            {
                USBVFO.PICmode |= 0x01;
            }
            else
            {
                USBVFO.PICmode &= 0xFE;
            }
        }

        private void PICModecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PICModecheckBox.Checked)
            {
                USBVFO.PICmode |= 0x02;
            }
            else
            {
                USBVFO.PICmode &= 0xFD;
            }
        }
    }
}
