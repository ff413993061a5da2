/*
 * Runs one dialog in two modes: adding new question/answer pairs to a chosen group, or editing one
 * existing pair and its learning results. A caller picks the mode with ShowAddDialog or
 * ShowSaveDialog, which set saveDialog, currentWordID and defaultGroupID before the modal loop
 * starts. The Load handler then fills the group list, arranges the buttons for the mode, loads the
 * stored record when editing, and applies translated captions. Add keeps the dialog open and
 * clears the boxes after each insert, while Save writes the record and closes with OK. The details
 * panel's visibility is read from the configuration and written back to it on close.
 */
using System;
using System.Windows.Forms;

namespace FastLearner {
    public partial class frmAddEdit : Form, FormTranslation {

        /// <summary>
        /// -1 means no group chosen; Initialize only preselects a group when this is zero or more.
        /// </summary>
        long defaultGroupID = -1;
        long currentWordID = -1;

        /// <summary>
        /// True in edit mode. Initialize, AdjustDialog, Translate and both Enter-key handlers read
        /// it to choose between Save and Add.
        /// </summary>
        bool saveDialog;
        /// <summary>
        /// Counts successful inserts during this dialog's lifetime; only Add changes it.
        /// </summary>
        long wordsAdded;

        /// <summary>
        /// Starts true to match the designer layout, where the details group is shown, so the first
        /// assignment of false really hides it.
        /// </summary>
        bool _detailsVisible = true;
        public bool detailsVisible { get { return _detailsVisible; } set 
        {
            // Acts only on a real change, so the 145-pixel moves are never applied twice. The two
            // heights differ by 145 (378 - 233), and Top moves by the same amount the other way,
            // so the bottom edge stays in place while the panel opens or closes.
            if (value != _detailsVisible)
            {
                _detailsVisible = value;
                if (_detailsVisible)
                {
                    grpDetails.Show(); this.Top -= 145; this.Height = 378;
                }
                else { grpDetails.Hide(); this.Height = 233; this.Top += 145; }
            } 
        } }

        public frmAddEdit(long defGroupID)
        {
            // Kept for Initialize; ShowAddDialog and ShowSaveDialog overwrite it before showing.
            defaultGroupID = defGroupID;
            InitializeComponent();
        }

        public frmAddEdit()
        {
            InitializeComponent();
        }

        private void frmAddEdit_Load(object sender, EventArgs e)
        {
            Initialize();
        }

        private void Initialize()
        {

            // Applied first so the window size is settled before the form appears.
            detailsVisible = common.config.AddEditDetailVisible;
           common.mainDB.ListGroups(cbGroups);
           // The combo is filled first because the group is selected by its name, not by its id.
           if (defaultGroupID >= 0) { var groupName = common.mainDB.GetGroupName(defaultGroupID); cbGroups.SelectedItem = groupName; }
           // Relies on saveDialog already being set by ShowAddDialog or ShowSaveDialog, which
           // happens before ShowDialog raises Load.
           AdjustDialog();
           if (saveDialog)
           {
               string t1, t2;
               common.mainDB.GetWordsRecord(currentWordID, out t1, out t2);
               txtLang1.Text = t1;
               txtLang2.Text = t2;
               SetResultsToDialogControls();
           }
           // Runs last because the window title depends on saveDialog.
           Translate();
        }

        public void SetResultsToDialogControls()
        {
            DateTime learned1, learned2;
            int known, unknown, inTemp;
            common.mainDB.GetResults(currentWordID, out learned1, out learned2, out known, out unknown, out inTemp);
            // DateTime.MinValue from GetResults means no date and is shown as an unchecked picker;
            // SaveResultsFromDialogControls does the reverse mapping.
            if (learned1 != DateTime.MinValue) { dtLearned1.Checked = true; dtLearned1.Value = learned1; }
            else { dtLearned1.Checked = false; }
            if (learned2 != DateTime.MinValue) { dtLearned2.Checked = true; dtLearned2.Value = learned2; }
            else { dtLearned2.Checked = false; }
            // The up-down controls take any count that an int column holds.
            updownKnown.Value = known;
            updownUnknown.Value = unknown;
            // Any positive stored flag counts as checked.
            if (inTemp > 0) { chkIsInTemp.Checked = true; }
        }

        public void SaveResultsFromDialogControls()
        {
            // An unchecked picker stores DateTime.MinValue, so it comes back unchecked on the next
            // edit.
            DateTime learned1 = DateTime.MinValue, learned2 = DateTime.MinValue;
            int known = 0, unknown = 0, inTemp = 0;
            if(dtLearned1.Checked)
                 learned1 = dtLearned1.Value ;
            if(dtLearned2.Checked)
                 learned2 = dtLearned2.Value ;
            // The cast cannot overflow because both controls have int.MaxValue as Maximum.
            known = (int)updownKnown.Value;
            unknown = (int)updownUnknown.Value ;
            // The flag is stored as 1 or 0.
            if(chkIsInTemp.Checked) inTemp = 1;
            common.mainDB.UpdateResults(currentWordID, learned1, learned2, known, unknown, inTemp);
        }

        public DialogResult ShowAddDialog(long defGroupID)
        {
            defaultGroupID = defGroupID;
            saveDialog = false;
            return ShowDialog();
        }

        public DialogResult ShowSaveDialog(long wordID)
        {
            // A missing word returns Cancel without showing the form.
            if (!common.mainDB.WordExists(wordID)) { return DialogResult.Cancel; }
            currentWordID = wordID;
            // The group is looked up so the disabled combo shows where the word belongs.
            defaultGroupID = common.mainDB.GetGroupToWhichWordBelongsTo(wordID);
            saveDialog = true;
            return ShowDialog();
        }

        public void AdjustDialog()
        {
            // The Add button takes the Save button's place, so whichever one is visible sits at
            // the same spot.
            btnAdd.Top = btnSave.Top;
            btnAdd.Left = btnSave.Left;
            if (saveDialog)
            {
                cbGroups.Enabled = false;
                btnAdd.Visible = false;
                btnSave.Visible = true;
                // Enter on the form triggers the visible button; the group cannot be changed for
                // an existing word.
                this.AcceptButton = btnSave;
            }
            else
            {
                cbGroups.Enabled = true;
                btnAdd.Visible = true;
                btnSave.Visible = false;
                this.AcceptButton = btnAdd;
            }

        }

        private void Save()
        {
            // On invalid input nothing is stored and the dialog stays open; the text is written
            // before the results.
            if (!CheckValidity()) return;
            common.mainDB.UpdateWordsRecord(currentWordID, txtLang1.Text, txtLang2.Text);
            SaveResultsFromDialogControls();
            // Setting DialogResult on a modal form ends ShowDialog with OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private bool CheckValidity()
        {

            // Only empty text is rejected; whitespace-only text passes. The message is shown and
            // focus moves to the offending box.
            if (txtLang1.Text.Length <= 0)
            {
                MessageBox.Show(common.uiTrans.Trans("AE_QUESTION_EMPTY_MSGBOX"), null, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtLang1.Focus();
                return false;
            }

            if (txtLang2.Text.Length <= 0)
            {
                MessageBox.Show(common.uiTrans.Trans("AE_ANSWER_EMPTY_MSGBOX"), null, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtLang2.Focus();
                return false;
            }

            return true;
        }

        private void Add()
        {
            if (!CheckValidity()) return;

            long id = -1;
           // The group id is resolved from the selected name at the moment of insert.
           id= common.mainDB.InsertWord(txtLang1.Text, txtLang2.Text, common.mainDB.GetGroupID(cbGroups.SelectedItem.ToString()));
            // A non-negative id means the insert worked; currentWordID is switched to it so
            // SaveResultsFromDialogControls stores the details for the new word.
            if (id >= 0) { wordsAdded++; currentWordID = id; SaveResultsFromDialogControls();
            }

           // The dialog stays open for the next pair. The detail controls are not reset, so their
           // values also apply to the next word.
           txtLang1.Text = "";
           txtLang2.Text = "";

           this.txtLang1.Focus();

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Add();
        }

        private void frmAddEdit_Shown(object sender, EventArgs e)
        {
            this.txtLang1.Focus();
        }

        private void txtLang1_KeyDown(object sender, KeyEventArgs e)
        {
            // Plain Enter is swallowed so no line break is typed, while Ctrl+Enter falls through
            // and, with AcceptsReturn, inserts a newline. Example: typing a question and pressing
            // Enter with the answer empty moves focus to the answer box; pressing Enter there,
            // with the question filled, runs Save or Add.
            if (e.KeyCode == Keys.Return && !e.Control)
            {
                e.SuppressKeyPress = true;
                if (txtLang2.Text.Length > 0)
                {
                    if (saveDialog) Save();
                    else Add();
                }
                else { this.txtLang2.Focus(); }
            }
        }

        private void txtLang2_KeyDown(object sender, KeyEventArgs e)
        {
            // Mirrors txtLang1_KeyDown with the two boxes swapped.
            if (e.KeyCode == Keys.Return && !e.Control)
            {
                e.SuppressKeyPress = true;
                if (txtLang1.Text.Length > 0)
                {
                if (saveDialog) Save();
                else Add();
                }
                else { this.txtLang1.Focus(); }
            }
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            detailsVisible = !detailsVisible;
        }

        private void frmAddEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stored so that Initialize restores the same panel state next time.
            common.config.AddEditDetailVisible = detailsVisible;
        }

        #region|------------ TRANSLATION ------------|

        public void Translate()
        {
            // The title shows whether the dialog adds or edits.
            if (!saveDialog) { this.Text = common.uiTrans.Trans("AE_WND_TITLE_ADD"); }
            else { this.Text = common.uiTrans.Trans("AE_WND_TITLE_EDIT"); }
            grpDetails.Text = common.uiTrans.Trans("AE_DETAILS_GROUP");
            btnDetails.Text = common.uiTrans.Trans("AE_DETAILS_BTN");
            btnAdd.Text = common.uiTrans.Trans("AE_ADD_BTN");
            btnSave.Text = common.uiTrans.Trans("AE_SAVE_BTN");
            btnCancel.Text = common.uiTrans.Trans("CANCEL_BTN");
            lblLearned1.Text = common.uiTrans.Trans("AE_LEARNED");
            lblLearned2.Text = common.uiTrans.Trans("AE_LEARNED_INVERSED");
            lblKnown.Text = common.uiTrans.Trans("AE_KNOWN");
            lblUnknown.Text = common.uiTrans.Trans("AE_UNKNOWN");
            lblGroup.Text = common.uiTrans.Trans("IMP_ADD_TO_GROUP");
            lblLang1.Text = common.uiTrans.Trans("ICOL_QUESTION");
            lblLang2.Text = common.uiTrans.Trans("ICOL_ANSWER");
            chkIsInTemp.Text = common.uiTrans.Trans("AE_IS_IN_TEMP_CHK");
        }
        #endregion
    }
}
