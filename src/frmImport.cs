using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace FastLearner {
    public partial class frmImport : Form, FormTranslation {

        public frmImport() {
            InitializeComponent();
            // Filled here rather than in Load, so the controls are ready before the dialog is
            // shown.
            common.mainDB.ListGroups(cbGroups);
            txtDelimiter.Text = common.config.importDelimiter;
            chkCloseWhenDone.Checked = common.config.importCloseWhenDone;
            Translate();
        }

        /// <summary>
        /// Opens the dialog modally with the group preselected. A negative id keeps the first group
        /// selected.
        /// </summary>
        public DialogResult ShowDialog(long groupId) {
            // The combo is sorted, so the group is selected by its name rather than by an index.
            if (groupId >= 0) { cbGroups.SelectedItem = common.mainDB.GetGroupName(groupId); }
            return ShowDialog();
        }

        private void SaveConfig() {
            common.config.importDelimiter = txtDelimiter.Text;
            common.config.importCloseWhenDone = chkCloseWhenDone.Checked;
        }

        /// <summary>
        /// Imports the file named in the file box into the selected group, one item per non-empty
        /// line split at the first delimiter. Shows no message box: returns false, with nothing
        /// imported, when the input is incomplete or the file cannot be read. message holds the
        /// text to show in either case.
        /// </summary>
        internal bool ImportFile(out long imported, out long skipped, out string message) {
            imported = 0;
            skipped = 0;
            SaveConfig();

            string delimiter = txtDelimiter.Text;
            if (txtFile.Text.Trim().Length <= 0) {
                message = common.uiTrans.Trans("IMP_NO_FILE_MSGBOX");
                return false;
            }
            if (delimiter.Length <= 0) {
                message = common.uiTrans.Trans("IMP_NO_DELIMITER_MSGBOX");
                return false;
            }
            long groupId = -1;
            if (cbGroups.SelectedItem != null) { groupId = common.mainDB.GetGroupID(cbGroups.SelectedItem.ToString()); }
            if (groupId < 0) {
                message = common.uiTrans.Trans("IMP_NO_GROUP_MSGBOX");
                return false;
            }

            string[] lines;
            try {
                lines = File.ReadAllLines(txtFile.Text, Encoding.UTF8);
            } catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException) {
                message = common.uiTrans.Trans("IMP_CANNOT_READ_MSGBOX", txtFile.Text);
                return false;
            }

            // One transaction for the whole file; the inserts share its connection.
            common.mainDB.BeginTransaction();
            try {
                foreach (string line in lines) {
                    if (line.Trim().Length <= 0) continue;
                    int index = line.IndexOf(delimiter, StringComparison.Ordinal);
                    if (index < 0) { skipped++; continue; }
                    // The answer is everything after the first delimiter, further delimiters
                    // included.
                    if (common.mainDB.InsertWord(line.Substring(0, index), line.Substring(index + delimiter.Length), groupId) >= 0) {
                        imported++;
                    }
                }
            } finally {
                common.mainDB.Commit();
            }

            message = common.uiTrans.Trans("IMP_DONE_MSGBOX", imported.ToString(), skipped.ToString());
            return true;
        }

        private void Import() {
            long imported, skipped;
            string message;
            if (!ImportFile(out imported, out skipped, out message)) {
                MessageBox.Show(message, null, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (chkCloseWhenDone.Checked) {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnImport_Click(object sender, EventArgs e) {
            Import();
        }

        private void btnBrowse_Click(object sender, EventArgs e) {
            openFileDialog.Filter = common.uiTrans.Trans("IMP_TEXT_FILES") + " (*.txt)|*.txt|" + common.uiTrans.Trans("IMP_ALL_FILES") + " (*.*)|*.*";
            openFileDialog.FilterIndex = common.config.ImportOpenDialogFilterIndex;
            openFileDialog.FileName = txtFile.Text;
            if (openFileDialog.ShowDialog(this) == DialogResult.OK) {
                txtFile.Text = openFileDialog.FileName;
                common.config.ImportOpenDialogFilterIndex = openFileDialog.FilterIndex;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmImport_FormClosed(object sender, FormClosedEventArgs e) {
            SaveConfig();
        }

        #region|------------ TRANSLATION ------------|

        public void Translate() {
            this.Text = common.uiTrans.Trans("IMP_WND_TITLE");
            lblFile.Text = common.uiTrans.Trans("IMP_FILE");
            btnBrowse.Text = common.uiTrans.Trans("IMP_BROWSE_BTN");
            lblDelimiter.Text = common.uiTrans.Trans("IMP_DELIMITER");
            lblGroup.Text = common.uiTrans.Trans("IMP_ADD_TO_GROUP");
            chkCloseWhenDone.Text = common.uiTrans.Trans("IMP_CLOSE_WHEN_DONE_CHK");
            btnImport.Text = common.uiTrans.Trans("IMP_IMPORT_BTN");
            btnCancel.Text = common.uiTrans.Trans("CANCEL_BTN");
        }
        #endregion
    }
}
