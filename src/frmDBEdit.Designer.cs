namespace FastLearner
{
    partial class frmDBEdit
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDBEdit));
            this.lvGroups = new System.Windows.Forms.ListView();
            this.columnGroup = new System.Windows.Forms.ColumnHeader();
            this.groupsContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miCreateNewGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.miDeleteGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.miMergeGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.miAddWords = new System.Windows.Forms.ToolStripMenuItem();
            this.miImportFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClearTemp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.miCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.miUncheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuViewColumns = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblNoItems = new System.Windows.Forms.Label();
            this.lvWords = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.wordsContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miEditWord = new System.Windows.Forms.ToolStripMenuItem();
            this.miDeleteWord = new System.Windows.Forms.ToolStripMenuItem();
            this.miRemoveFromTemp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuViewColumnsWords = new System.Windows.Forms.ToolStripMenuItem();
            this.DBEditMenu = new System.Windows.Forms.MenuStrip();
            this.miFile = new System.Windows.Forms.ToolStripMenuItem();
            this.miMainImportFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miMainClose = new System.Windows.Forms.ToolStripMenuItem();
            this.miGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.miMainNewGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.miMainDeleteGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.miMainMergeGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainClearTemp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.miMainViewGroupsColumns = new System.Windows.Forms.ToolStripMenuItem();
            this.miItems = new System.Windows.Forms.ToolStripMenuItem();
            this.miMainAddWord = new System.Windows.Forms.ToolStripMenuItem();
            this.miMainDeleteWord = new System.Windows.Forms.ToolStripMenuItem();
            this.miMainEditWord = new System.Windows.Forms.ToolStripMenuItem();
            this.miMainRemoveFromTemp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.miMainViewWordColumns = new System.Windows.Forms.ToolStripMenuItem();
            this.groupsContextMenu.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panel2.SuspendLayout();
            this.wordsContextMenu.SuspendLayout();
            this.DBEditMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvGroups
            // 
            this.lvGroups.AllowColumnReorder = true;
            this.lvGroups.CheckBoxes = true;
            this.lvGroups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnGroup});
            this.lvGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvGroups.FullRowSelect = true;
            this.lvGroups.HideSelection = false;
            this.lvGroups.LabelEdit = true;
            this.lvGroups.Location = new System.Drawing.Point(0, 0);
            this.lvGroups.Name = "lvGroups";
            this.lvGroups.ShowGroups = false;
            this.lvGroups.Size = new System.Drawing.Size(138, 242);
            this.lvGroups.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvGroups.TabIndex = 1;
            this.lvGroups.UseCompatibleStateImageBehavior = false;
            this.lvGroups.View = System.Windows.Forms.View.Details;
            this.lvGroups.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvGroups_ItemChecked);
            this.lvGroups.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvGroups_MouseUp);
            this.lvGroups.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvGroups_ColumnClick);
            this.lvGroups.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.GroupRenamed);
            this.lvGroups.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lvGroups_BeforeLabelEdit);
            // 
            // columnGroup
            // 
            this.columnGroup.Text = "Group";
            this.columnGroup.Width = 119;
            // 
            // groupsContextMenu
            // 
            this.groupsContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miCreateNewGroup,
            this.miDeleteGroup,
            this.miMergeGroups,
            this.toolStripMenuItem5,
            this.miAddWords,
            this.miImportFile,
            this.mnuClearTemp,
            this.toolStripMenuItem4,
            this.miCheckAll,
            this.miUncheckAll,
            this.toolStripMenuItem6,
            this.mnuViewColumns});
            this.groupsContextMenu.Name = "groupsContextMenu";
            this.groupsContextMenu.Size = new System.Drawing.Size(195, 220);
            // 
            // miCreateNewGroup
            // 
            this.miCreateNewGroup.Name = "miCreateNewGroup";
            this.miCreateNewGroup.Size = new System.Drawing.Size(194, 22);
            this.miCreateNewGroup.Text = "Create new group";
            this.miCreateNewGroup.Click += new System.EventHandler(this.miCreateNewGroup_Click);
            // 
            // miDeleteGroup
            // 
            this.miDeleteGroup.Name = "miDeleteGroup";
            this.miDeleteGroup.Size = new System.Drawing.Size(194, 22);
            this.miDeleteGroup.Text = "Delete group(s)";
            this.miDeleteGroup.Click += new System.EventHandler(this.miDeleteGroup_Click);
            // 
            // miMergeGroups
            // 
            this.miMergeGroups.Name = "miMergeGroups";
            this.miMergeGroups.Size = new System.Drawing.Size(194, 22);
            this.miMergeGroups.Text = "Merge groups";
            this.miMergeGroups.Click += new System.EventHandler(this.miMergeGroups_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(191, 6);
            // 
            // miAddWords
            // 
            this.miAddWords.Name = "miAddWords";
            this.miAddWords.Size = new System.Drawing.Size(194, 22);
            this.miAddWords.Text = "Manualy add item(s)...";
            this.miAddWords.Click += new System.EventHandler(this.miAddWords_Click);
            // 
            // miImportFile
            // 
            this.miImportFile.Name = "miImportFile";
            this.miImportFile.Size = new System.Drawing.Size(194, 22);
            this.miImportFile.Text = "Import file...";
            this.miImportFile.Click += new System.EventHandler(this.miImportWords_Click);
            // 
            // mnuClearTemp
            // 
            this.mnuClearTemp.Name = "mnuClearTemp";
            this.mnuClearTemp.Size = new System.Drawing.Size(194, 22);
            this.mnuClearTemp.Text = "Clear temporary group";
            this.mnuClearTemp.Click += new System.EventHandler(this.mnuClearTemp_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(191, 6);
            // 
            // miCheckAll
            // 
            this.miCheckAll.Name = "miCheckAll";
            this.miCheckAll.Size = new System.Drawing.Size(194, 22);
            this.miCheckAll.Text = "Check all";
            this.miCheckAll.Click += new System.EventHandler(this.miCheckAll_Click);
            // 
            // miUncheckAll
            // 
            this.miUncheckAll.Name = "miUncheckAll";
            this.miUncheckAll.Size = new System.Drawing.Size(194, 22);
            this.miUncheckAll.Text = "Uncheck all";
            this.miUncheckAll.Click += new System.EventHandler(this.miUncheckAll_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(191, 6);
            // 
            // mnuViewColumns
            // 
            this.mnuViewColumns.Name = "mnuViewColumns";
            this.mnuViewColumns.Size = new System.Drawing.Size(194, 22);
            this.mnuViewColumns.Text = "View columns";
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(12, 27);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.lvGroups);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.panel2);
            this.splitContainer.Size = new System.Drawing.Size(419, 242);
            this.splitContainer.SplitterDistance = 138;
            this.splitContainer.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblNoItems);
            this.panel2.Controls.Add(this.lvWords);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(277, 242);
            this.panel2.TabIndex = 12;
            // 
            // lblNoItems
            // 
            this.lblNoItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoItems.BackColor = System.Drawing.Color.Transparent;
            this.lblNoItems.Location = new System.Drawing.Point(97, 42);
            this.lblNoItems.Name = "lblNoItems";
            this.lblNoItems.Size = new System.Drawing.Size(81, 17);
            this.lblNoItems.TabIndex = 10;
            this.lblNoItems.Text = "No items to list";
            this.lblNoItems.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lvWords
            // 
            this.lvWords.AllowColumnReorder = true;
            this.lvWords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvWords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvWords.FullRowSelect = true;
            this.lvWords.HideSelection = false;
            this.lvWords.Location = new System.Drawing.Point(0, 0);
            this.lvWords.Name = "lvWords";
            this.lvWords.Size = new System.Drawing.Size(277, 242);
            this.lvWords.TabIndex = 0;
            this.lvWords.UseCompatibleStateImageBehavior = false;
            this.lvWords.View = System.Windows.Forms.View.Details;
            this.lvWords.ItemActivate += new System.EventHandler(this.lvWords_ItemActivate);
            this.lvWords.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvWords_MouseUp);
            this.lvWords.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvWords_KeyDown);
            this.lvWords.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvWords_ColumnClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 135;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 129;
            // 
            // wordsContextMenu
            // 
            this.wordsContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miEditWord,
            this.miDeleteWord,
            this.miRemoveFromTemp,
            this.toolStripMenuItem7,
            this.mnuViewColumnsWords});
            this.wordsContextMenu.Name = "wordsContextMenu";
            this.wordsContextMenu.Size = new System.Drawing.Size(270, 98);
            this.wordsContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.wordsContextMenu_Opening);
            // 
            // miEditWord
            // 
            this.miEditWord.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.miEditWord.Name = "miEditWord";
            this.miEditWord.Size = new System.Drawing.Size(269, 22);
            this.miEditWord.Text = "Edit item";
            this.miEditWord.Click += new System.EventHandler(this.miEditWord_Click);
            // 
            // miDeleteWord
            // 
            this.miDeleteWord.Name = "miDeleteWord";
            this.miDeleteWord.Size = new System.Drawing.Size(269, 22);
            this.miDeleteWord.Text = "Delete item(s)";
            this.miDeleteWord.Click += new System.EventHandler(this.deleteWordToolStripMenuItem_Click);
            // 
            // miRemoveFromTemp
            // 
            this.miRemoveFromTemp.Name = "miRemoveFromTemp";
            this.miRemoveFromTemp.Size = new System.Drawing.Size(269, 22);
            this.miRemoveFromTemp.Text = "Remove item(s) from temporary group";
            this.miRemoveFromTemp.Click += new System.EventHandler(this.miRemoveFromTemp_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(266, 6);
            // 
            // mnuViewColumnsWords
            // 
            this.mnuViewColumnsWords.Name = "mnuViewColumnsWords";
            this.mnuViewColumnsWords.Size = new System.Drawing.Size(269, 22);
            this.mnuViewColumnsWords.Text = "View columns";
            // 
            // DBEditMenu
            // 
            this.DBEditMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFile,
            this.miGroups,
            this.miItems});
            this.DBEditMenu.Location = new System.Drawing.Point(0, 0);
            this.DBEditMenu.Name = "DBEditMenu";
            this.DBEditMenu.Size = new System.Drawing.Size(443, 24);
            this.DBEditMenu.TabIndex = 4;
            this.DBEditMenu.Text = "menuStrip1";
            // 
            // miFile
            // 
            this.miFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miMainImportFile,
            this.toolStripMenuItem1,
            this.miMainClose});
            this.miFile.Name = "miFile";
            this.miFile.Size = new System.Drawing.Size(35, 20);
            this.miFile.Text = "File";
            // 
            // miMainImportFile
            // 
            this.miMainImportFile.Name = "miMainImportFile";
            this.miMainImportFile.Size = new System.Drawing.Size(134, 22);
            this.miMainImportFile.Text = "Import file";
            this.miMainImportFile.Click += new System.EventHandler(this.miMainImportFile_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(131, 6);
            // 
            // miMainClose
            // 
            this.miMainClose.Name = "miMainClose";
            this.miMainClose.Size = new System.Drawing.Size(134, 22);
            this.miMainClose.Text = "Close";
            this.miMainClose.Click += new System.EventHandler(this.miMainClose_Click);
            // 
            // miGroups
            // 
            this.miGroups.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miMainNewGroup,
            this.miMainDeleteGroup,
            this.miMainMergeGroups,
            this.mnuMainClearTemp,
            this.toolStripMenuItem2,
            this.miMainViewGroupsColumns});
            this.miGroups.Name = "miGroups";
            this.miGroups.Size = new System.Drawing.Size(53, 20);
            this.miGroups.Text = "Groups";
            this.miGroups.DropDownOpening += new System.EventHandler(this.miGroups_DropDownOpening);
            // 
            // miMainNewGroup
            // 
            this.miMainNewGroup.Name = "miMainNewGroup";
            this.miMainNewGroup.Size = new System.Drawing.Size(194, 22);
            this.miMainNewGroup.Text = "New";
            this.miMainNewGroup.Click += new System.EventHandler(this.miMainNewGroup_Click);
            // 
            // miMainDeleteGroup
            // 
            this.miMainDeleteGroup.Name = "miMainDeleteGroup";
            this.miMainDeleteGroup.Size = new System.Drawing.Size(194, 22);
            this.miMainDeleteGroup.Text = "Delete";
            this.miMainDeleteGroup.Click += new System.EventHandler(this.miMainDeleteGroup_Click);
            // 
            // miMainMergeGroups
            // 
            this.miMainMergeGroups.Name = "miMainMergeGroups";
            this.miMainMergeGroups.Size = new System.Drawing.Size(194, 22);
            this.miMainMergeGroups.Text = "Merge";
            this.miMainMergeGroups.Click += new System.EventHandler(this.miMergeGroups_Click);
            // 
            // mnuMainClearTemp
            // 
            this.mnuMainClearTemp.Name = "mnuMainClearTemp";
            this.mnuMainClearTemp.Size = new System.Drawing.Size(194, 22);
            this.mnuMainClearTemp.Text = "Clear temporary group";
            this.mnuMainClearTemp.Click += new System.EventHandler(this.mnuMainClearTemp_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(191, 6);
            // 
            // miMainViewGroupsColumns
            // 
            this.miMainViewGroupsColumns.Name = "miMainViewGroupsColumns";
            this.miMainViewGroupsColumns.Size = new System.Drawing.Size(194, 22);
            this.miMainViewGroupsColumns.Text = "View columns";
            // 
            // miItems
            // 
            this.miItems.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miMainAddWord,
            this.miMainDeleteWord,
            this.miMainEditWord,
            this.miMainRemoveFromTemp,
            this.toolStripMenuItem3,
            this.miMainViewWordColumns});
            this.miItems.Name = "miItems";
            this.miItems.Size = new System.Drawing.Size(46, 20);
            this.miItems.Text = "Items";
            // 
            // miMainAddWord
            // 
            this.miMainAddWord.Name = "miMainAddWord";
            this.miMainAddWord.Size = new System.Drawing.Size(233, 22);
            this.miMainAddWord.Text = "Add";
            this.miMainAddWord.Click += new System.EventHandler(this.miMainAddWord_Click);
            // 
            // miMainDeleteWord
            // 
            this.miMainDeleteWord.Name = "miMainDeleteWord";
            this.miMainDeleteWord.Size = new System.Drawing.Size(233, 22);
            this.miMainDeleteWord.Text = "Delete";
            this.miMainDeleteWord.Click += new System.EventHandler(this.miMainDeleteWord_Click);
            // 
            // miMainEditWord
            // 
            this.miMainEditWord.Name = "miMainEditWord";
            this.miMainEditWord.Size = new System.Drawing.Size(233, 22);
            this.miMainEditWord.Text = "Edit";
            this.miMainEditWord.Click += new System.EventHandler(this.miMainEditWord_Click);
            // 
            // miMainRemoveFromTemp
            // 
            this.miMainRemoveFromTemp.Name = "miMainRemoveFromTemp";
            this.miMainRemoveFromTemp.Size = new System.Drawing.Size(233, 22);
            this.miMainRemoveFromTemp.Text = "Remove from temporary group";
            this.miMainRemoveFromTemp.Click += new System.EventHandler(this.miMainRemoveFromTemp_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(230, 6);
            // 
            // miMainViewWordColumns
            // 
            this.miMainViewWordColumns.Name = "miMainViewWordColumns";
            this.miMainViewWordColumns.Size = new System.Drawing.Size(233, 22);
            this.miMainViewWordColumns.Text = "View columns";
            // 
            // frmDBEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 281);
            this.Controls.Add(this.DBEditMenu);
            this.Controls.Add(this.splitContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(450, 300);
            this.Name = "frmDBEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Form2";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDBEdit_FormClosed);
            this.SizeChanged += new System.EventHandler(this.frmDBEdit_SizeChanged);
            this.Move += new System.EventHandler(this.frmDBEdit_Move);
            this.Load += new System.EventHandler(this.dlgDBEdit_Load);
            this.groupsContextMenu.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.wordsContextMenu.ResumeLayout(false);
            this.DBEditMenu.ResumeLayout(false);
            this.DBEditMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListView lvGroups;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.ListView lvWords;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ContextMenuStrip groupsContextMenu;
        private System.Windows.Forms.ToolStripMenuItem miCreateNewGroup;
        private System.Windows.Forms.ToolStripMenuItem miDeleteGroup;
        private System.Windows.Forms.ContextMenuStrip wordsContextMenu;
        private System.Windows.Forms.ToolStripMenuItem miDeleteWord;
        private System.Windows.Forms.Label lblNoItems;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripMenuItem miMergeGroups;
        private System.Windows.Forms.ToolStripMenuItem miAddWords;
        private System.Windows.Forms.ToolStripMenuItem miCheckAll;
        private System.Windows.Forms.ToolStripMenuItem miUncheckAll;
        private System.Windows.Forms.ToolStripMenuItem miEditWord;
        private System.Windows.Forms.ColumnHeader columnGroup;
        private System.Windows.Forms.MenuStrip DBEditMenu;
        private System.Windows.Forms.ToolStripMenuItem miGroups;
        private System.Windows.Forms.ToolStripMenuItem miMainNewGroup;
        private System.Windows.Forms.ToolStripMenuItem miMainDeleteGroup;
        private System.Windows.Forms.ToolStripMenuItem miMainMergeGroups;
        private System.Windows.Forms.ToolStripMenuItem miItems;
        private System.Windows.Forms.ToolStripMenuItem miMainAddWord;
        private System.Windows.Forms.ToolStripMenuItem miMainDeleteWord;
        private System.Windows.Forms.ToolStripMenuItem miMainEditWord;
        private System.Windows.Forms.ToolStripMenuItem miFile;
        private System.Windows.Forms.ToolStripMenuItem miMainImportFile;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem miMainClose;
        private System.Windows.Forms.ToolStripMenuItem mnuViewColumns;
        private System.Windows.Forms.ToolStripMenuItem mnuViewColumnsWords;
        private System.Windows.Forms.ToolStripMenuItem miImportFile;
        private System.Windows.Forms.ToolStripMenuItem miMainViewGroupsColumns;
        private System.Windows.Forms.ToolStripMenuItem miMainViewWordColumns;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mnuClearTemp;
        private System.Windows.Forms.ToolStripMenuItem mnuMainClearTemp;
        private System.Windows.Forms.ToolStripMenuItem miRemoveFromTemp;
        private System.Windows.Forms.ToolStripMenuItem miMainRemoveFromTemp;
    }
}
