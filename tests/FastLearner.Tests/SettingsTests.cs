/*
 * Opens the settings window over a started main window and checks what reaches common.config, the
 * autoload setting and the translation in use. A last test scans the program's sources for
 * translation keys and looks each one up in the default file.
 */
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FastLearner;
using Xunit;

namespace FastLearner.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsOkStoresTheOptionsAndCancelDropsThem()
        {
            frmMain main = ProgramHost.StartNew();
            frmSettings settings = new frmSettings();
            settings.Show();
            ProgramHost.Find<CheckBox>(settings, "chkRevealAll").Checked = true;
            ProgramHost.Click(settings, "btnCancel");
            // Cancel must drop the checked box, so revealKeyAll stays false.
            Assert.False(common.config.revealKeyAll);

            // The menu opens Settings modally, so the answer is queued first and runs inside its
            // loop; choosing index 0 in cbProfiles is expected to clear autoload, which reads back
            // as -1.
            ProgramHost.WhenOpen(f => f is frmSettings, f =>
            {
                ProgramHost.Find<CheckBox>(f, "chkRevealAll").Checked = true;
                ProgramHost.Find<ComboBox>(f, "cbProfiles").SelectedIndex = 0;
                ProgramHost.Click(f, "btnOK");
            });
            main.MainMenuStrip.Items["miSettings"].PerformClick();

            Assert.True(common.config.revealKeyAll);
            Assert.Equal(-1, common.mainDB.GetUserToAutoload());
            main.Close();
        }

        [Fact]
        public void ChoosingAnotherLanguageTranslatesTheOpenWindows()
        {
            frmMain main = ProgramHost.StartNew();
            string other = common.GetTranslationsPath() + "other.cut";
            // Copies the default translation under another language name with two texts changed,
            // so the checks can tell which file the open windows now read.
            File.WriteAllText(other, File.ReadAllText(common.GetTranslationsFilename())
                .Replace("language=English", "language=Other").Replace("MAIN_MI_EXIT=Exit", "MAIN_MI_EXIT=Quit")
                .Replace("START_START_BTN=Start", "START_START_BTN=Go"));
            try
            {
                frmSettings settings = new frmSettings();
                settings.Show();
                ProgramHost.Find<ListBox>(settings, "lbTranslations").SelectedItem = "Other";
                ProgramHost.Click(settings, "btnOK");

                Assert.Equal("Quit", main.MainMenuStrip.Items["miExit"].Text);
                Assert.Equal("Go", ProgramHost.Find<Button>(main.childPage, "btnStartTest").Text);
                Assert.Equal("other.cut", common.config.translationFile);
            }
            finally
            {
                File.Delete(other);
                // Restores the default translation in the shared common.uiTrans so that later
                // tests see the default texts.
                common.uiTrans.LoadTranslation(common.GetTranslationsPath() + common.defaultTranslationFile);
                main.Close();
            }
        }

        [Fact]
        public void TheTranslationFileHoldsEveryKeyTheCodeUses()
        {
            common.uiTrans.LoadTranslation(common.GetTranslationsPath() + common.defaultTranslationFile);
            DirectoryInfo dir = new DirectoryInfo(System.AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the output folder until it reaches the folder that holds
            // src/FastLearner.csproj.
            while (!File.Exists(Path.Combine(dir.FullName, "src", "FastLearner.csproj")))
                dir = dir.Parent;

            // Each key passed literally as Trans("KEY") must be in the default file, because Trans
            // returns a missing key unchanged.
            foreach (string source in Directory.GetFiles(Path.Combine(dir.FullName, "src"), "*.cs"))
                foreach (Match key in Regex.Matches(File.ReadAllText(source), "Trans\\(\"([A-Z_0-9]+)\""))
                    Assert.NotEqual(key.Groups[1].Value, common.uiTrans.Trans(key.Groups[1].Value));
        }
    }
}
