/*
 * Sets up and sorts the words list view for dbEditLV. SetSpecificListView points the inherited cfg
 * fields at the words column list, width array and one-element sort arrays in common.config.
 * InitListView then builds two fixed text columns plus the configured optional columns, tagging
 * each header with its column enum. GetColumnCaption translates the headers and marks the sort
 * column. GetComparer gives the list a ListViewItemComparer that compares by the kind of column
 * tagged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace FastLearner
{
    public class WordsListViewTools: GroupsListViewTools
    {
        /// <summary>
        /// Sorts by the column enum held in the header's Tag.
        /// </summary>
        class ListViewItemComparer : IComparer
        {
            /// <summary>
            /// Index of the sub-item to compare, which is also the header's position in Columns.
            /// </summary>
            private int col;
            /// <summary>
            /// 0 keeps the comparison and any positive value reverses it.
            /// </summary>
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
                ListViewItem xItem = (ListViewItem)x;
                ListViewItem yItem = (ListViewItem)y;

                ListView lView = xItem.ListView;

                // Items lacking the sub-item compare as equal, as do columns not listed in the
                // switch.
                if (xItem.SubItems.Count > col && yItem.SubItems.Count > col)
                {
                    GroupsListViewTools.ListViewColumns clID = (GroupsListViewTools.ListViewColumns)lView.Columns[col].Tag;
                    switch (clID)
                    {
                        case GroupsListViewTools.ListViewColumns.lang1:
                        case GroupsListViewTools.ListViewColumns.lang2:
                            returnVal = String.Compare(xItem.SubItems[col].Text, yItem.SubItems[col].Text);
                            break;
                        case GroupsListViewTools.ListViewColumns.known:
                        case GroupsListViewTools.ListViewColumns.unknown:
                            // Counts compare as numbers, so 9 sorts before 10. The text must parse
                            // as a decimal in the current culture, or Convert.ToDecimal throws.
                            returnVal = Decimal.Compare(Convert.ToDecimal(xItem.SubItems[col].Text), Convert.ToDecimal(yItem.SubItems[col].Text));
                            break;
                        case GroupsListViewTools.ListViewColumns.learned1:
                        case GroupsListViewTools.ListViewColumns.learned2:
                            // Dates come from the sub-item Tag, which must hold a boxed DateTime.
                            returnVal = DateTime.Compare((DateTime)xItem.SubItems[col].Tag, (DateTime)yItem.SubItems[col].Tag);
                            break;
                        case GroupsListViewTools.ListViewColumns.difficulty:
                            // The Tag must hold a boxed float; unboxing any other type throws.
                            float vx = (float)xItem.SubItems[col].Tag;
                            float vy = (float)yItem.SubItems[col].Tag;
                            returnVal = 0;
                            if (vx > vy)
                                returnVal = 1;
                            if (vx < vy)
                                returnVal = -1;
                            break;
                    }
                }
                else
                {
                    returnVal = 0;
                }

                // Reversal happens after the switch, so with order 1 the list comes out
                // descending.
                if (order > 0)
                {
                    returnVal *= -1;
                }
                return returnVal;
            }
        }
        public WordsListViewTools(ListView lview, SpecificListViews slv, RefreshDataDelegate refreshLVMethod, params ToolStripMenuItem[] LVmenu)
        {
            BindControls(lview, LVmenu);
            SetSpecificListView(slv);
            _refreshLVMethod = refreshLVMethod;

            ignoreFirstColumsCount = 2;
            
        }
        /// <summary>
        /// Optional columns whose enum value is above unknown are not added by InitListView.
        /// </summary>
        public override ListViewColumns lastColumnIndex
        {
            get
            {
                return ListViewColumns.unknown;
            }
        }

        /// <summary>
        /// Only dbEditLV is handled; any other value leaves the cfg fields as they were.
        /// </summary>
        public override void SetSpecificListView(SpecificListViews slv)
        {
            if(slv == SpecificListViews.dbEditLV)
            {
                cfgColumns = common.config.dbEditWordsCollumns;
                cfgColumnSizes = common.config.dbEditWordsCollumnsSize;
                cfgCheckedItems = null; //is static
                cfgSortColumn = common.config.dbEditWordsSortColumn;
                cfgSortOrder = common.config.dbEditWordsSortOrder;
            }
        }

        internal override void InitListView()
        {
            // The two checks together ensure two columns: an empty list gets two added, and a list
            // with one gets one more.
            if (lv.Columns.Count < 2)
                lv.Columns.Add("");
            if (lv.Columns.Count < 2)
                lv.Columns.Add("");

            //set lang1
            lv.Columns[0].Tag = ListViewColumns.lang1;
            lv.Columns[0].Width = (int)cfgColumnSizes[0];
            lv.Columns[0].Text = GetColumnCaption(ListViewColumns.lang1);
            //set lang2
            lv.Columns[1].Tag = ListViewColumns.lang2;
            lv.Columns[1].Width = (int)cfgColumnSizes[1];
            lv.Columns[1].Text = GetColumnCaption(ListViewColumns.lang2);

            int lang1Index = 0;
            int lang2Index = 1;

            for (int i = 0; i < cfgColumns.Count; i++)
            {
                ListViewColumns cc = cfgColumns[i];
                // Only values after lang2, up to lastColumnIndex, become extra columns. They are
                // appended in config order, right aligned, with the width looked up by the enum's
                // integer value.
                if (cc > ListViewColumns.lang2 && cc <= lastColumnIndex)
                {
                    ColumnHeader ch = lv.Columns.Add(GetColumnCaption(cc));
                    ch.Tag = cc;
                    ch.Width = (int)cfgColumnSizes[(int)cc];
                    ch.TextAlign = HorizontalAlignment.Right;


                }

                // The position of lang1 and lang2 in the config list becomes their display
                // position. With a list of known, lang1, lang2 they show at 1 and 2, and if either
                // is absent it keeps the default of 0 or 1.
                if (cc == ListViewColumns.lang1)
                    lang1Index = i;
                if (cc == ListViewColumns.lang2)
                    lang2Index = i;
            }

            lv.Columns[0].DisplayIndex = lang1Index;
            lv.Columns[1].DisplayIndex = lang2Index;


            // Restores the stored sort column, mapped from its enum to the current header index,
            // before the column options are added to the context menu.
            SetSortColumn(GetColumnIndex(cfgSortColumn[0]), true);
            AddColumnDisplayOptionsToContextMenu();            
        }

        /// <summary>
        /// Ids not listed get an empty caption.
        /// </summary>
        internal override string GetColumnCaption(ListViewColumns id, bool noDecoration)
        {
            string str;
            switch (id)
            {
                case ListViewColumns.lang1:
                    str = common.uiTrans.Trans("ICOL_QUESTION");
                    break;
                case ListViewColumns.lang2:
                    str = common.uiTrans.Trans("ICOL_ANSWER");
                    break;
                case ListViewColumns.difficulty:
                    str = common.uiTrans.Trans("ICOL_DIFFICULTY");
                    break;
                case ListViewColumns.learned1:
                    str = common.uiTrans.Trans("ICOL_LEARNED_AT");
                    break;
                case ListViewColumns.learned2:
                    str = common.uiTrans.Trans("ICOL_LEARNED_AT_INVERSED");
                    break;
                case ListViewColumns.known:
                    str = common.uiTrans.Trans("ICOL_KNOWN");
                    break;
                case ListViewColumns.unknown:
                    str = common.uiTrans.Trans("ICOL_UNKNOWN");
                    break;
                default:
                    str = "";
                    break;
            }

            if (noDecoration)
            {
                return str;
            }

            // For the sort column, order 0 appends " +" and 1 appends " -"; other order values
            // append nothing.
            if (cfgSortColumn[0] == id)
            {
                string arrow = "";
                switch (cfgSortOrder[0])
                {
                    case 0:
                        arrow = " +";
                        break;
                    case 1:
                        arrow = " -";
                        break;
                }
                str = str + arrow;
            }

            return str;
        }

        /// <summary>
        /// A new comparer on each call picks up the current sort order.
        /// </summary>
        protected override IComparer GetComparer(int column)
        {
            return new ListViewItemComparer(column, cfgSortOrder[0]);
        }
    }
}
