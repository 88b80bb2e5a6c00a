namespace FixeDMan
{
	partial class MoveColumnDlg
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox ColumnComboBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown columnNumUpDown;
		private System.Windows.Forms.Button cancel;
		private System.Windows.Forms.Button move;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown StartUpDown;
		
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoveColumnDlg));
			this.ColumnComboBox = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.columnNumUpDown = new System.Windows.Forms.NumericUpDown();
			this.cancel = new System.Windows.Forms.Button();
			this.move = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.StartUpDown = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.columnNumUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StartUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// ColumnComboBox
			// 
			this.ColumnComboBox.DropDownHeight = 250;
			this.ColumnComboBox.FormattingEnabled = true;
			this.ColumnComboBox.IntegralHeight = false;
			this.ColumnComboBox.Location = new System.Drawing.Point(121, 23);
			this.ColumnComboBox.Name = "ColumnComboBox";
			this.ColumnComboBox.Size = new System.Drawing.Size(265, 20);
			this.ColumnComboBox.TabIndex = 33;
			this.toolTip1.SetToolTip(this.ColumnComboBox, "カラム名を指定します");
			this.ColumnComboBox.TextUpdate += new System.EventHandler(this.ColumnComboBox_TextUpdate);
			this.ColumnComboBox.SelectedIndexChanged += new System.EventHandler(this.ColumnComboBox_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(7, 9);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 12);
			this.label6.TabIndex = 32;
			this.label6.Text = "カラム位置";
			// 
			// columnNumUpDown
			// 
			this.columnNumUpDown.Location = new System.Drawing.Point(6, 24);
			this.columnNumUpDown.Name = "columnNumUpDown";
			this.columnNumUpDown.Size = new System.Drawing.Size(46, 19);
			this.columnNumUpDown.TabIndex = 31;
			this.columnNumUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.columnNumUpDown, "カラム番号を指定します");
			this.columnNumUpDown.ValueChanged += new System.EventHandler(this.columnNumUpDown_ValueChanged);
			// 
			// cancel
			// 
			this.cancel.Location = new System.Drawing.Point(221, 44);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(87, 23);
			this.cancel.TabIndex = 30;
			this.cancel.Text = "キャンセル(&E)";
			this.cancel.UseVisualStyleBackColor = true;
			this.cancel.Click += new System.EventHandler(this.cancel_Click);
			// 
			// move
			// 
			this.move.Location = new System.Drawing.Point(310, 44);
			this.move.Name = "move";
			this.move.Size = new System.Drawing.Size(75, 23);
			this.move.TabIndex = 29;
			this.move.Text = "移動";
			this.move.UseVisualStyleBackColor = true;
			this.move.Click += new System.EventHandler(this.move_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(120, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 12);
			this.label1.TabIndex = 34;
			this.label1.Text = "カラム名";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(61, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 12);
			this.label2.TabIndex = 36;
			this.label2.Text = "ｽﾀｰﾄ位置";
			// 
			// StartUpDown
			// 
			this.StartUpDown.Location = new System.Drawing.Point(63, 23);
			this.StartUpDown.Name = "StartUpDown";
			this.StartUpDown.Size = new System.Drawing.Size(55, 19);
			this.StartUpDown.TabIndex = 35;
			this.StartUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.StartUpDown, "開始位置（ﾊﾞｲﾄ）を指定します");
			this.StartUpDown.ValueChanged += new System.EventHandler(this.StartUpDown_ValueChanged);
			// 
			// MoveColumnDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(388, 69);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.StartUpDown);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ColumnComboBox);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.columnNumUpDown);
			this.Controls.Add(this.cancel);
			this.Controls.Add(this.move);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MoveColumnDlg";
			this.Text = "カラム移動";
			this.Activated += new System.EventHandler(this.MoveColumnDlg_Activated);
			this.Load += new System.EventHandler(this.moveColumnDlg_Load);
			((System.ComponentModel.ISupportInitialize)(this.columnNumUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StartUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public System.Windows.Forms.DataGridView dgv;
	}
}
