using System.Collections.Generic;
using System.Windows.Forms;
using FastLearner;
using Xunit;

namespace FastLearner.Tests
{
    public class DBEditTests
    {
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
            common.mainDB.BeginTransaction();
            for (int i = 0; i < 20000; i++)
                common.mainDB.InsertWord("q" + i, "a" + i, group);
            common.mainDB.Commit();
            ProgramHost.WhenOpen(f => f is frmDBProgress, f => ProgramHost.Click(f, "btnCancel"));

            long listed = common.mainDB.ListWords(ProgramHost.Find<ListView>(editor, "lvWords"), new List<long> { group }, editor);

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
            common.mainDB.UpdateResults(1, System.DateTime.MinValue, System.DateTime.MinValue, 0, 1, 1);
            frmDBEdit editor = new frmDBEdit();
            editor.Show();
            Application.DoEvents();
            ProgramHost.Group(editor, "Clothes").Selected = true;
            ProgramHost.Group(editor, "Fruit").Selected = true;
            ProgramHost.Group(editor, common.uiTrans.Trans("TEMP_GROUP_NAME")).Selected = true;

            ProgramHost.AnswerMessageBox(DialogResult.OK);
            MenuStrip menu = ProgramHost.Find<MenuStrip>(editor, "DBEditMenu");
            ((ToolStripMenuItem)menu.Items["miGroups"]).DropDownItems["miMainMergeGroups"].PerformClick();

            int items;
            common.mainDB.GetGroupInfo(clothes, out items);
            Assert.Equal(19, items);
            Assert.False(common.mainDB.GroupExists(fruit));
            Assert.Equal(1, common.mainDB.GetNumberOfTempGroupItems());
            Assert.Null(ProgramHost.Group(editor, "Fruit"));
            editor.Close();
            main.Close();
        }
    }
}
