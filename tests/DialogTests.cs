/*
 * Tests the dialogs reached from the main window's menus, with no board connected. Each test opens
 * a dialog through WithDialog, sets its controls, and checks the frames listed as sent, the
 * window's static fields and the saved settings. Frames are listed even with no port open, which
 * is what lets these checks run without a board.
 */
using System.Linq;
using System.Windows.Forms;
using TH.WinComponents;
using USB_VFO_Controller.Properties;
using Xunit;

namespace USB_VFO_Controller.Tests
{
    public class DialogTests : Ui
    {
        [Fact]
        public void ConfigDDSInitialisesTheChosenDDSAndTunesIt()
        {
            USBVFO main = Start();
            ChooseDDS(main, "aD9851DDS60ToolStripMenuItem", 2, 5, "DDSOKbutton");
            Assert.Equal(new[] { "0600000081", "09F49F4902" }, Frames(main).Skip(Frames(main).Length - 2));
            // Clock index 2 and multiplier index 5 show as "Clock: 30, Mult: 6"; the settings keep
            // the indices themselves, with control word 81.
            Assert.Equal("DDS 60; Clock: 30, Mult: 6", Status(main));
            Assert.True(Menu(main, "aD9851DDS60ToolStripMenuItem").Checked);
            Assert.Equal(new object[] { 2, 5, "81", "DDS 60; Clock: 30, Mult: 6" }, new object[] { Settings.Default.GlobalClk,
                Settings.Default.GlobalMult, Settings.Default.GlobalControlWord, Settings.Default.GlobalDDSDescr });
        }

        [Fact]
        public void ConfigDDSCancelSendsAndChangesNothing()
        {
            USBVFO main = Start();
            int sent = Frames(main).Length;
            ChooseDDS(main, "aD9850DDS30ToolStripMenuItem", 2, 5, "DDSCancelbutton");
            // Cancel sends nothing, and the statics keep the values the type initializer set,
            // which the Ui constructor reruns before each test.
            Assert.Equal(sent, Frames(main).Length);
            Assert.Equal(new object[] { 180000000L, 41, 40, "FF" }, new object[] { USBVFO.DDSclock, USBVFO.ClkM,
                Settings.Default.GlobalMult, Settings.Default.GlobalControlWord });
            Assert.False(Menu(main, "aD9850DDS30ToolStripMenuItem").Checked);
        }

        static void Calibrate(USBVFO main, string measured)
        {
            WithDialog<CalibrateDDS>(() => Menu(main, "toolStripMenuCalibDDS").PerformClick(), dialog =>
            {
                // The dialog shows the current frequency, so callers set the scroll bar to 40
                // first to get 7040.000.
                Assert.Equal("7040.000", Find<TextBox>(dialog, "CalShowntextBox").Text);
                Find<TextBox>(dialog, "CalMeasuredtextBox").Text = measured;
                Find<Button>(dialog, "Calbutton").PerformClick();
                Find<Button>(dialog, "CalClosebutton").PerformClick();
            });
        }

        [Fact]
        public void CalibrationScalesTheTuningWordAndIsKept()
        {
            USBVFO main = Start();
            Find<HScrollBar>(main, "FreqScroll").Value = 40;
            Calibrate(main, "7040.700");
            // The constant starts at 2^32 and is scaled by shown over measured: 4294967296 ×
            // 7040.000 / 7040.700 = 4294540282. The tuning word falls from 003E8448 to 003E82B0 to
            // match.
            Assert.Equal(4294540282, USBVFO.No);
            Assert.Equal("003E82B002", LastFrame(main));

            main.Close();
            // Closing saves the constant; it is reset and the settings reloaded, so the next start
            // can get 4294540282 only from the saved settings.
            USBVFO.No = 4294967296;
            Settings.Default.Reload();
            Start();
            Assert.Equal(4294540282, USBVFO.No);
        }

        [Fact]
        public void CalibrationRejectsAMeasuredEntryThatIsNoNumber()
        {
            USBVFO main = Start();
            Find<HScrollBar>(main, "FreqScroll").Value = 40;
            int sent = Frames(main).Length;
            Calibrate(main, "");
            // An empty entry and one with a comma and a letter are both refused: the constant
            // stays 2^32 and no frame is added.
            Calibrate(main, "7040,7x");
            Assert.Equal(4294967296, USBVFO.No);
            Assert.Equal(sent, Frames(main).Length);
        }

        [Fact]
        public void BPFilterSetSendsTheChosenFilter()
        {
            USBVFO main = Start();
            WithDialog<BPFTest>(() => Menu(main, "bPFilterSetToolStripMenuItem1").PerformClick(), dialog =>
            {
                Find<ComboBox>(dialog, "BPFcomboBox").SelectedIndex = 6;
                Find<Button>(dialog, "BPFSetbutton").PerformClick();
                Find<Button>(dialog, "BPFClosebutton").PerformClick();
            });
            // Filter index 6 leads the frame as 06 and is kept in bpfband.
            Assert.Equal("060100007B", LastFrame(main));
            Assert.Equal(6, USBVFO.bpfband);
        }

        [Fact]
        public void TransmitOffSwitchesTheTransmitterOff()
        {
            USBVFO main = Start();
            // Keying first gives the menu item a transmitter to switch off.
            Find<Button>(main, "TXUSBbutton").PerformClick();
            Menu(main, "tRANSMITOFFToolStripMenuItem").PerformClick();
            Assert.Equal("000000007C", LastFrame(main));
            Assert.False(Find<Led>(main, "txLED").Active);
        }
    }
}
