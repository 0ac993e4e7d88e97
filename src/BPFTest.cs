using System;
using System.Windows.Forms;

namespace USB_VFO_Controller
{
    /// <summary>
    /// Sets one of the band-pass filters 0..7 of the PIC-ALL filter board by hand, with the same
    /// frame that a band change sends.
    /// </summary>
    public class BPFTest : Form
    {
        private System.ComponentModel.IContainer components = null;

        private static USBVFO mainform;
        private GroupBox BPFgroupBox;
        private ComboBox BPFcomboBox;
        private Button BPFSetbutton;
        private Button BPFClosebutton;

        public BPFTest()
        {
            InitializeComponent();
            // SelectedIndex takes only -1 to 7 here, so a bpfband outside that range throws when
            // the dialog is built.
            BPFcomboBox.SelectedIndex = USBVFO.bpfband;
        }

        private void BPFSetbutton_Click(object sender, EventArgs e)
        {
            // Owner is read at each press, so the dialog must be shown with the main window as its
            // owner.
            mainform = (USBVFO)Owner;
            // The choice is kept in bpfband, so the next opening starts on it.
            USBVFO.bpfband = BPFcomboBox.SelectedIndex;
            // "0", the filter's hex digit, then "0100007B": filter 6 gives "060100007B".
            mainform.ByteSent.Text = "0" + Convert.ToString(USBVFO.bpfband, 16) + "0100007B";
            USBVFO.outString = mainform.ByteSent.Text;
            mainform.sendData();
        }

        private void BPFClosebutton_Click(object sender, EventArgs e)
        {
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
            this.BPFgroupBox = new System.Windows.Forms.GroupBox();
            this.BPFcomboBox = new System.Windows.Forms.ComboBox();
            this.BPFSetbutton = new System.Windows.Forms.Button();
            this.BPFClosebutton = new System.Windows.Forms.Button();
            this.BPFgroupBox.SuspendLayout();
            this.SuspendLayout();
            // BPFgroupBox
            this.BPFgroupBox.Controls.Add(this.BPFcomboBox);
            this.BPFgroupBox.Controls.Add(this.BPFSetbutton);
            this.BPFgroupBox.Location = new System.Drawing.Point(12, 12);
            this.BPFgroupBox.Name = "BPFgroupBox";
            this.BPFgroupBox.Size = new System.Drawing.Size(120, 85);
            this.BPFgroupBox.TabIndex = 0;
            this.BPFgroupBox.TabStop = false;
            this.BPFgroupBox.Text = "BP Filter";
            // BPFcomboBox
            this.BPFcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BPFcomboBox.FormattingEnabled = true;
            this.BPFcomboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.BPFcomboBox.Location = new System.Drawing.Point(7, 20);
            this.BPFcomboBox.Name = "BPFcomboBox";
            this.BPFcomboBox.Size = new System.Drawing.Size(100, 21);
            this.BPFcomboBox.TabIndex = 0;
            // BPFSetbutton
            this.BPFSetbutton.Location = new System.Drawing.Point(20, 50);
            this.BPFSetbutton.Name = "BPFSetbutton";
            this.BPFSetbutton.Size = new System.Drawing.Size(75, 23);
            this.BPFSetbutton.TabIndex = 1;
            this.BPFSetbutton.Text = "SET";
            this.BPFSetbutton.UseVisualStyleBackColor = true;
            this.BPFSetbutton.Click += new System.EventHandler(this.BPFSetbutton_Click);
            // BPFClosebutton
            this.BPFClosebutton.Location = new System.Drawing.Point(150, 74);
            this.BPFClosebutton.Name = "BPFClosebutton";
            this.BPFClosebutton.Size = new System.Drawing.Size(75, 23);
            this.BPFClosebutton.TabIndex = 1;
            this.BPFClosebutton.Text = "CLOSE";
            this.BPFClosebutton.UseVisualStyleBackColor = true;
            this.BPFClosebutton.Click += new System.EventHandler(this.BPFClosebutton_Click);
            // BPFTest
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 109);
            this.Controls.Add(this.BPFClosebutton);
            this.Controls.Add(this.BPFgroupBox);
            this.Name = "BPFTest";
            this.Text = "BP Filter Set";
            this.BPFgroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
