using System;
using System.Windows.Forms;

namespace FastLearner {
    public partial class frmAddUser : Form, FormTranslation {

        /// <summary>
        /// The name of the profile created by OK, read by the caller after DialogResult.OK.
        /// </summary>
        internal string profileName = "";

        public frmAddUser() {
            InitializeComponent();
        }

        private void frmAddUser_Load(object sender, EventArgs e) {
            Translate();
        }

        /// <summary>
        /// The dialog stays open when the name is empty or already taken, so the user can correct
        /// it.
        /// </summary>
        private void AddUser() {
            string name = txtName.Text.Trim();
            if (name.Length <= 0) {
                MessageBox.Show(common.uiTrans.Trans("ADDUSER_EMPTY_NAME_MSGBOX"), null, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtName.Focus();
                return;
            }
            // InsertUser compares names ignoring case and returns -1 for a taken one.
            if (common.mainDB.InsertUser(name) < 0) {
                MessageBox.Show(common.uiTrans.Trans("ADDUSER_NAME_EXISTS_MSGBOX", name), null, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtName.Focus();
                this.txtName.SelectAll();
                return;
            }
            profileName = name;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e) {
            AddUser();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region|------------ TRANSLATION ------------|

        public void Translate() {
            this.Text = common.uiTrans.Trans("ADDUSER_WND_TITLE");
            lblName.Text = common.uiTrans.Trans("ADDUSER_NAME");
            btnOK.Text = common.uiTrans.Trans("OK_BTN");
            btnCancel.Text = common.uiTrans.Trans("CANCEL_BTN");
        }
        #endregion
    }
}
