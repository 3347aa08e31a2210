using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BeMem2.Tests
{
    /// <summary>
    /// Runs the window tests on one STA thread, as the program runs its forms, with the
    /// performance counter stand-in started in this process as the start command does.
    /// </summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            PerfCounterHost.Start();
            var t = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
        }

        public static void Run(Action test)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try { test(); } catch (Exception ex) { error = ex; }
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                done.Set();
            });
            done.Wait();
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Starts the main window as Program does, with the saved settings reset.</summary>
        public static frmMain Start(Action<Properties.Settings> settings = null)
        {
            _ = Properties.Settings.Default.Location; // Mono's Reset sets back only the values already read
            Properties.Settings.Default.Reset();
            settings?.Invoke(Properties.Settings.Default);
            Properties.Settings.Default.Save();
            var form = new frmMain();
            form.Show();
            Pump(300);
            return form;
        }

        public static void Pump(int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Waits for the next tick of the 1-second display timer.</summary>
        public static void Tick(frmMain form)
        {
            Pump(1100);
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>The charts on the form, top to bottom, whose first text starts as given.</summary>
        public static List<Chart> Charts(frmMain form, string firstText)
        {
            return form.Controls.OfType<Chart>().Where(c => !c.IsDisposed && c.Annotations.Count > 0 && Text(c, 0).StartsWith(firstText))
                       .OrderBy(c => c.Top).ToList();
        }

        public static string Text(Chart c, int index)
        {
            return ((TextAnnotation)c.Annotations[index]).Text ?? "";
        }

        /// <summary>Opens the settings dialog with the button, lets change alter it, then presses OK or Cancel.</summary>
        public static void Setting(frmMain form, Action<frmSetting> change, bool ok)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<frmSetting>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop();
                change(dialog);
                ((Button)dialog.Controls.Find(ok ? "btnOK" : "btnCancel", true)[0]).PerformClick();
            };
            timer.Start();
            ((Button)form.Controls.Find("btnSetting", true)[0]).PerformClick();
            timer.Dispose();
            Pump(300);
        }
    }
}
