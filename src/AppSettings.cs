/*
 * Holds user options, window geometry, list view layouts and key bindings as public fields with
 * defaults. Fields with the same names are read through common.config elsewhere. The test reads
 * the direction, dead-end and temp options. The list views read column lists, width arrays and
 * sort state. Each list view has its own column list, width array and one-element sort arrays.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace FastLearner
{
    public class AppSettings
    {
        public bool includeLearnedWords = false;
        public bool inversedTest = false;
        public bool autoRemoveFromTemp = false;
        public bool simpleLearn = false;
        public bool dbEditWindowMaximized = false;
        public bool mainWindowMaximized = false;
        public bool revealKeyAll = false;
        public int ImportOpenDialogFilterIndex = 0;
        public bool AddEditDetailVisible = false;
        public bool learnedWordsReusal = true;
        public int learnedWordsReusalTime = 7; //days
        public bool reusedWordsAutoLearned = true;
        public bool colorizeWordListByDificulty = true;
        public bool endTestBeforeDeadEnd = true;
        /// <summary>
        /// The test uses this twice: as the most remaining items that can trigger the dead-end
        /// check, and as the length it trims the recently shown list to.
        /// </summary>
        public int deadEndCount = 3;
        public bool askToEndBeforeDeadEnd = true;
        public bool dateOnlyInWordsList = true;
        public string importDelimiter = ";";
        public bool importCloseWhenDone = true;
        public Size dbEditWindowSize = new Size(571, 384);
        public Point dbEditWindowPos = new Point(200,200);
        public int dbEditSplitterDistance = 190;
        public Size mainWindowSize = new Size(319, 206);
        public Point mainWindowPos = new Point(200,200);

        public List<GroupsListViewTools.ListViewColumns> testSelectGroupsCollumns = new List<GroupsListViewTools.ListViewColumns>();
        public long[] testSelectGroupsCollumnsSize = { 226L, 60L, 60L, 60L, 60L };
        public List<long> checkedGroupsTestSelect = new List<long>();
        public GroupsListViewTools.ListViewColumns[] testSelectGroupsSortColumn = new GroupsListViewTools.ListViewColumns[1];
        public int[] testSelectGroupsSortOrder = new int[1];

        public List<GroupsListViewTools.ListViewColumns> dbEditGroupsCollumns = new List<GroupsListViewTools.ListViewColumns>();
        public long[] dbEditGroupsCollumnsSize = { 122L, 60L, 60L, 60L, 60L };
        public List<long> checkedGroupsDBEdit = new List<long>();
        public GroupsListViewTools.ListViewColumns[] dbEditGroupsSortColumn = new GroupsListViewTools.ListViewColumns[1];
        public int[] dbEditGroupsSortOrder = new int[1];

        public List<GroupsListViewTools.ListViewColumns> dbEditWordsCollumns = new List<GroupsListViewTools.ListViewColumns>();
        /// <summary>
        /// Index 0 and 1 hold the two text columns, and each optional column's width is read at its
        /// enum's integer value, so there must be a slot for every such value.
        /// </summary>
        public long[] dbEditWordsCollumnsSize = { 139L, 128L, 68L, 118L, 96L, 51L, 43L };
        /// <summary>
        /// One-element arrays: the words list view keeps these references and reads element 0. Sort
        /// order 0 shows a " +" caption, and 1 reverses the comparison and shows " -".
        /// </summary>
        public GroupsListViewTools.ListViewColumns[] dbEditWordsSortColumn = new GroupsListViewTools.ListViewColumns[1];
        public int[] dbEditWordsSortOrder = new int[1];

        public string translationFile = common.GetCultureTranslationFile();
        public Keys knownKey = Keys.D2;
        public Keys unknownKey = Keys.D3;
        public Keys learnKey = Keys.D1;
        public Keys revealKey = Keys.Space;
        public bool revealKeyPlus = true;

        public bool memorizeAutoReveal = true;

    }
}
