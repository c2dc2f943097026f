/*
 * Tests the vehicle-group editor end to end by driving its private controls through reflection and
 * answering its modal dialogs from a timer that runs on the test's own STA thread. Each test
 * copies the stub cargrp.dat into a fresh temp folder and stores that path in the settings the
 * form reads at load. Answers are queued before a test body runs, and the titles or messages of
 * the dialogs that appear are collected in order, so asserts check both the file and the sequence
 * of dialogs. Dispose puts the user's stored path back and removes the temp copy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Xunit;

namespace Gta_Sa_Gangcars.Tests
{
    /// <summary>
    /// Drives the real Form1 as Program starts it: constructor, Show (which runs Form1_Load with
    /// the stored path), its controls and menu items. Each test runs on a thread of its own, so
    /// that the quit message of Application.Exit stays there. Dialogs are answered from a timer.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Application name for the VB Interaction settings, which must match the name the form
        /// reads and writes.
        /// </summary>
        const string App = "GtaSaCarGroup";
        /// <summary>
        /// Four levels up from the test output directory to the stubs folder, which holds a
        /// data/cargrp.dat like a game install.
        /// </summary>
        static readonly string Stub = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/GTA San Andreas");
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the user's own path
        /// before the constructor overwrites it.
        /// </summary>
        readonly string storedPath = Interaction.GetSetting(App, "settings", "filepath", "");
        /// <summary>
        /// A new test class instance is made per test, so each test gets its own 32-hex-digit
        /// folder name.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "cargrp-test-" + Guid.NewGuid().ToString("N"));
        readonly string file;
        /// <summary>
        /// Consumed front to back by AnswerDialogs, one answer per dialog.
        /// </summary>
        readonly Queue<string> answers = new Queue<string>();
        readonly List<string> shown = new List<string>();

        public Form1Tests()
        {
            // Same relative layout as the stub, so the temp folder itself is the folder the form
            // accepts.
            file = Path.Combine(folder, "data", "cargrp.dat");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.Copy(Path.Combine(Stub, "data", "cargrp.dat"), file);
            Interaction.SaveSetting(App, "settings", "filepath", file);
        }

        public void Dispose()
        {
            // Only a real earlier path is restored; otherwise a value left by a test is removed by
            // deleting the whole application section.
            if (storedPath != "")
                Interaction.SaveSetting(App, "settings", "filepath", storedPath);
            else if (Interaction.GetSetting(App, "settings", "filepath", "") != "")
                Interaction.DeleteSetting(App);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void FirstStartAsksForAFolderUntilItHoldsTheFileAndRemembersIt()
        {
            // With no stored path the form starts as on a first run and opens the folder dialog.
            Interaction.DeleteSetting(App);
            // The data folder itself is offered first and is refused, so the form asks again; the
            // parent folder, which holds data/cargrp.dat, is accepted second.
            answers.Enqueue(Path.GetDirectoryName(file));
            answers.Enqueue(folder);
            OnOwnThread(() =>
            {
                Assert.Equal(6, Choose(Start(), 0).Length);
                Assert.Equal(new[] { "folder", "folder" }, shown);
                Assert.Equal(Path.GetFullPath(file), Path.GetFullPath(Interaction.GetSetting(App, "settings", "filepath", "")));
                // The second start reads the remembered path, so the dialog count stays at 2.
                Assert.Equal(6, Choose(Start(), 0).Length);
                Assert.Equal(2, shown.Count);
            });
        }

        [Fact]
        public void CancelInTheFolderDialogEndsTheProgram()
        {
            Interaction.DeleteSetting(App);
            answers.Enqueue("Cancel");
            // Application.Run gives the form a message loop and returns once the cancelled dialog
            // ends the program.
            OnOwnThread(() => Application.Run(new Form1()));
            Assert.Equal(new[] { "folder" }, shown);
            Assert.Equal("", Interaction.GetSetting(App, "settings", "filepath", ""));
        }

        [Fact]
        public void ChoosingAGroupListsItsVehiclesAndEnablesThePicker()
        {
            OnOwnThread(() =>
            {
                Form1 form = Start();
                // The picker stays disabled until a group is chosen.
                Assert.False(Field<ComboBox>(form, "ch_car").Enabled);
                Assert.Equal(new[] { "bobcat", "pony", "burrito", "walton", "mule", "yosemite" }, Choose(form, 0));
                Assert.True(Field<ComboBox>(form, "ch_car").Enabled);
                Assert.All(Enumerable.Range(0, 26), group => Assert.NotEmpty(Choose(form, group)));
            });
        }

        [Fact]
        public void AircrewAndAircrewRunwayLinesEachFillOnlyTheirOwnGroup()
        {
            OnOwnThread(() =>
            {
                Form1 form = Start();
                Assert.Equal(new[] { "hermes", "perenniel", "romero" }, Choose(form, 9));
                Assert.Equal(new[] { "baggage", "tug", "forklift" }, Choose(form, 13));
            });
        }

        [Fact]
        public void AddTakesOnlyAPickerItemInLowerCaseAndRefusesOneAlreadyListed()
        {
            answers.Enqueue("OK");
            OnOwnThread(() =>
            {
                Form1 form = Start();
                Choose(form, 0);
                // A partial text that matches no picker item leaves the add button disabled.
                Field<ComboBox>(form, "ch_car").Text = "Adm";
                Assert.False(Field<Button>(form, "addcar").Enabled);
                // The title takes the text as typed, "Admiral", while the list gets "admiral".
                Add(form, "Admiral");
                Assert.Equal("Admiral", form.Text);
                // "Bobcat" lowered to "bobcat" matches the first entry, so it is refused with a
                // message that the queued "OK" closes.
                Add(form, "Bobcat");
                Assert.Equal(new[] { "This Car Already In List" }, shown);
                Assert.Equal(new[] { "bobcat", "pony", "burrito", "walton", "mule", "yosemite", "admiral" }, Field<ListBox>(form, "carlst").Items.Cast<string>());
                Click(form, "saveToolStripMenuItem");
            });
            // Read after the thread has joined, when the form is closed; the assertion pins the
            // exact separators, padding and CRLF of the group's line.
            Assert.Contains(", mule,yosemite,admiral          # POPCYCLE_GROUP_WORKERS\r\n", File.ReadAllText(file));
        }

        [Fact]
        public void DeleteRemovesTheSelectedVehicleSelectsTheNextOneAndAnEmptiedGroupLoadsEmpty()
        {
            OnOwnThread(() =>
            {
                Form1 form = Start();
                Choose(form, 0);
                ListBox list = Field<ListBox>(form, "carlst");
                // Deleting index 2 removes "burrito", and the selection stays at 2, now on
                // "walton".
                list.SelectedIndex = 2;
                Field<Button>(form, "delcar").PerformClick();
                Assert.Equal(new[] { "bobcat", "pony", "walton", "mule", "yosemite" }, list.Items.Cast<string>());
                Assert.Equal(2, list.SelectedIndex);
                // Deleting the last entry, at index 4, leaves nothing selected.
                list.SelectedIndex = 4;
                Field<Button>(form, "delcar").PerformClick();
                Assert.Equal(-1, list.SelectedIndex);
                Choose(form, 9);
                list.SelectedIndex = 0;
                // Each delete removes index 0, and the next entry moves up into the selection, so
                // three clicks empty the three-vehicle group.
                for (int left = 3; left > 0; left--)
                    Field<Button>(form, "delcar").PerformClick();
                Click(form, "saveToolStripMenuItem");
                // The leading newline pins the group's line as starting at the beginning of a
                // line.
                Assert.Contains("\nbobcat, pony, walton, mule          # POPCYCLE_GROUP_WORKERS\r\n", File.ReadAllText(file));
                Form1 reloaded = Start();
                // A group whose line was saved empty loads back as empty.
                Assert.Empty(Choose(reloaded, 9));
                Click(reloaded, "saveToolStripMenuItem");
                string saved = File.ReadAllText(file);
                // A second load and save of the same file must give identical text, so the empty
                // line is stable.
                Click(Start(), "saveToolStripMenuItem");
                Assert.Equal(saved, File.ReadAllText(file));
            });
        }

        [Fact]
        public void SavedFileLoadsTheSameGroupsAndSavesTheSameTextAgain()
        {
            OnOwnThread(() =>
            {
                Form1 first = Start();
                Click(first, "saveToolStripMenuItem");
                string saved = File.ReadAllText(file);
                // The whole head text box starts the file, and the apf box follows the PARKFOLK
                // line.
                Assert.StartsWith(Field<TextBox>(first, "head").Text, saved);
                Assert.Contains("# POPCYCLE_GROUP_PARKFOLK\r\n" + Field<TextBox>(first, "apf").Text + "\r\n", saved);
                Form1 second = Start();
                for (int group = 0; group < 26; group++)
                    Assert.Equal(Choose(first, group), Choose(second, group));
                Click(second, "saveToolStripMenuItem");
                Assert.Equal(saved, File.ReadAllText(file));
            });
        }

        [Fact]
        public void RestoreWritesTheDefaultTextOnlyAfterYesAndItLoadsEveryGroup()
        {
            // The first restore is answered No and the second Yes, then OK closes the success
            // message.
            answers.Enqueue("No");
            answers.Enqueue("Yes");
            answers.Enqueue("OK");
            OnOwnThread(() =>
            {
                string before = File.ReadAllText(file);
                Form1 form = Start();
                Click(form, "restoreToolStripMenuItem");
                Assert.Equal(before, File.ReadAllText(file));
                Click(form, "restoreToolStripMenuItem");
                Assert.Equal(new[] { "Are You Sure?", "Are You Sure?", "Loaded Succesfully!" }, shown);
                // After Yes the file holds exactly the text of the org box.
                Assert.Equal(Field<TextBox>(form, "org").Text, File.ReadAllText(file));
                Form1 restored = Start();
                Assert.All(Enumerable.Range(0, 26), group => Assert.NotEmpty(Choose(restored, group)));
            });
        }

        [Fact]
        public void ClosingAsksToSaveOnlyWithChangesAndSavesOnlyOnYes()
        {
            // Closing without changes shows no prompt, so only the two closes after an add use
            // these answers.
            answers.Enqueue("No");
            answers.Enqueue("Yes");
            OnOwnThread(() =>
            {
                string before = File.ReadAllText(file);
                Start().Close();
                Form1 form = Start();
                Choose(form, 0);
                Add(form, "Admiral");
                // Answered No, so the file stays as it was.
                form.Close();
                Assert.Equal(before, File.ReadAllText(file));
                form = Start();
                Choose(form, 0);
                Add(form, "Admiral");
                // The exit menu item goes through the same close prompt; Yes writes the added
                // vehicle.
                Click(form, "exitToolStripMenuItem");
                Assert.Equal(new[] { "Save Changes?", "Save Changes?" }, shown);
                Assert.Contains(",admiral          # POPCYCLE_GROUP_WORKERS", File.ReadAllText(file));
            });
        }

        static T Field<T>(object owner, string name)
        {
            // Finds only a non-public instance field of that name; a wrong name makes GetField
            // return null and GetValue throw.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Depth first, each control before its children; the parent itself is not included.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// Answers the dialog that is open with the next queued answer: the text of a button, or
        /// for the folder dialog a folder to choose before OK. Records the message or "folder".
        /// </summary>
        void AnswerDialogs(object sender, EventArgs e)
        {
            // Snapshot with ToList, since clicking a button closes the dialog and changes
            // OpenForms.
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1) && f.Visible).ToList())
            {
                // A tree view is present only in the folder dialog.
                TreeView tree = All(dialog).OfType<TreeView>().FirstOrDefault();
                shown.Add(tree != null ? "folder" : Field<string>(dialog, "msgbox_text"));
                // With no answer left, Cancel closes an unexpected dialog instead of leaving the
                // test waiting.
                string answer = answers.Count > 0 ? answers.Dequeue() : "Cancel";
                if (tree != null && answer != "Cancel")
                {
                    // The path is set on the dialog that owns the tree, then OK confirms it.
                    Field<FolderBrowserDialog>(tree, "parentDialog").SelectedPath = answer;
                    answer = "OK";
                }
                // Ampersands are mnemonic markers in button texts; when no text matches, the last
                // button is clicked.
                Button[] buttons = All(dialog).OfType<Button>().ToArray();
                (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == answer) ?? buttons.Last()).PerformClick();
            }
        }

        void OnOwnThread(Action body)
        {
            // Captured on the worker thread and rethrown after Join, keeping the original stack
            // trace.
            ExceptionDispatchInfo error = null;
            var thread = new Thread(() =>
            {
                // A Forms timer ticks through this thread's message loop, including the loop a
                // modal dialog runs while the test waits inside Show or a click.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += AnswerDialogs;
                timer.Start();
                try { body(); }
                catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                // Closes forms a test left open; ToList because closing changes OpenForms.
                foreach (Form1 form in Application.OpenForms.OfType<Form1>().ToList())
                    form.Close();
                timer.Dispose();
            });
            // WinForms dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                error.Throw();
        }

        static Form1 Start()
        {
            var form = new Form1();
            // No message loop of its own; dialogs opened during loading run theirs, which lets the
            // timer answer them.
            form.Show();
            return form;
        }

        static string[] Choose(Form1 form, int group)
        {
            // Setting SelectedIndex raises the change event at once, so the list is filled by the
            // next line.
            Field<ComboBox>(form, "grplst").SelectedIndex = group;
            return Field<ListBox>(form, "carlst").Items.Cast<string>().ToArray();
        }

        static void Click(Form1 form, string menuItem)
        {
            Field<ToolStripMenuItem>(form, menuItem).PerformClick();
        }

        static void Add(Form1 form, string car)
        {
            Field<ComboBox>(form, "ch_car").Text = car;
            Field<Button>(form, "addcar").PerformClick();
        }
    }
}
