/*
 * Checks frmImport.ImportFile against text files in the profile directory. NewDialog fills in the
 * file path, the target group and a semicolon delimiter as a user would. Each test then calls
 * ImportFile directly and checks its counts and the database. Both tests begin with
 * ProgramHost.NewProfile, so the seeded 17-item Clothes group and the item numbering start from a
 * known state.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using FastLearner;
using Xunit;

namespace FastLearner.Tests
{
    public class ImportTests
    {
        static frmImport NewDialog(string file, string group)
        {
            frmImport dialog = new frmImport();
            ProgramHost.Find<TextBox>(dialog, "txtFile").Text = file;
            ProgramHost.Find<ComboBox>(dialog, "cbGroups").SelectedItem = group;
            ProgramHost.Find<TextBox>(dialog, "txtDelimiter").Text = ";";
            return dialog;
        }

        [Fact]
        public void ImportSplitsEachLineAtTheFirstDelimiterAndSkipsLinesWithoutOne()
        {
            ProgramHost.NewProfile();
            // Settings are reset to their defaults so the later check on importCloseWhenDone sees
            // only what this import wrote.
            common.config = new AppSettings();
            long group = common.mainDB.InsertGroup("Fruit");
            string file = Path.Combine(common.localAppDataDir, "fruit.txt");
            // The file is written with a UTF-8 byte order mark. Of its six lines, four hold a
            // delimiter and "nothing here" is skipped. The empty line counts as neither imported
            // nor skipped.
            File.WriteAllText(file, "apple;jablko\npear;hruška\nnothing here\n\nplum;švestka;slíva\ncherry;třešeň\n", new UTF8Encoding(true));
            frmImport dialog = NewDialog(file, "Fruit");
            ProgramHost.Find<CheckBox>(dialog, "chkCloseWhenDone").Checked = false;

            long imported, skipped;
            string message;
            Assert.True(dialog.ImportFile(out imported, out skipped, out message));

            Assert.Equal(4, imported);
            Assert.Equal(1, skipped);
            int items;
            common.mainDB.GetGroupInfo(group, out items);
            Assert.Equal(4, items);
            string q, a;
            // The 17 seed items come first, then apple, pear and plum.
            common.mainDB.GetWordsRecord(20, out q, out a);
            // Only the first semicolon splits a line, so the rest of it stays in the answer.
            Assert.Equal("plum", q);
            Assert.Equal("švestka;slíva", a);
            // The import saves the unchecked box into the settings.
            Assert.False(common.config.importCloseWhenDone);
        }

        [Fact]
        public void AMissingFileImportsNothing()
        {
            ProgramHost.NewProfile();
            long clothes = common.mainDB.GetGroupID("Clothes");
            frmImport dialog = NewDialog(Path.Combine(common.localAppDataDir, "none.txt"), "Clothes");

            long imported, skipped;
            string message;
            // A missing file makes ImportFile return false, and Clothes keeps its 17 items.
            Assert.False(dialog.ImportFile(out imported, out skipped, out message));

            int items;
            common.mainDB.GetGroupInfo(clothes, out items);
            Assert.Equal(17, items);
        }
    }
}
