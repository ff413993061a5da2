using System;
using System.Windows.Forms;

namespace FastLearner
{
  public partial class frmTestPage : Form, FormTranslation
  {
    bool memorizeOnly;
    bool answerShown = false;
    Keys usedKey = Keys.None;

    public frmTestPage(bool memorizeOnly)
    {
      InitializeComponent();
      this.memorizeOnly = memorizeOnly;

      // Memorizing records nothing, so Next takes the place of the three answer buttons.
      tlpAnswers.Visible = !memorizeOnly;
      btnNext.Visible = memorizeOnly;
    }

    private void frmTestPage_Load(object sender, EventArgs e)
    {
      Translate();
      ShowItem();
    }

    private void frmTestPage_Shown(object sender, EventArgs e)
    {
      // A hosted page is not activated like a window: the focus is put inside it so that the
      // configured keys reach its KeyDown from the first item on.
      btnReveal.Focus();
    }

    private void ShowItem()
    {
      answerShown = memorizeOnly && common.config.memorizeAutoReveal;
      lblQuestion.Text = common.mainTest.lang1;
      lblAnswer.Text = answerShown ? common.mainTest.lang2 : "";
      ShowItemsLeft();
    }

    private void ShowItemsLeft()
    {
      // restCount still includes the item on screen.
      lblItemsLeft.Text = common.uiTrans.Trans("TEST_ITEMS_LEFT_LBL", common.mainTest.restCount.ToString(), common.mainTest.count.ToString());
    }

    private void RevealAnswer()
    {
      answerShown = true;
      lblAnswer.Text = common.mainTest.lang2;
    }

    /// <summary>
    /// Called after each answer: Test has already selected the next item or finished.
    /// </summary>
    private void NextItem()
    {
      if (common.mainTest.finished)
        ShowResults();
      else
        ShowItem();
    }

    private void ShowResults()
    {
      // FinishTest is not called here: frmTestResults tells an aborted test by finished still
      // being false, and finishes it itself.
      common.mainForm.ShowPage(new frmTestResults());
      this.Close();
    }

    // UI EVENTS

    private void frmTestPage_KeyDown(object sender, KeyEventArgs e)
    {
      Keys key = e.KeyCode;
      bool answerKey = !memorizeOnly &&
        (key == common.config.knownKey || key == common.config.unknownKey || key == common.config.learnKey);

      // While the answer is hidden, the first press of an answer key (revealKeyPlus) or of any key
      // (revealKeyAll) only reveals it.
      if (key == common.config.revealKey ||
        (!answerShown && (common.config.revealKeyAll || (common.config.revealKeyPlus && answerKey))))
        RevealAnswer();
      else if (answerKey && key == common.config.learnKey)
        btnLearned_Click(sender, e);
      else if (answerKey && key == common.config.knownKey)
        btnKnow_Click(sender, e);
      else if (answerKey && key == common.config.unknownKey)
        btnUnknown_Click(sender, e);
      else
        return;

      // The key is used up here, so a focused button does not act on it too (e.g. Space clicking it).
      usedKey = key;
      e.SuppressKeyPress = true;
    }

    private void frmTestPage_KeyUp(object sender, KeyEventArgs e)
    {
      // Under Mono a focused button clicks when Space is released, so the release of a used key
      // is swallowed too.
      if (e.KeyCode == usedKey)
      {
        usedKey = Keys.None;
        e.Handled = true;
      }
    }

    private void btnReveal_Click(object sender, EventArgs e)
    {
      RevealAnswer();
    }

    private void btnLearned_Click(object sender, EventArgs e)
    {
      common.mainTest.MarkAsLearned();
      NextItem();
    }

    private void btnKnow_Click(object sender, EventArgs e)
    {
      common.mainTest.MarkAsKnown();
      NextItem();
    }

    private void btnUnknown_Click(object sender, EventArgs e)
    {
      common.mainTest.MarkAsUnknown();
      NextItem();
    }

    private void btnNext_Click(object sender, EventArgs e)
    {
      common.mainTest.MarkAsMemorized();
      NextItem();
    }

    private void btnAddToTemp_Click(object sender, EventArgs e)
    {
      common.mainTest.AddToTemp();
      common.mainForm.ShowMessage(common.uiTrans.Trans("TEST_ITEM_ADDED_TO_TEMP_MSG"));
    }

    private void btnCorrect_Click(object sender, EventArgs e)
    {
      // The edited item is shown whole, since its answer was just seen in the edit dialog.
      if (common.mainTest.CorrectCurrentItem())
      {
        lblQuestion.Text = common.mainTest.lang1;
        RevealAnswer();
      }
    }

    private void btnEndTest_Click(object sender, EventArgs e)
    {
      ShowResults();
    }

    public void Translate()
    {
      btnReveal.Text = common.uiTrans.Trans("TEST_REVEAL_BTN"); // "Reveal";
      btnLearned.Text = common.uiTrans.Trans("TEST_LEARNED_BTN"); // "Learned";
      btnKnow.Text = common.uiTrans.Trans("TEST_KNOW_BTN"); // "Know";
      btnUnknown.Text = common.uiTrans.Trans("TEST_UNKNOWN_BTN"); // "Don't know";
      btnNext.Text = common.uiTrans.Trans("TEST_NEXT_BTN"); // "Next";
      btnAddToTemp.Text = common.uiTrans.Trans("TEST_ADD_TO_TEMP_BTN"); // "Add to temporary group";
      btnCorrect.Text = common.uiTrans.Trans("TEST_CORRECT_BTN"); // "Correct item";
      btnEndTest.Text = common.uiTrans.Trans("TEST_END_BTN"); // "End test";
      ShowItemsLeft();
    }
  }
}
