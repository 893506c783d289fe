using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRADATOLib;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace BRADATO.Tests
{
    /// <summary>
    /// A fresh database made from the shipped script, with or without the sample enterprises.
    /// </summary>
    public static class TestDb
    {
        public static void Fresh(bool withSample = true)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            SQLiteHelper.DbPath = Path.Combine(Path.GetTempPath(), "bradato-test-" + Guid.NewGuid().ToString("N") + ".db");
            SQLiteHelper.CreateDatabaseIfMissing();
            if (withSample)
            {
                SQLiteHelper.ExecuteScript(File.ReadAllText(Path.Combine(dir, "Data", "sample.sql")));
            }
        }

        public static object Value(string sql)
        {
            return SQLiteHelper.GetSingle(sql);
        }

        public static decimal Number(string sql)
        {
            return Convert.ToDecimal(SQLiteHelper.GetSingle(sql));
        }
    }

    /// <summary>
    /// Answers the modal dialogs an action opens, in order, and keeps the text of each.
    /// </summary>
    public static class Dialogs
    {
        public static List<string> Run(Action action, params Action<Form>[] responders)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(responders);
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Exception failure = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.Modal && f.Visible && seen.Add(f))
                    {
                        FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
                        Action<Form> responder = queue.Count > 0 ? queue.Dequeue() : Press("");
                        f.BeginInvoke((Action)delegate
                        {
                            try
                            {
                                responder(f);
                            }
                            catch (Exception ex)
                            {
                                // a failed check inside a dialog closes it, so the test ends and reports it
                                failure = failure ?? ex;
                                f.Close();
                            }
                        });
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
            {
                throw new Exception("in a dialog: " + failure.Message, failure);
            }
            Assert.True(queue.Count == 0, "dialogs expected but not shown: " + queue.Count + "; shown: " + string.Join(" | ", texts));
            return texts;
        }

        /// <summary>
        /// Clicks the dialog's button whose text contains the given text (the first button for "").
        /// </summary>
        public static Action<Form> Press(string buttonText)
        {
            return delegate (Form f)
            {
                Button button = Ui.All<Button>(f).First(b => b.Text.Replace("&", "").Contains(buttonText));
                button.PerformClick();
            };
        }

        /// <summary>
        /// Types the file name into a save dialog and saves.
        /// </summary>
        public static Action<Form> SaveAs(string path)
        {
            return delegate (Form f)
            {
                Ui.All<ComboBox>(f).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Press("Save")(f);
            };
        }
    }

    /// <summary>
    /// Reaches the controls of the program's own forms by name, as a user reaches them on screen.
    /// </summary>
    public static class Ui
    {
        public static T Get<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T)
                {
                    yield return (T)c;
                }
                foreach (T child in All<T>(c))
                {
                    yield return child;
                }
            }
        }

        public static void Click(Control parent, string buttonName)
        {
            Get<Button>(parent, buttonName).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Selects the list row of the enterprise and activates it, as a click on it does.
        /// </summary>
        public static void Activate(Control parent, string enName)
        {
            ListView lv = Get<ListView>(parent, "listView1");
            lv.Items.Cast<ListViewItem>().Single(i => i.Text == enName).Selected = true;
            typeof(ListView).GetMethod("OnItemActivate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lv, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public static string[] ListNames(Control parent)
        {
            return Get<ListView>(parent, "listView1").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// The main window as the program starts it, shown.
        /// </summary>
        public static Evaluate.frmMain MainWindow()
        {
            Evaluate.frmMain main = new Evaluate.frmMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static void Menu(Form main, string top, string item)
        {
            ToolStripMenuItem menu = main.MainMenuStrip.Items.Cast<ToolStripItem>().OfType<ToolStripMenuItem>().Single(m => m.Text == top);
            menu.DropDownItems.Cast<ToolStripItem>().Single(m => m.Text == item).PerformClick();
            Application.DoEvents();
        }

        public static T Content<T>(Form main) where T : DockContent
        {
            return All<DockPanel>(main).Single().Contents.OfType<T>().Last();
        }
    }
}
