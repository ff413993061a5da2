using System;
using System.Windows.Forms;

namespace FastLearner {
    public partial class frmDBProgress : Form, FormTranslation {

        /// <summary>
        /// Set by Cancel (or by closing the window); the caller stops its loop when it sees it.
        /// </summary>
        public bool canceled = false;

        /// <summary>
        /// A listing that ends before this delay never shows the dialog.
        /// </summary>
        const int showDelayMs = 250;

        Form parentForm = null;
        DateTime showTime = DateTime.MaxValue;

        public frmDBProgress() {
            InitializeComponent();
            Translate();
        }

        /// <summary>
        /// Only remembers the parent and the time; SetProgress shows the dialog once the delay has
        /// passed.
        /// </summary>
        public void DelayedShow(Form parent) {
            parentForm = parent;
            showTime = DateTime.Now.AddMilliseconds(showDelayMs);
        }

        public void SetProgress(long max, long current) {
            if (IsDisposed) return;
            progressBar.Maximum = (int)Math.Min(Math.Max(max, current), int.MaxValue);
            progressBar.Value = (int)Math.Min(current, int.MaxValue);
            if (!Visible && DateTime.Now >= showTime) {
                // Shown only once: a later SetProgress finds the delay passed but the form
                // visible.
                showTime = DateTime.MaxValue;
                if (parentForm != null) {
                    // Centred over the parent by hand, as CenterParent applies only to modal
                    // dialogs.
                    Left = parentForm.Left + (parentForm.Width - Width) / 2;
                    Top = parentForm.Top + (parentForm.Height - Height) / 2;
                }
                Show(parentForm);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            // The caller closes the dialog when its loop ends.
            canceled = true;
        }

        private void frmDBProgress_FormClosing(object sender, FormClosingEventArgs e) {
            // The caller closes the dialog only after its loop, so an earlier close comes from the
            // user.
            canceled = true;
        }

        #region|------------ TRANSLATION ------------|

        public void Translate() {
            this.Text = common.uiTrans.Trans("PROGRESS_WND_TITLE");
            lblMessage.Text = common.uiTrans.Trans("PROGRESS_LISTING_ITEMS_LBL");
            btnCancel.Text = common.uiTrans.Trans("CANCEL_BTN");
        }
        #endregion
    }
}
