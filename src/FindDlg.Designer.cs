namespace FixeDMan
{
	partial class FindDlg
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox FindComboBox;
		private System.Windows.Forms.Button cancel;
		private System.Windows.Forms.Button FindNext;
		private System.Windows.Forms.Button FindPrev;
		private System.Windows.Forms.ComboBox ReplaceComboBox;
		private System.Windows.Forms.Label 検索;
		private System.Windows.Forms.Label ReplaceLabel;
		private System.Windows.Forms.CheckBox CaseCheckBox;
		private System.Windows.Forms.CheckBox WholeCheckBox;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindDlg));
			this.FindComboBox = new System.Windows.Forms.ComboBox();
			this.cancel = new System.Windows.Forms.Button();
			this.FindNext = new System.Windows.Forms.Button();
			this.FindPrev = new System.Windows.Forms.Button();
			this.ReplaceComboBox = new System.Windows.Forms.ComboBox();
			this.検索 = new System.Windows.Forms.Label();
			this.ReplaceLabel = new System.Windows.Forms.Label();
			this.CaseCheckBox = new System.Windows.Forms.CheckBox();
			this.WholeCheckBox = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// FindComboBox
			// 
			this.FindComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.FindComboBox.FormattingEnabled = true;
			this.FindComboBox.Location = new System.Drawing.Point(40, 12);
			this.FindComboBox.Name = "FindComboBox";
			this.FindComboBox.Size = new System.Drawing.Size(231, 20);
			this.FindComboBox.TabIndex = 15;
			// 
			// cancel
			// 
			this.cancel.Location = new System.Drawing.Point(280, 67);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(83, 23);
			this.cancel.TabIndex = 14;
			this.cancel.Text = "キャンセル(&E)";
			this.cancel.UseVisualStyleBackColor = true;
			this.cancel.Click += new System.EventHandler(this.cancel_Click);
			// 
			// FindNext
			// 
			this.FindNext.Location = new System.Drawing.Point(280, 38);
			this.FindNext.Name = "FindNext";
			this.FindNext.Size = new System.Drawing.Size(75, 23);
			this.FindNext.TabIndex = 13;
			this.FindNext.Text = "下検索(&N)";
			this.FindNext.UseVisualStyleBackColor = true;
			this.FindNext.Click += new System.EventHandler(this.FindNext_Click);
			// 
			// FindPrev
			// 
			this.FindPrev.Location = new System.Drawing.Point(282, 9);
			this.FindPrev.Name = "FindPrev";
			this.FindPrev.Size = new System.Drawing.Size(75, 23);
			this.FindPrev.TabIndex = 16;
			this.FindPrev.Text = "上検索(&N)";
			this.FindPrev.UseVisualStyleBackColor = true;
			this.FindPrev.Click += new System.EventHandler(this.FindPrev_Click);
			// 
			// ReplaceComboBox
			// 
			this.ReplaceComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.ReplaceComboBox.FormattingEnabled = true;
			this.ReplaceComboBox.Location = new System.Drawing.Point(40, 40);
			this.ReplaceComboBox.Name = "ReplaceComboBox";
			this.ReplaceComboBox.Size = new System.Drawing.Size(231, 20);
			this.ReplaceComboBox.TabIndex = 17;
			// 
			// 検索
			// 
			this.検索.AutoSize = true;
			this.検索.Location = new System.Drawing.Point(7, 15);
			this.検索.Name = "検索";
			this.検索.Size = new System.Drawing.Size(29, 12);
			this.検索.TabIndex = 18;
			this.検索.Text = "検索";
			// 
			// ReplaceLabel
			// 
			this.ReplaceLabel.AutoSize = true;
			this.ReplaceLabel.Location = new System.Drawing.Point(7, 44);
			this.ReplaceLabel.Name = "ReplaceLabel";
			this.ReplaceLabel.Size = new System.Drawing.Size(29, 12);
			this.ReplaceLabel.TabIndex = 19;
			this.ReplaceLabel.Text = "置換";
			// 
			// CaseCheckBox
			// 
			this.CaseCheckBox.AutoSize = true;
			this.CaseCheckBox.Location = new System.Drawing.Point(12, 71);
			this.CaseCheckBox.Name = "CaseCheckBox";
			this.CaseCheckBox.Size = new System.Drawing.Size(152, 16);
			this.CaseCheckBox.TabIndex = 31;
			this.CaseCheckBox.Text = "大文字/小文字の区別(&C)";
			this.CaseCheckBox.UseVisualStyleBackColor = true;
			// 
			// WholeCheckBox
			// 
			this.WholeCheckBox.AutoSize = true;
			this.WholeCheckBox.Location = new System.Drawing.Point(12, 93);
			this.WholeCheckBox.Name = "WholeCheckBox";
			this.WholeCheckBox.Size = new System.Drawing.Size(118, 16);
			this.WholeCheckBox.TabIndex = 32;
			this.WholeCheckBox.Text = "セルの完全一致(&O)";
			this.WholeCheckBox.UseVisualStyleBackColor = true;
			// 
			// FindDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(369, 114);
			this.Controls.Add(this.WholeCheckBox);
			this.Controls.Add(this.CaseCheckBox);
			this.Controls.Add(this.ReplaceLabel);
			this.Controls.Add(this.検索);
			this.Controls.Add(this.ReplaceComboBox);
			this.Controls.Add(this.FindPrev);
			this.Controls.Add(this.FindComboBox);
			this.Controls.Add(this.cancel);
			this.Controls.Add(this.FindNext);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FindDlg";
			this.Text = "検索";
			this.TextChanged += new System.EventHandler(this.FindDlg_TextChanged);
			this.Activated += new System.EventHandler(this.FindDlg_Activated);
			this.Load += new System.EventHandler(this.FindDlg_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		public System.Windows.Forms.DataGridView dgv;
	}
}
