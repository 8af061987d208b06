using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bliss.Tests
{
    /// <summary>
    /// Starts the program on a folder that a test makes, and answers its modal windows: an action
    /// registered with Gdy runs, from a timer of the window's own message loop, once a window of
    /// that kind is shown.
    /// </summary>
    static class Pomocnik
    {
        private static readonly List<Timer> czekajace = new List<Timer>();
        private static Exception blad;

        static Pomocnik()
        {
            Application.ThreadException += (s, e) => zapamietaj(e.Exception);
        }

        /// <summary>A program folder whose dictionaries hold the given "dictionary/meaning" pictures.</summary>
        public static string Folder(params string[] symbole)
        {
            string folder = Path.Combine(Path.GetTempPath(), "bliss-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "Symbole"));
            foreach (string symbol in symbole)
            {
                string plik = Path.Combine(folder, "Symbole", symbol + ".png");
                Directory.CreateDirectory(Path.GetDirectoryName(plik));
                using (Bitmap obrazek = new Bitmap(20, 20))
                    obrazek.Save(plik, ImageFormat.Png);
            }
            return folder;
        }

        public static object Pole(object obiekt, string nazwa)
        {
            return obiekt.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obiekt);
        }

        public static T Pole<T>(object obiekt, string nazwa)
        {
            return (T)Pole(obiekt, nazwa);
        }

        /// <summary>Runs an event handler of a window, as its control would.</summary>
        public static void Kliknij(object okno, string metoda, EventArgs argumenty = null)
        {
            MethodInfo m = okno.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                m.Invoke(okno, new object[] { null, argumenty ?? EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Runs a handler of the main window that opens a modal window, and checks that every
        /// action registered for it ran and passed.</summary>
        public static void Otworz(Start start, string metoda)
        {
            blad = null;
            try
            {
                Kliknij(start, metoda);
            }
            catch (Exception ex)
            {
                zapamietaj(ex);
            }
            int nieuzyte = czekajace.Count;
            foreach (Timer t in czekajace.ToList())
                t.Dispose();
            czekajace.Clear();
            Application.DoEvents();
            if (blad != null)
                throw new Exception(blad.GetType().Name + ": " + blad.Message + "\n" + blad.StackTrace, blad);
            Assert.Equal(0, nieuzyte);
        }

        public static void Gdy<T>(Action<T> akcja) where T : Form
        {
            Gdy(f => f is T, f => akcja((T)f));
        }

        /// <summary>Answers the next message box.</summary>
        public static void GdyKomunikat(DialogResult odpowiedz)
        {
            Gdy(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = odpowiedz);
        }

        private static void Gdy(Func<Form, bool> ktore, Action<Form> akcja)
        {
            Timer t = new Timer() { Interval = 50 };
            czekajace.Add(t);
            t.Tick += (s, e) =>
            {
                Form okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && ktore(f));
                if (okno == null)
                    return;
                t.Dispose();
                czekajace.Remove(t);
                try
                {
                    akcja(okno);
                }
                catch (Exception ex)
                {
                    zapamietaj(ex);
                }
            };
            t.Start();
        }

        private static void zapamietaj(Exception ex)
        {
            if (ex is TargetInvocationException)
                ex = ex.InnerException;
            blad = blad ?? ex;
            foreach (Form okno in Application.OpenForms.Cast<Form>().Where(f => f.Visible).Reverse().ToList())
                okno.Dispose();
        }

        /// <summary>Lets the window's timers run for a while.</summary>
        public static void Czekaj(int milisekundy, Func<bool> az = null)
        {
            Stopwatch zegar = Stopwatch.StartNew();
            while (zegar.ElapsedMilliseconds < milisekundy && (az == null || !az()))
                Application.DoEvents();
        }

        /// <summary>The first column of each row of the query.</summary>
        public static string[] Zapytaj(Start start, string sql)
        {
            start.cmd.CommandText = sql;
            return Tool.myExecuteReader(start.cmd, null).Rows.Cast<DataRow>().Select(w => w[0].ToString()).ToArray();
        }

        /// <summary>What the synthesizer stand-in says from now on.</summary>
        public static StringWriter Podsluch()
        {
            StringWriter mowa = new StringWriter();
            Console.SetError(mowa);
            return mowa;
        }
    }
}
