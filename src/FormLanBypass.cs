/*
 * Reads and writes LAN bypass settings for one pair at a time through ApiClass. On first display
 * it shows the firmware string and loads the pair's four actions, and changing the pair reloads
 * them. Checking a radio button writes that event's action at once, while the watchdog time is
 * written only by the Set button. Each event's name, getter, setter, group and buttons share one
 * index from 0 to 3.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace TestUtility
{
    /// <summary>
    /// LAN bypass test: the controller's firmware version, and for the chosen pair the bypass
    /// action on each of four events and the bypass watchdog time.
    /// </summary>
    public class FormLanBypass : Form
    {
        private delegate int GetAction(int pair);
        private delegate int SetAction(int pair, int action);

        // Index i of each array is one event: 0 WDT, 1 power-on, 2 power-off, 3 current.
        private readonly string[] actionNames = { "WDT action", "Power-on action", "Power-off action", "Current action" };
        /// <summary>
        /// getters, setters and actionNames must stay in the same order, since the index in a
        /// button's Tag selects from all three.
        /// </summary>
        private readonly GetAction[] getters = { ApiClass.get_bypass_wdt_action, ApiClass.get_bypass_poweron_action, ApiClass.get_bypass_poweroff_action, ApiClass.get_bypass_current_action };
        private readonly SetAction[] setters = { ApiClass.set_bypass_wdt_action, ApiClass.set_bypass_poweron_action, ApiClass.set_bypass_poweroff_action, ApiClass.set_bypass_current_action };
        private GroupBox[] actionGroups = new GroupBox[4];
        private RadioButton[] enabledButtons = new RadioButton[4];
        private RadioButton[] disabledButtons = new RadioButton[4];
        private Label pairLabel;
        private NumericUpDown pairNumeric;
        private Label firmwareLabel;
        private Label wdtTimeLabel;
        private NumericUpDown wdtTimeNumeric;
        private Button setButton;

        public FormLanBypass()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shown fires only on the first display, so the firmware read and the initial ShowActions
        /// happen once per form instance.
        /// </summary>
        private void FormLanBypass_Shown(object sender, EventArgs e)
        {
            sbyte[] ver = new sbyte[16];
            ApiClass.get_bypass_firmware_ver(ver);
            // Each sbyte is cast to byte (-1 becomes 255) before ASCII decoding, which turns any
            // byte above 0x7F into '?'. TrimEnd then strips only trailing NULs, so unused buffer
            // space vanishes but a NUL inside the text stays.
            firmwareLabel.Text = string.Format("Firmware Version: {0}", Encoding.ASCII.GetString(Array.ConvertAll(ver, b => (byte)b)).TrimEnd('\0'));
            ShowActions();
        }

        /// <summary>
        /// Checks Enabled or Disabled in each group from the pair's stored action. The handlers are
        /// detached meanwhile, so showing the state does not write it back.
        /// </summary>
        private void ShowActions()
        {
            int pair = Convert.ToInt32(pairNumeric.Value);
            for (int i = 0; i < 4; i++)
            {
                enabledButtons[i].CheckedChanged -= actionButton_CheckedChanged;
                disabledButtons[i].CheckedChanged -= actionButton_CheckedChanged;
                // A getter result other than exactly ENABLED, whatever it is, checks Disabled.
                if (getters[i](pair) == ApiClass.ENABLED)
                {
                    enabledButtons[i].Checked = true;
                }
                else
                {
                    disabledButtons[i].Checked = true;
                }
                enabledButtons[i].CheckedChanged += actionButton_CheckedChanged;
                disabledButtons[i].CheckedChanged += actionButton_CheckedChanged;
            }
        }

        private void pairNumeric_ValueChanged(object sender, EventArgs e)
        {
            ShowActions();
        }

        /// <summary>
        /// Both buttons of a group raise this on a switch; only the one being checked writes. A
        /// refused write shows the error, then the group shows the stored state again.
        /// </summary>
        private void actionButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            if (!button.Checked)
            {
                return;
            }
            int i = (int)button.Tag;
            int action = button == enabledButtons[i] ? ApiClass.ENABLED : ApiClass.DISABLED;
            // The pair is read at the moment of the check, so the write targets the pair currently
            // shown. Any nonzero result counts as refused.
            if (setters[i](Convert.ToInt32(pairNumeric.Value), action) != 0)
            {
                MessageBox.Show(string.Format("Set Bypass {0} Error", actionNames[i]), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShowActions();
            }
        }

        private void setButton_Click(object sender, EventArgs e)
        {
            // The time box allows 0 to 255, since its Minimum stays at the default 0. A failed set
            // is only reported, and the box keeps the value typed.
            if (ApiClass.set_bypass_wdt(Convert.ToInt32(pairNumeric.Value), Convert.ToInt32(wdtTimeNumeric.Value)) != 0)
            {
                MessageBox.Show("Set Bypass WDT Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Places group i at column i % 2 and row i / 2, so group 3 lands at (270, 107), and stores
        /// i in each button's Tag. The action buttons' CheckedChanged handlers are not attached
        /// here but by ShowActions, after the first state is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.pairLabel = new System.Windows.Forms.Label();
            this.pairNumeric = new System.Windows.Forms.NumericUpDown();
            this.firmwareLabel = new System.Windows.Forms.Label();
            this.wdtTimeLabel = new System.Windows.Forms.Label();
            this.wdtTimeNumeric = new System.Windows.Forms.NumericUpDown();
            this.setButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pairNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wdtTimeNumeric)).BeginInit();
            this.SuspendLayout();
            this.pairLabel.AutoSize = true;
            this.pairLabel.Location = new System.Drawing.Point(12, 14);
            this.pairLabel.Name = "pairLabel";
            this.pairLabel.Text = "Pair";
            this.pairNumeric.Location = new System.Drawing.Point(60, 12);
            this.pairNumeric.Maximum = 4;
            this.pairNumeric.Minimum = 1;
            this.pairNumeric.Name = "pairNumeric";
            this.pairNumeric.Size = new System.Drawing.Size(50, 25);
            this.pairNumeric.Value = 1;
            this.pairNumeric.ValueChanged += new System.EventHandler(this.pairNumeric_ValueChanged);
            this.firmwareLabel.Location = new System.Drawing.Point(130, 14);
            this.firmwareLabel.Name = "firmwareLabel";
            this.firmwareLabel.Size = new System.Drawing.Size(380, 20);
            this.firmwareLabel.Text = "Firmware Version:";
            for (int i = 0; i < 4; i++)
            {
                this.actionGroups[i] = new System.Windows.Forms.GroupBox();
                this.enabledButtons[i] = new System.Windows.Forms.RadioButton();
                this.disabledButtons[i] = new System.Windows.Forms.RadioButton();
                this.actionGroups[i].Controls.Add(this.enabledButtons[i]);
                this.actionGroups[i].Controls.Add(this.disabledButtons[i]);
                this.actionGroups[i].Location = new System.Drawing.Point(12 + (i % 2) * 258, 45 + (i / 2) * 62);
                this.actionGroups[i].Size = new System.Drawing.Size(252, 55);
                this.actionGroups[i].Text = this.actionNames[i];
                this.enabledButtons[i].AutoSize = true;
                this.enabledButtons[i].Location = new System.Drawing.Point(12, 24);
                this.enabledButtons[i].Tag = i;
                this.enabledButtons[i].Text = "Enabled";
                this.enabledButtons[i].UseVisualStyleBackColor = true;
                this.disabledButtons[i].AutoSize = true;
                this.disabledButtons[i].Location = new System.Drawing.Point(126, 24);
                this.disabledButtons[i].Tag = i;
                this.disabledButtons[i].Text = "Disabled";
                this.disabledButtons[i].UseVisualStyleBackColor = true;
                this.Controls.Add(this.actionGroups[i]);
            }
            this.wdtTimeLabel.AutoSize = true;
            this.wdtTimeLabel.Location = new System.Drawing.Point(12, 176);
            this.wdtTimeLabel.Name = "wdtTimeLabel";
            this.wdtTimeLabel.Text = "WDT time (sec)";
            this.wdtTimeNumeric.Location = new System.Drawing.Point(130, 174);
            this.wdtTimeNumeric.Maximum = 255;
            this.wdtTimeNumeric.Name = "wdtTimeNumeric";
            this.wdtTimeNumeric.Size = new System.Drawing.Size(60, 25);
            this.setButton.Location = new System.Drawing.Point(200, 172);
            this.setButton.Name = "setButton";
            this.setButton.Size = new System.Drawing.Size(75, 27);
            this.setButton.Text = "Set";
            this.setButton.UseVisualStyleBackColor = true;
            this.setButton.Click += new System.EventHandler(this.setButton_Click);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(534, 212);
            this.Controls.Add(this.pairLabel);
            this.Controls.Add(this.pairNumeric);
            this.Controls.Add(this.firmwareLabel);
            this.Controls.Add(this.wdtTimeLabel);
            this.Controls.Add(this.wdtTimeNumeric);
            this.Controls.Add(this.setButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLanBypass";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LanBypass TEST";
            this.Shown += new System.EventHandler(this.FormLanBypass_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pairNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wdtTimeNumeric)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
