/*
 * Checks that the LAN bypass radio pairs write their action to the controller and reload it when
 * the pair number changes. The form keeps parallel enabled and disabled button arrays. Index 2
 * goes with the power-off action read by get_bypass_poweroff_action.
 */
using System.Linq;
using System.Windows.Forms;
using TestUtility;
using Xunit;

namespace TestUtility.Tests
{
    public class LanBypassTests
    {
        [Fact]
        public void CheckedActionReachesTheControllerAndButtonsFollowThePair()
        {
            FormLanBypass form = Ui.Show(new FormLanBypass());
            RadioButton[] enabled = Ui.Get<RadioButton[]>(form, "enabledButtons");
            RadioButton[] disabled = Ui.Get<RadioButton[]>(form, "disabledButtons");
            NumericUpDown pair = Ui.Get<NumericUpDown>(form, "pairNumeric");
            Assert.Matches(@"^Firmware Version: \S+$", Ui.Get<Label>(form, "firmwareLabel").Text);
            Assert.True(disabled[2].Checked);

            enabled[2].Checked = true;
            Assert.Equal(ApiClass.ENABLED, ApiClass.get_bypass_poweroff_action(1));
            // Changing the pair reloads the buttons from stored state. Pair 2 still shows
            // disabled, and going back to pair 1 shows the enabled state just written.
            pair.Value = 2;
            Assert.True(disabled[2].Checked);
            pair.Value = 1;
            Assert.True(enabled[2].Checked);

            disabled[2].Checked = true;
            Assert.Equal(ApiClass.DISABLED, ApiClass.get_bypass_poweroff_action(1));

            // Pair 3 refuses every setting: after the error the group shows the stored state again.
            pair.Value = 3;
            // The refusal raises a modal error box that blocks the Checked setter. This timer
            // ticks inside that modal loop and closes every modal form, so the setter can return.
            // The using block then disposes the timer.
            using (Timer dismiss = new Timer { Interval = 300 })
            {
                dismiss.Tick += (sender, e) => { foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) open.Close(); };
                dismiss.Start();
                enabled[0].Checked = true;
            }
            Assert.True(disabled[0].Checked);
            Ui.Close(form);
        }
    }
}
