/*
 * Drives the word database editor end to end. Each test starts a fresh program through
 * ProgramHost, opens frmDBEdit and works its list views and menu items as a user would. It then
 * checks both the lists on screen and the database through common.mainDB. Dialogs the editor opens
 * are answered ahead of time, with WhenOpen for forms and AnswerMessageBox for confirmations,
 * before the click that opens them. The seeded Clothes group with 17 items is the baseline for
 * most counts, and every test closes the editor and the main form it opened.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using FastLearner;
using Xunit;

namespace FastLearner.Tests
{
    public class DBEditTests
    {
        /// <summary>
        /// Starts a new program instance and shows the editor. DoEvents lets queued window messages
        /// run, so they are handled before the test reads the controls.
        /// </summary>
        static frmDBEdit OpenEditor(out frmMain main)
        {
            main = ProgramHost.StartNew();
            frmDBEdit editor = new frmDBEdit();
            editor.Show();
            Application.DoEvents();
            return editor;
        }

        [Fact]
        public void CheckingAGroupListsItsItems()
        {
            frmMain main;
            frmDBEdit editor = OpenEditor(out main);
            ListView words = ProgramHost.Find<ListView>(editor, "lvWords");
            Assert.Empty(words.Items);

            // Checking a group is what lists its words. The first row is cap, with its translation
            // in the second column.
            ProgramHost.Group(editor, "Clothes").Checked = true;

            Assert.Equal(17, words.Items.Count);
            Assert.Equal("cap", words.Items[0].Text);
            Assert.Equal("čepice", words.Items[0].SubItems[1].Text);
            editor.Close();
            main.Close();
        }

        [Fact]
        public void CancelInTheProgressDialogStopsALongListing()
        {
            frmMain main;
            frmDBEdit editor = OpenEditor(out main);
            long group = common.mainDB.InsertGroup("Big");
            // The 20000 words go in within one transaction, which gives the listing enough rows
            // for the progress dialog to appear before it ends.
            common.mainDB.BeginTransaction();
            for (int i = 0; i < 20000; i++)
                common.mainDB.InsertWord("q" + i, "a" + i, group);
            common.mainDB.Commit();
            // The Cancel click is registered before ListWords is called, because ListWords does
            // not return until the listing ends.
            ProgramHost.WhenOpen(f => f is frmDBProgress, f => ProgramHost.Click(f, "btnCancel"));

            long listed = common.mainDB.ListWords(ProgramHost.Find<ListView>(editor, "lvWords"), new List<long> { group }, editor);

            // A cancelled listing returns how many rows it listed: at least one, and fewer than
            // all 20000.
            Assert.InRange(listed, 1, 19999);
            editor.Close();
            main.Close();
        }

        [Fact]
        public void MergeMovesTheItemsIntoTheFirstSelectedGroupAndDeletesTheOthers()
        {
            frmMain main = ProgramHost.StartNew();
            long clothes = common.mainDB.GetGroupID("Clothes");
            long fruit = common.mainDB.InsertGroup("Fruit");
            common.mainDB.InsertWord("apple", "jablko", fruit);
            common.mainDB.InsertWord("pear", "hruska", fruit);
            // Item 1 is given results before the merge. With the temporary group also selected,
            // the test expects that group to still report one item afterwards.
            common.mainDB.UpdateResults(1, System.DateTime.MinValue, System.DateTime.MinValue, 0, 1, 1);
            frmDBEdit editor = new frmDBEdit();
            editor.Show();
            Application.DoEvents();
            ProgramHost.Group(editor, "Clothes").Selected = true;
            ProgramHost.Group(editor, "Fruit").Selected = true;
            ProgramHost.Group(editor, common.uiTrans.Trans("TEMP_GROUP_NAME")).Selected = true;

            // The merge asks for confirmation, which is answered OK in advance.
            ProgramHost.AnswerMessageBox(DialogResult.OK);
            ProgramHost.MenuItem(editor, "miMainMergeGroups").PerformClick();

            int items;
            common.mainDB.GetGroupInfo(clothes, out items);
            // Clothes was selected first, so it receives the others' items: its 17 plus apple and
            // pear make 19. Fruit is then gone from both the database and the list.
            Assert.Equal(19, items);
            Assert.False(common.mainDB.GroupExists(fruit));
            Assert.Equal(1, common.mainDB.GetNumberOfTempGroupItems());
            Assert.Null(ProgramHost.Group(editor, "Fruit"));
            editor.Close();
            main.Close();
        }

        [Fact]
        public void ItemsAreAddedDeletedAndTakenOutOfTheTemporaryGroup()
        {
            frmMain main;
            frmDBEdit editor = OpenEditor(out main);
            common.mainDB.UpdateResults(1, System.DateTime.MinValue, System.DateTime.MinValue, 1, 0, 1);
            ProgramHost.Group(editor, "Clothes").Checked = true;
            ProgramHost.Group(editor, "Clothes").Selected = true;
            ListView words = ProgramHost.Find<ListView>(editor, "lvWords");

            // The add dialog saves belt through btnAdd and stays open until Cancel. Clothes grows
            // from 17 to 18 rows.
            ProgramHost.WhenOpen(f => f is frmAddEdit, f =>
            {
                ProgramHost.Find<TextBox>(f, "txtLang1").Text = "belt";
                ProgramHost.Find<TextBox>(f, "txtLang2").Text = "pásek";
                ProgramHost.Click(f, "btnAdd");
                ProgramHost.Click(f, "btnCancel");
            });
            ProgramHost.MenuItem(editor, "miMainAddWord").PerformClick();
            Assert.Equal(18, words.Items.Count);

            foreach (ListViewItem item in words.Items)
                item.Selected = item.Text == "trousers" || item.Text == "belt";
            // Taking trousers and belt out of the temporary group leaves it empty.
            ProgramHost.MenuItem(editor, "miMainRemoveFromTemp").PerformClick();
            Assert.Equal(0, common.mainDB.GetNumberOfTempGroupItems());

            foreach (ListViewItem item in words.Items)
                item.Selected = item.Text == "trousers" || item.Text == "belt";
            ProgramHost.AnswerMessageBox(DialogResult.OK);
            // With OK given to the confirmation, deleting the two selected rows leaves 16. The
            // group's row shows the same count in its second column.
            ProgramHost.MenuItem(editor, "miMainDeleteWord").PerformClick();
            Assert.Equal(16, words.Items.Count);
            Assert.Equal("16", ProgramHost.Group(editor, "Clothes").SubItems[1].Text);
            editor.Close();
            main.Close();
        }

        [Fact]
        public void TheEditDialogShowsCountsOverAHundred()
        {
            frmMain main;
            frmDBEdit editor = OpenEditor(out main);
            // 150 known is above NumericUpDown's default Maximum of 100. The test expects the edit
            // dialog to show it unchanged, and saving to keep both 150 and 120.
            common.mainDB.UpdateResults(1, System.DateTime.MinValue, System.DateTime.MinValue, 150, 120, 0);
            ProgramHost.Group(editor, "Clothes").Checked = true;
            foreach (ListViewItem item in ProgramHost.Find<ListView>(editor, "lvWords").Items)
                item.Selected = (long)item.Tag == 1;
            decimal known = 0;
            ProgramHost.WhenOpen(f => f is frmAddEdit, f =>
            {
                known = ProgramHost.Find<NumericUpDown>(f, "updownKnown").Value;
                ProgramHost.Click(f, "btnSave");
            });

            ProgramHost.MenuItem(editor, "miMainEditWord").PerformClick();

            Assert.Equal(150, known);
            int knownAfter, unknownAfter;
            System.DateTime learned1, learned2;
            common.mainDB.GetResults(1, out learned1, out learned2, out knownAfter, out unknownAfter);
            Assert.Equal(new[] { 150, 120 }, new[] { knownAfter, unknownAfter });
            editor.Close();
            main.Close();
        }

        [Fact]
        public void RenamingAGroupToATakenNameKeepsItsName()
        {
            frmMain main = ProgramHost.StartNew();
            long fruit = common.mainDB.InsertGroup("Fruit");
            frmDBEdit editor = new frmDBEdit();
            editor.Show();
            Application.DoEvents();
            ListView groups = ProgramHost.Find<ListView>(editor, "lvGroups");
            // Renames Fruit to Clothes, a name already taken.
            LabelEditEventArgs edit = new LabelEditEventArgs(ProgramHost.Group(editor, "Fruit").Index, "Clothes");

            // OnAfterLabelEdit is protected, so reflection is used to raise the AfterLabelEdit
            // event as a finished in-place edit would.
            typeof(ListView).GetMethod("OnAfterLabelEdit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(groups, new object[] { edit });

            // The handler refuses the taken name by setting CancelEdit. Neither the database nor
            // the list row changes.
            Assert.True(edit.CancelEdit);
            Assert.Equal("Fruit", common.mainDB.GetGroupName(fruit));
            Assert.NotNull(ProgramHost.Group(editor, "Fruit"));
            editor.Close();
            main.Close();
        }

        [Fact]
        public void TheEditorOpensWhereItWasClosed()
        {
            frmMain main;
            frmDBEdit editor = OpenEditor(out main);
            // The location and size set here must be stored when this editor closes, because a new
            // instance is expected to open with them.
            editor.Location = new System.Drawing.Point(60, 70);
            editor.Size = new System.Drawing.Size(600, 420);
            editor.Close();

            editor = new frmDBEdit();
            editor.Show();
            Application.DoEvents();

            Assert.Equal(new System.Drawing.Point(60, 70), editor.Location);
            Assert.Equal(new System.Drawing.Size(600, 420), editor.Size);
            editor.Close();
            main.Close();
        }
    }
}
