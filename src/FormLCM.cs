/*
 * A Windows Forms test panel that drives a character LCD module through static ApiClass calls.
 * Text typed in the box is redrawn on the module, and radio buttons switch the backlight, cursor
 * and display. Numeric boxes and arrow buttons move the cursor, while a timer polls the module's
 * keys. Shown sets the initial radio states, puts the module's version string in the title, writes
 * a greeting and starts the timer. FormClosing stops the timer before writing a farewell. Each
 * action is inserted at index 0 of logListBox, so the newest entries are on top.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Timers;


namespace TestUtility
{
    public class FormLCM : Form
    {
        public FormLCM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Redraws everything on each change: it clears the module, homes the cursor and writes the
        /// whole text with its length, then refreshes the position label. The timestamp line is
        /// inserted after the "&gt;&gt;" line, so it ends up above it.
        /// </summary>
        private void textTextBox_TextChanged(object sender, EventArgs e)
        {
            ApiClass.clrscrLcm();
            ApiClass.cursorActionLcm((int)CursorAction.HomePosition);
            ApiClass.showLcm(textTextBox.Text.Length, new StringBuilder(textTextBox.Text));
            GetCursorPosition();
            logListBox.Items.Insert(0, string.Format(">> {0}", textTextBox.Text));
            logListBox.Items.Insert(0, string.Format("{0} Send Text Message", DateTime.Now.ToString("HH:mm:ss")));
        }

        private void textTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only 0-9, A-Z, a-z, space and backspace; any other key is marked Handled so
            // the box ignores it.
            if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != '\b') && (e.KeyChar != ' ') && ((e.KeyChar < 'A') || (e.KeyChar > 'Z')) && ((e.KeyChar < 'a') || (e.KeyChar > 'z')))
            {
                e.Handled = true;
            }
        }

        private void FormLCM_Shown(object sender, EventArgs e)
        {
            // No button is checked in the designer, so setting these to true fires their
            // CheckedChanged handlers: the module gets backlight on, cursor off and display on,
            // and each is logged.
            onRadioButton.Checked = true;
            cursorOffButton.Checked = true;
            displayOnButton.Checked = true;

            // The version bytes are decoded as ASCII straight into the window title.
            byte[] buffer = new byte[17];
            ApiClass.getLCMPICVER(buffer);
            Text = System.Text.Encoding.ASCII.GetString(buffer);

            ApiClass.clrscrLcm();
            ApiClass.cursorActionLcm((int)CursorAction.HomePosition);
            // The greeting is 16 characters, the width that the row-1 clearing code elsewhere
            // blanks.
            ApiClass.showLcm(16, new StringBuilder("Galleren LCMDemo"));
            GetCursorPosition();
            buttonTimer.Start();
        }

        private void GetCursorPosition()
        {
            // Both values are filled in by the module through the ref arguments.
            int row = 0;
            int col = 0;
            ApiClass.getPositionLcm(ref row, ref col);
            cursorPositionLabel.Text = string.Format("Current Position Row = {0} Column = {1}", row, col);
        }

        private void FormLCM_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer first keeps a key poll from overwriting the farewell.
            buttonTimer.Stop();
            ApiClass.clrscrLcm();
            // Row 1, column 0, then 13 characters, matching the string's length.
            ApiClass.setPositionLcm(1, 0);
            ApiClass.showLcm(13, new StringBuilder(" Bye Bye ^_^ "));
        }

        private void onRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Each of the paired radio buttons raises CheckedChanged when it becomes unchecked
            // too; this test makes sure only the newly checked one sends a command.
            if (onRadioButton.Checked)
            {
                ApiClass.setBacklight(1);
                logListBox.Items.Insert(0, string.Format("{0} Backlight ON", DateTime.Now.ToString("HH:mm:ss")));
            }
        }

        private void offRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (offRadioButton.Checked)
            {
                ApiClass.setBacklight(0);
                logListBox.Items.Insert(0, string.Format("{0} Backlight OFF", DateTime.Now.ToString("HH:mm:ss")));
            }
        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            logListBox.Items.Clear();
        }

        /// <summary>
        /// Guard against overlapping ticks: an Elapsed call that starts while another is still
        /// running returns at once.
        /// </summary>
        private bool TimerFlag = false;
        private void buttonTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (TimerFlag)
            {
                return;
            }
            TimerFlag = true;
            bool flag = false;

            // For the four known key codes, each case logs the key, moves to row 1 column 0,
            // writes 16 spaces to blank the row, moves back and writes the label. The length
            // passed always equals the label's length, for example 14 for " Right pushed ". Any
            // other code, including no key, leaves the module untouched and logs nothing.
            switch (ApiClass.getKeyLcm())
            {
                case (int)eButtons.Up:
                    logListBox.Invoke((MethodInvoker)delegate
                    {
                        logListBox.Items.Insert(0, string.Format("{0} UP Button", DateTime.Now.ToString("HH:mm:ss")));
                    });

                    ApiClass.setPositionLcm(1, 0);
                    ApiClass.showLcm(16, new StringBuilder("                "));
                    ApiClass.setPositionLcm(1, 0);
                    ApiClass.showLcm(11, new StringBuilder(" Up pushed "));
                    flag = true;
                    break;

                case (int)eButtons.Down:
                    logListBox.Invoke((MethodInvoker)delegate
                    {
                        logListBox.Items.Insert(0, string.Format("{0} DOWN Button", DateTime.Now.ToString("HH:mm:ss")));
                    });

                    ApiClass.setPositionLcm(1, 0);
                    ApiClass.showLcm(16, new StringBuilder("                "));
                    ApiClass.setPositionLcm(1, 0);
                    ApiClass.showLcm(13, new StringBuilder(" Down pushed "));
                    flag = true;
                    break;

                case (int)eButtons.Left:
                    logListBox.Invoke((MethodInvoker)delegate
                    {
                        logListBox.Items.Insert(0, string.Format("{0} LEFT Button", DateTime.Now.ToString("HH:mm:ss")));
                    });

                    ApiClass.setPositionLcm(1, 0);
                    ApiClass.showLcm(16, new StringBuilder("                "));
                    ApiClass.setPositionLcm(1, 0);
                    ApiClass.showLcm(13, new StringBuilder(" Left pushed "));
                    flag = true;
                    break;

                case (int)eButtons.Right:
                    logListBox.Invoke((MethodInvoker)delegate
                    {
                        logListBox.Items.Insert(0, string.Format("{0} RIGHT Button", DateTime.Now.ToString("HH:mm:ss")));
                    });

                    ApiClass.setPositionLcm(1, 0);
                    ApiClass.showLcm(16, new StringBuilder("                "));
                    ApiClass.setPositionLcm(1, 0);
                    ApiClass.showLcm(14, new StringBuilder(" Right pushed "));
                    flag = true;
                    break;
                default:
                    break;
            }
            // Set only after a key case, so the cursor position is logged only once the label has
            // been written.
            if (flag)
            {
                flag = false;
                cursorPositionLabel.Invoke((MethodInvoker)delegate
                {
                    int row = 0;
                    int col = 0;
                    ApiClass.getPositionLcm(ref row, ref col);
                    logListBox.Items.Insert(0, string.Format(">> Cursor is located row={0} column={1}", row, col));
                });
            }
            // Released last, so the next tick can poll again.
            TimerFlag = false;
        }

        private void cursorOnButton_CheckedChanged(object sender, EventArgs e)
        {
            if (cursorOnButton.Checked)
            {
                ApiClass.cursorLcm(1);
                logListBox.Items.Insert(0, string.Format("{0} Cursor ON", DateTime.Now.ToString("HH:mm:ss")));
            }
        }

        private void cursorOffButton_CheckedChanged(object sender, EventArgs e)
        {
            if (cursorOffButton.Checked)
            {
                ApiClass.cursorLcm(0);
                logListBox.Items.Insert(0, string.Format("{0} Cursor OFF", DateTime.Now.ToString("HH:mm:ss")));
            }
        }

        private void displayOnButton_CheckedChanged(object sender, EventArgs e)
        {
            if (displayOnButton.Checked)
            {
                ApiClass.displayLcm(1);
                logListBox.Items.Insert(0, string.Format("{0} Display ON", DateTime.Now.ToString("HH:mm:ss")));
            }
        }

        private void displayOffButton_CheckedChanged(object sender, EventArgs e)
        {
            if (displayOffButton.Checked)
            {
                ApiClass.displayLcm(0);
                logListBox.Items.Insert(0, string.Format("{0} Display OFF", DateTime.Now.ToString("HH:mm:ss")));
            }
        }

        private void positionNumeric_ValueChanged(object sender, EventArgs e)
        {
            // Shared by rowNumeric and columnNumeric. The designer caps row at 1 and column at 15,
            // so positions stay within 0..1 and 0..15.
            ApiClass.setPositionLcm(Convert.ToInt32(rowNumeric.Value), Convert.ToInt32(columnNumeric.Value));
            logListBox.Items.Insert(0, string.Format(">> Set cursor position row={0} column={1}", rowNumeric.Value, columnNumeric.Value));
            logListBox.Items.Insert(0, string.Format("{0} Set cursor position", DateTime.Now.ToString("HH:mm:ss")));
            // Reads the position back from the module rather than echoing the requested values.
            GetCursorPosition();
        }

        private void leftButton_Click(object sender, EventArgs e)
        {
            // The module moves the cursor itself; the label is then refreshed from the module.
            ApiClass.cursorActionLcm((int)CursorAction.left);
            GetCursorPosition();
        }

        private void rightButton_Click(object sender, EventArgs e)
        {
            ApiClass.cursorActionLcm((int)CursorAction.right);
            GetCursorPosition();
        }

        private void homeButton_Click(object sender, EventArgs e)
        {
            ApiClass.cursorActionLcm((int)CursorAction.HomePosition);
            GetCursorPosition();
        }

        private void backspaceButton_Click(object sender, EventArgs e)
        {
            int row = 0;
            int col = 0;
            int lcmIndex = 0;
            // Detached so that editing the box below does not resend the whole text to the module.
            textTextBox.TextChanged -= textTextBox_TextChanged;

            // Turns the module cursor into an index into the text: row 1 adds 16, then the column
            // is added. For example, row 1, column 3 gives index 19.
            ApiClass.getPositionLcm(ref row, ref col);
            if (row > 0)
            {
                lcmIndex += 16;
            }
            lcmIndex += col;

            // Only when the index falls inside the text is that character replaced by a space,
            // which keeps the length the same. Past the end, only the module's own backspace runs.
            if (textTextBox.Text.Length != 0 && (lcmIndex <= textTextBox.Text.Length - 1))
            {
                string str = textTextBox.Text.Remove(lcmIndex, 1).Insert(lcmIndex, " ");
                textTextBox.Text = str;

            }

            // Runs in every case, so the module handles the visible erase and cursor move.
            ApiClass.cursorActionLcm((int)CursorAction.backspace);
            GetCursorPosition();
            // Reattached only after the edit and the module update are done.
            textTextBox.TextChanged += textTextBox_TextChanged;
        }

        private void clearScreenButton_Click(object sender, EventArgs e)
        {
            // Detached so that clearing the box does not send an empty redraw; the module is
            // cleared directly instead.
            textTextBox.TextChanged -= textTextBox_TextChanged;

            textTextBox.Clear();
            ApiClass.clrscrLcm();

            GetCursorPosition();
            textTextBox.TextChanged += textTextBox_TextChanged;
        }





        #region Designer Code
        /// <summary> 
        /// 清理所有正在使用的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when managed resources are being released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls. The text box MaxLength is 32, and the row and column numeric
        /// maximums are 1 and 15. The timer's SynchronizingObject is the form, so Elapsed runs on
        /// the UI thread. The Interval is left unset, so System.Timers.Timer's default of 100 ms
        /// applies.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLCM));
            this.panel2 = new System.Windows.Forms.Panel();
            this.clearButton = new System.Windows.Forms.Button();
            this.logListBox = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.offRadioButton = new System.Windows.Forms.RadioButton();
            this.onRadioButton = new System.Windows.Forms.RadioButton();
            this.buttonTimer = new System.Timers.Timer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.homeButton = new System.Windows.Forms.Button();
            this.rightButton = new System.Windows.Forms.Button();
            this.leftButton = new System.Windows.Forms.Button();
            this.columnNumeric = new System.Windows.Forms.NumericUpDown();
            this.columnLabel = new System.Windows.Forms.Label();
            this.rowNumeric = new System.Windows.Forms.NumericUpDown();
            this.rowLabel = new System.Windows.Forms.Label();
            this.cursorPositionLabel = new System.Windows.Forms.Label();
            this.cursorOffButton = new System.Windows.Forms.RadioButton();
            this.cursorOnButton = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.clearScreenButton = new System.Windows.Forms.Button();
            this.backspaceButton = new System.Windows.Forms.Button();
            this.textLabel = new System.Windows.Forms.Label();
            this.textTextBox = new System.Windows.Forms.TextBox();
            this.displayOffButton = new System.Windows.Forms.RadioButton();
            this.displayOnButton = new System.Windows.Forms.RadioButton();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonTimer)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowNumeric)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.clearButton);
            this.panel2.Controls.Add(this.logListBox);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 261);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(513, 208);
            this.panel2.TabIndex = 8;
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(424, 180);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(75, 25);
            this.clearButton.TabIndex = 3;
            this.clearButton.Text = "Clear";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // logListBox
            // 
            this.logListBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.logListBox.FormattingEnabled = true;
            this.logListBox.ItemHeight = 17;
            this.logListBox.Location = new System.Drawing.Point(0, 17);
            this.logListBox.Name = "logListBox";
            this.logListBox.Size = new System.Drawing.Size(513, 157);
            this.logListBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(513, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Log";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.offRadioButton);
            this.groupBox1.Controls.Add(this.onRadioButton);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(513, 56);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Backlight for LCD module";
            // 
            // offRadioButton
            // 
            this.offRadioButton.AutoSize = true;
            this.offRadioButton.Location = new System.Drawing.Point(66, 24);
            this.offRadioButton.Name = "offRadioButton";
            this.offRadioButton.Size = new System.Drawing.Size(56, 21);
            this.offRadioButton.TabIndex = 2;
            this.offRadioButton.TabStop = true;
            this.offRadioButton.Text = "OFF";
            this.offRadioButton.UseVisualStyleBackColor = true;
            this.offRadioButton.CheckedChanged += new System.EventHandler(this.offRadioButton_CheckedChanged);
            // 
            // onRadioButton
            // 
            this.onRadioButton.AutoSize = true;
            this.onRadioButton.Location = new System.Drawing.Point(12, 24);
            this.onRadioButton.Name = "onRadioButton";
            this.onRadioButton.Size = new System.Drawing.Size(48, 21);
            this.onRadioButton.TabIndex = 1;
            this.onRadioButton.TabStop = true;
            this.onRadioButton.Text = "ON";
            this.onRadioButton.UseVisualStyleBackColor = true;
            this.onRadioButton.CheckedChanged += new System.EventHandler(this.onRadioButton_CheckedChanged);
            // 
            // buttonTimer
            // 
            this.buttonTimer.SynchronizingObject = this;
            this.buttonTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.buttonTimer_Elapsed);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.homeButton);
            this.groupBox2.Controls.Add(this.rightButton);
            this.groupBox2.Controls.Add(this.leftButton);
            this.groupBox2.Controls.Add(this.columnNumeric);
            this.groupBox2.Controls.Add(this.columnLabel);
            this.groupBox2.Controls.Add(this.rowNumeric);
            this.groupBox2.Controls.Add(this.rowLabel);
            this.groupBox2.Controls.Add(this.cursorPositionLabel);
            this.groupBox2.Controls.Add(this.cursorOffButton);
            this.groupBox2.Controls.Add(this.cursorOnButton);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 56);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(513, 113);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cursor";
            // 
            // homeButton
            // 
            this.homeButton.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.homeButton.Location = new System.Drawing.Point(434, 49);
            this.homeButton.Name = "homeButton";
            this.homeButton.Size = new System.Drawing.Size(65, 50);
            this.homeButton.TabIndex = 27;
            this.homeButton.Text = "Home";
            this.homeButton.UseVisualStyleBackColor = true;
            this.homeButton.Click += new System.EventHandler(this.homeButton_Click);
            // 
            // rightButton
            // 
            this.rightButton.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rightButton.Location = new System.Drawing.Point(349, 49);
            this.rightButton.Name = "rightButton";
            this.rightButton.Size = new System.Drawing.Size(65, 50);
            this.rightButton.TabIndex = 26;
            this.rightButton.Text = "→";
            this.rightButton.UseVisualStyleBackColor = true;
            this.rightButton.Click += new System.EventHandler(this.rightButton_Click);
            // 
            // leftButton
            // 
            this.leftButton.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.leftButton.Location = new System.Drawing.Point(269, 48);
            this.leftButton.Name = "leftButton";
            this.leftButton.Size = new System.Drawing.Size(65, 50);
            this.leftButton.TabIndex = 25;
            this.leftButton.Text = "←";
            this.leftButton.UseVisualStyleBackColor = true;
            this.leftButton.Click += new System.EventHandler(this.leftButton_Click);
            // 
            // columnNumeric
            // 
            this.columnNumeric.Location = new System.Drawing.Point(195, 76);
            this.columnNumeric.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.columnNumeric.Name = "columnNumeric";
            this.columnNumeric.Size = new System.Drawing.Size(43, 25);
            this.columnNumeric.TabIndex = 24;
            this.columnNumeric.ValueChanged += new System.EventHandler(this.positionNumeric_ValueChanged);
            // 
            // columnLabel
            // 
            this.columnLabel.AutoSize = true;
            this.columnLabel.Location = new System.Drawing.Point(104, 80);
            this.columnLabel.Name = "columnLabel";
            this.columnLabel.Size = new System.Drawing.Size(85, 17);
            this.columnLabel.TabIndex = 23;
            this.columnLabel.Text = "Set Column";
            // 
            // rowNumeric
            // 
            this.rowNumeric.Location = new System.Drawing.Point(195, 49);
            this.rowNumeric.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rowNumeric.Name = "rowNumeric";
            this.rowNumeric.Size = new System.Drawing.Size(43, 25);
            this.rowNumeric.TabIndex = 22;
            this.rowNumeric.ValueChanged += new System.EventHandler(this.positionNumeric_ValueChanged);
            // 
            // rowLabel
            // 
            this.rowLabel.AutoSize = true;
            this.rowLabel.Location = new System.Drawing.Point(125, 52);
            this.rowLabel.Name = "rowLabel";
            this.rowLabel.Size = new System.Drawing.Size(64, 17);
            this.rowLabel.TabIndex = 21;
            this.rowLabel.Text = "Set Row";
            // 
            // cursorPositionLabel
            // 
            this.cursorPositionLabel.AutoSize = true;
            this.cursorPositionLabel.Location = new System.Drawing.Point(9, 21);
            this.cursorPositionLabel.Name = "cursorPositionLabel";
            this.cursorPositionLabel.Size = new System.Drawing.Size(252, 17);
            this.cursorPositionLabel.TabIndex = 2;
            this.cursorPositionLabel.Text = "Current Position Row = 0 Column = 0";
            // 
            // cursorOffButton
            // 
            this.cursorOffButton.AutoSize = true;
            this.cursorOffButton.Location = new System.Drawing.Point(12, 76);
            this.cursorOffButton.Name = "cursorOffButton";
            this.cursorOffButton.Size = new System.Drawing.Size(79, 21);
            this.cursorOffButton.TabIndex = 1;
            this.cursorOffButton.TabStop = true;
            this.cursorOffButton.Text = "Turn Off";
            this.cursorOffButton.UseVisualStyleBackColor = true;
            this.cursorOffButton.CheckedChanged += new System.EventHandler(this.cursorOffButton_CheckedChanged);
            // 
            // cursorOnButton
            // 
            this.cursorOnButton.AutoSize = true;
            this.cursorOnButton.Location = new System.Drawing.Point(12, 48);
            this.cursorOnButton.Name = "cursorOnButton";
            this.cursorOnButton.Size = new System.Drawing.Size(79, 21);
            this.cursorOnButton.TabIndex = 0;
            this.cursorOnButton.TabStop = true;
            this.cursorOnButton.Text = "Turn On";
            this.cursorOnButton.UseVisualStyleBackColor = true;
            this.cursorOnButton.CheckedChanged += new System.EventHandler(this.cursorOnButton_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.clearScreenButton);
            this.groupBox3.Controls.Add(this.backspaceButton);
            this.groupBox3.Controls.Add(this.textLabel);
            this.groupBox3.Controls.Add(this.textTextBox);
            this.groupBox3.Controls.Add(this.displayOffButton);
            this.groupBox3.Controls.Add(this.displayOnButton);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 169);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(513, 92);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Display";
            // 
            // clearScreenButton
            // 
            this.clearScreenButton.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearScreenButton.Location = new System.Drawing.Point(391, 19);
            this.clearScreenButton.Name = "clearScreenButton";
            this.clearScreenButton.Size = new System.Drawing.Size(108, 30);
            this.clearScreenButton.TabIndex = 29;
            this.clearScreenButton.Text = "Clear Screen";
            this.clearScreenButton.UseVisualStyleBackColor = true;
            this.clearScreenButton.Click += new System.EventHandler(this.clearScreenButton_Click);
            // 
            // backspaceButton
            // 
            this.backspaceButton.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backspaceButton.Location = new System.Drawing.Point(289, 19);
            this.backspaceButton.Name = "backspaceButton";
            this.backspaceButton.Size = new System.Drawing.Size(96, 30);
            this.backspaceButton.TabIndex = 28;
            this.backspaceButton.Text = "Backspace";
            this.backspaceButton.UseVisualStyleBackColor = true;
            this.backspaceButton.Click += new System.EventHandler(this.backspaceButton_Click);
            // 
            // textLabel
            // 
            this.textLabel.AutoSize = true;
            this.textLabel.Location = new System.Drawing.Point(12, 56);
            this.textLabel.Name = "textLabel";
            this.textLabel.Size = new System.Drawing.Size(34, 17);
            this.textLabel.TabIndex = 18;
            this.textLabel.Text = "Text";
            // 
            // textTextBox
            // 
            this.textTextBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textTextBox.Location = new System.Drawing.Point(52, 55);
            this.textTextBox.MaxLength = 32;
            this.textTextBox.Name = "textTextBox";
            this.textTextBox.Size = new System.Drawing.Size(447, 22);
            this.textTextBox.TabIndex = 17;
            this.textTextBox.TextChanged += new System.EventHandler(this.textTextBox_TextChanged);
            this.textTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textTextBox_KeyPress);
            // 
            // displayOffButton
            // 
            this.displayOffButton.AutoSize = true;
            this.displayOffButton.Location = new System.Drawing.Point(97, 24);
            this.displayOffButton.Name = "displayOffButton";
            this.displayOffButton.Size = new System.Drawing.Size(79, 21);
            this.displayOffButton.TabIndex = 3;
            this.displayOffButton.TabStop = true;
            this.displayOffButton.Text = "Turn Off";
            this.displayOffButton.UseVisualStyleBackColor = true;
            this.displayOffButton.CheckedChanged += new System.EventHandler(this.displayOffButton_CheckedChanged);
            // 
            // displayOnButton
            // 
            this.displayOnButton.AutoSize = true;
            this.displayOnButton.Location = new System.Drawing.Point(12, 24);
            this.displayOnButton.Name = "displayOnButton";
            this.displayOnButton.Size = new System.Drawing.Size(79, 21);
            this.displayOnButton.TabIndex = 2;
            this.displayOnButton.TabStop = true;
            this.displayOnButton.Text = "Turn On";
            this.displayOnButton.UseVisualStyleBackColor = true;
            this.displayOnButton.CheckedChanged += new System.EventHandler(this.displayOnButton_CheckedChanged);
            // 
            // FormLCM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(513, 469);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLCM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LCM TEST";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLCM_FormClosing);
            this.Shown += new System.EventHandler(this.FormLCM_Shown);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonTimer)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowNumeric)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private Panel panel2;
        private ListBox logListBox;
        private Label label2;
        private GroupBox groupBox1;
        private RadioButton offRadioButton;
        private RadioButton onRadioButton;
        private Button clearButton;
        /// <summary>
        /// Polls the module's keys; it is started in Shown and stopped in FormClosing.
        /// </summary>
        private System.Timers.Timer buttonTimer;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label textLabel;
        /// <summary>
        /// Holds the text mirrored on the module; its own edits go through textTextBox_TextChanged
        /// unless that handler is detached.
        /// </summary>
        private TextBox textTextBox;
        private RadioButton displayOffButton;
        private RadioButton displayOnButton;
        private Button homeButton;
        private Button rightButton;
        private Button leftButton;
        private NumericUpDown columnNumeric;
        private Label columnLabel;
        private NumericUpDown rowNumeric;
        private Label rowLabel;
        private Label cursorPositionLabel;
        private RadioButton cursorOffButton;
        private RadioButton cursorOnButton;
        private Button clearScreenButton;
        private Button backspaceButton;
    }
}
