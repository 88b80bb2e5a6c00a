namespace FixeDMan
{
	partial class InputRecordName
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cancel;
		private System.Windows.Forms.Button OKButton;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputRecordName));
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.cancel = new System.Windows.Forms.Button();
			this.OKButton = new System.Windows.Forms.Button();
			this.RecordNameText = new System.Windows.Forms.TextBox();
			this.ParentComboBox = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(29, 7);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 19);
			this.label2.TabIndex = 17;
			this.label2.Text = "親名称";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(28, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 18);
			this.label1.TabIndex = 16;
			this.label1.Text = "レコード名";
			// 
			// cancel
			// 
			this.cancel.Location = new System.Drawing.Point(199, 107);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(83, 23);
			this.cancel.TabIndex = 15;
			this.cancel.Text = "キャンセル(&E)";
			this.cancel.UseVisualStyleBackColor = true;
			// 
			// OKButton
			// 
			this.OKButton.Location = new System.Drawing.Point(108, 107);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(75, 23);
			this.OKButton.TabIndex = 3;
			this.OKButton.Text = "決定";
			this.OKButton.UseVisualStyleBackColor = true;
			this.OKButton.Click += new System.EventHandler(this.Button1Click);
			// 
			// RecordNameText
			// 
			this.RecordNameText.Location = new System.Drawing.Point(28, 76);
			this.RecordNameText.Name = "RecordNameText";
			this.RecordNameText.Size = new System.Drawing.Size(249, 19);
			this.RecordNameText.TabIndex = 1;
			// 
			// ParentComboBox
			// 
			this.ParentComboBox.FormattingEnabled = true;
			this.ParentComboBox.Location = new System.Drawing.Point(28, 28);
			this.ParentComboBox.Name = "ParentComboBox";
			this.ParentComboBox.Size = new System.Drawing.Size(249, 20);
			this.ParentComboBox.TabIndex = 0;
			// 
			// InputRecordName
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(301, 141);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cancel);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.RecordNameText);
			this.Controls.Add(this.ParentComboBox);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "InputRecordName";
			this.Text = "レコード名を入力してください";
			this.Load += new System.EventHandler(this.InputRecordNameLoad);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.ComboBox ParentComboBox;
		private System.Windows.Forms.TextBox RecordNameText;
	}
}
