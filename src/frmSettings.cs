/*
 * Shows the program's settings in a dialog and writes them back to the shared common.config
 * object. On Load, InitializeDialog restores the last selected tab, sets the translated texts,
 * fills the translation and profile lists, then copies config values into the controls. OK and
 * Apply call WriteToConfig, which saves the controls back to config, reloads the UI translation,
 * retranslates the open forms and stores the auto-load profile. Cancel only closes, so edits not
 * yet applied are dropped. The profile buttons act on the database at once, whatever button later
 * closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace FastLearner
{
    public partial class frmSettings : Form, FormTranslation
    {
        /// <summary>
        /// Captured shortcut keys. The text boxes only show their names, so these fields hold the
        /// real values until WriteToConfig copies them to config.
        /// </summary>
        private Keys knownKey;
        private Keys unknownKey;
        private Keys learnKey;
        private Keys revealKey;
        /// <summary>
        /// Filled by LoadTranslationsListbox in the same order as lbTranslations, so a list box
        /// index is also an index into this list.
        /// </summary>
        private List<Translation.TranslationInfo> translations;
        /// <summary>
        /// profiles[i] is item i of lbProfiles and item i+1 of cbProfiles, because the combo's item
        /// 0 is the "none" entry.
        /// </summary>
        private List<db.UserInfo> profiles;
        /// <summary>
        /// Set only by ResetProfilesResults, when the current user's results are deleted, and never
        /// cleared here; needsRefresh exposes it for reading after the dialog closes.
        /// </summary>
        private bool _needsRefresh;

        public bool needsRefresh { get { return _needsRefresh; } }

        public frmSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Makes the dependent controls follow their parent checkbox. ReadFromConfig calls it, and
        /// so do the CheckedChanged handlers of the three checkboxes it reads.
        /// </summary>
        private void EnableDisableItemsProperly()
        {
            chkReusedWordsAutoLearned.Enabled = numLearnedWordsReusalTime.Enabled =
                chkLearnedWordsReusal.Checked;
            lblLearnedWordsReusalTime1.Enabled = lblLearnedWordsReusalTime2.Enabled =
                chkLearnedWordsReusal.Checked;

            chkAskToEndBeforeDeadEnd.Enabled = numDeadEndCount.Enabled =
                chkEndTestBeforeDeadEnd.Checked;
            lblDeadEndCount1.Enabled = lblDeadEndCount2.Enabled =
                chkEndTestBeforeDeadEnd.Checked;

            // When "any key" reveals the answer, a specific reveal key and its "+ all above"
            // option do not apply, so both are disabled.
            txtRevealKey.Enabled = chkRevealPlus.Enabled = !chkRevealAll.Checked;
        }

        /// <summary>
        /// Setting Checked can raise the CheckedChanged handlers part way through. The final
        /// EnableDisableItemsProperly call still leaves every enabled state correct, even when no
        /// value changed.
        /// </summary>
        private void ReadFromConfig()
        {
            chkAskToEndBeforeDeadEnd.Checked = common.config.askToEndBeforeDeadEnd;
            chkColorizeWordListByDificulty.Checked = common.config.colorizeWordListByDificulty;
            chkEndTestBeforeDeadEnd.Checked = common.config.endTestBeforeDeadEnd;
            chkLearnedWordsReusal.Checked = common.config.learnedWordsReusal;
            chkReusedWordsAutoLearned.Checked = common.config.reusedWordsAutoLearned;
            chkSimpleLearn.Checked = common.config.simpleLearn;
            chkAskToEndBeforeDeadEnd.Checked = common.config.askToEndBeforeDeadEnd;
            // NumericUpDown.Value throws when given a value outside its range: 0 to 30 here and 0
            // to 100000 for the next control, as the designer sets them.
            numDeadEndCount.Value = common.config.deadEndCount;
            numLearnedWordsReusalTime.Value = common.config.learnedWordsReusalTime;
            chkDateOnlyInWordsList.Checked = common.config.dateOnlyInWordsList;

            // Keys.ToString gives the enum name, so Keys.Space is shown as "Space".
            knownKey = common.config.knownKey;
            txtKnownKey.Text = knownKey.ToString();
            unknownKey = common.config.unknownKey;
            txtUnknownKey.Text = unknownKey.ToString();
            learnKey = common.config.learnKey;
            txtLearnKey.Text = learnKey.ToString();
            revealKey = common.config.revealKey;
            txtRevealKey.Text = revealKey.ToString();

            chkRevealPlus.Checked = common.config.revealKeyPlus;
            chkRevealAll.Checked = common.config.revealKeyAll;

            chkAutoRemoveFromTemp.Checked = common.config.autoRemoveFromTemp;
            chkMemorizeAutoReveal.Checked = common.config.memorizeAutoReveal;

            EnableDisableItemsProperly();
        }

        private void WriteToConfig()
        {
            common.config.askToEndBeforeDeadEnd = chkAskToEndBeforeDeadEnd.Checked;
            common.config.colorizeWordListByDificulty = chkColorizeWordListByDificulty.Checked;
            common.config.endTestBeforeDeadEnd = chkEndTestBeforeDeadEnd.Checked;
            common.config.learnedWordsReusal = chkLearnedWordsReusal.Checked;
            common.config.reusedWordsAutoLearned = chkReusedWordsAutoLearned.Checked;
            common.config.simpleLearn = chkSimpleLearn.Checked;
            common.config.askToEndBeforeDeadEnd = chkAskToEndBeforeDeadEnd.Checked;
            // The cast to int is exact because the NumericUpDown shows no decimal places.
            common.config.deadEndCount = (int)numDeadEndCount.Value;
            common.config.learnedWordsReusalTime = (int)numLearnedWordsReusalTime.Value;
            common.config.dateOnlyInWordsList = chkDateOnlyInWordsList.Checked;

            common.config.knownKey = knownKey;
            common.config.unknownKey = unknownKey;
            common.config.learnKey = learnKey;
            common.config.revealKey = revealKey;

            common.config.revealKeyPlus = chkRevealPlus.Checked;
            common.config.revealKeyAll = chkRevealAll.Checked;

            common.config.memorizeAutoReveal = chkMemorizeAutoReveal.Checked;
            common.config.autoRemoveFromTemp = chkAutoRemoveFromTemp.Checked;

            // If no translation is selected, the default translation file is used.
            if (lbTranslations.SelectedItems.Count > 0)
            {
                int index = lbTranslations.SelectedIndex;
                common.config.translationFile = common.GetFilename(translations[index].filename);
            }
            else
                common.config.translationFile = common.defaultTranslationFile;
            // The new translation is loaded before any Translate call, so a language change shows
            // at once in this dialog, the main form and its child page.
            common.uiTrans.LoadTranslation(common.GetTranslationsFilename());
            Translate();
            common.mainForm.Translate();
            // The child page is cast to FormTranslation, so it must implement that interface or
            // the cast throws.
            if (common.mainForm.childPage != null)
            {
                ((FormTranslation)common.mainForm.childPage).Translate();
            }

            // Index 0 is the "none" entry and -1 means no selection; either one clears auto-load.
            // Any other index maps to profiles[index-1].
            if(cbProfiles.SelectedIndex <= 0)
					{
					common.mainDB.ClearUserToAutoload();
					}
				else
					{
					common.mainDB.SetUserToAutoload(profiles[cbProfiles.SelectedIndex-1].id);
					}
        }

	/// <summary>
	/// Rebuilds both profile lists from the database. The auto-load choice is kept by profile id,
	/// not by position, across the rebuild. Example: combo index 2 gives profiles[1]. If its id is
	/// 7, the item whose id is 7 is selected again after the reload, even if a deletion moved it.
	/// If no profile matches, the combo stays on "none".
	/// </summary>
	private void LoadProfiles()
		{
		long tempid;

		// Read the old selection before listUsers replaces the list, because combo index i refers
		// to profiles[i-1] of the previous list. On the first call SelectedIndex is -1, so tempid
		// stays -1.
		tempid=cbProfiles.SelectedIndex;
		if(profiles!=null && tempid>0)
			{
			tempid-=1;
			// An old index past the end of the old list becomes -1. The loop below then falls back
			// to each profile's autoload flag.
			if(profiles.Count<=tempid)
				{
				tempid=-1;
				}
			else
				{
				tempid=profiles[(int)tempid].id;
				}
			}

		profiles=common.mainDB.listUsers();
		lbProfiles.Items.Clear();
		for(int i=0; i<profiles.Count; ++i)
			{
			db.UserInfo p=profiles[i];
			lbProfiles.Items.Add(p.name);
			}
		cbProfiles.Items.Clear();
		cbProfiles.Items.Add(common.uiTrans.Trans("OPT_PROFILES_AUTOLOAD_NONE"));
		// "none" is selected first, so it stays selected when no profile matches in the loop.
		cbProfiles.SelectedIndex=0;
		for(int i=0; i<profiles.Count; ++i)
			{
			db.UserInfo p=profiles[i];
			int idx=cbProfiles.Items.Add(p.name);
			if(tempid>=0)
				{
				if(p.id==tempid)
					{
					cbProfiles.SelectedIndex=idx;
					}
				}
			else
				{
				if(p.autoload)
					{
					cbProfiles.SelectedIndex=idx;
					}
				}
			}
		}

        /// <summary>
        /// Items.Clear also removes the empty placeholder item added by the designer. An item is
        /// selected only when its file name, after common.GetFilename, equals the configured
        /// translation file.
        /// </summary>
        private void LoadTranslationsListbox()
        {
            translations = common.uiTrans.ListAvailableTranslations();
            lbTranslations.Items.Clear();
            for (int i = 0; i < translations.Count; ++i)
            {
                Translation.TranslationInfo trans = translations[i];
                int index = lbTranslations.Items.Add(trans.language);
                if (common.GetFilename(trans.filename) == common.config.translationFile)
                    lbTranslations.SelectedIndex = index;
            }
        }

        /// <summary>
        /// The order matters. ReadFromConfig runs last, after the lists exist, and Translate copes
        /// with a still empty profile combo.
        /// </summary>
        private void InitializeDialog()
        {
            tabSettings.SelectTab(common.OptionsSelectedTab);
            Translate();
            LoadTranslationsListbox();
				LoadProfiles();
            ReadFromConfig();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            InitializeDialog();
        }

        /// <summary>
        /// Saves the settings and then closes. Profile changes were already made in the database
        /// when their buttons were clicked.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            WriteToConfig();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkLearnedWordsReusal_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableItemsProperly();
        }
        private void chkEndTestBeforeDeadEnd_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableItemsProperly();
        }

        /// <summary>
        /// KeyCode holds only the key, without modifier flags, so the last key pressed wins.
        /// SuppressKeyPress stops the typed character from replacing the shown key name.
        /// </summary>
        private void txtLearnKey_KeyDown(object sender, KeyEventArgs e)
        {
            learnKey = e.KeyCode;
            txtLearnKey.Text = learnKey.ToString();
            e.SuppressKeyPress = true;
        }
        private void txtRevealKey_KeyDown(object sender, KeyEventArgs e)
        {
            revealKey = e.KeyCode;
            txtRevealKey.Text = revealKey.ToString();
            e.SuppressKeyPress = true;
        }
        private void txtUnknownKey_KeyDown(object sender, KeyEventArgs e)
        {
            unknownKey = e.KeyCode;
            txtUnknownKey.Text = unknownKey.ToString();
            e.SuppressKeyPress = true;
        }
        private void txtKnownKey_KeyDown(object sender, KeyEventArgs e)
        {
            knownKey = e.KeyCode;
            txtKnownKey.Text = knownKey.ToString();
            e.SuppressKeyPress = true;
        }

        private void chkRevealAll_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableItemsProperly();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            WriteToConfig();
        }

        /// <summary>
        /// Public because WriteToConfig calls it again after loading a new translation. Each
        /// shortcut label joins the translated "key for" text with the quoted name of the matching
        /// test button.
        /// </summary>
        public void Translate()
        {
            this.Text = common.uiTrans.Trans("OPT_WND_TITLE");

            chkLearnedWordsReusal.Text = common.uiTrans.Trans("OPT_REUSE_LEARNED_CHK");
            chkReusedWordsAutoLearned.Text = common.uiTrans.Trans("OPT_AUTO_LEARN_CHK");
            lblLearnedWordsReusalTime1.Text = common.uiTrans.Trans("OPT_REUSE_ITEMS_1");
            lblLearnedWordsReusalTime2.Text = common.uiTrans.Trans("OPT_REUSE_ITEMS_2");
            chkEndTestBeforeDeadEnd.Text = common.uiTrans.Trans("OPT_END_TEST_SOONER_CHK");
            chkAskToEndBeforeDeadEnd.Text = common.uiTrans.Trans("OPT_END_TEST_SOONER_ASK_CHK");
            lblDeadEndCount1.Text = common.uiTrans.Trans("OPT_FEW_MEANS_1");
            lblDeadEndCount2.Text = common.uiTrans.Trans("OPT_FEW_MEANS_2");

            chkSimpleLearn.Text = common.uiTrans.Trans("OPT_SIMPLE_LEARNING_CHK");
            chkColorizeWordListByDificulty.Text = common.uiTrans.Trans("OPT_COLORIZE_ITEMS_CHK");
            chkDateOnlyInWordsList.Text = common.uiTrans.Trans("OPT_SIMPLE_DATE_CHK");

            lblKnownKey.Text = 
                common.uiTrans.Trans("OPT_KEY_FOR") + " \"" + common.uiTrans.Trans("TEST_KNOW_BTN") + "\"";
            lblUnknownKey.Text =
                common.uiTrans.Trans("OPT_KEY_FOR") + " \"" + common.uiTrans.Trans("TEST_UNKNOWN_BTN") + "\"";
            lblLearnKey.Text =
                common.uiTrans.Trans("OPT_KEY_FOR") + " \"" + common.uiTrans.Trans("TEST_LEARNED_BTN") + "\"";
            lblRevealKey.Text =
                common.uiTrans.Trans("OPT_KEY_FOR") + " \"" + common.uiTrans.Trans("TEST_REVEAL_BTN") + "\"";
            chkRevealPlus.Text = common.uiTrans.Trans("OPT_PLUS_ALL_ABOVE_CHK");
            chkRevealAll.Text = common.uiTrans.Trans("OPT_ANY_KEY_CHK");

            tabTesting.Text = common.uiTrans.Trans("OPT_TESTING_TAB");
            tabAppearance.Text = common.uiTrans.Trans("OPT_APPEARANCE_TAB");
            tabShortcuts.Text = common.uiTrans.Trans("OPT_SHORTCUTS_TAB");
            tabLanguage.Text = common.uiTrans.Trans("OPT_LANGUAGE_TAB");
            tabProfiles.Text = common.uiTrans.Trans("OPT_PROFILES_TAB");

            btnOK.Text = common.uiTrans.Trans("OK_BTN");
            btnCancel.Text = common.uiTrans.Trans("CANCEL_BTN");
            btnApply.Text = common.uiTrans.Trans("APPLY_BTN");

            chkAutoRemoveFromTemp.Text = common.uiTrans.Trans("OPT_TEMP_AUTOREMOVE");

            lblProfileAutoload.Text = common.uiTrans.Trans("OPT_PROFILES_AUTOLOAD");
			lblProfiles.Text = common.uiTrans.Trans("OPT_PROFILES");
			btnNewProfile.Text = common.uiTrans.Trans("OPT_PROFILES_NEW_BTN");
			btnDeleteProfile.Text = common.uiTrans.Trans("OPT_PROFILES_DELETE_BTN");
			btnResetProfile.Text = common.uiTrans.Trans("OPT_PROFILES_RESET_BTN");

            lblTranslations.Text = common.uiTrans.Trans("OPT_AVAILABLE_TRANSLATIONS");
            lblAuthor.Text = common.uiTrans.Trans("OPT_TRANS_AUTHOR");
            lblEmail.Text = common.uiTrans.Trans("OPT_TRANS_EMAIL");
            lblWWW.Text = common.uiTrans.Trans("OPT_TRANS_WWW");
            lblFile.Text = common.uiTrans.Trans("OPT_TRANS_FILE");

            chkMemorizeAutoReveal.Text = common.uiTrans.Trans("OPT_MEMORIZE_AUTO_REVEAL");
            // The "none" entry is translated in place, which keeps the combo's selected index. The
            // guard skips this before LoadProfiles has added the entry.
            if (cbProfiles.Items.Count > 0)
            {
                cbProfiles.Items[0] = common.uiTrans.Trans("OPT_PROFILES_AUTOLOAD_NONE");
            }
        }

        /// <summary>
        /// index must be a valid position in translations, because the list box and the list share
        /// their order.
        /// </summary>
        private void SetTranslationInfo(int index)
        {
            txtAuthorName.Text = translations[index].author;
            txtTranslationFile.Text = translations[index].filename;
            txtAuthorEmail.Text = translations[index].email;
            txtAuthorWeb.Text = translations[index].www;
        }

        private void lbTranslations_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTranslationInfo(lbTranslations.SelectedIndex);
        }

		/// <summary>
		/// The add-user form is disposed by hand because a form shown with ShowDialog is not
		/// disposed when it closes. The list is reloaded only when the user confirmed.
		/// </summary>
		private void btnNewProfile_Click(object sender, EventArgs e)
			{
			frmAddUser f=new frmAddUser();
			if(f.ShowDialog(this)==DialogResult.OK)
				{
				LoadProfiles();
				}
			f.Dispose();
			}

		/// <summary>
		/// lbProfiles allows several selected items. The profile in use (currentUser) is skipped
		/// without notice, and the others are deleted at once. The reload then keeps the auto-load
		/// choice by id.
		/// </summary>
		private void DeleteSelectedProfiles()
			{
			if(MessageBox.Show(common.uiTrans.Trans("OPT_PROFILES_DELETE_CONFIRMATION"), 
				common.mainForm.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question)!=DialogResult.OK)
				{
				return;
				}
			foreach(int i in lbProfiles.SelectedIndices)
				{
				if(common.mainDB.currentUser!=profiles[i].id)
					{
					common.mainDB.DeleteUser(profiles[i].id);
					}
				}			
			LoadProfiles();
			}

		/// <summary>
		/// Only the results are deleted, not the profiles, so the list is not reloaded. The flag
		/// records whether the active user's data changed.
		/// </summary>
		private void ResetProfilesResults()
			{
			if(MessageBox.Show(common.uiTrans.Trans("OPT_PROFILES_RESET_CONFIRMATION"), 
				common.mainForm.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question)!=DialogResult.OK)
				{
				return;
				}
			foreach(int i in lbProfiles.SelectedIndices)
				{
				if(common.mainDB.currentUser==profiles[i].id)
					{
					_needsRefresh=true;
					}
				common.mainDB.DeleteResultsForUser(profiles[i].id);
				}		
			}

		private void btnDeleteProfile_Click(object sender, EventArgs e)
			{
			DeleteSelectedProfiles();
			}

		private void btnResetProfile_Click(object sender, EventArgs e)
			{
			ResetProfilesResults();
			}

		/// <summary>
		/// Stores the tab index so that InitializeDialog opens the same tab the next time.
		/// </summary>
		private void tabSettings_SelectedIndexChanged(object sender, EventArgs e)
			{
			common.OptionsSelectedTab=tabSettings.SelectedIndex;
			}
	}
}
