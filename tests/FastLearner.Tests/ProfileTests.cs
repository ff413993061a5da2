/*
 * Drives the profile dialogs and the profile tab of the settings window through their controls,
 * then checks the profile rows in common.mainDB. common holds the database and the current user as
 * static state shared by every test, so each test first builds its own data folder through
 * ProgramHost. A message box raised by a click is answered by a timer that AnswerMessageBox queues
 * before that click, because the box blocks the click until it is closed.
 */
using System.Windows.Forms;
using FastLearner;
using Xunit;

namespace FastLearner.Tests
{
    public class ProfileTests
    {
        [Fact]
        public void NewProfileDialogCreatesTheProfileWithItsOkButton()
        {
            // Sets up the database by hand rather than through NewProfile, so no profile exists
            // yet and the dialog creates the first one.
            ProgramHost.NewDataFolder();
            common.Init();
            common.mainDB.Initialize();
            frmAddUser dialog = new frmAddUser();
            dialog.Show();

            ProgramHost.Find<TextBox>(dialog, "txtName").Text = "Ann";
            // PerformClick runs the OK handler synchronously, so its name check and the insert are
            // finished when Click returns.
            ProgramHost.Click(dialog, "btnOK");

            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal("Ann", dialog.profileName);
            Assert.True(common.mainDB.GetUserID("Ann") >= 0);
        }

        [Fact]
        public void NewProfileDialogRefusesEmptyAndTakenNames()
        {
            ProgramHost.NewProfile("Ann");
            frmAddUser dialog = new frmAddUser();
            dialog.Show();

            // "ann" differs from the existing "Ann" only in case, so refusing it means the name
            // check ignores case.
            foreach (string name in new[] { "", "ann" })
            {
                ProgramHost.Find<TextBox>(dialog, "txtName").Text = name;
                // Queued before each click because the refusal opens a modal message box; the
                // timer runs inside that box's loop and closes it.
                ProgramHost.AnswerMessageBox(DialogResult.OK);
                ProgramHost.Click(dialog, "btnOK");
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
            }
            // Only Ann remains after both refusals.
            Assert.Single(common.mainDB.listUsers());
            dialog.Close();
        }

        [Fact]
        public void SelectingAProfileMakesItCurrentAndAutoloadsIt()
        {
            ProgramHost.NewProfile("Ann");
            long bob = common.mainDB.InsertUser("Bob");
            frmSelectUser dialog = new frmSelectUser();
            dialog.Show();

            ProgramHost.Find<ComboBox>(dialog, "comboUsers").SelectedItem = "Bob";
            // Ann, not Bob, is the autoload profile from NewProfile, and the box is expected to be
            // unchecked while Bob is selected.
            Assert.False(ProgramHost.Find<CheckBox>(dialog, "chkAutoload").Checked);
            ProgramHost.Find<CheckBox>(dialog, "chkAutoload").Checked = true;
            ProgramHost.Click(dialog, "btnSelect");

            Assert.Equal(bob, common.mainDB.currentUser);
            Assert.Equal(bob, common.mainDB.GetUserToAutoload());
            dialog.Close();
        }

        [Fact]
        public void SettingsDeleteKeepsTheCurrentProfileAndResetClearsResults()
        {
            long ann = ProgramHost.NewProfile("Ann");
            long bob = common.mainDB.InsertUser("Bob");
            frmMain main = ProgramHost.Start();
            // Gives item 1 a result row for Ann, the current profile, so the reset below has
            // something to clear.
            common.mainDB.UpdateResults(1, System.DateTime.MinValue, System.DateTime.MinValue, 2, 1, 0);
            frmSettings settings = new frmSettings();
            settings.Show();
            ListBox profiles = ProgramHost.Find<ListBox>(settings, "lbProfiles");

            ProgramHost.Find<TabControl>(settings, "tabSettings").SelectedIndex = 4;
            profiles.SelectedIndex = 0;
            ProgramHost.AnswerMessageBox(DialogResult.OK);
            ProgramHost.Click(settings, "btnResetProfile");
            Assert.False(common.mainDB.ResultsExists(1));
            Assert.True(settings.needsRefresh);

            // Extends the selection to Bob at index 1 while Ann at index 0 is still selected, so
            // the delete also sees the current profile and must skip it.
            profiles.SelectedIndices.Add(1);
            ProgramHost.AnswerMessageBox(DialogResult.OK);
            ProgramHost.Click(settings, "btnDeleteProfile");
            Assert.True(common.mainDB.UserExists(ann));
            Assert.False(common.mainDB.UserExists(bob));
            Assert.Equal(new object[] { "Ann" }, new System.Collections.ArrayList(profiles.Items).ToArray());

            settings.Close();
            main.Close();
        }
    }
}
