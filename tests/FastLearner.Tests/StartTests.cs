/*
 * Starts frmMain through ProgramHost as the program would and checks three start-up paths: a first
 * start with no profile, an autoload start whose options survive a restart, and a profile switch
 * from the menu.
 */
using System.IO;
using System.Windows.Forms;
using FastLearner;
using Xunit;

namespace FastLearner.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartCreatesDatabaseAndCancelAtProfileDialogEndsProgram()
        {
            ProgramHost.NewDataFolder();
            // With no profile, the start opens the profile selection modally; cancelling it is
            // expected to dispose the main window.
            ProgramHost.WhenOpen(f => f is frmSelectUser, f => ProgramHost.Click(f, "btnCancel"));

            frmMain main = ProgramHost.Start();

            Assert.True(main.IsDisposed);
            // The first start also creates main.db holding the 17-item Clothes group.
            Assert.True(File.Exists(Path.Combine(common.localAppDataDir, "main.db")));
            int items;
            common.mainDB.GetGroupInfo(common.mainDB.GetGroupID("Clothes"), out items);
            Assert.Equal(17, items);
        }

        [Fact]
        public void AutoloadStartShowsStartPageAndExitKeepsItsOptions()
        {
            ProgramHost.NewProfile();
            frmMain main = ProgramHost.Start();
            FrmStartPage page = Assert.IsType<FrmStartPage>(main.childPage);

            ProgramHost.Group(page, "Clothes").Checked = true;
            ProgramHost.Find<CheckBox>(page, "chkInversedTest").Checked = true;
            Assert.Equal("17", ProgramHost.Find<Label>(page, "lblItemsToTest").Text);
            main.Close();
            Assert.True(File.Exists(common.GetCurrentConfigFilename()));

            // A fresh AppSettings drops the options held in memory, so anything restored after the
            // restart was read from the file written at Close.
            common.config = new AppSettings();
            main = ProgramHost.Start();
            page = Assert.IsType<FrmStartPage>(main.childPage);
            Assert.True(ProgramHost.Group(page, "Clothes").Checked);
            Assert.True(ProgramHost.Find<CheckBox>(page, "chkInversedTest").Checked);
            Assert.Equal("17", ProgramHost.Find<Label>(page, "lblItemsToTest").Text);
            main.Close();
        }

        [Fact]
        public void SwitchProfileSavesTheOldProfileAndLoadsTheChosenOne()
        {
            ProgramHost.NewProfile("Ann");
            common.mainDB.InsertUser("Bob");
            frmMain main = ProgramHost.Start();
            ProgramHost.Group(main.childPage, "Clothes").Checked = true;

            ProgramHost.WhenOpen(f => f is frmSelectUser, f =>
            {
                ProgramHost.Find<ComboBox>(f, "comboUsers").SelectedItem = "Bob";
                ProgramHost.Click(f, "btnSelect");
            });
            ((ToolStripMenuItem)main.MainMenuStrip.Items["miSwitchProfile"]).PerformClick();

            Assert.Equal(common.mainDB.GetUserID("Bob"), common.mainDB.currentUser);
            Assert.False(ProgramHost.Group(main.childPage, "Clothes").Checked);
            // The switch must have saved Ann's options, with Clothes checked, to ann.cfg; the test
            // expects a long value of 1 in that file.
            Assert.Contains("<long>1</long>", File.ReadAllText(Path.Combine(common.localAppDataDir, "cfg", "ann.cfg")));
            main.Close();
        }
    }
}
