namespace FastLearner
{
  partial class frmTestPage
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
      this.lblItemsLeft = new System.Windows.Forms.Label();
      this.lblQuestion = new System.Windows.Forms.Label();
      this.lblAnswer = new System.Windows.Forms.Label();
      this.btnReveal = new System.Windows.Forms.Button();
      this.btnLearned = new System.Windows.Forms.Button();
      this.btnKnow = new System.Windows.Forms.Button();
      this.btnUnknown = new System.Windows.Forms.Button();
      this.btnNext = new System.Windows.Forms.Button();
      this.btnAddToTemp = new System.Windows.Forms.Button();
      this.btnCorrect = new System.Windows.Forms.Button();
      this.btnEndTest = new System.Windows.Forms.Button();
      this.tlpAnswers = new System.Windows.Forms.TableLayoutPanel();
      this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
      this.tlpAnswers.SuspendLayout();
      this.tlpButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblItemsLeft
      // 
      this.lblItemsLeft.AutoSize = true;
      this.lblItemsLeft.Location = new System.Drawing.Point(12, 9);
      this.lblItemsLeft.Name = "lblItemsLeft";
      this.lblItemsLeft.Size = new System.Drawing.Size(10, 13);
      this.lblItemsLeft.TabIndex = 0;
      this.lblItemsLeft.Text = "-";
      // 
      // lblQuestion
      // 
      this.lblQuestion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lblQuestion.BackColor = System.Drawing.SystemColors.Window;
      this.lblQuestion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblQuestion.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblQuestion.Location = new System.Drawing.Point(12, 28);
      this.lblQuestion.Name = "lblQuestion";
      this.lblQuestion.Size = new System.Drawing.Size(341, 66);
      this.lblQuestion.TabIndex = 1;
      this.lblQuestion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblQuestion.UseMnemonic = false;
      // 
      // lblAnswer
      // 
      this.lblAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lblAnswer.BackColor = System.Drawing.SystemColors.Window;
      this.lblAnswer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblAnswer.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblAnswer.Location = new System.Drawing.Point(12, 100);
      this.lblAnswer.Name = "lblAnswer";
      this.lblAnswer.Size = new System.Drawing.Size(341, 74);
      this.lblAnswer.TabIndex = 2;
      this.lblAnswer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblAnswer.UseMnemonic = false;
      // 
      // btnReveal
      // 
      this.btnReveal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.btnReveal.Location = new System.Drawing.Point(12, 180);
      this.btnReveal.Name = "btnReveal";
      this.btnReveal.Size = new System.Drawing.Size(341, 30);
      this.btnReveal.TabIndex = 3;
      this.btnReveal.Text = "Reveal";
      this.btnReveal.UseVisualStyleBackColor = true;
      this.btnReveal.Click += new System.EventHandler(this.btnReveal_Click);
      // 
      // btnLearned
      // 
      this.btnLearned.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnLearned.Location = new System.Drawing.Point(3, 3);
      this.btnLearned.Name = "btnLearned";
      this.btnLearned.Size = new System.Drawing.Size(110, 34);
      this.btnLearned.TabIndex = 0;
      this.btnLearned.Text = "Learned";
      this.btnLearned.UseVisualStyleBackColor = true;
      this.btnLearned.Click += new System.EventHandler(this.btnLearned_Click);
      // 
      // btnKnow
      // 
      this.btnKnow.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnKnow.Location = new System.Drawing.Point(119, 3);
      this.btnKnow.Name = "btnKnow";
      this.btnKnow.Size = new System.Drawing.Size(110, 34);
      this.btnKnow.TabIndex = 1;
      this.btnKnow.Text = "Know";
      this.btnKnow.UseVisualStyleBackColor = true;
      this.btnKnow.Click += new System.EventHandler(this.btnKnow_Click);
      // 
      // btnUnknown
      // 
      this.btnUnknown.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnUnknown.Location = new System.Drawing.Point(234, 3);
      this.btnUnknown.Name = "btnUnknown";
      this.btnUnknown.Size = new System.Drawing.Size(110, 34);
      this.btnUnknown.TabIndex = 2;
      this.btnUnknown.Text = "Don\'t know";
      this.btnUnknown.UseVisualStyleBackColor = true;
      this.btnUnknown.Click += new System.EventHandler(this.btnUnknown_Click);
      // 
      // btnNext
      // 
      this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.btnNext.Location = new System.Drawing.Point(12, 216);
      this.btnNext.Name = "btnNext";
      this.btnNext.Size = new System.Drawing.Size(341, 34);
      this.btnNext.TabIndex = 5;
      this.btnNext.Text = "Next";
      this.btnNext.UseVisualStyleBackColor = true;
      this.btnNext.Visible = false;
      this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
      // 
      // btnAddToTemp
      // 
      this.btnAddToTemp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnAddToTemp.Location = new System.Drawing.Point(3, 3);
      this.btnAddToTemp.Name = "btnAddToTemp";
      this.btnAddToTemp.Size = new System.Drawing.Size(110, 34);
      this.btnAddToTemp.TabIndex = 0;
      this.btnAddToTemp.Text = "Add to temporary group";
      this.btnAddToTemp.UseVisualStyleBackColor = true;
      this.btnAddToTemp.Click += new System.EventHandler(this.btnAddToTemp_Click);
      // 
      // btnCorrect
      // 
      this.btnCorrect.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnCorrect.Location = new System.Drawing.Point(119, 3);
      this.btnCorrect.Name = "btnCorrect";
      this.btnCorrect.Size = new System.Drawing.Size(110, 34);
      this.btnCorrect.TabIndex = 1;
      this.btnCorrect.Text = "Correct item";
      this.btnCorrect.UseVisualStyleBackColor = true;
      this.btnCorrect.Click += new System.EventHandler(this.btnCorrect_Click);
      // 
      // btnEndTest
      // 
      this.btnEndTest.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnEndTest.Location = new System.Drawing.Point(234, 3);
      this.btnEndTest.Name = "btnEndTest";
      this.btnEndTest.Size = new System.Drawing.Size(110, 34);
      this.btnEndTest.TabIndex = 2;
      this.btnEndTest.Text = "End test";
      this.btnEndTest.UseVisualStyleBackColor = true;
      this.btnEndTest.Click += new System.EventHandler(this.btnEndTest_Click);
      // 
      // tlpAnswers
      // 
      this.tlpAnswers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tlpAnswers.ColumnCount = 3;
      this.tlpAnswers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tlpAnswers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tlpAnswers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tlpAnswers.Controls.Add(this.btnLearned, 0, 0);
      this.tlpAnswers.Controls.Add(this.btnKnow, 1, 0);
      this.tlpAnswers.Controls.Add(this.btnUnknown, 2, 0);
      this.tlpAnswers.Location = new System.Drawing.Point(9, 213);
      this.tlpAnswers.Name = "tlpAnswers";
      this.tlpAnswers.RowCount = 1;
      this.tlpAnswers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpAnswers.Size = new System.Drawing.Size(347, 40);
      this.tlpAnswers.TabIndex = 4;
      // 
      // tlpButtons
      // 
      this.tlpButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tlpButtons.ColumnCount = 3;
      this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tlpButtons.Controls.Add(this.btnAddToTemp, 0, 0);
      this.tlpButtons.Controls.Add(this.btnCorrect, 1, 0);
      this.tlpButtons.Controls.Add(this.btnEndTest, 2, 0);
      this.tlpButtons.Location = new System.Drawing.Point(9, 258);
      this.tlpButtons.Name = "tlpButtons";
      this.tlpButtons.RowCount = 1;
      this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpButtons.Size = new System.Drawing.Size(347, 40);
      this.tlpButtons.TabIndex = 6;
      // 
      // frmTestPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(365, 307);
      this.Controls.Add(this.tlpButtons);
      this.Controls.Add(this.btnNext);
      this.Controls.Add(this.tlpAnswers);
      this.Controls.Add(this.btnReveal);
      this.Controls.Add(this.lblAnswer);
      this.Controls.Add(this.lblQuestion);
      this.Controls.Add(this.lblItemsLeft);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.KeyPreview = true;
      this.Name = "frmTestPage";
      this.Text = "frmTestPage";
      this.Load += new System.EventHandler(this.frmTestPage_Load);
      this.Shown += new System.EventHandler(this.frmTestPage_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTestPage_KeyDown);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmTestPage_KeyUp);
      this.tlpAnswers.ResumeLayout(false);
      this.tlpButtons.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label lblItemsLeft;
    private System.Windows.Forms.Label lblQuestion;
    private System.Windows.Forms.Label lblAnswer;
    private System.Windows.Forms.Button btnReveal;
    private System.Windows.Forms.Button btnLearned;
    private System.Windows.Forms.Button btnKnow;
    private System.Windows.Forms.Button btnUnknown;
    private System.Windows.Forms.Button btnNext;
    private System.Windows.Forms.Button btnAddToTemp;
    private System.Windows.Forms.Button btnCorrect;
    private System.Windows.Forms.Button btnEndTest;
    private System.Windows.Forms.TableLayoutPanel tlpAnswers;
    private System.Windows.Forms.TableLayoutPanel tlpButtons;
  }
}
