/*
 * Runs tests on the test page of the main window through clicks and simulated key presses, then
 * checks the labels, the counters of the shared common.mainTest and the result rows in the
 * database. Each test starts a new profile with the 17-item Clothes group checked. Clicking start
 * or memorize swaps main.childPage to the test page, and ending the test swaps it to the results
 * page. KnownInDatabase adds up the stored answer counts so they can be compared with what was
 * answered.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using FastLearner;
using Xunit;

namespace FastLearner.Tests
{
    public class TestPageTests
    {
        static frmMain StartWithClothesChecked()
        {
            frmMain main = ProgramHost.StartNew();
            ProgramHost.Group(main.childPage, "Clothes").Checked = true;
            return main;
        }

        static void Key(Form page, Keys key)
        {
            // OnKeyDown is protected; invoking it feeds the key to the page's own key handling
            // without a keyboard, and DoEvents lets any queued UI work run.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(page, new object[] { new KeyEventArgs(key) });
            Application.DoEvents();
        }

        static string Answer(Form page)
        {
            return ProgramHost.Find<Label>(page, "lblAnswer").Text;
        }

        /// <summary>
        /// Sums the known and unknown counts of item ids 1 to 17 from their stored results.
        /// </summary>
        static int KnownInDatabase(out int unknown)
        {
            int known = 0;
            unknown = 0;
            for (long id = 1; id <= 17; id++)
            {
                DateTime l1, l2;
                int k, u;
                common.mainDB.GetResults(id, out l1, out l2, out k, out u);
                known += k;
                unknown += u;
            }
            return known;
        }

        [Fact]
        public void TestRecordsAnswersAndAnAbortedRunOffersTheRestToTheTemporaryGroup()
        {
            frmMain main = StartWithClothesChecked();
            ProgramHost.Click(main.childPage, "btnStartTest");
            frmTestPage page = Assert.IsType<frmTestPage>(main.childPage);
            // Database editing is disabled while a test runs and enabled again once the results
            // page closes.
            Assert.False(main.MainMenuStrip.Items["miDBEdit"].Enabled);
            Assert.Equal(common.mainTest.lang1, ProgramHost.Find<Label>(page, "lblQuestion").Text);
            Assert.Equal("", Answer(page));

            Key(page, common.config.revealKey);
            Assert.Equal(common.mainTest.lang2, Answer(page));
            ProgramHost.Click(page, "btnKnow");
            ProgramHost.Click(page, "btnUnknown");
            Key(page, common.config.revealKey);
            Key(page, common.config.unknownKey);
            // Learned counts as a positive answer: know and learned give 2 positive, and the two
            // unknown answers give 2 negative.
            ProgramHost.Click(page, "btnLearned");
            ProgramHost.Click(page, "btnEndTest");

            frmTestResults results = Assert.IsType<frmTestResults>(main.childPage);
            Assert.Equal("2", ProgramHost.Find<Label>(results, "lblPositive").Text);
            Assert.Equal("2", ProgramHost.Find<Label>(results, "lblNegative").Text);
            Assert.Equal(common.uiTrans.Trans("RES_STATUS_ABORTED"), ProgramHost.Find<Label>(results, "lblStatus").Text);
            int unknown;
            Assert.Equal(2, KnownInDatabase(out unknown));
            Assert.Equal(2, unknown);

            ProgramHost.Click(results, "btnSaveToTemp");
            // 15 matches the 13 items never answered plus the 2 answered unknown.
            Assert.Equal(15, common.mainDB.GetNumberOfTempGroupItems());
            ProgramHost.Click(results, "btnClose");
            Assert.IsType<FrmStartPage>(main.childPage);
            Assert.True(main.MainMenuStrip.Items["miDBEdit"].Enabled);
            Assert.NotNull(ProgramHost.Group(main.childPage, common.uiTrans.Trans("TEMP_GROUP_NAME")));
            main.Close();
        }

        [Fact]
        public void AnsweringEveryItemFinishesTheTest()
        {
            frmMain main = StartWithClothesChecked();
            // Turned off so that the run is expected to go on until all 17 items have been
            // answered.
            common.config.endTestBeforeDeadEnd = false;
            ProgramHost.Click(main.childPage, "btnStartTest");

            for (int i = 0; i < 17; i++)
                ProgramHost.Click(main.childPage, "btnLearned");

            frmTestResults results = Assert.IsType<frmTestResults>(main.childPage);
            Assert.Equal(common.uiTrans.Trans("RES_STATUS_FINISHED"), ProgramHost.Find<Label>(results, "lblStatus").Text);
            Assert.Equal("17", ProgramHost.Find<Label>(results, "lblLearned").Text);
            // Nothing is left unanswered, so the button for saving the rest to the temporary group
            // is hidden.
            Assert.False(ProgramHost.Find<Button>(results, "btnSaveToTemp").Visible);
            main.Close();
        }

        [Fact]
        public void AnswerKeysRevealFirstWithRevealPlusAndAnyKeyRevealsWithRevealAll()
        {
            frmMain main = StartWithClothesChecked();
            ProgramHost.Click(main.childPage, "btnStartTest");
            Form page = main.childPage;

            // While revealKeyPlus is still on, the first known-key press only reveals the answer
            // and the second records it: positive goes from 0 to 1.
            Key(page, common.config.knownKey);
            Assert.Equal(common.mainTest.lang2, Answer(page));
            Assert.Equal(0, common.mainTest.positive);
            Key(page, common.config.knownKey);
            Assert.Equal(1, common.mainTest.positive);

            // With it off, a single unknown-key press records at once.
            common.config.revealKeyPlus = false;
            Key(page, common.config.unknownKey);
            Assert.Equal(1, common.mainTest.negative);

            common.config.revealKeyAll = true;
            // With revealKeyAll, a key that has no answer role, such as A, also reveals.
            Key(page, Keys.A);
            Assert.Equal(common.mainTest.lang2, Answer(page));
            main.Close();
        }

        [Fact]
        public void MemorizeRecordsNothingAndShowsTheAnswerAtOnce()
        {
            frmMain main = StartWithClothesChecked();
            ProgramHost.Click(main.childPage, "btnMemorize");
            Form page = main.childPage;

            Assert.False(ProgramHost.Find<Button>(page, "btnKnow").Visible);
            Assert.Equal(common.mainTest.lang2, Answer(page));
            ProgramHost.Click(page, "btnNext");
            // In memorize mode the known key still takes the item out of the rest, leaving 16, but
            // no counts reach the database.
            Key(page, common.config.knownKey);
            Assert.Equal(16, common.mainTest.restCount);
            // Adding to the temporary group works in memorize mode, so it ends up with one item.
            ProgramHost.Click(page, "btnAddToTemp");
            ProgramHost.Click(page, "btnEndTest");

            int unknown;
            Assert.Equal(0, KnownInDatabase(out unknown) + unknown);
            Assert.Equal(1, common.mainDB.GetNumberOfTempGroupItems());
            Assert.IsType<frmTestResults>(main.childPage);
            main.Close();
        }

        [Fact]
        public void CorrectingTheCurrentItemShowsAndStoresTheNewTexts()
        {
            frmMain main = StartWithClothesChecked();
            ProgramHost.Click(main.childPage, "btnStartTest");
            Form page = main.childPage;
            long id = common.mainTest.currentWord;

            // btnCorrect opens frmAddEdit modally, so the edit is queued first; both the question
            // label and the stored first text must then read fixed.
            ProgramHost.WhenOpen(f => f is frmAddEdit, f =>
            {
                ProgramHost.Find<TextBox>(f, "txtLang1").Text = "fixed";
                ProgramHost.Click(f, "btnSave");
            });
            ProgramHost.Click(page, "btnCorrect");

            Assert.Equal("fixed", ProgramHost.Find<Label>(page, "lblQuestion").Text);
            Assert.Equal(common.mainTest.lang2, Answer(page));
            string q, a;
            common.mainDB.GetWordsRecord(id, out q, out a);
            Assert.Equal("fixed", q);
            main.Close();
        }

        [Fact]
        public void CorrectingAnItemInAnInvertedTestKeepsItsSides()
        {
            frmMain main = StartWithClothesChecked();
            ProgramHost.Find<CheckBox>(main.childPage, "chkInversedTest").Checked = true;
            ProgramHost.Click(main.childPage, "btnStartTest");
            Form page = main.childPage;
            string question = ProgramHost.Find<Label>(page, "lblQuestion").Text;

            // Saving unchanged in an inverted test must not swap the sides, so the question label
            // shows the same text as before.
            ProgramHost.WhenOpen(f => f is frmAddEdit, f => ProgramHost.Click(f, "btnSave"));
            ProgramHost.Click(page, "btnCorrect");

            Assert.Equal(question, ProgramHost.Find<Label>(page, "lblQuestion").Text);
            main.Close();
        }
    }
}
