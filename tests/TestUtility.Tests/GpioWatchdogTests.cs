/*
 * Drives the GPIO and watchdog forms through their own controls and checks the device state behind
 * them. Each GPIO icon keeps its pin and level in its Tag as "pin;level". Its colour, and the
 * colour of the input icon it loops back to, follow every click.
 */
using System.Drawing;
using System.Windows.Forms;
using TestUtility;
using Xunit;

namespace TestUtility.Tests
{
    public class GpioWatchdogTests
    {
        [Fact]
        public void OutputSwitchSetsItsBitAndLightsTheLoopedBackInput()
        {
            FormGPIO form = Ui.Show(new FormGPIO());
            PictureBox output4 = Ui.Get<PictureBox>(form, "gpoIcon1");
            PictureBox input0 = Ui.Get<PictureBox>(form, "gpiIcon1");
            Assert.Equal("4;0", output4.Tag);

            // Clicking flips the pin in the Tag. Pin 4 maps to bit 4, so the high nibble of port 0
            // reads 0x10.
            Ui.Click(output4);
            Assert.Equal(0x10, ApiClass.readPort(ApiClass.PORT0_DATA) & 0xF0);
            Assert.Equal("4;1", output4.Tag);
            Assert.Equal(Color.FromArgb(0, 90, 255).ToArgb(), Ui.Pixel(output4));
            // The input icon changes later than the click, so the test pumps until it turns red
            // instead of checking at once.
            Assert.True(Ui.Pump(() => Ui.Pixel(input0) == Color.Red.ToArgb()));

            Ui.Click(output4);
            Assert.Equal(0, ApiClass.readPort(ApiClass.PORT0_DATA) & 0xF0);
            Assert.Equal("4;0", output4.Tag);
            Assert.Equal(Color.FromArgb(128, 128, 128).ToArgb(), Ui.Pixel(output4));
            Assert.True(Ui.Pump(() => Ui.Pixel(input0) == Color.FromArgb(0, 200, 0).ToArgb()));
            Ui.Close(form);
        }

        [Fact]
        public void WatchdogCountsDownFromStartUntilStop()
        {
            FormWDT form = Ui.Show(new FormWDT());
            Label count = Ui.Get<Label>(form, "wdtLabel");
            Button start = Ui.Get<Button>(form, "wdtStartButton");
            Ui.Get<NumericUpDown>(form, "wdtValue").Value = 5;

            Ui.Click(start);
            Assert.True(count.Visible);
            Assert.Equal("System will reboot 5 sec", count.Text);
            // From 5 the label must reach 3, which takes two one-second ticks. The 3500 ms limit
            // leaves margin for that.
            Assert.True(Ui.Pump(() => count.Text == "System will reboot 3 sec", 3500));

            Ui.Click(Ui.Get<Button>(form, "wdtStopButton"));
            Assert.False(count.Visible);
            Assert.True(start.Enabled);
            // Stop must reset the device counter as well as hide the label and enable start again.
            Assert.Equal(0, ApiClass.get_wdt_count());
            Ui.Close(form);
        }
    }
}
