/*
 * A window for editing the learning database. The left list shows groups with check boxes, and the
 * right list shows the items of the checked groups. Every edit goes through common.mainDB, after
 * which ListGroups and ListWords rebuild the lists from the database. Handlers that change data
 * call lvTools.SaveChecks first, so that ListGroups can restore the user's checks. Each group
 * row's Tag holds its id as a long, and a negative id marks the temporary group, which cannot be
 * renamed, deleted or merged. Window size, position, splitter distance and maximized state are
 * stored in common.config.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FastLearner
{
    public partial class frmDBEdit : Form
    {
        /// <summary>
        /// Helper for the groups list; it saves and restores check states, column settings and
        /// sorting, and calls ListGroups when it needs the data refreshed.
        /// </summary>
        GroupsListViewTools lvTools;
        /// <summary>
        /// Helper for the items list with the same role; its refresh callback is ListWords.
        /// </summary>
        WordsListViewTools lvToolsWords;
        /// <summary>
        /// While true, ListWords returns at once. It starts true so that check events raised before
        /// InitDialog finishes listing groups do not query items, and the check-all handlers set it
        /// to relist only once.
        /// </summary>
        private bool suppressWordsListing = true;
        /// <summary>
        /// Set only at the end of InitDialog; until then SaveSizePos writes nothing, so the Move
        /// and SizeChanged events raised by RestoreSizePos do not write the half-applied layout
        /// back to config.
        /// </summary>
        bool dialogInitialized;

        public frmDBEdit()
        {
            InitializeComponent();
            // Both "View columns" items, the context menu one and the main menu one, go to the
            // helper so it can work them for this list.
            lvTools = new GroupsListViewTools(lvGroups, GroupsListViewTools.SpecificListViews.dbEditLV, new GroupsListViewTools.RefreshDataDelegate(ListGroups), new ToolStripMenuItem[] { mnuViewColumns, miMainViewGroupsColumns });
            lvToolsWords = new WordsListViewTools(lvWords, GroupsListViewTools.SpecificListViews.dbEditLV, new GroupsListViewTools.RefreshDataDelegate(ListWords), new ToolStripMenuItem[] { mnuViewColumnsWords, miMainViewWordColumns });
        }

        /// <summary>
        /// Groups come first so their checks are restored before ListWords reads which groups are
        /// checked.
        /// </summary>
        private void ListAll()
        {
            ListGroups();
            ListWords();
        }

        /// <summary>
        /// Linear scan over the group rows by the id stored in Tag; returns null when no row
        /// carries the id.
        /// </summary>
        private ListViewItem GetGroupLVItem(long id)
        {
            foreach (ListViewItem i in lvGroups.Items)
                if ((long)i.Tag == id)
                    return i;

            return null;
        }
 
        /// <summary>
        /// AfterLabelEdit handler. Label is null when the user cancels the edit, so nothing is
        /// renamed.
        /// </summary>
        private void GroupRenamed(object sender, LabelEditEventArgs e)
        {
            if (e.Label == null)
                return;
            // Group names are unique, so a taken name keeps the old one.
            if (common.mainDB.GroupExists(e.Label)) { e.CancelEdit = true; return; }

            // The database rename uses the id in the row's Tag, not its position.
            common.mainDB.RenameGroup((long)lvGroups.Items[e.Item].Tag, e.Label);
            
            lvGroups.BeginUpdate();
            lvGroups.SuspendLayout();

            // The text is set by hand and the list re-sorted, because Sorting is ascending and the
            // new name may move the row.
            lvGroups.Items[e.Item].Text = e.Label;
            lvGroups.Sort();

            lvGroups.ResumeLayout();
            lvGroups.EndUpdate();

            // The row already shows the new name, so the edit is cancelled to stop the control
            // from applying the label itself after the sort has reordered the rows.
            e.CancelEdit = true;
        }

        private void miDeleteGroup_Click(object sender, EventArgs e)
        {
            DeleteSelectedGroups();
            // Items of the deleted groups may have been on display, so the item list is rebuilt.
            ListWords();
        }

        private void DeleteSelectedGroups()
        {
            // With nothing selected, no confirmation is shown.
            if (lvGroups.SelectedItems.Count <= 0)
                return;

            if (MessageBox.Show(this, common.uiTrans.Trans("DBEDIT_DELETE_GROUPS_CONFIRMATION"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            lvGroups.BeginUpdate();

            // Removing a row drops it from SelectedItems, so the index only advances past rows
            // that must stay. Example: selection [temp(-1), A(3), B(5)]. At index 0 the temp group
            // is reported and the index becomes 1. A is removed, leaving [temp, B]; B is removed,
            // leaving [temp]. The count 1 is not above 1, so the loop ends.
            int itemToSkip = 0;
            while (lvGroups.SelectedItems.Count > itemToSkip)
            {
                long groupId = (long)lvGroups.SelectedItems[itemToSkip].Tag;
                if (groupId >= 0)
                {
                    lvGroups.SelectedItems[itemToSkip].Remove();
                    common.mainDB.DeleteGroup(groupId);
                }
                else //temporary group cannot be deleted
                {
                    MessageBox.Show(common.uiTrans.Trans("DBEDIT_MSG_GROUP_CANNOT_BE_DELETED", lvGroups.SelectedItems[itemToSkip].Text), null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    itemToSkip++;
                }
            }

            lvGroups.EndUpdate();

        }

        private void miMergeGroups_Click(object sender, EventArgs e)
        {
            MergeSelectedGroups();
        }

        /// <summary>
        /// The selected groups merge into the first selected one; the temporary group takes no
        /// part. Items are moved before the emptied groups are deleted, since deleting a group
        /// deletes its items.
        /// </summary>
        private void MergeSelectedGroups()
        {
            List<long> groups = new List<long>();
            foreach (ListViewItem lvi in lvGroups.SelectedItems)
                if ((long)lvi.Tag >= 0)
                    groups.Add((long)lvi.Tag);

            // Fewer than two real groups leaves nothing to merge, and no prompt is shown.
            if (groups.Count < 2)
                return;

            if (MessageBox.Show(this, common.uiTrans.Trans("DBEDIT_MERGE_GROUPS_CONFIRMATION"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            // Checks are saved before the database changes so that ListAll can restore them, minus
            // the deleted groups.
            lvTools.SaveChecks();
            // Example: groups [4, 7, 9] move the items of 7 and then 9 into 4, deleting each group
            // after its move.
            for (int i = 1; i < groups.Count; i++)
            {
                common.mainDB.MoveWordsToGroup(groups[i], groups[0]);
                common.mainDB.DeleteGroup(groups[i]);
            }

            ListAll();
        }

        private void deleteWordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteSelectedWords();
        }

        private void DeleteSelectedWords()
        {
            // Checks are saved before the prompt, so they are kept even when the user cancels.
            if (lvWords.SelectedItems.Count <= 0)
                return;

            //list all checks
            lvTools.SaveChecks();

            if (MessageBox.Show(this, common.uiTrans.Trans("DBEDIT_DELETE_ITEMS_CONFIRMATION"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            List<long> wordsToDelete = new List<long>();
            lvWords.BeginUpdate();

            // Index 0 is always taken because each Remove shrinks SelectedItems; the ids are
            // collected for one database call.
            while (lvWords.SelectedItems.Count > 0)
            {
                long wordId = (long)lvWords.SelectedItems[0].Tag;
                lvWords.SelectedItems[0].Remove();
                wordsToDelete.Add(wordId);
            }

            lvWords.EndUpdate();

            // The item list is not rebuilt here, since its rows were already removed by hand.
            common.mainDB.DeleteWords(wordsToDelete);

            ListGroups();  //relists affected groups with items count
        }

        private void dlgDBEdit_Load(object sender, EventArgs e)
        {
            InitDialog();
        }

        private void lvGroups_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Each check change rebuilds the item list unless suppressWordsListing is set.
            ListWords();
        }

        private void ListGroups()
        {
            // The database fills the list, then the helper reapplies the checks saved by the last
            // SaveChecks call.
            common.mainDB.ListGroups(lvGroups);
            lvTools.RestoreChecks();
        }

        private void ListWords()
        {
            if (suppressWordsListing)
                return;

            // The database fills the list with the items of the checked groups and returns a
            // count. A count of zero or less shows the "no items" label over the empty list.
            long realNumOfItemsWithoutGroupDuplicates = common.mainDB.ListWords(lvWords, common.mainDB.GetCheckedGroups(lvGroups), this);

            lblNoItems.Visible = (realNumOfItemsWithoutGroupDuplicates <= 0);

            // Reapplies the current sort order after the rows are replaced.
            lvWords.Sort();
        }

        private void RestoreSizePos()
        {
            Point p = common.config.dbEditWindowPos;
            // Size is applied before Location; the resulting Move and SizeChanged events are
            // ignored by SaveSizePos because dialogInitialized is still false.
            this.Size = common.config.dbEditWindowSize;
            //DesktopLocation forces the form to be positioned on a screen on which desktop coordinates were supplied
            this.Location = p;
            this.splitContainer.SplitterDistance = common.config.dbEditSplitterDistance;
        }

        void InitDialog()
        {
            // Order matters. Texts and layout come first, then column setup, then groups with
            // their restored checks. Item listing is enabled only after that, so items are listed
            // once from the final checks, and saving of size and position is switched on last.
            Translate();
            RestoreSizePos();

            //handles displaying state of the dialog (maximized, normal, minimized)
            if (common.config.dbEditWindowMaximized)
                this.WindowState = FormWindowState.Maximized;

            // The label lies over the item list, so it takes the list's background colour to blend
            // in.
            lblNoItems.BackColor = lvWords.BackColor;

            lvTools.InitListView();
            lvToolsWords.InitListView();

            ListGroups();
            
            suppressWordsListing = false;

            ListWords();

            dialogInitialized = true;
        }

        private void CreateNewGroup()
        {
            lvTools.SaveChecks();
            // The new group gets the translated default name; its returned id is used to find its
            // row after the relist.
            long newGroupId = common.mainDB.InsertGroup(common.uiTrans.Trans("DBEDIT_DEFAULT_NEW_GROUP_NAME"));
            ListGroups();
            
            //start editing the name of the new group
            ListViewItem lvItem = GetGroupLVItem(newGroupId);
            // Starting the label edit leads to lvGroups_BeforeLabelEdit and then GroupRenamed, so
            // the user can type the real name at once.
            if (lvItem != null)
                lvItem.BeginEdit();
        }

        private void miCreateNewGroup_Click(object sender, EventArgs e)
        {
            CreateNewGroup();
        }

        private void wordsContextMenu_Opening(object sender, CancelEventArgs e)
        {

        }

        private void lvWords_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The index of the clicked row is kept in the menu's Tag for miEditWord_Click; a
                // click on empty space stores null and disables edit and delete.
                ListViewItem selItem = lvWords.GetItemAt(e.X, e.Y);
                bool clickOnItem = true;

                if (selItem == null)
                {
                    wordsContextMenu.Tag = null;
                    clickOnItem = false;
                }
                else
                    wordsContextMenu.Tag = selItem.Index;

                miEditWord.Enabled = clickOnItem;
                miDeleteWord.Enabled = clickOnItem;

                Point p = new Point(e.X, e.Y);
                this.wordsContextMenu.Show(lvWords, p);
            }
        }

        private void miEditWord_Click(object sender, EventArgs e)
        {
            ListViewItem lvi = null;
            // A null Tag makes EditWord fall back to the first selected row.
            if (wordsContextMenu.Tag != null)
                lvi = lvWords.Items[(int)wordsContextMenu.Tag];

            EditWord(lvi);
        }

        private void EditWord(ListViewItem lvItem)
        {
            // Checks are saved before the dialog so the relist after a save keeps them.
            lvTools.SaveChecks();
            frmAddEdit dlg = new frmAddEdit();

            //if no item was supplied in the parameter try to find any selected item
            if (lvItem == null && lvWords.SelectedItems.Count > 0)
                lvItem = lvWords.SelectedItems[0];

            // With no clicked row and no selection, the user is warned and no dialog opens.
            if (lvItem == null)
            {
                MessageBox.Show(common.uiTrans.Trans("DBEDIT_SELECT_ITEM_MSGBOX"), null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            long wordId = (long)lvItem.Tag;

            // The lists are rebuilt only when the dialog returns OK; a cancelled edit leaves them
            // as they are.
            if (dlg.ShowSaveDialog(wordId) == System.Windows.Forms.DialogResult.OK)
            {
                ListGroups();  //list all groups with number of items
                ListWords();
            }
            dlg.Dispose();
        }

        private void lvWords_ItemActivate(object sender, EventArgs e)
        {
            // Activation edits the first selected item, since no row is passed.
            EditWord(null);
        }

        private void lvGroups_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Clicking empty space disables the group-specific commands and clears the stored
                // row index. Create-group and check or uncheck all stay enabled either way.
                ListViewItem selItem = lvGroups.GetItemAt(e.X, e.Y);

                if (selItem == null)
                {
                    this.miDeleteGroup.Enabled = false;
                    this.miMergeGroups.Enabled = false;
                    this.miAddWords.Enabled = false;
                    this.miImportFile.Enabled = false;
                    groupsContextMenu.Tag = null;
                }
                else
                {
                    this.miDeleteGroup.Enabled = true;
                    this.miMergeGroups.Enabled = true;
                    this.miAddWords.Enabled = true;
                    this.miImportFile.Enabled = true;
                    groupsContextMenu.Tag = selItem.Index;
                }

                Point p = new Point(e.X, e.Y);
                // The database is asked on every opening whether the temporary group has items, so
                // this state is never stale.
                this.mnuClearTemp.Enabled = (common.mainDB.GetNumberOfTempGroupItems() > 0);

                this.groupsContextMenu.Show(lvGroups, p);
            }
        }
        private void AddWords(ListViewItem lvItem)
        {
            // Stops with a warning when the group list has no rows at all.
            if (!GroupCountTest())
                return;

            lvTools.SaveChecks();

            //if no item was supplied in the parameter try to find any selected item
            if (lvItem == null && lvGroups.SelectedItems.Count > 0)
                lvItem = lvGroups.SelectedItems[0];

            // Stays -1 when no row is given or selected, and ShowAddDialog receives it as is.
            long groupId = -1;
            if (lvItem != null)
                groupId = (long)lvItem.Tag;

            frmAddEdit dlg = new frmAddEdit();
            dlg.ShowAddDialog(groupId);
            dlg.Dispose();

            // Both lists are rebuilt whatever the dialog did, since counts and shown items may
            // have changed.
            ListAll();
        }


        private void miAddWords_Click(object sender, EventArgs e)
        {
            ListViewItem lvi = null;
            // The stored Tag is the row index recorded by lvGroups_MouseUp.
            if (this.groupsContextMenu.Tag != null)
                lvi = lvGroups.Items[(int)this.groupsContextMenu.Tag];

            AddWords(lvi);
        }

        private void miCheckAll_Click(object sender, EventArgs e)
        {
            // Without the flag, every row whose check changes would trigger its own ListWords.
            // With it, ten groups cost one item query instead of ten.
            suppressWordsListing = true;
            uiTools.SetAllLVItemsCheckState(lvGroups);
            suppressWordsListing = false;
            ListWords();
        }

        private void miUncheckAll_Click(object sender, EventArgs e)
        {
            suppressWordsListing = true;

            uiTools.ClearAllLVItemsCheckState(lvGroups);

            suppressWordsListing = false;
            ListWords();
        }

        private void SaveSettings()
        {
            // Saves group checks and the column settings of both lists; window geometry is handled
            // separately by SaveSizePos.
            lvTools.SaveChecks();

            lvTools.SaveColumnsConfig();
            lvToolsWords.SaveColumnsConfig();

            common.config.dbEditWindowMaximized = this.WindowState == FormWindowState.Maximized;
        }

        private void frmDBEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveSettings();
            SaveSizePos();
        }

        private void lvGroups_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The helper records the clicked column as the sort key for the groups list.
            lvTools.SetSortColumn(e.Column);
        }

        private void lvWords_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            lvToolsWords.SetSortColumn(e.Column);
        }

        bool GroupCountTest()
        {
            // Counts rows in the list, so a listed temporary group alone is enough to pass.
            if (lvGroups.Items.Count <= 0)
            {
                MessageBox.Show(common.uiTrans.Trans("DBEDIT_NO_GROUP_TO_INSERT_MSGBOX"), null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private void ImportFile(ListViewItem lvItem)
        {
            if (!GroupCountTest())
                return;

            lvTools.SaveChecks();

            //if no item was supplied in the parameter try to find any selected item
            if (lvItem == null && lvGroups.SelectedItems.Count > 0)
                lvItem = lvGroups.SelectedItems[0];

            // Same group choice as in AddWords: the given row, else the first selected one, else
            // -1.
            long groupId = -1;
            if (lvItem != null)
                groupId = (long)lvItem.Tag;

            frmImport fr = new frmImport();
            fr.ShowDialog(groupId);
            fr.Dispose();

            // Both lists are rebuilt after the import dialog closes, whatever its outcome.
            ListAll();
        }

        private void miImportWords_Click(object sender, EventArgs e)
        {
            ListViewItem lvi = null;
            if (groupsContextMenu.Tag != null)
                lvi = lvGroups.Items[(int)groupsContextMenu.Tag];

            ImportFile(lvi);
        }

        private void lvWords_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key runs the same path as the delete menu items, including the
            // confirmation.
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedWords();
            }
        }

        private void SaveSizePos()
        {

            // The splitter distance is saved in any window state once the dialog is initialized.
            if (dialogInitialized)
                common.config.dbEditSplitterDistance = splitContainer.SplitterDistance;

            // Size and position are saved only in the Normal state, so maximized or minimized
            // bounds never replace the stored normal ones.
            if (this.WindowState == FormWindowState.Normal && dialogInitialized)
            {
                common.config.dbEditWindowSize = this.Size;
                common.config.dbEditWindowPos = this.Location;
            }
        }

        private void frmDBEdit_Move(object sender, EventArgs e)
        {
            // Called on every move, so config always holds the latest normal-state position.
            SaveSizePos();
        }

        private void miMainImportFile_Click(object sender, EventArgs e)
        {
            ImportFile(null);
        }

        private void miMainClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void miMainNewGroup_Click(object sender, EventArgs e)
        {
            CreateNewGroup();
        }

        private void miMainDeleteGroup_Click(object sender, EventArgs e)
        {
            DeleteSelectedGroups();
            ListWords();
        }

        private void miMainAddWord_Click(object sender, EventArgs e)
        {
            AddWords(null);
        }

        private void miMainDeleteWord_Click(object sender, EventArgs e)
        {
            DeleteSelectedWords();
        }

        private void miMainEditWord_Click(object sender, EventArgs e)
        {
            EditWord(null);
        }

        private void frmDBEdit_SizeChanged(object sender, EventArgs e)
        {
            SaveSizePos();
        }

        private void ClearTempGroup()
        {
            common.mainDB.ClearTempGroup();
            bool tempGroupChecked = false;
            // The row whose Tag is exactly -1 is removed from the list, and its check state is
            // kept before removal.
            foreach (ListViewItem lvi in lvGroups.Items)
            {
                if (lvi.Tag != null && (long)lvi.Tag == -1)
                {
                    tempGroupChecked = lvi.Checked;
                    lvi.Remove();
                }
            }
            // The item list is rebuilt only if the temporary group was checked, since only then
            // were its items shown.
            if (tempGroupChecked)
                ListWords();
        }
        
        internal void Translate()
        {
            // Every visible text comes from the translation table, replacing the designer's
            // defaults; both import items share one key.
            this.Text = common.uiTrans.Trans("DBEDIT_WND_TITLE");
            this.miFile.Text = common.uiTrans.Trans("DBEDIT_MI_FILE");
            this.miMainImportFile.Text = common.uiTrans.Trans("DBEDIT_MI_IMPORT");
            this.miMainClose.Text = common.uiTrans.Trans("DBEDIT_MI_FILE_CLOSE");
            this.miGroups.Text = common.uiTrans.Trans("DBEDIT_MI_GROUPS");
            this.miMainNewGroup.Text = common.uiTrans.Trans("DBEDIT_MI_GROUPS_NEW");
            this.miMainDeleteGroup.Text = common.uiTrans.Trans("DBEDIT_MI_GROUPS_DELETE");
            this.miMainMergeGroups.Text = common.uiTrans.Trans("DBEDIT_MI_GROUPS_MERGE");
            this.miItems.Text = common.uiTrans.Trans("DBEDIT_MI_ITEMS");
            this.miMainAddWord.Text = common.uiTrans.Trans("DBEDIT_MI_ITEMS_ADD");
            this.miMainDeleteWord.Text = common.uiTrans.Trans("DBEDIT_MI_ITEMS_DELETE");
            this.miMainEditWord.Text = common.uiTrans.Trans("DBEDIT_MI_ITEMS_EDIT");
            this.miCreateNewGroup.Text = common.uiTrans.Trans("DBEDIT_MI_CONTEXT_GROUPS_CREATE");
            this.miDeleteGroup.Text = common.uiTrans.Trans("DBEDIT_MI_CONTEXT_GROUPS_DELETE");
            this.miMergeGroups.Text = common.uiTrans.Trans("DBEDIT_MI_CONTEXT_GROUPS_MERGE");
            this.miAddWords.Text = common.uiTrans.Trans("DBEDIT_MI_CONTEXT_GROUPS_ADD");
            this.miImportFile.Text = common.uiTrans.Trans("DBEDIT_MI_IMPORT");
            this.miCheckAll.Text = common.uiTrans.Trans("DBEDIT_MI_CONTEXT_GROUPS_CHECK_ALL");
            this.miUncheckAll.Text = common.uiTrans.Trans("DBEDIT_MI_CONTEXT_GROUPS_UNCHECK_ALL");
            this.miEditWord.Text = common.uiTrans.Trans("DBEDIT_MI_CONTEXT_ITEMS_EDIT");
            this.miDeleteWord.Text = common.uiTrans.Trans("DBEDIT_MI_CONTEXT_ITEMS_DELETE");
            this.lblNoItems.Text = common.uiTrans.Trans("DBEDIT_MI_NO_ITEMS_LBL");
            // Both clear-temporary-group items share one key.
            this.mnuMainClearTemp.Text = this.mnuClearTemp.Text = common.uiTrans.Trans("START_CLEAR_TEMP_MI");
            this.miRemoveFromTemp.Text = common.uiTrans.Trans("DBEDIT_MI_CONTEXT_ITEMS_REMOVE_FROM_TEMP");
            this.miMainRemoveFromTemp.Text = common.uiTrans.Trans("DBEDIT_MI_ITEMS_REMOVE_FROM_TEMP");
          
            // All four "View columns" items share one key.
            this.miMainViewWordColumns.Text = 
                this.miMainViewGroupsColumns.Text = 
                this.mnuViewColumns.Text =
                this.mnuViewColumnsWords.Text = common.uiTrans.Trans("DBEDIT_MI_VIEW_COLUMNS");
        }

        private void miGroups_DropDownOpening(object sender, EventArgs e)
        {
            // The main menu item gets the same enablement rule as the context menu one, checked
            // each time the Groups menu opens.
            this.mnuMainClearTemp.Enabled = (common.mainDB.GetNumberOfTempGroupItems() > 0);
        }

        private void mnuMainClearTemp_Click(object sender, EventArgs e)
        {
            ClearTempGroup();
        }

        private void mnuClearTemp_Click(object sender, EventArgs e)
        {
            ClearTempGroup();
        }

        private void lvGroups_BeforeLabelEdit(object sender, LabelEditEventArgs e)
        {
            // Rows without an id, or with a negative id such as the temporary group, cannot be
            // renamed.
            ListViewItem lvi = lvGroups.Items[e.Item];
            if (lvi.Tag == null)
            {
                e.CancelEdit = true;
                return;
            }
            if ((long)lvi.Tag < 0)//temporary group
            {
                e.CancelEdit = true;
                return;
            }
        }

        private void RemoveItemsFromTemp()
        {
            //list all checks
            lvTools.SaveChecks();

            if (lvWords.SelectedItems.Count <= 0)
                return;

            List<long> wordsToDelete = new List<long>();

            foreach (ListViewItem lvi in lvWords.SelectedItems)
            {
                long wordId = (long)lvi.Tag;
                wordsToDelete.Add(wordId);
            }
            // Only the selected items' ids are sent; their rows stay in the item list, and only
            // the group list is rebuilt.
            common.mainDB.RemoveWordsFromTemp(wordsToDelete);

            ListGroups(); //list all groups with number of items
        }

        private void miMainRemoveFromTemp_Click(object sender, EventArgs e)
        {
            RemoveItemsFromTemp();
        }

        private void miRemoveFromTemp_Click(object sender, EventArgs e)
        {
            RemoveItemsFromTemp();
        }
    }

}
