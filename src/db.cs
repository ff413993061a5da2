/*
 * Keeps a vocabulary trainer's data in one SQLite file (word pairs, named groups, a word-to-group
 * link table, users and each user's learning results) and fills Windows Forms list views and combo
 * boxes from it. Methods that touch the database bracket their work in Connect and Disconnect,
 * which share one connection through a nesting counter, so the methods can call each other freely
 * and only the outermost Disconnect closes the file. Results are read and written for the user
 * held in curUser, except for the deletes that target one given user or all users. A negative
 * group id names the temporary group: -n selects the results rows whose intemp equals n. Tables
 * are created only in Initialize, so it has to run before any query on a new file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SQLite;
using System.Globalization;

using FastLearner;

namespace FastLearner {
    class db {
        /// <summary>
        /// The single connection shared by every method; null whenever it is closed, and recreated
        /// by the next outermost Connect.
        /// </summary>
        SQLiteConnection con;
        /// <summary>
        /// Number of Connect calls not yet matched by Disconnect. The file is opened when the count
        /// goes from 0 to 1 and closed when it returns to 0. Example: A calls Connect (1), then
        /// calls B, which calls Connect (2) and Disconnect (1); A's own Disconnect (0) closes the
        /// file.
        /// </summary>
        int conCounter = 0;

        /// <summary>
        /// Path of the SQLite file; it stays empty until the constructor sets it, and Connect
        /// refuses to open an empty name.
        /// </summary>
        string dbFile = "";
        /// <summary>
        /// Id of the user whose results are queried and written; 0 until the currentUser setter
        /// accepts an existing id.
        /// </summary>
        long curUser = 0;
        /// <summary>
        /// Transaction opened by BeginTransaction and finished by Commit.
        /// </summary>
        SQLiteTransaction trans;

        public long currentUser {
            get {
                return curUser;
            }
            set {
                // An id with no users row is ignored, so both curUser and the table's current flag
                // stay as they were. Otherwise the flag is moved to this user through
                // SetCurrentUser.
                if (UserExists(value)) {
                    curUser = value;
                    SetCurrentUser(curUser);
                }
            }
        }
        public db(string dbFile) {
            this.dbFile = dbFile;
        }

        /// <summary>
        /// Takes a Connect reference that only Commit releases, so the connection stays open across
        /// every call made between the two.
        /// </summary>
        public void BeginTransaction() {
            Connect();
            trans = con.BeginTransaction();
        }

        /// <summary>
        /// Commits only when a transaction is open, but it releases one Connect reference in every
        /// case, so each Commit has to match exactly one BeginTransaction or the nesting count
        /// drifts.
        /// </summary>
        public void Commit() {
            if (trans != null) {
                trans.Commit();
            }
            trans = null;
            Disconnect();
        }

        /// <summary>
        /// The post-increment test lets only the call that finds the counter at 0 go on to open the
        /// file; nested calls just raise the count and return.
        /// </summary>
        public void Connect() {
            if (conCounter++ > 0) {
                return;
            }
            if (con != null) {
                return;
            }
            // An empty file name throws before any connection object is created.
            if (dbFile == "") {
                throw new System.Exception("Database filename is not set yet");
            } else {
                con = new SQLiteConnection();
                common.GetPath();
                con.ConnectionString = "Data Source = " + dbFile + " ;New=True";
                con.Open();
            }
        }

        /// <summary>
        /// Pre-decrement: only the call that brings the counter back to 0 closes and disposes the
        /// connection. Earlier calls leave it open for the outer caller.
        /// </summary>
        public void Disconnect() {
            if ((--conCounter) > 0) {
                return;
            }
            if (con == null) {
                return;
            }
            con.Close();
            con.Dispose();
            con = null;
        }
        /// <summary>
        /// Looks the name up in sqlite_master with a bound parameter instead of building the text
        /// into the query.
        /// </summary>
        public bool TableExists(string tableName) {
            bool exists = false;

            Connect();

            SQLiteCommand cmd = con.CreateCommand();

            cmd.CommandText = "SELECT name FROM sqlite_master WHERE type='table' AND name=@name;";
            cmd.Parameters.AddWithValue("@name", tableName);
            SQLiteDataReader r = cmd.ExecuteReader();

            // Any returned row means the table exists; an empty result leaves exists false.
            while (r.Read()) {
                exists = true;
            }
            r.Close(); r.Dispose();
            cmd.Dispose();

            Disconnect();
            return exists;
        }

        /// <summary>
        /// Seeds a new database with one group (id 1) holding 17 word pairs and 17 links to it. All
        /// statements go in one command text, which SQLite runs in sequence, and the explicit ids
        /// assume the three tables are empty.
        /// </summary>
        protected void InsertInitialRecords() {
            Connect();

            SQLiteCommand cmd = con.CreateCommand();

            string initialData = @"INSERT INTO `groups` VALUES (1,'Clothes');" + 
@"INSERT INTO `words` VALUES(1, 'trousers', 'kalhoty');" +
@"INSERT INTO `words` VALUES(2,'cap','čepice');" +
@"INSERT INTO `words` VALUES(3, 'coat', 'kabát');" +
@"INSERT INTO `words` VALUES(4, 'dress', 'šaty');" +
@"INSERT INTO `words` VALUES(5, 'gloves', 'rukavice');" +
@"INSERT INTO `words` VALUES(6, 'hat', 'klobouk');" +
@"INSERT INTO `words` VALUES(7, 'jacket', 'sako, bunda');" +
@"INSERT INTO `words` VALUES(8, 'jeans', 'džíny');" +
@"INSERT INTO `words` VALUES(9, 'scarf', 'šála');" +
@"INSERT INTO `words` VALUES(10, 'shirt', 'košile');" +
@"INSERT INTO `words` VALUES(11, 'shoes', 'boty');" +
@"INSERT INTO `words` VALUES(12, 'shorts', 'kraťasy, šortky');" +
@"INSERT INTO `words` VALUES(13, 'skirt', 'sukně');" +
@"INSERT INTO `words` VALUES(14, 'socks', 'ponožky');" +
@"INSERT INTO `words` VALUES(15, 'sweater', 'svetr');" +
@"INSERT INTO `words` VALUES(16, 'sweatshirt', 'mikina');" +
@"INSERT INTO `words` VALUES(17, 'T-shirt', 'tričko');" +

@"INSERT INTO `groupword` VALUES (1,1);" +
@"INSERT INTO `groupword` VALUES (2,1);" +
@"INSERT INTO `groupword` VALUES (3,1);" +
@"INSERT INTO `groupword` VALUES (4,1);" +
@"INSERT INTO `groupword` VALUES (5,1);" +
@"INSERT INTO `groupword` VALUES (6,1);" +
@"INSERT INTO `groupword` VALUES (7,1);" +
@"INSERT INTO `groupword` VALUES (8,1);" +
@"INSERT INTO `groupword` VALUES (9,1);" +
@"INSERT INTO `groupword` VALUES (10,1);" +
@"INSERT INTO `groupword` VALUES (11,1);" +
@"INSERT INTO `groupword` VALUES (12,1);" +
@"INSERT INTO `groupword` VALUES (13,1);" +
@"INSERT INTO `groupword` VALUES (14,1);" +
@"INSERT INTO `groupword` VALUES (15,1);" +
@"INSERT INTO `groupword` VALUES (16,1);" +
@"INSERT INTO `groupword` VALUES (17,1);";

            cmd.CommandText = initialData;
            cmd.ExecuteNonQuery();

            Disconnect();
        }

        /// <summary>
        /// Checks for the words table before creating anything, so exists reflects the file as it
        /// was opened and the seed rows go in only on a brand-new database. Running this again on
        /// an existing file only repeats the CREATE TABLE IF NOT EXISTS statements.
        /// </summary>
        public void Initialize() {
            // first creating tables if they don't exist
            bool exists = TableExists("words");

            Connect();

            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = @"CREATE TABLE IF NOT EXISTS words (id INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT , lang1 TEXT, lang2 TEXT);";
            cmd.ExecuteNonQuery();
            cmd.CommandText = @"CREATE TABLE IF NOT EXISTS groups (id INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT , name TEXT UNIQUE);";
            cmd.ExecuteNonQuery();
            // idword is the primary key here, so a word can be linked to at most one group.
            cmd.CommandText = @"CREATE TABLE IF NOT EXISTS groupword (idword INTEGER NOT NULL PRIMARY KEY, idgroup INTEGER NOT NULL);";
            cmd.ExecuteNonQuery();
            cmd.CommandText = @"CREATE TABLE IF NOT EXISTS users (id INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, name TEXT NOT NULL, simplename TEXT NOT NULL, cfgname TEXT NOT NULL, current INTEGER NOT NULL, autoload INTEGER NOT NULL);";
            cmd.ExecuteNonQuery();
            // results has no key. Each (iduser, idword) pair is kept to one row because
            // UpdateResults checks ResultsExists before it inserts.
            cmd.CommandText = @"CREATE TABLE IF NOT EXISTS results (iduser INTEGER NOT NULL, idword INTEGER NOT NULL, learned1 DATE, learned2 DATE, known INTEGER, unknown INTEGER, intemp INTEGER);";
            cmd.ExecuteNonQuery();
            cmd.CommandText = @"CREATE TABLE IF NOT EXISTS op_types (id INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, name TEXT);";
            cmd.ExecuteNonQuery();
            cmd.CommandText = @"CREATE TABLE IF NOT EXISTS operations (id INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, id_type INTEGER NOT NULL, id_user INTEGER NOT NULL, op_date DATE, name TEXT, description TEXT);";
            cmd.ExecuteNonQuery();

            // InsertInitialRecords nests its own Connect on the connection already open here.
            if (!exists) {
                // inserting the default group/word
                InsertInitialRecords();
            }

            cmd.Dispose();

            Disconnect();
        }

        /// <summary>
        /// Returns null when no group has this id.
        /// </summary>
        public string GetGroupName(long id) {
            string name = null;
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM groups WHERE id=\"" + id + "\";";
            SQLiteDataReader r = cmd.ExecuteReader();
            while (r.Read()) {
                name = r["name"].ToString();
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return name;
        }

        /// <summary>
        /// Returns -1 when the word has no link. The primary key on groupword.idword means at most
        /// one row can match.
        /// </summary>
        public long GetGroupToWhichWordBelongsTo(long idword) {
            long id = -1;
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM groupword WHERE idword=\"" + idword + "\";";
            SQLiteDataReader r = cmd.ExecuteReader();
            while (r.Read()) {
                id = (long)r["idgroup"];
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return id;
        }

        /// <summary>
        /// Group names are UNIQUE, so at most one row matches; -1 means there is no such group.
        /// Quotes in the name are doubled by GetSafeString before it is embedded.
        /// </summary>
        public long GetGroupID(string name) {
            long id = -1;
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM groups WHERE name='" + GetSafeString(name) + "';";
            SQLiteDataReader r = cmd.ExecuteReader();
            while (r.Read()) {
                id = (long)r["id"];
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return id;
        }

        public void DeleteGroup(string name) {
            long id = GetGroupID(name);
            // A name with no matching group does nothing.
            if (id < 0) {
                return;
            }
            DeleteGroup(id);
        }

        /// <summary>
        /// Removes the group row, then through RemoveAllWordsFromGroup deletes the group's words
        /// themselves, their results for every user and the links. The words are not moved to
        /// another group.
        /// </summary>
        public void DeleteGroup(long id) {
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "DELETE FROM groups WHERE id=" + id + ";";
            cmd.ExecuteNonQuery();
            RemoveAllWordsFromGroup(id);
            cmd.Dispose();
            Disconnect();
        }

        /// <summary>
        /// BeginUpdate and EndUpdate hold back repainting until every row's counts have been
        /// rewritten.
        /// </summary>
        public void RefreshGroupListSubItems(ListView lv) {
            lv.BeginUpdate();
            foreach (ListViewItem lvi in lv.Items) {
                AddGroupLVItemSubItems(lvi);
            }
            lv.EndUpdate();
        }

        /// <summary>
        /// The item's Tag must hold a boxed long group id, as ListGroups stores it. A missing tag
        /// throws, and so does a tag of any other type, including a boxed int.
        /// </summary>
        public void AddGroupLVItemSubItems(ListViewItem lvItem) {
            if (lvItem.Tag == null) {
                throw new ArgumentNullException("Tag", "Listview item has no tag.");
            }
            if (!(lvItem.Tag is long)) {
                throw new ArgumentException("Unexpected type of the listview item's tag.");
            }
            AddGroupLVItemSubItems(lvItem, (long)lvItem.Tag);
        }

        /// <summary>
        /// Decides whether the slower per-word statistics are needed. A list with only the name
        /// column needs none, a list with more than two columns always gets them, and with exactly
        /// two the second column decides. Example: columns name and allItemsCount give false, so
        /// only a single count query runs.
        /// </summary>
        private bool GroupsLVNeedsExtendedSubItems(ListView lv) {
            if (lv.Columns.Count <= 1) {
                return false;
            }

            if (lv.Columns.Count > 2) {
                return true;
            }

            if ((GroupsListViewTools.ListViewColumns)lv.Columns[1].Tag == GroupsListViewTools.ListViewColumns.allItemsCount) {
                return false;
            } else {
                return true;
            }
        }

        /// <summary>
        /// Column 0 holds the group name, so the counts start at column 1 and each column's Tag
        /// picks the figure. An existing sub-item at that index is overwritten, otherwise one is
        /// appended, which lets the same method both build a row and refresh it.
        /// </summary>
        public void AddGroupLVItemSubItems(ListViewItem lvItem, long idgroup) {
            int all, learned, tested;
            all = learned = tested = 0;

            if (GroupsLVNeedsExtendedSubItems(lvItem.ListView)) {
                GetGroupInfo(idgroup, out all, out learned, out tested);
            } else {
                GetGroupInfo(idgroup, out all);
            }

            for (int c = 1; c < lvItem.ListView.Columns.Count; c++) {
                switch ((GroupsListViewTools.ListViewColumns)lvItem.ListView.Columns[c].Tag) {
                    case GroupsListViewTools.ListViewColumns.allItemsCount:
                        if (lvItem.SubItems.Count > c) {
                            lvItem.SubItems[c].Text = all.ToString();
                        } else {
                            lvItem.SubItems.Add(all.ToString());
                        }
                        break;
                    case GroupsListViewTools.ListViewColumns.learnedItemsCount:
                        if (lvItem.SubItems.Count > c) {
                            lvItem.SubItems[c].Text = learned.ToString();
                        } else {
                            lvItem.SubItems.Add(learned.ToString());
                        }
                        break;
                    case GroupsListViewTools.ListViewColumns.notLearnedItemsCount:
                        if (lvItem.SubItems.Count > c) {
                            // Not-learned is derived from the other two figures: a group of 17
                            // words with 5 learned shows 12.
                            lvItem.SubItems[c].Text = (all - learned).ToString();
                        } else {
                            lvItem.SubItems.Add((all - learned).ToString());
                        }
                        break;
                    case GroupsListViewTools.ListViewColumns.testItemsCount:
                        if (lvItem.SubItems.Count > c) {
                            lvItem.SubItems[c].Text = tested.ToString();
                        } else {
                            lvItem.SubItems.Add(tested.ToString());
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// All ids run in one transaction through one prepared command whose single positional
        /// parameter is reassigned for each word. Only the temp flag is cleared; the results rows
        /// themselves stay.
        /// </summary>
        public void RemoveWordsFromTemp(List<long> wordList) {
            Connect();
            using (SQLiteTransaction transaction = con.BeginTransaction()) {
                using (SQLiteCommand cmd = con.CreateCommand()) {
                    cmd.CommandText = "UPDATE results SET intemp=0 WHERE results.iduser=" + currentUser + " AND results.idword=? ;";
                    SQLiteParameter param = cmd.CreateParameter();
                    cmd.Parameters.Add(param);

                    // An empty list runs no UPDATE but still opens and commits an empty
                    // transaction.
                    foreach (long idword in wordList) {
                        param.Value = idword;
                        cmd.ExecuteNonQuery();
                    }
                }

                transaction.Commit();
            }

            Disconnect();
        }

        /// <summary>
        /// Drops every word from the current user's temp group at once; only rows with intemp above
        /// 0 are touched.
        /// </summary>
        public void ClearTempGroup() {
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "UPDATE results SET intemp=0 WHERE iduser=" + currentUser + " AND intemp>0;";
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            Disconnect();
        }

        /// <summary>
        /// Rebuilds the list from scratch: one item per group with its id as Tag, then a trailing
        /// temp group item tagged -1 when the current user has temp words. Items are put into
        /// lv.Groups only when common.isRunningXPOrLater is set.
        /// </summary>
        public void ListGroups(ListView lv) {
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM groups;";
            SQLiteDataReader r = cmd.ExecuteReader();
            lv.BeginUpdate();
            lv.Items.Clear();
            while (r.Read()) {
                // Rows come in query order with no ORDER BY; any sorting is left to the list view.
                ListViewItem lvItem = lv.Items.Add(r["name"].ToString());
                if (common.isRunningXPOrLater) {
                    lvItem.Group = lv.Groups[common.groupNormal];
                }
                long id = (long)r["id"];
                lvItem.Tag = id;

                // adding subitems only if needed
                if (lv.Columns.Count > 1) {
                    AddGroupLVItemSubItems(lvItem, id);
                }
            }
            // adding temp group item
            if (common.mainDB.GetNumberOfTempGroupItems() > 0) {
                ListViewItem lvItem = lv.Items.Add(common.uiTrans.Trans("TEMP_GROUP_NAME"));

                // Passing -1 routes the counts through GetTempGroupInfo, which maps it to
                // intemp=1.
                AddGroupLVItemSubItems(lvItem, -1);

                if (common.isRunningXPOrLater) {
                    lvItem.Group = lv.Groups[common.groupSpecial];
                }
                // The tag is boxed as a long so that AddGroupLVItemSubItems, GetCheckedGroups and
                // GetSlectedGroup can unbox it.
                lvItem.Tag = (long)(-1);
            }
            lv.EndUpdate();

            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
        }

        public long ListGroups(ComboBox cb) {
            return ListGroups(cb, 0);
        }

        /// <summary>
        /// Fills the box with group names in query order and returns how many were added. selIndex
        /// is applied only when at least one name was added, so it must be below that count or the
        /// ComboBox rejects it; with no groups the selection is cleared to -1.
        /// </summary>
        public long ListGroups(ComboBox cb, int selIndex) {
            long countRecords = 0;
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM groups;";
            SQLiteDataReader r = cmd.ExecuteReader();
            cb.BeginUpdate();
            cb.Items.Clear();
            while (r.Read()) {
                cb.Items.Add(r["name"].ToString());
                countRecords++;
            }
            cb.EndUpdate();
            if (countRecords > 0) {
                cb.SelectedIndex = selIndex;
            } else {
                cb.SelectedIndex = -1;
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return countRecords;
        }

        /// <summary>
        /// Overload that discards the learned and to-be-tested counts.
        /// </summary>
        public void GetTempGroupInfo(long idgroup, out int words) {
            int wordsLearned, toBeTested;
            GetTempGroupInfo(idgroup, out words, out wordsLearned, out toBeTested);
        }

        /// <summary>
        /// Unlike GetGroupInfo, this counts a temp word toward toBeTested only when
        /// WordShouldBeTested says yes. Every temp word has a results row, since the temp flag
        /// lives in results. The join with words leaves out results whose word row is gone.
        /// </summary>
        public void GetTempGroupInfo(long idgroup, out int words, out int wordsLearned, out int toBeTested) {
            words = 0;
            wordsLearned = 0;
            toBeTested = 0;

            // The temp group is addressed by negative ids, but a positive id works too: -1 and 1
            // both select intemp=1.
            if (idgroup < 0) {
                idgroup = -idgroup;
            }

            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT results.* FROM words,results WHERE words.id=results.idword AND intemp=" + idgroup + " AND iduser=" + currentUser + " ;";
            SQLiteDataReader r = cmd.ExecuteReader();
            while (r.Read()) {
                DateTime learned1;
                // A NULL date becomes DateTime.MinValue, the value the checks below compare
                // against for "not learned".
                if (r["learned1"] == DBNull.Value) {
                    learned1 = DateTime.MinValue;
                } else {
                    learned1 = (DateTime)r["learned1"];
                }
                DateTime learned2;
                if (r["learned2"] == DBNull.Value) {
                    learned2 = DateTime.MinValue;
                } else {
                    learned2 = (DateTime)r["learned2"];
                }
                long known;
                // Missing counters read as 0.
                if (r["known"] == DBNull.Value) { 
                    known = 0; 
                }
                else{
                    known = (long)r["known"];
                }
                long unknown;
                if (r["unknown"] == DBNull.Value) { 
                    unknown = 0; 
                }
                else{
                    unknown = (long)r["unknown"];
                }

                if (common.GetProperLearnedTime(learned1, learned2) > DateTime.MinValue) {
                    wordsLearned++;
                }

                if (WordShouldBeTested(learned1, learned2, (int)known, (int)unknown)) {
                    toBeTested++;
                }

                words++;
            }
            r.Close(); r.Dispose();
            cmd.Dispose();

            Disconnect();
        }

        /// <summary>
        /// Counts the current user's temp words at every intemp level, joined with words so that
        /// results of deleted words are not counted. COUNT comes back as a long and is narrowed to
        /// int.
        /// </summary>
        public int GetNumberOfTempGroupItems() {
            int count = 0;
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT count(*) FROM words,results WHERE words.id=results.idword AND intemp>0 AND iduser=" + currentUser + " ;";
            count = (int)(long)cmd.ExecuteScalar();
            cmd.Dispose();
            Disconnect();
            return count;
        }

        /// <summary>
        /// A negative id goes to the temp group count; any other id counts the words linked to that
        /// group.
        /// </summary>
        public void GetGroupInfo(long idgroup, out int words) {
            words = 0;
            if (idgroup < 0) {
                GetTempGroupInfo(idgroup, out words);
                return;
            }

            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT count(*) FROM words,groupword WHERE groupword.idword=words.id AND idgroup=" + idgroup + ";";
            words = (int)(long)cmd.ExecuteScalar();
            cmd.Dispose();

            Disconnect();
        }

        /// <summary>
        /// A negative id goes to GetTempGroupInfo. For a normal group all three counts come from
        /// one count query plus one pass over the words the current user has results for.
        /// </summary>
        public void GetGroupInfo(long idgroup, out int words, out int wordsLearned, out int toBeTested) {
            words = 0;
            wordsLearned = 0;
            toBeTested = 0;

            if (idgroup < 0) {
                GetTempGroupInfo(idgroup, out words, out wordsLearned, out toBeTested);
                return;
            }

            Connect();
            SQLiteCommand cmd = con.CreateCommand();

            // Reuses the count query on the connection already opened above. toBeTested starts at
            // the total and is lowered once for each word that is not due. Words without a results
            // row for the current user never reach the loop, so they stay counted as to be tested.
            // Example: 10 words, 4 with results, 1 of which WordShouldBeTested rejects, gives
            // toBeTested 9.
            GetGroupInfo(idgroup, out words);
            toBeTested = words;

            // Inner join on results: only words the current user has a results row for are read.
            cmd.CommandText = "SELECT * FROM words,groupword,results WHERE groupword.idword=words.id AND idgroup=" + idgroup + " AND results.iduser=" + currentUser + " AND results.idword=words.id;";
            SQLiteDataReader r = cmd.ExecuteReader();
            while (r.Read()) {
                DateTime learned1;
                if (r["learned1"] == DBNull.Value) {
                    learned1 = DateTime.MinValue;
                } else {
                    learned1 = (DateTime)r["learned1"];
                }
                DateTime learned2;
                if (r["learned2"] == DBNull.Value) {
                    learned2 = DateTime.MinValue;
                } else {
                    learned2 = (DateTime)r["learned2"];
                }
                long known;
                if (r["known"] == DBNull.Value) { 
                    known = 0; 
                }
                else{
                    known = (long)r["known"];
                }
                long unknown;
                if (r["unknown"] == DBNull.Value) { 
                    unknown = 0; 
                }
                else{
                    unknown = (long)r["unknown"];
                }

                if (common.GetProperLearnedTime(learned1, learned2) > DateTime.MinValue) {
                    wordsLearned++;
                }

                if (!WordShouldBeTested(learned1, learned2, (int)known, (int)unknown)) {
                    toBeTested--;
                }
            }
            r.Close(); r.Dispose();
            cmd.Dispose();

            Disconnect();
        }

        /// <summary>
        /// Matches the stored name exactly; any matching row makes the result true.
        /// </summary>
        public bool GroupExists(string name) {
            bool exists = false;
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT name FROM groups WHERE name='" + GetSafeString(name) + "';";
            SQLiteDataReader r = cmd.ExecuteReader();
            while (r.Read()) {
                exists = true;
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return exists;
        }

        /// <summary>
        /// Any row with this id makes the result true.
        /// </summary>
        public bool GroupExists(long id) {
            bool exists = false;
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT id FROM groups WHERE id=" + id + ";";
            SQLiteDataReader r = cmd.ExecuteReader();
            while (r.Read()) {
                exists = true;
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return exists;
        }

        public long InsertGroup(string name) {
            // checking whether a group with the same name already exists
            string newName = name;
            int count = 1;
            // Picks a free name by appending 2, 3 and so on: if "Food" and "Food2" exist, the
            // group is stored as "Food3".
            while (GroupExists(newName)) {
                count++;
                newName = name + count;
            }

            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            // The trailing SELECT in the same command text gives ExecuteScalar the id of the row
            // just inserted.
            cmd.CommandText = "INSERT INTO groups (name) VALUES ('" + GetSafeString(newName) + "'); SELECT last_insert_rowid() AS RecordID;";
            long id = (long)cmd.ExecuteScalar();
            cmd.Dispose();
            Disconnect();
            return id;
        }

        /// <summary>
        /// No uniqueness check is made here. The UNIQUE constraint on groups.name makes SQLite
        /// refuse a name another group already has, and ExecuteNonQuery then throws.
        /// </summary>
        public void RenameGroup(long id, string newName) {
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "UPDATE groups SET name='" + GetSafeString(newName) + "' WHERE id=\"" + id + "\" ;";
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            Disconnect();
        }

        /// <summary>
        /// Matches on the exact stored name; an unknown old name updates no row.
        /// </summary>
        public void RenameGroup(string oldName, string newName) {
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "UPDATE groups SET name='" + GetSafeString(newName) + "' WHERE name='" + GetSafeString(oldName) + "' ;";
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            Disconnect();
        }

        /// <summary>
        /// Returns the focused item's Tag only when that item is also selected. With no focused
        /// item, or one that is focused but not selected, the result is -1.
        /// </summary>
        public long GetSlectedGroup(ListView lv) {
            ListViewItem lvItem = lv.FocusedItem;
            if (lvItem == null) {
                return -1;
            }
            if (lvItem.Selected) {
                return (long)lvItem.Tag;
            } else {
                return -1;
            }
        }

        /// <summary>
        /// Deletes the word's link rows; with idword as groupword's key there is at most one.
        /// </summary>
        public void RemoveWordFromAllGroups(long idword) {
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "DELETE FROM groupword WHERE idword=" + idword + ";";
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            Disconnect();
        }

        /// <summary>
        /// Collects the ids first and releases the reader and the connection before deleting, so no
        /// reader is open while DeleteWord runs. Each word is deleted outright, together with its
        /// link and every user's results.
        /// </summary>
        public void DeleteAllWordsFromGroup(long idgroup) {
            List<long> deletedWords = new List<long>();
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT words.id FROM words, groupword WHERE idword=words.id AND idgroup=" + idgroup;
            SQLiteDataReader r = cmd.ExecuteReader();
            while (r.Read()) {
                deletedWords.Add((long)r["id"]);
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();

            foreach (long id in deletedWords) {
                DeleteWord(id);
            }
        }

        /// <summary>
        /// Moves every word of one group into another; the emptied group itself stays.
        /// </summary>
        public void MoveWordsToGroup(long fromGroup, long toGroup) {
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            // Only idgroup changes, so each moved word still has exactly one link.
            cmd.CommandText = "UPDATE groupword SET idgroup=@to WHERE idgroup=@from;";
            cmd.Parameters.AddWithValue("@to", toGroup);
            cmd.Parameters.AddWithValue("@from", fromGroup);
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            Disconnect();
        }

        /// <summary>
        /// DeleteAllWordsFromGroup only finds links whose word row still exists; the DELETE that
        /// follows clears any links to this group that are left.
        /// </summary>
        public void RemoveAllWordsFromGroup(long idgroup) {
            DeleteAllWordsFromGroup(idgroup);

            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "DELETE FROM groupword WHERE idgroup=" + idgroup + ";";
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            Disconnect();
        }

        /// <summary>
        /// A negative id, which would mean the temp group, inserts nothing and returns -1.
        /// Otherwise the new word is linked to idGroup and its id returned.
        /// </summary>
        public long InsertWord(string lang1, string lang2, long idGroup) {
            if (idGroup < 0) {
                return -1;
            }
            long idWord = InsertWord(lang1, lang2);
            AddWordToGroup(idWord, idGroup);
            return idWord;
        }

        /// <summary>
        /// Gets the new id from last_insert_rowid in the same command. Quotes in either text are
        /// doubled by GetSafeString.
        /// </summary>
        public long InsertWord(string lang1, string lang2) {
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "INSERT INTO words (lang1, lang2) VALUES ('" + GetSafeString(lang1) + "', '" + GetSafeString(lang2) + "'); SELECT last_insert_rowid() AS RecordID;";
            long id = (long)cmd.ExecuteScalar();
            cmd.Dispose();
            Disconnect();
            return id;
        }

        /// <summary>
        /// Unlike DeleteWord, this removes only the words rows, in one transaction with one reused
        /// parameterized command. Links and results rows for these ids are left as they are.
        /// </summary>
        public void DeleteWords(List<long> wordList) {
            Connect();
            using (SQLiteTransaction transaction = con.BeginTransaction()) {
                using (SQLiteCommand cmd = con.CreateCommand()) {
                    cmd.CommandText = "DELETE FROM words WHERE id=? ;";
                    SQLiteParameter param = cmd.CreateParameter();
                    cmd.Parameters.Add(param);

                    foreach (long idword in wordList) {
                        param.Value = idword;
                        cmd.ExecuteNonQuery();
                    }
                }

                transaction.Commit();
            }

            Disconnect();
        }

        /// <summary>
        /// Deletes the word row, then its group link and every user's results; the nested calls
        /// share the connection opened here.
        /// </summary>
        public void DeleteWord(long id) {
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "DELETE FROM words WHERE id=" + id + ";";
            cmd.ExecuteNonQuery();
            RemoveWordFromAllGroups(id);
            DeleteResultForAllUsers(id);
            cmd.Dispose();
            Disconnect();
        }

        public bool WordExists(long id) {
            bool exists = false;
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT id FROM words WHERE id=" + id + ";";
            SQLiteDataReader r = cmd.ExecuteReader();
            while (r.Read()) {
                exists = true;
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return exists;
        }

        /// <summary>
        /// True only for this exact word and group pair.
        /// </summary>
        public bool WordIsInGroup(long idWord, long idGroup) {
            bool exists = false;
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM groupword WHERE idword=" + idWord + " AND idgroup=" + idGroup + ";";
            SQLiteDataReader r = cmd.ExecuteReader();
            while (r.Read()) {
                exists = true;
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return exists;
        }
        
        /// <summary>
        /// Skips the insert when this exact link already exists. Because groupword.idword is a
        /// primary key, a word already linked to a different group makes the INSERT throw, so
        /// moving a word needs its old link removed first.
        /// </summary>
        public void AddWordToGroup(long idWord, long idGroup) {
            if (WordIsInGroup(idWord, idGroup)) {
                return;
            }
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "INSERT INTO groupword (idword, idgroup) VALUES (\"" + idWord + "\", \"" + idGroup + "\");";
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            Disconnect();
        }

        /// <summary>
        /// Tags must be boxed longs; a checked temp group item yields -1 like any other id.
        /// </summary>
        public List<long> GetCheckedGroups(ListView lv) {
            List<long> l = new List<long>();
            foreach (ListViewItem lvi in lv.Items) {
                if (lvi.Checked) {
                    l.Add((long)lvi.Tag);
                }
            }
            return l;
        }

        /// <summary>
        /// Turns success and failure counts into a difficulty label and a numeric score. The label
        /// is appended as a sub-item, and the row may be tinted.
        /// </summary>
        private void ComputeDifficulty(long known, long unknown, ListViewItem lvItem) {
            string str = "";
            WordDifficulty difficulty = WordDifficulty.unknown;
            float diff = 0;
            // With no failures, a word never answered stays unknown with diff -1, and any success
            // makes it easy with diff equal to known, so more successes give a larger number.
            if (unknown == 0) {
                if (known == 0) {
                    difficulty = WordDifficulty.unknown;
                    diff = -1;
                } else {
                    difficulty = WordDifficulty.easy;
                    diff = known;
                }
            } else {
                // With no successes, diff is set by the failure count: 1 to 3 give 0.5 (normal), 4
                // to 7 give 0.3 (difficult), more give 0.2 (very difficult). Otherwise diff is the
                // ratio known/unknown.
                if (known == 0) {
                    if (unknown <= 3) {
                        diff = 0.5f;
                    }
                    if (unknown > 3 && unknown <= 7) {
                        diff = 0.3f;
                    }
                    if (unknown > 7) {
                        diff = 0.2f;
                    }
                } else {
                    diff = (float)known / unknown;
                }
                // The checks run in ascending order and each later match overwrites the earlier
                // one, so the highest threshold reached wins. Example: known 3 and unknown 4 give
                // 0.75, which passes 0.3 and 0.5 but not 0.8, so normal; known 4 and unknown 5
                // give 0.8, which is easy.
                if (diff < 0.3) {
                    difficulty = WordDifficulty.very_difficult;
                }
                if (diff >= 0.3) {
                    difficulty = WordDifficulty.difficult;
                }
                if (diff >= 0.5) {
                    difficulty = WordDifficulty.normal;
                }
                if (diff >= 0.8) {
                    difficulty = WordDifficulty.easy;
                }
            }

            // Each level gets a translated label and a pale background tint; the tint is applied
            // only when colorizeWordListByDificulty is set.
            Color c = new Color();
            switch (difficulty) {
                case WordDifficulty.unknown:
                    str = common.uiTrans.Trans("DIFF_UNKNOWN");
                    c = Color.White;
                    break;
                case WordDifficulty.easy:
                    str = common.uiTrans.Trans("DIFF_EASY");
                    c = Color.FromArgb(245, 255, 245);
                    break;
                case WordDifficulty.normal:
                    str = common.uiTrans.Trans("DIFF_NORMAL");
                    c = Color.FromArgb(245, 245, 255);
                    break;
                case WordDifficulty.difficult:
                    str = common.uiTrans.Trans("DIFF_DIFFICULT");
                    c = Color.FromArgb(255, 245, 245);
                    break;
                case WordDifficulty.very_difficult:
                    str = common.uiTrans.Trans("DIFF_VERY_DIFFICULT");
                    c = Color.FromArgb(255, 235, 235);
                    break;
                default:
                    break;
            }

            if (common.config.colorizeWordListByDificulty) {
                lvItem.BackColor = c;
            }

            // The numeric diff goes into the sub-item Tag, so comparisons can use a number rather
            // than the label.
            lvItem.SubItems.Add(str).Tag = diff;
        }

        /// <summary>
        /// Cuts the text at the first CRLF or at maxTextLengthInWordList characters, whichever
        /// comes first, and adds "..." when anything was cut. Example, with a limit above 3:
        /// "cap\r\ncaps" becomes "cap...". A one-line text no longer than the limit is returned
        /// unchanged.
        /// </summary>
        private string ShortenWord(string str) {
            int firstNL = str.IndexOf("\r\n");
            if (firstNL > common.maxTextLengthInWordList || firstNL < 0) {
                firstNL = common.maxTextLengthInWordList;
            }

            if (str.Length <= firstNL) {
                return str;
            } else {
                return str.Substring(0, firstNL) + "...";
            }
        }

        /// <summary>
        /// Fills the list with the words of the given groups, one sub-item per column in column
        /// order, while a progress dialog shows the share done and lets the user cancel. Returns
        /// the number of items added.
        /// </summary>
        public long ListWords(ListView lv, List<long> groups, Form parentForm) {
            long count = 0;

            frmDBProgress frmProgress = new frmDBProgress();
            frmProgress.DelayedShow(parentForm);

            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM words ";
            SQLiteDataReader r;

            string extension = "";
            // constructing extension to the query
            if (groups != null) {
                if (groups.Count > 0) {
                    // The results join is a LEFT JOIN limited to the current user, so words
                    // without results still appear, with NULL counters and dates.
                    extension = ", groupword LEFT JOIN results ON words.id=results.idword AND results.iduser=" + currentUser + " WHERE groupword.idword=words.id AND (";
                    long counter = 0;
                    foreach (long group in groups) {
                        if (group >= 0) {
                            if (counter > 0) {
                                extension += " OR ";
                            }
                            extension += " idgroup=" + group + " ";
                        } else {
                            if (counter > 0) {
                                extension += " OR ";
                            }
                            extension += " intemp=" + -group + " ";
                        }
                        counter++;
                    }
                    extension += " )";
                } else {
                    extension += " WHERE 1=2;";
                }
            } else {
                extension += " LEFT JOIN results ON words.id=results.idword AND results.iduser=" + currentUser + " ;";
            }

            // retrieving number of word groups for progress indication
            cmd.CommandText = "SELECT count(*) FROM words " + extension;
            // Uses the same FROM and WHERE as the data query, so the total matches the rows the
            // loop will read and can drive the progress bar.
            long maxCount = (long)cmd.ExecuteScalar();

            // retrieving wanted word groups
            cmd.CommandText = "SELECT * FROM words " + extension;

            IComparer comp = lv.ListViewItemSorter;         // workaround for the following performance problem
            lv.BeginUpdate();
            lv.Items.Clear();
            lv.ListViewItemSorter = null;                   // related to .Net framework bug - somehow the list view is repainted after each added row when the sorter is defined

            r = cmd.ExecuteReader();
            // Stops early when the progress dialog is canceled; the return value then counts only
            // the rows added so far.
            while (r.Read() && !frmProgress.canceled) {
                string lang1 = r["lang1"].ToString();
                string lang2 = r["lang2"].ToString();
                long id = (long)r["id"];
                // The item starts with empty text and the word id as Tag; a lang1 column, if
                // present, fills in the text below.
                ListViewItem lvItem = lv.Items.Add("");
                lvItem.Tag = id;

                long known = 0;
                if (r["known"] != DBNull.Value) {
                    known = (long)r["known"];
                }
                long unknown = 0;
                if (r["unknown"] != DBNull.Value) {
                    unknown = (long)r["unknown"];
                }

                // Sub-items are appended in column order, so the column order decides the sub-item
                // order.
                for (int c = 0; c < lv.Columns.Count; c++) {
                    GroupsListViewTools.ListViewColumns tag = (GroupsListViewTools.ListViewColumns)lv.Columns[c].Tag;
                    switch (tag) {
                        case GroupsListViewTools.ListViewColumns.lang1:
                            lvItem.Text = ShortenWord(lang1);
                            break;
                        case GroupsListViewTools.ListViewColumns.lang2:
                            lvItem.SubItems.Add(ShortenWord(lang2));
                            break;
                        case GroupsListViewTools.ListViewColumns.difficulty:
                            // Appends its own sub-item and may set the row's background colour.
                            ComputeDifficulty(known, unknown, lvItem);
                            break;
                        case GroupsListViewTools.ListViewColumns.learned1:
                            DateTime learned1;
                            // A missing date shows "-" and keeps DateTime.MinValue in the Tag, so
                            // comparisons on the Tag put it before any real date.
                            if (r["learned1"] == DBNull.Value) {
                                learned1 = DateTime.MinValue;
                            } else {
                                learned1 = (DateTime)r["learned1"];
                            }
                            ListViewItem.ListViewSubItem lvsi1 = new ListViewItem.ListViewSubItem();
                            if (learned1 > DateTime.MinValue) {
                                if (common.config.dateOnlyInWordsList) {
                                    lvsi1.Text = learned1.ToShortDateString();
                                } else {
                                    lvsi1.Text = learned1.ToString();
                                }
                            } else {
                                lvsi1.Text = "-";
                            }
                            lvsi1.Tag = learned1;
                            lvItem.SubItems.Add(lvsi1);
                            break;
                        case GroupsListViewTools.ListViewColumns.learned2:
                            DateTime learned2;
                            if (r["learned2"] == DBNull.Value) {
                                learned2 = DateTime.MinValue;
                            } else {
                                learned2 = (DateTime)r["learned2"];
                            }
                            ListViewItem.ListViewSubItem lvsi2 = new ListViewItem.ListViewSubItem();
                            if (learned2 > DateTime.MinValue) {
                                if (common.config.dateOnlyInWordsList) {
                                    lvsi2.Text = learned2.ToShortDateString();
                                } else {
                                    lvsi2.Text = learned2.ToString();
                                }
                            } else {
                                lvsi2.Text = "-";
                            }
                            lvsi2.Tag = learned2;
                            lvItem.SubItems.Add(lvsi2);
                            break;
                        case GroupsListViewTools.ListViewColumns.known:
                            lvItem.SubItems.Add(known.ToString());
                            break;
                        case GroupsListViewTools.ListViewColumns.unknown:
                            lvItem.SubItems.Add(unknown.ToString());
                            break;
                        default:
                            break;
                    }
                }
                count++;
                frmProgress.SetProgress(maxCount, count);
                // Lets the progress dialog repaint and register a cancel click between rows.
                Application.DoEvents();
            }
            lv.EndUpdate();       // workaround for the performance problem (look above)
            lv.ListViewItemSorter = comp;

            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            frmProgress.Close();
            return count;
        }
        
        /// <summary>
        /// A word is due when learned words are included anyway, when it was never learned, or when
        /// reusal is on and learnedWordsReusalTime days have passed since it was learned. Example:
        /// with reusal on, a reusal time of 30 and a word learned 31 days ago, the word is due.
        /// </summary>
        public bool WordShouldBeTested(DateTime learned1, DateTime learned2, int known, int unknown) {
            DateTime learned = common.GetProperLearnedTime(learned1, learned2);
            bool isLearned = false;
            if (learned != DateTime.MinValue) {
                isLearned = true;
            }
 
            // For a word never learned, adding the days to DateTime.MinValue still lands long
            // before now, but isLearned being false already makes the result true.
            bool learnedShouldBeReused = (common.config.learnedWordsReusal) && (learned + new TimeSpan(common.config.learnedWordsReusalTime, 0, 0, 0, 0) < DateTime.Now);
            if (common.config.includeLearnedWords || learnedShouldBeReused || !isLearned) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Reads the current user's results row first; a word without one gets MinValue dates and
        /// zero counts.
        /// </summary>
        public bool WordShouldBeTested(long idword) {
            DateTime learned1;
            DateTime learned2;
            int known = 0, unknown = 0;
            GetResults(idword, out learned1, out learned2, out known, out unknown);
            return WordShouldBeTested(learned1, learned2, known, unknown);
        }

        // returns number of words for the next test and if testItems are not null, fills them with those words ready for the test
        public int LoadTest(List<TestItem> testItems, List<long> groups) {
            if (testItems != null) {
                testItems.Clear();
            }
            int count = 0;

            Connect();

            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM words ";

            string extension = "";
            // constructing the required extension to the query
            if (groups != null) {
                // Builds the same filter as ListWords: an empty list matches nothing and null
                // takes every word.
                if (groups.Count > 0) {
                    extension = ", groupword LEFT JOIN results ON words.id=results.idword AND results.iduser=" + currentUser + " WHERE groupword.idword=words.id AND   (";
                    long counter = 0;
                    foreach (long group in groups) {
                        if (group >= 0) {
                            if (counter > 0) {
                                extension += " OR ";
                            }
                            extension += " idgroup=" + group + " ";
                        } else {
                            if (counter > 0) {
                                extension += " OR ";
                            }
                            extension += " intemp=" + -group + " ";
                        }
                        counter++;
                    }
                    // The closing parenthesis goes straight into the command text here, because no
                    // separate count query reuses extension.
                    cmd.CommandText += extension + " )";
                } else {
                    cmd.CommandText += " WHERE 1=2;";
                }
            } else {
                cmd.CommandText += " LEFT JOIN results ON words.id=results.idword AND results.iduser=" + currentUser + " ;";
            }
            

            // WordShouldBeTested(item.id) runs its own query while this reader is still open; its
            // nested Connect reuses the same connection.
            SQLiteDataReader r = cmd.ExecuteReader();
            while (r.Read()) {
                TestItem item = new TestItem();

                item.id = (long)r["id"];

                DateTime learned1 = DateTime.MinValue;
                DateTime learned2 = DateTime.MinValue;
                if (r["learned1"] != DBNull.Value) {
                    learned1 = (DateTime)r["learned1"];
                }
                if (r["learned2"]!=DBNull.Value) {
                    learned2 = (DateTime)r["learned2"];
                }
                // item.learned comes from the dates read in this row, while the due decision reads
                // the results again by id.
                item.learned = false;
                if (common.GetProperLearnedTime(learned1, learned2) > DateTime.MinValue) {
                    item.learned = true;
                }

                item.lang1 = r["lang1"].ToString();
                item.lang2 = r["lang2"].ToString();

                if (WordShouldBeTested(item.id)) {
                    if (testItems != null) {
                        testItems.Add(item);
                    }
                    count++;
                }
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return count;
        }

        /// <summary>
        /// Always returns true; a missing id leaves both texts empty.
        /// </summary>
        public bool GetWordsRecord(long id, out string lang1, out string lang2) {
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM words WHERE id=" + id;
            SQLiteDataReader r = cmd.ExecuteReader();
            lang1 = "";
            lang2 = "";
            while (r.Read()) {
                lang1 = r["lang1"].ToString();
                lang2 = r["lang2"].ToString();
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return true;
        }

        /// <summary>
        /// True when the current user has a results row for the word.
        /// </summary>
        public bool ResultsExists(long idword) {
            bool exists = false;
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM results WHERE iduser='" + currentUser + "' AND idword='" + idword + "';";
            SQLiteDataReader r = cmd.ExecuteReader();
            if (r.Read()) {
                exists = true;
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return exists;
        }

        /// <summary>
        /// Overload that drops the temp flag.
        /// </summary>
        public bool GetResults(long idword, out DateTime learned1, out DateTime learned2, out int known, out int unknown) {
            int intemp;
            return GetResults(idword, out learned1, out learned2, out known, out unknown, out intemp);
        }

        /// <summary>
        /// When no row exists the outputs are MinValue dates and zero counts, and the return value
        /// tells the two cases apart. The casts in the read branch expect every column of the row
        /// to be set, as InsertResults writes them.
        /// </summary>
        public bool GetResults(long idword, out DateTime learned1, out DateTime learned2, out int known, out int unknown, out int intemp) {
            long count = 0;
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM results WHERE iduser='" + currentUser + "' AND idword='" + idword + "';";
            SQLiteDataReader r = cmd.ExecuteReader();
            learned1 = DateTime.MinValue;
            learned2 = DateTime.MinValue;
            known = 0;
            unknown = 0;
            intemp = 0;
            if (r.Read()) {
                learned1 = (DateTime)r["learned1"];
                learned2 = (DateTime)r["learned2"];
                known = (int)(long)r["known"];
                unknown = (int)(long)r["unknown"];
                intemp = (int)(long)r["intemp"];
                count++;
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();

            if (count > 0) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Records the dates with zero counts and no temp flag.
        /// </summary>
        public bool InsertResults(long idword, DateTime learned1, DateTime learned2) {
            return InsertResults(idword, learned1, learned2, 0, 0, 0);
        }

        /// <summary>
        /// Dates are stored as text in common.SQLiteDateTimeFormat with the invariant culture, so
        /// the stored form does not depend on the machine's locale. Negative counts are clamped to
        /// 0. No existing-row check is made here; UpdateResults does that before calling in.
        /// </summary>
        public bool InsertResults(long idword, DateTime learned1, DateTime learned2, int known, int unknown, int intemp) {
            string learnedStr1 = learned1.ToString(common.SQLiteDateTimeFormat, CultureInfo.InvariantCulture);
            string learnedStr2 = learned2.ToString(common.SQLiteDateTimeFormat, CultureInfo.InvariantCulture);
            if (known < 0) {
                known = 0;
            }
            if (unknown < 0) {
                unknown = 0;
            }
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            // The numbers go in as quoted text; SQLite's INTEGER column affinity stores them as
            // integers.
            cmd.CommandText = "INSERT INTO results (iduser, idword, learned1, learned2, known, unknown, intemp) VALUES ('" + curUser + "' , '" + idword + "' , '" + learnedStr1 + "' , '" + learnedStr2 + "' , '" + known + "' , '" + unknown + "' , '" + intemp + "' );";
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            Disconnect();
            return true;
        }

        /// <summary>
        /// Removes every results row of the given user, whoever is current.
        /// </summary>
        public void DeleteResultsForUser(long iduser) {
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "DELETE FROM results WHERE iduser='" + iduser + "';";
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            Disconnect();
        }

        /// <summary>
        /// Removes this word's results for every user.
        /// </summary>
        public void DeleteResultForAllUsers(long idword) {
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "DELETE FROM results WHERE idword='" + idword + "';";
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            Disconnect();
        }

        /// <summary>
        /// Removes only the current user's results row for the word.
        /// </summary>
        public void DeleteResult(long idword) {
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "DELETE FROM results WHERE idword='" + idword + "' AND iduser='" + currentUser + "';";
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            Disconnect();
        }

        /// <summary>
        /// Inserts when the current user has no row for the word yet. An update whose dates are
        /// both MinValue and whose counts and temp flag are all zero deletes the row instead of
        /// storing empty values.
        /// </summary>
        public void UpdateResults(long idword, DateTime learned1, DateTime learned2, int known, int unknown, int intemp) {
            if (!ResultsExists(idword)) {
                InsertResults(idword, learned1, learned2, known, unknown, intemp);
                return;
            }

            if (learned1 == DateTime.MinValue && learned2 == DateTime.MinValue && known == 0 && unknown == 0 && intemp == 0) {
                DeleteResult(idword);
            }

            string learnedStr1 = learned1.ToString(common.SQLiteDateTimeFormat, CultureInfo.InvariantCulture);
            string learnedStr2 = learned2.ToString(common.SQLiteDateTimeFormat, CultureInfo.InvariantCulture);
            if (known < 0) {
                known = 0;
            }
            if (unknown < 0) {
                unknown = 0;
            }
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            // Matches on both word and current user, so other users' rows for the same word are
            // untouched.
            cmd.CommandText = "UPDATE results SET learned1='" + learnedStr1 + "', learned2='" + learnedStr2 + "', known='" + known + "', unknown='" + unknown + "', intemp='" + intemp + "' WHERE idword='" + idword + "' AND iduser='" + currentUser + "';";
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            Disconnect();
        }

        /// <summary>
        /// null means "leave that column unchanged"; both null is a no-op that still returns true.
        /// </summary>
        public bool UpdateWordsRecord(long id, string lang1, string lang2) {
            if (lang1 == null && lang2 == null) {
                return true;
            }
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "UPDATE words SET ";
            if (lang1 != null) {
                cmd.CommandText += " lang1='" + GetSafeString(lang1) + "' , ";
            }
            if (lang2 != null) {
                cmd.CommandText += " lang2='" + GetSafeString(lang2) + "' , ";
            }
            // Each SET clause ends in " , ", which is why exactly three characters are cut after
            // the last one.
            cmd.CommandText = cmd.CommandText.Remove(cmd.CommandText.Length - 3, 3);  // removing last ','
            cmd.CommandText += " WHERE id='" + id + "' ";
            cmd.CommandText += ";";
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            Disconnect();
            return true;
        }

        /// <summary>
        /// Accepts only ASCII digits and lowercase a to z. The text passed in is already
        /// lowercased, so accented and other non-ASCII letters are dropped.
        /// </summary>
        private bool IsAlphaNumeric(char chr) {
            if (chr>='0' && chr<='9') {
                return true;
            }
            if (chr >= 'a' && chr <= 'z') {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The base is the lowercased name with only a-z and 0-9 kept, so "Ann Lee" becomes
        /// "annlee"; a name with none of them gets "user". If that is taken, the suffixes 2, 3 and
        /// so on are tried in order.
        /// </summary>
        private string GetNewCfgName(string name) {
            string newName = SimplifyUserName(name);
            string firstguess = "";
            // Keeps only the accepted characters in their original order.
            for (int c = 0; c < newName.Length; c++) {
                if (IsAlphaNumeric(newName[c])) {
                    firstguess += newName[c];
                }
            }
            if (firstguess == "") firstguess = "user";
            string testname = firstguess;
            int counter = 2;
            // CfgNameExists lowercases its argument, which changes nothing here since every
            // candidate is already lowercase.
            while (CfgNameExists(testname)) {
                testname = firstguess + counter;
                counter++;
            }
            return testname;
        }

        /// <summary>
        /// User identity ignores case: "ABC" and "abc" share one simplename, and the name lookups
        /// go through it.
        /// </summary>
        private string SimplifyUserName(string name) {
            return name.ToLowerInvariant();
        }

        /// <summary>
        /// Holds one users row as read by listUsers, with the integer flags turned into bools.
        /// </summary>
        internal class UserInfo {
            public UserInfo() {
            }
            internal long id;
            internal string name = "";
            internal string simplename = "";
            internal string cfgname = "";
            internal bool current = false;
            internal bool autoload = false;
        }

        /// <summary>
        /// Compares on simplename, so the check ignores case.
        /// </summary>
        public bool UserExists(string name) {
            string newName = SimplifyUserName(name);
            bool exists = false;
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM users WHERE simplename='" + GetSafeString(newName) + "';";
            SQLiteDataReader r = cmd.ExecuteReader();
            while (r.Read()) {
                exists = true;
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return exists;
        }

        public bool CfgNameExists(string name) {
            string newName = SimplifyUserName(name);
            bool exists = false;
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM users WHERE cfgname='" + GetSafeString(newName) + "';";
            SQLiteDataReader r = cmd.ExecuteReader();
            while (r.Read()) {
                exists = true;
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return exists;
        }

        /// <summary>
        /// Any row with this id makes the result true; the currentUser setter relies on it to
        /// reject unknown ids.
        /// </summary>
        public bool UserExists(long id) {
            bool exists = false;
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM users WHERE id=\"" + id + "\";";
            SQLiteDataReader r = cmd.ExecuteReader();
            while (r.Read()) {
                exists = true;
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return exists;
        }

        /// <summary>
        /// Returns -1 without inserting when the name is taken in any letter case. Otherwise it
        /// stores the name as given, its lowercase form and a fresh cfgname, with autoload and
        /// current off. GetNewCfgName runs its own queries on the connection already open here.
        /// </summary>
        public long InsertUser(string name) {
            if (UserExists(name)) {
                return -1;
            }

            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "INSERT INTO users (name, simplename, cfgname, autoload, current) VALUES ('" + GetSafeString(name) + "' , '" + GetSafeString(SimplifyUserName(name)) + "' , '" + GetSafeString(GetNewCfgName(name)) + "', '0', '0' ); SELECT last_insert_rowid() AS RecordID;";
            long id = (long)cmd.ExecuteScalar();
            cmd.Dispose();
            Disconnect();
            return id;
        }

        /// <summary>
        /// Turns autoload off for every user.
        /// </summary>
        public void ClearUserToAutoload() {
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "UPDATE users SET autoload=0 ;";
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            Disconnect();
        }

        /// <summary>
        /// Turns autoload off for one user only.
        /// </summary>
        public void ClearUserToAutoload(long id) {
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "UPDATE users SET autoload=0 WHERE id=" + id + ";";
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            Disconnect();
        }

        /// <summary>
        /// Clearing first keeps at most one user marked; an unknown id leaves none marked.
        /// </summary>
        public void SetUserToAutoload(long id) {
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "UPDATE users SET autoload=0 WHERE autoload=1;";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "UPDATE users SET autoload=1 WHERE id=" + id + ";";
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            Disconnect();
        }

        /// <summary>
        /// Moves the current flag in the table only; curUser in this object is changed by the
        /// currentUser setter, not here.
        /// </summary>
        public void SetCurrentUser(long id) {
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "UPDATE users SET current=0 WHERE current=1;";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "UPDATE users SET current=1 WHERE id=" + id + ";";
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            Disconnect();
        }

        /// <summary>
        /// Returns the first user with autoload set, or -1 when there is none.
        /// </summary>
        public long GetUserToAutoload() {
            long id = -1;
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM users WHERE autoload=1;";
            SQLiteDataReader r = cmd.ExecuteReader();
            if (r.Read()) {
                id = (long)r["id"];
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return id;
        }

        /// <summary>
        /// Returns the first user marked current, or -1 when there is none.
        /// </summary>
        public long GetCurrentUser() {
            long id = -1;
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM users WHERE current=1;";
            SQLiteDataReader r = cmd.ExecuteReader();
            if (r.Read()) {
                id = (long)r["id"];
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return id;
        }

        /// <summary>
        /// Returns an empty string when no user has this id.
        /// </summary>
        public string GetUserName(long id) {
            string name = "";
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM users WHERE id=\"" + id + "\";";
            SQLiteDataReader r = cmd.ExecuteReader();
            if (r.Read()) {
                name = r["name"].ToString();
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return name;
        }

        /// <summary>
        /// Returns an empty string when no user has this id.
        /// </summary>
        public string GetUserSimpleName(long id) {
            string simpleName = "";
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM users WHERE id=\"" + id + "\";";
            SQLiteDataReader r = cmd.ExecuteReader();
            if (r.Read()) {
                simpleName = r["simplename"].ToString();
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return simpleName;
        }

        /// <summary>
        /// Returns an empty string when no user has this id.
        /// </summary>
        public string GetUserCfgName(long id) {
            string cfgName = "";
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM users WHERE id=\"" + id + "\";";
            SQLiteDataReader r = cmd.ExecuteReader();
            if (r.Read()) {
                cfgName = r["cfgname"].ToString();
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return cfgName;
        }

        /// <summary>
        /// Looks up by the lowercase form, so any letter case finds the user; -1 when there is
        /// none.
        /// </summary>
        public long GetUserID(string name) {
            long id = -1;
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM users WHERE simplename='" + GetSafeString(SimplifyUserName(name)) + "';";
            SQLiteDataReader r = cmd.ExecuteReader();
            while (r.Read()) {
                id = (long)r["id"];
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return id;
        }

        /// <summary>
        /// A name with no matching user does nothing.
        /// </summary>
        public void DeleteUser(string name) {
            long id = GetUserID(name);
            if (id < 0) {
                return;
            }
            DeleteUser(id);
        }

        /// <summary>
        /// Deletes the users row, then every results row of that user; curUser is not changed.
        /// </summary>
        public void DeleteUser(long id) {
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "DELETE FROM users WHERE id=" + id + ";";
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            DeleteResultsForUser(id);
            Disconnect();
        }

        /// <summary>
        /// Reads every user, then sorts the list by display name with UserInfoComparer. The direct
        /// casts rely on the NOT NULL columns of users.
        /// </summary>
        public List<UserInfo> listUsers() {
            List<UserInfo> l = new List<UserInfo>();
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM users;";
            SQLiteDataReader r = cmd.ExecuteReader();
            while (r.Read()) {
                UserInfo u = new UserInfo();
                u.id = (long)r["id"];
                u.name=(string)r["name"];
                u.simplename=(string)r["simplename"];
                u.cfgname=(string)r["cfgname"];
                // The integer flags become bools: any non-zero value counts as set.
                u.autoload=((long)r["autoload"]!=0);
                u.current=((long)r["current"]!=0);
                l.Add(u);
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();

            UserInfoComparer comp = new UserInfoComparer();
            l.Sort(comp);

            return l;
        }

        /// <summary>
        /// string.CompareTo compares using the current culture, so the order follows the machine's
        /// language rules.
        /// </summary>
        public class UserInfoComparer : IComparer<UserInfo> {
            public int Compare(UserInfo x, UserInfo y) {
                return x.name.CompareTo(y.name);
            }
        }

        public long ListUsers(ComboBox cb) {
            return ListUsers(cb, 0);
        }

        /// <summary>
        /// Same shape as ListGroups(ComboBox, int): names in query order, unsorted unlike
        /// listUsers, and selIndex is applied only when at least one user was added.
        /// </summary>
        public long ListUsers(ComboBox cb, int selIndex) {
            long countRecords = 0;
            Connect();
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = "SELECT * FROM users;";
            SQLiteDataReader r = cmd.ExecuteReader();
            cb.BeginUpdate();
            cb.Items.Clear();
            while (r.Read()) {
                cb.Items.Add(r["name"].ToString());
                countRecords++;
            }
            cb.EndUpdate();
            if (countRecords > 0) {
                cb.SelectedIndex = selIndex;
            } else {
                cb.SelectedIndex = -1;
            }
            r.Close(); r.Dispose();
            cmd.Dispose();
            Disconnect();
            return countRecords;
        }

        /// <summary>
        /// Doubles each single quote so the text stays inside a '...' SQL literal: it's becomes
        /// it''s. The value must not be null.
        /// </summary>
        private string GetSafeString(string str) {
            string safeStr = str.Replace("'", "''");
            return safeStr;
        }
    }
}
