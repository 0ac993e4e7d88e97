/*
 * Drives the program against the board program that socat runs on a pseudo-terminal, reached
 * through a BoardLine. Every test opens a BoardLine, and most get a connected main window from
 * Connected, then click through the window or its dialogs. They check two things: the frames the
 * program lists as sent, and the board's replies as they appear in the received list. Replies are
 * raised on the BoardLine's own watch thread, so checks on them go through WaitFor, which pumps
 * the message loop until they show or five seconds pass. Leaving the using block stops the watch,
 * ends socat and rethrows any failure the watch caught.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TH.WinComponents;
using USB_VFO_Controller.Properties;
using Xunit;

namespace USB_VFO_Controller.Tests
{
    public class BoardTests : Ui
    {
        /// <summary>A first start with the board on the line, DDS 60 chosen and connected.</summary>
        static USBVFO Connected(BoardLine board)
        {
            USBVFO main = Start();
            // Watch reads the window's SerialPort field at this point, so it must come after Start
            // has built the window; its thread idles until that port is open, so it can start
            // before the connect.
            board.Watch(main);
            // Saving a DDS first (DDS 60, clock index 2, multiplier index 5) gives the connect a
            // DDS to initialise, so it shows no message box asking for one.
            ChooseDDS(main, "aD9851DDS60ToolStripMenuItem", 2, 5, "DDSOKbutton");
            ComboBox port = Find<ComboBox>(main, "USBportName");
            port.SelectedItem = BoardLine.Port;
            // Reading the text back checks that the board's port was among the names the window
            // listed.
            Assert.Equal(BoardLine.Port, port.Text);
            Find<Button>(main, "btnConnect").PerformClick();
            return main;
        }

        [Fact]
        public void ConnectInitialisesTheSavedDDSOnTheBoardAndDisconnectCloses()
        {
            using (BoardLine board = new BoardLine())
            {
                USBVFO main = Connected(board);
                Assert.True(Find<Led>(main, "connectLED").Active);
                string[] frames = Frames(main);
                // These are the same DDS init and tuning frames that ChooseDDS produced, so
                // connecting resends the saved DDS setup to the board.
                Assert.Equal(new[] { "0600000081", "09F49F4902" }, frames.Skip(frames.Length - 2));
                WithDialog<ConfigBD>(() => Menu(main, "pICBdConfigToolStripMenuItem").PerformClick(), dialog =>
                {
                    // Before any reply the program takes the board's responses to be off.
                    Dismiss(() => Find<Button>(dialog, "BDIDbutton").PerformClick());
                    // The reply is raised on the watch thread, so the list is polled until the
                    // board's one answer is there.
                    WaitFor(() => Received(main).Length == 1);
                });
                // The one received line is the reply's bytes in hex, each followed by a space.
                Assert.Equal(new[] { "10 12 04 02 00 " }, Received(main));

                // A second click on the same button disconnects, which turns the LED off.
                Find<Button>(main, "btnConnect").PerformClick();
                Assert.False(Find<Led>(main, "connectLED").Active);
            }
        }

        [Fact]
        public void GetBoardIDShowsTheBoardsIdentity()
        {
            using (BoardLine board = new BoardLine())
            {
                USBVFO main = Connected(board);
                string[] shown = null;
                WithDialog<ConfigBD>(() => Menu(main, "pICBdConfigToolStripMenuItem").PerformClick(), dialog =>
                {
                    // The first query raises the message box; its reply is awaited before the
                    // second query, whose reply the text boxes show.
                    Dismiss(() => Find<Button>(dialog, "BDIDbutton").PerformClick());
                    WaitFor(() => Received(main).Length == 1);
                    Find<Button>(dialog, "BDIDbutton").PerformClick();
                    TextBox chip = Find<TextBox>(dialog, "DDSchiptextBox");
                    // The chip box being filled is the sign that the second reply has been shown.
                    WaitFor(() => chip.Text != "");
                    shown = new[] { "HWIDtextBox", "SWIDtextBox", "SWREVtextBox", "DDSchiptextBox" }
                        .Select(name => Find<TextBox>(dialog, name).Text).ToArray();
                });
                Assert.Equal(new[] { "UBW/DDS60", "12", "4", "AD9851" }, shown);
            }
        }

        [Fact]
        public void EEPROMKeepsWhatIsWrittenWhileWriteIsOn()
        {
            using (BoardLine board = new BoardLine())
            {
                USBVFO main = Connected(board);
                WithDialog<EEPROM>(() => Menu(main, "eEPROMToolStripMenuItem").PerformClick(), dialog =>
                {
                    TextBox address = Find<TextBox>(dialog, "EEADRtextBox"), data = Find<TextBox>(dialog, "EEWRDtextBox");
                    TextBox read = Find<TextBox>(dialog, "EERDDTAtextBox");
                    Button write = Find<Button>(dialog, "EEWrbutton"), reads = Find<Button>(dialog, "EERDbutton");
                    // Click toggles the write box as a mouse click does, and the write-enable
                    // frame is sent at once.
                    Click(Find<CheckBox>(dialog, "EEPWRITEcheckBox"));
                    Assert.Equal("41000000FD", LastFrame(main));
                    Type(address, "10");
                    Type(data, "5A");
                    // As with the board ID query, the first exchange shows a message box, and its
                    // reply is awaited before the next write.
                    Dismiss(() => write.PerformClick());
                    WaitFor(() => Received(main).Length == 1);
                    Type(address, "11");
                    Type(data, "A5");
                    write.PerformClick();
                    // With write on, a write is answered with the stored value, so the read box
                    // shows a5 without a read.
                    WaitFor(() => read.Text == "a5");
                    Type(address, "10");
                    reads.PerformClick();
                    // Address 10 still reads 5a, so the write at 11 left it alone.
                    WaitFor(() => read.Text == "5a");
                    Type(address, "11");
                    reads.PerformClick();
                    WaitFor(() => read.Text == "a5");

                    // A second click turns write off; the frame carries 40 where enabling sent 41.
                    Click(Find<CheckBox>(dialog, "EEPWRITEcheckBox"));
                    Assert.Equal("40000000FD", LastFrame(main));
                    Type(address, "10");
                    Type(data, "0");
                    write.PerformClick();
                    // With write off, writing 0 to address 10 leaves the stored 5a, which the
                    // board reports back; the frame still carries address 10 and data 0.
                    WaitFor(() => read.Text == "5a");
                    Assert.Equal("021000007D", LastFrame(main));
                });
            }
        }

        [Fact]
        public void TransmitKeysTheBoardAndShowsItsState()
        {
            using (BoardLine board = new BoardLine())
            {
                USBVFO main = Connected(board);
                Label state = Find<Label>(main, "RTBoxlabel");
                Find<Button>(main, "TXUSBbutton").PerformClick();
                // The keying frame and txLED change at the click, before any reply; the state
                // label changes only when the board answers, hence the wait.
                Assert.Equal("AA5500007C", LastFrame(main));
                Assert.True(Find<Led>(main, "txLED").Active);
                WaitFor(() => state.Text == "TX-U");
                Find<Button>(main, "TXUSBbutton").PerformClick();
                Assert.Equal("000000007C", LastFrame(main));
                Assert.False(Find<Led>(main, "txLED").Active);
                // The receive text is " RX " with spaces, as wide as "TX-U".
                WaitFor(() => state.Text == " RX ");
                // One reply per toggle, in order.
                Assert.Equal(new[] { "AA 00 00 00 7C ", "00 00 00 00 7C " }, Received(main));
            }
        }

        [Fact]
        public void ADStartListsTheBoardsSamples()
        {
            using (BoardLine board = new BoardLine())
            {
                USBVFO main = Connected(board);
                WithDialog<ADConvSet>(() => Menu(main, "aDConvSetupToolStripMenuItem").PerformClick(), dialog =>
                {
                    // Sampling on, index 3 in the count box, which yields three samples below, at
                    // rate 5.
                    Click(Find<RadioButton>(dialog, "ADONradioButton"));
                    Find<ComboBox>(dialog, "ADSamplescomboBox").SelectedIndex = 3;
                    Type(Find<TextBox>(dialog, "SampleRatetextBox1"), "5");
                    Find<Button>(dialog, "ADSetUpdbutton").PerformClick();
                    // The dialog's own Close button closes it, so WithDialog has nothing left to
                    // close.
                    Find<Button>(dialog, "ADSetClosebutton").PerformClick();
                });
                Find<Button>(main, "ADCStartbutton").PerformClick();
                ListBox results = Find<ListBox>(main, "ADResultslistBox");
                WaitFor(() => results.Items.Count == 3);
                // Each item pairs a sample number with a four-digit value from the board.
                Assert.Equal(new[] { "00 - 0000", "01 - 0011", "02 - 0022" }, results.Items.Cast<string>());
            }
        }

        [Fact]
        public void AutoConnectAtStartOpensOneOfTwoBoards()
        {
            // Two boards give the auto connect two ports to choose from; the test asserts only
            // that one connection is made.
            using (new BoardLine())
            using (new BoardLine("/dev/ttyACM98"))
            {
                // Set before Start, because the window reads the setting when it starts.
                Settings.Default.GlobalAutoConnect = true;
                USBVFO main = null;
                // No DDS is saved yet, so the connection asks for one.
                Dismiss(() => main = Start());
                Assert.True(Find<Led>(main, "connectLED").Active);
                main.Close();
            }
        }

        [Fact]
        public void ADeviceArrivalListsTheNewPort()
        {
            // The window is started before the board line exists, so its port list is built
            // without that port.
            USBVFO main = Start();
            ComboBox ports = Find<ComboBox>(main, "USBportName");
            Assert.DoesNotContain(BoardLine.Port, ports.Items.Cast<string>());
            using (new BoardLine())
            {
                // WM_DEVICECHANGE with DBT_DEVNODES_CHANGED, which Mono never sends.
                object[] message = { Message.Create(main.Handle, 0x0219, (System.IntPtr)0x0007, System.IntPtr.Zero) };
                // WndProc is protected; calling it through reflection delivers the message to the
                // window's handler directly.
                typeof(USBVFO).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, message);
                // The handler rescans the ports, so the new link now appears.
                Assert.Contains(BoardLine.Port, ports.Items.Cast<string>());
            }
        }
    }
}
