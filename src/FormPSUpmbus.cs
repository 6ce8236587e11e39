/*
 * A Windows Forms test dialog for a power supply, driven through ApiClass PMBus calls. The Status
 * tab is refreshed from a one-second timer that runs only while that tab is selected. The second
 * tab pairs a command-code list with Read and Send buttons; results are prepended to a log with a
 * timestamp. The constructor binds three lists of display names to byte codes, Shown selects their
 * first rows and starts polling, and FormClosing stops the timer before calling
 * ApiClass.i2c_close.
 */
namespace TestUtility
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class FormPSUpmbus : Form
    {
        /// <summary>
        /// Guard for getTimer_Tick: while it is true, a tick returns at once instead of starting a
        /// second displayInfo over the first.
        /// </summary>
        private bool getTimerFlag = false;
        private IContainer components;
        private System.Windows.Forms.Timer getTimer;
        private TabControl psuTabControl;
        private TabPage tabPage1;
        private ListBox infoListBox;
        private TabPage tabPage2;
        private Button clearButton;
        private ListBox logListBox;
        private Button readButton;
        private ComboBox regComboBox;
        private ComboBox sendComboBox;
        private Button sendButton;
        private ComboBox buzzerComboBox;

        public FormPSUpmbus()
        {
            this.InitializeComponent();

            // Each table has a string column to show and a byte column read back through
            // SelectedValue, which the handlers pass to Convert.ToByte.
            DataTable dt = new DataTable();
            DataColumn dc = new DataColumn("regNameDisplay", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("regValue", Type.GetType("System.Byte"));
            dt.Columns.Add(dc);

            // regName and regValue are parallel arrays paired by index; the loop runs to
            // regName.Length, so regValue must be at least as long. Position matters as well: the
            // first row (03h) and the last row (FBh) get their own layouts and send paths by
            // index, so reordering changes behaviour.
            string[] regName = new string[]
            {
                "03h (CLEAR_FAULTS)",
                "20h (VOUT_MODE)",
                "79h (STATUS_WORD)",
                "7Ah (STATUS_VOUT)",
                "7Bh (STATUS_IOUT)",
                "7Dh (STATUS_TEMPERATURE)",
                "80h (STATUS_OF_3V3 And 5V)",
                "8Bh (READ_+12V_VOUT)",
                "8Ch (READ_+12V_IOUT)",
                "8Dh (READ_TEMPERATURE_1)",
                "96h (READ_+12V_POUT)",
                "99h (MFR_ID)",
                "9Ah (MFR_MODEL)",
                "9Bh (MFR_REVSION)",
                "9Eh (MFR_SERIAL)",
                "A7h (MFR_POUT_MAX)",
                "A8h (MFR_TAMBIENT_MAX)",
                "B0h (PSU_STATUS)",
                "D1h (READ_TOTAL_POUT)",
                "D2h (READ_3V3_VOUT)",
                "D3h (READ_3V3_IOUT)",
                "D4h (REDA_3V3_POUT)",
                "D5h (READ_5V_VOUT)",
                "D6h (READ_5V_IOUT)",
                "D7h (READ_5V_POUT)",
                "FBh (Buzzer_Mute)"
            };
            byte[] regValue = new byte[]
            {
                0x03,
                0x20,
                0x79,
                0x7A,
                0x7B,
                0x7D,
                0x80,
                0x8B,
                0x8C,
                0x8D,
                0x96,
                0x99,
                0x9A,
                0x9B,
                0x9E,
                0xA7,
                0xA8,
                0xB0,
                0xD1,
                0xD2,
                0xD3,
                0xD4,
                0xD5,
                0xD6,
                0xD7,
                0xFB
            };
            for (int i = 0; i < regName.Length; i++)
            {
                DataRow dr = dt.NewRow();
                dr["regNameDisplay"] = regName[i];
                dr["regValue"] = regValue[i];
                dt.Rows.Add(dr);
            }

            // DisplayMember and ValueMember are set before DataSource so the binding uses these
            // columns from the start.
            this.regComboBox.DisplayMember = "regNameDisplay";
            this.regComboBox.ValueMember = "regValue";
            this.regComboBox.DataSource = dt;

            dt = new DataTable();
            dc = new DataColumn("regNameDisplay", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("regValue", Type.GetType("System.Byte"));
            dt.Columns.Add(dc);

            // Data bytes offered for a write with command 03h; each value equals one of the status
            // command codes listed in regComboBox.
            regName = new string[]
            {
                "79h (STATUS_WORD Latch)",
                "7Ah (STATUS_VOUT Latch)",
                "7Bh (STATUS_IOUT Latch)",
                "7Dh (STATUS_TEMPERATURE Latch)",
                "80h (STATUS_OF_3V3 And 5V Latch)",
                "B0h (PSU_STATUS Automatic recovery)"
            };
            regValue = new byte[]
            {
                0x79,
                0x7A,
                0x7B,
                0x7D,
                0x80,
                0xB0
            };
            for (int i = 0; i < regName.Length; i++)
            {
                DataRow dr = dt.NewRow();
                dr["regNameDisplay"] = regName[i];
                dr["regValue"] = regValue[i];
                dt.Rows.Add(dr);
            }

            this.sendComboBox.DisplayMember = "regNameDisplay";
            this.sendComboBox.ValueMember = "regValue";
            this.sendComboBox.DataSource = dt;

            dt = new DataTable();
            dc = new DataColumn("regNameDisplay", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("regValue", Type.GetType("System.Byte"));
            dt.Columns.Add(dc);

            // Data bytes offered for a write with command FBh, the last row of regComboBox.
            regName = new string[]
            {
                "20h (Mute buzzer alarm)",
                "00h (Buzzer will alert when any PSU fault occurs)"
            };
            regValue = new byte[]
            {
                0x20,
                0x00
            };
            for (int i = 0; i < regName.Length; i++)
            {
                DataRow dr = dt.NewRow();
                dr["regNameDisplay"] = regName[i];
                dr["regValue"] = regValue[i];
                dt.Rows.Add(dr);
            }

            this.buzzerComboBox.DisplayMember = "regNameDisplay";
            this.buzzerComboBox.ValueMember = "regValue";
            this.buzzerComboBox.DataSource = dt;
        }

        /// <summary>
        /// Rebuilds the list from scratch on each call, so it always holds five lines. Voltages use
        /// two decimals, so 12.034 shows as "12.03V"; a status of 1 reads "Fail" and any other
        /// value reads "Good".
        /// </summary>
        private void displayInfo()
        {
            this.infoListBox.Items.Clear();

            this.infoListBox.Items.Add(string.Format("PSU VOUT +12V is {0:0.00}V", ApiClass.pmbus_read_vout_12V()));
            this.infoListBox.Items.Add(string.Format("PSU VOUT +3V3 is {0:0.00}V", ApiClass.pmbus_read_vout_3V3()));
            this.infoListBox.Items.Add(string.Format("PSU VOUT +5V is {0:0.00}V", ApiClass.pmbus_read_vout_5V()));

            this.infoListBox.Items.Add(string.Format("PSU0 Status is {0}", ApiClass.get_pmbus_psu_status(0) == 1 ? "Fail" : "Good"));
            this.infoListBox.Items.Add(string.Format("PSU1 Status is {0}", ApiClass.get_pmbus_psu_status(1) == 1 ? "Fail" : "Good"));
        }

        /// <summary>
        /// Runs on the UI thread every 1000 ms while the timer is started.
        /// </summary>
        private void getTimer_Tick(object sender, EventArgs e)
        {
            if (this.getTimerFlag)
                return;
            this.getTimerFlag = true;
            this.displayInfo();
            this.getTimerFlag = false;
        }

        /// <summary>
        /// Refreshes once at once so the Status tab is filled without waiting one full timer
        /// interval.
        /// </summary>
        private void FormPSUpmbus_Shown(object sender, EventArgs e)
        {
            this.displayInfo();
            this.getTimer.Start();
            this.regComboBox.SelectedIndex = 0;
            this.sendComboBox.SelectedIndex = 0;
            this.buzzerComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The timer is stopped first so no tick calls ApiClass after i2c_close.
        /// </summary>
        private void FormPSUpmbus_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.getTimer.Stop();
            ApiClass.i2c_close();
        }

        /// <summary>
        /// Index 0 is the Status tab; polling runs only while it is shown.
        /// </summary>
        private void psuTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.psuTabControl.SelectedIndex == 0)
                this.getTimer.Start();
            else
                this.getTimer.Stop();
        }

        /// <summary>
        /// Chooses one of three layouts. Row 0 (03h) is write-only, with sendComboBox. The last row
        /// (FBh) can be read and written, with buzzerComboBox. Every other row is read-only. In
        /// each case the log's bottom edge stays at 156 (67+89 or 33+123), just above the Clear
        /// button at 162.
        /// </summary>
        private void regComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.regComboBox.SelectedIndex == 0)
            {
                this.logListBox.Height = 89;
                this.logListBox.Top = 67;

                this.readButton.Visible = false;
                this.sendButton.Visible = true;
                this.sendComboBox.Visible = true;
                this.buzzerComboBox.Visible = false;
            }
            else
            {
                this.readButton.Visible = true;
                if (this.regComboBox.SelectedIndex == this.regComboBox.Items.Count - 1)
                {
                    this.logListBox.Height = 89;
                    this.logListBox.Top = 67;

                    this.sendButton.Visible = true;
                    this.buzzerComboBox.Visible = true;
                    this.sendComboBox.Visible = false;
                }
                else
                {
                    this.logListBox.Height = 123;
                    this.logListBox.Top = 33;

                    this.sendButton.Visible = false;
                    this.sendComboBox.Visible = false;
                    this.buzzerComboBox.Visible = false;
                }
            }
        }

        /// <summary>
        /// Chooses a byte, word or ASCII read from the command code. 03h matches no case and does
        /// nothing, though the Read button is hidden for it anyway.
        /// </summary>
        private void readButton_Click(object sender, EventArgs e)
        {
            switch (Convert.ToByte(this.regComboBox.SelectedValue))
            {
                case 0x20:
                case 0x7A:
                case 0x7B:
                case 0x7D:
                case 0x80:
                case 0xB0:
                case 0xFB:
                    // X2 pads to at least two hex digits, so a byte 0x05 logs as "05h".
                    this.logListBox.Items.Insert(0, string.Format("{0} cmd={1:X2}h data={2:X2}h", DateTime.Now.ToString("HH:mm:ss"), this.regComboBox.SelectedValue, ApiClass.pmbus_read_byte(Convert.ToByte(regComboBox.SelectedValue))));
                    break;
                case 0x79:
                case 0x8B:
                case 0x8C:
                case 0x8D:
                case 0x96:
                case 0x9B:
                case 0xA7:
                case 0xA8:
                case 0xD1:
                case 0xD2:
                case 0xD3:
                case 0xD4:
                case 0xD5:
                case 0xD6:
                case 0xD7:
                    // For a word, X2 is only a minimum width, so 0x1234 logs as "1234h".
                    this.logListBox.Items.Insert(0, string.Format("{0} cmd={1:X2}h data={2:X2}h", DateTime.Now.ToString("HH:mm:ss"), this.regComboBox.SelectedValue, ApiClass.pmbus_read_word(Convert.ToByte(regComboBox.SelectedValue))));
                    break;
                case 0x99:
                case 0x9A:
                case 0x9E:
                    // The buffer length sets how many bytes are requested: 6 for 99h, 13 for 9Ah
                    // and 12 for 9Eh. The outer cases admit only these three codes, so the inner
                    // default is not reached.
                    byte[] ascii_data;
                    switch (Convert.ToByte(regComboBox.SelectedValue))
                    {   
                        case 0x99:  //MFR_ID
                            ascii_data = new byte[6];
                            break;
                        case 0x9A:  //MFR_MODEL
                            ascii_data = new byte[13];
                            break;
                        case 0x9e: //MFR_SERIAL
                            ascii_data = new byte[12];
                            break;
                        default:
                            ascii_data = null;
                            break;
                    }
                    ApiClass.pmbus_read_ascii(Convert.ToByte(regComboBox.SelectedValue), ascii_data);
                    // Every byte of the buffer is decoded as ASCII and logged as a string.
                    this.logListBox.Items.Insert(0, string.Format("{0} cmd={1:X2}h data={2}", DateTime.Now.ToString("HH:mm:ss"), this.regComboBox.SelectedValue, Encoding.ASCII.GetString(ascii_data)));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The last row of regComboBox is FBh, so its data byte comes from buzzerComboBox;
        /// otherwise it comes from sendComboBox, which is visible only for 03h. For example,
        /// choosing 03h and the 7Ah entry writes 7Ah to command 03h and logs "cmd=03h write=7Ah".
        /// </summary>
        private void sendButton_Click(object sender, EventArgs e)
        {
            byte send_value;
            if (this.regComboBox.SelectedIndex == this.regComboBox.Items.Count - 1)
                send_value = Convert.ToByte(this.buzzerComboBox.SelectedValue);
            else
                send_value = Convert.ToByte(this.sendComboBox.SelectedValue);
            ApiClass.pmbus_write_byte(Convert.ToByte(this.regComboBox.SelectedValue), send_value);
            this.logListBox.Items.Insert(0, string.Format("{0} cmd={1:X2}h write={2:X2}h", DateTime.Now.ToString("HH:mm:ss"), this.regComboBox.SelectedValue, send_value));
        }

        /// <summary>
        /// Empties only the command log; the Status list is left alone.
        /// </summary>
        private void clearButton_Click(object sender, EventArgs e)
        {
            this.logListBox.Items.Clear();
        }

        /// <summary>
        /// components owns getTimer, which was created with it as its container, so disposing
        /// components also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the dialog's controls and wires their events, including the 1000 ms getTimer
        /// interval with its Tick handler, Shown and FormClosing. sendComboBox and buzzerComboBox
        /// share location (8,36); regComboBox_SelectedIndexChanged keeps at most one of them
        /// visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPSUpmbus));
            this.getTimer = new System.Windows.Forms.Timer(this.components);
            this.psuTabControl = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.infoListBox = new ListBox();
            this.clearButton = new Button();
            this.logListBox = new ListBox();
            this.readButton = new Button();
            this.regComboBox = new ComboBox();
            this.sendComboBox = new ComboBox();
            this.sendButton = new Button();
            this.buzzerComboBox = new ComboBox();
            this.psuTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            base.SuspendLayout();
            // 
            // getTimer
            // 
            this.getTimer.Interval = 1000;
            this.getTimer.Tick += new EventHandler(this.getTimer_Tick);
            // 
            // psuTabControl
            // 
            this.psuTabControl.Controls.Add(this.tabPage1);
            this.psuTabControl.Controls.Add(this.tabPage2);
            this.psuTabControl.Dock = DockStyle.Fill;
            this.psuTabControl.Location = new Point(0, 0);
            this.psuTabControl.Name = "psuTabControl";
            this.psuTabControl.SelectedIndex = 0;
            this.psuTabControl.Size = new Size(344, 222);
            this.psuTabControl.TabIndex = 0;
            this.psuTabControl.SelectedIndexChanged += new EventHandler(this.psuTabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.infoListBox);
            this.tabPage1.Location = new Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(336, 192);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Status";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.clearButton);
            this.tabPage2.Controls.Add(this.logListBox);
            this.tabPage2.Controls.Add(this.readButton);
            this.tabPage2.Controls.Add(this.regComboBox);
            this.tabPage2.Controls.Add(this.sendComboBox);
            this.tabPage2.Controls.Add(this.sendButton);
            this.tabPage2.Controls.Add(this.buzzerComboBox);
            this.tabPage2.Location = new Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(336, 192);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Command Code R/W Byte";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // infoListBox
            // 
            this.infoListBox.Dock = DockStyle.Fill;
            this.infoListBox.FormattingEnabled = true;
            this.infoListBox.ItemHeight = 17;
            this.infoListBox.Location = new Point(3, 3);
            this.infoListBox.Name = "infoListBox";
            this.infoListBox.SelectionMode = SelectionMode.None;
            this.infoListBox.Size = new Size(330, 186);
            this.infoListBox.TabIndex = 1;
            // 
            // clearButton
            // 
            this.clearButton.Location = new Point(258, 162);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new Size(75, 23);
            this.clearButton.TabIndex = 7;
            this.clearButton.Text = "Clear";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new EventHandler(this.clearButton_Click);
            // 
            // logListBox
            // 
            this.logListBox.FormattingEnabled = true;
            this.logListBox.ItemHeight = 17;
            this.logListBox.Location = new Point(3, 33);
            this.logListBox.Name = "logListBox";
            this.logListBox.SelectionMode = SelectionMode.None;
            this.logListBox.Size = new Size(330, 123);
            this.logListBox.TabIndex = 6;
            // 
            // readButton
            // 
            this.readButton.Location = new Point(258, 9);
            this.readButton.Name = "readButton";
            this.readButton.Size = new Size(75, 23);
            this.readButton.TabIndex = 5;
            this.readButton.Text = "Read";
            this.readButton.UseVisualStyleBackColor = true;
            this.readButton.Click += new EventHandler(this.readButton_Click);
            // 
            // regComboBox
            // 
            this.regComboBox.DropDownHeight = 400;
            this.regComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.regComboBox.FormattingEnabled = true;
            this.regComboBox.IntegralHeight = false;
            this.regComboBox.Location = new Point(8, 7);
            this.regComboBox.Name = "regComboBox";
            this.regComboBox.Size = new Size(241, 25);
            this.regComboBox.TabIndex = 4;
            this.regComboBox.SelectedIndexChanged += new EventHandler(this.regComboBox_SelectedIndexChanged);
            // 
            // sendComboBox
            // 
            this.sendComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sendComboBox.DropDownWidth = 280;
            this.sendComboBox.FormattingEnabled = true;
            this.sendComboBox.Location = new Point(8, 36);
            this.sendComboBox.Name = "sendComboBox";
            this.sendComboBox.Size = new Size(241, 25);
            this.sendComboBox.TabIndex = 8;
            // 
            // sendButton
            // 
            this.sendButton.Location = new Point(258, 38);
            this.sendButton.Name = "sendButton";
            this.sendButton.Size = new Size(75, 23);
            this.sendButton.TabIndex = 9;
            this.sendButton.Text = "Send";
            this.sendButton.UseVisualStyleBackColor = true;
            this.sendButton.Click += new EventHandler(this.sendButton_Click);
            // 
            // buzzerComboBox
            // 
            this.buzzerComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.buzzerComboBox.DropDownWidth = 330;
            this.buzzerComboBox.FormattingEnabled = true;
            this.buzzerComboBox.Location = new Point(8, 36);
            this.buzzerComboBox.Name = "buzzerComboBox";
            this.buzzerComboBox.Size = new Size(241, 25);
            this.buzzerComboBox.TabIndex = 10;
            // 
            // FormPSUpmbus
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(344, 222);
            this.Controls.Add(this.psuTabControl);
            this.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPSUpmbus";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PSU pmbus TEST";
            this.FormClosing += new FormClosingEventHandler(this.FormPSUpmbus_FormClosing);
            this.Shown += new EventHandler(this.FormPSUpmbus_Shown);
            this.psuTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
