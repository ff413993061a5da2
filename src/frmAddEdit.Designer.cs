namespace FastLearner {
    partial class frmAddEdit {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.cbGroups = new System.Windows.Forms.ComboBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.txtLang1 = new System.Windows.Forms.TextBox();
            this.txtLang2 = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dtLearned1 = new System.Windows.Forms.DateTimePicker();
            this.dtLearned2 = new System.Windows.Forms.DateTimePicker();
            this.updownKnown = new System.Windows.Forms.NumericUpDown();
            this.updownUnknown = new System.Windows.Forms.NumericUpDown();
            this.grpDetails = new System.Windows.Forms.GroupBox();
            this.chkIsInTemp = new System.Windows.Forms.CheckBox();
            this.lblUnknown = new System.Windows.Forms.Label();
            this.lblKnown = new System.Windows.Forms.Label();
            this.lblLearned2 = new System.Windows.Forms.Label();
            this.lblLearned1 = new System.Windows.Forms.Label();
            this.lblLang1 = new System.Windows.Forms.Label();
            this.lblLang2 = new System.Windows.Forms.Label();
            this.btnDetails = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.updownKnown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownUnknown)).BeginInit();
            this.grpDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbGroups
            // 
            this.cbGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroups.FormattingEnabled = true;
            this.cbGroups.Location = new System.Drawing.Point(89, 5);
            this.cbGroups.Name = "cbGroups";
            this.cbGroups.Size = new System.Drawing.Size(271, 21);
            this.cbGroups.Sorted = true;
            this.cbGroups.TabIndex = 0;
            // 
            // lblGroup
            // 
            this.lblGroup.Location = new System.Drawing.Point(12, 8);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(71, 13);
            this.lblGroup.TabIndex = 1;
            this.lblGroup.Text = "Add to group:";
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtLang1
            // 
            this.txtLang1.AcceptsReturn = true;
            this.txtLang1.Location = new System.Drawing.Point(88, 32);
            this.txtLang1.Multiline = true;
            this.txtLang1.Name = "txtLang1";
            this.txtLang1.Size = new System.Drawing.Size(271, 62);
            this.txtLang1.TabIndex = 1;
            this.txtLang1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLang1_KeyDown);
            // 
            // txtLang2
            // 
            this.txtLang2.AcceptsReturn = true;
            this.txtLang2.Location = new System.Drawing.Point(88, 100);
            this.txtLang2.Multiline = true;
            this.txtLang2.Name = "txtLang2";
            this.txtLang2.Size = new System.Drawing.Size(271, 62);
            this.txtLang2.TabIndex = 2;
            this.txtLang2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLang2_KeyDown);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(122, 318);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(284, 318);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(203, 318);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dtLearned1
            // 
            this.dtLearned1.Checked = false;
            this.dtLearned1.CustomFormat = "yyyy - MM - dd     HH:mm";
            this.dtLearned1.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.dtLearned1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtLearned1.Location = new System.Drawing.Point(165, 19);
            this.dtLearned1.Name = "dtLearned1";
            this.dtLearned1.ShowCheckBox = true;
            this.dtLearned1.Size = new System.Drawing.Size(172, 20);
            this.dtLearned1.TabIndex = 0;
            // 
            // dtLearned2
            // 
            this.dtLearned2.Checked = false;
            this.dtLearned2.CustomFormat = "yyyy - MM - dd     HH:mm";
            this.dtLearned2.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.dtLearned2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtLearned2.Location = new System.Drawing.Point(165, 45);
            this.dtLearned2.Name = "dtLearned2";
            this.dtLearned2.ShowCheckBox = true;
            this.dtLearned2.Size = new System.Drawing.Size(172, 20);
            this.dtLearned2.TabIndex = 1;
            // 
            // updownKnown
            // 
            this.updownKnown.Location = new System.Drawing.Point(165, 71);
            this.updownKnown.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.updownKnown.Name = "updownKnown";
            this.updownKnown.Size = new System.Drawing.Size(45, 20);
            this.updownKnown.TabIndex = 2;
            // 
            // updownUnknown
            // 
            this.updownUnknown.Location = new System.Drawing.Point(165, 97);
            this.updownUnknown.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.updownUnknown.Name = "updownUnknown";
            this.updownUnknown.Size = new System.Drawing.Size(45, 20);
            this.updownUnknown.TabIndex = 3;
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.chkIsInTemp);
            this.grpDetails.Controls.Add(this.lblUnknown);
            this.grpDetails.Controls.Add(this.lblKnown);
            this.grpDetails.Controls.Add(this.lblLearned2);
            this.grpDetails.Controls.Add(this.lblLearned1);
            this.grpDetails.Controls.Add(this.updownUnknown);
            this.grpDetails.Controls.Add(this.updownKnown);
            this.grpDetails.Controls.Add(this.dtLearned2);
            this.grpDetails.Controls.Add(this.dtLearned1);
            this.grpDetails.Location = new System.Drawing.Point(11, 172);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(348, 131);
            this.grpDetails.TabIndex = 3;
            this.grpDetails.TabStop = false;
            this.grpDetails.Text = "Details";
            // 
            // chkIsInTemp
            // 
            this.chkIsInTemp.AutoSize = true;
            this.chkIsInTemp.Location = new System.Drawing.Point(219, 87);
            this.chkIsInTemp.Name = "chkIsInTemp";
            this.chkIsInTemp.Size = new System.Drawing.Size(124, 17);
            this.chkIsInTemp.TabIndex = 4;
            this.chkIsInTemp.Text = "Is in temporary group";
            this.chkIsInTemp.UseVisualStyleBackColor = true;
            // 
            // lblUnknown
            // 
            this.lblUnknown.Location = new System.Drawing.Point(6, 99);
            this.lblUnknown.Name = "lblUnknown";
            this.lblUnknown.Size = new System.Drawing.Size(153, 13);
            this.lblUnknown.TabIndex = 10;
            this.lblUnknown.Text = "Marked as unknown:";
            this.lblUnknown.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblKnown
            // 
            this.lblKnown.Location = new System.Drawing.Point(6, 73);
            this.lblKnown.Name = "lblKnown";
            this.lblKnown.Size = new System.Drawing.Size(153, 13);
            this.lblKnown.TabIndex = 10;
            this.lblKnown.Text = "Marked as known:";
            this.lblKnown.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLearned2
            // 
            this.lblLearned2.Location = new System.Drawing.Point(6, 49);
            this.lblLearned2.Name = "lblLearned2";
            this.lblLearned2.Size = new System.Drawing.Size(153, 13);
            this.lblLearned2.TabIndex = 10;
            this.lblLearned2.Text = "Learned at (inversed):";
            this.lblLearned2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLearned1
            // 
            this.lblLearned1.Location = new System.Drawing.Point(6, 23);
            this.lblLearned1.Name = "lblLearned1";
            this.lblLearned1.Size = new System.Drawing.Size(153, 13);
            this.lblLearned1.TabIndex = 10;
            this.lblLearned1.Text = "Learned at:";
            this.lblLearned1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLang1
            // 
            this.lblLang1.Location = new System.Drawing.Point(12, 35);
            this.lblLang1.Name = "lblLang1";
            this.lblLang1.Size = new System.Drawing.Size(71, 13);
            this.lblLang1.TabIndex = 11;
            this.lblLang1.Text = "lang1:";
            this.lblLang1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLang2
            // 
            this.lblLang2.Location = new System.Drawing.Point(12, 103);
            this.lblLang2.Name = "lblLang2";
            this.lblLang2.Size = new System.Drawing.Size(71, 13);
            this.lblLang2.TabIndex = 12;
            this.lblLang2.Text = "lang2:";
            this.lblLang2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnDetails
            // 
            this.btnDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDetails.Location = new System.Drawing.Point(12, 318);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(75, 23);
            this.btnDetails.TabIndex = 4;
            this.btnDetails.Text = "details";
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // frmAddEdit
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(371, 353);
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.lblLang2);
            this.Controls.Add(this.lblLang1);
            this.Controls.Add(this.grpDetails);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtLang2);
            this.Controls.Add(this.txtLang1);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.cbGroups);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmAddEdit";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAddEdit_FormClosed);
            this.Shown += new System.EventHandler(this.frmAddEdit_Shown);
            this.Load += new System.EventHandler(this.frmAddEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.updownKnown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownUnknown)).EndInit();
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cbGroups;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.TextBox txtLang1;
        private System.Windows.Forms.TextBox txtLang2;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DateTimePicker dtLearned1;
        private System.Windows.Forms.DateTimePicker dtLearned2;
        private System.Windows.Forms.NumericUpDown updownKnown;
        private System.Windows.Forms.NumericUpDown updownUnknown;
        private System.Windows.Forms.GroupBox grpDetails;
        private System.Windows.Forms.Label lblLang1;
        private System.Windows.Forms.Label lblLang2;
        private System.Windows.Forms.Button btnDetails;
        private System.Windows.Forms.Label lblUnknown;
        private System.Windows.Forms.Label lblKnown;
        private System.Windows.Forms.Label lblLearned2;
        private System.Windows.Forms.Label lblLearned1;
        private System.Windows.Forms.CheckBox chkIsInTemp;
    }
}
