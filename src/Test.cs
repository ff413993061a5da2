/*
 * Runs a word test over word pairs loaded from the database. LoadTest hands the item list to
 * common.mainDB.LoadTest and picks a first word. The known, unknown and learned answer methods
 * update session counters and rewrite the word's stored results by read-modify-write, then call
 * SelectRandomWord. Known, learned and memorized words leave the list, while unknown words stay
 * and come back later. Selection is random but avoids recently shown ids, and it can end the test
 * early when only a few recently shown items remain. The lang1 and lang2 properties swap sides for
 * an inversed test.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

namespace FastLearner
{
    /// <summary>
    /// One word pair in a running test, with its id, learned flag and known and unknown counts for
    /// this session.
    /// </summary>
    class TestItem
    {
        public string lang1;
        public string lang2;
        public bool learned;
        public long id;
        public int known;
        public int unknown;
    }

    class Test
    {
        /// <summary>
        /// Counts answers marked known or learned; a reused learned word counts once, because
        /// MarkAsKnown hands it to MarkAsLearned and returns.
        /// </summary>
        public int positive
        {
            get { return _positive; }
        }
        
        public int negative
        {
            get { return _negative; }
        }
        
        public int learned
        {
            get { return _learned; }
        }
        
        /// <summary>
        /// True only after the user answered No to the few-items-left prompt; LoadTest resets it.
        /// </summary>
        public bool inDeadEnd
        {
            get { 
                if (deadEndMsgBoxResult == DeadEndMsgBoxResult.no)
                    return true;

                return false;
            }
        }


        private enum DeadEndMsgBoxResult {notDisplayed = 0, yes, no}
        private DeadEndMsgBoxResult deadEndMsgBoxResult = Test.DeadEndMsgBoxResult.notDisplayed;

        private const int skipRounds = 3; // how long(count) skip words

        /// <summary>
        /// The number returned by the database load; unlike restCount it does not shrink as items
        /// are removed.
        /// </summary>
        public int count
        {
            get { return _count; }
        }

        private int _count;
        private List<TestItem> testItems = new List<TestItem>();
        /// <summary>
        /// Ids of recently shown words, oldest first; SelectRandomWord trims it from the front and
        /// appends each pick.
        /// </summary>
        internal List<long> itemsToSkip = new List<long>();
        private int _currentWordIndex;
        public int restCount
        {
            get { return testItems.Count; }
        }
        /// <summary>
        /// Has no range check, unlike lang1 and lang2, so it requires a current item.
        /// </summary>
        public long currentWord
        {
            get { return testItems[_currentWordIndex].id; }
        }
        public int currentWordIndex
        {
            get { return _currentWordIndex; }
        }
        public bool finished
        {
            get { return _finished; }
        }
        /// <summary>
        /// Starts true, so the test counts as finished until LoadTest runs.
        /// </summary>
        private bool _finished = true;
        private int _positive = 0;
        private int _negative = 0;
        private int _learned = 0;

        public string lang1
        {
            get
            {
                // Returns an empty string when no valid item is current, for example when the last
                // item was removed and the index still points past the end.
                if (currentWordIndex < 0 || currentWordIndex > testItems.Count -1)
                    return "";
                if (common.config.inversedTest)
                    return testItems[currentWordIndex].lang2;
                else
                    return testItems[currentWordIndex].lang1;
            }
        }

        public string lang2
        {
            get
            {
                if (currentWordIndex < 0 || currentWordIndex > testItems.Count - 1)
                    return "";
                if (common.config.inversedTest)
                    return testItems[currentWordIndex].lang1;
                else
                    return testItems[currentWordIndex].lang2;
            }
        }

        /// <summary>
        /// Id of the word put into temp during its current showing, or -1 for none;
        /// SelectRandomWord resets it on each pick.
        /// </summary>
        private long _autoRemoveFromTempSkipID = -1;

        public void LoadTest(List<long> groups)
        {
            itemsToSkip.Clear();
            _count = common.mainDB.LoadTest(testItems, groups);
            _finished = false;
            _positive = 0;
            _negative = 0;
            _learned = 0;
            deadEndMsgBoxResult = DeadEndMsgBoxResult.notDisplayed;

            // No word is selected when the load returned no items.
            if (_count == 0)
                return;

            SelectRandomWord();
        }

        private bool IsInSkiped(long id)
        {
            foreach (long skipped in itemsToSkip)
                if (skipped == id)
                    return true;

            return false;
        }

        /// <summary>
        /// True when every remaining item's id is in the recently shown list.
        /// </summary>
        private bool RestInSkipped()
        {
            foreach (TestItem ti in testItems)
            {
                if (!(IsInSkiped(ti.id)))
                    return false;
            }

            return true;
        }

        public void SelectRandomWord()
        {
            Thread.Sleep(1); //random number genartor seemed to return same numbers in fast sequence;
            Random rnd = new Random();
            if (testItems.Count <= 0)
            {
                _finished = true;
                return;
            }

            // Dead-end check: with deadEndCount 3 and two items left, both recently shown, the
            // test would only cycle between them. A Yes ends the test. A No is stored, so the
            // prompt is not shown again in this test and selection goes on. When asking is off,
            // the test ends at once.
            if (common.config.endTestBeforeDeadEnd && testItems.Count <= common.config.deadEndCount && RestInSkipped())
            {
                if (common.config.askToEndBeforeDeadEnd)
                {
                    if (deadEndMsgBoxResult == DeadEndMsgBoxResult.notDisplayed)
                    {
                        if (MessageBox.Show(common.uiTrans.Trans("TEST_FEW_ITEMS_LEFT"),
                            common.mainForm.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            deadEndMsgBoxResult = DeadEndMsgBoxResult.yes;
                        else
                            deadEndMsgBoxResult = DeadEndMsgBoxResult.no;
                    }
                }
                else
                    deadEndMsgBoxResult = DeadEndMsgBoxResult.yes;

                if (deadEndMsgBoxResult == DeadEndMsgBoxResult.yes)
                {
                    _finished = true;
                    return;
                }
            }

            // Keeps only the newest deadEndCount ids; with five ids and a limit of 3, the two
            // oldest are dropped.
            if (itemsToSkip.Count > common.config.deadEndCount)
                itemsToSkip.RemoveRange(0, itemsToSkip.Count - common.config.deadEndCount);
            
            // Leaves fewer skipped ids than remaining items, so with distinct ids at least one
            // item can be drawn and the loop ends. With one item left its id is removed, so that
            // word can be shown again straight away.
            if (itemsToSkip.Count >= testItems.Count)
                itemsToSkip.RemoveRange(0, itemsToSkip.Count - testItems.Count + 1);

            int randNum;
            do
            {
                randNum = rnd.Next(0, testItems.Count);                
            }while (IsInSkiped(testItems[randNum].id));
            
            _currentWordIndex = randNum;
            itemsToSkip.Add(testItems[randNum].id);
            _autoRemoveFromTempSkipID = -1;
        }

        /// <summary>
        /// Works from the stored counts, not the item's own, adds one to known, and removes the
        /// item before picking the next.
        /// </summary>
        internal void MarkAsKnown()
        {
            /* if configured to enhance performance on learned and reused words */
            if (common.config.reusedWordsAutoLearned && testItems[_currentWordIndex].learned)
            {
                MarkAsLearned();
                return;
            }

            _positive++;
            testItems[_currentWordIndex].known++;

            DateTime learned1;
            DateTime learned2;
            int known;
            int unknown;
            int temp;

            /* save result to db */
            common.mainDB.GetResults(testItems[_currentWordIndex].id, out learned1, out learned2, out known, out unknown, out temp);
            known++;

            // The temp flag is cleared on answering unless this word was added to temp during the
            // same showing.
            if (common.config.autoRemoveFromTemp && _autoRemoveFromTempSkipID != testItems[_currentWordIndex].id)
                temp = 0;

            common.mainDB.UpdateResults(testItems[_currentWordIndex].id, learned1, learned2, known, unknown, temp);

            // The item leaves the list before selection, so _currentWordIndex points at a stale
            // slot until SelectRandomWord sets it again.
            testItems.RemoveAt(_currentWordIndex);
            SelectRandomWord();
        }
        /// <summary>
        /// Leaves the item in the list, so it can be drawn again once its id drops out of the
        /// recently shown list.
        /// </summary>
        internal void MarkAsUnknown()
        {
            _negative++;
            testItems[_currentWordIndex].unknown++;
            DateTime learned1;
            DateTime learned2;
            int known;
            int unknown;
            int temp;

            /* save result to db */
            common.mainDB.GetResults(testItems[_currentWordIndex].id, out learned1, out learned2, out known, out unknown, out temp);
            unknown++;

            if (common.config.autoRemoveFromTemp && _autoRemoveFromTempSkipID != testItems[_currentWordIndex].id)
                temp = 0;

            common.mainDB.UpdateResults(testItems[_currentWordIndex].id, learned1, learned2, known, unknown, temp);

            SelectRandomWord();
        }
        /// <summary>
        /// Stamps the current time as the learned date for the tested direction: learned2 for an
        /// inversed test, learned1 otherwise.
        /// </summary>
        internal void MarkAsLearned()
        {
            _positive++;
            _learned++;
            testItems[_currentWordIndex].known++;

            DateTime learned1;
            DateTime learned2;
            int known;
            int unknown;
            int temp;

            /* save result to db */
            common.mainDB.GetResults(testItems[_currentWordIndex].id, out learned1, out learned2, out known, out unknown, out temp);
            known++;

            if (common.config.inversedTest)
                learned2 = DateTime.Now;
            else
                learned1 = DateTime.Now;

            if (common.config.autoRemoveFromTemp && _autoRemoveFromTempSkipID != testItems[_currentWordIndex].id)
                temp = 0;

            common.mainDB.UpdateResults(testItems[_currentWordIndex].id, learned1, learned2, known, unknown, temp);

            testItems.RemoveAt(_currentWordIndex);
            SelectRandomWord();
        }
        /// <summary>
        /// Drops the item without changing counters or stored results.
        /// </summary>
        internal void MarkAsMemorized()
        {
            testItems.RemoveAt(_currentWordIndex);
            SelectRandomWord();
        }
        /// <summary>
        /// Sets the temp flag on every remaining item but leaves the skip id alone, so with
        /// auto-remove on, answering still clears the current word's flag.
        /// </summary>
        internal void AddAllToTemp()
        {
            foreach (TestItem t in testItems)
            {
                AddToTemp(t.id);
            }
        }

        /// <summary>
        /// Records the id so that answering during this showing does not clear the temp flag just
        /// set.
        /// </summary>
        internal void AddToTemp()
        {
            long id = testItems[_currentWordIndex].id;
            _autoRemoveFromTempSkipID = id;
            AddToTemp(id);
        }

        /// <summary>
        /// Reads the stored results first because UpdateResults writes every field; only temp
        /// changes, and it is set to 1.
        /// </summary>
        internal void AddToTemp(long id)
        {        
            DateTime learned1;
            DateTime learned2;
            int known;
            int unknown;
            int temp;

            // get results
            common.mainDB.GetResults(id, 
                out learned1, out learned2, out known, out unknown, out temp);

            // save result
            common.mainDB.UpdateResults(id, learned1, 
                learned2, known, unknown, 1);
        }
        /// <summary>
        /// Opens the edit dialog for the current word and returns whether it was saved; the form is
        /// disposed on both paths.
        /// </summary>
        internal bool CorrectCurrentItem()
        {
            frmAddEdit frm = new frmAddEdit();
            long id = common.mainTest.currentWord;

            // After a save the edited text is reloaded as stored; the lang1/lang2 getters swap
            // the sides for an inversed test.
            if (frm.ShowSaveDialog(id) == DialogResult.OK)
            {
                frm.Dispose();
                string q;
                string a;
                common.mainDB.GetWordsRecord(id, out q, out a);
                testItems[_currentWordIndex].lang1 = q;
                testItems[_currentWordIndex].lang2 = a;

                return true;
            }

            frm.Dispose();
            return false;
        }

        /// <summary>
        /// Only sets the flag; the remaining items and counters stay as they are.
        /// </summary>
        public void FinishTest()
        {
            _finished = true;
        }
    }
}
