/*
 * Opens the main window and checks that the library start-up sets its private init flag and leaves
 * the titled window visible.
 */
using TestUtility;
using Xunit;

namespace TestUtility.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowStaysOpenAfterTheDeviceLibraryInitialises()
        {
            FormMain form = Ui.Show(new FormMain());

            Assert.True(Ui.Get<bool>(form, "init"));
            Assert.True(form.Visible);
            Assert.Equal("TestUtility", form.Text);
            Ui.Close(form);
        }
    }
}
