using System;
using System.Reflection;
using System.Windows.Forms;
using Physio.Properties;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Physio.Tests
{
    /// <summary>
    /// Each test starts Form1 as Program does, from the default options.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected readonly Form1 form;

        protected FormTest()
        {
            Settings.Default.Reset();
            form = new Form1();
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
    }
}
