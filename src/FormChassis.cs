/*
 * Shows the chassis-open flag in a small window and sets it through ApiClass, using two radio
 * buttons. When the form is shown, it reads the flag with a short settle-retry loop. It then
 * selects the matching button while the change handler is detached, and reattaches the handler so
 * that later clicks write 1 or 0 back. A failure in either call shows an error message box.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace TestUtility {

  public class FormChassis : Form {

    private System.ComponentModel.IContainer components;
    private GroupBox groupBox1;
    private RadioButton disabledButton;
    private RadioButton enabledButton;

    public FormChassis() {
      InitializeComponent();
    }

    /// <summary>
    /// Reads at most three times, sleeping 100 ms after each read, and stops when two reads in a
    /// row agree. It returns the last read. Because lastResult starts at -1, the first read only
    /// ends the loop if it is -1. For example, reads 0,0 return 0 after two reads, and reads 0,1,0
    /// return 0 after three reads.
    /// </summary>
    private int getChassisStatus() {
      int retryCount = 0;
      int lastResult = -1;
      int result = lastResult;

      do {
        result = ApiClass.get_chassis_open_status();
        Thread.Sleep( 100 );
        if ( result == lastResult ) {
          break;
        }
        lastResult = result;
        retryCount++;
      } while( retryCount < 3 );

      return result;
    }


    /// <summary>
    /// Both buttons share this handler, so switching the selection can run it more than once. Each
    /// run writes whatever enabledButton.Checked holds at that moment.
    /// </summary>
    private void statusButton_CheckedChanged( object sender, EventArgs e ) {
      try {
        if ( enabledButton.Checked ) {
          ApiClass.set_chassis_open( 1 );
        } else {
          ApiClass.set_chassis_open( 0 );
        }
      } catch ( Exception ) {
        MessageBox.Show( "Set Chassis Open Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
      }
    }

    private void FormChassis_Shown( object sender, EventArgs e ) {
      // Detached here so that setting Checked from the value just read does not write that value
      // straight back.
      enabledButton.CheckedChanged -= statusButton_CheckedChanged;
      disabledButton.CheckedChanged -= statusButton_CheckedChanged;

      try {
        if ( getChassisStatus() == 1 ) {
          enabledButton.Checked = true;
        } else {
          disabledButton.Checked = true;
        }
      } catch ( Exception ) {
        MessageBox.Show( "Get Chassis Open Status Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
      }

      enabledButton.CheckedChanged += statusButton_CheckedChanged;
      disabledButton.CheckedChanged += statusButton_CheckedChanged;
    }

    protected override void Dispose( bool disposing ) {
      if ( disposing && ( components != null ) ) {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FormChassis ) );
      this.groupBox1 = new GroupBox();
      this.disabledButton = new RadioButton();
      this.enabledButton = new RadioButton();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add( this.disabledButton );
      this.groupBox1.Controls.Add( this.enabledButton );
      this.groupBox1.Dock = DockStyle.Fill;
      this.groupBox1.Location = new System.Drawing.Point( 0, 0 );
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size( 252, 55 );
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Chassis open status";
      // 
      // disabledButton
      // 
      this.disabledButton.AutoSize = true;
      this.disabledButton.Location = new System.Drawing.Point( 126, 24 );
      this.disabledButton.Name = "disabledButton";
      this.disabledButton.Size = new System.Drawing.Size( 83, 21 );
      this.disabledButton.TabIndex = 1;
      this.disabledButton.TabStop = true;
      this.disabledButton.Text = "Disabled";
      this.disabledButton.UseVisualStyleBackColor = true;
      // 
      // enabledButton
      // 
      this.enabledButton.AutoSize = true;
      this.enabledButton.Location = new System.Drawing.Point( 12, 24 );
      this.enabledButton.Name = "enabledButton";
      this.enabledButton.Size = new System.Drawing.Size( 79, 21 );
      this.enabledButton.TabIndex = 0;
      this.enabledButton.TabStop = true;
      this.enabledButton.Text = "Enabled";
      this.enabledButton.UseVisualStyleBackColor = true;
      // 
      // FormChassis
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size( 252, 55 );
      this.Controls.Add( this.groupBox1 );
      this.Font = new System.Drawing.Font( "Arial", 11.25F );
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
      this.Margin = new System.Windows.Forms.Padding( 4 );
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormChassis";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Chassis TEST";
      this.Shown += new System.EventHandler( this.FormChassis_Shown );
      this.groupBox1.ResumeLayout( false );
      this.groupBox1.PerformLayout();
      this.ResumeLayout( false );

    }
  }
}
