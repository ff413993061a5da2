/*
 * Shows the outcome of the test held in common.mainTest when the form loads: it translates the
 * labels, fills in the counts and the success rate, then calls FinishTest. An unfinished test also
 * shows how many items remain, plus a button that passes the rest to AddAllToTemp. Close replaces
 * the page with a new start page.
 */
using System;
using System.Windows.Forms;

namespace FastLearner
{
	public partial class frmTestResults : Form, FormTranslation
	{
		public frmTestResults()
		{
			InitializeComponent();
		}

		#region InitDailog()
		private void InitDialog()
		{
			Translate();
			ShowResults();
			// FinishTest runs only after ShowResults, so the labels reflect the test state read
			// before it.
			common.mainTest.FinishTest();
		}
		#endregion

		#region ShowResults()
		private void ShowResults()
		{
			// The save button appears only for an aborted test, since only then are items left.
			btnSaveToTemp.Visible = !common.mainTest.finished;

			if (common.mainTest.finished)
			{
				lblStatus.Text = common.uiTrans.Trans("RES_STATUS_FINISHED");
				lblItemsLeft.Text = "";
			}
			else
			{
				lblStatus.Text = common.uiTrans.Trans("RES_STATUS_ABORTED");
				lblItemsLeft.Text = common.uiTrans.Trans("RES_ITEMS_LEFT", common.mainTest.restCount.ToString());
			}

			lblPositive.Text = common.mainTest.positive.ToString();
			lblNegative.Text = common.mainTest.negative.ToString();
			lblLearned.Text = common.mainTest.learned.ToString();
			lblTotal.Text = common.mainTest.count.ToString();
			int answered = common.mainTest.negative + common.mainTest.positive;
			if ( answered > 0)
			{
                // Integer division truncates the percentage: 2 positive out of 3 answered gives
                // 200 / 3 = 66 %. The answered > 0 check prevents division by zero.
                lblResult.Text = (common.mainTest.positive*100 / answered).ToString() + " %";
            }
            else
            {
                lblResult.Text = "-";
            }
		}
		#endregion

		#region frmTestResults_Load
		private void frmTestResults_Load(object sender, EventArgs e)
		{
			this.InitDialog();
		}
		#endregion

		#region btnClose_Click
		private void btnClose_Click(object sender, EventArgs e)
		{
			// The start page is hosted in the main form and must be created before this form
			// closes.
			common.mainForm.ShowPage(new FrmStartPage());
			this.Close();
		}
		#endregion

		#region Translate
		public void Translate()
		{
			// The leading spaces keep the banner text indented, as in the designer text.
			this.lblBigStatus.Text = "   " + common.uiTrans.Trans("RES_STATUS_BIGLBL");
			this.lblStatus.Text = common.uiTrans.Trans("RES_STATUS_LBL");
			this.btnSaveToTemp.Text = common.uiTrans.Trans("RES_ADD_TO_TEMP_BTN");

			this.lblBigStatistics.Text = "   " + common.uiTrans.Trans("RES_STATISTICS_BIGLBL");
			this.lblResultStatic.Text = common.uiTrans.Trans("RES_TEST_RESULT_LBL");
			this.lblLearnedStatic.Text = common.uiTrans.Trans("RES_LEARNED_ITEMS_LBL");
			this.lblTotalStatic.Text = common.uiTrans.Trans("RES_TOTAL_ITEMS_LBL");
			this.lblPositiveStatic.Text = common.uiTrans.Trans("RES_POSITIVE_ANSWERS_LBL");
			this.lblNegativeStatic.Text = common.uiTrans.Trans("RES_NEGATIVE_ANSWERS_LBL");

			this.btnClose.Text = common.uiTrans.Trans("RES_CLOSE_BTN");
		}
		#endregion

		#region btnSaveToTemp_Click
		private void btnSaveToTemp_Click(object sender, EventArgs e)
		{
			common.mainTest.AddAllToTemp();
			common.mainForm.ShowMessage(common.uiTrans.Trans("RES_ITEM_ADDED_TO_TEMP_GROUP"));
		}
		#endregion

    }
}
