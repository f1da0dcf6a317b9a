/*
 * Checks that the options form saves its values and sets or clears the autostart entry under the
 * current user's Run key. It also checks that both exit controls end the application and that the
 * help link is handed to the shell. Settings are reloaded from storage before the checks, so only
 * values that were actually saved can pass.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Physio.Properties;
using Xunit;

namespace Physio.Tests
{
    public class OptionsTests : FormTest
    {
        private static object? RunValue()
        {
            // Returns null when the Run key or the value is absent, which the test reads as no
            // autostart entry.
            using (RegistryKey? rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run"))
            {
                return rk?.GetValue("Physio_FenveVik");
            }
        }

        [Fact]
        public void OkSavesTheOptionsMinimizesAndSetsTheAutostartEntry()
        {
            Field<ToolStripMenuItem>("menuSetOptions").PerformClick();
            Find<NumericUpDown>("numTimeDelay").Value = 7;
            Find<TextBox>("txtTextToDisplay").Text = "Walk";
            Find<TextBox>("txtSoundFile").Text = "/tmp/bell.wav";
            Find<RadioButton>("radioButton2").Checked = true;
            var autoStart = Find<CheckBox>("cbAutoStart");
            autoStart.Checked = true;
            Find<Button>("btOk").PerformClick();
            Settings.Default.Reload();
            Assert.Equal(7, Settings.Default.timeDelay);
            Assert.Equal("Walk", Settings.Default.textToDisplay);
            Assert.True(Settings.Default.radioButton2 && !Settings.Default.radioButton1);
            Assert.Equal("/tmp/bell.wav", Settings.Default.soundFile);
            Assert.True(Settings.Default.autoStart);
            // Until pumps the message loop, so a minimize that waits on queued messages is still
            // seen.
            Assert.True(Until(() => form.WindowState == FormWindowState.Minimized));
            // The entry is the executable path wrapped in quotes, so a path with spaces stays one
            // argument.
            Assert.Equal($"\"{Application.ExecutablePath}\"", RunValue());

            autoStart.Checked = false;
            Find<Button>("btOk").PerformClick();
            Assert.Null(RunValue());
        }

        [Theory]
        [InlineData("btExit")]
        [InlineData("menuExit")]
        public void ExitSavesHidesTheIconAndEndsTheLoop(string exit)
        {
            Find<TextBox>("txtTextToDisplay").Text = "Bye";
            var click = exit == "btExit" ? (Action)Find<Button>(exit).PerformClick : Field<ToolStripMenuItem>(exit).PerformClick;
            var user = new Timer { Interval = 50 };
            // The click has to come from inside the loop started below, so a one-shot timer fires
            // it; Run returns only if the exit really ends that loop.
            user.Tick += (s, e) => { user.Dispose(); click(); };
            user.Start();
            Application.Run(form);
            Settings.Default.Reload();
            Assert.Equal("Bye", Settings.Default.textToDisplay);
            Assert.False(Field<NotifyIcon>("trayIcon").Visible);
        }

        [Fact]
        public void HelpAsksTheShellForThePhysioAddress()
        {
            // Mono's shell first runs a program that PATH holds under the address's own name.
            string bin = Path.Combine(Path.GetTempPath(), $"physio-{Guid.NewGuid()}");
            string opened = Path.Combine(bin, "opened");
            // The script's path is made of bin, a folder named after the scheme, and then the
            // host, so the script matches the address when PATH is searched.
            string program = Path.Combine(bin, "http:", "physio.fenvevik.example");
            Directory.CreateDirectory(Path.GetDirectoryName(program));
            File.WriteAllText(program, $"#!/bin/sh\necho \"$0\" > {opened}\n");
            // The script has to be executable for the shell to run it.
            Process.Start("chmod", "+x " + program).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));

            var help = Find<LinkLabel>("llHelp");
            // Raises the click event for the link's first link, as a user click does.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(help, new object[] { new LinkLabelLinkClickedEventArgs(help.Links[0]) });
            Assert.True(Until(() => File.Exists(opened)));
            // The script writes its own path, $0, into the file, so the file's ending shows which
            // address the shell was given.
            Assert.EndsWith("/http://physio.fenvevik.example", File.ReadAllText(opened).Trim());
        }
    }
}
