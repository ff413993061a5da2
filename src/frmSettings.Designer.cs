namespace FastLearner
{
    partial class frmSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.tabSettings = new System.Windows.Forms.TabControl();
            this.tabTesting = new System.Windows.Forms.TabPage();
            this.chkMemorizeAutoReveal = new System.Windows.Forms.CheckBox();
            this.chkAutoRemoveFromTemp = new System.Windows.Forms.CheckBox();
            this.chkSimpleLearn = new System.Windows.Forms.CheckBox();
            this.chkAskToEndBeforeDeadEnd = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblDeadEndCount2 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.numDeadEndCount = new System.Windows.Forms.NumericUpDown();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblDeadEndCount1 = new System.Windows.Forms.Label();
            this.chkEndTestBeforeDeadEnd = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblLearnedWordsReusalTime2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.numLearnedWordsReusalTime = new System.Windows.Forms.NumericUpDown();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblLearnedWordsReusalTime1 = new System.Windows.Forms.Label();
            this.chkReusedWordsAutoLearned = new System.Windows.Forms.CheckBox();
            this.chkLearnedWordsReusal = new System.Windows.Forms.CheckBox();
            this.tabAppearance = new System.Windows.Forms.TabPage();
            this.chkDateOnlyInWordsList = new System.Windows.Forms.CheckBox();
            this.chkColorizeWordListByDificulty = new System.Windows.Forms.CheckBox();
            this.tabShortcuts = new System.Windows.Forms.TabPage();
            this.chkRevealAll = new System.Windows.Forms.CheckBox();
            this.chkRevealPlus = new System.Windows.Forms.CheckBox();
            this.txtKnownKey = new System.Windows.Forms.TextBox();
            this.txtRevealKey = new System.Windows.Forms.TextBox();
            this.txtUnknownKey = new System.Windows.Forms.TextBox();
            this.lblRevealKey = new System.Windows.Forms.Label();
            this.lblLearnKey = new System.Windows.Forms.Label();
            this.lblUnknownKey = new System.Windows.Forms.Label();
            this.lblKnownKey = new System.Windows.Forms.Label();
            this.txtLearnKey = new System.Windows.Forms.TextBox();
            this.tabLanguage = new System.Windows.Forms.TabPage();
            this.lblTranslations = new System.Windows.Forms.Label();
            this.lbTranslations = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.txtAuthorName = new System.Windows.Forms.TextBox();
            this.txtTranslationFile = new System.Windows.Forms.TextBox();
            this.txtAuthorWeb = new System.Windows.Forms.TextBox();
            this.txtAuthorEmail = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblWWW = new System.Windows.Forms.Label();
            this.lblFile = new System.Windows.Forms.Label();
            this.tabProfiles = new System.Windows.Forms.TabPage();
            this.btnResetProfile = new System.Windows.Forms.Button();
            this.btnNewProfile = new System.Windows.Forms.Button();
            this.btnDeleteProfile = new System.Windows.Forms.Button();
            this.lblProfileAutoload = new System.Windows.Forms.Label();
            this.lblProfiles = new System.Windows.Forms.Label();
            this.lbProfiles = new System.Windows.Forms.ListBox();
            this.cbProfiles = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.tabSettings.SuspendLayout();
            this.tabTesting.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeadEndCount)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLearnedWordsReusalTime)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabAppearance.SuspendLayout();
            this.tabShortcuts.SuspendLayout();
            this.tabLanguage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabProfiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSettings
            // 
            this.tabSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSettings.Controls.Add(this.tabTesting);
            this.tabSettings.Controls.Add(this.tabAppearance);
            this.tabSettings.Controls.Add(this.tabShortcuts);
            this.tabSettings.Controls.Add(this.tabLanguage);
            this.tabSettings.Controls.Add(this.tabProfiles);
            this.tabSettings.Location = new System.Drawing.Point(12, 12);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.SelectedIndex = 0;
            this.tabSettings.Size = new System.Drawing.Size(411, 259);
            this.tabSettings.TabIndex = 0;
            this.tabSettings.SelectedIndexChanged += new System.EventHandler(this.tabSettings_SelectedIndexChanged);
            // 
            // tabTesting
            // 
            this.tabTesting.Controls.Add(this.chkMemorizeAutoReveal);
            this.tabTesting.Controls.Add(this.chkAutoRemoveFromTemp);
            this.tabTesting.Controls.Add(this.chkSimpleLearn);
            this.tabTesting.Controls.Add(this.chkAskToEndBeforeDeadEnd);
            this.tabTesting.Controls.Add(this.panel5);
            this.tabTesting.Controls.Add(this.chkEndTestBeforeDeadEnd);
            this.tabTesting.Controls.Add(this.panel1);
            this.tabTesting.Controls.Add(this.chkReusedWordsAutoLearned);
            this.tabTesting.Controls.Add(this.chkLearnedWordsReusal);
            this.tabTesting.Location = new System.Drawing.Point(4, 22);
            this.tabTesting.Name = "tabTesting";
            this.tabTesting.Padding = new System.Windows.Forms.Padding(3);
            this.tabTesting.Size = new System.Drawing.Size(403, 233);
            this.tabTesting.TabIndex = 0;
            this.tabTesting.Text = "Testing";
            this.tabTesting.UseVisualStyleBackColor = true;
            // 
            // chkMemorizeAutoReveal
            // 
            this.chkMemorizeAutoReveal.AutoSize = true;
            this.chkMemorizeAutoReveal.Location = new System.Drawing.Point(16, 203);
            this.chkMemorizeAutoReveal.Name = "chkMemorizeAutoReveal";
            this.chkMemorizeAutoReveal.Size = new System.Drawing.Size(239, 17);
            this.chkMemorizeAutoReveal.TabIndex = 8;
            this.chkMemorizeAutoReveal.Text = "Automaticaly reveal answer when memorizing";
            this.chkMemorizeAutoReveal.UseVisualStyleBackColor = true;
            // 
            // chkAutoRemoveFromTemp
            // 
            this.chkAutoRemoveFromTemp.AutoSize = true;
            this.chkAutoRemoveFromTemp.Location = new System.Drawing.Point(16, 181);
            this.chkAutoRemoveFromTemp.Name = "chkAutoRemoveFromTemp";
            this.chkAutoRemoveFromTemp.Size = new System.Drawing.Size(313, 17);
            this.chkAutoRemoveFromTemp.TabIndex = 7;
            this.chkAutoRemoveFromTemp.Text = "Automaticaly remove item from Temporary group when tested";
            this.chkAutoRemoveFromTemp.UseVisualStyleBackColor = true;
            // 
            // chkSimpleLearn
            // 
            this.chkSimpleLearn.AutoSize = true;
            this.chkSimpleLearn.Location = new System.Drawing.Point(16, 160);
            this.chkSimpleLearn.Name = "chkSimpleLearn";
            this.chkSimpleLearn.Size = new System.Drawing.Size(175, 17);
            this.chkSimpleLearn.TabIndex = 6;
            this.chkSimpleLearn.Text = "Use simple (single-way) learning";
            this.chkSimpleLearn.UseVisualStyleBackColor = true;
            // 
            // chkAskToEndBeforeDeadEnd
            // 
            this.chkAskToEndBeforeDeadEnd.AutoSize = true;
            this.chkAskToEndBeforeDeadEnd.Location = new System.Drawing.Point(35, 109);
            this.chkAskToEndBeforeDeadEnd.Name = "chkAskToEndBeforeDeadEnd";
            this.chkAskToEndBeforeDeadEnd.Size = new System.Drawing.Size(106, 17);
            this.chkAskToEndBeforeDeadEnd.TabIndex = 4;
            this.chkAskToEndBeforeDeadEnd.Text = "Ask before do so";
            this.chkAskToEndBeforeDeadEnd.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Controls.Add(this.panel8);
            this.panel5.Location = new System.Drawing.Point(35, 132);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(344, 22);
            this.panel5.TabIndex = 5;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblDeadEndCount2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(110, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(234, 22);
            this.panel6.TabIndex = 2;
            // 
            // lblDeadEndCount2
            // 
            this.lblDeadEndCount2.AutoSize = true;
            this.lblDeadEndCount2.Location = new System.Drawing.Point(-3, 2);
            this.lblDeadEndCount2.Name = "lblDeadEndCount2";
            this.lblDeadEndCount2.Size = new System.Drawing.Size(31, 13);
            this.lblDeadEndCount2.TabIndex = 2;
            this.lblDeadEndCount2.Text = "items";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.numDeadEndCount);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(68, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(42, 22);
            this.panel7.TabIndex = 1;
            // 
            // numDeadEndCount
            // 
            this.numDeadEndCount.Location = new System.Drawing.Point(0, 0);
            this.numDeadEndCount.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numDeadEndCount.Name = "numDeadEndCount";
            this.numDeadEndCount.Size = new System.Drawing.Size(38, 20);
            this.numDeadEndCount.TabIndex = 5;
            // 
            // panel8
            // 
            this.panel8.AutoSize = true;
            this.panel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel8.Controls.Add(this.lblDeadEndCount1);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(68, 22);
            this.panel8.TabIndex = 0;
            // 
            // lblDeadEndCount1
            // 
            this.lblDeadEndCount1.AutoSize = true;
            this.lblDeadEndCount1.Location = new System.Drawing.Point(-3, 2);
            this.lblDeadEndCount1.Name = "lblDeadEndCount1";
            this.lblDeadEndCount1.Size = new System.Drawing.Size(68, 13);
            this.lblDeadEndCount1.TabIndex = 2;
            this.lblDeadEndCount1.Text = "\"few\" means";
            // 
            // chkEndTestBeforeDeadEnd
            // 
            this.chkEndTestBeforeDeadEnd.AutoSize = true;
            this.chkEndTestBeforeDeadEnd.Location = new System.Drawing.Point(16, 86);
            this.chkEndTestBeforeDeadEnd.Name = "chkEndTestBeforeDeadEnd";
            this.chkEndTestBeforeDeadEnd.Size = new System.Drawing.Size(384, 17);
            this.chkEndTestBeforeDeadEnd.TabIndex = 3;
            this.chkEndTestBeforeDeadEnd.Text = "End test if only few items remains and all of them was tested in recent history";
            this.chkEndTestBeforeDeadEnd.UseVisualStyleBackColor = true;
            this.chkEndTestBeforeDeadEnd.CheckedChanged += new System.EventHandler(this.chkEndTestBeforeDeadEnd_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(35, 58);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(344, 22);
            this.panel1.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblLearnedWordsReusalTime2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(219, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(125, 22);
            this.panel4.TabIndex = 2;
            // 
            // lblLearnedWordsReusalTime2
            // 
            this.lblLearnedWordsReusalTime2.AutoSize = true;
            this.lblLearnedWordsReusalTime2.Location = new System.Drawing.Point(-3, 2);
            this.lblLearnedWordsReusalTime2.Name = "lblLearnedWordsReusalTime2";
            this.lblLearnedWordsReusalTime2.Size = new System.Drawing.Size(29, 13);
            this.lblLearnedWordsReusalTime2.TabIndex = 2;
            this.lblLearnedWordsReusalTime2.Text = "days";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.numLearnedWordsReusalTime);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(162, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(57, 22);
            this.panel3.TabIndex = 1;
            // 
            // numLearnedWordsReusalTime
            // 
            this.numLearnedWordsReusalTime.Location = new System.Drawing.Point(0, 0);
            this.numLearnedWordsReusalTime.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numLearnedWordsReusalTime.Name = "numLearnedWordsReusalTime";
            this.numLearnedWordsReusalTime.Size = new System.Drawing.Size(54, 20);
            this.numLearnedWordsReusalTime.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.Controls.Add(this.lblLearnedWordsReusalTime1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(162, 22);
            this.panel2.TabIndex = 0;
            // 
            // lblLearnedWordsReusalTime1
            // 
            this.lblLearnedWordsReusalTime1.AutoSize = true;
            this.lblLearnedWordsReusalTime1.Location = new System.Drawing.Point(-3, 2);
            this.lblLearnedWordsReusalTime1.Name = "lblLearnedWordsReusalTime1";
            this.lblLearnedWordsReusalTime1.Size = new System.Drawing.Size(162, 13);
            this.lblLearnedWordsReusalTime1.TabIndex = 2;
            this.lblLearnedWordsReusalTime1.Text = "Reuse items learned sooner than";
            // 
            // chkReusedWordsAutoLearned
            // 
            this.chkReusedWordsAutoLearned.AutoSize = true;
            this.chkReusedWordsAutoLearned.Location = new System.Drawing.Point(35, 35);
            this.chkReusedWordsAutoLearned.Name = "chkReusedWordsAutoLearned";
            this.chkReusedWordsAutoLearned.Size = new System.Drawing.Size(189, 17);
            this.chkReusedWordsAutoLearned.TabIndex = 1;
            this.chkReusedWordsAutoLearned.Text = "Auto-learn previously learned items";
            this.chkReusedWordsAutoLearned.UseVisualStyleBackColor = true;
            // 
            // chkLearnedWordsReusal
            // 
            this.chkLearnedWordsReusal.AutoSize = true;
            this.chkLearnedWordsReusal.Location = new System.Drawing.Point(16, 12);
            this.chkLearnedWordsReusal.Name = "chkLearnedWordsReusal";
            this.chkLearnedWordsReusal.Size = new System.Drawing.Size(122, 17);
            this.chkLearnedWordsReusal.TabIndex = 0;
            this.chkLearnedWordsReusal.Text = "Reuse learned items";
            this.chkLearnedWordsReusal.UseVisualStyleBackColor = true;
            this.chkLearnedWordsReusal.CheckedChanged += new System.EventHandler(this.chkLearnedWordsReusal_CheckedChanged);
            // 
            // tabAppearance
            // 
            this.tabAppearance.Controls.Add(this.chkDateOnlyInWordsList);
            this.tabAppearance.Controls.Add(this.chkColorizeWordListByDificulty);
            this.tabAppearance.Location = new System.Drawing.Point(4, 22);
            this.tabAppearance.Name = "tabAppearance";
            this.tabAppearance.Padding = new System.Windows.Forms.Padding(3);
            this.tabAppearance.Size = new System.Drawing.Size(403, 216);
            this.tabAppearance.TabIndex = 1;
            this.tabAppearance.Text = "Appearance";
            this.tabAppearance.UseVisualStyleBackColor = true;
            // 
            // chkDateOnlyInWordsList
            // 
            this.chkDateOnlyInWordsList.AutoSize = true;
            this.chkDateOnlyInWordsList.Location = new System.Drawing.Point(16, 35);
            this.chkDateOnlyInWordsList.Name = "chkDateOnlyInWordsList";
            this.chkDateOnlyInWordsList.Size = new System.Drawing.Size(214, 17);
            this.chkDateOnlyInWordsList.TabIndex = 2;
            this.chkDateOnlyInWordsList.Text = "Show date only in the list of items to test";
            this.chkDateOnlyInWordsList.UseVisualStyleBackColor = true;
            // 
            // chkColorizeWordListByDificulty
            // 
            this.chkColorizeWordListByDificulty.AutoSize = true;
            this.chkColorizeWordListByDificulty.Location = new System.Drawing.Point(16, 12);
            this.chkColorizeWordListByDificulty.Name = "chkColorizeWordListByDificulty";
            this.chkColorizeWordListByDificulty.Size = new System.Drawing.Size(158, 17);
            this.chkColorizeWordListByDificulty.TabIndex = 1;
            this.chkColorizeWordListByDificulty.Text = "Colorize items by its difficulty";
            this.chkColorizeWordListByDificulty.UseVisualStyleBackColor = true;
            // 
            // tabShortcuts
            // 
            this.tabShortcuts.Controls.Add(this.chkRevealAll);
            this.tabShortcuts.Controls.Add(this.chkRevealPlus);
            this.tabShortcuts.Controls.Add(this.txtKnownKey);
            this.tabShortcuts.Controls.Add(this.txtRevealKey);
            this.tabShortcuts.Controls.Add(this.txtUnknownKey);
            this.tabShortcuts.Controls.Add(this.lblRevealKey);
            this.tabShortcuts.Controls.Add(this.lblLearnKey);
            this.tabShortcuts.Controls.Add(this.lblUnknownKey);
            this.tabShortcuts.Controls.Add(this.lblKnownKey);
            this.tabShortcuts.Controls.Add(this.txtLearnKey);
            this.tabShortcuts.Location = new System.Drawing.Point(4, 22);
            this.tabShortcuts.Name = "tabShortcuts";
            this.tabShortcuts.Padding = new System.Windows.Forms.Padding(3);
            this.tabShortcuts.Size = new System.Drawing.Size(403, 216);
            this.tabShortcuts.TabIndex = 2;
            this.tabShortcuts.Text = "Shortcuts";
            this.tabShortcuts.UseVisualStyleBackColor = true;
            // 
            // chkRevealAll
            // 
            this.chkRevealAll.AutoSize = true;
            this.chkRevealAll.Location = new System.Drawing.Point(278, 144);
            this.chkRevealAll.Name = "chkRevealAll";
            this.chkRevealAll.Size = new System.Drawing.Size(63, 17);
            this.chkRevealAll.TabIndex = 5;
            this.chkRevealAll.Text = "any key";
            this.chkRevealAll.UseVisualStyleBackColor = true;
            this.chkRevealAll.CheckedChanged += new System.EventHandler(this.chkRevealAll_CheckedChanged);
            // 
            // chkRevealPlus
            // 
            this.chkRevealPlus.AutoSize = true;
            this.chkRevealPlus.Location = new System.Drawing.Point(278, 121);
            this.chkRevealPlus.Name = "chkRevealPlus";
            this.chkRevealPlus.Size = new System.Drawing.Size(78, 17);
            this.chkRevealPlus.TabIndex = 4;
            this.chkRevealPlus.Text = "+ all above";
            this.chkRevealPlus.UseVisualStyleBackColor = true;
            // 
            // txtKnownKey
            // 
            this.txtKnownKey.Location = new System.Drawing.Point(186, 41);
            this.txtKnownKey.Name = "txtKnownKey";
            this.txtKnownKey.Size = new System.Drawing.Size(86, 20);
            this.txtKnownKey.TabIndex = 0;
            this.txtKnownKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKnownKey_KeyDown);
            // 
            // txtRevealKey
            // 
            this.txtRevealKey.Location = new System.Drawing.Point(186, 119);
            this.txtRevealKey.Name = "txtRevealKey";
            this.txtRevealKey.Size = new System.Drawing.Size(86, 20);
            this.txtRevealKey.TabIndex = 3;
            this.txtRevealKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRevealKey_KeyDown);
            // 
            // txtUnknownKey
            // 
            this.txtUnknownKey.Location = new System.Drawing.Point(186, 67);
            this.txtUnknownKey.Name = "txtUnknownKey";
            this.txtUnknownKey.Size = new System.Drawing.Size(86, 20);
            this.txtUnknownKey.TabIndex = 1;
            this.txtUnknownKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnknownKey_KeyDown);
            // 
            // lblRevealKey
            // 
            this.lblRevealKey.Location = new System.Drawing.Point(6, 122);
            this.lblRevealKey.Name = "lblRevealKey";
            this.lblRevealKey.Size = new System.Drawing.Size(174, 13);
            this.lblRevealKey.TabIndex = 1;
            this.lblRevealKey.Text = "reveal key";
            this.lblRevealKey.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLearnKey
            // 
            this.lblLearnKey.Location = new System.Drawing.Point(6, 96);
            this.lblLearnKey.Name = "lblLearnKey";
            this.lblLearnKey.Size = new System.Drawing.Size(174, 13);
            this.lblLearnKey.TabIndex = 1;
            this.lblLearnKey.Text = "learn key";
            this.lblLearnKey.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblUnknownKey
            // 
            this.lblUnknownKey.Location = new System.Drawing.Point(6, 70);
            this.lblUnknownKey.Name = "lblUnknownKey";
            this.lblUnknownKey.Size = new System.Drawing.Size(174, 13);
            this.lblUnknownKey.TabIndex = 1;
            this.lblUnknownKey.Text = "unknown key";
            this.lblUnknownKey.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblKnownKey
            // 
            this.lblKnownKey.Location = new System.Drawing.Point(6, 44);
            this.lblKnownKey.Name = "lblKnownKey";
            this.lblKnownKey.Size = new System.Drawing.Size(174, 13);
            this.lblKnownKey.TabIndex = 1;
            this.lblKnownKey.Text = "known key";
            this.lblKnownKey.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtLearnKey
            // 
            this.txtLearnKey.Location = new System.Drawing.Point(186, 93);
            this.txtLearnKey.Name = "txtLearnKey";
            this.txtLearnKey.Size = new System.Drawing.Size(86, 20);
            this.txtLearnKey.TabIndex = 2;
            this.txtLearnKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLearnKey_KeyDown);
            // 
            // tabLanguage
            // 
            this.tabLanguage.Controls.Add(this.lblTranslations);
            this.tabLanguage.Controls.Add(this.lbTranslations);
            this.tabLanguage.Controls.Add(this.groupBox1);
            this.tabLanguage.Location = new System.Drawing.Point(4, 22);
            this.tabLanguage.Name = "tabLanguage";
            this.tabLanguage.Padding = new System.Windows.Forms.Padding(3);
            this.tabLanguage.Size = new System.Drawing.Size(403, 216);
            this.tabLanguage.TabIndex = 3;
            this.tabLanguage.Text = "Language";
            this.tabLanguage.UseVisualStyleBackColor = true;
            // 
            // lblTranslations
            // 
            this.lblTranslations.AutoSize = true;
            this.lblTranslations.Location = new System.Drawing.Point(6, 12);
            this.lblTranslations.Name = "lblTranslations";
            this.lblTranslations.Size = new System.Drawing.Size(109, 13);
            this.lblTranslations.TabIndex = 4;
            this.lblTranslations.Text = "Available translations:";
            // 
            // lbTranslations
            // 
            this.lbTranslations.FormattingEnabled = true;
            this.lbTranslations.Items.AddRange(new object[] {
            ""});
            this.lbTranslations.Location = new System.Drawing.Point(6, 28);
            this.lbTranslations.Name = "lbTranslations";
            this.lbTranslations.Size = new System.Drawing.Size(129, 173);
            this.lbTranslations.TabIndex = 0;
            this.lbTranslations.SelectedIndexChanged += new System.EventHandler(this.lbTranslations_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel10);
            this.groupBox1.Controls.Add(this.panel9);
            this.groupBox1.Location = new System.Drawing.Point(141, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(256, 178);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.txtAuthorName);
            this.panel10.Controls.Add(this.txtTranslationFile);
            this.panel10.Controls.Add(this.txtAuthorWeb);
            this.panel10.Controls.Add(this.txtAuthorEmail);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(65, 16);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(188, 159);
            this.panel10.TabIndex = 12;
            // 
            // txtAuthorName
            // 
            this.txtAuthorName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAuthorName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAuthorName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAuthorName.Location = new System.Drawing.Point(6, 10);
            this.txtAuthorName.Name = "txtAuthorName";
            this.txtAuthorName.ReadOnly = true;
            this.txtAuthorName.Size = new System.Drawing.Size(175, 13);
            this.txtAuthorName.TabIndex = 0;
            // 
            // txtTranslationFile
            // 
            this.txtTranslationFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTranslationFile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTranslationFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtTranslationFile.Location = new System.Drawing.Point(6, 82);
            this.txtTranslationFile.Name = "txtTranslationFile";
            this.txtTranslationFile.ReadOnly = true;
            this.txtTranslationFile.Size = new System.Drawing.Size(175, 13);
            this.txtTranslationFile.TabIndex = 3;
            // 
            // txtAuthorWeb
            // 
            this.txtAuthorWeb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAuthorWeb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAuthorWeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAuthorWeb.Location = new System.Drawing.Point(6, 57);
            this.txtAuthorWeb.Name = "txtAuthorWeb";
            this.txtAuthorWeb.ReadOnly = true;
            this.txtAuthorWeb.Size = new System.Drawing.Size(175, 13);
            this.txtAuthorWeb.TabIndex = 2;
            // 
            // txtAuthorEmail
            // 
            this.txtAuthorEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAuthorEmail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAuthorEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAuthorEmail.Location = new System.Drawing.Point(6, 33);
            this.txtAuthorEmail.Name = "txtAuthorEmail";
            this.txtAuthorEmail.ReadOnly = true;
            this.txtAuthorEmail.Size = new System.Drawing.Size(175, 13);
            this.txtAuthorEmail.TabIndex = 1;
            // 
            // panel9
            // 
            this.panel9.AutoSize = true;
            this.panel9.Controls.Add(this.lblAuthor);
            this.panel9.Controls.Add(this.lblEmail);
            this.panel9.Controls.Add(this.lblWWW);
            this.panel9.Controls.Add(this.lblFile);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(3, 16);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(62, 159);
            this.panel9.TabIndex = 11;
            // 
            // lblAuthor
            // 
            this.lblAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAuthor.Location = new System.Drawing.Point(9, 10);
            this.lblAuthor.Name = "lblAuthor";
            this.lblAuthor.Size = new System.Drawing.Size(49, 13);
            this.lblAuthor.TabIndex = 0;
            this.lblAuthor.Text = "Author:";
            this.lblAuthor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblEmail
            // 
            this.lblEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEmail.Location = new System.Drawing.Point(9, 33);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(49, 13);
            this.lblEmail.TabIndex = 2;
            this.lblEmail.Text = "E-Mail:";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblWWW
            // 
            this.lblWWW.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWWW.Location = new System.Drawing.Point(9, 57);
            this.lblWWW.Name = "lblWWW";
            this.lblWWW.Size = new System.Drawing.Size(49, 13);
            this.lblWWW.TabIndex = 3;
            this.lblWWW.Text = "WWW:";
            this.lblWWW.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFile
            // 
            this.lblFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFile.Location = new System.Drawing.Point(9, 82);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(49, 13);
            this.lblFile.TabIndex = 4;
            this.lblFile.Text = "File:";
            this.lblFile.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabProfiles
            // 
            this.tabProfiles.Controls.Add(this.btnResetProfile);
            this.tabProfiles.Controls.Add(this.btnNewProfile);
            this.tabProfiles.Controls.Add(this.btnDeleteProfile);
            this.tabProfiles.Controls.Add(this.lblProfileAutoload);
            this.tabProfiles.Controls.Add(this.lblProfiles);
            this.tabProfiles.Controls.Add(this.lbProfiles);
            this.tabProfiles.Controls.Add(this.cbProfiles);
            this.tabProfiles.Location = new System.Drawing.Point(4, 22);
            this.tabProfiles.Name = "tabProfiles";
            this.tabProfiles.Padding = new System.Windows.Forms.Padding(3);
            this.tabProfiles.Size = new System.Drawing.Size(403, 216);
            this.tabProfiles.TabIndex = 4;
            this.tabProfiles.Text = "Profiles";
            this.tabProfiles.UseVisualStyleBackColor = true;
            // 
            // btnResetProfile
            // 
            this.btnResetProfile.Location = new System.Drawing.Point(260, 135);
            this.btnResetProfile.Name = "btnResetProfile";
            this.btnResetProfile.Size = new System.Drawing.Size(75, 23);
            this.btnResetProfile.TabIndex = 4;
            this.btnResetProfile.Text = "Reset results";
            this.btnResetProfile.UseVisualStyleBackColor = true;
            this.btnResetProfile.Click += new System.EventHandler(this.btnResetProfile_Click);
            // 
            // btnNewProfile
            // 
            this.btnNewProfile.Location = new System.Drawing.Point(260, 77);
            this.btnNewProfile.Name = "btnNewProfile";
            this.btnNewProfile.Size = new System.Drawing.Size(75, 23);
            this.btnNewProfile.TabIndex = 2;
            this.btnNewProfile.Text = "New";
            this.btnNewProfile.UseVisualStyleBackColor = true;
            this.btnNewProfile.Click += new System.EventHandler(this.btnNewProfile_Click);
            // 
            // btnDeleteProfile
            // 
            this.btnDeleteProfile.Location = new System.Drawing.Point(260, 106);
            this.btnDeleteProfile.Name = "btnDeleteProfile";
            this.btnDeleteProfile.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteProfile.TabIndex = 3;
            this.btnDeleteProfile.Text = "Delete";
            this.btnDeleteProfile.UseVisualStyleBackColor = true;
            this.btnDeleteProfile.Click += new System.EventHandler(this.btnDeleteProfile_Click);
            // 
            // lblProfileAutoload
            // 
            this.lblProfileAutoload.AutoSize = true;
            this.lblProfileAutoload.Location = new System.Drawing.Point(8, 12);
            this.lblProfileAutoload.Name = "lblProfileAutoload";
            this.lblProfileAutoload.Size = new System.Drawing.Size(145, 13);
            this.lblProfileAutoload.TabIndex = 3;
            this.lblProfileAutoload.Text = "Profile to auto-load at startup:";
            this.lblProfileAutoload.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblProfiles
            // 
            this.lblProfiles.AutoSize = true;
            this.lblProfiles.Location = new System.Drawing.Point(8, 61);
            this.lblProfiles.Name = "lblProfiles";
            this.lblProfiles.Size = new System.Drawing.Size(44, 13);
            this.lblProfiles.TabIndex = 2;
            this.lblProfiles.Text = "Profiles:";
            // 
            // lbProfiles
            // 
            this.lbProfiles.FormattingEnabled = true;
            this.lbProfiles.Location = new System.Drawing.Point(11, 77);
            this.lbProfiles.Name = "lbProfiles";
            this.lbProfiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbProfiles.Size = new System.Drawing.Size(234, 121);
            this.lbProfiles.TabIndex = 1;
            // 
            // cbProfiles
            // 
            this.cbProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProfiles.FormattingEnabled = true;
            this.cbProfiles.Location = new System.Drawing.Point(11, 28);
            this.cbProfiles.Name = "cbProfiles";
            this.cbProfiles.Size = new System.Drawing.Size(234, 21);
            this.cbProfiles.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(348, 287);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 22);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(186, 286);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Location = new System.Drawing.Point(267, 286);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 21;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 321);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSettings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.tabSettings.ResumeLayout(false);
            this.tabTesting.ResumeLayout(false);
            this.tabTesting.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numDeadEndCount)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numLearnedWordsReusalTime)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabAppearance.ResumeLayout(false);
            this.tabAppearance.PerformLayout();
            this.tabShortcuts.ResumeLayout(false);
            this.tabShortcuts.PerformLayout();
            this.tabLanguage.ResumeLayout(false);
            this.tabLanguage.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.tabProfiles.ResumeLayout(false);
            this.tabProfiles.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabSettings;
        private System.Windows.Forms.TabPage tabTesting;
        private System.Windows.Forms.TabPage tabAppearance;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.CheckBox chkLearnedWordsReusal;
        private System.Windows.Forms.CheckBox chkReusedWordsAutoLearned;
        private System.Windows.Forms.Label lblLearnedWordsReusalTime1;
        private System.Windows.Forms.NumericUpDown numLearnedWordsReusalTime;
        private System.Windows.Forms.Label lblLearnedWordsReusalTime2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkColorizeWordListByDificulty;
        private System.Windows.Forms.CheckBox chkEndTestBeforeDeadEnd;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblDeadEndCount2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.NumericUpDown numDeadEndCount;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lblDeadEndCount1;
        private System.Windows.Forms.CheckBox chkAskToEndBeforeDeadEnd;
        private System.Windows.Forms.CheckBox chkSimpleLearn;
        private System.Windows.Forms.CheckBox chkDateOnlyInWordsList;
        private System.Windows.Forms.TabPage tabShortcuts;
        private System.Windows.Forms.TextBox txtLearnKey;
        private System.Windows.Forms.TextBox txtKnownKey;
        private System.Windows.Forms.TextBox txtRevealKey;
        private System.Windows.Forms.TextBox txtUnknownKey;
        private System.Windows.Forms.Label lblRevealKey;
        private System.Windows.Forms.Label lblLearnKey;
        private System.Windows.Forms.Label lblUnknownKey;
        private System.Windows.Forms.Label lblKnownKey;
        private System.Windows.Forms.CheckBox chkRevealAll;
        private System.Windows.Forms.CheckBox chkRevealPlus;
        private System.Windows.Forms.TabPage tabLanguage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox lbTranslations;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.CheckBox chkAutoRemoveFromTemp;
        private System.Windows.Forms.Label lblTranslations;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.Label lblWWW;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblAuthor;
        private System.Windows.Forms.TextBox txtTranslationFile;
        private System.Windows.Forms.TextBox txtAuthorName;
        private System.Windows.Forms.TextBox txtAuthorWeb;
        private System.Windows.Forms.TextBox txtAuthorEmail;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TabPage tabProfiles;
        private System.Windows.Forms.Button btnResetProfile;
        private System.Windows.Forms.Button btnNewProfile;
        private System.Windows.Forms.Button btnDeleteProfile;
        private System.Windows.Forms.Label lblProfileAutoload;
        private System.Windows.Forms.Label lblProfiles;
        private System.Windows.Forms.ListBox lbProfiles;
        private System.Windows.Forms.ComboBox cbProfiles;
        private System.Windows.Forms.CheckBox chkMemorizeAutoReveal;
    }
}
