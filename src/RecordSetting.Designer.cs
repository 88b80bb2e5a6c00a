namespace FixeDMan
{
	partial class RecordSetting
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox RecordComboBox;
		private System.Windows.Forms.Button NewRecordButton;
		private System.Windows.Forms.Button RecordListButton;
		private System.Windows.Forms.CheckBox BigEndianCheckBox;
		private System.Windows.Forms.CheckBox BytesReverseCheckBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown RecordOffsetUpDown;
		private System.Windows.Forms.DataGridView FieldGrid;
		private System.Windows.Forms.DataGridViewTextBoxColumn NameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn StartColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn ByteColumn;
		private System.Windows.Forms.DataGridViewComboBoxColumn AttributeColumn;
		private System.Windows.Forms.DataGridViewComboBoxColumn DatatypeColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValueColumn;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.Button cancel;
		private System.Windows.Forms.ToolTip toolTip1;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordSetting));
			this.label1 = new System.Windows.Forms.Label();
			this.RecordComboBox = new System.Windows.Forms.ComboBox();
			this.NewRecordButton = new System.Windows.Forms.Button();
			this.RecordListButton = new System.Windows.Forms.Button();
			this.BigEndianCheckBox = new System.Windows.Forms.CheckBox();
			this.BytesReverseCheckBox = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.RecordOffsetUpDown = new System.Windows.Forms.NumericUpDown();
			this.FieldGrid = new System.Windows.Forms.DataGridView();
			this.NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.StartColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ByteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AttributeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.DatatypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.ValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OKButton = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.RecordOffsetUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FieldGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "レコード";
			// 
			// RecordComboBox
			// 
			this.RecordComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RecordComboBox.FormattingEnabled = true;
			this.RecordComboBox.Location = new System.Drawing.Point(78, 12);
			this.RecordComboBox.Name = "RecordComboBox";
			this.RecordComboBox.Size = new System.Drawing.Size(250, 20);
			this.RecordComboBox.TabIndex = 1;
			this.toolTip1.SetToolTip(this.RecordComboBox, "編集するレコード");
			this.RecordComboBox.SelectedIndexChanged += new System.EventHandler(this.RecordComboBox_SelectedIndexChanged);
			// 
			// NewRecordButton
			// 
			this.NewRecordButton.Location = new System.Drawing.Point(338, 10);
			this.NewRecordButton.Name = "NewRecordButton";
			this.NewRecordButton.Size = new System.Drawing.Size(90, 23);
			this.NewRecordButton.TabIndex = 2;
			this.NewRecordButton.Text = "新規レコード";
			this.toolTip1.SetToolTip(this.NewRecordButton, "レコードを追加");
			this.NewRecordButton.UseVisualStyleBackColor = true;
			this.NewRecordButton.Click += new System.EventHandler(this.NewRecordButton_Click);
			// 
			// RecordListButton
			// 
			this.RecordListButton.Location = new System.Drawing.Point(434, 10);
			this.RecordListButton.Name = "RecordListButton";
			this.RecordListButton.Size = new System.Drawing.Size(126, 23);
			this.RecordListButton.TabIndex = 3;
			this.RecordListButton.Text = "レコードリスト設定";
			this.toolTip1.SetToolTip(this.RecordListButton, "レコードの並べ替え、移動、名称変更、削除");
			this.RecordListButton.UseVisualStyleBackColor = true;
			this.RecordListButton.Click += new System.EventHandler(this.RecordListButton_Click);
			// 
			// BigEndianCheckBox
			// 
			this.BigEndianCheckBox.Location = new System.Drawing.Point(14, 42);
			this.BigEndianCheckBox.Name = "BigEndianCheckBox";
			this.BigEndianCheckBox.Size = new System.Drawing.Size(100, 20);
			this.BigEndianCheckBox.TabIndex = 4;
			this.BigEndianCheckBox.Text = "BigEndian";
			this.toolTip1.SetToolTip(this.BigEndianCheckBox, "数値をビッグエンディアンで扱う");
			this.BigEndianCheckBox.UseVisualStyleBackColor = true;
			// 
			// BytesReverseCheckBox
			// 
			this.BytesReverseCheckBox.Location = new System.Drawing.Point(120, 42);
			this.BytesReverseCheckBox.Name = "BytesReverseCheckBox";
			this.BytesReverseCheckBox.Size = new System.Drawing.Size(110, 20);
			this.BytesReverseCheckBox.TabIndex = 5;
			this.BytesReverseCheckBox.Text = "16進ﾘﾊﾞｰｽ";
			this.toolTip1.SetToolTip(this.BytesReverseCheckBox, "16進表示でバイト順を反転する");
			this.BytesReverseCheckBox.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(240, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(90, 18);
			this.label2.TabIndex = 6;
			this.label2.Text = "RecordOffset";
			// 
			// RecordOffsetUpDown
			// 
			this.RecordOffsetUpDown.Location = new System.Drawing.Point(338, 42);
			this.RecordOffsetUpDown.Maximum = new decimal(new int[] {
			2147483647,
			0,
			0,
			0});
			this.RecordOffsetUpDown.Name = "RecordOffsetUpDown";
			this.RecordOffsetUpDown.Size = new System.Drawing.Size(90, 19);
			this.RecordOffsetUpDown.TabIndex = 7;
			this.toolTip1.SetToolTip(this.RecordOffsetUpDown, "先頭レコードの前のバイト数");
			// 
			// FieldGrid
			// 
			this.FieldGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.FieldGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.NameColumn,
			this.StartColumn,
			this.ByteColumn,
			this.AttributeColumn,
			this.DatatypeColumn,
			this.ValueColumn});
			this.FieldGrid.Location = new System.Drawing.Point(12, 72);
			this.FieldGrid.Name = "FieldGrid";
			this.FieldGrid.RowTemplate.Height = 21;
			this.FieldGrid.Size = new System.Drawing.Size(548, 280);
			this.FieldGrid.TabIndex = 8;
			this.FieldGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.FieldGrid_DataError);
			// 
			// NameColumn
			// 
			this.NameColumn.HeaderText = "名称";
			this.NameColumn.Name = "name";
			// 
			// StartColumn
			// 
			this.StartColumn.HeaderText = "開始";
			this.StartColumn.Name = "start";
			this.StartColumn.Width = 50;
			// 
			// ByteColumn
			// 
			this.ByteColumn.HeaderText = "ﾊﾞｲﾄ";
			this.ByteColumn.Name = "byte";
			this.ByteColumn.Width = 50;
			// 
			// AttributeColumn
			// 
			this.AttributeColumn.HeaderText = "属性";
			this.AttributeColumn.Items.AddRange(new object[] {
			"9",
			"X",
			"K",
			"M",
			"B"});
			this.AttributeColumn.Name = "attribute";
			this.AttributeColumn.Width = 50;
			// 
			// DatatypeColumn
			// 
			this.DatatypeColumn.HeaderText = "データ型";
			this.DatatypeColumn.Items.AddRange(new object[] {
			"String",
			"Int",
			"UInt",
			"Float"});
			this.DatatypeColumn.Name = "datatype";
			this.DatatypeColumn.Width = 80;
			// 
			// ValueColumn
			// 
			this.ValueColumn.HeaderText = "value";
			this.ValueColumn.Name = "value";
			// 
			// OKButton
			// 
			this.OKButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.OKButton.Location = new System.Drawing.Point(388, 362);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(83, 23);
			this.OKButton.TabIndex = 9;
			this.OKButton.Text = "決定";
			this.toolTip1.SetToolTip(this.OKButton, "変更を保存し終了");
			this.OKButton.UseVisualStyleBackColor = true;
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// cancel
			// 
			this.cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(477, 362);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(83, 23);
			this.cancel.TabIndex = 10;
			this.cancel.Text = "キャンセル(&E)";
			this.toolTip1.SetToolTip(this.cancel, "変更をキャンセルし終了");
			this.cancel.UseVisualStyleBackColor = true;
			// 
			// RecordSetting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancel;
			this.ClientSize = new System.Drawing.Size(572, 397);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.RecordComboBox);
			this.Controls.Add(this.NewRecordButton);
			this.Controls.Add(this.RecordListButton);
			this.Controls.Add(this.BigEndianCheckBox);
			this.Controls.Add(this.BytesReverseCheckBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.RecordOffsetUpDown);
			this.Controls.Add(this.FieldGrid);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.cancel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(588, 300);
			this.Name = "RecordSetting";
			this.Text = "レコードセッティング";
			this.Load += new System.EventHandler(this.RecordSetting_Load);
			((System.ComponentModel.ISupportInitialize)(this.RecordOffsetUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FieldGrid)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
