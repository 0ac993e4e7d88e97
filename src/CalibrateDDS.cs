using System;
using System.Windows.Forms;

namespace USB_VFO_Controller
{
    /// <summary>
    /// Calibrates the tuning-word scale USBVFO.No from the frequency measured at the DDS output
    /// against the frequency the main window shows. The main window saves No on closing.
    /// </summary>
    public class CalibrateDDS : Form
    {
        private System.ComponentModel.IContainer components = null;

        private static USBVFO mainform;
        private GroupBox CalgroupBox;
        private TextBox CalShowntextBox;
        private Label CalShownlabel;
        private TextBox CalMeasuredtextBox;
        private Label CalMeasuredlabel;
        private Button Calbutton;
        private Button CalClosebutton;

        public CalibrateDDS()
        {
            InitializeComponent();
        }

        private void CalibrateDDS_Load(object sender, EventArgs e)
        {
            // Owner is known only once the dialog is shown.
            mainform = (USBVFO)Owner;
            // This box only shows the frequency. The calibration reads FreqBox again when pressed,
            // so a frequency changed in the meantime is the one used.
            CalShowntextBox.Text = mainform.FreqBox.Text;
        }

        private void Calbutton_Click(object sender, EventArgs e)
        {
            double measured;
            mainform = (USBVFO)Owner;
            // An entry that is empty or not a number changes nothing.
            if (!double.TryParse(CalMeasuredtextBox.Text, out measured) || (measured <= 0))
            {
                return;
            }
            // The DDS runs at VFOx times the shown frequency, so No is scaled by the ratio of that
            // frequency to the one measured. Example: 1X, 7040.000 shown, 7040.700 measured gives
            // 2^32 x 7040 / 7040.7, about 4294540282.
            double shown = Convert.ToDouble(mainform.FreqBox.Text);
            // Each press scales No from its current value, so pressing twice with one measurement
            // applies the ratio twice. The cast drops the fraction.
            USBVFO.No = (long)(USBVFO.No * shown * USBVFO.VFOx / measured);
            // DDS_Update is called only after No holds the new value.
            mainform.DDS_Update();
        }

        private void CalClosebutton_Click(object sender, EventArgs e)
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
            this.CalgroupBox = new System.Windows.Forms.GroupBox();
            this.CalShowntextBox = new System.Windows.Forms.TextBox();
            this.CalShownlabel = new System.Windows.Forms.Label();
            this.CalMeasuredtextBox = new System.Windows.Forms.TextBox();
            this.CalMeasuredlabel = new System.Windows.Forms.Label();
            this.Calbutton = new System.Windows.Forms.Button();
            this.CalClosebutton = new System.Windows.Forms.Button();
            this.CalgroupBox.SuspendLayout();
            this.SuspendLayout();
            // CalgroupBox
            this.CalgroupBox.Controls.Add(this.CalShowntextBox);
            this.CalgroupBox.Controls.Add(this.CalShownlabel);
            this.CalgroupBox.Controls.Add(this.CalMeasuredtextBox);
            this.CalgroupBox.Controls.Add(this.CalMeasuredlabel);
            this.CalgroupBox.Controls.Add(this.Calbutton);
            this.CalgroupBox.Location = new System.Drawing.Point(12, 12);
            this.CalgroupBox.Name = "CalgroupBox";
            this.CalgroupBox.Size = new System.Drawing.Size(220, 112);
            this.CalgroupBox.TabIndex = 0;
            this.CalgroupBox.TabStop = false;
            this.CalgroupBox.Text = "DDS Output (kHz)";
            // CalShowntextBox
            this.CalShowntextBox.Location = new System.Drawing.Point(6, 19);
            this.CalShowntextBox.Name = "CalShowntextBox";
            this.CalShowntextBox.ReadOnly = true;
            this.CalShowntextBox.Size = new System.Drawing.Size(80, 20);
            this.CalShowntextBox.TabIndex = 0;
            this.CalShowntextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // CalShownlabel
            this.CalShownlabel.AutoSize = true;
            this.CalShownlabel.Location = new System.Drawing.Point(92, 22);
            this.CalShownlabel.Name = "CalShownlabel";
            this.CalShownlabel.Size = new System.Drawing.Size(100, 13);
            this.CalShownlabel.TabIndex = 1;
            this.CalShownlabel.Text = "Shown Frequency";
            // CalMeasuredtextBox
            this.CalMeasuredtextBox.Location = new System.Drawing.Point(6, 45);
            this.CalMeasuredtextBox.Name = "CalMeasuredtextBox";
            this.CalMeasuredtextBox.Size = new System.Drawing.Size(80, 20);
            this.CalMeasuredtextBox.TabIndex = 2;
            this.CalMeasuredtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // CalMeasuredlabel
            this.CalMeasuredlabel.AutoSize = true;
            this.CalMeasuredlabel.Location = new System.Drawing.Point(92, 48);
            this.CalMeasuredlabel.Name = "CalMeasuredlabel";
            this.CalMeasuredlabel.Size = new System.Drawing.Size(110, 13);
            this.CalMeasuredlabel.TabIndex = 3;
            this.CalMeasuredlabel.Text = "Measured Frequency";
            // Calbutton
            this.Calbutton.Location = new System.Drawing.Point(6, 76);
            this.Calbutton.Name = "Calbutton";
            this.Calbutton.Size = new System.Drawing.Size(80, 23);
            this.Calbutton.TabIndex = 4;
            this.Calbutton.Text = "CALIBRATE";
            this.Calbutton.UseVisualStyleBackColor = true;
            this.Calbutton.Click += new System.EventHandler(this.Calbutton_Click);
            // CalClosebutton
            this.CalClosebutton.Location = new System.Drawing.Point(157, 133);
            this.CalClosebutton.Name = "CalClosebutton";
            this.CalClosebutton.Size = new System.Drawing.Size(75, 23);
            this.CalClosebutton.TabIndex = 1;
            this.CalClosebutton.Text = "CLOSE";
            this.CalClosebutton.UseVisualStyleBackColor = true;
            this.CalClosebutton.Click += new System.EventHandler(this.CalClosebutton_Click);
            // CalibrateDDS
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 166);
            this.Controls.Add(this.CalClosebutton);
            this.Controls.Add(this.CalgroupBox);
            this.Name = "CalibrateDDS";
            this.Text = "Calibrate DDS";
            this.Load += new System.EventHandler(this.CalibrateDDS_Load);
            this.CalgroupBox.ResumeLayout(false);
            this.CalgroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
