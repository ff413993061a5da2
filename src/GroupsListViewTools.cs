/*
 * Keeps a ListView's columns, sort state and checked rows in step with lists and arrays taken from
 * common.config, and lets the user show or hide columns through context-menu items. The
 * constructor, or BindControls followed by SetSpecificListView, sets up the fields, and
 * InitListView then builds the columns from cfgColumns and cfgColumnSizes, applies the saved sort
 * and fills the menus. A menu click adds or removes a column, calls the refresh delegate and
 * redraws the checkmarks. SaveColumnsConfig and SaveChecks write the current layout and the
 * checked group ids back into the lists and arrays the cfg fields refer to.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FastLearner
{
    public class GroupsListViewTools
    {
		/// <summary>
		/// Group columns use the values 0 to 4, and word columns reuse the same numbers plus 5 and
		/// 6. What a value means therefore depends on the lastColumnIndex the instance reports, and
		/// GetColumnCaption here names only the group values.
		/// </summary>
		public enum ListViewColumns
		{
			// first and last column: commont for all subclasses
			name = 0,
			learnedItemsCount = 1,
			notLearnedItemsCount = 2,
			allItemsCount = 3,
			// last column
			testItemsCount = 4,
			_lastGroupsColumn = testItemsCount,
			//---------- groups ----------

			//---------- words -----------
			lang1 = name,
			lang2 = learnedItemsCount,
			difficulty = notLearnedItemsCount,
			learned1 = allItemsCount,
			learned2 = testItemsCount,
			known = 5,
			unknown = 6,
			_lastWordsColumn = unknown,
			//---------- words -----------
		};
		/// <summary>
		/// Highest column value this instance manages (testItemsCount, 4, here). The context menu
		/// gets entries up to this value, and InitListView drops saved columns above it.
		/// </summary>
		public virtual ListViewColumns lastColumnIndex
		{
			get { return ListViewColumns.testItemsCount; }
		}

        public enum SpecificListViews {
            startPageLV,
            dbEditLV
        }

        /// <summary>
        /// Points every cfg field at one of two sets of config settings. Any other value leaves the
        /// fields unchanged, so on a new instance they stay null.
        /// </summary>
        public virtual void SetSpecificListView(SpecificListViews slv) {
            switch (slv) {
                case SpecificListViews.startPageLV:
                    cfgColumns = common.config.testSelectGroupsCollumns;
                    cfgColumnSizes = common.config.testSelectGroupsCollumnsSize;
                    cfgCheckedItems = common.config.checkedGroupsTestSelect;
                    cfgSortColumn = common.config.testSelectGroupsSortColumn;
                    cfgSortOrder = common.config.testSelectGroupsSortOrder;
                    break;
                case SpecificListViews.dbEditLV:
                    cfgColumns = common.config.dbEditGroupsCollumns;
                    cfgColumnSizes = common.config.dbEditGroupsCollumnsSize;
                    cfgCheckedItems = common.config.checkedGroupsDBEdit;
                    cfgSortColumn = common.config.dbEditGroupsSortColumn;
                    cfgSortOrder = common.config.dbEditGroupsSortOrder;
                    break;
            }
        }

        protected ListView lv;
        protected List<ToolStripMenuItem> menuItem;
        /// <summary>
        /// Menu entries start at this column value. With 1, the name column (0) never gets a
        /// show/hide item, so the menu cannot remove it.
        /// </summary>
        protected int ignoreFirstColumsCount = 1;

        protected List<ListViewColumns> cfgColumns;//for display columns
        /// <summary>
        /// Indexed by column value, not by position in the ListView: the width of testItemsCount is
        /// always at index 4.
        /// </summary>
        protected long[] cfgColumnSizes;
        protected List<long> cfgCheckedItems;
        /// <summary>
        /// Only element 0 is read or written. Order 0 means ascending and 1 means descending, as
        /// the comparer and the caption markers show.
        /// </summary>
        protected ListViewColumns[] cfgSortColumn;
        protected int[] cfgSortOrder;

        protected RefreshDataDelegate _refreshLVMethod;

        public GroupsListViewTools() { }
        /// <summary>
        /// This does not build any columns; InitListView must still be called afterwards.
        /// </summary>
        public GroupsListViewTools(ListView lview, SpecificListViews slv, RefreshDataDelegate refreshLVMethod, params ToolStripMenuItem[] LVmenu)
        {
            BindControls(lview, LVmenu);
            SetSpecificListView(slv);
            _refreshLVMethod = refreshLVMethod;
        }

        public void BindControls(ListView lview, params ToolStripMenuItem[] LVmenu)
		{
			lv = lview;
			// The params array is copied into a list. Its position is the index argument that
			// GetMenuItem and MenuItemExists use to choose a menu.
			menuItem = new List<ToolStripMenuItem>(LVmenu);
		}

		/// <summary>
		/// Needs the cfg fields set first. Column 0 is always the name column and is reused if one
		/// already exists. The other saved columns are appended in saved order, each with its width
		/// looked up by column value.
		/// </summary>
		internal virtual void InitListView()
		{
			if (common.isRunningXPOrLater)
			{
				lv.Groups.Add(common.groupNormal, common.uiTrans.Trans("LV_GROUP_NORMAL"));
				lv.Groups.Add(common.groupSpecial, common.uiTrans.Trans("LV_GROUP_SPECIAL"));
			}

			// create name column
			if (lv.Columns.Count <= 0) lv.Columns.Add("");
			lv.Columns[0].Tag = ListViewColumns.name;
			lv.Columns[0].Width = (int)cfgColumnSizes[0];
			lv.Columns[0].Text = GetColumnCaption(ListViewColumns.name);

			// create all remaining collumns
			for (int i = 0; i < cfgColumns.Count; i++)
			{
				ListViewColumns colType = cfgColumns[i];
				// Skips the name entry, which is already column 0, and any value above
				// lastColumnIndex, such as the word-only values 5 and 6 in a groups list.
				if (colType > ListViewColumns.name && colType <= lastColumnIndex)
				{
					ColumnHeader col = lv.Columns.Add(GetColumnCaption(colType));
					col.Tag = colType;
					col.Width = (int)cfgColumnSizes[(int)colType];
					col.TextAlign = HorizontalAlignment.Right;
				}
				// change display order: after the columns added so far, skipped entries not counted
				if (colType == ListViewColumns.name)
				{
					// Example: cfgColumns {learnedItemsCount, name, allItemsCount} adds learned as
					// column 1, then sets name's DisplayIndex to 1, then adds all. The resulting
					// display order is learned, name, all.
					lv.Columns[0].DisplayIndex = lv.Columns.Count - 1;
				}
			}

			// sortColumn
			SetSortColumn(GetColumnIndex(cfgSortColumn[0]), true);
			AddColumnDisplayOptionsToContextMenu();
		}

		internal ToolStripMenuItem GetMenuItem(ListViewColumns id, int index)
		{
			foreach (ToolStripMenuItem mi in menuItem[index].DropDownItems)
			{
				if ((mi.Tag is ListViewColumns) && ((ListViewColumns)mi.Tag == id))
				{
					return mi;
				}
			}
			return null;
		}

		internal bool MenuItemExists(ListViewColumns id, int index)
		{
			foreach (ToolStripMenuItem mi in menuItem[index].DropDownItems)
			{
				if ((mi.Tag is ListViewColumns) && ((ListViewColumns)mi.Tag == id))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The checked state before the click decides the action: a checked entry removes its
		/// column and an unchecked entry adds it. The caller's refresh delegate runs before the
		/// menu is rebuilt.
		/// </summary>
		private void GroupColumnDisplaySwitch(object sender, EventArgs e)
		{
			if (!(sender is ToolStripMenuItem)) return;
			ToolStripMenuItem current = (ToolStripMenuItem)sender;
			if (!(current.Tag is ListViewColumns)) return;

			if (current.Checked)
			{ // delete
				DeleteColumn((ListViewColumns)current.Tag);
			}
			else
			{ // add
				AddColumn((ListViewColumns)current.Tag);
			}

			_refreshLVMethod();

			// refresh menu (checkmarks)
			AddColumnDisplayOptionsToContextMenu();
		}

		internal bool GroupColumnIsDisplayed(ListViewColumns id)
		{
			foreach (ColumnHeader c in lv.Columns)
			{
				if ((c.Tag is ListViewColumns) && (ListViewColumns)c.Tag == id)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Appends the new column after all existing ones.
		/// </summary>
		internal void AddColumn(ListViewColumns id)
		{
			ColumnHeader ch = new ColumnHeader();
			ch.Text = GetColumnCaption(id);
			ch.Tag = id;
			ch.TextAlign = HorizontalAlignment.Right;
			lv.Columns.Add(ch);
		}

		internal void DeleteColumn(ListViewColumns id)
		{
			foreach (ColumnHeader c in lv.Columns)
			{
				if ((c.Tag is ListViewColumns) && (ListViewColumns)c.Tag == id)
				{
					lv.Columns.Remove(c);
					c.Dispose();
					// Returning right after the removal stops the foreach from continuing over the
					// changed collection.
					return;
				}
			}
		}

		/// <summary>
		/// Existing entries are found by Tag and only have their checkmark updated. Repeated calls
		/// therefore never duplicate items or attach a second click handler.
		/// </summary>
		internal void AddColumnDisplayOptionsToContextMenu()
		{
			int j;
			ListViewColumns id;
			ToolStripMenuItem item;

			// groups and words context menu can overlay
			for (j = 0; j < menuItem.Count; j++)
			{
				for (int i = ignoreFirstColumsCount; i <= (int)lastColumnIndex; i++)
				{
					id = (ListViewColumns)i;
					item = GetMenuItem(id, j);
					if (item == null)
					{
						item = new ToolStripMenuItem();
						item.Text = GetColumnCaption(id, true);
						item.Tag = id;
						item.Click += new EventHandler(GroupColumnDisplaySwitch);
						menuItem[j].DropDownItems.Add(item);
					}
					item.Checked = GroupColumnIsDisplayed(id);
				}
			}
		}

		/// <summary>
		/// Returns the position in lv.Columns, not the display order. Returns 0 when no column
		/// matches.
		/// </summary>
		internal int GetColumnIndex(ListViewColumns id)
		{
			for (int i = 0; i < lv.Columns.Count; i++)
			{
				if ((ListViewColumns)lv.Columns[i].Tag == id)
				{
					return i;
				}
			}
			return 0;
		}

		/// <summary>
		/// Maps a display position back to a column value, or returns name when none matches.
		/// </summary>
		internal ListViewColumns GetColumnID(int displayIndex)
		{
			foreach (ColumnHeader c in lv.Columns)
			{
				if (c.Tag is ListViewColumns && c.DisplayIndex == displayIndex)
				{
					return (ListViewColumns)c.Tag;
				}
			}
			return ListViewColumns.name;
		}

		/// <summary>
		/// Rebuilds cfgColumns in display order, which InitListView reads back as the name column's
		/// place and the order of the others. For example, a display order of all, name stores
		/// {allItemsCount, name}.
		/// </summary>
		internal void SaveColumnsConfig()
		{
			cfgColumns.Clear();
			for (int i = 0; i < lv.Columns.Count; i++)
			{
				ListViewColumns id = GetColumnID(i);
				cfgColumns.Add(id);
				cfgColumnSizes[(int)id] = lv.Columns[GetColumnIndex(id)].Width;
			}
		}
		internal void RefreshColumnNames()
		{
			foreach (ColumnHeader c in lv.Columns)
			{
				c.Text = GetColumnCaption((ListViewColumns)c.Tag);
			}
		}

		internal string GetColumnCaption(ListViewColumns id)
		{
			return GetColumnCaption(id, false);
		}

		/// <summary>
		/// For the current sort column, the caption gets " +" for order 0 or " -" for order 1.
		/// noDecoration leaves that marker off, as the menu entries need. Values outside 0 to 4 get
		/// an empty caption.
		/// </summary>
		internal virtual string GetColumnCaption(ListViewColumns id, bool noDecoration)
		{
			string ret;
			switch (id)
			{
				case ListViewColumns.allItemsCount: ret = common.uiTrans.Trans("GCOL_ALL"); break;
				case ListViewColumns.learnedItemsCount: ret = common.uiTrans.Trans("GCOL_LEARNED"); break;
				case ListViewColumns.notLearnedItemsCount: ret = common.uiTrans.Trans("GCOL_NOT_LEARNED"); break;
				case ListViewColumns.testItemsCount: ret = common.uiTrans.Trans("GCOL_TO_BE_TESTED"); break;
				case ListViewColumns.name: ret = common.uiTrans.Trans("GCOL_GROUP"); break;
				default: ret = ""; break;
			}
			if (noDecoration) return ret;

			if (cfgSortColumn[0] == id)
			{
				string sortWay = "";
				switch (cfgSortOrder[0])
				{
					case 0: sortWay = " +"; break;
					case 1: sortWay = " -"; break;
				}
				ret += sortWay;
			}
			return ret;
		}

		/// <summary>
		/// Replaces the stored list's contents with the Tag ids of the checked rows. Each row's Tag
		/// must be a boxed long for the cast in GetCheckedGroups.
		/// </summary>
		internal void SaveChecks()
		{
			List<long> checkedGroups = GetCheckedGroups();
			cfgCheckedItems.Clear();
			cfgCheckedItems.AddRange(checkedGroups);
		}

		internal void RestoreChecks()
		{
			SetCheckedGroups(cfgCheckedItems);
		}

		private List<long> GetCheckedGroups()
		{
			List<long> ret = new List<long>();
			foreach (ListViewItem item in lv.CheckedItems)
			{
				ret.Add((long)item.Tag);
			}
			return ret;
		}

		/// <summary>
		/// Checks each row whose id is in the list and unchecks every other row.
		/// </summary>
		private void SetCheckedGroups(List<long> lst)
		{
			foreach (ListViewItem item in lv.Items)
			{
				if (common.IsInList(lst, ((long)item.Tag)))
				{
					item.Checked = true;
				}
				else
				{
					item.Checked = false;
				}
			}
		}

		public void SetColumnNames()
		{
			foreach (ColumnHeader ch in lv.Columns)
			{
				ch.Text = GetColumnCaption(((ListViewColumns)ch.Tag));
			}
		}

		
		/// <summary>
		/// Receives the column's position in lv.Columns. It is virtual so that a derived list can
		/// supply its own comparer.
		/// </summary>
		protected virtual IComparer GetComparer(int column)
		{
			return new GroupsListViewTools.ListViewItemComparer(column, cfgSortOrder[0]);
		}

		#region SetSortColumn, Sort & Comparer
		public void SetSortColumn(int column)
		{
			SetSortColumn(column, false);
		}

		/// <summary>
		/// Clicking the current sort column switches order 0 to 1 and 1 back to 0, while a
		/// different column starts at 0. Captions are redrawn so the +/- marker moves, then the
		/// comparer is installed and the rows are sorted.
		/// </summary>
		public void SetSortColumn(int column, bool keepSortOrder)
		{
			ListViewColumns id = (ListViewColumns)(lv.Columns[column].Tag);

			if (!keepSortOrder)
			{
				if (id == cfgSortColumn[0])
				{
					cfgSortOrder[0]++;
					if (cfgSortOrder[0] > 1) cfgSortOrder[0] = 0;
				}
				else
				{
					cfgSortOrder[0] = 0;
				}
			}
			cfgSortColumn[0] = id;
			SetColumnNames();

			lv.ListViewItemSorter = GetComparer(column);
			Sort();
		}

		public void Sort()
		{
			//  if this is not called. Groups are not sorted. Damn!
			bool showGroups = lv.ShowGroups;
			lv.ShowGroups = false;
			lv.Sort();
			// Restores whatever ShowGroups value the list had before sorting.
			lv.ShowGroups = showGroups;
		}

		private class ListViewItemComparer : IComparer
		{
			private int col;
			private int order;
			public ListViewItemComparer()
			{
				col = 0;
				order = 0;
			}
			public ListViewItemComparer(int column, int sortOrder)
			{
				col = column;
				order = sortOrder;
			}
			public int Compare(object x, object y)
			{
				int returnVal = 0;
				ListViewItem lvix = (ListViewItem)x;
				ListViewItem lviy = (ListViewItem)y;

				// Rows tagged -1 sort after every other row in both orders, because these returns
				// come before the descending flip.
				if (lvix.Tag != null && (long)lvix.Tag == -1L) return 1;
				if (lviy.Tag != null && (long)lviy.Tag == -1L) return -1;

				ListView lview = lvix.ListView;
				// A position past the last column makes rows compare equal instead of throwing.
				if (col >= lview.Columns.Count)
				{
					return 0;
				}

				switch ((ListViewColumns)lview.Columns[col].Tag)
				{
					case ListViewColumns.name:
						// Names compare as text, using the current culture's rules.
						returnVal = String.Compare(lvix.SubItems[col].Text, lviy.SubItems[col].Text);
						break;
					case ListViewColumns.learnedItemsCount:
					case ListViewColumns.notLearnedItemsCount:
					case ListViewColumns.allItemsCount:
					case ListViewColumns.testItemsCount:
						// Count columns compare as numbers, so "10" sorts after "9". Rows lacking
						// that subitem compare equal.
						if (lvix.SubItems.Count > col && lviy.SubItems.Count > col)
						{
							returnVal = Decimal.Compare(Convert.ToDecimal(lvix.SubItems[col].Text), Convert.ToDecimal(lviy.SubItems[col].Text));
						}
						else
						{
							returnVal = 0;
						}
						break;
				}

				if (order > 0)
				{ // descending
					returnVal = returnVal * -1;
				}
				return returnVal;
			}
		}
		#endregion

        /// <summary>
        /// Called after every column show/hide toggle.
        /// </summary>
        public delegate void RefreshDataDelegate();
    }
}
