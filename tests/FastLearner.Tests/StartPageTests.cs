/*
 * Checks the start page's group list: how checking groups and the include-learned box change the
 * number of items to test, how the temporary group shows up and is cleared, and how column
 * sorting, widths, order and the column menu behave. Most results are read back from
 * common.config, which the page updates as it is used or closed.
 */
using System;
using System.Windows.Forms;
using FastLearner;
using Xunit;

namespace FastLearner.Tests
{
    public class StartPageTests
    {
        [Fact]
        public void LearnedTooCountsLearnedItemsAndClearingTheTemporaryGroupRemovesIt()
        {
            ProgramHost.NewProfile();
            // Item 1 is learned today and is in the temporary group, so Clothes shows 16 of its 17
            // items to test until learned items are included.
            common.mainDB.UpdateResults(1, DateTime.Now, DateTime.MinValue, 1, 0, 1);
            frmMain main = ProgramHost.Start();
            Form page = main.childPage;
            ProgramHost.Group(page, "Clothes").Checked = true;
            Label toTest = ProgramHost.Find<Label>(page, "lblItemsToTest");
            Assert.Equal("16", toTest.Text);

            ProgramHost.Find<CheckBox>(page, "chkIncludeLearned").Checked = true;
            Assert.Equal("17", toTest.Text);
            Assert.True(common.config.includeLearnedWords);

            string temp = common.uiTrans.Trans("TEMP_GROUP_NAME");
            ProgramHost.Group(page, "Clothes").Checked = false;
            ProgramHost.Group(page, temp).Checked = true;
            // The temporary group holds only item 1, so 1.
            Assert.Equal("1", toTest.Text);
            // Clearing empties the temporary group, so its row leaves the list and the count drops
            // to 0.
            ProgramHost.MenuItem(page, "mnuClearTemp").PerformClick();
            Assert.Null(ProgramHost.Group(page, temp));
            Assert.Equal("0", toTest.Text);
            main.Close();
        }

        [Fact]
        public void ClickingAColumnSortsByItAndAgainReversesTheOrder()
        {
            frmMain main = ProgramHost.StartNew();
            common.mainDB.InsertGroup("Animals");
            ((FrmStartPage)main.childPage).ListGroups();
            ListView groups = ProgramHost.Find<ListView>(main.childPage, "lvGroups");
            // Before any click, Animals comes before Clothes; one click on column 0 reverses this,
            // adds " -" to the header and stores sort order 1.
            Assert.Equal("Animals", groups.Items[0].Text);

            // OnColumnClick is protected, so reflection raises the click the way the header would.
            typeof(ListView).GetMethod("OnColumnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(groups, new object[] { new ColumnClickEventArgs(0) });

            Assert.Equal("Clothes", groups.Items[0].Text);
            Assert.EndsWith(" -", groups.Columns[0].Text);
            Assert.Equal(1, common.config.testSelectGroupsSortOrder[0]);
            main.Close();
        }

        [Fact]
        public void ReorderedColumnsKeepTheirWidths()
        {
            frmMain main = ProgramHost.StartNew();
            ListView groups = ProgramHost.Find<ListView>(main.childPage, "lvGroups");
            groups.Columns[0].Width = 150;
            groups.Columns[1].Width = 70;
            // Moves column 1 to display position 0; after Close the saved sizes must still hold
            // 150 and 70 at their slots, so widths follow the columns, not their display order.
            groups.Columns[1].DisplayIndex = 0;

            main.Close();

            Assert.Equal(new long[] { 150, 70 }, new[] { common.config.testSelectGroupsCollumnsSize[0], common.config.testSelectGroupsCollumnsSize[4] });
        }

        [Fact]
        public void TheColumnMenuRemovesAndAddsAColumn()
        {
            frmMain main = ProgramHost.StartNew();
            ListView groups = ProgramHost.Find<ListView>(main.childPage, "lvGroups");
            ToolStripMenuItem view = (ToolStripMenuItem)ProgramHost.MenuItem(main.childPage, "mnuViewColumns");
            // Index 3 of the column menu is expected to be the items-to-test entry; one click
            // removes that column, leaving one, and a second click brings it back.
            ToolStripItem toTest = view.DropDownItems[3];
            Assert.Equal(GroupsListViewTools.ListViewColumns.testItemsCount, toTest.Tag);

            toTest.PerformClick();
            Assert.Single(groups.Columns);
            toTest.PerformClick();
            Assert.Equal(2, groups.Columns.Count);
            main.Close();
        }

        [Fact]
        public void ASavedColumnThatTheListSkipsDoesNotMoveTheNameColumn()
        {
            ProgramHost.NewProfile();
            // known comes first in the saved order and is a column the list skips, yet name must
            // still take display index 0 and the count column 1.
            common.config.testSelectGroupsCollumns = new System.Collections.Generic.List<GroupsListViewTools.ListViewColumns> {
                GroupsListViewTools.ListViewColumns.known, GroupsListViewTools.ListViewColumns.name, GroupsListViewTools.ListViewColumns.testItemsCount };
            // Written to the profile's config file so that Start reads it as at program start.
            common.WriteConfig(common.GetCurrentConfigFilename());

            frmMain main = ProgramHost.Start();

            ListView groups = ProgramHost.Find<ListView>(main.childPage, "lvGroups");
            Assert.Equal(new[] { 0, 1 }, new[] { groups.Columns[0].DisplayIndex, groups.Columns[1].DisplayIndex });
            main.Close();
        }
    }
}
