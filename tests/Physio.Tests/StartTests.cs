/*
 * Checks the state right after a start from default options. The tray icon should be visible and
 * the countdown running at 3 minutes (180000 ms). The options form should show the saved delay,
 * the default text and the first sound choice.
 */
using System.Windows.Forms;
using Physio.Properties;
using Xunit;

namespace Physio.Tests
{
    public class StartTests : FormTest
    {
        [Fact]
        public void StartShowsTrayIconAndRunsCountdownWithSavedOptions()
        {
            Assert.True(Field<NotifyIcon>("trayIcon").Visible);
            var timer = Field<Timer>("timer");
            Assert.True(timer.Enabled);
            Assert.Equal(180000, timer.Interval);
            Assert.Equal(Settings.Default.timeDelay, (int)Find<NumericUpDown>("numTimeDelay").Value);
            Assert.Equal("Get up and stretch!", Find<TextBox>("txtTextToDisplay").Text);
            Assert.True(Find<RadioButton>("radioButton1").Checked);
        }
    }
}
