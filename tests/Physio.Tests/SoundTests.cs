/*
 * Drives the sound test button and the reminder sound with generated .wav files. It checks the
 * button label, the message box texts and a file of played output. ChooseFile fills in the path
 * and picks radioButton2, the choice that enables the file controls; radioButton1 plays no file.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Physio.Tests
{
    public class SoundTests : FormTest
    {
        private void ChooseFile(string path)
        {
            Find<TextBox>("txtSoundFile").Text = path;
            Find<RadioButton>("radioButton2").Checked = true;
        }

        /// <summary>
        /// The text of the message box that was answered: Mono draws it from this field.
        /// </summary>
        private string MessageText()
        {
            return (string)dialog!.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(dialog);
        }

        [Fact]
        public void TestPlaysWavToItsEndAndASecondClickStopsIt()
        {
            var test = Find<Button>("btTestSound");
            ChooseFile(Wav(0.5));
            test.PerformClick();
            Assert.Equal("Stop", test.Text);
            // The 0.5 s file ends by itself, and the label returning to Test marks that end; Until
            // pumps the loop that delivers it.
            Assert.True(Until(() => test.Text == "Test"));

            test.PerformClick();
            Assert.Equal("Stop", test.Text);
            // A second click while the sound plays stops it at once.
            test.PerformClick();
            Assert.Equal("Test", test.Text);
            // The stopped player's PlaybackStopped is handled here, before the test ends.
            Assert.False(Until(() => test.Text != "Test", 300));
        }

        [Fact]
        public void TestWithoutAFileSaysWhyAndPlaysNothing()
        {
            var test = Find<Button>("btTestSound");
            string missing = Path.Combine(Path.GetTempPath(), "physio-missing.wav");
            ChooseFile(missing);
            // The message box is modal, so its answer is armed before the click that shows it.
            Answer("OK");
            test.PerformClick();
            // No space follows the colon in this message.
            Assert.Equal("Sound file not found:" + missing, MessageText());
            Assert.Equal("Test", test.Text);

            Find<TextBox>("txtSoundFile").Text = "";
            Answer("OK");
            test.PerformClick();
            Assert.Equal("No sound file specified!", MessageText());
            Assert.Equal("Test", test.Text);
        }

        [Fact]
        public void ReminderPlaysWavWhileTheAlertIsOpenAndStopsWhenItCloses()
        {
            string output = Path.GetTempFileName();
            // The test takes growth of this file as sound being played.
            Environment.SetEnvironmentVariable("WINMM_OUT", output);
            try
            {
                ChooseFile(Wav(3));
                // OK is clicked only once output has appeared, so the alert closes while the 3 s
                // sound is still playing.
                Answer("OK", () => new FileInfo(output).Length > 0);
                Tick(Field<Timer>("timer"));
                System.Threading.Thread.Sleep(300);
                long played = new FileInfo(output).Length;
                System.Threading.Thread.Sleep(700);
                // The length stays the same over 700 ms, well short of the file's end, which shows
                // playback stopped when the alert closed.
                Assert.Equal(played, new FileInfo(output).Length);
            }
            finally
            {
                // Cleared so that later tests run without the output file.
                Environment.SetEnvironmentVariable("WINMM_OUT", null);
            }
        }

        [Fact]
        public void OnlyCustomEnablesTheFileAndSystemBeepPlaysNoFile()
        {
            var file = Find<TextBox>("txtSoundFile");
            var select = Find<Button>("btSelectSoundFile");
            ChooseFile(Wav(0.5));
            Assert.True(file.Enabled && select.Enabled);

            Find<RadioButton>("radioButton1").Checked = true;
            Assert.False(file.Enabled || select.Enabled);
            var test = Find<Button>("btTestSound");
            test.PerformClick();
            // The label staying Test shows that no playback began.
            Assert.Equal("Test", test.Text);
        }
    }
}
