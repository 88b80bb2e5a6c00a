namespace FixeDMan
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.OpenFileDialog openDataFileDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.OpenFileDialog openXMLFileDialog;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 開くOToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private System.Windows.Forms.ToolStripMenuItem OverWriteSaveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SaveAsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem PrintStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem PrintPreviewStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem EditToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem UndoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem RedoToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem CutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem CopyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem PasteToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem SelectAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ツールTToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem オプションOToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 内容CToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem インデックスIToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 検索SToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem VersionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem RecordMakerMenuItem;
		private System.Windows.Forms.ToolStripMenuItem NewtoolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ClosetoolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem DeleteToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem InsertToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem InsPasteStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 検索ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem FindToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ReplaceToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem UndoCToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem RedoCToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem CutStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem PasteCToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem InsPasteCToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem MoveColumnMenuItem;
		private System.Windows.Forms.ToolStripMenuItem RecordSettingMenuItem;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton 新規作成NToolStripButton;
		private System.Windows.Forms.ToolStripButton 開くOToolStripButton;
		private System.Windows.Forms.ToolStripButton 上書き保存SToolStripButton;
		private System.Windows.Forms.ToolStripButton PrintStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripButton 切り取りUToolStripButton;
		private System.Windows.Forms.ToolStripButton コピーCToolStripButton;
		private System.Windows.Forms.ToolStripButton 貼り付けPToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripComboBox NodeNameComboBox;
		private System.Windows.Forms.ToolStripComboBox EncodeComboBox;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripMenuItem ReOpenToolStripMenuItem;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.ToolStripButton toolStripRecordSetting;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripRecordMaker;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
		private System.Windows.Forms.ToolStripButton toolStripbinaryMode;
		private System.Windows.Forms.ToolStripButton toolStripBytesReverse;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.UndoCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RedoCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.CutStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PasteCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.InsPasteCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.openDataFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.openXMLFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.NewtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.開くOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.OverWriteSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SaveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.PrintStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PrintPreviewStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.ClosetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.UndoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RedoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.CopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.InsPasteStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.SelectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.DeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.InsertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.ReOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.検索ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FindToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ReplaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MoveColumnMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ツールTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.オプションOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RecordMakerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RecordSettingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.内容CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.インデックスIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.検索SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.VersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.新規作成NToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.開くOToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.上書き保存SToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PrintStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.切り取りUToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.コピーCToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.貼り付けPToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.NodeNameComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripRecordSetting = new System.Windows.Forms.ToolStripButton();
			this.EncodeComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripRecordMaker = new System.Windows.Forms.ToolStripButton();
			this.toolStripBytesReverse = new System.Windows.Forms.ToolStripButton();
			this.toolStripbinaryMode = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Ivory;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.LemonChiffon;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridView1.Location = new System.Drawing.Point(1, 50);
			this.dataGridView1.Name = "dataGridView1";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.LemonChiffon;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridView1.RowTemplate.Height = 21;
			this.dataGridView1.Size = new System.Drawing.Size(802, 274);
			this.dataGridView1.TabIndex = 0;
			this.dataGridView1.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.dataGridView1_CellContextMenuStripNeeded);
			this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
			this.dataGridView1.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dataGridView1_CellToolTipTextNeeded);
			this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
			this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
			this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
			this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
			this.dataGridView1.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseClick);
			this.dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
			this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
			this.dataGridView1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView1_RowsRemoved);
			this.dataGridView1.Sorted += new System.EventHandler(this.DataGridView1Sorted);
			this.dataGridView1.SizeChanged += new System.EventHandler(this.dataGridView1_SizeChanged);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.UndoCToolStripMenuItem,
			this.RedoCToolStripMenuItem,
			this.toolStripSeparator7,
			this.toolStripMenuItem2,
			this.CutStripMenuItem,
			this.PasteCToolStripMenuItem,
			this.InsPasteCToolStripMenuItem,
			this.toolStripSeparator8,
			this.toolStripMenuItem4,
			this.toolStripSeparator9,
			this.toolStripMenuItem5,
			this.toolStripMenuItem7});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(203, 220);
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			// 
			// UndoCToolStripMenuItem
			// 
			this.UndoCToolStripMenuItem.Enabled = false;
			this.UndoCToolStripMenuItem.Image = global::FixeDMan.Properties.Resources.Undo_16x;
			this.UndoCToolStripMenuItem.Name = "UndoCToolStripMenuItem";
			this.UndoCToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
			this.UndoCToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.UndoCToolStripMenuItem.Text = "元に戻す(&U)";
			this.UndoCToolStripMenuItem.Click += new System.EventHandler(this.UndoToolStripMenuItem_Click);
			// 
			// RedoCToolStripMenuItem
			// 
			this.RedoCToolStripMenuItem.Enabled = false;
			this.RedoCToolStripMenuItem.Image = global::FixeDMan.Properties.Resources.Redo_16x;
			this.RedoCToolStripMenuItem.Name = "RedoCToolStripMenuItem";
			this.RedoCToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
			this.RedoCToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.RedoCToolStripMenuItem.Text = "やり直し(&R)";
			this.RedoCToolStripMenuItem.Click += new System.EventHandler(this.RedoToolStripMenuItem_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(199, 6);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
			this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.toolStripMenuItem2.Size = new System.Drawing.Size(202, 22);
			this.toolStripMenuItem2.Text = "コピー(&C)";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.CopyToolStripMenuItem_Click);
			// 
			// CutStripMenuItem
			// 
			this.CutStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("CutStripMenuItem.Image")));
			this.CutStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.CutStripMenuItem.Name = "CutStripMenuItem";
			this.CutStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			this.CutStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.CutStripMenuItem.Text = "切り取り(&T)";
			this.CutStripMenuItem.Click += new System.EventHandler(this.CutToolStripMenuItemClick);
			// 
			// PasteCToolStripMenuItem
			// 
			this.PasteCToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("PasteCToolStripMenuItem.Image")));
			this.PasteCToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.PasteCToolStripMenuItem.Name = "PasteCToolStripMenuItem";
			this.PasteCToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.PasteCToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.PasteCToolStripMenuItem.Text = "貼り付け(&P)";
			this.PasteCToolStripMenuItem.Click += new System.EventHandler(this.PasteToolStripMenuItem_Click);
			// 
			// InsPasteCToolStripMenuItem
			// 
			this.InsPasteCToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("InsPasteCToolStripMenuItem.Image")));
			this.InsPasteCToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.InsPasteCToolStripMenuItem.Name = "InsPasteCToolStripMenuItem";
			this.InsPasteCToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.InsPasteCToolStripMenuItem.Text = "コピーした行の挿入(&R)";
			this.InsPasteCToolStripMenuItem.Click += new System.EventHandler(this.InsPasteStripMenuItem_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(199, 6);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Image = global::FixeDMan.Properties.Resources.Selectallrowsfrom_tableA__294;
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(202, 22);
			this.toolStripMenuItem4.Text = "すべて選択(&A)";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.SelectAllToolStripMenuItem_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(199, 6);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Image = global::FixeDMan.Properties.Resources.DeleteColumn_5627;
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
			this.toolStripMenuItem5.Size = new System.Drawing.Size(202, 22);
			this.toolStripMenuItem5.Text = "削除(&D)";
			this.toolStripMenuItem5.Click += new System.EventHandler(this.DeleteToolStripMenuItem_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(202, 22);
			this.toolStripMenuItem7.Text = "挿入(&I)";
			this.toolStripMenuItem7.Click += new System.EventHandler(this.InsertToolStripMenuItem_Click);
			// 
			// openXMLFileDialog
			// 
			this.openXMLFileDialog.DefaultExt = "xml";
			this.openXMLFileDialog.FileName = "50001140SS00";
			this.openXMLFileDialog.Filter = "xml files (*.xml)|*.xml";
			this.openXMLFileDialog.Title = "XML定義ファイルを開く";
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ファイルFToolStripMenuItem,
			this.EditToolStripMenuItem,
			this.検索ToolStripMenuItem,
			this.ツールTToolStripMenuItem,
			this.ヘルプHToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(804, 26);
			this.menuStrip1.TabIndex = 8;
			this.menuStrip1.Text = "menuStrip1";
			this.menuStrip1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.menuStrip1_MouseClick);
			// 
			// ファイルFToolStripMenuItem
			// 
			this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.NewtoolStripMenuItem,
			this.開くOToolStripMenuItem,
			this.toolStripSeparator,
			this.OverWriteSaveToolStripMenuItem,
			this.SaveAsToolStripMenuItem,
			this.toolStripMenuItem1,
			this.toolStripSeparator1,
			this.PrintStripMenuItem,
			this.PrintPreviewStripMenuItem,
			this.toolStripSeparator2,
			this.ClosetoolStripMenuItem});
			this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
			this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
			this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
			// 
			// NewtoolStripMenuItem
			// 
			this.NewtoolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("NewtoolStripMenuItem.Image")));
			this.NewtoolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.NewtoolStripMenuItem.Name = "NewtoolStripMenuItem";
			this.NewtoolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.NewtoolStripMenuItem.Size = new System.Drawing.Size(201, 22);
			this.NewtoolStripMenuItem.Text = "新規作成(&N)";
			this.NewtoolStripMenuItem.Click += new System.EventHandler(this.NewFileToolStripMenuItem_Click);
			// 
			// 開くOToolStripMenuItem
			// 
			this.開くOToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("開くOToolStripMenuItem.Image")));
			this.開くOToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.開くOToolStripMenuItem.Name = "開くOToolStripMenuItem";
			this.開くOToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.開くOToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
			this.開くOToolStripMenuItem.Text = "開く(&O)";
			this.開くOToolStripMenuItem.Click += new System.EventHandler(this.OpenFile_Click);
			// 
			// toolStripSeparator
			// 
			this.toolStripSeparator.Name = "toolStripSeparator";
			this.toolStripSeparator.Size = new System.Drawing.Size(198, 6);
			// 
			// OverWriteSaveToolStripMenuItem
			// 
			this.OverWriteSaveToolStripMenuItem.Image = global::FixeDMan.Properties.Resources.Save_6530;
			this.OverWriteSaveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.OverWriteSaveToolStripMenuItem.Name = "OverWriteSaveToolStripMenuItem";
			this.OverWriteSaveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.OverWriteSaveToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
			this.OverWriteSaveToolStripMenuItem.Text = "上書き保存(&S)";
			this.OverWriteSaveToolStripMenuItem.Click += new System.EventHandler(this.OverWriteSaveToolStripMenuItem_Click);
			// 
			// SaveAsToolStripMenuItem
			// 
			this.SaveAsToolStripMenuItem.Name = "SaveAsToolStripMenuItem";
			this.SaveAsToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
			this.SaveAsToolStripMenuItem.Text = "名前を付けて保存(&A)";
			this.SaveAsToolStripMenuItem.Click += new System.EventHandler(this.SaveAsToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
			this.toolStripMenuItem1.Text = "XMLを開く";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.ChangeXML_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(198, 6);
			// 
			// PrintStripMenuItem
			// 
			this.PrintStripMenuItem.Enabled = false;
			this.PrintStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("PrintStripMenuItem.Image")));
			this.PrintStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.PrintStripMenuItem.Name = "PrintStripMenuItem";
			this.PrintStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.PrintStripMenuItem.Size = new System.Drawing.Size(201, 22);
			this.PrintStripMenuItem.Text = "印刷(&P)";
			this.PrintStripMenuItem.Click += new System.EventHandler(this.PrintStripMenuItemClick);
			// 
			// PrintPreviewStripMenuItem
			// 
			this.PrintPreviewStripMenuItem.Enabled = false;
			this.PrintPreviewStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("PrintPreviewStripMenuItem.Image")));
			this.PrintPreviewStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.PrintPreviewStripMenuItem.Name = "PrintPreviewStripMenuItem";
			this.PrintPreviewStripMenuItem.Size = new System.Drawing.Size(201, 22);
			this.PrintPreviewStripMenuItem.Text = "印刷プレビュー(&V)";
			this.PrintPreviewStripMenuItem.Click += new System.EventHandler(this.PrintPreviewStripMenuItemClick);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(198, 6);
			// 
			// ClosetoolStripMenuItem
			// 
			this.ClosetoolStripMenuItem.Name = "ClosetoolStripMenuItem";
			this.ClosetoolStripMenuItem.Size = new System.Drawing.Size(201, 22);
			this.ClosetoolStripMenuItem.Text = "終了(&X)";
			this.ClosetoolStripMenuItem.Click += new System.EventHandler(this.ClosetoolStripMenuItem_Click_1);
			// 
			// EditToolStripMenuItem
			// 
			this.EditToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.UndoToolStripMenuItem,
			this.RedoToolStripMenuItem,
			this.toolStripSeparator3,
			this.CopyToolStripMenuItem,
			this.CutToolStripMenuItem,
			this.PasteToolStripMenuItem,
			this.InsPasteStripMenuItem,
			this.toolStripSeparator4,
			this.SelectAllToolStripMenuItem,
			this.toolStripSeparator6,
			this.DeleteToolStripMenuItem,
			this.InsertToolStripMenuItem,
			this.toolStripSeparator12,
			this.ReOpenToolStripMenuItem});
			this.EditToolStripMenuItem.Name = "EditToolStripMenuItem";
			this.EditToolStripMenuItem.Size = new System.Drawing.Size(61, 22);
			this.EditToolStripMenuItem.Text = "編集(&E)";
			this.EditToolStripMenuItem.DropDownOpening += new System.EventHandler(this.EditToolStripMenuItem_DropDownOpening);
			// 
			// UndoToolStripMenuItem
			// 
			this.UndoToolStripMenuItem.Enabled = false;
			this.UndoToolStripMenuItem.Image = global::FixeDMan.Properties.Resources.Undo_16x;
			this.UndoToolStripMenuItem.Name = "UndoToolStripMenuItem";
			this.UndoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
			this.UndoToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.UndoToolStripMenuItem.Text = "元に戻す(&U)";
			this.UndoToolStripMenuItem.Click += new System.EventHandler(this.UndoToolStripMenuItem_Click);
			// 
			// RedoToolStripMenuItem
			// 
			this.RedoToolStripMenuItem.Enabled = false;
			this.RedoToolStripMenuItem.Image = global::FixeDMan.Properties.Resources.Redo_16x;
			this.RedoToolStripMenuItem.Name = "RedoToolStripMenuItem";
			this.RedoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
			this.RedoToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.RedoToolStripMenuItem.Text = "やり直し(&R)";
			this.RedoToolStripMenuItem.Click += new System.EventHandler(this.RedoToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(199, 6);
			// 
			// CopyToolStripMenuItem
			// 
			this.CopyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("CopyToolStripMenuItem.Image")));
			this.CopyToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.CopyToolStripMenuItem.Name = "CopyToolStripMenuItem";
			this.CopyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.CopyToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.CopyToolStripMenuItem.Text = "コピー(&C)";
			this.CopyToolStripMenuItem.Click += new System.EventHandler(this.CopyToolStripMenuItem_Click);
			// 
			// CutToolStripMenuItem
			// 
			this.CutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("CutToolStripMenuItem.Image")));
			this.CutToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.CutToolStripMenuItem.Name = "CutToolStripMenuItem";
			this.CutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			this.CutToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.CutToolStripMenuItem.Text = "切り取り(&T)";
			this.CutToolStripMenuItem.Click += new System.EventHandler(this.CutToolStripMenuItemClick);
			// 
			// PasteToolStripMenuItem
			// 
			this.PasteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("PasteToolStripMenuItem.Image")));
			this.PasteToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.PasteToolStripMenuItem.Name = "PasteToolStripMenuItem";
			this.PasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.PasteToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.PasteToolStripMenuItem.Text = "貼り付け(&P)";
			this.PasteToolStripMenuItem.Click += new System.EventHandler(this.PasteToolStripMenuItem_Click);
			// 
			// InsPasteStripMenuItem
			// 
			this.InsPasteStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("InsPasteStripMenuItem.Image")));
			this.InsPasteStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.InsPasteStripMenuItem.Name = "InsPasteStripMenuItem";
			this.InsPasteStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.InsPasteStripMenuItem.Text = "コピーした行の挿入(&R)";
			this.InsPasteStripMenuItem.Click += new System.EventHandler(this.InsPasteStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(199, 6);
			// 
			// SelectAllToolStripMenuItem
			// 
			this.SelectAllToolStripMenuItem.Image = global::FixeDMan.Properties.Resources.Selectallrowsfrom_tableA__294;
			this.SelectAllToolStripMenuItem.Name = "SelectAllToolStripMenuItem";
			this.SelectAllToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.SelectAllToolStripMenuItem.Text = "すべて選択(&A)";
			this.SelectAllToolStripMenuItem.Click += new System.EventHandler(this.SelectAllToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(199, 6);
			// 
			// DeleteToolStripMenuItem
			// 
			this.DeleteToolStripMenuItem.Image = global::FixeDMan.Properties.Resources.DeleteColumn_5627;
			this.DeleteToolStripMenuItem.Name = "DeleteToolStripMenuItem";
			this.DeleteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
			this.DeleteToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.DeleteToolStripMenuItem.Text = "削除(&D)";
			this.DeleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteToolStripMenuItem_Click);
			// 
			// InsertToolStripMenuItem
			// 
			this.InsertToolStripMenuItem.Name = "InsertToolStripMenuItem";
			this.InsertToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.InsertToolStripMenuItem.Text = "挿入(&I)";
			this.InsertToolStripMenuItem.Click += new System.EventHandler(this.InsertToolStripMenuItem_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(199, 6);
			// 
			// ReOpenToolStripMenuItem
			// 
			this.ReOpenToolStripMenuItem.Enabled = false;
			this.ReOpenToolStripMenuItem.Name = "ReOpenToolStripMenuItem";
			this.ReOpenToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.ReOpenToolStripMenuItem.Text = "再読み込み";
			this.ReOpenToolStripMenuItem.Click += new System.EventHandler(this.ReOpenToolStripMenuItem_Click);
			// 
			// 検索ToolStripMenuItem
			// 
			this.検索ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.FindToolStripMenuItem,
			this.ReplaceToolStripMenuItem,
			this.MoveColumnMenuItem});
			this.検索ToolStripMenuItem.Name = "検索ToolStripMenuItem";
			this.検索ToolStripMenuItem.Size = new System.Drawing.Size(62, 22);
			this.検索ToolStripMenuItem.Text = "検索(&S)";
			// 
			// FindToolStripMenuItem
			// 
			this.FindToolStripMenuItem.Image = global::FixeDMan.Properties.Resources.FindResults1_6264;
			this.FindToolStripMenuItem.Name = "FindToolStripMenuItem";
			this.FindToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
			this.FindToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.FindToolStripMenuItem.Text = "検索(&F)";
			this.FindToolStripMenuItem.Click += new System.EventHandler(this.FindToolStripMenuItem_Click);
			// 
			// ReplaceToolStripMenuItem
			// 
			this.ReplaceToolStripMenuItem.Name = "ReplaceToolStripMenuItem";
			this.ReplaceToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
			this.ReplaceToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
			this.ReplaceToolStripMenuItem.Text = "置換(&R)";
			this.ReplaceToolStripMenuItem.Click += new System.EventHandler(this.ReplaceToolStripMenuItem_Click);
			// 
			// MoveColumnMenuItem
			// 
			this.MoveColumnMenuItem.Image = global::FixeDMan.Properties.Resources.EntityDataModel_association_16x16;
			this.MoveColumnMenuItem.Name = "MoveColumnMenuItem";
			this.MoveColumnMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
			this.MoveColumnMenuItem.Size = new System.Drawing.Size(241, 22);
			this.MoveColumnMenuItem.Text = "指定カラムへ移動(&M)";
			this.MoveColumnMenuItem.Click += new System.EventHandler(this.MoveColumnMenuItem_Click);
			// 
			// ツールTToolStripMenuItem
			// 
			this.ツールTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.オプションOToolStripMenuItem,
			this.RecordMakerMenuItem,
			this.RecordSettingMenuItem});
			this.ツールTToolStripMenuItem.Name = "ツールTToolStripMenuItem";
			this.ツールTToolStripMenuItem.Size = new System.Drawing.Size(74, 22);
			this.ツールTToolStripMenuItem.Text = "ツール(&T)";
			// 
			// オプションOToolStripMenuItem
			// 
			this.オプションOToolStripMenuItem.Enabled = false;
			this.オプションOToolStripMenuItem.Name = "オプションOToolStripMenuItem";
			this.オプションOToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.オプションOToolStripMenuItem.Text = "オプション(&O)";
			// 
			// RecordMakerMenuItem
			// 
			this.RecordMakerMenuItem.Image = global::FixeDMan.Properties.Resources.Legend;
			this.RecordMakerMenuItem.Name = "RecordMakerMenuItem";
			this.RecordMakerMenuItem.Size = new System.Drawing.Size(196, 22);
			this.RecordMakerMenuItem.Text = "レコード生成";
			this.RecordMakerMenuItem.ToolTipText = "レコードを一括作成します";
			this.RecordMakerMenuItem.Click += new System.EventHandler(this.RecordMaker_Click);
			// 
			// RecordSettingMenuItem
			// 
			this.RecordSettingMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("RecordSettingMenuItem.Image")));
			this.RecordSettingMenuItem.Name = "RecordSettingMenuItem";
			this.RecordSettingMenuItem.Size = new System.Drawing.Size(196, 22);
			this.RecordSettingMenuItem.Text = "レコードセッティング";
			this.RecordSettingMenuItem.ToolTipText = "レコードの各フィールド名、サイズ等を作成／編集します";
			this.RecordSettingMenuItem.Click += new System.EventHandler(this.RecordSetting_Click);
			// 
			// ヘルプHToolStripMenuItem
			// 
			this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.内容CToolStripMenuItem,
			this.インデックスIToolStripMenuItem,
			this.検索SToolStripMenuItem,
			this.toolStripSeparator5,
			this.VersionToolStripMenuItem});
			this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
			this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
			this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
			// 
			// 内容CToolStripMenuItem
			// 
			this.内容CToolStripMenuItem.Enabled = false;
			this.内容CToolStripMenuItem.Name = "内容CToolStripMenuItem";
			this.内容CToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.内容CToolStripMenuItem.Text = "内容(&C)";
			// 
			// インデックスIToolStripMenuItem
			// 
			this.インデックスIToolStripMenuItem.Enabled = false;
			this.インデックスIToolStripMenuItem.Name = "インデックスIToolStripMenuItem";
			this.インデックスIToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.インデックスIToolStripMenuItem.Text = "インデックス(&I)";
			// 
			// 検索SToolStripMenuItem
			// 
			this.検索SToolStripMenuItem.Enabled = false;
			this.検索SToolStripMenuItem.Name = "検索SToolStripMenuItem";
			this.検索SToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.検索SToolStripMenuItem.Text = "検索(&S)";
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(187, 6);
			// 
			// VersionToolStripMenuItem
			// 
			this.VersionToolStripMenuItem.Name = "VersionToolStripMenuItem";
			this.VersionToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.VersionToolStripMenuItem.Text = "バージョン情報(&A)...";
			this.VersionToolStripMenuItem.Click += new System.EventHandler(this.VersionToolStripMenuItem_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.新規作成NToolStripButton,
			this.開くOToolStripButton,
			this.上書き保存SToolStripButton,
			this.PrintStripButton,
			this.toolStripSeparator10,
			this.切り取りUToolStripButton,
			this.コピーCToolStripButton,
			this.貼り付けPToolStripButton,
			this.toolStripButton1,
			this.toolStripSeparator11,
			this.NodeNameComboBox,
			this.toolStripRecordSetting,
			this.EncodeComboBox,
			this.toolStripRecordMaker,
			this.toolStripBytesReverse,
			this.toolStripbinaryMode,
			this.toolStripSeparator15});
			this.toolStrip1.Location = new System.Drawing.Point(0, 26);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(804, 26);
			this.toolStrip1.TabIndex = 9;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStrip1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.toolStrip1_MouseClick);
			// 
			// 新規作成NToolStripButton
			// 
			this.新規作成NToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.新規作成NToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("新規作成NToolStripButton.Image")));
			this.新規作成NToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.新規作成NToolStripButton.Name = "新規作成NToolStripButton";
			this.新規作成NToolStripButton.Size = new System.Drawing.Size(23, 23);
			this.新規作成NToolStripButton.Text = "新規作成(&N)";
			this.新規作成NToolStripButton.Click += new System.EventHandler(this.NewFileToolStripMenuItem_Click);
			// 
			// 開くOToolStripButton
			// 
			this.開くOToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.開くOToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("開くOToolStripButton.Image")));
			this.開くOToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.開くOToolStripButton.Name = "開くOToolStripButton";
			this.開くOToolStripButton.Size = new System.Drawing.Size(23, 23);
			this.開くOToolStripButton.Text = "開く(&O)";
			this.開くOToolStripButton.Click += new System.EventHandler(this.OpenFile_Click);
			// 
			// 上書き保存SToolStripButton
			// 
			this.上書き保存SToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.上書き保存SToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("上書き保存SToolStripButton.Image")));
			this.上書き保存SToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.上書き保存SToolStripButton.Name = "上書き保存SToolStripButton";
			this.上書き保存SToolStripButton.Size = new System.Drawing.Size(23, 23);
			this.上書き保存SToolStripButton.Text = "上書き保存(&S)";
			this.上書き保存SToolStripButton.Click += new System.EventHandler(this.OverWriteSaveToolStripMenuItem_Click);
			// 
			// PrintStripButton
			// 
			this.PrintStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.PrintStripButton.Enabled = false;
			this.PrintStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintStripButton.Image")));
			this.PrintStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.PrintStripButton.Name = "PrintStripButton";
			this.PrintStripButton.Size = new System.Drawing.Size(23, 23);
			this.PrintStripButton.Text = "印刷(&P)";
			this.PrintStripButton.Click += new System.EventHandler(this.PrintStripMenuItemClick);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(6, 26);
			// 
			// 切り取りUToolStripButton
			// 
			this.切り取りUToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.切り取りUToolStripButton.Enabled = false;
			this.切り取りUToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("切り取りUToolStripButton.Image")));
			this.切り取りUToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.切り取りUToolStripButton.Name = "切り取りUToolStripButton";
			this.切り取りUToolStripButton.Size = new System.Drawing.Size(23, 23);
			this.切り取りUToolStripButton.Text = "切り取り(&U)";
			// 
			// コピーCToolStripButton
			// 
			this.コピーCToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.コピーCToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("コピーCToolStripButton.Image")));
			this.コピーCToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.コピーCToolStripButton.Name = "コピーCToolStripButton";
			this.コピーCToolStripButton.Size = new System.Drawing.Size(23, 23);
			this.コピーCToolStripButton.Text = "コピー(&C)";
			this.コピーCToolStripButton.Click += new System.EventHandler(this.CopyToolStripMenuItem_Click);
			// 
			// 貼り付けPToolStripButton
			// 
			this.貼り付けPToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.貼り付けPToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("貼り付けPToolStripButton.Image")));
			this.貼り付けPToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.貼り付けPToolStripButton.Name = "貼り付けPToolStripButton";
			this.貼り付けPToolStripButton.Size = new System.Drawing.Size(23, 23);
			this.貼り付けPToolStripButton.Text = "貼り付け(&P)";
			this.貼り付けPToolStripButton.Click += new System.EventHandler(this.PasteToolStripMenuItem_Click);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(23, 23);
			this.toolStripButton1.Text = "検索";
			this.toolStripButton1.Click += new System.EventHandler(this.FindToolStripMenuItem_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(6, 26);
			// 
			// NodeNameComboBox
			// 
			this.NodeNameComboBox.AutoToolTip = true;
			this.NodeNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NodeNameComboBox.DropDownWidth = 240;
			this.NodeNameComboBox.Name = "NodeNameComboBox";
			this.NodeNameComboBox.Size = new System.Drawing.Size(256, 26);
			this.NodeNameComboBox.ToolTipText = "ファイル／レコード";
			this.NodeNameComboBox.SelectedIndexChanged += new System.EventHandler(this.NodeNameComboBox_SelectedIndexChanged);
			// 
			// toolStripRecordSetting
			// 
			this.toolStripRecordSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripRecordSetting.Image = ((System.Drawing.Image)(resources.GetObject("toolStripRecordSetting.Image")));
			this.toolStripRecordSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripRecordSetting.Name = "toolStripRecordSetting";
			this.toolStripRecordSetting.Size = new System.Drawing.Size(23, 23);
			this.toolStripRecordSetting.Text = "レコードセッティング";
			this.toolStripRecordSetting.Click += new System.EventHandler(this.RecordSetting_Click);
			// 
			// EncodeComboBox
			// 
			this.EncodeComboBox.Name = "EncodeComboBox";
			this.EncodeComboBox.Size = new System.Drawing.Size(121, 26);
			this.EncodeComboBox.ToolTipText = "エンコード種類";
			this.EncodeComboBox.SelectedIndexChanged += new System.EventHandler(this.EncodeComboBox_SelectedIndexChanged);
			this.EncodeComboBox.TextChanged += new System.EventHandler(this.encodeCmb_TextChanged);
			// 
			// toolStripRecordMaker
			// 
			this.toolStripRecordMaker.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripRecordMaker.Image = global::FixeDMan.Properties.Resources.Legend;
			this.toolStripRecordMaker.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripRecordMaker.Name = "toolStripRecordMaker";
			this.toolStripRecordMaker.Size = new System.Drawing.Size(23, 23);
			this.toolStripRecordMaker.Text = "レコード生成";
			this.toolStripRecordMaker.Click += new System.EventHandler(this.RecordMaker_Click);
			// 
			// toolStripBytesReverse
			// 
			this.toolStripBytesReverse.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripBytesReverse.CheckOnClick = true;
			this.toolStripBytesReverse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripBytesReverse.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBytesReverse.Name = "toolStripBytesReverse";
			this.toolStripBytesReverse.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.toolStripBytesReverse.Size = new System.Drawing.Size(70, 23);
			this.toolStripBytesReverse.Text = "16進ﾘﾊﾞｰｽ";
			this.toolStripBytesReverse.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.toolStripBytesReverse.ToolTipText = "16進反転表示";
			this.toolStripBytesReverse.Visible = false;
			this.toolStripBytesReverse.CheckedChanged += new System.EventHandler(this.BytesReverse_CheckedChanged);
			// 
			// toolStripbinaryMode
			// 
			this.toolStripbinaryMode.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripbinaryMode.CheckOnClick = true;
			this.toolStripbinaryMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripbinaryMode.Image = ((System.Drawing.Image)(resources.GetObject("toolStripbinaryMode.Image")));
			this.toolStripbinaryMode.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripbinaryMode.Name = "toolStripbinaryMode";
			this.toolStripbinaryMode.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.toolStripbinaryMode.Size = new System.Drawing.Size(64, 23);
			this.toolStripbinaryMode.Text = "16進表示";
			this.toolStripbinaryMode.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.toolStripbinaryMode.CheckedChanged += new System.EventHandler(this.binaryMode_CheckedChanged);
			// 
			// toolStripSeparator15
			// 
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			this.toolStripSeparator15.Size = new System.Drawing.Size(6, 26);
			// 
			// printDialog1
			// 
			this.printDialog1.UseEXDialog = true;
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument1PrintPage);
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Visible = false;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.HeaderText = "Column1";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(804, 324);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(804, 200);
			this.Name = "MainForm";
			this.Text = "固定長データ編集-FixeDMan-";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
