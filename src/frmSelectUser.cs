/*
 * Shows a modal profile picker. It loads UI translations, lists user names from the database,
 * preselects the current user and lets one be chosen, marked for autoload or created through
 * frmAddUser. Choosing sets the database's current user and the autoload setting, then ends the
 * dialog with OK.
 */
using System;
using System.Windows.Forms;

namespace FastLearner {
    public partial class frmSelectUser : Form, FormTranslation {
        public frmSelectUser() {
            InitializeComponent();
        }

        void SelectUser(string name) {
            // Names must match exactly; if a name repeats, the last match stays selected.
            for (int i = 0; i < comboUsers.Items.Count; i++) {
                if (((string)comboUsers.Items[i]) == name) { comboUsers.SelectedIndex = i; }
            }
        }

        void ListUsers() {
            // ListUsers returns the count; with none, the combo and Select button are disabled so
            // Select cannot run on an empty list.
            if (common.mainDB.ListUsers(comboUsers) > 0) {
                lnkMessage.Hide();
                comboUsers.Enabled = btnSelect.Enabled = true;
            } else {
                lnkMessage.Hide();
                comboUsers.Enabled = btnSelect.Enabled = false;
            }

            long id = common.mainDB.GetCurrentUser();
            string currUserName = common.mainDB.GetUserName(id);

            // A negative id skips preselection. Setting SelectedIndex raises
            // comboUsers_SelectedIndexChanged, which syncs the autoload box.
            if (id >= 0) {
                for (int i = 0; i < comboUsers.Items.Count; i++) {
                    if (((string)comboUsers.Items[i]) == currUserName) {
                        comboUsers.SelectedIndex = i;
                    }
                }
            }
        }

        void NewUser() {
            var frm = new frmAddUser();
            if (frm.ShowDialog(this) == DialogResult.OK) {
                ListUsers();
                // The list is rebuilt first so the new profile's name is there to select.
                SelectUser(frm.profileName);
            }
            // Disposed on both outcomes, since a form shown with ShowDialog is not disposed when
            // it closes.
            frm.Dispose();
            return;
            
        }

        private void btnNewUser_Click(object sender, EventArgs e) {
            NewUser();
        }

        private void frmSelectUser_Load(object sender, EventArgs e) {
            lnkMessage.Dock = DockStyle.Fill;
            // Translations must be loaded before Translate reads them.
            common.uiTrans.LoadTranslation(common.GetTranslationsPath() + common.GetCultureTranslationFile());
            ListUsers();
            Translate();
        }

        private void btnSelect_Click(object sender, EventArgs e) {
            long id = common.mainDB.GetUserID(comboUsers.SelectedItem.ToString());
            common.mainDB.currentUser = id;
            // The checkbox decides whether this user becomes the autoload user or has that setting
            // cleared.
            if (chkAutoload.Checked) common.mainDB.SetUserToAutoload(id);
            else common.mainDB.ClearUserToAutoload(id);
            // Setting DialogResult closes the modal form.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }


        private void comboUsers_SelectedIndexChanged(object sender, EventArgs e) {
            long sel = common.mainDB.GetUserID(comboUsers.SelectedItem.ToString());
            long autoload = common.mainDB.GetUserToAutoload();
            // The box is checked exactly when the selected user is the stored autoload user.
            if (sel == autoload) chkAutoload.Checked = true; else chkAutoload.Checked = false;
        }
        #region|------------ TRANSLATION ------------|

        public void Translate() {
            this.Text = common.uiTrans.Trans("PROFILE_WND_TITLE");
            chkAutoload.Text = common.uiTrans.Trans("PROFILE_AUTOLOAD_CHK");
            lblUser.Text = common.uiTrans.Trans("PROFILE_PROFILE");
            btnSelect.Text = common.uiTrans.Trans("PROFILE_SELECT_BTN");
            btnCancel.Text = common.uiTrans.Trans("CANCEL_BTN");
        }
        #endregion

        private void lnkMessage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            NewUser();
        }
    }
}
