/*
 * Serves as the base for xUnit tests that open WinForms windows in the test process. The
 * constructor clears the PTROBOT_* variables so PTRobot builds its default robot, resets the
 * settings, points the target and log paths at fresh temp folders, and starts a 20 ms timer that
 * records and answers each message box. The helpers reach private fields and methods by reflection
 * and pump the message loop. Dispose closes every open form and deletes the temp folders. Parallel
 * runs are turned off because tests share the settings, the environment variables and PTRobot's
 * static robot list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RoboReaderLF2.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RoboReaderLF2.Tests
{
    /// <summary>
    /// Base of the tests that open a window: settings that keep the main window from asking, a
    /// fresh stand-in robot, and a watcher that records and answers every message box.
    /// </summary>
    public abstract class FensterTest : IDisposable
    {
        /// <summary>
        /// A temp folder with a "/" appended, also stored as the saved target path.
        /// </summary>
        protected readonly string Ziel;
        protected readonly List<string> Meldungen = new List<string>();
        /// <summary>
        /// A test sets this before a click that asks a question, to choose the answer.
        /// </summary>
        protected DialogResult Antwort = DialogResult.OK;
        private readonly List<string> Ordner = new List<string>();
        /// <summary>
        /// A Forms timer ticks only while the window thread pumps messages, which a modal message
        /// box does in its own loop, so boxes are answered while the click that opened them still
        /// waits.
        /// </summary>
        private readonly System.Windows.Forms.Timer Beobachter = new System.Windows.Forms.Timer { Interval = 20 };

        protected FensterTest()
        {
            // As under a debugger: a control touched off its own thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            foreach (string Name in new[] { "PTROBOT_ROBOTS", "PTROBOT_TYPE", "PTROBOT_DRIVES", "PTROBOT_DISCS", "PTROBOT_ERROR" })
                Environment.SetEnvironmentVariable(Name, null);
            Settings.Default.Reset();
            Ziel = NeuerOrdner() + "/";
            Settings.Default.ZielPfad = Ziel;
            Settings.Default.LogFilePath = NeuerOrdner();
            Settings.Default.RobotID = 1;
            Beobachter.Tick += (sender, e) =>
            {
                // Matched by the type name and private field of the WinForms message box the tests
                // run under; the list is copied because a closing box leaves OpenForms.
                foreach (Form Box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Meldungen.Add((string)Box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Box));
                    // Setting DialogResult on a modal form ends its modal loop, so the call that
                    // showed the box returns this answer.
                    Box.DialogResult = Antwort;
                }
            };
            Beobachter.Start();
        }

        protected string NeuerOrdner()
        {
            string Pfad = Path.Combine(Path.GetTempPath(), "rrtest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Pfad);
            Ordner.Add(Pfad);
            return Pfad;
        }

        protected static void Warte(Func<bool> Bis)
        {
            // Gives up after 20 s; the final assert checks once more, so a timeout fails the test.
            DateTime Ende = DateTime.Now.AddSeconds(20);
            while (!Bis() && DateTime.Now < Ende)
            {
                // Pumping lets Invoke calls from copy threads and form timers run while the test
                // waits.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(Bis());
        }

        protected static T Feld<T>(object Objekt, string Name)
        {
            return (T)Objekt.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(Objekt);
        }

        protected static void Setze(object Objekt, string Name, object Wert)
        {
            Objekt.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Objekt, Wert);
        }

        /// <summary>
        /// Calls an event handler or other private method of the form, as the form itself does.
        /// </summary>
        protected static object Rufe(object Objekt, string Name, params object[] Argumente)
        {
            // Exceptions thrown by the method arrive wrapped in TargetInvocationException, which
            // some tests catch.
            return Objekt.GetType().GetMethod(Name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Objekt, Argumente);
        }

        protected static void Klick(object Objekt, string Handler)
        {
            Rufe(Objekt, Handler, null, EventArgs.Empty);
        }

        protected T Zeige<T>(T Fenster) where T : Form
        {
            Fenster.Show();
            // Lets queued window messages run before the test reads the window.
            Application.DoEvents();
            return Fenster;
        }

        public virtual void Dispose()
        {
            // Copied first, because closing a form removes it from OpenForms.
            foreach (Form Fenster in Application.OpenForms.Cast<Form>().ToList())
            {
                Fenster.Close();
                Fenster.Dispose();
            }
            Beobachter.Dispose();
            foreach (string Pfad in Ordner)
                Directory.Delete(Pfad, true);
        }
    }
}
