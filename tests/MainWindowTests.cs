/*
 * Tests the main window alone, with no board connected, through the controls a user works. The Ui
 * helpers raise the same On... methods that user input does, and each test then reads the display
 * text and the frames listed as sent. The tests that restart close the window, reset or reload
 * what the window holds in memory and start a new one, so what they check is only what the saved
 * settings carry across.
 */
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using TH.WinComponents;
using USB_VFO_Controller.Properties;
using Xunit;

namespace USB_VFO_Controller.Tests
{
    public class MainWindowTests : Ui
    {
        [Fact]
        public void ABandSetsTheDisplayAndFiltersAndKeepsItsOwnScrollPosition()
        {
            USBVFO main = Start();
            ComboBox bands = Find<ComboBox>(main, "BandList");
            HScrollBar scroll = Find<HScrollBar>(main, "FreqScroll");
            // Each band keeps its own scroll position. At 40 on the starting band, a switch to
            // band 1 starts that band at its own 0, giving 3500.000; the band's tuning word is
            // sent first, then its filter frame.
            scroll.Value = 40;
            bands.SelectedIndex = 1;
            Assert.Equal("3500.000", main.FreqBox.Text);
            Assert.Equal(new[] { "001F14AC02", "010100007B" }, Frames(main).Skip(Frames(main).Length - 2));
            scroll.Value = 100;
            // At 100 on band 1, a switch to band 3 comes back at its 40 (7040.000), and a switch
            // back to band 1 returns at its 100 (3600.000).
            bands.SelectedIndex = 3;
            Assert.Equal("7040.000", main.FreqBox.Text);
            Assert.Equal("050100007B", LastFrame(main));
            bands.SelectedIndex = 1;
            Assert.Equal("3600.000", main.FreqBox.Text);
            Assert.Contains("001FF80102", Frames(main).Skip(Frames(main).Length - 2));
            // The default clock gives 160 M a word of five hex digits, still sent as eight.
            bands.SelectedIndex = 0;
            scroll.Value = 0;
            Assert.Equal(new[] { "1800.000", "000FFC0002" }, new[] { main.FreqBox.Text, LastFrame(main) });
        }

        [Fact]
        public void TheScrollBarSliderRecenterAndDigitsTune()
        {
            USBVFO main = Start();
            Find<HScrollBar>(main, "FreqScroll").Value = 40;
            // Scroll 40 on 40 m is 7040 kHz.
            Assert.Equal("003E844802", LastFrame(main));
            // The slider centres at 1000 and counts hertz: 1250 adds 250 Hz, giving 7040.250, and
            // recentering drops the offset.
            Slide(Find<TrackBar>(main, "Pfreq"), 1250);
            Assert.Equal(new[] { "7040.250", "003E84D902" }, new[] { main.FreqBox.Text, LastFrame(main) });
            Find<Button>(main, "PFreqRecenterbutton").PerformClick();
            Assert.Equal("7040.000", main.FreqBox.Text);
            // A left click steps the digit under it down, a right click up, the wheel likewise.
            Raise(main.FreqBox, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 80, 20, 0));
            // At x 80 the digit is the 10 kHz one, so 7040 becomes 7030; at x 120 it is the 100 Hz
            // one, so 7030.000 becomes 7030.100. The wheel at the same places steps down for -120
            // and up for +120.
            Assert.Equal(new[] { "7030.000", "003E6D8C02" }, new[] { main.FreqBox.Text, LastFrame(main) });
            Raise(main.FreqBox, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 120, 20, 0));
            Assert.Equal(new[] { "7030.100", "003E6DC602" }, new[] { main.FreqBox.Text, LastFrame(main) });
            Raise(main.FreqBox, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 120, 20, -120));
            Assert.Equal("7030.000", main.FreqBox.Text);
            Raise(main.FreqBox, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 80, 20, 120));
            Assert.Equal("7040.000", main.FreqBox.Text);
        }

        [Fact]
        public void DigitStepsOutsideTheBandOrBetweenDigitsChangeNothing()
        {
            USBVFO main = Start();
            int sent = Frames(main).Length;
            // 1 MHz up from 7000 kHz leaves 40 M; a click between two digits is no step.
            Raise(main.FreqBox, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 50, 20, 0));
            Raise(main.FreqBox, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 105, 20, 0));
            // From 7000.000 a left click at x 80 would step down 10 kHz to 6990, below the band,
            // so none of the three clicks sends a frame.
            Raise(main.FreqBox, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 80, 20, 0));
            Assert.Equal(sent, Frames(main).Length);
            Assert.Equal("7000.000", main.FreqBox.Text);
            // Off the digits, a click steps 1 kHz.
            Raise(main.FreqBox, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 20, 0));
            Assert.Equal("7001.000", main.FreqBox.Text);
        }

        [Fact]
        public void TheVFOMultiplierScalesTheTuningWord()
        {
            USBVFO main = Start();
            // Button 3 is 2X and doubles the word, 0x3E2959 × 2 = 0x7C52B2; button 2 is 4X,
            // 0xF8A564; button 1 returns to 1X.
            Find<RadioButton>(main, "VFOButton3").PerformClick();
            Assert.Equal(new object[] { 2, "007C52B202" }, new object[] { USBVFO.VFOx, LastFrame(main) });
            Find<RadioButton>(main, "VFOButton2").PerformClick();
            Assert.Equal(new object[] { 4, "00F8A56402" }, new object[] { USBVFO.VFOx, LastFrame(main) });
            Find<RadioButton>(main, "VFOButton1").PerformClick();
            Assert.Equal("003E295902", LastFrame(main));
            // 4X on 6 m is beyond a 180 MHz DDS clock: a word of nine digits, sent as its upper eight.
            ChooseDDS(main, "aD9851DDS60ToolStripMenuItem", 2, 5, "DDSOKbutton");
            Find<ComboBox>(main, "BandList").SelectedIndex = 10;
            Find<RadioButton>(main, "VFOButton2").PerformClick();
            Assert.Equal("011C71C702", LastFrame(main));
        }

        [Fact]
        public void AttenuationShowsForAD995xAndSendsHalfDecibelSteps()
        {
            USBVFO main = Start();
            GroupBox attenuation = Find<GroupBox>(main, "AttengroupBox");
            // The group stays hidden until an AD995x DDS is chosen.
            Assert.False(attenuation.Visible);
            ChooseDDS(main, "aD9951ToolStripMenuItem", 2, 5, "DDSOKbutton");
            // The AD995x init word carries the multiplier above bit 2: 6 gives 34.
            Assert.Contains("3400000083", Frames(main));
            Assert.True(attenuation.Visible);
            Slide(Find<TrackBar>(main, "AttenBar"), 63);
            // Slider 63 in half-decibel steps is 31.5 dB, and the frame leads with 3F, the raw 63.
            Assert.Equal(new[] { "31.5 dB", "3F0000007F" }, new[] { Find<Label>(main, "AttenLabel").Text, LastFrame(main) });
        }

        [Fact]
        public void RITUnderWindowsControlShiftsTheTuningWord()
        {
            USBVFO main = Start();
            Find<Button>(main, "btnRIT").PerformClick();
            Assert.True(Find<Led>(main, "ledRIT").Active);
            // RIT on with the slider at its centre leaves the word as it was.
            Assert.Equal("003E295902", LastFrame(main));
            Slide(Find<TrackBar>(main, "RITtrackBar"), 6000);
            // The RIT slider centres at 5000, so 6000 shows as 1000 and shifts the word up.
            Assert.Equal(new[] { "1000", "003E2B9F02" }, new[] { Find<Label>(main, "RITValuelabel").Text, LastFrame(main) });
            Find<Button>(main, "btnRITzero").PerformClick();
            // Zero puts the slider back and restores the plain word.
            Assert.Equal(new[] { "0", "003E295902" }, new[] { Find<Label>(main, "RITValuelabel").Text, LastFrame(main) });
            Slide(Find<TrackBar>(main, "RITtrackBar"), 6000);
            Find<Button>(main, "btnRIT").PerformClick();
            Assert.False(Find<Led>(main, "ledRIT").Active);
            // Switching RIT off while an offset is set drops the offset from the word.
            Assert.Equal("003E295902", LastFrame(main));
        }

        static void PICControlAlone(USBVFO main)
        {
            WithDialog<ConfigBD>(() => Menu(main, "pICBdConfigToolStripMenuItem").PerformClick(), dialog =>
            {
                // Click toggles each box: Windows mode off, PIC mode on, which the program stores
                // as PICmode 2.
                Click(Find<CheckBox>(dialog, "WinModecheckBox"));
                Click(Find<CheckBox>(dialog, "PICModecheckBox"));
                Find<Button>(dialog, "BDClosebutton").PerformClick();
            });
            Assert.Equal(2, USBVFO.PICmode);
        }

        [Fact]
        public void RITUnderPICControlSendsItsOffsetToTheBoard()
        {
            USBVFO main = Start();
            PICControlAlone(main);
            Find<Button>(main, "btnRIT").PerformClick();
            // Under PIC control the offset goes to the board in its own frame instead of into the
            // tuning word; RIT on sends 10 with zero offset, and off sends 11.
            Assert.Equal("1000000076", LastFrame(main));
            Slide(Find<TrackBar>(main, "RITtrackBar"), 4000);
            // 4000 is 1000 below the centre: sent as 83e8, 0x3E8 being 1000 with the top bit set
            // for the minus side. 5100 is 100 above and is sent as 0064. These frames use
            // lower-case hex.
            Assert.Equal("100083e876", LastFrame(main));
            Slide(Find<TrackBar>(main, "RITtrackBar"), 5100);
            Assert.Equal("1000006476", LastFrame(main));
            Find<Button>(main, "btnRIT").PerformClick();
            Assert.Equal("1100000076", LastFrame(main));
        }

        [Fact]
        public void EachVFOSelectItemSendsItsFrameAndIsTheOnlyOneChecked()
        {
            USBVFO main = Start();
            string[,] items =
            {
                { "RTVFOAToolStripMenuItem", "0011000076" }, { "RTVFOBToolStripMenuItem", "0022000076" },
                { "RTVFODToolStripMenuItem", "0044000076" }, { "RATBToolStripMenuItem", "0021000076" },
                { "RBTAToolStripMenuItem", "0012000076" }, { "copyABToolStripMenuItem", "0100000076" },
                { "copyBAToolStripMenuItem", "0200000076" }, { "swapABToolStripMenuItem", "0300000076" },
            };
            for (int i = 0; i < items.GetLength(0); i++)
            {
                Menu(main, items[i, 0]).PerformClick();
                Assert.Equal(items[i, 1], LastFrame(main));
                // The other items are unchecked, so all eight, copy and swap included, act as one
                // group.
                for (int j = 0; j < items.GetLength(0); j++)
                    Assert.Equal(i == j, Menu(main, items[j, 0]).Checked);
            }
        }

        [Fact]
        public void PICControlAloneSendsTheRawFrequencyAndTheHamBand()
        {
            USBVFO main = Start();
            PICControlAlone(main);
            Find<HScrollBar>(main, "FreqScroll").Value = 40;
            // Under PIC control the frequency goes out in hertz: 0x6B6C00 = 7,040,000.
            Assert.Equal("006b6c0079", LastFrame(main));
            Find<ComboBox>(main, "BandList").SelectedIndex = 1;
            // A band change sends the raw 3500 kHz (0x3567E0 = 3,500,000), then a further frame,
            // then band 1's filter frame.
            Assert.Equal(new[] { "003567e079", "0100000074", "010100007B" }, Frames(main).Skip(Frames(main).Length - 3));
        }

        [Fact]
        public void DebugModeGrowsTheWindowToShowTheListsAndShrinksIt()
        {
            USBVFO main = Start();
            // The toggle is clicked only after the window has become the active form.
            WaitFor(() => Form.ActiveForm == main);
            ToolStripMenuItem debug = Menu(main, "debugOnOffToolStripMenuItem");
            debug.PerformClick();
            // Debug on grows the window to 600 and shows both lists; off returns it to 378 and
            // hides them.
            Assert.Equal(new object[] { 600, true, true, true }, new object[] { main.Height, main.lstResults.Visible, main.USBRxDlistBox.Visible, debug.Checked });
            debug.PerformClick();
            Assert.Equal(new object[] { 378, false, false, false }, new object[] { main.Height, main.lstResults.Visible, main.USBRxDlistBox.Visible, debug.Checked });
        }

        [Fact]
        public void AutoConnectTogglesAndTheNextStartReadsItBack()
        {
            // With a USB serial port on the machine, a start with auto-connect would open it.
            Assert.DoesNotContain(SerialPort.GetPortNames(), port => port.Contains("ttyUSB") || port.Contains("ttyACM"));
            USBVFO main = Start();
            Menu(main, "autoConnectEnabledToolStripMenuItem").PerformClick();
            Assert.True(Menu(main, "autoConnectEnabledToolStripMenuItem").Checked);
            // Closing saves the setting, and Reload rereads it, so the next start sees the saved
            // value.
            main.Close();
            Settings.Default.Reload();
            main = Start();
            Assert.True(USBVFO.enableUSBautoStart);
            Assert.True(Menu(main, "autoConnectEnabledToolStripMenuItem").Checked);
            Menu(main, "autoConnectEnabledToolStripMenuItem").PerformClick();
            Assert.False(Menu(main, "autoConnectEnabledToolStripMenuItem").Checked);
        }

        [Fact]
        public void TheNextStartIsWhereTheLastOneClosed()
        {
            USBVFO main = Start();
            Find<ComboBox>(main, "BandList").SelectedIndex = 5;
            Find<HScrollBar>(main, "FreqScroll").Value = 123;
            Slide(Find<TrackBar>(main, "Pfreq"), 1300);
            Find<RadioButton>(main, "VFOButton3").PerformClick();
            USBVFO.No = 4294000000;
            main.Close();
            // Rerunning the type initializer resets the statics, so after the reload only the
            // saved settings can bring back the band, the scroll position, the slider, 2X and the
            // constant.
            typeof(USBVFO).TypeInitializer.Invoke(null, null);
            Settings.Default.Reload();
            main = Start();
            // Band 5 starts at 14000 kHz; 123 from the scroll bar and 300 Hz from the slider at
            // 1300 give 14123.300.
            Assert.Equal(new object[] { 5, 123, 1300, true, "14123.300", 4294000000L }, new object[] {
                Find<ComboBox>(main, "BandList").SelectedIndex, Find<HScrollBar>(main, "FreqScroll").Value,
                Find<TrackBar>(main, "Pfreq").Value, Find<RadioButton>(main, "VFOButton3").Checked, main.FreqBox.Text, USBVFO.No });
        }
    }
}
