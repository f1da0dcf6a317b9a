/*
 * Checks Form1's reminder countdown by reaching its private timer and stopwatch through
 * reflection. Serve moves the stopwatch forward instead of waiting, and Tick raises the timer's
 * event by hand. Each test starts from the default three-minute delay, so a full interval is
 * 180000 ms and the time left is that total minus the seconds served. Modal alerts are answered by
 * Answer, which has to be armed before the Tick that opens them, because Tick does not return
 * until the dialog closes.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Physio.Properties;
using Xunit;

namespace Physio.Tests
{
    public class CountdownTests : FormTest
    {
        private Timer Countdown => Field<Timer>("timer");

        /// <summary>
        /// Seconds on the countdown's stopwatch, which Serve advances; a value below what was
        /// served shows that the stopwatch was restarted.
        /// </summary>
        private double Served => Field<Stopwatch>("stopwatch").Elapsed.TotalSeconds;

        [Fact]
        public void ReminderShowsTheTextAndOkRestartsWhilePausePauses()
        {
            Find<TextBox>("txtTextToDisplay").Text = "Stretch now";
            // A non-default interval, so the 180000 checked after OK can only come from the
            // reminder restoring the full delay.
            Countdown.Interval = 2000;
            // The alert is disposed when it closes, so its text is read while it is open.
            string? shown = null;
            // The ready check holds only once the alert and its label exist, so the text is
            // captured before OK closes the alert; the poll timer fires inside the modal loop that
            // Tick starts.
            Answer("OK", () => (shown = Application.OpenForms["Alert"]?.Controls.Find("lbText", false)[0].Text) != null);
            Tick(Countdown);
            Assert.Equal("Stretch now", shown);
            Assert.True(Countdown.Enabled);
            Assert.Equal(180000, Countdown.Interval);

            // Pause answers with DialogResult.No, which the assertions expect to check cbPause,
            // relabel the tray item Resume and stop the timer.
            Answer("Pause");
            Tick(Countdown);
            Assert.True(Find<CheckBox>("cbPause").Checked);
            Assert.Equal("Resume", Field<ToolStripMenuItem>("menuPause").Text);
            Assert.False(Countdown.Enabled);
        }

        [Fact]
        public void NewTimeDelayKeepsTheTimeServedAndIsStoredInMinutes()
        {
            Serve(60);
            var delay = Find<NumericUpDown>("numTimeDelay");
            delay.Value = 5;
            // With 60 s served, a new 5-minute delay leaves 300 − 60 = 240 s; the lower bound
            // allows for real time passing during the test.
            Assert.InRange(Countdown.Interval, 239000, 240000);
            Assert.True(Countdown.Enabled);
            Assert.Equal(5, Settings.Default.timeDelay);

            Serve(300);
            delay.Value = 4;
            // The 360 s served so far already exceed a 4-minute delay of 240 s, and the interval
            // expected then is 2000 ms rather than zero or less.
            Assert.Equal(2000, Countdown.Interval);
        }

        [Fact]
        public void ResetStartsAgainFromTheFullDelayAndShowsIt()
        {
            Serve(90);
            Find<Button>("btReset").PerformClick();
            Assert.Equal("00:03:00", Find<Label>("lbTimeToGo").Text);
            Assert.True(Countdown.Enabled);
            Assert.Equal(180000, Countdown.Interval);
        }

        [Fact]
        public void TrayPauseStopsTheCountdownAndResumeStartsItAfresh()
        {
            Serve(60);
            var menuPause = Field<ToolStripMenuItem>("menuPause");
            menuPause.PerformClick();
            Assert.False(Countdown.Enabled);
            Assert.Equal("Resume", menuPause.Text);
            Assert.True(Find<CheckBox>("cbPause").Checked);

            menuPause.PerformClick();
            Assert.True(Countdown.Enabled);
            Assert.Equal(180000, Countdown.Interval);
            // Served below 60 shows that Resume restarted the stopwatch rather than continuing it.
            Assert.True(Served < 60);
        }

        [Fact]
        public void PauseInTheActiveWindowKeepsTheRemainingTime()
        {
            Field<ToolStripMenuItem>("menuSetOptions").PerformClick();
            // Showing the options window first makes the form active, the case in which a pause
            // keeps the remaining time.
            Assert.True(Until(() => Form.ActiveForm == form));
            Serve(50);
            var pause = Find<CheckBox>("cbPause");
            pause.Checked = true;
            Assert.False(Countdown.Enabled);
            // 180 − 50 = 130 s remain, and pausing keeps them.
            Assert.InRange(Countdown.Interval, 129000, 130000);

            pause.Checked = false;
            Assert.True(Countdown.Enabled);
            Assert.InRange(Countdown.Interval, 129000, 130000);
            Assert.True(Served >= 50);

            // A pause in the two seconds left by a delay already served keeps those two seconds.
            Serve(150);
            Find<NumericUpDown>("numTimeDelay").Value = 2;
            pause.Checked = true;
            Assert.Equal(2000, Countdown.Interval);
        }

        [Fact]
        public void DisplayShowsTheRemainingTimeAndZeroWhenStopped()
        {
            var refresh = Field<Timer>("refreshTimer");
            var label = Find<Label>("lbTimeToGo");
            var progress = Find<ProgressBar>("progressBar");
            Serve(65);
            Tick(refresh);
            // 180 − 65 = 115 s remain, and the range allows for milliseconds passing; the label
            // should show the same seconds, e.g. 00:01:55 for 115.
            Assert.InRange(progress.Value, 110, 115);
            Assert.Equal(TimeSpan.FromSeconds(progress.Value).ToString(@"hh\:mm\:ss"), label.Text);

            Field<ToolStripMenuItem>("menuPause").PerformClick();
            Tick(refresh);
            Assert.Equal("00:00:00", label.Text);
            Assert.Equal(0, progress.Value);
        }

        [Fact]
        public void SleepStopsTheCountdownAndWakeRestartsIt()
        {
            var powerModeChanged = typeof(Form1).GetMethod("PowerModeChanged", BindingFlags.NonPublic | BindingFlags.Instance)!;
            Serve(60);
            // The handler is private and is driven by system power events, so the test invokes it
            // directly with a null sender.
            powerModeChanged.Invoke(form, new object?[] { null, new PowerModeChangedEventArgs(PowerModes.Suspend) });
            Assert.False(Countdown.Enabled);
            Assert.False(Field<Stopwatch>("stopwatch").IsRunning);

            powerModeChanged.Invoke(form, new object?[] { null, new PowerModeChangedEventArgs(PowerModes.Resume) });
            Assert.True(Countdown.Enabled);
            Assert.Equal(180000, Countdown.Interval);
            Assert.True(Served < 60);

            // A countdown paused by the user should stay stopped across sleep and wake.
            Field<ToolStripMenuItem>("menuPause").PerformClick();
            powerModeChanged.Invoke(form, new object?[] { null, new PowerModeChangedEventArgs(PowerModes.Suspend) });
            powerModeChanged.Invoke(form, new object?[] { null, new PowerModeChangedEventArgs(PowerModes.Resume) });
            Assert.False(Countdown.Enabled);
        }
    }
}
