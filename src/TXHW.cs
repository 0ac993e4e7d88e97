/*
 * A Windows Forms dialog for editing the transmit pin settings kept in the static USBVFO.TxPins
 * and USBVFO.TxPinHW fields. The constructor loads the controls from those bits. UPDATE writes the
 * controls back into the bits, builds a hex command string, hands it to the owner form's sendData,
 * then reloads the controls. Both button handlers cast Owner to USBVFO, so the dialog must be
 * shown with a USBVFO owner.
 */
using System;
using System.Windows.Forms;

namespace USB_VFO_Controller {
  public class TXHW:Form {
    static USBVFO mainform;
    private System.ComponentModel.IContainer components;
    private GroupBox TxInPingroupBox;
    private RadioButton TxInPolLradioButton;
    private RadioButton TxInPolHradioButton;
    private CheckBox TxInPinEnablecheckBox;
    private GroupBox TxOutPingroupBox;
    private RadioButton TxOutPolLradioButton;
    private RadioButton TxOutPolHradioButton;
    private CheckBox TxOutPinEnablecheckBox;
    private Button TxHwClosebutton;
    private Button TxUpdbutton;

    public TXHW() {
      InitializeComponent();
      TxHWPinupdate();
    }

    private void TxInPinEnablecheckBox_CheckedChanged(object sender, EventArgs e) {
    }

    private void TxOutPinEnablecheckBox_CheckedChanged(object sender, EventArgs e) {
    }

    private void TxInPolHradioButton_Click(object sender, EventArgs e) {
    }

    private void TxInPolLradioButton_Click(object sender, EventArgs e) {
    }

    private void TxOutPolHradioButton_Click(object sender, EventArgs e) {
    }

    private void TxOutPolLradioButton_Click(object sender, EventArgs e) {
    }

    private void TxHwClosebutton_Click(object sender, EventArgs e) {
      mainform = (USBVFO)Owner;
      Close();
    }

    /// <summary>
    /// Bit 0 of TxPins means input pin enabled and bit 1 means output pin enabled. Bit 2 of TxPinHW
    /// means input polarity high and bit 7 means output polarity high. Clearing uses byte masks, so
    /// all other bits keep their values.
    /// </summary>
    private void TxUpdbutton_Click(object sender, EventArgs e) {
      mainform = (USBVFO)Owner;
      if(TxInPinEnablecheckBox.Checked)
        USBVFO.TxPins |= 0x01;
      else
        USBVFO.TxPins &= 0xfe;
      if(TxOutPinEnablecheckBox.Checked)
        USBVFO.TxPins |= 0x02;
      else
        USBVFO.TxPins &= 0xfd;
      if(TxInPolHradioButton.Checked)
        USBVFO.TxPinHW |= 0x04;
      else
        USBVFO.TxPinHW &= 0xfb;
      if(TxOutPolHradioButton.Checked)
        USBVFO.TxPinHW |= 0x80;
      else
        USBVFO.TxPinHW &= 0x7f;
      // Each byte is padded to two hex digits. For example, TxPins 3 gives "03" and TxPinHW 0x84
      // gives "84", so the command becomes "03840000FC".
      string tempstr = Convert.ToString(USBVFO.TxPins, 16);
      string txpinstr = "";
      if(tempstr.Length == 0)
        txpinstr += "00";
      if(tempstr.Length == 1)
        txpinstr += "0";
      txpinstr += tempstr;
      tempstr = Convert.ToString(USBVFO.TxPinHW, 16);
      if(tempstr.Length == 0)
        txpinstr += "00";
      if(tempstr.Length == 1)
        txpinstr += "0";
      txpinstr += tempstr;
      txpinstr += "0000FC";
      // The command is shown in the owner's ByteSent box and stored in USBVFO.outString before
      // sendData is called.
      mainform.ByteSent.Text = txpinstr;
      USBVFO.outString = txpinstr;
      mainform.sendData();
      TxHWPinupdate();
    }

    /// <summary>
    /// Both radio buttons of each pair are set explicitly, so the controls match the stored bits
    /// whatever they showed before.
    /// </summary>
    private void TxHWPinupdate() {
      if((USBVFO.TxPins & 0x01) == 1)
        TxInPinEnablecheckBox.Checked = true;
      else
        TxInPinEnablecheckBox.Checked = false;
      if((USBVFO.TxPins & 0x02) == 2)
        TxOutPinEnablecheckBox.Checked = true;
      else
        TxOutPinEnablecheckBox.Checked = false;
      if((USBVFO.TxPinHW & 0x04) == 4) {
        TxInPolHradioButton.Checked = true;
        TxInPolLradioButton.Checked = false;
      } else {
        TxInPolHradioButton.Checked = false;
        TxInPolLradioButton.Checked = true;
      }
      // Bit 7 is tested against 128, its value once masked.
      if((USBVFO.TxPinHW & 0x80) == 128) {
        TxOutPolHradioButton.Checked = true;
        TxOutPolLradioButton.Checked = false;
      } else {
        TxOutPolHradioButton.Checked = false;
        TxOutPolLradioButton.Checked = true;
      }
    }

    protected override void Dispose(Boolean disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    private void InitializeComponent() {
      this.TxInPingroupBox = new System.Windows.Forms.GroupBox();
      this.TxInPolLradioButton = new System.Windows.Forms.RadioButton();
      this.TxInPolHradioButton = new System.Windows.Forms.RadioButton();
      this.TxInPinEnablecheckBox = new System.Windows.Forms.CheckBox();
      this.TxOutPingroupBox = new System.Windows.Forms.GroupBox();
      this.TxOutPolLradioButton = new System.Windows.Forms.RadioButton();
      this.TxOutPolHradioButton = new System.Windows.Forms.RadioButton();
      this.TxOutPinEnablecheckBox = new System.Windows.Forms.CheckBox();
      this.TxHwClosebutton = new System.Windows.Forms.Button();
      this.TxUpdbutton = new System.Windows.Forms.Button();
      this.TxInPingroupBox.SuspendLayout();
      this.TxOutPingroupBox.SuspendLayout();
      this.SuspendLayout();
      // TxInPingroupBox
      this.TxInPingroupBox.Controls.Add(this.TxInPolLradioButton);
      this.TxInPingroupBox.Controls.Add(this.TxInPolHradioButton);
      this.TxInPingroupBox.Controls.Add(this.TxInPinEnablecheckBox);
      this.TxInPingroupBox.Location = new System.Drawing.Point(12, 21);
      this.TxInPingroupBox.Name = "TxInPingroupBox";
      this.TxInPingroupBox.Size = new System.Drawing.Size(138, 100);
      this.TxInPingroupBox.TabIndex = 0;
      this.TxInPingroupBox.TabStop = false;
      this.TxInPingroupBox.Text = "Tx Input Pin";
      // TxInPolLradioButton
      this.TxInPolLradioButton.AutoSize = true;
      this.TxInPolLradioButton.Location = new System.Drawing.Point(7, 68);
      this.TxInPolLradioButton.Name = "TxInPolLradioButton";
      this.TxInPolLradioButton.Size = new System.Drawing.Size(90, 17);
      this.TxInPolLradioButton.TabIndex = 2;
      this.TxInPolLradioButton.TabStop = true;
      this.TxInPolLradioButton.Text = "Tx In Pol Low";
      this.TxInPolLradioButton.UseVisualStyleBackColor = true;
      this.TxInPolLradioButton.Click += new System.EventHandler(this.TxInPolLradioButton_Click);
      // TxInPolHradioButton
      this.TxInPolHradioButton.AutoSize = true;
      this.TxInPolHradioButton.Location = new System.Drawing.Point(7, 44);
      this.TxInPolHradioButton.Name = "TxInPolHradioButton";
      this.TxInPolHradioButton.Size = new System.Drawing.Size(92, 17);
      this.TxInPolHradioButton.TabIndex = 1;
      this.TxInPolHradioButton.TabStop = true;
      this.TxInPolHradioButton.Text = "Tx In Pol High";
      this.TxInPolHradioButton.UseVisualStyleBackColor = true;
      this.TxInPolHradioButton.Click += new System.EventHandler(this.TxInPolHradioButton_Click);
      // TxInPinEnablecheckBox
      this.TxInPinEnablecheckBox.AutoSize = true;
      this.TxInPinEnablecheckBox.Location = new System.Drawing.Point(7, 20);
      this.TxInPinEnablecheckBox.Name = "TxInPinEnablecheckBox";
      this.TxInPinEnablecheckBox.Size = new System.Drawing.Size(110, 17);
      this.TxInPinEnablecheckBox.TabIndex = 0;
      this.TxInPinEnablecheckBox.Text = "Tx In Pin Enabled";
      this.TxInPinEnablecheckBox.UseVisualStyleBackColor = true;
      this.TxInPinEnablecheckBox.CheckedChanged += new System.EventHandler(this.TxInPinEnablecheckBox_CheckedChanged);
      // TxOutPingroupBox
      this.TxOutPingroupBox.Controls.Add(this.TxOutPolLradioButton);
      this.TxOutPingroupBox.Controls.Add(this.TxOutPolHradioButton);
      this.TxOutPingroupBox.Controls.Add(this.TxOutPinEnablecheckBox);
      this.TxOutPingroupBox.Location = new System.Drawing.Point(167, 21);
      this.TxOutPingroupBox.Name = "TxOutPingroupBox";
      this.TxOutPingroupBox.Size = new System.Drawing.Size(153, 100);
      this.TxOutPingroupBox.TabIndex = 1;
      this.TxOutPingroupBox.TabStop = false;
      this.TxOutPingroupBox.Text = "Tx Output Pin";
      // TxOutPolLradioButton
      this.TxOutPolLradioButton.AutoSize = true;
      this.TxOutPolLradioButton.Location = new System.Drawing.Point(7, 68);
      this.TxOutPolLradioButton.Name = "TxOutPolLradioButton";
      this.TxOutPolLradioButton.Size = new System.Drawing.Size(98, 17);
      this.TxOutPolLradioButton.TabIndex = 2;
      this.TxOutPolLradioButton.TabStop = true;
      this.TxOutPolLradioButton.Text = "Tx Out Pol Low";
      this.TxOutPolLradioButton.UseVisualStyleBackColor = true;
      this.TxOutPolLradioButton.Click += new System.EventHandler(this.TxOutPolLradioButton_Click);
      // TxOutPolHradioButton
      this.TxOutPolHradioButton.AutoSize = true;
      this.TxOutPolHradioButton.Location = new System.Drawing.Point(7, 44);
      this.TxOutPolHradioButton.Name = "TxOutPolHradioButton";
      this.TxOutPolHradioButton.Size = new System.Drawing.Size(100, 17);
      this.TxOutPolHradioButton.TabIndex = 1;
      this.TxOutPolHradioButton.TabStop = true;
      this.TxOutPolHradioButton.Text = "Tx Out Pol High";
      this.TxOutPolHradioButton.UseVisualStyleBackColor = true;
      this.TxOutPolHradioButton.Click += new System.EventHandler(this.TxOutPolHradioButton_Click);
      // TxOutPinEnablecheckBox
      this.TxOutPinEnablecheckBox.AutoSize = true;
      this.TxOutPinEnablecheckBox.Location = new System.Drawing.Point(7, 20);
      this.TxOutPinEnablecheckBox.Name = "TxOutPinEnablecheckBox";
      this.TxOutPinEnablecheckBox.Size = new System.Drawing.Size(118, 17);
      this.TxOutPinEnablecheckBox.TabIndex = 0;
      this.TxOutPinEnablecheckBox.Text = "Tx Out Pin Enabled";
      this.TxOutPinEnablecheckBox.UseVisualStyleBackColor = true;
      this.TxOutPinEnablecheckBox.CheckedChanged += new System.EventHandler(this.TxOutPinEnablecheckBox_CheckedChanged);
      // TxHwClosebutton
      this.TxHwClosebutton.Location = new System.Drawing.Point(245, 127);
      this.TxHwClosebutton.Name = "TxHwClosebutton";
      this.TxHwClosebutton.Size = new System.Drawing.Size(75, 23);
      this.TxHwClosebutton.TabIndex = 2;
      this.TxHwClosebutton.Text = "CLOSE";
      this.TxHwClosebutton.UseVisualStyleBackColor = true;
      this.TxHwClosebutton.Click += new System.EventHandler(this.TxHwClosebutton_Click);
      // TxUpdbutton
      this.TxUpdbutton.Location = new System.Drawing.Point(32, 126);
      this.TxUpdbutton.Name = "TxUpdbutton";
      this.TxUpdbutton.Size = new System.Drawing.Size(75, 23);
      this.TxUpdbutton.TabIndex = 3;
      this.TxUpdbutton.Text = "UPDATE";
      this.TxUpdbutton.UseVisualStyleBackColor = true;
      this.TxUpdbutton.Click += new System.EventHandler(this.TxUpdbutton_Click);
      // TXHW
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(347, 266);
      this.Controls.Add(this.TxUpdbutton);
      this.Controls.Add(this.TxHwClosebutton);
      this.Controls.Add(this.TxOutPingroupBox);
      this.Controls.Add(this.TxInPingroupBox);
      this.Name = "TXHW";
      this.Text = "Transmit Hardware Pins";
      this.TxInPingroupBox.ResumeLayout(false);
      this.TxInPingroupBox.PerformLayout();
      this.TxOutPingroupBox.ResumeLayout(false);
      this.TxOutPingroupBox.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
