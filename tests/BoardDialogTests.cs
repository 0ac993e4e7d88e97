using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace USB_VFO_Controller.Tests
{
    public class BoardDialogTests : Ui
    {
        [Fact]
        public void PICBdConfigUpdateSendsTheBoardStateOfItsBoxes()
        {
            USBVFO main = Start();
            USBVFO.Board_state = 0x6C;  // heartbeat, and bits 0x20, 0x08, 0x04 that the dialog does not show
            WithDialog<ConfigBD>(() => Menu(main, "pICBdConfigToolStripMenuItem").PerformClick(), dialog =>
            {
                // The four clicks clear 0x40 and set 0x80, 0x10 and 0x01, so 0x6C becomes 0xBD and
                // the hidden bits stay.
                foreach (string box in new[] { "BDUSBRespcheckBox", "BDLEDHeartcheckBox", "BDTxPinHWcheckBox", "BDEepromWRcheckBox" })
                    Click(Find<CheckBox>(dialog, box));
                Find<Button>(dialog, "BDUpdbutton").PerformClick();
            });
            Assert.Equal("bd000000FD", LastFrame(main));
        }

        [Fact]
        public void EEPROMSendsReadWriteAndWriteEnableFrames()
        {
            USBVFO main = Start();
            WithDialog<EEPROM>(() => Menu(main, "eEPROMToolStripMenuItem").PerformClick(), dialog =>
            {
                // No board has answered yet, so each request also says that responses are off.
                Type(Find<TextBox>(dialog, "EEADRtextBox"), "1A");
                Dismiss(() => Find<Button>(dialog, "EERDbutton").PerformClick());
                Assert.Equal("001a00007D", LastFrame(main));
                // The data box's FF is the data written until the user changes it.
                Type(Find<TextBox>(dialog, "EEADRtextBox"), "5");
                Dismiss(() => Find<Button>(dialog, "EEWrbutton").PerformClick());
                // Address 5 and data FF go in the second and third bytes.
                Assert.Equal("0205ff007D", LastFrame(main));
                // An entry that is empty, not hex or wider than a byte is refused.
                Type(Find<TextBox>(dialog, "EEADRtextBox"), "");
                Type(Find<TextBox>(dialog, "EEWRDtextBox"), "1FF");
                Assert.Equal(new[] { "5", "FF" }, new[] { Find<TextBox>(dialog, "EEADRtextBox").Text, Find<TextBox>(dialog, "EEWRDtextBox").Text });
                Dismiss(() => Find<Button>(dialog, "EEWrbutton").PerformClick());
                // Both entries were refused, so the same frame as before goes out.
                Assert.Equal("0205ff007D", LastFrame(main));
                Click(Find<CheckBox>(dialog, "EEPWRITEcheckBox"));
                // Ticking write enable sends its frame at once, with no button press.
                Assert.Equal("41000000FD", LastFrame(main));
                Find<Button>(dialog, "EEClosebutton").PerformClick();
            });
            Assert.Equal("40000000FD", LastFrame(main));
            // The window's own close puts the write-enable state back too.
            WithDialog<EEPROM>(() => Menu(main, "eEPROMToolStripMenuItem").PerformClick(), dialog =>
                Click(Find<CheckBox>(dialog, "EEPWRITEcheckBox")));
            // The tick and the close each sent a frame, in that order.
            Assert.Equal(new[] { "41000000FD", "40000000FD" }, Frames(main).Skip(Frames(main).Length - 2));
        }

        [Fact]
        public void ADConvSetupSendsTheSetupAndStartMovesTheSeedOn()
        {
            USBVFO main = Start();
            WithDialog<ADConvSet>(() => Menu(main, "aDConvSetupToolStripMenuItem").PerformClick(), dialog =>
            {
                Click(Find<RadioButton>(dialog, "ADONradioButton"));
                Find<ComboBox>(dialog, "ADChAcomboBox").SelectedIndex = 3;
                Find<ComboBox>(dialog, "ADSamplescomboBox").SelectedIndex = 5;
                Type(Find<TextBox>(dialog, "SampleRatetextBox1"), "300");
                Find<Button>(dialog, "ADSetUpdbutton").PerformClick();
                // The rate 300 is 0x012C and goes low byte first, as 2C01.
                Assert.Equal("032C0102FE", LastFrame(main));
                // The rate fills its 16 bits; an entry beyond them or that is no number is refused.
                Type(Find<TextBox>(dialog, "SampleRatetextBox1"), "40000");
                Type(Find<TextBox>(dialog, "SampleRatetextBox1"), "65536");
                Type(Find<TextBox>(dialog, "ADSeedtextBox"), "");
                Assert.Equal(new[] { "40000", "0" }, new[] { Find<TextBox>(dialog, "SampleRatetextBox1").Text, Find<TextBox>(dialog, "ADSeedtextBox").Text });
                Find<Button>(dialog, "ADSetUpdbutton").PerformClick();
                // 40000 is 0x9C40, sent as 409C; 65536 and the empty seed were refused.
                Assert.Equal("03409C02FE", LastFrame(main));
                Click(Find<RadioButton>(dialog, "ADOFFradioButton"));
                Find<Button>(dialog, "ADSetUpdbutton").PerformClick();
                // OFF zeroes the first three bytes and keeps the fourth.
                Assert.Equal("00000002FE", LastFrame(main));
            });
            Find<Button>(main, "ADCStartbutton").PerformClick();
            Find<Button>(main, "ADCStartbutton").PerformClick();
            // Between the two presses the second byte moves from 00 to 05.
            Assert.Equal(new[] { "050003027E", "050503027E" }, Frames(main).Skip(Frames(main).Length - 2));
        }

        /// <summary>
        /// Opens the transmit enables dialog, ticks the named boxes and presses update.
        /// </summary>
        static void TransmitEnables(USBVFO main, params string[] boxes)
        {
            WithDialog<TXEnablesForm>(() => Menu(main, "transmitEnablesToolStripMenuItem").PerformClick(), dialog =>
            {
                foreach (string box in boxes)
                    Click(Find<CheckBox>(dialog, box));
                Find<Button>(dialog, "TxEnUPDbutton").PerformClick();
            });
        }

        [Fact]
        public void TransmitEnablesSendsOnlyTheGroupsThatChanged()
        {
            USBVFO main = Start();
            TransmitEnables(main, "TxHwcheckBox", "TxUSBcheckBox");
            // Two groups changed, so two frames are sent.
            Assert.Equal(new[] { "50000000FD", "80800000FC" }, Frames(main).Skip(Frames(main).Length - 2));
            int sent = Frames(main).Length;
            TransmitEnables(main);
            // Updating with nothing changed sends no frame.
            Assert.Equal(sent, Frames(main).Length);
            TransmitEnables(main, "TxSerialcheckBox");
            // Only the changed group goes again. Its first byte grows from 80 to c0 and keeps the
            // bit already set.
            Assert.Equal(new[] { "80800000FC", "c0800000FC" }, Frames(main).Skip(Frames(main).Length - 2));
        }

        [Fact]
        public void TransmitHardwareSendsThePinsAndPolarities()
        {
            USBVFO main = Start();
            WithDialog<TXHW>(() => Menu(main, "transmitHardwareToolStripMenuItem").PerformClick(), dialog =>
            {
                Click(Find<CheckBox>(dialog, "TxInPinEnablecheckBox"));
                Click(Find<RadioButton>(dialog, "TxInPolHradioButton"));
                Find<Button>(dialog, "TxUpdbutton").PerformClick();
            });
            // The pin enable and the high polarity both go out in this one frame.
            Assert.Equal("01840000FC", LastFrame(main));
        }
    }
}
