using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WhenWasThat.Tests
{
    /// <summary>
    /// Opens Mainlist on a database of its own and answers its dialogs as a user would.
    /// </summary>
    static class Ui
    {
        static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        static readonly HashSet<Form> answered = new HashSet<Form>();
        static readonly List<string> faults = new List<string>();
        static Timer timer;

        /// <summary>A new DataDirectory holding a database made from wwt.sql, or from the given SQL.</summary>
        public static string NewDatabase(string sql = null)
        {
            answers.Clear();
            faults.Clear();
            string dir = Path.Combine(Path.GetTempPath(), "wwt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Sql(dir, sql ?? File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wwt.sql")));
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            return dir;
        }

        public static void Sql(string dir, string sql)
        {
            using (var cn = new SqliteConnection("Data Source=" + Path.Combine(dir, "wwt.mdb")))
            {
                cn.Open();
                new SqliteCommand(sql, cn).ExecuteNonQuery();
            }
        }

        public static DataTable Query(string dir, string sql)
        {
            var table = new DataTable();
            new SqliteDataAdapter(sql, "Data Source=" + Path.Combine(dir, "wwt.mdb")).Fill(table);
            return table;
        }

        /// <summary>Shows the window, so that its Load runs Mainlist_Load.</summary>
        public static Mainlist Open()
        {
            if (timer == null)
            {
                timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) => Reply();
                timer.Start();
            }
            var main = new Mainlist();
            main.Show();
            return main;
        }

        /// <summary>Each action answers the next modal dialog or message box, in order.</summary>
        public static void Answer(params Action<Form>[] actions)
        {
            foreach (var a in actions) answers.Enqueue(a);
        }

        /// <summary>Fails when an answer went unused, a dialog came unasked or an answer failed; starts afresh.</summary>
        public static void AssertAllAnswered()
        {
            int left = answers.Count;
            answers.Clear();
            var found = new List<string>(faults);
            faults.Clear();
            Assert.Empty(found);
            Assert.Equal(0, left);
        }

        // A dialog that no answer waits for, or whose answer fails, is closed so that the test goes on.
        // The answer runs from the dialog's own message loop, not inside the tick, so that a message
        // box that it raises is answered in turn.
        static void Reply()
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.Modal && f.Visible && answered.Add(f))
                {
                    Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : null;
                    f.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            if (answer == null) throw new InvalidOperationException("unexpected dialog");
                            answer(f);
                        }
                        catch (Exception ex)
                        {
                            faults.Add(f.Text + ": " + ex.Message);
                            f.DialogResult = DialogResult.Cancel;
                        }
                    }));
                    return;
                }
            }
        }

        /// <summary>Answers a message box with the given button, after checking its text.</summary>
        public static Action<Form> Message(string text, DialogResult result = DialogResult.OK)
        {
            return f =>
            {
                Assert.Contains(text, (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                f.DialogResult = result;
            };
        }

        public static T Control<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Calls a handler of the window as its control or menu would.</summary>
        public static void Call(object o, string handler, EventArgs e = null)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, e ?? EventArgs.Empty });
        }

        public static void Click(object o, string menuItem)
        {
            Field<ToolStripItem>(o, menuItem).PerformClick();
        }

        public static ListView List(Mainlist main)
        {
            return Field<ListView>(main, "listView1");
        }

        public static void Select(Mainlist main, params int[] rows)
        {
            var list = List(main);
            list.SelectedIndices.Clear();
            foreach (int i in rows) list.Items[i].Selected = true;
        }
    }
}
