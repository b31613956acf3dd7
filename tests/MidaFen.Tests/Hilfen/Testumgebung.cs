using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySqlConnector;

namespace MidaFen.Tests
{
    /// <summary>
    /// What every test that drives the program needs: the shipped settings (config/) copied into a
    /// folder of its own and the working directory one level below MK2.ini, as the start script
    /// runs the program; one UI thread on which all forms are built and used; the project's
    /// MariaDB (ZENLATO_DB, as the OleDb stand-in reads it) for putting rows in and reading them.
    /// </summary>
    public static class Testumgebung
    {
        private static readonly object sperre = new object();
        private static Control ui;
        private static readonly System.Collections.Generic.List<System.Windows.Forms.Timer> antworten = new System.Collections.Generic.List<System.Windows.Forms.Timer>();
        public static readonly string Arbeitsordner;

        static Testumgebung()
        {
            string wurzel = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(wurzel, "MidaFen.csproj")))
                wurzel = Path.GetDirectoryName(wurzel.TrimEnd(Path.DirectorySeparatorChar));
            string ziel = Path.Combine(Path.GetTempPath(), "zenlato-test-" + System.Diagnostics.Process.GetCurrentProcess().Id);
            Kopiere(Path.Combine(wurzel, "config"), ziel);
            Arbeitsordner = Path.Combine(ziel, "arbeit");
            Environment.CurrentDirectory = Arbeitsordner;
            Environment.SetEnvironmentVariable("ZENLATO_BROWSER_LOG", Path.Combine(ziel, "browser.log"));
            // the ERP web-service stand-in (scripts/start-erp.sh) is reached as the HTTP proxy
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("ERP_PORT") ?? "8099"));
        }

        private static void Kopiere(string von, string nach)
        {
            Directory.CreateDirectory(nach);
            foreach (string datei in Directory.GetFiles(von))
                File.Copy(datei, Path.Combine(nach, Path.GetFileName(datei)), true);
            foreach (string ordner in Directory.GetDirectories(von))
                Kopiere(ordner, Path.Combine(nach, Path.GetFileName(ordner)));
        }

        /// <summary>Runs the action on the one UI thread (with a message loop) and waits for it.</summary>
        public static void UI(Action aktion)
        {
            lock (sperre)
            {
                if (ui == null)
                {
                    ManualResetEvent bereit = new ManualResetEvent(false);
                    Thread t = new Thread(() =>
                    {
                        Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-AT");
                        ui = new Control();
                        ui.CreateControl();
                        IntPtr h = ui.Handle;
                        bereit.Set();
                        Application.Run();
                    });
                    t.SetApartmentState(ApartmentState.STA);
                    t.IsBackground = true;
                    t.Start();
                    bereit.WaitOne();
                }
            }
            Exception fehler = null;
            ui.Invoke((MethodInvoker)delegate
            {
                try { aktion(); }
                catch (Exception e) { fehler = e; }
            });
            if (fehler != null)
                throw new Exception("im UI-Thread: " + fehler.Message, fehler);
        }

        public static T UI<T>(Func<T> funktion)
        {
            T ergebnis = default(T);
            UI(() => { ergebnis = funktion(); });
            return ergebnis;
        }

        /// <summary>The main window as Program.Main builds it, shown, from the shipped settings.</summary>
        public static Hauptfenster Hauptfenster()
        {
            return UI(() =>
            {
                Hauptfenster hf = new Hauptfenster();
                hf.Show();
                return hf;
            });
        }

        /// <summary>
        /// Answers the next modal dialog of type T (or, with a type name, e.g. Mono's
        /// "MessageBoxForm") as a user would: a timer on the UI thread finds it and runs the answer.
        /// </summary>
        public static void BeantworteDialog(string typName, Action<Form> antwort)
        {
            UI(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                DateTime gesehen = DateTime.MaxValue;
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.GetType().Name == typName && f.Visible)
                        {
                            // Mono's file dialog (DialogForm) makes thumbnails of the folder's
                            // pictures on a thread of its own; closed before that thread is done,
                            // it deadlocks. A user looks at the dialog first, and so does the test.
                            if (gesehen == DateTime.MaxValue) gesehen = DateTime.Now;
                            if (typName == "DialogForm" && DateTime.Now < gesehen.AddSeconds(1)) return;
                            timer.Stop();
                            antworten.Remove(timer);
                            antwort(f);
                            return;
                        }
                    }
                };
                antworten.Add(timer);
                timer.Start();
            });
        }

        public static void VergissAntworten()
        {
            if (ui == null) return;
            UI(() =>
            {
                foreach (System.Windows.Forms.Timer t in antworten) t.Stop();
                antworten.Clear();
            });
        }

        /// <summary>
        /// Answers every message box (Mono's MessageBoxForm) until the test ends, as a user would,
        /// and notes its text: a timer on the UI thread, stopped after the test like the others.
        /// </summary>
        public static void FangeMeldungen(System.Collections.Generic.List<string> meldungen, Func<DialogResult> antwort)
        {
            UI(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None)
                        {
                            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                            meldungen.Add(text == null ? f.Text : (string)text.GetValue(f));
                            f.DialogResult = antwort();
                            return;
                        }
                    }
                };
                antworten.Add(timer);
                timer.Start();
            });
        }

        public static void FangeMeldungen(System.Collections.Generic.List<string> meldungen, DialogResult antwort = DialogResult.OK)
        {
            FangeMeldungen(meldungen, () => antwort);
        }

        public static void BeantworteMeldung(DialogResult antwort)
        {
            BeantworteDialog("MessageBoxForm", f => f.DialogResult = antwort);
        }

        // ---- Datenbank

        public static MySqlConnection Verbindung(string datenbank)
        {
            string basis = Environment.GetEnvironmentVariable("ZENLATO_DB");
            if (string.IsNullOrEmpty(basis))
                basis = "Server=127.0.0.1;Port=3307;User ID=zenlato;Password=zenlato";
            MySqlConnection verbindung = new MySqlConnection(basis + ";Database=" + datenbank + ";Allow User Variables=true");
            verbindung.Open();
            return verbindung;
        }

        /// <summary>Runs SQL on a database; values as parameters @p0, @p1, ...</summary>
        public static int Sql(string datenbank, string sql, params object[] werte)
        {
            using (MySqlConnection v = Verbindung(datenbank))
            using (MySqlCommand c = new MySqlCommand(sql, v))
            {
                for (int i = 0; i < werte.Length; i++)
                    c.Parameters.AddWithValue("@p" + i, werte[i]);
                return c.ExecuteNonQuery();
            }
        }

        public static object Wert(string datenbank, string sql, params object[] werte)
        {
            using (MySqlConnection v = Verbindung(datenbank))
            using (MySqlCommand c = new MySqlCommand(sql, v))
            {
                for (int i = 0; i < werte.Length; i++)
                    c.Parameters.AddWithValue("@p" + i, werte[i]);
                return c.ExecuteScalar();
            }
        }

        // ---- private Teile der Formulare, wie der Benutzer sie erreicht

        /// <summary>
        /// Right-clicks a tree node as a user does (the tree's MouseUp opens the node's menu), then
        /// clicks the menu item, which must be offered there. Runs on the UI thread.
        /// </summary>
        public static void Kontextmenue(Hauptfenster hf, string knoten, string menuepunkt)
        {
            TreeNode k = hf.treeView_Hauptfenster.Nodes.Find(knoten, true)[0];
            k.EnsureVisible();
            Aufruf(hf, "treeView_Hauptfenster_MouseUp", hf.treeView_Hauptfenster, new MouseEventArgs(MouseButtons.Right, 1, k.Bounds.X + 5, k.Bounds.Y + 3, 0));
            ToolStripMenuItem punkt = Feld<ToolStripMenuItem>(hf, menuepunkt);
            if (!punkt.Available || !punkt.Enabled)
                throw new Exception(menuepunkt + " wird im Menü von " + knoten + " nicht angeboten");
            punkt.PerformClick();
        }

        /// <summary>
        /// Presses KW+ of the calendar or the planning board until the first week shown (its
        /// Monday in lbl_KW1_1_1) is the last of the year, the one with 28 December.
        /// </summary>
        public static void BisZurLetztenWocheDesJahres(Control f)
        {
            for (DateTime mo = DateTime.Parse(Feld<Label>(f, "lbl_KW1_1_1").Text); mo.Month != 12 || mo.Day < 22 || mo.Day > 28; mo = mo.AddDays(7))
                Feld<Button>(f, "button_plusKW").PerformClick();
        }

        public static T Feld<T>(object objekt, string name)
        {
            return (T)objekt.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objekt);
        }

        public static object Aufruf(object objekt, string name, params object[] argumente)
        {
            return objekt.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(objekt, argumente);
        }
    }
}
