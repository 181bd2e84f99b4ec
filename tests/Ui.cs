/*
 * Shared helpers for the window tests. The static constructor runs once: it empties the draws
 * file, starts drawsite.py under python3 on a free loopback port, waits for the script's first
 * output line, kills it when the domain unloads or the process exits, and makes it the default web
 * proxy so the program's web requests reach it. Fresh resets state between tests: it disposes open
 * forms, rebuilds SystemConfig.mdb from SystemConfig.sql through SQLite, stores draws, writes the
 * published lines and resets two GlobalParams settings. Get and Click reach private fields by
 * reflection, and Pump runs the message loop so handlers and timers act before asserts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace lornetra.Tests
{
    /// <summary>
    /// Test helpers: a fresh SystemConfig.mdb beside the exe, the draw-site stand-in as the
    /// program's proxy, the forms' own controls, and the message boxes a job shows.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Every file the tests use lives beside the test output, next to the exe.
        /// </summary>
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string Db = Path.Combine(Dir, "SystemConfig.mdb");
        public static readonly string DrawsFile = Path.Combine(Dir, "draws.txt");
        static Process Site;

        static Ui()
        {
            File.WriteAllText(DrawsFile, "");
            int Port = FreePort();
            Site = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Dir, "drawsite.py") + "\" " + Port + " \"" + DrawsFile + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // This blocks until the script prints its first line, so no test starts before the
            // script is up.
            Site.StandardOutput.ReadLine();
            AppDomain.CurrentDomain.DomainUnload += (s, e) => Site.Kill();
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Site.Kill();
            // As the program gets it from http_proxy on a user's machine.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Port, true);
        }

        public static int FreePort()
        {
            // Binding to port 0 lets the system choose a free port, which is read and then
            // released for the caller.
            TcpListener Probe = new TcpListener(IPAddress.Loopback, 0);
            Probe.Start();
            int Port = ((IPEndPoint)Probe.LocalEndpoint).Port;
            Probe.Stop();
            return Port;
        }

        /// <summary>A new database from src/SystemConfig.sql holding these draws
        /// ("term yyyy-MM-dd digits"), and a draw site publishing the given lines.</summary>
        public static void Fresh(string[] stored, params string[] published)
        {
            // The forms are copied into a new list first, because disposing them changes
            // Application.OpenForms while it is being walked.
            foreach (Form f in new List<Form>(OpenForms()))
            {
                f.Dispose();
            }
            File.Delete(Db);
            // The schema script builds the database again at the deleted path.
            Sql(File.ReadAllText(Path.Combine(Dir, "SystemConfig.sql")));
            foreach (string d in stored)
            {
                // p[0] is the term, p[1] the date and p[2] the digits. For example, "90817" fills
                // NO1 to NO5 with '9','0','8','1','7' and AllNO with "90817", so digits need
                // exactly five characters.
                string[] p = d.Split(' ');
                Sql("INSERT INTO CP_ThreeD_B (TermID, OpenDate, NO1, NO2, NO3, NO4, NO5, AllNO) VALUES ('" + p[0] + "', '" + p[1] + " 00:00:00', '"
                    + string.Join("', '", p[2].ToCharArray()) + "', '" + p[2] + "')");
            }
            // With no published lines, the draws file is written empty.
            File.WriteAllLines(DrawsFile, published);
            // These values set on a new GlobalParams are seen by the program, as the settings test
            // reads one back. Resetting them here undoes what earlier tests changed.
            new GlobalParams().SDBTypeStr = "Access";
            new GlobalParams().LineHelpStr = "";
        }

        public static string Day(int offset)
        {
            return DateTime.Today.AddDays(offset).ToString("yyyy-MM-dd");
        }

        public static string Term(int offset, int n)
        {
            // Gives yyyyMMdd plus a three-digit count, 11 characters. For example, Term(0, 7) is
            // today's date followed by 007.
            return DateTime.Today.AddDays(offset).ToString("yyyyMMdd") + n.ToString("000");
        }

        public static void Sql(string text)
        {
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Db))
            {
                c.Open();
                new SqliteCommand(text, c).ExecuteNonQuery();
            }
        }

        public static DataTable Query(string text)
        {
            DataTable t = new DataTable();
            new SqliteDataAdapter(text, "Data Source=" + Db).Fill(t);
            return t;
        }

        public static T Get<T>(object form, string name)
        {
            // A wrong name gives a null FieldInfo and then a NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Pump(int ms)
        {
            DateTime End = DateTime.Now.AddMilliseconds(ms);
            // The loop makes at least one pass even for 0 ms. Each DoEvents runs the pending
            // messages and timer ticks.
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < End);
        }

        public static List<Form> OpenForms()
        {
            List<Form> l = new List<Form>();
            foreach (Form f in Application.OpenForms)
            {
                l.Add(f);
            }
            return l;
        }

        /// <summary>Runs the action and closes each message box it shows; returns their texts.</summary>
        public static List<string> Dialogs(Action act)
        {
            List<string> Texts = new List<string>();
            // A Forms timer ticks on the UI thread only while messages are pumped: inside a modal
            // box that act opens, and during the Pump that follows. Only forms with a private
            // msgbox_text field that are still visible are recorded and closed, so each box is
            // counted once.
            System.Windows.Forms.Timer Closer = new System.Windows.Forms.Timer();
            Closer.Interval = 50;
            Closer.Tick += (s, e) =>
            {
                foreach (Form f in OpenForms())
                {
                    FieldInfo Text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (Text != null && f.Visible)
                    {
                        Texts.Add((string)Text.GetValue(f));
                        f.Close();
                    }
                }
            };
            Closer.Start();
            act();
            Pump(200);
            Closer.Stop();
            Closer.Dispose();
            return Texts;
        }

        /// <summary>The main window, shown; KaiJiang unticked unless automatic updates are tested.</summary>
        public static MainForm ShowMain(bool kaiJiang = false)
        {
            MainForm f = new MainForm();
            // The box is set before Show so the load does not start automatic updates unless
            // asked.
            Get<CheckBox>(f, "KaiJiang").Checked = kaiJiang;
            f.Show();
            Pump(300);
            return f;
        }

        public static void Click(object form, string name)
        {
            object c = form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            // Only Buttons and ToolStripItems are handled; any other control fails the cast.
            if (c is Button)
            {
                ((Button)c).PerformClick();
            }
            else
            {
                ((ToolStripItem)c).PerformClick();
            }
            Pump(100);
        }
    }
}
