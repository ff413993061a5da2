namespace FastLearner
{
    partial class frmTestResults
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
            this.lblBigStatus = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblBigStatistics = new System.Windows.Forms.Label();
            this.btnSaveToTemp = new System.Windows.Forms.Button();
            this.lblResultStatic = new System.Windows.Forms.Label();
            this.lblLearnedStatic = new System.Windows.Forms.Label();
            this.lblTotalStatic = new System.Windows.Forms.Label();
            this.lblPositiveStatic = new System.Windows.Forms.Label();
            this.lblNegativeStatic = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.lblLearned = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblPositive = new System.Windows.Forms.Label();
            this.lblNegative = new System.Windows.Forms.Label();
            this.lblItemsLeft = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBigStatus
            // 
            this.lblBigStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblBigStatus.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblBigStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBigStatus.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblBigStatus.Location = new System.Drawing.Point(11, 20);
            this.lblBigStatus.Name = "lblBigStatus";
            this.lblBigStatus.Size = new System.Drawing.Size(341, 15);
            this.lblBigStatus.TabIndex = 0;
            this.lblBigStatus.Text = "   Test status";
            this.lblBigStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(270, 251);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(104, 34);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStatus.Location = new System.Drawing.Point(11, 60);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(142, 18);
            this.lblStatus.TabIndex = 2;
            this.lblStatus.Text = "status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBigStatistics
            // 
            this.lblBigStatistics.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblBigStatistics.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblBigStatistics.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBigStatistics.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblBigStatistics.Location = new System.Drawing.Point(11, 101);
            this.lblBigStatistics.Name = "lblBigStatistics";
            this.lblBigStatistics.Size = new System.Drawing.Size(341, 15);
            this.lblBigStatistics.TabIndex = 3;
            this.lblBigStatistics.Text = "   Statistics";
            this.lblBigStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSaveToTemp
            // 
            this.btnSaveToTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveToTemp.Location = new System.Drawing.Point(236, 47);
            this.btnSaveToTemp.Name = "btnSaveToTemp";
            this.btnSaveToTemp.Size = new System.Drawing.Size(116, 38);
            this.btnSaveToTemp.TabIndex = 4;
            this.btnSaveToTemp.Text = "save the rest of the words to temp DB";
            this.btnSaveToTemp.UseVisualStyleBackColor = true;
            this.btnSaveToTemp.Click += new System.EventHandler(this.btnSaveToTemp_Click);
            // 
            // lblResultStatic
            // 
            this.lblResultStatic.Location = new System.Drawing.Point(11, 128);
            this.lblResultStatic.Name = "lblResultStatic";
            this.lblResultStatic.Size = new System.Drawing.Size(142, 18);
            this.lblResultStatic.TabIndex = 5;
            this.lblResultStatic.Text = "uspesnost:";
            this.lblResultStatic.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLearnedStatic
            // 
            this.lblLearnedStatic.Location = new System.Drawing.Point(11, 146);
            this.lblLearnedStatic.Name = "lblLearnedStatic";
            this.lblLearnedStatic.Size = new System.Drawing.Size(142, 18);
            this.lblLearnedStatic.TabIndex = 6;
            this.lblLearnedStatic.Text = "learned items:";
            this.lblLearnedStatic.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalStatic
            // 
            this.lblTotalStatic.Location = new System.Drawing.Point(11, 164);
            this.lblTotalStatic.Name = "lblTotalStatic";
            this.lblTotalStatic.Size = new System.Drawing.Size(142, 18);
            this.lblTotalStatic.TabIndex = 7;
            this.lblTotalStatic.Text = "total items:";
            this.lblTotalStatic.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPositiveStatic
            // 
            this.lblPositiveStatic.Location = new System.Drawing.Point(11, 182);
            this.lblPositiveStatic.Name = "lblPositiveStatic";
            this.lblPositiveStatic.Size = new System.Drawing.Size(142, 18);
            this.lblPositiveStatic.TabIndex = 8;
            this.lblPositiveStatic.Text = "positive answers:";
            this.lblPositiveStatic.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNegativeStatic
            // 
            this.lblNegativeStatic.Location = new System.Drawing.Point(11, 200);
            this.lblNegativeStatic.Name = "lblNegativeStatic";
            this.lblNegativeStatic.Size = new System.Drawing.Size(142, 18);
            this.lblNegativeStatic.TabIndex = 9;
            this.lblNegativeStatic.Text = "negative answers:";
            this.lblNegativeStatic.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblResult.Location = new System.Drawing.Point(159, 128);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(11, 13);
            this.lblResult.TabIndex = 10;
            this.lblResult.Text = "-";
            // 
            // lblLearned
            // 
            this.lblLearned.AutoSize = true;
            this.lblLearned.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLearned.Location = new System.Drawing.Point(159, 146);
            this.lblLearned.Name = "lblLearned";
            this.lblLearned.Size = new System.Drawing.Size(11, 13);
            this.lblLearned.TabIndex = 11;
            this.lblLearned.Text = "-";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTotal.Location = new System.Drawing.Point(159, 164);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(11, 13);
            this.lblTotal.TabIndex = 12;
            this.lblTotal.Text = "-";
            // 
            // lblPositive
            // 
            this.lblPositive.AutoSize = true;
            this.lblPositive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPositive.Location = new System.Drawing.Point(159, 182);
            this.lblPositive.Name = "lblPositive";
            this.lblPositive.Size = new System.Drawing.Size(11, 13);
            this.lblPositive.TabIndex = 13;
            this.lblPositive.Text = "-";
            // 
            // lblNegative
            // 
            this.lblNegative.AutoSize = true;
            this.lblNegative.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNegative.Location = new System.Drawing.Point(159, 200);
            this.lblNegative.Name = "lblNegative";
            this.lblNegative.Size = new System.Drawing.Size(11, 13);
            this.lblNegative.TabIndex = 14;
            this.lblNegative.Text = "-";
            // 
            // lblItemsLeft
            // 
            this.lblItemsLeft.AutoSize = true;
            this.lblItemsLeft.Location = new System.Drawing.Point(159, 60);
            this.lblItemsLeft.Name = "lblItemsLeft";
            this.lblItemsLeft.Size = new System.Drawing.Size(10, 13);
            this.lblItemsLeft.TabIndex = 15;
            this.lblItemsLeft.Text = "-";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblItemsLeft);
            this.groupBox1.Controls.Add(this.lblNegative);
            this.groupBox1.Controls.Add(this.lblPositive);
            this.groupBox1.Controls.Add(this.lblTotal);
            this.groupBox1.Controls.Add(this.lblLearned);
            this.groupBox1.Controls.Add(this.lblResult);
            this.groupBox1.Controls.Add(this.lblNegativeStatic);
            this.groupBox1.Controls.Add(this.lblPositiveStatic);
            this.groupBox1.Controls.Add(this.lblTotalStatic);
            this.groupBox1.Controls.Add(this.lblLearnedStatic);
            this.groupBox1.Controls.Add(this.lblResultStatic);
            this.groupBox1.Controls.Add(this.btnSaveToTemp);
            this.groupBox1.Controls.Add(this.lblBigStatistics);
            this.groupBox1.Controls.Add(this.lblStatus);
            this.groupBox1.Controls.Add(this.lblBigStatus);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(362, 226);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // frmTestResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 297);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTestResults";
            this.Text = "frmTestResults";
            this.Load += new System.EventHandler(this.frmTestResults_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblBigStatus;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblBigStatistics;
        private System.Windows.Forms.Button btnSaveToTemp;
        private System.Windows.Forms.Label lblResultStatic;
        private System.Windows.Forms.Label lblLearnedStatic;
        private System.Windows.Forms.Label lblTotalStatic;
        private System.Windows.Forms.Label lblPositiveStatic;
        private System.Windows.Forms.Label lblNegativeStatic;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Label lblLearned;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblPositive;
        private System.Windows.Forms.Label lblNegative;
        private System.Windows.Forms.Label lblItemsLeft;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
