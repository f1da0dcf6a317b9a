/*
 * Runs a repeating break reminder from the system tray. A Windows Forms timer fires after the
 * configured number of minutes, plays a beep or a sound file, and shows a modal alert; the alert's
 * answer either restarts the countdown or pauses it. A shared stopwatch measures time since the
 * countdown last started, and the countdown label, the progress bar, delay changes and pauses all
 * derive the remaining seconds from it. Options live in application settings: they are loaded in
 * the constructor before the timer starts, and saved on Ok, exit and close. Ok also adds or
 * removes the autostart entry in the registry.
 */
using System;
using System.Windows.Forms;
using NAudio.Wave;
using System.Diagnostics;
using Microsoft.Win32;
using Physio.Properties;

namespace Physio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Seconds per minute, used to turn the delay in minutes into seconds for the progress bar
        /// and countdown.
        /// </summary>
        public const int minuta = 60;

        /// <summary>
        /// Value name written under the current user's Run key when autostart is enabled.
        /// </summary>
        private const string appName = "Physio_FenveVik";
        /// <summary>
        /// Player and reader for the sound played with the alert, kept apart from the Test pair so
        /// the two never dispose each other.
        /// </summary>
        private IWavePlayer actionWaveOut;
        private AudioFileReader actionAudioFile;
        private IWavePlayer waveOut;
        private AudioFileReader audioFile;
        /// <summary>
        /// True only while the Test button's playback is running; it decides whether Test starts or
        /// stops playback.
        /// </summary>
        private Boolean isPlaying = false;
        /// <summary>
        /// Set when a pause keeps the remaining time, so EndPause resumes the countdown instead of
        /// restarting it.
        /// </summary>
        private Boolean temporaryPause = false;

        /// <summary>
        /// Measures time since the last StartTimer; it is stopped during pauses and sleep so the
        /// elapsed count freezes.
        /// </summary>
        Stopwatch stopwatch = new Stopwatch();

        public Form1()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.None;
            lbTimeToGo.Text = "";
            // Starts hidden in the tray: minimized and off the taskbar, so only the tray icon
            // shows.
            this.WindowState = FormWindowState.Minimized;
            this.ShowInTaskbar = false;
            // Loading may change numTimeDelay and fire SetNewTimeDelay, so StartTimer runs
            // afterwards to begin from a full, fresh interval.
            LoadOptions();
            SetMenuPauseText();
            SetTimerInterval();
            StartTimer();
            SystemEvents.PowerModeChanged += new PowerModeChangedEventHandler(PowerModeChanged);
        }

        /// <summary>
        /// On sleep, the countdown stops. On wake, unless paused, it restarts from the full delay.
        /// </summary>
        private void PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            if (e.Mode == PowerModes.Suspend)
            {
                StopTimer();
            }
            else if (e.Mode == PowerModes.Resume && !cbPause.Checked)
            {
                StartTimer();
            }
        }

        private void TrayIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click also opens the attached context menu, so the options window
                // appears as well.
                menuSetOptions_Click(sender, e);
            }
        }

        private void SetMenuPauseText()
        {
            if (cbPause.Checked)
            {
                menuPause.Text = "Resume";
            }
            else
            {
                menuPause.Text = "Pause";
            }
        }

        private void menuPause_Click(object sender, EventArgs e)
        {
            // Changing the check box raises cbPause_CheckedChanged, which does the actual pausing
            // or resuming.
            cbPause.Checked = !cbPause.Checked;
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            // Reuses Ok to save options and update the autostart entry before shutting down.
            btOk_Click(sender, e);
            timer.Stop();
            refreshTimer.Stop();
            // Called directly because Application.Exit does not run it here; the null arguments
            // are not read.
            Form1_FormClosed(sender, null);
            // Hiding the icon first keeps it from lingering in the tray after the process ends.
            trayIcon.Visible = false;
            System.Windows.Forms.Application.Exit();

        }

        public void ShowMainWindow()
        {
            // If the call comes from a non-UI thread, marshal to the UI thread:
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(ShowMainWindow));
                return;
            }
            // Clearing this means that a pause set before the window was reopened ends with a full
            // restart, not a resume.
            temporaryPause = false;
            this.WindowState = FormWindowState.Normal;
            this.Show();
            this.BringToFront();
            this.Activate();   // Give keyboard focus to this form
            // The countdown display is refreshed only while the window is shown; btOk_Click stops
            // it again.
            refreshTimer.Start();
        }

        private void menuSetOptions_Click(object sender, EventArgs e)
        {
            ShowMainWindow();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            SaveOptions();

            // CreateSubKey opens the key if it exists, so the same call serves both adding and
            // removing the entry.
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true))
            {
                if (cbAutoStart.Checked)
                {
                    // The path is quoted so a path containing spaces is read as one command.
                    rk!.SetValue(appName, $"\"{System.Windows.Forms.Application.ExecutablePath}\"");
                }
                else
                {
                    if (rk!.GetValue(appName) is not null)
                    {
                        rk.DeleteValue(appName);
                    }
                }
            }
            // The timer is stopped when Ok is pressed while paused, in case it was running.
            if (cbPause.Checked)
            {
                StopTimer();
            }
            if (isPlaying)
            {
                StopPlayback();
            }
            refreshTimer.Stop();
            // The window is minimized and taken off the taskbar rather than closed, so the form
            // and its timers stay alive.
            this.WindowState = FormWindowState.Minimized;
            this.ShowInTaskbar = false;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            this.txtSoundFile.Enabled = rb!.Checked;
            this.btSelectSoundFile.Enabled = rb.Checked;
            // ContainsFocus is false while settings load at startup, so the file dialog opens only
            // when the user picks Custom with no file set.
            if (this.ContainsFocus && rb.Checked && this.txtSoundFile.Text == "")
            {
                btSelectSoundFile_Click(sender, e);
            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            SystemEvents.PowerModeChanged -= new PowerModeChangedEventHandler(PowerModeChanged);
            if (isPlaying)
            {
                StopPlayback();
            }
            refreshTimer.Stop();

            SaveOptions();
        }

        private void LoadOptions()
        {
            this.numTimeDelay.Value=Settings.Default.timeDelay;
            this.txtTextToDisplay.Text=Settings.Default.textToDisplay;
            this.radioButton1.Checked=Settings.Default.radioButton1;
            this.radioButton2.Checked=Settings.Default.radioButton2;
            this.txtSoundFile.Text=Settings.Default.soundFile;
            this.cbAutoStart.Checked=Settings.Default.autoStart;
        }

        private void SaveOptions()
        {
            Settings.Default.timeDelay = (int)numTimeDelay.Value;
            Settings.Default.textToDisplay = txtTextToDisplay.Text;
            Settings.Default.radioButton1 = radioButton1.Checked;
            Settings.Default.radioButton2 = radioButton2.Checked;
            Settings.Default.soundFile = txtSoundFile.Text;
            Settings.Default.autoStart = cbAutoStart.Checked;
            Settings.Default.Save();
        }

        private void btTestSound_Click(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                // A beep is not tracked, so isPlaying and the button text stay unchanged.
                System.Console.Beep();
            }
            else
            {
                string s = txtSoundFile.Text;
                if (s == "")
                {
                    System.Windows.Forms.MessageBox.Show("No sound file specified!");
                    return;
                }

                if (!System.IO.File.Exists(s))
                {
                    System.Windows.Forms.MessageBox.Show("Sound file not found:" + s);
                    return;
                }

                if (!isPlaying)
                {
                    try
                    {
                        audioFile = new AudioFileReader(this.txtSoundFile.Text);
                        waveOut = new WaveOutEvent();
                        waveOut.Init(audioFile);
                        // When the file ends, the handler releases the player and resets the
                        // button, the same as pressing Stop.
                        waveOut.PlaybackStopped += WaveOut_PlaybackStopped;
                        waveOut.Play();
                        isPlaying = true;
                        btTestSound.Text = "Stop";
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show($"Error: {ex.Message}");
                    }
                }
                else
                {
                    StopPlayback();
                }
            }
        }

        private void StopPlayback()
        {
            waveOut?.Stop();
            waveOut?.Dispose();
            audioFile?.Dispose();
            waveOut = null;
            audioFile = null;
            isPlaying = false;
            btTestSound.Text = "Test";
        }

        private void WaveOut_PlaybackStopped(object sender, StoppedEventArgs e)
        {
            StopPlayback();
        }

        private void btSelectSoundFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Title = "Sound file";
                openFileDialog.Filter = "Sound files (*.wav;*.mp3)|*.wav;*.mp3|All files (*.*)|*.*";
                openFileDialog.InitialDirectory = @"C:\Windows\Media";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    txtSoundFile.Text = openFileDialog.FileName;
                }
            }

        }
        private void SetTimerInterval()
        {
            // Converts minutes to milliseconds; for a delay of 3 this gives 180000 ms and a
            // progress bar maximum of 180.
            timer.Interval = 60000 * Settings.Default.timeDelay;
            progressBar.Maximum = minuta * Settings.Default.timeDelay;
        }

        private void SetNewTimeDelay(Int32 newDelay)
        {
            // Receives seconds; it stores minutes and rescales the bar without restarting the
            // stopwatch.
            Properties.Settings.Default.timeDelay = newDelay / minuta;
            this.progressBar.Maximum = newDelay;

            // Remaining time counts from the existing start point. For example, with 100 s elapsed
            // and a new 2 minute delay, 120 - 100 = 20 s; with a new 1 minute delay the result,
            // -40, is raised to 2 s.
            Int32 s = newDelay - (Int32)this.stopwatch.Elapsed.TotalSeconds;
            if (s < 2)
            {
                s = 2;
            }
            
            this.timer.Stop();
            this.timer.Interval = 1000 * s;
            // While paused, the timer stays stopped until EndPause.
            if (!cbPause.Checked)
            {
                this.timer.Start();
            }
        }

        private void StartTimer()
        {
            SetTimerInterval();
            // Restarting the stopwatch resets elapsed to zero, so the countdown begins at the full
            // delay.
            this.stopwatch.Restart();
            this.timer.Start();
        }

        private void StopTimer()
        {
            stopwatch.Stop();
            this.timer.Stop();
        }

        private Boolean StartSound()
        {
            // Returns true only when file playback started, which tells the caller there is
            // something for StopSound to release.
            Boolean ret = false;
            if (radioButton1.Checked)
            {
                System.Console.Beep();
            }
            else
            {
                string s = txtSoundFile.Text;
                if (s == "")
                {
                    System.Windows.Forms.MessageBox.Show("No sound file specified!");
                    return false;
                }

                if (!System.IO.File.Exists(s))
                {
                    System.Windows.Forms.MessageBox.Show("Sound file not found:" + s);
                    return false;
                }

                try
                {
                    actionAudioFile = new AudioFileReader(this.txtSoundFile.Text);
                    actionWaveOut = new WaveOutEvent();
                    actionWaveOut.Init(actionAudioFile);
                    actionWaveOut.Play();
                    ret = true;
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show($"Error: {ex.Message}");
                    ret = false;
                }
            }
            return ret;
        }


        private void StopSound()
        {
            actionWaveOut?.Stop();
            actionWaveOut?.Dispose();
            actionAudioFile?.Dispose();
            actionWaveOut = null;
            actionAudioFile = null;
        }

        private void TimerAction(object sender, EventArgs e)
        {
            // The timer is stopped first because the modal dialog keeps processing messages, and a
            // running timer could fire again while the alert is open.
            StopTimer();
            Boolean startedSound=StartSound();

            var alert=new Alert(this.txtTextToDisplay.Text);
            alert.TopMost = true;
            // A No answer pauses through the check box; any other result begins a new full
            // interval.
            if (alert.ShowDialog()==DialogResult.No)
            {
                cbPause.Checked = true;
            }
            else { 
                StartTimer(); 
            }
            alert.Dispose();

            // The file sound keeps playing until the alert is closed.
            if (startedSound)
            {
                StopSound();
            }
        }

        private void StartPause()
        {

            // A pause from the open, active window keeps the remaining time. Any other pause, such
            // as from the tray menu or the alert, is a full stop, and EndPause then restarts from
            // the full delay.
            if (Form.ActiveForm == this && this.timer.Enabled)
            {
                temporaryPause = true;
                // For example, with a 3 minute delay and 75 s elapsed, the timer is set to fire
                // after 105 s when resumed.
                Int32 secToNext = Settings.Default.timeDelay * minuta - (Int32)this.stopwatch.Elapsed.TotalSeconds;
                // A new delay already used up leaves two seconds, as in SetNewTimeDelay.
                if (secToNext < 2)
                {
                    secToNext = 2;
                }
                this.StopTimer();
                this.timer.Interval = 1000 * secToNext;
                stopwatch.Stop();
            }
            else
            {
                this.StopTimer();
            }
        }

        private void EndPause()
        {
            if (temporaryPause)
            { 
                // The interval set in StartPause already holds the remaining time, and the
                // stopwatch continues from its frozen elapsed count.
                timer.Start(); 
                stopwatch.Start();
                temporaryPause = false;
            }
            else
            {
                this.StartTimer();
            }
        }

        private void btReset_Click(object sender, EventArgs e)
        {
            this.StopTimer();
            this.StartTimer();
            // Updates the display at once rather than waiting for the next 250 ms tick.
            refreshTimer_Tick(null, null);
        }

        private void cbPause_CheckedChanged(object sender, EventArgs e)
        {
            SetMenuPauseText();
            if (cbPause.Checked)
            {
                StartPause();
            }
            else
            {
                EndPause();
            }
        }

        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // For example, with a 3 minute delay and 75 s elapsed, this is 105, shown as 00:01:45
            // and as a bar value of 105 out of 180.
            Int32 sec = Settings.Default.timeDelay * minuta - (Int32)stopwatch.Elapsed.TotalSeconds;
            if (sec < 0)
            {
                sec = 0;
            }
            // A stopped timer that is not in a temporary pause shows zero rather than a stale
            // count.
            if (!timer.Enabled && temporaryPause == false)
            {
                sec = 0;
            }

            TimeSpan time = TimeSpan.FromSeconds(sec);

            lbTimeToGo.Text = time.ToString(@"hh\:mm\:ss");
            progressBar.Value = sec;
        }

        private void numTimeDelay_ValueChanged(object sender, EventArgs e)
        {
            // The value is converted to seconds because SetNewTimeDelay works in seconds.
            SetNewTimeDelay((Int32)numTimeDelay.Value * minuta);
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // UseShellExecute lets the shell open the address in the default handler instead of
            // treating it as a program path.
            Process.Start(new ProcessStartInfo
            {
                FileName = "http://physio.fenvevik.example",
                UseShellExecute = true
            });
        }
    }
}
