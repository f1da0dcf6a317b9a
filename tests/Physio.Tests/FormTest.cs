using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Physio.Properties;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Physio.Tests
{
    /// <summary>
    /// Each test starts Form1 from the default options and shows it, as Program does.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected readonly Form1 form;
        protected Form? dialog;

        protected FormTest()
        {
            // Mono's Settings.Reset keeps the saved values, so each option is set to its default.
            foreach (SettingsProperty option in Settings.Default.Properties)
            {
                Settings.Default[option.Name] = TypeDescriptor.GetConverter(option.PropertyType).ConvertFromInvariantString((string)option.DefaultValue);
            }
            form = new Form1();
            form.Show();
        }

        public void Dispose()
        {
            Field<NotifyIcon>("trayIcon").Visible = false;
            form.Dispose();
        }

        protected T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        protected T Field<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(form);
        }

        /// <summary>
        /// Raises a designer timer's Tick as its interval running out does.
        /// </summary>
        protected static void Tick(Timer timer)
        {
            typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(timer, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Answers the next modal dialog as a user does, by clicking its button with the given
        /// text once ready() holds; the dialog is kept in the field dialog.
        /// </summary>
        protected void Answer(string button, Func<bool>? ready = null)
        {
            var poll = new Timer { Interval = 50 };
            poll.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open != form && open.Visible && (ready == null || ready()))
                    {
                        poll.Dispose();
                        dialog = open;
                        foreach (Control control in open.Controls)
                        {
                            if (control is Button b && b.Text == button)
                            {
                                b.PerformClick();
                            }
                        }
                        return;
                    }
                }
            };
            poll.Start();
        }

        /// <summary>
        /// Runs the message loop until done() holds, for at most five seconds by default.
        /// </summary>
        protected static bool Until(Func<bool> done, int milliseconds = 5000)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>
        /// Moves the countdown's stopwatch on by the given seconds, as if they had been served.
        /// </summary>
        protected void Serve(int seconds)
        {
            var stopwatch = Field<Stopwatch>("stopwatch");
            var elapsed = typeof(Stopwatch).GetField("elapsed", BindingFlags.NonPublic | BindingFlags.Instance)!;
            elapsed.SetValue(stopwatch, (long)elapsed.GetValue(stopwatch) + seconds * Stopwatch.Frequency);
        }

        /// <summary>
        /// Writes a mono 8 kHz 16-bit .wav file of the given length and returns its path.
        /// </summary>
        protected static string Wav(double seconds)
        {
            string path = Path.Combine(Path.GetTempPath(), $"physio-{Guid.NewGuid()}.wav");
            int samples = (int)(8000 * seconds);
            using (var w = new BinaryWriter(File.Create(path)))
            {
                w.Write(0x46464952); w.Write(36 + 2 * samples); w.Write(0x45564157);
                w.Write(0x20746d66); w.Write(16); w.Write((short)1); w.Write((short)1);
                w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
                w.Write(0x61746164); w.Write(2 * samples);
                for (int i = 0; i < samples; i++)
                {
                    w.Write((short)(8000 * Math.Sin(i / 10.0)));
                }
            }
            return path;
        }
    }
}
