using System;
using System.Windows.Forms;

namespace USB_VFO_Controller
{
    /// <summary>
    /// Chooses the reference clock and clock multiplier for the DDS type that the caller has put in
    /// ControlWord and DDSType. OK leaves the init frame in USBVFO.outString for the caller to send;
    /// CANCEL leaves it empty, so nothing is sent and nothing changes.
    /// </summary>
    public class ConfigDDS : Form
    {
        private System.ComponentModel.IContainer components = null;

        private static USBVFO mainform;
        private GroupBox DDSClkgroupBox;
        private ComboBox DDSClkcomboBox;
        private GroupBox DDSMultgroupBox;
        private ComboBox DDSMultcomboBox;
        private Button DDSOKbutton;
        private Button DDSCancelbutton;

        public ConfigDDS()
        {
            InitializeComponent();
            // The clock list holds the eleven clocks that the main window maps from GlobalClk, in
            // the same order, so the list index is the value stored.
            DDSClkcomboBox.SelectedIndex = DDSClkcomboBox.Items.IndexOf((USBVFO.DDSclock / 1000000).ToString());
            // A multiplier outside 1..20, such as the first start's 41, shows no choice and is kept.
            if ((USBVFO.ClkM >= 1) && (USBVFO.ClkM <= DDSMultcomboBox.Items.Count))
            {
                // The list starts at 1, so multiplier n is index n - 1; ClkM 5 selects the fifth
                // item.
                DDSMultcomboBox.SelectedIndex = USBVFO.ClkM - 1;
            }
        }

        private void DDSOKbutton_Click(object sender, EventArgs e)
        {
            mainform = (USBVFO)Owner;
            // A saved clock that is not in the list leaves nothing selected, so DDSclock and
            // GlobalClk stay as they were.
            if (DDSClkcomboBox.SelectedIndex >= 0)
            {
                // The item is in MHz: "125" gives 125000000.
                USBVFO.DDSclock = Convert.ToInt64(DDSClkcomboBox.SelectedItem) * 1000000;
                Properties.Settings.Default.GlobalClk = DDSClkcomboBox.SelectedIndex;
            }
            if (DDSMultcomboBox.SelectedIndex >= 0)
            {
                USBVFO.ClkM = DDSMultcomboBox.SelectedIndex + 1;
                // GlobalMult keeps the zero-based index and ClkM the multiplier itself, so index 4
                // stores 4 and sets ClkM to 5.
                Properties.Settings.Default.GlobalMult = DDSMultcomboBox.SelectedIndex;
            }
            Properties.Settings.Default.GlobalControlWord = USBVFO.DDSType;
            // Called after the clock and multiplier are stored, so it sees the values just chosen.
            mainform.prepareDDSInit();
            Close();
        }

        /// <summary>
        /// Closing by the title bar runs neither handler, so outString keeps whatever it held.
        /// </summary>
        private void DDSCancelbutton_Click(object sender, EventArgs e)
        {
            USBVFO.outString = "";
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.DDSClkgroupBox = new System.Windows.Forms.GroupBox();
            this.DDSClkcomboBox = new System.Windows.Forms.ComboBox();
            this.DDSMultgroupBox = new System.Windows.Forms.GroupBox();
            this.DDSMultcomboBox = new System.Windows.Forms.ComboBox();
            this.DDSOKbutton = new System.Windows.Forms.Button();
            this.DDSCancelbutton = new System.Windows.Forms.Button();
            this.DDSClkgroupBox.SuspendLayout();
            this.DDSMultgroupBox.SuspendLayout();
            this.SuspendLayout();
            // DDSClkgroupBox
            this.DDSClkgroupBox.Controls.Add(this.DDSClkcomboBox);
            this.DDSClkgroupBox.Location = new System.Drawing.Point(12, 12);
            this.DDSClkgroupBox.Name = "DDSClkgroupBox";
            this.DDSClkgroupBox.Size = new System.Drawing.Size(140, 57);
            this.DDSClkgroupBox.TabIndex = 0;
            this.DDSClkgroupBox.TabStop = false;
            this.DDSClkgroupBox.Text = "Ref. Clock (MHz)";
            // DDSClkcomboBox
            this.DDSClkcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DDSClkcomboBox.FormattingEnabled = true;
            this.DDSClkcomboBox.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "66",
            "100",
            "125",
            "180",
            "200",
            "400",
            "500",
            "1000"});
            this.DDSClkcomboBox.Location = new System.Drawing.Point(7, 20);
            this.DDSClkcomboBox.Name = "DDSClkcomboBox";
            this.DDSClkcomboBox.Size = new System.Drawing.Size(120, 21);
            this.DDSClkcomboBox.TabIndex = 0;
            // DDSMultgroupBox
            this.DDSMultgroupBox.Controls.Add(this.DDSMultcomboBox);
            this.DDSMultgroupBox.Location = new System.Drawing.Point(167, 12);
            this.DDSMultgroupBox.Name = "DDSMultgroupBox";
            this.DDSMultgroupBox.Size = new System.Drawing.Size(140, 57);
            this.DDSMultgroupBox.TabIndex = 1;
            this.DDSMultgroupBox.TabStop = false;
            this.DDSMultgroupBox.Text = "Clock Multiplier";
            // DDSMultcomboBox
            this.DDSMultcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DDSMultcomboBox.FormattingEnabled = true;
            this.DDSMultcomboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.DDSMultcomboBox.Location = new System.Drawing.Point(7, 20);
            this.DDSMultcomboBox.Name = "DDSMultcomboBox";
            this.DDSMultcomboBox.Size = new System.Drawing.Size(120, 21);
            this.DDSMultcomboBox.TabIndex = 0;
            // DDSOKbutton
            this.DDSOKbutton.Location = new System.Drawing.Point(32, 82);
            this.DDSOKbutton.Name = "DDSOKbutton";
            this.DDSOKbutton.Size = new System.Drawing.Size(75, 23);
            this.DDSOKbutton.TabIndex = 2;
            this.DDSOKbutton.Text = "OK";
            this.DDSOKbutton.UseVisualStyleBackColor = true;
            this.DDSOKbutton.Click += new System.EventHandler(this.DDSOKbutton_Click);
            // DDSCancelbutton
            this.DDSCancelbutton.Location = new System.Drawing.Point(212, 82);
            this.DDSCancelbutton.Name = "DDSCancelbutton";
            this.DDSCancelbutton.Size = new System.Drawing.Size(75, 23);
            this.DDSCancelbutton.TabIndex = 3;
            this.DDSCancelbutton.Text = "CANCEL";
            this.DDSCancelbutton.UseVisualStyleBackColor = true;
            this.DDSCancelbutton.Click += new System.EventHandler(this.DDSCancelbutton_Click);
            // ConfigDDS
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 117);
            this.Controls.Add(this.DDSCancelbutton);
            this.Controls.Add(this.DDSOKbutton);
            this.Controls.Add(this.DDSMultgroupBox);
            this.Controls.Add(this.DDSClkgroupBox);
            this.Name = "ConfigDDS";
            this.Text = "DDS Configuration";
            this.DDSClkgroupBox.ResumeLayout(false);
            this.DDSMultgroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
