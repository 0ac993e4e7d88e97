namespace USB_VFO_Controller
{
    partial class ADConvSet
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.ADChAcomboBox = new System.Windows.Forms.ComboBox();
            this.ADCHAgroupBox = new System.Windows.Forms.GroupBox();
            this.ADCHBgroupBox = new System.Windows.Forms.GroupBox();
            this.ADChBcomboBox = new System.Windows.Forms.ComboBox();
            this.ADIntlvcheckBox = new System.Windows.Forms.CheckBox();
            this.ADSetUpdbutton = new System.Windows.Forms.Button();
            this.ADSetClosebutton = new System.Windows.Forms.Button();
            this.ADSamplesgroupBox = new System.Windows.Forms.GroupBox();
            this.ADSamplescomboBox = new System.Windows.Forms.ComboBox();
            this.ADSeqSeedgroupBox = new System.Windows.Forms.GroupBox();
            this.SampRgroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ADUSBcheckBox = new System.Windows.Forms.CheckBox();
            this.ADPICcheckBox = new System.Windows.Forms.CheckBox();
            this.Samplelabel = new System.Windows.Forms.Label();
            this.SampleRatetextBox1 = new System.Windows.Forms.TextBox();
            this.ADDefaultbutton = new System.Windows.Forms.Button();
            this.ADInitgroupBox = new System.Windows.Forms.GroupBox();
            this.ADONradioButton = new System.Windows.Forms.RadioButton();
            this.ADOFFradioButton = new System.Windows.Forms.RadioButton();
            this.ADSeedtextBox = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ADCHAgroupBox.SuspendLayout();
            this.ADCHBgroupBox.SuspendLayout();
            this.ADSamplesgroupBox.SuspendLayout();
            this.ADSeqSeedgroupBox.SuspendLayout();
            this.SampRgroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.ADInitgroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ADChAcomboBox
            // 
            this.ADChAcomboBox.FormattingEnabled = true;
            this.ADChAcomboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.ADChAcomboBox.Location = new System.Drawing.Point(6, 19);
            this.ADChAcomboBox.Name = "ADChAcomboBox";
            this.ADChAcomboBox.Size = new System.Drawing.Size(85, 21);
            this.ADChAcomboBox.TabIndex = 0;
            this.ADChAcomboBox.SelectedIndexChanged += new System.EventHandler(this.ADChAcomboBox_SelectedIndexChanged);
            // 
            // ADCHAgroupBox
            // 
            this.ADCHAgroupBox.Controls.Add(this.ADChAcomboBox);
            this.ADCHAgroupBox.Location = new System.Drawing.Point(12, 12);
            this.ADCHAgroupBox.Name = "ADCHAgroupBox";
            this.ADCHAgroupBox.Size = new System.Drawing.Size(103, 65);
            this.ADCHAgroupBox.TabIndex = 1;
            this.ADCHAgroupBox.TabStop = false;
            this.ADCHAgroupBox.Text = "A/D Channel A";
            // 
            // ADCHBgroupBox
            // 
            this.ADCHBgroupBox.Controls.Add(this.ADChBcomboBox);
            this.ADCHBgroupBox.Location = new System.Drawing.Point(12, 83);
            this.ADCHBgroupBox.Name = "ADCHBgroupBox";
            this.ADCHBgroupBox.Size = new System.Drawing.Size(103, 67);
            this.ADCHBgroupBox.TabIndex = 2;
            this.ADCHBgroupBox.TabStop = false;
            this.ADCHBgroupBox.Text = "A/D Channel B";
            // 
            // ADChBcomboBox
            // 
            this.ADChBcomboBox.FormattingEnabled = true;
            this.ADChBcomboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.ADChBcomboBox.Location = new System.Drawing.Point(7, 20);
            this.ADChBcomboBox.Name = "ADChBcomboBox";
            this.ADChBcomboBox.Size = new System.Drawing.Size(84, 21);
            this.ADChBcomboBox.TabIndex = 1;
            this.ADChBcomboBox.SelectedIndexChanged += new System.EventHandler(this.ADChBcomboBox_SelectedIndexChanged);
            // 
            // ADIntlvcheckBox
            // 
            this.ADIntlvcheckBox.AutoSize = true;
            this.ADIntlvcheckBox.Location = new System.Drawing.Point(12, 156);
            this.ADIntlvcheckBox.Name = "ADIntlvcheckBox";
            this.ADIntlvcheckBox.Size = new System.Drawing.Size(115, 17);
            this.ADIntlvcheckBox.TabIndex = 3;
            this.ADIntlvcheckBox.Text = "A/D Ch. Interleave";
            this.ADIntlvcheckBox.UseVisualStyleBackColor = true;
            this.ADIntlvcheckBox.CheckedChanged += new System.EventHandler(this.ADIntlvcheckBox_CheckedChanged);
            // 
            // ADSetUpdbutton
            // 
            this.ADSetUpdbutton.Location = new System.Drawing.Point(297, 169);
            this.ADSetUpdbutton.Name = "ADSetUpdbutton";
            this.ADSetUpdbutton.Size = new System.Drawing.Size(75, 23);
            this.ADSetUpdbutton.TabIndex = 4;
            this.ADSetUpdbutton.Text = "UPDATE";
            this.ADSetUpdbutton.UseVisualStyleBackColor = true;
            this.ADSetUpdbutton.Click += new System.EventHandler(this.ADSetUpdbutton_Click);
            // 
            // ADSetClosebutton
            // 
            this.ADSetClosebutton.Location = new System.Drawing.Point(297, 215);
            this.ADSetClosebutton.Name = "ADSetClosebutton";
            this.ADSetClosebutton.Size = new System.Drawing.Size(75, 23);
            this.ADSetClosebutton.TabIndex = 5;
            this.ADSetClosebutton.Text = "CLOSE";
            this.ADSetClosebutton.UseVisualStyleBackColor = true;
            this.ADSetClosebutton.Click += new System.EventHandler(this.ADSetClosebutton_Click);
            // 
            // ADSamplesgroupBox
            // 
            this.ADSamplesgroupBox.Controls.Add(this.ADSamplescomboBox);
            this.ADSamplesgroupBox.Location = new System.Drawing.Point(138, 13);
            this.ADSamplesgroupBox.Name = "ADSamplesgroupBox";
            this.ADSamplesgroupBox.Size = new System.Drawing.Size(111, 64);
            this.ADSamplesgroupBox.TabIndex = 6;
            this.ADSamplesgroupBox.TabStop = false;
            this.ADSamplesgroupBox.Text = "A/D No. Samples";
            // 
            // ADSamplescomboBox
            // 
            this.ADSamplescomboBox.FormattingEnabled = true;
            this.ADSamplescomboBox.Items.AddRange(new object[] {
            "0",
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
            "20",
            "50",
            "100",
            "150",
            "200",
            "250",
            "254",
            "Cont"});
            this.ADSamplescomboBox.Location = new System.Drawing.Point(7, 20);
            this.ADSamplescomboBox.Name = "ADSamplescomboBox";
            this.ADSamplescomboBox.Size = new System.Drawing.Size(83, 21);
            this.ADSamplescomboBox.TabIndex = 0;
            this.ADSamplescomboBox.SelectedIndexChanged += new System.EventHandler(this.ADSamplescomboBox_SelectedIndexChanged);
            // 
            // ADSeqSeedgroupBox
            // 
            this.ADSeqSeedgroupBox.Controls.Add(this.ADSeedtextBox);
            this.ADSeqSeedgroupBox.Location = new System.Drawing.Point(124, 156);
            this.ADSeqSeedgroupBox.Name = "ADSeqSeedgroupBox";
            this.ADSeqSeedgroupBox.Size = new System.Drawing.Size(125, 51);
            this.ADSeqSeedgroupBox.TabIndex = 7;
            this.ADSeqSeedgroupBox.TabStop = false;
            this.ADSeqSeedgroupBox.Text = "A/D Sequence Seed";
            // 
            // SampRgroupBox
            // 
            this.SampRgroupBox.Controls.Add(this.SampleRatetextBox1);
            this.SampRgroupBox.Controls.Add(this.Samplelabel);
            this.SampRgroupBox.Location = new System.Drawing.Point(121, 83);
            this.SampRgroupBox.Name = "SampRgroupBox";
            this.SampRgroupBox.Size = new System.Drawing.Size(129, 66);
            this.SampRgroupBox.TabIndex = 8;
            this.SampRgroupBox.TabStop = false;
            this.SampRgroupBox.Text = "Sample Rate";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ADPICcheckBox);
            this.groupBox1.Controls.Add(this.ADUSBcheckBox);
            this.groupBox1.Location = new System.Drawing.Point(268, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(109, 64);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "A/D Results Dest";
            // 
            // ADUSBcheckBox
            // 
            this.ADUSBcheckBox.AutoSize = true;
            this.ADUSBcheckBox.Checked = true;
            this.ADUSBcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ADUSBcheckBox.Location = new System.Drawing.Point(18, 18);
            this.ADUSBcheckBox.Name = "ADUSBcheckBox";
            this.ADUSBcheckBox.Size = new System.Drawing.Size(86, 17);
            this.ADUSBcheckBox.TabIndex = 0;
            this.ADUSBcheckBox.Text = "To USB Port";
            this.ADUSBcheckBox.UseVisualStyleBackColor = true;
            this.ADUSBcheckBox.CheckedChanged += new System.EventHandler(this.ADUSBcheckBox_CheckedChanged);
            // 
            // ADPICcheckBox
            // 
            this.ADPICcheckBox.AutoSize = true;
            this.ADPICcheckBox.Location = new System.Drawing.Point(18, 41);
            this.ADPICcheckBox.Name = "ADPICcheckBox";
            this.ADPICcheckBox.Size = new System.Drawing.Size(80, 17);
            this.ADPICcheckBox.TabIndex = 1;
            this.ADPICcheckBox.Text = "To PIC SW";
            this.ADPICcheckBox.UseVisualStyleBackColor = true;
            this.ADPICcheckBox.CheckedChanged += new System.EventHandler(this.ADPICcheckBox_CheckedChanged);
            // 
            // Samplelabel
            // 
            this.Samplelabel.AutoSize = true;
            this.Samplelabel.Location = new System.Drawing.Point(6, 50);
            this.Samplelabel.Name = "Samplelabel";
            this.Samplelabel.Size = new System.Drawing.Size(104, 13);
            this.Samplelabel.TabIndex = 0;
            this.Samplelabel.Text = " In 10mSec Intervals";
            // 
            // SampleRatetextBox1
            // 
            this.SampleRatetextBox1.Location = new System.Drawing.Point(17, 20);
            this.SampleRatetextBox1.Name = "SampleRatetextBox1";
            this.SampleRatetextBox1.Size = new System.Drawing.Size(90, 20);
            this.SampleRatetextBox1.TabIndex = 1;
            this.SampleRatetextBox1.Text = "100";
            this.SampleRatetextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SampleRatetextBox1.Leave += new System.EventHandler(this.SampleRatetextBox1_Leave);
            // 
            // ADDefaultbutton
            // 
            this.ADDefaultbutton.Location = new System.Drawing.Point(153, 215);
            this.ADDefaultbutton.Name = "ADDefaultbutton";
            this.ADDefaultbutton.Size = new System.Drawing.Size(75, 23);
            this.ADDefaultbutton.TabIndex = 10;
            this.ADDefaultbutton.Text = "DEFAULTS";
            this.ADDefaultbutton.UseVisualStyleBackColor = true;
            this.ADDefaultbutton.Click += new System.EventHandler(this.ADDefaultbutton_Click);
            // 
            // ADInitgroupBox
            // 
            this.ADInitgroupBox.Controls.Add(this.ADOFFradioButton);
            this.ADInitgroupBox.Controls.Add(this.ADONradioButton);
            this.ADInitgroupBox.Location = new System.Drawing.Point(268, 84);
            this.ADInitgroupBox.Name = "ADInitgroupBox";
            this.ADInitgroupBox.Size = new System.Drawing.Size(109, 66);
            this.ADInitgroupBox.TabIndex = 11;
            this.ADInitgroupBox.TabStop = false;
            this.ADInitgroupBox.Text = "A/D Initialize";
            // 
            // ADONradioButton
            // 
            this.ADONradioButton.AutoSize = true;
            this.ADONradioButton.Location = new System.Drawing.Point(18, 19);
            this.ADONradioButton.Name = "ADONradioButton";
            this.ADONradioButton.Size = new System.Drawing.Size(62, 17);
            this.ADONradioButton.TabIndex = 0;
            this.ADONradioButton.Text = "A/D On";
            this.ADONradioButton.UseVisualStyleBackColor = true;
            this.ADONradioButton.Click += new System.EventHandler(this.ADONradioButton_Click);
            // 
            // ADOFFradioButton
            // 
            this.ADOFFradioButton.AutoSize = true;
            this.ADOFFradioButton.Checked = true;
            this.ADOFFradioButton.Location = new System.Drawing.Point(18, 43);
            this.ADOFFradioButton.Name = "ADOFFradioButton";
            this.ADOFFradioButton.Size = new System.Drawing.Size(62, 17);
            this.ADOFFradioButton.TabIndex = 1;
            this.ADOFFradioButton.TabStop = true;
            this.ADOFFradioButton.Text = "A/D Off";
            this.ADOFFradioButton.UseVisualStyleBackColor = true;
            this.ADOFFradioButton.Click += new System.EventHandler(this.ADOFFradioButton_Click);
            // 
            // ADSeedtextBox
            // 
            this.ADSeedtextBox.Location = new System.Drawing.Point(24, 19);
            this.ADSeedtextBox.Name = "ADSeedtextBox";
            this.ADSeedtextBox.Size = new System.Drawing.Size(67, 20);
            this.ADSeedtextBox.TabIndex = 0;
            this.ADSeedtextBox.Text = "0";
            this.ADSeedtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ADSeedtextBox.Leave += new System.EventHandler(this.ADSeedtextBox_Leave);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(12, 180);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(106, 72);
            this.textBox1.TabIndex = 12;
            this.textBox1.Text = "       NOTE:      A/D Converter TEMPORARILY set to Channel    0 by PIC";
            // 
            // ADConvSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 257);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.ADInitgroupBox);
            this.Controls.Add(this.ADDefaultbutton);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.SampRgroupBox);
            this.Controls.Add(this.ADSeqSeedgroupBox);
            this.Controls.Add(this.ADSamplesgroupBox);
            this.Controls.Add(this.ADSetClosebutton);
            this.Controls.Add(this.ADSetUpdbutton);
            this.Controls.Add(this.ADIntlvcheckBox);
            this.Controls.Add(this.ADCHBgroupBox);
            this.Controls.Add(this.ADCHAgroupBox);
            this.Name = "ADConvSet";
            this.Text = "ADConvSet";
            this.ADCHAgroupBox.ResumeLayout(false);
            this.ADCHBgroupBox.ResumeLayout(false);
            this.ADSamplesgroupBox.ResumeLayout(false);
            this.ADSeqSeedgroupBox.ResumeLayout(false);
            this.ADSeqSeedgroupBox.PerformLayout();
            this.SampRgroupBox.ResumeLayout(false);
            this.SampRgroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ADInitgroupBox.ResumeLayout(false);
            this.ADInitgroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox ADChAcomboBox;
        private System.Windows.Forms.GroupBox ADCHAgroupBox;
        private System.Windows.Forms.GroupBox ADCHBgroupBox;
        private System.Windows.Forms.ComboBox ADChBcomboBox;
        private System.Windows.Forms.CheckBox ADIntlvcheckBox;
        private System.Windows.Forms.Button ADSetUpdbutton;
        private System.Windows.Forms.Button ADSetClosebutton;
        private System.Windows.Forms.GroupBox ADSamplesgroupBox;
        private System.Windows.Forms.ComboBox ADSamplescomboBox;
        private System.Windows.Forms.GroupBox ADSeqSeedgroupBox;
        private System.Windows.Forms.GroupBox SampRgroupBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ADPICcheckBox;
        private System.Windows.Forms.CheckBox ADUSBcheckBox;
        private System.Windows.Forms.TextBox SampleRatetextBox1;
        private System.Windows.Forms.Label Samplelabel;
        private System.Windows.Forms.Button ADDefaultbutton;
        private System.Windows.Forms.GroupBox ADInitgroupBox;
        private System.Windows.Forms.RadioButton ADOFFradioButton;
        private System.Windows.Forms.RadioButton ADONradioButton;
        private System.Windows.Forms.TextBox ADSeedtextBox;
        private System.Windows.Forms.TextBox textBox1;
    }
}
