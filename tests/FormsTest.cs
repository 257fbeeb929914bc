using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace RENVOFEN.Tests
{
    /// <summary>
    /// Starts FormMain as Program does, each test in a working directory and a registry of its own,
    /// and reaches the windows' controls by name, as the forms reach their owner's.
    /// </summary>
    public abstract class FormsTest : IDisposable
    {
        protected readonly string dir;
        protected FormMain main;
        protected FormPlayList playList;

        protected FormsTest()
        {
            Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\RENVOFEN", false);
            dir = Path.Combine(Path.GetTempPath(), "renvofen-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            foreach (string name in new[] { "a.mp3", "b.mp3", "c.mp3" })
            {
                File.WriteAllText(Path.Combine(dir, name), "");
            }
        }

        public void Dispose()
        {
            main.Close();
            main.Dispose();
            // A closed playlist's timer still saves once what closing changed: let it, before the
            // next test clears the registry.
            Pump(600);
        }

        protected string ListFile(string name, params string[] lines)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>A version 2 PLS of a.mp3, b.mp3 and c.mp3 titled Alpha, Beta and Gamma.</summary>
        protected string ThreeEntryPls()
        {
            return ListFile("list.pls", "[playlist]",
                "File1=" + Media("a"), "Title1=Alpha", "Length1=",
                "File2=" + Media("b"), "Title2=Beta", "Length2=",
                "File3=" + Media("c"), "Title3=Gamma", "Length3=",
                "NumberOfEntries=3", "Version=2");
        }

        protected string Media(string name)
        {
            return Path.Combine(dir, name + ".mp3");
        }

        protected void Start(params string[] args)
        {
            main = new FormMain(args);
            main.Show();
            Pump();
            playList = (FormPlayList)main.OwnedForms[0];
        }

        protected static void Pump(int milliseconds = 50)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (watch.ElapsedMilliseconds < milliseconds);
        }

        protected static T Get<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        protected static void Click(Control parent, string button)
        {
            Get<Button>(parent, button).PerformClick();
            Pump();
        }

        protected static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(target, args);
        }

        protected string LabelPLS
        {
            get { return Get<Label>(main, "labelPLS").Text; }
        }

        protected ListBox List
        {
            get { return Get<ListBox>(playList, "listBox1"); }
        }

        /// <summary>The rows' texts without the eight spaces that make room for the row's buttons.</summary>
        protected string[] Titles
        {
            get { return List.Items.Cast<object>().Select(o => o.ToString().Substring(8)).ToArray(); }
        }

        protected RadioButton Radio(int row)
        {
            return Get<RadioButton>(List, "RadioButton" + row);
        }

        protected CheckBox Box(int row)
        {
            return Get<CheckBox>(List, "CheckBox" + row);
        }

        protected static RegistryKey SavedPlayList()
        {
            return Registry.CurrentUser.OpenSubKey("SOFTWARE\\RENVOFEN\\PlayList");
        }

        /// <summary>
        /// Answers the next modal window that opens (a file dialog or a message box) with
        /// <paramref name="answer"/>, from a timer that ticks inside its message loop.
        /// </summary>
        protected static void WhenDialogOpens(Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    timer.Stop();
                    answer(dialog);
                }
            };
            timer.Start();
        }

        /// <summary>Types the names into a file dialog's file name box and presses Open or Save.</summary>
        protected static void AnswerFileDialog(string names)
        {
            WhenDialogOpens(dialog =>
            {
                Control[] all = AllControls(dialog);
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = names;
                all.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            });
        }

        /// <summary>Reads the text of the next message box and closes it.</summary>
        protected static void AnswerMessageBox(Action<string> read)
        {
            WhenDialogOpens(box =>
            {
                read(string.Join("|", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(field => field.FieldType == typeof(string)).Select(field => field.GetValue(box))));
                box.Close();
            });
        }

        protected static Control[] AllControls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c))).ToArray();
        }
    }
}
