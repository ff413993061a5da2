namespace FastLearner
{
  partial class FrmStartPage
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.lvGroups = new System.Windows.Forms.ListView();
      this.columnGroup = new System.Windows.Forms.ColumnHeader();
      this.chkInversedTest = new System.Windows.Forms.CheckBox();
      this.btnStartTest = new System.Windows.Forms.Button();
      this.chkIncludeLearned = new System.Windows.Forms.CheckBox();
      this.contextMenuColumns = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mnuClearTemp = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuViewColumns = new System.Windows.Forms.ToolStripMenuItem();
      this.grpTestOptions = new System.Windows.Forms.GroupBox();
      this.lblItemsToTest = new System.Windows.Forms.Label();
      this.lblItemsToTestStatic = new System.Windows.Forms.Label();
      this.btnMemorize = new System.Windows.Forms.Button();
      this.contextMenuColumns.SuspendLayout();
      this.grpTestOptions.SuspendLayout();
      this.SuspendLayout();
      // 
      // lvGroups
      // 
      this.lvGroups.AllowColumnReorder = true;
      this.lvGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lvGroups.CheckBoxes = true;
      this.lvGroups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnGroup});
      this.lvGroups.FullRowSelect = true;
      this.lvGroups.HideSelection = false;
      this.lvGroups.Location = new System.Drawing.Point(12, 12);
      this.lvGroups.Name = "lvGroups";
      this.lvGroups.ShowGroups = false;
      this.lvGroups.Size = new System.Drawing.Size(341, 197);
      this.lvGroups.TabIndex = 0;
      this.lvGroups.UseCompatibleStateImageBehavior = false;
      this.lvGroups.View = System.Windows.Forms.View.Details;
      this.lvGroups.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvGroups_ItemChecked);
      this.lvGroups.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvGroups_MouseUp);
      this.lvGroups.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvGroups_ColumnClick);
      // 
      // columnGroup
      // 
      this.columnGroup.Tag = "";
      this.columnGroup.Text = "Group";
      this.columnGroup.Width = 63;
      // 
      // chkInversedTest
      // 
      this.chkInversedTest.AutoSize = true;
      this.chkInversedTest.Location = new System.Drawing.Point(13, 42);
      this.chkInversedTest.Name = "chkInversedTest";
      this.chkInversedTest.Size = new System.Drawing.Size(52, 17);
      this.chkInversedTest.TabIndex = 0;
      this.chkInversedTest.Text = "invert";
      this.chkInversedTest.UseVisualStyleBackColor = true;
      this.chkInversedTest.CheckedChanged += new System.EventHandler(this.chkInversedTest_CheckedChanged);
      // 
      // btnStartTest
      // 
      this.btnStartTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnStartTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btnStartTest.Location = new System.Drawing.Point(220, 261);
      this.btnStartTest.Name = "btnStartTest";
      this.btnStartTest.Size = new System.Drawing.Size(133, 34);
      this.btnStartTest.TabIndex = 3;
      this.btnStartTest.Text = "Start";
      this.btnStartTest.UseVisualStyleBackColor = true;
      this.btnStartTest.Click += new System.EventHandler(this.btnStartTest_Click);
      // 
      // chkIncludeLearned
      // 
      this.chkIncludeLearned.AutoSize = true;
      this.chkIncludeLearned.Location = new System.Drawing.Point(13, 59);
      this.chkIncludeLearned.Name = "chkIncludeLearned";
      this.chkIncludeLearned.Size = new System.Drawing.Size(79, 17);
      this.chkIncludeLearned.TabIndex = 1;
      this.chkIncludeLearned.Text = "learned too";
      this.chkIncludeLearned.UseVisualStyleBackColor = true;
      this.chkIncludeLearned.CheckedChanged += new System.EventHandler(this.chkIncludeLearned_CheckedChanged);
      // 
      // contextMenuColumns
      // 
      this.contextMenuColumns.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuClearTemp,
            this.toolStripMenuItem1,
            this.mnuViewColumns});
      this.contextMenuColumns.Name = "contextMenuColumns";
      this.contextMenuColumns.Size = new System.Drawing.Size(198, 54);
      // 
      // mnuClearTemp
      // 
      this.mnuClearTemp.Name = "mnuClearTemp";
      this.mnuClearTemp.Size = new System.Drawing.Size(197, 22);
      this.mnuClearTemp.Text = "Clear Temporary Group";
      this.mnuClearTemp.Click += new System.EventHandler(this.mnuClearTemp_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(194, 6);
      // 
      // mnuViewColumns
      // 
      this.mnuViewColumns.Name = "mnuViewColumns";
      this.mnuViewColumns.Size = new System.Drawing.Size(197, 22);
      this.mnuViewColumns.Text = "View columns";
      // 
      // grpTestOptions
      // 
      this.grpTestOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.grpTestOptions.Controls.Add(this.lblItemsToTest);
      this.grpTestOptions.Controls.Add(this.lblItemsToTestStatic);
      this.grpTestOptions.Controls.Add(this.chkIncludeLearned);
      this.grpTestOptions.Controls.Add(this.chkInversedTest);
      this.grpTestOptions.Location = new System.Drawing.Point(12, 215);
      this.grpTestOptions.Name = "grpTestOptions";
      this.grpTestOptions.Size = new System.Drawing.Size(202, 80);
      this.grpTestOptions.TabIndex = 1;
      this.grpTestOptions.TabStop = false;
      this.grpTestOptions.Text = "Test settings";
      // 
      // lblItemsToTest
      // 
      this.lblItemsToTest.AutoSize = true;
      this.lblItemsToTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblItemsToTest.Location = new System.Drawing.Point(136, 21);
      this.lblItemsToTest.Name = "lblItemsToTest";
      this.lblItemsToTest.Size = new System.Drawing.Size(14, 13);
      this.lblItemsToTest.TabIndex = 1;
      this.lblItemsToTest.Text = "0";
      // 
      // lblItemsToTestStatic
      // 
      this.lblItemsToTestStatic.AutoSize = true;
      this.lblItemsToTestStatic.Location = new System.Drawing.Point(10, 21);
      this.lblItemsToTestStatic.Name = "lblItemsToTestStatic";
      this.lblItemsToTestStatic.Size = new System.Drawing.Size(66, 13);
      this.lblItemsToTestStatic.TabIndex = 0;
      this.lblItemsToTestStatic.Text = "items to test:";
      // 
      // btnMemorize
      // 
      this.btnMemorize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnMemorize.Location = new System.Drawing.Point(220, 220);
      this.btnMemorize.Name = "btnMemorize";
      this.btnMemorize.Size = new System.Drawing.Size(133, 34);
      this.btnMemorize.TabIndex = 2;
      this.btnMemorize.Text = "Memorize";
      this.btnMemorize.UseVisualStyleBackColor = true;
      this.btnMemorize.Click += new System.EventHandler(this.btnMemorize_Click);
      // 
      // FrmStartPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(365, 307);
      this.Controls.Add(this.btnMemorize);
      this.Controls.Add(this.lvGroups);
      this.Controls.Add(this.grpTestOptions);
      this.Controls.Add(this.btnStartTest);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "FrmStartPage";
      this.Text = "FrmStartPage";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmStartPage_FormClosed);
      this.Load += new System.EventHandler(this.FrmStartPage_Load);
      this.contextMenuColumns.ResumeLayout(false);
      this.grpTestOptions.ResumeLayout(false);
      this.grpTestOptions.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.ListView lvGroups;
    private System.Windows.Forms.ColumnHeader columnGroup;
    private System.Windows.Forms.CheckBox chkInversedTest;
    private System.Windows.Forms.Button btnStartTest;
    private System.Windows.Forms.CheckBox chkIncludeLearned;
    private System.Windows.Forms.ContextMenuStrip contextMenuColumns;
    private System.Windows.Forms.ToolStripMenuItem mnuViewColumns;
    private System.Windows.Forms.GroupBox grpTestOptions;
    private System.Windows.Forms.Label lblItemsToTest;
    private System.Windows.Forms.Label lblItemsToTestStatic;
    private System.Windows.Forms.ToolStripMenuItem mnuClearTemp;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.Button btnMemorize;
  }
}
