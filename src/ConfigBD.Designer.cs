using System;
using System.Windows.Forms;

namespace USB_VFO_Controller
{
    partial class ConfigBD
    {
        private static USBVFO mainform;
        private static int tmrcount;
 
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
   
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
            this.components = new System.ComponentModel.Container();
            this.BDStategroupBox = new System.Windows.Forms.GroupBox();
            this.BDUpdbutton = new System.Windows.Forms.Button();
            this.BDEepromWRcheckBox = new System.Windows.Forms.CheckBox();
            this.BDUSBRespcheckBox = new System.Windows.Forms.CheckBox();
            this.BDTxPinHWcheckBox = new System.Windows.Forms.CheckBox();
            this.BDLEDHeartcheckBox = new System.Windows.Forms.CheckBox();
            this.BDClosebutton = new System.Windows.Forms.Button();
            this.BDIDbutton = new System.Windows.Forms.Button();
            this.BDIDgroupBox = new System.Windows.Forms.GroupBox();
            this.IDlabel4 = new System.Windows.Forms.Label();
            this.IDlabel3 = new System.Windows.Forms.Label();
            this.IDlabel2 = new System.Windows.Forms.Label();
            this.IDlabel1 = new System.Windows.Forms.Label();
            this.DDSchiptextBox = new System.Windows.Forms.TextBox();
            this.SWREVtextBox = new System.Windows.Forms.TextBox();
            this.SWIDtextBox = new System.Windows.Forms.TextBox();
            this.HWIDtextBox = new System.Windows.Forms.TextBox();
            this.BDcfgtimer1 = new System.Windows.Forms.Timer(this.components);
            this.PICModegroupBox = new System.Windows.Forms.GroupBox();
            this.WinModecheckBox = new System.Windows.Forms.CheckBox();
            this.PICModecheckBox = new System.Windows.Forms.CheckBox();
            this.PICModetextBox = new System.Windows.Forms.TextBox();
            this.BDStategroupBox.SuspendLayout();
            this.BDIDgroupBox.SuspendLayout();
            this.PICModegroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // BDStategroupBox
            // 
            this.BDStategroupBox.Controls.Add(this.BDUpdbutton);
            this.BDStategroupBox.Controls.Add(this.BDEepromWRcheckBox);
            this.BDStategroupBox.Controls.Add(this.BDUSBRespcheckBox);
            this.BDStategroupBox.Controls.Add(this.BDTxPinHWcheckBox);
            this.BDStategroupBox.Controls.Add(this.BDLEDHeartcheckBox);
            this.BDStategroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BDStategroupBox.Location = new System.Drawing.Point(12, 12);
            this.BDStategroupBox.Name = "BDStategroupBox";
            this.BDStategroupBox.Size = new System.Drawing.Size(132, 144);
            this.BDStategroupBox.TabIndex = 0;
            this.BDStategroupBox.TabStop = false;
            this.BDStategroupBox.Text = "Board State";
            // 
            // BDUpdbutton
            // 
            this.BDUpdbutton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BDUpdbutton.Location = new System.Drawing.Point(25, 108);
            this.BDUpdbutton.Name = "BDUpdbutton";
            this.BDUpdbutton.Size = new System.Drawing.Size(75, 23);
            this.BDUpdbutton.TabIndex = 4;
            this.BDUpdbutton.Text = "UPDATE";
            this.BDUpdbutton.UseVisualStyleBackColor = true;
            this.BDUpdbutton.Click += new System.EventHandler(this.BDUpdbutton_Click);
            // 
            // BDEepromWRcheckBox
            // 
            this.BDEepromWRcheckBox.AutoSize = true;
            this.BDEepromWRcheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BDEepromWRcheckBox.Location = new System.Drawing.Point(7, 85);
            this.BDEepromWRcheckBox.Name = "BDEepromWRcheckBox";
            this.BDEepromWRcheckBox.Size = new System.Drawing.Size(100, 17);
            this.BDEepromWRcheckBox.TabIndex = 3;
            this.BDEepromWRcheckBox.Text = "EEPROM Write";
            this.BDEepromWRcheckBox.UseVisualStyleBackColor = true;
            this.BDEepromWRcheckBox.CheckedChanged += new System.EventHandler(this.BDEepromWRcheckBox_CheckedChanged);
            // 
            // BDUSBRespcheckBox
            // 
            this.BDUSBRespcheckBox.AutoSize = true;
            this.BDUSBRespcheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BDUSBRespcheckBox.Location = new System.Drawing.Point(7, 19);
            this.BDUSBRespcheckBox.Name = "BDUSBRespcheckBox";
            this.BDUSBRespcheckBox.Size = new System.Drawing.Size(104, 17);
            this.BDUSBRespcheckBox.TabIndex = 2;
            this.BDUSBRespcheckBox.Text = "USB Responses";
            this.BDUSBRespcheckBox.UseVisualStyleBackColor = true;
            this.BDUSBRespcheckBox.CheckedChanged += new System.EventHandler(this.BDUSBRespcheckBox_CheckedChanged);
            // 
            // BDTxPinHWcheckBox
            // 
            this.BDTxPinHWcheckBox.AutoSize = true;
            this.BDTxPinHWcheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BDTxPinHWcheckBox.Location = new System.Drawing.Point(7, 62);
            this.BDTxPinHWcheckBox.Name = "BDTxPinHWcheckBox";
            this.BDTxPinHWcheckBox.Size = new System.Drawing.Size(105, 17);
            this.BDTxPinHWcheckBox.TabIndex = 1;
            this.BDTxPinHWcheckBox.Text = "Tx Pin Hardware";
            this.BDTxPinHWcheckBox.UseVisualStyleBackColor = true;
            this.BDTxPinHWcheckBox.CheckedChanged += new System.EventHandler(this.BDTxPinHWcheckBox_CheckedChanged);
            // 
            // BDLEDHeartcheckBox
            // 
            this.BDLEDHeartcheckBox.AutoSize = true;
            this.BDLEDHeartcheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BDLEDHeartcheckBox.Location = new System.Drawing.Point(7, 39);
            this.BDLEDHeartcheckBox.Name = "BDLEDHeartcheckBox";
            this.BDLEDHeartcheckBox.Size = new System.Drawing.Size(97, 17);
            this.BDLEDHeartcheckBox.TabIndex = 0;
            this.BDLEDHeartcheckBox.Text = "LED Heartbeat";
            this.BDLEDHeartcheckBox.UseVisualStyleBackColor = true;
            this.BDLEDHeartcheckBox.CheckedChanged += new System.EventHandler(this.BDLEDHeartcheckBox_CheckedChanged);
            // 
            // BDClosebutton
            // 
            this.BDClosebutton.Location = new System.Drawing.Point(328, 133);
            this.BDClosebutton.Name = "BDClosebutton";
            this.BDClosebutton.Size = new System.Drawing.Size(75, 23);
            this.BDClosebutton.TabIndex = 1;
            this.BDClosebutton.Text = "CLOSE";
            this.BDClosebutton.UseVisualStyleBackColor = true;
            this.BDClosebutton.Click += new System.EventHandler(this.BDClosebutton_Click);
            // 
            // BDIDbutton
            // 
            this.BDIDbutton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BDIDbutton.Location = new System.Drawing.Point(23, 107);
            this.BDIDbutton.Name = "BDIDbutton";
            this.BDIDbutton.Size = new System.Drawing.Size(75, 23);
            this.BDIDbutton.TabIndex = 2;
            this.BDIDbutton.Text = "Get BoardID";
            this.BDIDbutton.UseVisualStyleBackColor = true;
            this.BDIDbutton.Click += new System.EventHandler(this.BDIDbutton_Click);
            // 
            // BDIDgroupBox
            // 
            this.BDIDgroupBox.Controls.Add(this.IDlabel4);
            this.BDIDgroupBox.Controls.Add(this.IDlabel3);
            this.BDIDgroupBox.Controls.Add(this.IDlabel2);
            this.BDIDgroupBox.Controls.Add(this.IDlabel1);
            this.BDIDgroupBox.Controls.Add(this.DDSchiptextBox);
            this.BDIDgroupBox.Controls.Add(this.SWREVtextBox);
            this.BDIDgroupBox.Controls.Add(this.SWIDtextBox);
            this.BDIDgroupBox.Controls.Add(this.HWIDtextBox);
            this.BDIDgroupBox.Controls.Add(this.BDIDbutton);
            this.BDIDgroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BDIDgroupBox.Location = new System.Drawing.Point(160, 13);
            this.BDIDgroupBox.Name = "BDIDgroupBox";
            this.BDIDgroupBox.Size = new System.Drawing.Size(138, 143);
            this.BDIDgroupBox.TabIndex = 2;
            this.BDIDgroupBox.TabStop = false;
            this.BDIDgroupBox.Text = "Board ID";
            // 
            // IDlabel4
            // 
            this.IDlabel4.AutoSize = true;
            this.IDlabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IDlabel4.Location = new System.Drawing.Point(75, 81);
            this.IDlabel4.Name = "IDlabel4";
            this.IDlabel4.Size = new System.Drawing.Size(54, 13);
            this.IDlabel4.TabIndex = 10;
            this.IDlabel4.Text = "DDS Chip";
            // 
            // IDlabel3
            // 
            this.IDlabel3.AutoSize = true;
            this.IDlabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IDlabel3.Location = new System.Drawing.Point(75, 61);
            this.IDlabel3.Name = "IDlabel3";
            this.IDlabel3.Size = new System.Drawing.Size(51, 13);
            this.IDlabel3.TabIndex = 9;
            this.IDlabel3.Text = "SW Rev.";
            // 
            // IDlabel2
            // 
            this.IDlabel2.AutoSize = true;
            this.IDlabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IDlabel2.Location = new System.Drawing.Point(75, 41);
            this.IDlabel2.Name = "IDlabel2";
            this.IDlabel2.Size = new System.Drawing.Size(39, 13);
            this.IDlabel2.TabIndex = 8;
            this.IDlabel2.Text = "SW ID";
            // 
            // IDlabel1
            // 
            this.IDlabel1.AutoSize = true;
            this.IDlabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IDlabel1.Location = new System.Drawing.Point(75, 21);
            this.IDlabel1.Name = "IDlabel1";
            this.IDlabel1.Size = new System.Drawing.Size(40, 13);
            this.IDlabel1.TabIndex = 7;
            this.IDlabel1.Text = "HW ID";
            // 
            // DDSchiptextBox
            // 
            this.DDSchiptextBox.Location = new System.Drawing.Point(7, 78);
            this.DDSchiptextBox.Name = "DDSchiptextBox";
            this.DDSchiptextBox.Size = new System.Drawing.Size(62, 20);
            this.DDSchiptextBox.TabIndex = 6;
            this.DDSchiptextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SWREVtextBox
            // 
            this.SWREVtextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SWREVtextBox.Location = new System.Drawing.Point(7, 58);
            this.SWREVtextBox.Name = "SWREVtextBox";
            this.SWREVtextBox.Size = new System.Drawing.Size(62, 20);
            this.SWREVtextBox.TabIndex = 5;
            this.SWREVtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SWIDtextBox
            // 
            this.SWIDtextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SWIDtextBox.Location = new System.Drawing.Point(7, 38);
            this.SWIDtextBox.Name = "SWIDtextBox";
            this.SWIDtextBox.Size = new System.Drawing.Size(62, 20);
            this.SWIDtextBox.TabIndex = 4;
            this.SWIDtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // HWIDtextBox
            // 
            this.HWIDtextBox.Location = new System.Drawing.Point(7, 18);
            this.HWIDtextBox.Name = "HWIDtextBox";
            this.HWIDtextBox.Size = new System.Drawing.Size(62, 20);
            this.HWIDtextBox.TabIndex = 3;
            this.HWIDtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BDcfgtimer1
            // 
            this.BDcfgtimer1.Interval = 50;
            this.BDcfgtimer1.Tick += new System.EventHandler(this.BDcfgtimer1_Tick);
            // 
            // PICModegroupBox
            // 
            this.PICModegroupBox.Controls.Add(this.PICModetextBox);
            this.PICModegroupBox.Controls.Add(this.PICModecheckBox);
            this.PICModegroupBox.Controls.Add(this.WinModecheckBox);
            this.PICModegroupBox.Location = new System.Drawing.Point(304, 13);
            this.PICModegroupBox.Name = "PICModegroupBox";
            this.PICModegroupBox.Size = new System.Drawing.Size(118, 101);
            this.PICModegroupBox.TabIndex = 3;
            this.PICModegroupBox.TabStop = false;
            this.PICModegroupBox.Text = "PIC Mode";
            // 
            // WinModecheckBox
            // 
            this.WinModecheckBox.AutoSize = true;
            this.WinModecheckBox.Location = new System.Drawing.Point(7, 16);
            this.WinModecheckBox.Name = "WinModecheckBox";
            this.WinModecheckBox.Size = new System.Drawing.Size(106, 17);
            this.WinModecheckBox.TabIndex = 0;
            this.WinModecheckBox.Text = "Windows Control";
            this.WinModecheckBox.UseVisualStyleBackColor = true;
            this.WinModecheckBox.CheckedChanged += new System.EventHandler(this.WinModecheckBox_CheckedChanged);
            // 
            // PICModecheckBox
            // 
            this.PICModecheckBox.AutoSize = true;
            this.PICModecheckBox.Location = new System.Drawing.Point(7, 36);
            this.PICModecheckBox.Name = "PICModecheckBox";
            this.PICModecheckBox.Size = new System.Drawing.Size(79, 17);
            this.PICModecheckBox.TabIndex = 1;
            this.PICModecheckBox.Text = "PIC Control";
            this.PICModecheckBox.UseVisualStyleBackColor = true;
            this.PICModecheckBox.CheckedChanged += new System.EventHandler(this.PICModecheckBox_CheckedChanged);
            // 
            // PICModetextBox
            // 
            this.PICModetextBox.BackColor = System.Drawing.SystemColors.Control;
            this.PICModetextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PICModetextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PICModetextBox.Location = new System.Drawing.Point(7, 55);
            this.PICModetextBox.Multiline = true;
            this.PICModetextBox.Name = "PICModetextBox";
            this.PICModetextBox.Size = new System.Drawing.Size(106, 43);
            this.PICModetextBox.TabIndex = 2;
            this.PICModetextBox.Text = "NOTE:  Which Devices Calculate Frequency";
            this.PICModetextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ConfigBD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 184);
            this.Controls.Add(this.PICModegroupBox);
            this.Controls.Add(this.BDIDgroupBox);
            this.Controls.Add(this.BDClosebutton);
            this.Controls.Add(this.BDStategroupBox);
            this.Name = "ConfigBD";
            this.Text = "ConfigBD";
            this.BDStategroupBox.ResumeLayout(false);
            this.BDStategroupBox.PerformLayout();
            this.BDIDgroupBox.ResumeLayout(false);
            this.BDIDgroupBox.PerformLayout();
            this.PICModegroupBox.ResumeLayout(false);
            this.PICModegroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox BDStategroupBox;
        private CheckBox BDEepromWRcheckBox;
        private CheckBox BDUSBRespcheckBox;
        private CheckBox BDTxPinHWcheckBox;
        private CheckBox BDLEDHeartcheckBox;
        private Button BDUpdbutton;
        private Button BDClosebutton;
        private Button BDIDbutton;
        private GroupBox BDIDgroupBox;
        private Label IDlabel4;
        private Label IDlabel3;
        private Label IDlabel2;
        private Label IDlabel1;
        private TextBox DDSchiptextBox;
        private TextBox SWREVtextBox;
      
        private TextBox SWIDtextBox;
        private TextBox HWIDtextBox;
        private Timer BDcfgtimer1;
        private GroupBox PICModegroupBox;
        private TextBox PICModetextBox;
        private CheckBox PICModecheckBox;
        private CheckBox WinModecheckBox;
    }
}
