/*
 * Checks the chassis-open and both PSU forms against the device library and the values they show.
 * The chassis test writes the setting through the radio buttons, reads it back with ApiClass, and
 * reopens the form to see the stored value. The two PSU tests compare the decoded info list, then
 * switch to the raw-register tab and read the newest log line after each command.
 */
using System.Linq;
using System.Windows.Forms;
using TestUtility;
using Xunit;

namespace TestUtility.Tests
{
    public class ChassisPsuTests
    {
        [Fact]
        public void ChassisOpenSettingIsWrittenAndShownOnReopen()
        {
            FormChassis form = Ui.Show(new FormChassis());
            RadioButton enabled = Ui.Get<RadioButton>(form, "enabledButton");
            // The form fills its radio buttons after it is shown, so the test pumps until one of
            // them is checked before trusting their state.
            Assert.True(Ui.Pump(() => enabled.Checked || Ui.Get<RadioButton>(form, "disabledButton").Checked));
            Assert.False(enabled.Checked);

            // Setting Checked raises the form's change handler, which writes the setting straight
            // away, so the library reports 1 without any save step.
            enabled.Checked = true;
            Assert.Equal(1, ApiClass.get_chassis_open_status());
            Ui.Close(form);

            form = Ui.Show(new FormChassis());
            // A fresh form has to load the stored value, so this shows whether the write outlived
            // the first form.
            Assert.True(Ui.Pump(() => Ui.Get<RadioButton>(form, "enabledButton").Checked));
            Ui.Get<RadioButton>(form, "disabledButton").Checked = true;
            Assert.Equal(0, ApiClass.get_chassis_open_status());
            Ui.Close(form);
        }

        [Fact]
        public void I2cStatusShowsDecodedRegistersAndReadLogsTheRawByte()
        {
            FormPSUi2c form = Ui.Show(new FormPSUi2c());
            Assert.Equal(new[]
            {
                "PSU Temperature is 38°C", "PSU VOUT +3.3v is 3.32V", "PSU VOUT +5V is 5.02V", "PSU VOUT +12V is 12.10V",
                "PSU FAN0 Status is Good", "PSU FAN1 Status is Good", "PSU0 Status is Good", "PSU1 Status is Fail"
            }, Ui.Get<ListBox>(form, "infoListBox").Items.Cast<string>());

            // Tab 1 holds the raw register controls. Register index 3 reads command 14h, which the
            // form logs in hex.
            Ui.Get<TabControl>(form, "i2cTabControl").SelectedIndex = 1;
            Ui.Get<ComboBox>(form, "regComboBox").SelectedIndex = 3;
            Ui.Click(Ui.Get<Button>(form, "readButton"));
            // Every log check reads Items[0], so these tests rely on the newest entry being at the
            // top.
            Assert.EndsWith("cmd=14h data=26h", Ui.Get<ListBox>(form, "logListBox").Items[0].ToString());
            Ui.Close(form);
        }

        [Fact]
        public void PmbusClearFaultsClearsTheLatchedStatusWord()
        {
            FormPSUpmbus form = Ui.Show(new FormPSUpmbus());
            Assert.Equal(new[]
            {
                "PSU VOUT +12V is 12.03V", "PSU VOUT +3V3 is 3.32V", "PSU VOUT +5V is 5.02V", "PSU0 Status is Good", "PSU1 Status is Fail"
            }, Ui.Get<ListBox>(form, "infoListBox").Items.Cast<string>());
            Ui.Get<TabControl>(form, "psuTabControl").SelectedIndex = 1;
            ComboBox command = Ui.Get<ComboBox>(form, "regComboBox");
            ListBox log = Ui.Get<ListBox>(form, "logListBox");
            Button read = Ui.Get<Button>(form, "readButton");

            // Reads command 79h before the clear, when it holds 04h.
            command.SelectedIndex = 2;
            Ui.Click(read);
            Assert.EndsWith("cmd=79h data=04h", log.Items[0].ToString());
            command.SelectedIndex = 0;
            // Index 0 is a write-only command, so the form hides the read button and only send
            // applies.
            Assert.False(read.Visible);
            Ui.Click(Ui.Get<Button>(form, "sendButton"));
            // The send logs command 03h with 79h as its write byte. The next read of 79h returns
            // 00h, which shows the latched value was cleared.
            Assert.EndsWith("cmd=03h write=79h", log.Items[0].ToString());
            command.SelectedIndex = 2;
            Ui.Click(read);
            Assert.EndsWith("cmd=79h data=00h", log.Items[0].ToString());
            Ui.Close(form);
        }
    }
}
