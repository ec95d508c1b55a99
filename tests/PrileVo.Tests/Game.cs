using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrileVo.Tests
{
    /// <summary>
    /// FrmMain started as Program starts it, in a scratch working folder, on a UI thread of its
    /// own. Each dialog it opens is answered by the next queued answer, or closed and recorded
    /// when none is queued, so no test waits on a dialog.
    /// </summary>
    sealed class Game : IDisposable
    {
        /// <summary>The title FrmMain gives its dialogs: product, company and version.</summary>
        public const string Header = "PrileVo, by Welvavel, vers 1.0.0";
        public FrmMain Main;
        public readonly List<string> Dialogs = new();
        private readonly Queue<Action<Form>> answers = new();
        private readonly HashSet<Form> answered = new();
        private readonly System.Windows.Forms.Timer timer = new() { Interval = 50 };
        private readonly string folder = Path.Combine(Path.GetTempPath(), "prilevo-" + Guid.NewGuid().ToString("N"));

        public Game(string playersNames)
        {
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            if (playersNames != null) { File.WriteAllText("PlayersNames.txt", playersNames); }
            timer.Tick += (s, e) => AnswerOpenDialogs();
            timer.Start();
        }

        /// <summary>Runs a test on an STA thread of its own and fails it after two minutes.</summary>
        public static void Run(Action test)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                Application.ThreadException += (s, e) => error ??= e.Exception;
                try { test(); } catch (Exception e) { error ??= e; }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(2))) { throw new TimeoutException("The test did not finish."); }
            if (error != null) { ExceptionDispatchInfo.Capture(error).Throw(); }
        }

        public Game Start()
        {
            Main = new FrmMain();
            Main.Show();
            Application.DoEvents();
            return this;
        }

        public void Answer(params Action<Form>[] queued)
        {
            foreach (var answer in queued) { answers.Enqueue(answer); }
        }

        private void AnswerOpenDialogs()
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
            {
                if (dialog == Main || !dialog.Visible || !answered.Add(dialog)) { continue; }
                Dialogs.Add(dialog.Text);
                if (answers.Count > 0) { answers.Dequeue()(dialog); }
                else { dialog.Close(); }
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public T Field<T>(string name) => Field<T>(Main, name);

        public string Text(string control) => Field<Control>(control).Text;

        public void Click(string button) => Field<Button>(button).PerformClick();

        public void Menu(string item) => Field<ToolStripMenuItem>(item).PerformClick();

        public Button[] Squares => Field<Button[]>("bSqu");

        /// <summary>Lays the word on the first row, selects its squares in order and submits it.</summary>
        public void Play(string word)
        {
            for (int k = 0; k < word.Length; k++) { Squares[k].Text = word[k].ToString(); }
            for (int k = 0; k < word.Length; k++) { Squares[k].PerformClick(); }
            Click("btnSubmit");
        }

        /// <summary>An answer that clicks the dialog's button with this text.</summary>
        public static Action<Form> Press(string text)
        {
            return dialog => Controls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        /// <summary>An answer that types into the dialog's text box and clicks OK.</summary>
        public static Action<Form> Type(string text)
        {
            return dialog =>
            {
                Controls(dialog).OfType<TextBox>().First().Text = text;
                Press("OK")(dialog);
            };
        }

        /// <summary>An answer that chooses this name in the dialog's list and clicks OK.</summary>
        public static Action<Form> Choose(string name)
        {
            return dialog =>
            {
                Controls(dialog).OfType<ListBox>().First().SelectedItem = name;
                Press("OK")(dialog);
            };
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in Controls(child)) { yield return grandchild; }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
            Main?.Dispose();
            Directory.Delete(folder, true);
        }
    }
}
