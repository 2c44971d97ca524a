/*
 * Lets the tests reach the editor's private fields and handlers by reflection and answer its modal
 * dialogs. Answering starts a 50 ms WinForms timer before making the call that blocks in a dialog;
 * the dialog's message loop keeps the timer ticking, and each tick hands the next unanswered modal
 * form to the next answer. OpenGame adds a file answer in front of these. WindowTest gives each
 * test a shown main window and its own temp copy of the synthetic image, then closes every form
 * and deletes the file. Tests run one at a time because they all share Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mega_Robot_Laboratory;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LevelEditor.Tests
{
    /// <summary>
    /// Drives the program's own windows: private controls and handlers by name, and modal dialogs
    /// answered from a WinForms timer while the program waits in them.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Covers instance and static, public and non-public members, so private fields and
        /// handlers are found.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name)
        {
            // Only fields are looked up. A missing name makes GetField return null, which then
            // raises a NullReferenceException.
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            // Unwraps the reflection wrapper so that a failing handler shows its own exception in
            // the test.
            try { return o.GetType().GetMethod(method, Any).Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Clicks a tool button, menu item or button held in a field of the window.</summary>
        public static void Click(object window, string name)
        {
            object item = Get<object>(window, name);
            // Anything that is neither a ToolStripItem nor a Button fails the cast.
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
        }

        public static void Mouse(object window, string handler, MouseButtons button, int x, int y)
        {
            // Handlers get a null sender and a one-click event with no wheel delta.
            Call(window, handler, null, new MouseEventArgs(button, 1, x, y, 0));
        }

        public static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Runs a call that shows modal dialogs and answers them in turn; returns their captions.
        /// </summary>
        public static List<string> Answering(Action modalCall, params Action<Form>[] answers)
        {
            var captions = new List<string>();
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Ticks run on the UI thread inside the dialog's message loop. Forms already
                // answered are skipped, so a dialog that is still closing is not answered twice.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                // Once every answer is used, later dialogs are not touched, so pass one answer for
                // each dialog the call shows.
                if (dialog == null || captions.Count == answers.Length)
                    return;
                answered.Add(dialog);
                captions.Add(dialog.Text);
                // Answers are used in the order the dialogs appear.
                answers[captions.Count - 1](dialog);
            };
            timer.Start();
            // The timer is stopped even if the call throws, so it cannot answer a later test's
            // dialogs.
            try { modalCall(); }
            finally { timer.Stop(); timer.Dispose(); }
            return captions;
        }

        public static void Press(Control form, string text)
        {
            // Ampersands are stripped so that mnemonic text matches. First throws when no button
            // has the text.
            All(form).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        public static Action<Form> ChooseFile(string path)
        {
            return dialog =>
            {
                // The path goes into the first editable combo box whose type is not named
                // DirComboBox, and then Open is pressed.
                All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && !(c.GetType().Name == "DirComboBox")).Text = path;
                Press(dialog, "Open");
            };
        }

        public static readonly Action<Form> Ok = dialog => Press(dialog, "OK");

        static IEnumerable<Control> All(Control c)
        {
            // Depth-first and pre-order: each control comes before its children.
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control g in All(k))
                    yield return g;
            }
        }

        /// <summary>Opens the file through the Open tool button and its file dialog.</summary>
        public static List<string> OpenGame(MainWindow window, string path, params Action<Form>[] more)
        {
            // The file answer comes first, followed by the caller's answers for any dialogs that
            // loading shows.
            return Answering(() => Click(window, "OpenButton"), new[] { ChooseFile(path) }.Concat(more).ToArray());
        }
    }

    /// <summary>
    /// A started main window as Program.Main creates it; every window is closed afterwards.
    /// </summary>
    public abstract class WindowTest : IDisposable
    {
        protected readonly MainWindow Window;
        protected readonly string GamePath;

        protected WindowTest()
        {
            // Relative paths then resolve from the test output folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Window = new MainWindow();
            Window.Show();
            // Each test instance writes its own image to a new temp file.
            GamePath = SyntheticGame.WriteTemp(SyntheticGame.Build());
        }

        protected void OpenSyntheticGame()
        {
            Ui.OpenGame(Window, GamePath);
            // A non-null GameData shows that the file loaded.
            Assert.NotNull(Window.GameData);
        }

        protected void SelectRow(int row)
        {
            // Setting the index raises the list's selection change, as a user's pick would.
            Ui.Get<ListBox>(Window, "Levels_ListBox").SelectedIndex = row;
        }

        public void Dispose()
        {
            // Copied to a list first, because closing a form removes it from OpenForms during the
            // loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
            Window.Dispose();
            System.IO.File.Delete(GamePath);
        }
    }
}
