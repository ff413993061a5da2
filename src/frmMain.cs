using System;
using System.Drawing;
using System.Windows.Forms;

namespace FastLearner
{
    public partial class frmMain : Form, FormTranslation
    {
        /// <summary>
        /// The page hosted in the client area: the start page, a test page or the results. Callers
        /// set it, parent the page to this window and close the old page themselves.
        /// </summary>
        internal Form childPage;

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            common.mainForm = this;
            common.Init();
            common.mainDB.Initialize();

            long id = common.mainDB.GetUserToAutoload();
            if (id >= 0)
            {
                common.mainDB.currentUser = id;
            }
            else if (new frmSelectUser().ShowDialog() != DialogResult.OK)
            {
                this.Close();
                return;
            }

            common.ReadConfig(common.GetCurrentConfigFilename());
            // Mono does not hold a restored size to MinimumSize as .NET does.
            this.Size = new Size(Math.Max(common.config.mainWindowSize.Width, MinimumSize.Width),
                Math.Max(common.config.mainWindowSize.Height, MinimumSize.Height));
            this.Location = common.config.mainWindowPos;
            if (common.config.mainWindowMaximized)
                this.WindowState = FormWindowState.Maximized;

            Translate();
            ShowPage(new FrmStartPage());
        }

        /// <summary>
        /// Hosts a page in the client area; the caller closes the old page.
        /// </summary>
        internal void ShowPage(Form page)
        {
            childPage = page;
            // TopLevel must be false before a form can be given a parent control.
            childPage.TopLevel = false;
            childPage.Parent = this;
            childPage.Show();
        }

        /// <summary>
        /// Every hosted page fills the area between the menu and the status bar and starts with an
        /// empty status line. The start page coming back means no test runs any more.
        /// </summary>
        private void frmMain_ControlAdded(object sender, ControlEventArgs e)
        {
            if (!(e.Control is Form))
                return;

            e.Control.Dock = DockStyle.Fill;
            e.Control.BringToFront();
            ShowMessage("");
            if (e.Control is FrmStartPage)
                miDBEdit.Enabled = miSwitchProfile.Enabled = true;
        }

        internal void DisableMenuItems()
        {
            miDBEdit.Enabled = miSwitchProfile.Enabled = false;
        }

        internal void ShowMessage(string message)
        {
            lblStatus.Text = message;
        }

        private void RefreshStartPage()
        {
            if (childPage is FrmStartPage)
                ((FrmStartPage)childPage).ListGroups();
        }

        private void SaveSettings()
        {
            // Only normal-state bounds are stored, as in the database editor.
            common.config.mainWindowMaximized = this.WindowState == FormWindowState.Maximized;
            if (this.WindowState == FormWindowState.Normal)
            {
                common.config.mainWindowSize = this.Size;
                common.config.mainWindowPos = this.Location;
            }
            common.WriteConfig(common.GetCurrentConfigFilename());
        }

        private void miDBEdit_Click(object sender, EventArgs e)
        {
            new frmDBEdit().ShowDialog(this);
            RefreshStartPage();
        }

        private void miSettings_Click(object sender, EventArgs e)
        {
            new frmSettings().ShowDialog(this);
            RefreshStartPage();
        }

        private void miSwitchProfile_Click(object sender, EventArgs e)
        {
            // The start page saves its options into the old profile's settings when it closes.
            childPage.Close();
            SaveSettings();
            new frmSelectUser().ShowDialog(this);
            common.ReadConfig(common.GetCurrentConfigFilename());
            Translate();
            ShowPage(new FrmStartPage());
        }

        private void miExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (childPage == null)
                return;

            childPage.Close();
            SaveSettings();
        }

        public void Translate()
        {
            this.Text = common.uiTrans.Trans("MAIN_WND_TITLE");
            miDBEdit.Text = common.uiTrans.Trans("MAIN_MI_DBEDIT");
            miSettings.Text = common.uiTrans.Trans("MAIN_MI_SETTINGS");
            miSwitchProfile.Text = common.uiTrans.Trans("MAIN_MI_SWITCH_PROFILE");
            miExit.Text = common.uiTrans.Trans("MAIN_MI_EXIT");
        }
    }
}
