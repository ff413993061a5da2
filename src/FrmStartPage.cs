/*
 * Shows the selectable word groups as a checked list, keeps a live count of the items the checked
 * groups would give, and starts either a test or a memorize session from them. Load runs
 * InitDialog, which copies the two options from common.config into the check boxes, builds the
 * list and only then sets dlgInitialised, so SaveConfig cannot write half-loaded control state
 * back into the config. Option changes, leaving for the test page and closing all go through
 * SaveConfig. The temporary group is the row whose Tag is the long value -1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FastLearner
{
  public partial class FrmStartPage : Form, FormTranslation
  {
    GroupsListViewTools lvTools;
    /// <summary>
    /// Stays false until InitDialog ends. Setting chkIncludeLearned at load fires CheckedChanged,
    /// and without this flag SaveConfig would write the still-unchecked invert box into
    /// config.inversedTest before that value is read.
    /// </summary>
    bool dlgInitialised = false;

    public FrmStartPage()
    {
      InitializeComponent();

      // custom listview init
      lvTools = new GroupsListViewTools(lvGroups, GroupsListViewTools.SpecificListViews.startPageLV, ListGroups, 
        new System.Windows.Forms.ToolStripMenuItem[] { mnuViewColumns });
    }

    private void FrmStartPage_Load(object sender, EventArgs e)
    {
      InitDialog();
    }

    private bool TempGroupIsChecked()
    {
      foreach (ListViewItem g in lvGroups.CheckedItems)
        if ((g.Tag != null) && ((long)g.Tag == -1))
          return true;
      return false;
    }

    private void SetCheckedGroupsInfo()
    {
      var checkedGroupIds = common.mainDB.GetCheckedGroups(lvGroups);
      // The number LoadTest returns is only used for the label here.
      var checkedItemsCount = common.mainDB.LoadTest(null, checkedGroupIds);

      lblItemsToTest.Text = checkedItemsCount.ToString();
    }

    internal void RefreshGroups()
    {
      // Updates the sub items of the rows already in the list, so the rows and their checks stay;
      // ListGroups rebuilds the rows instead and restores the saved checks.
      common.mainDB.RefreshGroupListSubItems(lvGroups);
      lvTools.Sort();

      SetCheckedGroupsInfo();
    }

    internal void ListGroups()
    {
      common.mainDB.ListGroups(lvGroups);
      lvTools.RestoreChecks();
      lvGroups.Sort();

      SetCheckedGroupsInfo();
    }

    private void InitDialog()
    {
      chkIncludeLearned.Checked = common.config.includeLearnedWords;
      chkInversedTest.Checked = common.config.inversedTest;
      lvTools.InitListView();
      ListGroups();

      dlgInitialised = true;

      Translate();
    }

    // TESTER PART

    private void InitializeTest()
    {
      List<long> checkedGroupIDs = common.mainDB.GetCheckedGroups(lvGroups);
      common.mainTest.LoadTest(checkedGroupIDs);
    }

    internal void SaveConfig()
    {
      if (dlgInitialised)
      {
        common.config.includeLearnedWords = chkIncludeLearned.Checked;
        common.config.inversedTest = chkInversedTest.Checked;
        lvTools.SaveChecks();
        lvTools.SaveColumnsConfig();
      }
    }

    private void StartTest()
    {
      StartTest(false);
    }

    private void StartTest(bool memorizeOnly)
    {
      // Saves the options and checks before the test is loaded from the checked groups.
      SaveConfig();
      InitializeTest();
      if (common.mainTest.count > 0)
      {
        common.mainForm.DisableMenuItems();
        common.mainForm.ShowPage(new frmTestPage(memorizeOnly));
        // Closing fires FormClosed, which calls SaveConfig again.
        this.Close();
      }
      else
      {
        MessageBox.Show(common.uiTrans.Trans("START_TEST_IS_EMPTY_MSGBOX"), null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        // With nothing to test, the loaded test is ended and the page stays open.
        common.mainTest.FinishTest();
      }
    }

    // UI EVENTS

    private void btnStartTest_Click(object sender, EventArgs e)
    {
      StartTest();
    }

    private void chkInversedTest_CheckedChanged(object sender, EventArgs e)
    {
      SaveConfig();
      // Set here as well because SaveConfig skips this until the dialog is initialised; then the
      // counts are refreshed under the new option.
      common.config.inversedTest = chkInversedTest.Checked;
      RefreshGroups();
    }

    private void chkIncludeLearned_CheckedChanged(object sender, EventArgs e)
    {
      SaveConfig();
      common.config.includeLearnedWords = chkIncludeLearned.Checked;
      RefreshGroups();
    }

    private void FrmStartPage_FormClosed(object sender, FormClosedEventArgs e)
    {
      SaveConfig();
    }

    private void lvGroups_MouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        System.Drawing.Point p = new System.Drawing.Point(e.X, e.Y);
        // Clear is enabled only when the temporary group holds items.
        mnuClearTemp.Enabled = common.mainDB.GetNumberOfTempGroupItems() > 0;
        // The point is in list coordinates, so the menu opens at the cursor.
        contextMenuColumns.Show(lvGroups, p); // here will pop up the dropdown 
      }
    }

    private void ClearTempGroup()
    {
      common.mainDB.ClearTempGroup();
      // Removes the temporary group's row from the list after the database clears it, then
      // recounts.
      foreach (ListViewItem g in lvGroups.Items)
        if ((g.Tag != null) && ((long)g.Tag == -1))
          g.Remove();

      SetCheckedGroupsInfo();
    }  

    private void lvGroups_ColumnClick(object sender, ColumnClickEventArgs e)
    {
      lvTools.SetSortColumn(e.Column);
    }

    private void lvGroups_ItemChecked(object sender, ItemCheckedEventArgs e)
    {
      SetCheckedGroupsInfo();
    }

    /// <summary>
    /// Runs last in InitDialog and sets every visible caption from the translation keys.
    /// </summary>
    public void Translate()
    {
      // Form groupboxes
      grpTestOptions.Text = common.uiTrans.Trans("START_OPTIONS_GROUPBOX"); // "Test settings";

      // Form controls
      lblItemsToTestStatic.Text = common.uiTrans.Trans("START_ITEMS_TO_TEST_COUNT_LBL"); // "items to test:";
      chkInversedTest.Text = common.uiTrans.Trans("START_INVERTED_CHK"); // "invert";
      chkIncludeLearned.Text = common.uiTrans.Trans("START_LEARNED_CHK"); // "learned too";
      btnStartTest.Text = common.uiTrans.Trans("START_START_BTN"); // "Start";
      mnuViewColumns.Text = common.uiTrans.Trans("DBEDIT_MI_VIEW_COLUMNS"); // "View columns";
      mnuClearTemp.Text = common.uiTrans.Trans("START_CLEAR_TEMP_MI"); // "Clear temporary group";
      btnMemorize.Text = common.uiTrans.Trans("START_MEMORIZE_BTN");

      // List columns
      lvTools.RefreshColumnNames();
    }

    private void mnuClearTemp_Click(object sender, EventArgs e)
    {
      ClearTempGroup();
    }

    private void btnMemorize_Click(object sender, EventArgs e)
    {
      StartTest(true);
    }
  }
}
