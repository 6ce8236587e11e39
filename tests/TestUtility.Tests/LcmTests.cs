/*
 * Exercises the character and graphic LCM forms through their text box, cursor controls and
 * keypad. Keypad presses are fed by writing a key code to Ui.KeyFile, which the form picks up on
 * its own, so each test pumps until the log or stderr shows the result. The graphic test reads the
 * printed panel rows through StderrCapture.
 */
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using TestUtility;
using Xunit;

namespace TestUtility.Tests
{
    public class LcmTests
    {
        [Fact]
        public void CharacterModeMirrorsTypedTextAndLogsKeypadPresses()
        {
            FormLCM form = Ui.Show(new FormLCM());
            ListBox log = Ui.Get<ListBox>(form, "logListBox");

            Ui.Get<TextBox>(form, "textTextBox").Text = "Hello 42";
            int row = -1, column = -1;
            // "Hello 42" is eight characters, so the cursor ends at row 0, column 8.
            ApiClass.getPositionLcm(ref row, ref column);
            Assert.Equal(new[] { 0, 8 }, new[] { row, column });
            Assert.Equal("Current Position Row = 0 Column = 8", Ui.Get<Label>(form, "cursorPositionLabel").Text);

            File.WriteAllText(Ui.KeyFile, "1");
            // Key 1 logs two lines: the cursor position at the top, then the button name beneath
            // it.
            Assert.True(Ui.Pump(() => log.Items.Count > 0 && log.Items[0].ToString() == ">> Cursor is located row=1 column=11"));
            Assert.EndsWith("UP Button", log.Items[1].ToString());
            Ui.Close(form);
        }

        [Fact]
        public void TextAcceptsOnlyLettersDigitsSpaceAndBackspace()
        {
            FormLCM form = new FormLCM();
            TextBox text = Ui.Get<TextBox>(form, "textTextBox");
            foreach (char key in "aZ0 \b!-_~é")
            {
                KeyPressEventArgs press = new KeyPressEventArgs(key);
                // The key handler is private and the form is never shown. Reflection calls it
                // directly with each character.
                typeof(FormLCM).GetMethod("textTextBox_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { text, press });
                // Handled must be true only for the rejected characters. Letters, digits, space
                // and backspace pass through.
                Assert.Equal("!-_~é".IndexOf(key) >= 0, press.Handled);
            }
            form.Dispose();
        }

        [Fact]
        public void BackspaceOnRowOneBlanksTheCharacterAtSixteenPlusColumn()
        {
            FormLCM form = Ui.Show(new FormLCM());
            TextBox text = Ui.Get<TextBox>(form, "textTextBox");
            text.Text = "ABCDEFGHIJKLMNOPQRSTU";
            Ui.Get<NumericUpDown>(form, "rowNumeric").Value = 1;
            Ui.Get<NumericUpDown>(form, "columnNumeric").Value = 3;

            // Row 1 starts at text index 16, so column 3 is index 19, 'T'. It becomes a space and
            // the column drops to 2.
            Ui.Click(Ui.Get<Button>(form, "backspaceButton"));
            Assert.Equal("ABCDEFGHIJKLMNOPQRS U", text.Text);
            Assert.Equal("Current Position Row = 1 Column = 2", Ui.Get<Label>(form, "cursorPositionLabel").Text);
            Ui.Close(form);
        }

        [Fact]
        public void GraphicModeDrawsAndSendsTheArrowOfAKeypadPress()
        {
            FormLCMG form = Ui.Show(new FormLCMG());
            Label[,] grid = Ui.Get<Label[,]>(form, "arrImgLabel");

            using (StderrCapture stderr = new StderrCapture())
            {
                File.WriteAllText(Ui.KeyFile, "3");
                // "LCM 15 |" is the last of 16 printed rows, so the whole frame has been written
                // once it appears.
                Assert.True(Ui.Pump(() => stderr.Text.Contains("LCM 15 |")));
                Assert.Equal(Color.Black, grid[0, 0].BackColor);
                Assert.Equal(Color.White, grid[2, 2].BackColor);
                Assert.Equal(Color.Black, grid[13, 15].BackColor);
                // Row 0 is 100 pixels wide: 11 set ('#') followed by 89 clear ('.').
                Assert.Contains("LCM  0 |" + new string('#', 11) + new string('.', 89) + "|", stderr.Text);
            }
            Ui.Close(form);
        }
    }
}
