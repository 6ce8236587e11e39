/*
 * Shows a two-tab power-supply test window. The Status tab lists temperature, voltages, fan and
 * supply states read through ApiClass. That list is filled when the form is shown and then
 * refreshed every second by a timer, which runs only while the Status tab is selected. The second
 * tab reads one byte from a register picked in a combo box bound to a name/code table, and puts
 * each result at the top of a log. Closing the form stops the timer and then calls i2c_close.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Data;

namespace TestUtility {
	public class FormPSUi2c : Form {
		/// <summary>
		/// Set while a tick is refreshing, so an overlapping tick returns without doing anything.
		/// </summary>
		bool getTimerFlag = false;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer getTimer;
		private System.Windows.Forms.TabControl i2cTabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.ListBox infoListBox;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Button readButton;
		private System.Windows.Forms.ComboBox regComboBox;
		private System.Windows.Forms.Button clearButton;
		private System.Windows.Forms.ListBox logListBox;

		public FormPSUi2c() {
			InitializeComponent();

			// The table pairs each display string with its byte code. The combo box shows the
			// string, and SelectedValue yields the byte.
			DataTable dataTable = new DataTable();
			DataColumn dataColumn = new DataColumn( "regNameDisplay", Type.GetType( "System.String" ) );
			dataTable.Columns.Add( dataColumn );
			dataColumn = new DataColumn( "regValue", Type.GetType( "System.Byte" ) );
			dataTable.Columns.Add( dataColumn );

			string[] regNameDisplay = {
				"10h (+3.3V voltage)", "11h (+5V voltage)", "12h (+12V voltage)", "14h (Temperature)", "92h (Status)"
			};
			// Must match regNameDisplay in order and length, because the loop below indexes both
			// arrays with the same i.
			byte[] regValue = {
				0x10, 0x11, 0x12, 0x14, 0x92
			};

			for ( int i = 0 ; i < regNameDisplay.Length ; ++i ) {
				DataRow dataRow = dataTable.NewRow();
				dataRow["regNameDisplay"] = regNameDisplay[i];
				dataRow["regValue"] = regValue[i];
				dataTable.Rows.Add( dataRow );
			}
			this.regComboBox.DisplayMember = "regNameDisplay";
			this.regComboBox.ValueMember = "regValue";
			this.regComboBox.DataSource = dataTable;
		}

		/// <summary>
		/// Clears the list and rebuilds all eight lines each call. Voltages are shown with two
		/// decimals. Fan and supply states show "Good" only when the call returns exactly 1, and
		/// any other value shows "Fail".
		/// </summary>
		private void displayInfo() {
			this.infoListBox.Items.Clear();

			this.infoListBox.Items.Add( string.Format( "PSU Temperature is {0}°C", ApiClass.get_i2c_psu_temperature() ) );

			this.infoListBox.Items.Add( string.Format( "PSU VOUT +3.3v is {0:0.00}V", ApiClass.get_i2c_psu_vout_3V3() ) );
			this.infoListBox.Items.Add( string.Format( "PSU VOUT +5V is {0:0.00}V", ApiClass.get_i2c_psu_vout_5V() ) );
			this.infoListBox.Items.Add( string.Format( "PSU VOUT +12V is {0:0.00}V", ApiClass.get_i2c_psu_vout_12V() ) );
			this.infoListBox.Items.Add( string.Format( "PSU FAN0 Status is {0}", ApiClass.get_i2c_psu_fan_status( 0 ) == 1 ? "Good" : "Fail" ) );
			this.infoListBox.Items.Add( string.Format( "PSU FAN1 Status is {0}", ApiClass.get_i2c_psu_fan_status( 1 ) == 1 ? "Good" : "Fail" ) );
			this.infoListBox.Items.Add( string.Format( "PSU0 Status is {0}", ApiClass.get_i2c_psu_status( 0 ) == 1 ? "Good" : "Fail" ) );
			this.infoListBox.Items.Add( string.Format( "PSU1 Status is {0}", ApiClass.get_i2c_psu_status( 1 ) == 1 ? "Good" : "Fail" ) );
		}

		private void getTimer_Tick( object sender, EventArgs e ) {
			if ( getTimerFlag ) {
				return;
			}
			// If displayInfo throws, the flag stays true and every later tick returns at once.
			getTimerFlag = true;

			displayInfo();

			getTimerFlag = false;
		}

		private void FormPSUi2c_Shown( object sender, EventArgs e ) {
			// Fills the list at once instead of waiting a full second for the first tick.
			displayInfo();
			this.getTimer.Start();
			this.regComboBox.SelectedIndex = 0;
		}

		private void FormPSUi2c_FormClosing( object sender, FormClosingEventArgs e ) {
			// The timer is stopped before i2c_close, so no tick reads after the bus is closed.
			this.getTimer.Stop();
			ApiClass.i2c_close();
		}

		private void i2cTabControl_SelectedIndexChanged( object sender, EventArgs e ) {
			// Index 0 is the Status tab, and only it needs periodic refresh.
			if ( this.i2cTabControl.SelectedIndex == 0 ) {
				this.getTimer.Start();
			} else {
				this.getTimer.Stop();
			}
		}

		private void readButton_Click( object sender, EventArgs e ) {
			// For example, choosing "92h (Status)" gives SelectedValue 0x92. That is passed as the
			// command byte and logged as "cmd=92h". Inserting at index 0 keeps the newest read at
			// the top.
			this.logListBox.Items.Insert( 0, string.Format( "{0} cmd={1:X2}h data={2:X2}h", DateTime.Now.ToString( "HH:mm:ss" ), this.regComboBox.SelectedValue, ApiClass.i2c_read_byte( Convert.ToByte( this.regComboBox.SelectedValue ) ) ) );
		}

		private void clearButton_Click( object sender, EventArgs e ) {
			this.logListBox.Items.Clear();
		}

		/// <summary>
		/// 清除任何使用資源。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FormPSUi2c ) );
			this.getTimer = new System.Windows.Forms.Timer( this.components );
			this.i2cTabControl = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.infoListBox = new System.Windows.Forms.ListBox();
			this.regComboBox = new System.Windows.Forms.ComboBox();
			this.readButton = new System.Windows.Forms.Button();
			this.logListBox = new System.Windows.Forms.ListBox();
			this.clearButton = new System.Windows.Forms.Button();
			this.i2cTabControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// getTimer
			// 
			this.getTimer.Interval = 1000;
			this.getTimer.Tick += new System.EventHandler( this.getTimer_Tick );
			// 
			// i2cTabControl
			// 
			this.i2cTabControl.Controls.Add( this.tabPage1 );
			this.i2cTabControl.Controls.Add( this.tabPage2 );
			this.i2cTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.i2cTabControl.Location = new System.Drawing.Point( 0, 0 );
			this.i2cTabControl.Name = "i2cTabControl";
			this.i2cTabControl.SelectedIndex = 0;
			this.i2cTabControl.Size = new System.Drawing.Size( 344, 222 );
			this.i2cTabControl.TabIndex = 0;
			this.i2cTabControl.SelectedIndexChanged += new System.EventHandler( this.i2cTabControl_SelectedIndexChanged );
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add( this.infoListBox );
			this.tabPage1.Location = new System.Drawing.Point( 4, 26 );
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabPage1.Size = new System.Drawing.Size( 336, 192 );
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Status";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// infoListBox
			// 
			this.infoListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.infoListBox.FormattingEnabled = true;
			this.infoListBox.ItemHeight = 17;
			this.infoListBox.Location = new System.Drawing.Point( 3, 3 );
			this.infoListBox.Name = "infoListBox";
			this.infoListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
			this.infoListBox.Size = new System.Drawing.Size( 330, 186 );
			this.infoListBox.TabIndex = 1;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add( this.clearButton );
			this.tabPage2.Controls.Add( this.logListBox );
			this.tabPage2.Controls.Add( this.readButton );
			this.tabPage2.Controls.Add( this.regComboBox );
			this.tabPage2.Location = new System.Drawing.Point( 4, 26 );
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabPage2.Size = new System.Drawing.Size( 336, 192 );
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Command Code Read";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// regComboBox
			// 
			this.regComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.regComboBox.FormattingEnabled = true;
			this.regComboBox.Location = new System.Drawing.Point( 8, 6 );
			this.regComboBox.Name = "regComboBox";
			this.regComboBox.Size = new System.Drawing.Size( 241, 25 );
			this.regComboBox.TabIndex = 0;
			// 
			// readButton
			// 
			this.readButton.Location = new System.Drawing.Point( 258, 8 );
			this.readButton.Name = "readButton";
			this.readButton.Size = new System.Drawing.Size( 75, 23 );
			this.readButton.TabIndex = 1;
			this.readButton.Text = "Read";
			this.readButton.UseVisualStyleBackColor = true;
			this.readButton.Click += new System.EventHandler( this.readButton_Click );
			// 
			// logListBox
			// 
			this.logListBox.FormattingEnabled = true;
			this.logListBox.ItemHeight = 17;
			this.logListBox.Location = new System.Drawing.Point( 3, 32 );
			this.logListBox.Name = "logListBox";
			this.logListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
			this.logListBox.Size = new System.Drawing.Size( 330, 123 );
			this.logListBox.TabIndex = 2;
			// 
			// clearButton
			// 
			this.clearButton.Location = new System.Drawing.Point( 258, 161 );
			this.clearButton.Name = "clearButton";
			this.clearButton.Size = new System.Drawing.Size( 75, 23 );
			this.clearButton.TabIndex = 3;
			this.clearButton.Text = "Clear";
			this.clearButton.UseVisualStyleBackColor = true;
			this.clearButton.Click += new System.EventHandler( this.clearButton_Click );
			// 
			// FormPSUi2c
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size( 344, 222 );
			this.Controls.Add( this.i2cTabControl );
			this.Font = new System.Drawing.Font( "Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPSUi2c";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PSU i2c TEST";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.FormPSUi2c_FormClosing );
			this.Shown += new System.EventHandler( this.FormPSUi2c_Shown );
			this.i2cTabControl.ResumeLayout( false );
			this.tabPage1.ResumeLayout( false );
			this.tabPage2.ResumeLayout( false );
			this.ResumeLayout( false );
		}
		#endregion
	}
}
