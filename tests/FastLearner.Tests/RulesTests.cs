/*
 * Checks the rules of the database layer, the test runner and the translation loader by calling
 * common.mainDB, common.mainTest and Translation directly, without windows, and asserting the
 * numbers they return. Most tests start from ProgramHost.NewProfile, whose fresh database holds
 * the Clothes group of 17 items, addressed here by ids starting at 1. Result rows written through
 * UpdateResults set up learned, answered and temporary-group states before the counts are read.
 * Settings in common.config are changed between calls because the counts read them on every call.
 * The translation tests write small .cut files into their own data folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using FastLearner;
using Xunit;

namespace FastLearner.Tests
{
    public class DatabaseRulesTests
    {
        [Fact]
        public void NewGroupsAndProfilesGetFreeNames()
        {
            ProgramHost.NewProfile("Ann Lee");
            common.mainDB.InsertGroup("Food");
            // A taken group name gets a number appended, starting at 2: Food is taken, so the
            // second insert yields Food2 and the third Food3.
            Assert.Equal("Food2", common.mainDB.GetGroupName(common.mainDB.InsertGroup("Food")));
            Assert.Equal("Food3", common.mainDB.GetGroupName(common.mainDB.InsertGroup("Food")));

            // Profile names clash regardless of case, and a clash returns -1 in place of an id.
            Assert.Equal(-1, common.mainDB.InsertUser("ANN LEE"));
            // The config name is reduced from the profile name: Ann-Lee reduces to annlee, which
            // Ann Lee already holds, so 2 is appended.
            Assert.Equal("annlee2", common.mainDB.GetUserCfgName(common.mainDB.InsertUser("Ann-Lee")));
            // A name whose letters are all dropped by that reduction falls back to user.
            Assert.Equal("user", common.mainDB.GetUserCfgName(common.mainDB.InsertUser("Иван")));
        }

        [Fact]
        public void LearnedItemsAreTestedOnlyWhenIncludedOrDueForReuse()
        {
            ProgramHost.NewProfile();
            long clothes = common.mainDB.GetGroupID("Clothes");
            // Item 1 is learned today and item 2 eight days ago; with reuse on, item 2 is due
            // again, so of 17 items 2 count as learned and 17 - 2 + 1 = 16 are to be tested.
            common.mainDB.UpdateResults(1, DateTime.Now, DateTime.MinValue, 1, 0, 0);
            common.mainDB.UpdateResults(2, DateTime.Now.AddDays(-8), DateTime.MinValue, 1, 0, 0);
            int all, learned, toTest;

            common.mainDB.GetGroupInfo(clothes, out all, out learned, out toTest);
            Assert.Equal(new[] { 17, 2, 16 }, new[] { all, learned, toTest });

            // Without reuse both learned items leave the test: 17 - 2 = 15.
            common.config.learnedWordsReusal = false;
            common.mainDB.GetGroupInfo(clothes, out all, out learned, out toTest);
            Assert.Equal(15, toTest);

            // An inverted test reads the second learned date, which neither row set, so nothing
            // counts as learned and all 17 are testable.
            common.config.inversedTest = true;
            common.mainDB.GetGroupInfo(clothes, out all, out learned, out toTest);
            Assert.Equal(new[] { 0, 17 }, new[] { learned, toTest });

            common.config.inversedTest = false;
            common.config.includeLearnedWords = true;
            // With learned items included, the whole group loads and LoadTest returns 17.
            Assert.Equal(17, common.mainDB.LoadTest(null, new List<long> { clothes }));
        }

        [Fact]
        public void DeletingAGroupDeletesItsItemsAndTheirResults()
        {
            ProgramHost.NewProfile();
            // The last argument puts item 3 in the temporary group, as the temporary-group tests
            // use it, so the deletion must clear its row, its result and its temporary-group
            // entry.
            common.mainDB.UpdateResults(3, DateTime.MinValue, DateTime.MinValue, 2, 0, 1);

            common.mainDB.DeleteGroup("Clothes");

            Assert.False(common.mainDB.WordExists(3));
            Assert.False(common.mainDB.ResultsExists(3));
            Assert.Equal(0, common.mainDB.GetNumberOfTempGroupItems());
        }

        [Fact]
        public void ItemListShowsDifficultyFromTheAnswerCounts()
        {
            ProgramHost.NewProfile();
            // Items 1 to 4 get different pairs of answer counts and item 5 none, so each row maps
            // to its own difficulty label; item 5, with no row, reads as unknown.
            common.mainDB.UpdateResults(1, DateTime.MinValue, DateTime.MinValue, 4, 5, 0);
            common.mainDB.UpdateResults(2, DateTime.MinValue, DateTime.MinValue, 2, 5, 0);
            common.mainDB.UpdateResults(3, DateTime.MinValue, DateTime.MinValue, 0, 8, 0);
            common.mainDB.UpdateResults(4, DateTime.MinValue, DateTime.MinValue, 0, 2, 0);
            ListView lv = new ListView();
            // Columns are matched by the ListViewColumns value in their Tag, so sub-item 1 below
            // holds the difficulty text.
            lv.Columns.Add("").Tag = GroupsListViewTools.ListViewColumns.name;
            lv.Columns.Add("").Tag = GroupsListViewTools.ListViewColumns.difficulty;

            common.mainDB.ListWords(lv, new List<long> { common.mainDB.GetGroupID("Clothes") }, null);

            Dictionary<long, string> difficulty = new Dictionary<long, string>();
            foreach (ListViewItem item in lv.Items)
                difficulty[(long)item.Tag] = item.SubItems[1].Text;
            Assert.Equal(common.uiTrans.Trans("DIFF_EASY"), difficulty[1]);
            Assert.Equal(common.uiTrans.Trans("DIFF_DIFFICULT"), difficulty[2]);
            Assert.Equal(common.uiTrans.Trans("DIFF_VERY_DIFFICULT"), difficulty[3]);
            Assert.Equal(common.uiTrans.Trans("DIFF_NORMAL"), difficulty[4]);
            Assert.Equal(common.uiTrans.Trans("DIFF_UNKNOWN"), difficulty[5]);
        }

        [Fact]
        public void ItemListCutsTextsOnlyPastThirtyCharacters()
        {
            ProgramHost.NewProfile();
            long group = common.mainDB.InsertGroup("Long");
            // Exactly 30 characters stay whole; 31 are cut to the first 30 followed by three dots.
            string thirty = new string('a', 30);
            common.mainDB.InsertWord(thirty, "b", group);
            common.mainDB.InsertWord(thirty + "c", "b", group);
            ListView lv = new ListView();
            lv.Columns.Add("").Tag = GroupsListViewTools.ListViewColumns.name;

            common.mainDB.ListWords(lv, new List<long> { group }, null);

            Assert.Equal(new[] { thirty, thirty + "..." }, new[] { lv.Items[0].Text, lv.Items[1].Text });
        }

        [Fact]
        public void TheTemporaryGroupCountsOnlyTheCurrentProfilesExistingItems()
        {
            ProgramHost.NewProfile("Ann");
            // Ann flags item 1; Bob flags items 2 and 3 and then deletes item 3, so only item 2
            // should count for Bob, giving 1 word and 1 to test.
            common.mainDB.UpdateResults(1, DateTime.MinValue, DateTime.MinValue, 0, 0, 1);
            common.mainDB.currentUser = common.mainDB.InsertUser("Bob");
            common.mainDB.UpdateResults(2, DateTime.MinValue, DateTime.MinValue, 0, 0, 1);
            common.mainDB.UpdateResults(3, DateTime.MinValue, DateTime.MinValue, 0, 0, 1);
            common.mainDB.DeleteWords(new List<long> { 3 });
            int words, learned, toTest;

            common.mainDB.GetTempGroupInfo(-1, out words, out learned, out toTest);

            Assert.Equal(new[] { 1, 1 }, new[] { words, toTest });
        }
    }

    public class TestRulesTests
    {
        /// <summary>
        /// Loads Clothes into the shared test runner on a fresh profile and returns the id of the
        /// item shown first.
        /// </summary>
        static long LoadClothes()
        {
            ProgramHost.NewProfile();
            common.mainTest.LoadTest(new List<long> { common.mainDB.GetGroupID("Clothes") });
            return common.mainTest.currentWord;
        }

        [Fact]
        public void LearnedDatesReadBackUnderACultureWithAnotherTimeSeparator()
        {
            ProgramHost.NewProfile();
            System.Globalization.CultureInfo was = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Sets fi-FI on the thread so that culture-dependent date formatting would differ from
            // the default; the finally block restores the old culture for later tests on the same
            // thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fi-FI");
            try
            {
                DateTime learned = new DateTime(2024, 5, 1, 14, 30, 0);
                common.mainDB.UpdateResults(1, learned, DateTime.MinValue, 1, 0, 0);
                DateTime learned1, learned2;
                int known, unknown;
                common.mainDB.GetResults(1, out learned1, out learned2, out known, out unknown);
                // The stored date must read back equal, so the result store cannot depend on the
                // thread culture's date and time format.
                Assert.Equal(learned, learned1);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = was;
            }
        }

        [Fact]
        public void AnInvertedTestRecordsTheSecondLearnedDate()
        {
            long id = LoadClothes();
            // Set after loading, so the flag is read when the item is marked: only the second
            // learned date is written, and known becomes 1.
            common.config.inversedTest = true;

            common.mainTest.MarkAsLearned();

            DateTime learned1, learned2;
            int known, unknown;
            common.mainDB.GetResults(id, out learned1, out learned2, out known, out unknown);
            Assert.Equal(DateTime.MinValue, learned1);
            Assert.NotEqual(DateTime.MinValue, learned2);
            Assert.Equal(1, known);
        }

        [Fact]
        public void KnowingANeverLearnedItemInAnInvertedTestDoesNotLearnIt()
        {
            ProgramHost.NewProfile();
            common.config.inversedTest = true;
            common.mainTest.LoadTest(new List<long> { common.mainDB.GetGroupID("Clothes") });

            // With the test inverted and no learned dates, knowing the item removes it from the
            // rest (16 of 17 left) but does not count it as learned.
            common.mainTest.MarkAsKnown();

            Assert.Equal(0, common.mainTest.learned);
            Assert.Equal(16, common.mainTest.restCount);
        }

        [Fact]
        public void KnowingAReusedLearnedItemLearnsItAgain()
        {
            ProgramHost.NewProfile();
            // Every item was learned 30 days ago, so with reuse on all 17 are due, and knowing one
            // counts it as learned again.
            for (long id = 1; id <= 17; id++)
                common.mainDB.UpdateResults(id, DateTime.Now.AddDays(-30), DateTime.MinValue, 1, 0, 0);
            common.mainTest.LoadTest(new List<long> { common.mainDB.GetGroupID("Clothes") });

            common.mainTest.MarkAsKnown();

            Assert.Equal(1, common.mainTest.learned);
            Assert.Equal(16, common.mainTest.restCount);
        }

        [Fact]
        public void AutoRemoveTakesAnsweredItemsOutOfTheTemporaryGroupButNotOneJustPutThere()
        {
            LoadClothes();
            common.config.autoRemoveFromTemp = true;
            // All 17 go into the temporary group; answering the current item takes it out, leaving
            // 16.
            common.mainTest.AddAllToTemp();

            common.mainTest.MarkAsUnknown();
            Assert.Equal(16, common.mainDB.GetNumberOfTempGroupItems());

            // The next item is still in the group; AddToTemp on it makes it one just put there, so
            // answering it leaves the count at 16, not 15.
            common.mainTest.AddToTemp();
            common.mainTest.MarkAsUnknown();
            Assert.Equal(16, common.mainDB.GetNumberOfTempGroupItems());
        }

        [Fact]
        public void TheTestEndsWhenOnlyRecentlyShownItemsAreLeft()
        {
            LoadClothes();
            common.config.askToEndBeforeDeadEnd = false;
            // The loop relies on each MarkAsMemorized call lowering restCount by one.
            while (common.mainTest.restCount > 2)
                common.mainTest.MarkAsMemorized();
            Assert.False(common.mainTest.finished);

            // Both remaining items stay in the rest when answered unknown, yet once both have just
            // been shown the runner finishes with 2 left.
            common.mainTest.MarkAsUnknown();
            Assert.False(common.mainTest.finished);
            common.mainTest.MarkAsUnknown();

            Assert.True(common.mainTest.finished);
            Assert.Equal(2, common.mainTest.restCount);
        }
    }

    public class TranslationRulesTests
    {
        [Fact]
        public void OnlyFilesWithTheFullHeaderAreTranslations()
        {
            string dir = ProgramHost.NewDataFolder();
            Translation trans = new Translation();
            trans.LoadTranslation(common.GetTranslationsPath() + common.defaultTranslationFile);
            // The full header; each bad variant below breaks one part of it: a wrong marker line,
            // an empty language, author and email in swapped order, or no culture line.
            string header = "---CUTranslation---\nlanguage=X\nauthor=\nemail=\nwww=\nculture=x\n";
            string[] bad = {
                header.Replace("---CUTranslation---", "---Translation---"),
                header.Replace("language=X", "language="),
                header.Replace("author=\nemail=", "email=\nauthor="),
                header.Replace("culture=x\n", "")
            };

            Assert.True(trans.IsValidTranslationFile(Write(dir, "good", header)));
            foreach (string text in bad)
            {
                string file = Write(dir, "bad", text + "OK_BTN=Bad");
                Assert.False(trans.IsValidTranslationFile(file));
                // After a rejected file is loaded, the language and texts are still those of the
                // default file: English and OK.
                trans.LoadTranslation(file);
                Assert.Equal("English", trans.language);
                Assert.Equal("OK", trans.Trans("OK_BTN"));
            }
        }

        [Fact]
        public void TextsTakeInsertsNewLinesAndPercentSigns()
        {
            string dir = ProgramHost.NewDataFolder();
            Translation trans = new Translation();
            // %0 and %1 take the arguments, %n becomes a new line, %% a single percent sign, and
            // only the first = separates the key from its text.
            trans.LoadTranslation(Write(dir, "t", "---CUTranslation---\nlanguage=X\nauthor=\nemail=\nwww=\nculture=x\nA=%0 of %1%n100%% a=b\n"));

            Assert.Equal("3 of 5\n100% a=b", trans.Trans("A", "3", "5"));
            // An unknown key comes back unchanged, which the key-coverage test in SettingsTests
            // relies on.
            Assert.Equal("MISSING", trans.Trans("MISSING"));
        }

        static string Write(string dir, string name, string text)
        {
            string file = Path.Combine(dir, name + ".cut");
            File.WriteAllText(file, text);
            return file;
        }
    }
}
