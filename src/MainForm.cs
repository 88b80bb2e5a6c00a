/*
 * Edits files of fixed-length binary records in a grid, with field layouts taken from an XML
 * definition kept in the saved settings. The raw bytes live in records, one array per record,
 * after an optional header of RecordOffset bytes. The grid shows bindData, a DataTable whose rows
 * are decoded from those bytes on a thread-pool worker while a modal progress window keeps the UI
 * thread running the worker's Invoke calls. Each cell edit is encoded back into its record by
 * dataGridView1_CellValueChanged, and writeFile writes the header and the records in grid order.
 * Row-added and row-removed handlers keep records in step with the table rows, and each true
 * assignment to changeFlg snapshots records for undo before the change.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;
using System.Xml;
using RuProgressBar;

namespace FixeDMan
{
	/// <summary>
	/// MainFormクラス
	/// </summary>
	public partial class MainForm : Form
	{
		#region 定数
		private const string MAIN_TITLE = "固定長データ編集-FixeDMan- ";
        private const string CONFIG_FILE = "config.xml";
        private const string LOG_FILE = "FixDMan.log";
        #endregion
		#region メンバ変数
		/// <summary>
		/// Raw bytes of the records, one array per record, indexed like the table rows they back.
		/// It is static, so code outside this form instance can reach it. The row handlers below
		/// add and remove records as rows come and go; records past saveData.viewRowMax have no
		/// grid row.
		/// </summary>
		public static List<byte[]> records = new List<byte[]>();
        /// <summary>
        /// The table the grid binds to, with one string column per field. makeDataProgress rebuilds
        /// it whenever the record layout, the encoding or the display mode changes.
        /// </summary>
        public DataTable bindData;
        /// <summary>
        /// The RecordOffset bytes in front of the first record; writeFile writes them back
        /// unchanged.
        /// </summary>
        public static byte[] beforeOffsetDt;
        /// <summary>
        /// Record length in bytes: the furthest field end (start - 1 + byte) of the selected
        /// record, set in makeDataProgress. Example: a field at start 1 with 4 bytes and one at
        /// start 5 with 2 bytes give 6.
        /// </summary>
        public static int recordSize;
        private xmlFieldReader xmlFR = new xmlFieldReader();
        private string currentFile = "";
        /// <summary>
        /// Deep copies of records taken before each change; the depth comes from saveData.undoMax
        /// on load.
        /// </summary>
        private UStack<List<byte[]>> undoList = new UStack<List<byte[]>>();
        private UStack<List<byte[]>> redoList = new UStack<List<byte[]>>();
        /// <summary>
        /// True until MainForm_Load has filled the combo boxes. makeDataCol does nothing while it
        /// is set, so setting the combo texts during load does not rebuild the grid.
        /// </summary>
        private static bool loading = true;
        /// <summary>
        /// Where the last whole-row copy or cut came from (first row, row count, text, mode), used
        /// by 貼り付け and コピーした行の挿入.
        /// </summary>
        private static ClipData clipData = new ClipData();
        /// <summary>
        /// Copies of the combo box texts taken on the UI thread, so the worker threads read these
        /// instead of the controls.
        /// </summary>
        public static class threadData
        {
        	public static string encodeText;
        	public static string selectedXml;
        }
        /// <summary>
        /// Set while dataGridView1_CellValueChanged writes a cell, so the event it raises by
        /// writing the padded value back is ignored.
        /// </summary>
        private bool cellWriting = false;
        /// <summary>
        /// One modeless dialog instance each, created again only after the old one is disposed.
        /// </summary>
        private FindDlg findDlg = null;
        private MoveColumnDlg moveDlg = null;
        /// <summary>
        /// Settings loaded from config.xml in the program folder: the XML field definitions, the
        /// encodings, the undo depth, the row limit and the last selection. They are serialized
        /// again when the form closes.
        /// </summary>
        public static serializedata saveData;

        private bool _changeFlg = false;
        /// <summary>
        /// Each true assignment pushes a fresh copy of records onto undoList, not only the first
        /// one, so every edit is its own undo step; callers therefore set it before they change
        /// records.
        /// </summary>
        public bool changeFlg
        {
            get { return _changeFlg; }
            set
            {
                // Only the first change of a clean file appends the asterisk; later changes leave
                // the title as it is.
                if (value && !_changeFlg)
                {
                    this.Text = this.Text + " *";
                }
                if (value)
                {
                    //Undo用にbind前のデータ取得
                    undoList.Push(DeepCopyHelper.DeepCopy(records));
                    redoList.Clear();
                }
                else
                {
                    // Setting false is the "saved / freshly loaded" state. Undo and redo history
                    // are dropped and the title loses its asterisk.
                    undoList.Clear();
                    redoList.Clear();
                	this.Text = MAIN_TITLE + currentFile;
                }
                _changeFlg = value;
            }
        }
        /// <summary>
        /// Header length in bytes before the first record, read from the selected record's
        /// RecordOffset attribute. It is 0 when the attribute is missing or not a number, because
        /// int.TryParse leaves 0 on failure.
        /// </summary>
        private int RecordOffset;
        //他nodeへの切り替え時のfata変換の為フラグを分ける
        private bool BigEndian;
        /// <summary>
        /// Print cursors: the first grid row and the first column of the next page.
        /// PrintDocument1PrintPage advances them, and both print handlers reset them to 0.
        /// </summary>
        private int printRowIndex;
        private int printColIndex;
        /// <summary>
        /// データ型表示名辞書
        /// </summary>
        readonly Dictionary<string, string> typeDct = new Dictionary<string, string>() {
        	{"String","文字列"},{"Int","符号あり整数"},{"UInt","符号なし整数"},{"Float","浮動小数"}};
		#endregion
        public MainForm()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }
        /// <summary>
        /// フォーム起動時
        /// </summary>
        void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // config.xml is looked for in the program's own folder, not in the working
                // directory.
                string serialFilePath = Path.Combine(Application.StartupPath,CONFIG_FILE);
                if (File.Exists(serialFilePath))
                {
                    saveData = serializedata.deserialize(serialFilePath);
                    saveData.serialFileName = serialFilePath;
                    // The item names read group/record; NodeNameComboBox_SelectedIndexChanged
                    // splits them on '/'.
                    NodeNameComboBox.Items.AddRange(xmlFieldReader.MakeVisibleName(saveData.xmlDefine));
                    // The undo and redo stack depth comes from the saved settings.
                    undoList.stackSize = redoList.stackSize = saveData.undoMax;
                    EncodeComboBox.Text = saveData.defaultEncode;//guiのイベントを発生させるためここでテキストを指定
                    EncodeComboBox.Items.AddRange(saveData.encodeList);
                    // loading is still true here, so any rebuild these text changes set off
                    // returns early; makeDataCol below builds the grid once loading is cleared.
                    NodeNameComboBox.Text = saveData.selectedXml;
                    loading = false;
                    if (!String.IsNullOrEmpty(NodeNameComboBox.Text))
                    {
                        makeDataCol();
                    }
                }
                else
                {
                    // Without a config file, default settings are used and the レコードセッティング dialog
                    // opens at once, so a first layout can be defined.
                    saveData = new serializedata();
                    saveData.serialFileName = serialFilePath;
                    undoList.stackSize = redoList.stackSize = saveData.undoMax;
                    EncodeComboBox.Text = saveData.defaultEncode;//guiのイベントを発生させるためここでテキストを指定
                    EncodeComboBox.Items.AddRange(saveData.encodeList);
                    loading = false;
                    RecordSetting_Click(sender, e);
                }
                // Dropping a file on the grid opens it through dataGridView_DragDrop.
                dataGridView1.AllowDrop = true;
                dataGridView1.DragEnter += new DragEventHandler(dataGridView_DragEnter);
                dataGridView1.DragDrop += new DragEventHandler(dataGridView_DragDrop);
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
                Close();
            }
        }
        /// <summary>
        /// フォーム閉じる直前の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
            	// Cancel in the save prompt, or a Save As that does not save, keeps the form open.
            	if (!confirmSave())
                {
                    e.Cancel = true;
                    return;
                }
                // The selected record is stored in the settings that are written on close.
                saveData.selectedXml = NodeNameComboBox.Text;
                saveData.serialize();
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// 終了クリック
        /// </summary>
        void ClosetoolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 新規作成クリック
        /// </summary>
        void NewFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //xmlロード前
            if (NodeNameComboBox.Items.Count == 0)
            {
                // Nothing can be created before any record definition has been loaded.
                return;
            }
            if (!confirmSave())
            {
                return;
            }
            // A new file starts with a zero-filled header of the current RecordOffset length.
            beforeOffsetDt = new byte[RecordOffset];
            // Under Mono a Ctrl shortcut can leave a cell in edit; the edit ends before its row goes.
            dataGridView1.CancelEdit();
            // The table rows go before the records; changeFlg = false then drops the undo and redo
            // history.
            bindData.Clear();
            records.Clear();
            changeFlg = false;
            // The old clip source points at rows that no longer exist.
            clipData = new ClipData();
            setCurrentFile("");
        }
        /// <summary>
        /// Stores the open file path and shows it in the title. 再読み込み is enabled only when a path
        /// is set; an empty string means an unsaved new file.
        /// </summary>
        void setCurrentFile(string setFile)
        {
        	currentFile = setFile;
            this.Text = MAIN_TITLE + currentFile;
            ReOpenToolStripMenuItem.Enabled = !String.IsNullOrEmpty(currentFile);
        }
        /// <summary>
        /// 開くクリック
        /// </summary>
        void OpenFile_Click(object sender, EventArgs e)
        {
            try
            {
                if (!confirmSave())
                {
                    return;
                }
                // The open dialog starts in the current file's folder with its name filled in.
                if(!String.IsNullOrEmpty(currentFile))
                {
                    openDataFileDialog.InitialDirectory = Path.GetDirectoryName(currentFile);
                    openDataFileDialog.FileName = Path.GetFileName(currentFile);
                }
                if (DialogResult.OK != openDataFileDialog.ShowDialog())
                {
                    return;
                }
                // With no definition loaded at all, the user is asked for an XML definition first;
                // cancelling that stops the open.
                if (bindData == null && NodeNameComboBox.Items.Count == 0)
                {
                    if (!OpenXmlDlg())
                    {
                        return;
                    }
                }
                FileRead(openDataFileDialog.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
                // After a failure the grid is emptied and the file name forgotten, so 上書き保存 then
                // falls back to 名前を付けて保存.
                bindData?.Clear();
                setCurrentFile(String.Empty);
            }
        }
        /// <summary>
        /// File読み込み
        /// </summary>
        void FileRead(string fileName)
        {
        	// The file is read as a header of RecordOffset bytes followed by recordSize-byte
        	// records, so both values must already match the selected record. FileShare.ReadWrite
        	// lets the file be read while another program holds it open for writing.
        	setCurrentFile(fileName);
            // As in 新規作成, an open cell edit ends before the rows go.
            dataGridView1.CancelEdit();
            using (var sf = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                records.Clear();
                // Clearing changeFlg after records.Clear drops the undo history of the previous
                // file.
                changeFlg = false;
                sf.Read(beforeOffsetDt = new byte[RecordOffset], 0, RecordOffset);
                byte[] buf;
                // Each read fills a fresh zero array, so a short last chunk becomes a record
                // padded with zero bytes. Example: a 25-byte file with RecordOffset 5 and
                // recordSize 8 gives a 5-byte header and records of 8 bytes, 8 bytes, and 4 bytes
                // plus 4 zeros.
                while (sf.Read(buf = new byte[recordSize], 0, recordSize) > 0)
                {
                    records.Add(buf);
                }
            }
            setRows();
        }
        /// <summary>
        /// データグリッドへ読込
        /// </summary>
        void setRows()
        {
            // Rebuilds the table rows from records on a worker thread behind a modal progress
            // window. ShowDialog keeps the UI message loop running, which the worker's Invoke
            // calls need.
            ProgressWindow pw = new ProgressWindow();
            pw.Text = "処理中・・・";
            // The worker reads these copies instead of the combo boxes.
            threadData.selectedXml = NodeNameComboBox.Text;
            threadData.encodeText = EncodeComboBox.Text;
            System.Threading.ThreadPool.QueueUserWorkItem(setRowsProgress, pw);
            pw.ShowDialog();
            this.Refresh();
            dataGridView1.Select();
        }
        /// <summary>
        /// Worker entry for setRows: the progress range has one step per record, and End is called
        /// both on success and after an error message.
        /// </summary>
        public void setRowsProgress(object status)
        {
            IProgressCallback callback = status as IProgressCallback;
            try
            {
                callback.Begin(0, records.Count);
                setRowsSub(ref callback, records.Count, 0);
                callback.End();
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
                callback.End();
            }
        }
        /// <summary>
        /// Decodes each record into a new table row using the selected record's fields. startCount
        /// and maxCount let makeDataProgress carry its progress count on from the column steps.
        /// </summary>
        void setRowsSub(ref IProgressCallback callback,int maxCount,int startCount)
        {
        	// This runs on a thread-pool thread. The bound DataTable is changed only through
        	// Invoke on the grid's UI thread. The new-row line is off while rows are bound: under
        	// Mono the first row added beside it takes its place and is not shown.
        	dataGridView1.Invoke(new Action(() =>
			    {
					dataGridView1.AllowUserToAddRows = false;
					bindData.Rows.Clear();
			    }
			));
			foreach (byte[] ba in records)
        	{
        		int i = 0;
        		DataRow row = bindData.NewRow();
	        	// The fields are read in definition order and fill columns 0, 1, 2 and so on by
	        	// position, matching the columns makeDataProgress created.
	        	foreach (XmlNode node in xmlFieldReader.GetFields(saveData.xmlDefine,threadData.selectedXml))
				{
					String attr = node.Attributes["attribute"].Value;
					// start is 1-based in the definition. A field that would run past the end of
					// the record stops decoding that row, and its remaining columns stay unset.
					int startIndex = int.Parse(node.Attributes["start"].Value)-1;
					int Bytes = int.Parse(node.Attributes["byte"].Value);
					if(startIndex+ Bytes > ba.Length)
					{
						break;
					}
					byte[] baPick = ba.Skip(startIndex).Take(Bytes).ToArray();
					// In hex view each byte becomes two upper-case hex digits with the dashes
					// removed. Example: bytes 0x01 0xAB show as 01AB, or as AB01 when reversed.
					if (toolStripbinaryMode.Checked)
					{
						if (toolStripBytesReverse.Checked)
						{
							Array.Reverse(baPick);
						}
						row[i] = BitConverter.ToString(baPick).Replace("-","");
					}
					else
					{
						switch (node.Attributes["datatype"].Value)
						{
							case "Int":
								// == binds tighter than ^, so this reads BigEndian ^ (host is
								// big-endian), and the bytes are reversed when the field's byte
								// order differs from the machine's. BigInteger(byte[]) reads
								// little-endian two's complement, so on a little-endian host the
								// big-endian field 00 01 is reversed to 01 00 and shows 1.
								if (BigEndian ^ BitConverter.IsLittleEndian == false)
								{
									Array.Reverse(baPick);
								}
								// Signed reading: a set top bit gives a negative value. Example:
								// the single byte FF shows -1.
								row[i] = new BigInteger(baPick).ToString();
							    break;
							case "UInt":
								if (BigEndian ^ BitConverter.IsLittleEndian == false)
								{
									Array.Reverse(baPick);
								}
								// The appended zero becomes the new most significant byte, so the
								// top bit is never read as a sign. Example: FF shows 255 instead
								// of -1.
								List<byte> listBytes = baPick.ToList();
								listBytes.Add(0);
								row[i] = new BigInteger(listBytes.ToArray()).ToString();
							    break;
							case "Float":
								if (BigEndian ^ BitConverter.IsLittleEndian == false)
								{
									Array.Reverse(baPick);
								}
								// Fields of up to 4 bytes are read as a float and longer ones as a
								// double; both read from the start of the slice.
								if(Bytes <= 4)
								{
									row[i] = BitConverter.ToSingle(baPick, 0).ToString();
								}
								else
								{
									row[i] = BitConverter.ToDouble(baPick, 0).ToString();
								}
								break;
							default:
								// Any other datatype, String included, is decoded as text in the
								// selected encoding, with no trimming.
								row[i] = Encoding.GetEncoding(threadData.encodeText).GetString(
										baPick);
								break;
						}
					}
					i++;
				}
				// Each row is added through Invoke because changes to the bound table update the
				// grid, which must happen on the UI thread.
				dataGridView1.Invoke(new Action(() =>
				    {
						bindData.Rows.Add(row);
				    }
				));
        		// Progress advances about every twentieth of maxCount. Example: with maxCount 100
        		// the step is Math.Ceiling(5) = 5, so StepTo runs at 5, 10 and so on up to 100.
        		if (((bindData.Rows.Count + startCount) %
        		     Math.Ceiling((decimal)maxCount/20)==0))
        		{
            		callback.StepTo(bindData.Rows.Count + startCount);
        		}

				// Binding stops at saveData.viewRowMax rows. Later records stay in records without
				// a grid row, and writeFile still writes them.
				if (bindData.Rows.Count >= saveData.viewRowMax)
				{
					break;
				}
        	}
			dataGridView1.Invoke(new Action(() =>
			    {
					dataGridView1.AllowUserToAddRows = true;
					// Under Mono a freshly bound grid has no current cell, which the edit, hex
					// view and reverse handlers take for granted; the first cell becomes current.
					if (dataGridView1.CurrentCell == null && bindData.Rows.Count > 0)
					{
						dataGridView1.CurrentCell = dataGridView1[0, 0];
					}
			    }
			));
        }
        /// <summary>
        /// Returns true when the caller may replace the current data: when nothing changed, when
        /// Yes leads to a successful save, or when the answer is No. Cancel returns false.
        /// </summary>
        bool confirmSave()
        {
        	if(changeFlg)
        	{
	            DialogResult result = MessageBox
	                .Show("ファイルは変更されています。保存しますか？", "更新確認",
	                      MessageBoxButtons.YesNoCancel);
                switch(result)
                {
                    case DialogResult.Yes:
                        // Without a file name, Yes goes through Save As; a Save As that was
                        // cancelled or failed leaves the file changed, and the caller stops.
                        if (String.IsNullOrEmpty(currentFile))
                        {
                            SaveAsToolStripMenuItem_Click(null, null);
                            if (changeFlg)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            writeFile();
                        }
                        break;
                    case DialogResult.Cancel:
                        return false;
                    // No goes on without saving.
                    default:
                        break;
                }
	        }
	        return true;
        }
        /// <summary>
        /// XMLクリック
        /// </summary>
        void ChangeXML_Click(object sender, EventArgs e)
        {
            try
            {
                OpenXmlDlg();
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// Imports an XML definition file into saveData.xmlDefine. Records whose names already
        /// exist in the same group replace the old ones after confirmation, the combo list gains
        /// the new names, and the first imported record is selected when nothing was selected.
        /// Returns false when the dialog is cancelled or an overwrite is refused.
        /// </summary>
        bool OpenXmlDlg()
        {
            if (DialogResult.OK != openXMLFileDialog.ShowDialog())
            {
                return false;
            }
            xmlFR.LoadXml(openXMLFileDialog.FileName);
            List<string> parentNames = xmlFR.GetParentNames();
            foreach (string newName in parentNames)
            {
                // The indexer returns the first child element with that name, or null; the group
                // name is the root element name of the imported file.
                if (saveData.xmlDefine[xmlFR.GetRootName()] != null)
                {
                    XmlElement existNode = saveData.xmlDefine[xmlFR.GetRootName()][newName];
                    if (existNode != null)
                    {
                        if (DialogResult.No == MessageBox
                            .Show("同一名称のレコードがあります。上書きしてよろしいですか？", "上書確認",
                                  MessageBoxButtons.YesNo))
                        {
                            return false;
                        }
                        saveData.xmlDefine[xmlFR.GetRootName()].RemoveChild(existNode);
                        // A group left empty by the removal is removed too, so the import below
                        // appends the imported root whole.
                        if (saveData.xmlDefine[xmlFR.GetRootName()].ChildNodes.Count == 0)
                        {
                            saveData.xmlDefine.RemoveChild(saveData.xmlDefine[xmlFR.GetRootName()]);
                        }
                    }
                }
            }
            // ImportNode with deep = true copies the loaded root and all its records into the
            // settings' own XmlDocument, which AppendChild needs for nodes coming from another
            // document.
            XmlNode importRoot = saveData.xmlDefine.OwnerDocument.ImportNode(xmlFR.GetRoot(), true);
            // A group that exists already takes the imported records; one group per name.
            if (saveData.xmlDefine[xmlFR.GetRootName()] == null)
            {
                saveData.xmlDefine.AppendChild(importRoot);
            }
            else
            {
                // ToList takes the children first, because appending each node moves it out of
                // importRoot.ChildNodes while the list is being walked.
                foreach (XmlNode record in importRoot.ChildNodes.Cast<XmlNode>().ToList())
                {
                    saveData.xmlDefine[xmlFR.GetRootName()].AppendChild(record);
                }
            }
            // Only the names not listed yet are added, so a second import lists each record once.
            NodeNameComboBox.Items.AddRange(xmlFieldReader.MakeVisibleName(saveData.xmlDefine)
                                            .Where(x => !NodeNameComboBox.Items.Contains(x)).ToArray());
            if (String.IsNullOrEmpty(NodeNameComboBox.Text))
            {
                // The first imported record is selected.
                NodeNameComboBox.SelectedIndex = NodeNameComboBox.Items.IndexOf(xmlFR.GetRootName() + "/" + parentNames[0]);
            }
            // The selection is stored so that NodeNameComboBox_SelectedIndexChanged can later tell
            // whether the group changed.
            saveData.selectedXml = NodeNameComboBox.Text;
            
            return true;
        }
        /// <summary>
        /// 保存クリック(名前を付けて保存)
        /// </summary>
        void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (DialogResult.OK != saveFileDialog.ShowDialog())
                {
                    return;
                }
                // The new name is set before writing, so writeFile creates that file and the title
                // shows it. If writing throws, the name stays and changeFlg stays true.
                setCurrentFile(saveFileDialog.FileName);
                writeFile();
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// 保存クリック(上書き保存)
        /// </summary>
        void OverWriteSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // An unsaved new file has no name, so 上書き保存 goes through 名前を付けて保存.
                if (String.IsNullOrEmpty(currentFile))
                {
                    SaveAsToolStripMenuItem_Click(null, null);
                    return;
                }
                writeFile();
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// ファイル書込み
        /// </summary>
        void writeFile()
        {
            
            // Records are written in the order the grid shows its rows, each mapped to its record
            // through gridRowToDataRow. The SortedList is keyed by output position 0, 1, 2 and so
            // on.
            SortedList<int,byte[]> sortedRecords = new SortedList<int,byte[]>();
            // Count - 1 leaves out the new-row line, which has no record.
            for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
            {
                sortedRecords.Add(i, records[gridRowToDataRow(i)]);
            }
            // Records past viewRowMax have no grid row; they follow the shown ones.
            for (int i = sortedRecords.Count; i < records.Count; i++)
            {
                sortedRecords.Add(i, records[i]);
            }
            // FileMode.Create truncates an existing file, so the file holds exactly the header and
            // the records.
            using (var sf = new FileStream(currentFile, FileMode.Create))
            {
                // The header is written only when the selected record defines an offset.
                if (RecordOffset > 0)
                {
                    sf.Write(beforeOffsetDt, 0, beforeOffsetDt.Length);
                }
                foreach (var data in sortedRecords.Values)
                {
                    sf.Write(data, 0, data.Length);
                }
            }
            // Only a complete write clears the undo history and the asterisk.
            changeFlg = false;
        }
        /// <summary>
        /// コピークリック(コンテキストメニューのみ)
        /// </summary>
        void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // While a cell is being edited, only the text selected in its text box is copied,
                // and clipData is left as it was.
                if (dataGridView1.IsCurrentCellInEditMode)
                {
                    var editCtrl = (DataGridViewTextBoxEditingControl)dataGridView1.EditingControl;
                    Clipboard.SetDataObject(editCtrl.SelectedText);
                }
                else
                {
                    // When whole rows are selected, their text and position are kept, so コピーした行の挿入
                    // can check that the clipboard still holds them and can find the source rows.
                    if (dataGridView1.SelectedRows.Count > 0)
                    {
                        clipData.Text = dataGridView1.GetClipboardContent().GetText();
                        // The topmost selected row, whatever order SelectedRows lists them in.
                        clipData.rowIndex = dataGridView1.SelectedRows.Cast<DataGridViewRow>().Min(x => x.Index);
                        clipData.rowCount = dataGridView1.SelectedRows.Count;
                        clipData.mode = ClipData.clip_mode.copy;
                    }
                    else
                    {
                        // A cell-only copy clears the saved text, so the clipboard no longer
                        // matches it and コピーした行の挿入 does not use it.
                        clipData.Text = "";
                    }
                    // The grid's ClipboardCopyMode leaves out header text. This gives
                    // tab-separated cells with one line per row, the form that 貼り付け splits.
                    Clipboard.SetDataObject(dataGridView1.GetClipboardContent());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// 切取クリック(コンテキストメニューのみ)
        /// </summary>
        void CutToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // In edit mode the selected text is copied and removed from the text box; the cell
                // value changes when the edit ends.
                if (dataGridView1.IsCurrentCellInEditMode)
                {
                    var editCtrl = (DataGridViewTextBoxEditingControl)dataGridView1.EditingControl;
                    Clipboard.SetDataObject(editCtrl.SelectedText);
                    editCtrl.Text = editCtrl.Text.Remove(editCtrl.SelectionStart, editCtrl.SelectionLength);
                }
                else
                {
                    // The cut text goes to the clipboard before the cells are set to 0.
                    Clipboard.SetDataObject(dataGridView1.GetClipboardContent());
                    // Whole rows are only marked as cut here; they are removed when the cut is
                    // pasted or inserted.
                    if (dataGridView1.SelectedRows.Count > 0)
                    {
                        clipData.Text = dataGridView1.GetClipboardContent().GetText();
                        // The topmost selected row, whatever order SelectedRows lists them in.
                        clipData.rowIndex = dataGridView1.SelectedRows.Cast<DataGridViewRow>().Min(x => x.Index);
                        clipData.rowCount = dataGridView1.SelectedRows.Count;
                        clipData.mode = ClipData.clip_mode.cut;
                    }
                    else
                    {
                    	//エンプティデータを入力するのか削除するのかで動作が分かれる模様・・・
                        foreach (DataGridViewCell cell in dataGridView1.SelectedCells)
	                    {
                            // Setting each cell raises dataGridView1_CellValueChanged, which
                            // encodes 0 into the record like a typed value.
                            cell.Value = 0;
	                    }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }

        /// <summary>
        /// 貼付クリック
        /// </summary>
        void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The cells this paste writes; finally selects them again.
            List<Point> points = new List<Point>();
            try
            {
                // While a cell is being edited, the clipboard text replaces the selection in the
                // text box and is cut to the column's MaxLength.
                if (dataGridView1.IsCurrentCellInEditMode)
                {
                    var editCtrl = (DataGridViewTextBoxEditingControl)dataGridView1.EditingControl;
                    editCtrl.Text = editCtrl.Text.Remove(editCtrl.SelectionStart, editCtrl.SelectionLength)
                        .Insert(editCtrl.SelectionStart, Clipboard.GetText());
                    if (editCtrl.TextLength > editCtrl.MaxLength)
                    {
                        editCtrl.Text = editCtrl.Text.Remove(editCtrl.MaxLength);
                    }
                    return;
                }
                if (dataGridView1.CurrentCell == null)
                {
                    return;
                }
                int rowIndex = dataGridView1.CurrentCell.RowIndex;
                int colIndex = dataGridView1.CurrentCell.ColumnIndex;
                //ロックするとスクロールしない？
                dataGridView1.Enabled = false;

                // From here the grid stays disabled. finally enables it again on every exit,
                // including the return on an empty clipboard below.
                var str = Clipboard.GetText();
                if (String.IsNullOrEmpty(str))
                {
                    return;
                }
                // Line endings are normalized and the trailing ones dropped; each line is then one
                // row and each tab one column. Example: 1<tab>2<CRLF>3<tab>4<CRLF> pasted at
                // column 1 of row 0 sets (1,0)=1, (2,0)=2, (1,1)=3 and (2,1)=4.
                string clipBoardText = str.Replace("\r\n", "\n");
                clipBoardText = clipBoardText.Replace('\r', '\n');
                clipBoardText = clipBoardText.TrimEnd('\n');
                string[] rows = clipBoardText.Split('\n');

                // One undo snapshot is pushed before any cell changes. Each cell written below
                // also raises dataGridView1_CellValueChanged, which sets changeFlg again.
                changeFlg = true;

                // The source row of a cut. It stays fixed because each removal moves the next
                // source row up into its place.
                int copyIndex = clipData.rowIndex;
                bindData.AcceptChanges();
                foreach (string row in rows)
                {
                    string[] column = row.Split('\t');

                    // A paste that reaches the new-row placeholder needs a real row first. It is
                    // added at the end with its zero-filled record, as 挿入 adds both.
                    if (dataGridView1.NewRowIndex == rowIndex)
                    {
                        records.Add(Enumerable.Repeat((byte)0x00, recordSize).ToArray());
                        bindData.Rows.Add(bindData.NewRow());
                    }
                    DataGridViewRow dgRow = dataGridView1.Rows[rowIndex];
                    // Writing stops at the last grid column or the last pasted field, whichever
                    // comes first; the rest is dropped.
                    for (int c = colIndex, p = 0; c < dgRow.Cells.Count && p < column.Length; c++, p++)
                    {
                        // The columns follow field order, so column c selects the field c of the
                        // selected record.
                        XmlNode node = xmlFieldReader.GetFields(saveData.xmlDefine, NodeNameComboBox.Text)[c];
                        // Any non-String field that does not parse as a whole number (a floating
                        // number for Float) is written as 0.
                        if (node.Attributes["datatype"].Value != "String")
                        {
                            BigInteger intResult;
                            double floatResult;
                            if (node.Attributes["datatype"].Value == "Float"
                                ? !double.TryParse(column[p], out floatResult)
                                : !BigInteger.TryParse(column[p], out intResult))
                            {
                                column[p] = "0";
                            }
                        }
                        // The value goes through the normal cell-change path, which encodes it
                        // into the record.
                        dgRow.Cells[c].Value = column[p];
                        points.Add(new Point(c, rowIndex));
                    }
                    // For a cut, each pasted line removes its source row. The next source row then
                    // moves up to copyIndex, and so does the next target row when it lies below.
                    if (clipData.mode == ClipData.clip_mode.cut)
                    {
                        // Removing the table row raises dataGridView1_RowsRemoved, which removes
                        // the matching record while this form is the active one.
                        bindData.Rows.RemoveAt(gridRowToDataRow(copyIndex));
                        if (copyIndex < rowIndex)
                        {
                            rowIndex--;
                        }
                    }
                    rowIndex++;
                }
                // A cut moves its rows once; later pastes only paste.
                if (clipData.mode == ClipData.clip_mode.cut)
                {
                    clipData = new ClipData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
            finally
            {
                dataGridView1.Enabled = true;
                dataGridView1.ClearSelection();
                points.ForEach(x => dataGridView1[x.X, x.Y].Selected = true);
            }
        }
        /// <summary>
        /// 切取／コピーした際の挿入クリック
        /// </summary>
        void InsPasteStripMenuItem_Click(object sender, EventArgs e)
        {
            List<Point> points = new List<Point>();
            try
            {
                if (dataGridView1.CurrentRow == null)
                {
                    return;
                }
                // insertIndex starts one above the current row and is incremented before each
                // insert, so the rows go in above the current row in their original order.
                // Example: with current row 3 the first row goes in at 3 and the next at 4.
                int insertIndex = dataGridView1.CurrentCell.RowIndex - 1;

                //データが替わっていたらNG
                if (clipData.Text != Clipboard.GetText())
                {
                    // Rows are inserted only while the clipboard still holds the text that コピー or
                    // 切り取り took from them.
                    return;
                }
                changeFlg = true;
                for (int i = 0; i < clipData.rowCount; i++)
                {
                    // Each cut source removed moves the next one up into its place.
                    int srcIndex = clipData.rowIndex + (clipData.mode == ClipData.clip_mode.cut ? 0 : i);
                    // The record is deep-copied, so the inserted row never shares a byte array
                    // with its source.
                    byte[] copyData = DeepCopyHelper.DeepCopy(records[gridRowToDataRow(srcIndex)]);
                    DataRow insertRow = bindData.NewRow();
                    // The shown values are copied as well, so the new row displays its data
                    // without decoding again.
                    insertRow.ItemArray = bindData.Rows[gridRowToDataRow(srcIndex)].ItemArray;
                    if (clipData.mode == ClipData.clip_mode.cut)
                    {
                        bindData.Rows.RemoveAt(gridRowToDataRow(srcIndex));
                        // A source above the insert point moves it up one row, as in 貼り付け.
                        if (srcIndex <= insertIndex)
                        {
                            insertIndex--;
                        }
                    }
                    // The record goes in ahead of its row, as in 挿入, so the two stay one-to-one.
                    records.Insert(gridRowToDataRow(++insertIndex), copyData);
                    bindData.Rows.InsertAt(insertRow, gridRowToDataRow(insertIndex));
                    // Each insert above the source rows pushes them down, so their start index
                    // moves with them.
                    if (clipData.rowIndex > dataGridView1.CurrentCell.RowIndex)
                    {
                        clipData.rowIndex++;
                    }
                }
                // A cut moves its rows once.
                if (clipData.mode == ClipData.clip_mode.cut)
                {
                    clipData = new ClipData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
            finally
            {
                dataGridView1.Enabled = true;
                dataGridView1.ClearSelection();
                points.ForEach(x => dataGridView1[x.X, x.Y].Selected = true);
            }
        }
        /// <summary>
        /// Any drag is accepted; dataGridView_DragDrop then reads only file drops.
        /// </summary>
        protected void dataGridView_DragEnter(object s,	DragEventArgs e)
        {
            //ドロップを許可
            e.Effect = DragDropEffects.All;
        }
        /// <summary>
        /// Opens the first dropped file after the save check; any other dropped files are ignored.
        /// </summary>
        protected void dataGridView_DragDrop(object s,	DragEventArgs e)
        {
            try
            {
                if (!confirmSave())
                {
                    return;
                }
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    string[] fileNames =
                        (string[])e.Data.GetData(DataFormats.FileDrop);
                    string fileName = fileNames[0];
                    setCurrentFile(fileName);
                    FileRead(fileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
                bindData?.Clear();
                setCurrentFile(String.Empty);
            }
        }
        /// <summary>
        /// 値変更
        /// </summary>
        void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Under Mono the new-row line shows no value; CellEndEdit writes it once the row is
            // committed.
            if (e.RowIndex == dataGridView1.NewRowIndex)
            {
                return;
            }
            // Setting the padded value below raises this event again; that inner call does nothing,
            // so one edit writes the record and pushes one undo step.
            if (cellWriting)
            {
                return;
            }
            cellWriting = true;
            try
            {
                int startIndex = 0;
                int totalByte = 0;
                //バイト配列に書き戻し
                XmlNode node = xmlFieldReader.GetFields(saveData.xmlDefine, NodeNameComboBox.Text)[e.ColumnIndex];
                startIndex = int.Parse(node.Attributes["start"].Value) - 1;
                totalByte = int.Parse(node.Attributes["byte"].Value);
                byte[] buf;
                if (toolStripbinaryMode.Checked)
                {
                    // In hex view, util.HexString2Byte turns the digits back into totalByte bytes.
                    // They are reversed again when the view shows them reversed, so the record
                    // keeps file order.
                    buf = util.HexString2Byte(
                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(),
                        totalByte);
                    if (toolStripBytesReverse.Checked)
                    {
                        Array.Reverse(buf);
                    }
                }
                else
                {
                    switch (node.Attributes["datatype"].Value)
                    {
                        case "Int":
                        case "UInt":
                            // The value is padded with spaces to the field width and set back on
                            // the cell. That raises this event again, which cellWriting makes a
                            // no-op.
                            dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                                dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().PadRight(totalByte);
                            BigInteger intValue;
                            // BigInteger.TryParse accepts trailing spaces, so "12  " still gives
                            // 12. Text that does not parse leaves 0.
                            BigInteger.TryParse(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out intValue);
                            buf = util.BIntToBytes(intValue, totalByte);
                            // The same order test as in setRowsSub: the bytes are reversed when
                            // the field's byte order differs from the host's.
                            if (BigEndian ^ BitConverter.IsLittleEndian == false)
                            {
                                Array.Reverse(buf);
                            }
                            break;
                        case "Float":
                            dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                                dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().PadRight(totalByte);
                            double doubleValue;
                            double.TryParse(
                                dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(),
                                out doubleValue);
                            // Up to 4 bytes store a float and longer fields a double, matching how
                            // setRowsSub reads them.
                            if (totalByte <= 4)
                            {
                                buf = BitConverter.GetBytes((float)doubleValue);
                            }
                            else
                            {
                                buf = BitConverter.GetBytes(doubleValue);
                            }
                            if (BigEndian ^ BitConverter.IsLittleEndian == false)
                            {
                                Array.Reverse(buf);
                            }
                            break;
                        default:
                            dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                                dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().PadRight(totalByte);
                            // The text is padded to totalByte characters and encoded. The copy
                            // below takes the first totalByte bytes, so text that encodes longer
                            // is cut at the field end.
                            buf = Encoding
                                .GetEncoding(EncodeComboBox.Text)
                                .GetBytes(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                            break;
                    }
                }
                // The undo snapshot is taken before the record changes.
                changeFlg = true;
                // Writes the field into the record behind the edited row, at its 0-based start.
                Buffer.BlockCopy(buf, 0,
                                 records[gridRowToDataRow(e.RowIndex)],
                                 startIndex,
                                 totalByte);
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
            // Reset after the try, so an error does not make later edits be ignored.
            cellWriting = false;
        }
        /// <summary>
        /// encodeType変更
        /// </summary>
        void encodeCmb_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text that is already a listed item returns at once. Other typed text rebuilds
                // the grid only when it names an encoding from Encoding.GetEncodings, compared
                // case-insensitively; for example UTF-8 matches utf-8.
                if (EncodeComboBox.Items.Contains(EncodeComboBox.Text))
                {
                    return;
                }
                EncodingInfo[] infos = Encoding.GetEncodings();
                
                foreach (EncodingInfo info in infos)
                {
                    if (info.Name.ToUpper() == EncodeComboBox.Text.ToUpper())
                    {
                        makeDataCol();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// encodeType変更
        /// </summary>
        void EncodeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                makeDataCol();
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// node変更
        /// nodeの切り分けは、NodeNameComboBoxのTextで行うため、“選択されているnodeと変更後nodeの両方とも”このイベントで情報を取得する必要あり
        /// </summary>
        void NodeNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
        		// Cut or copied rows belong to the old layout, so the clip source is dropped.
        		clipData = new ClipData();
                // The item reads group/record, and the record element holds the layout attributes.
                string[] keyword = NodeNameComboBox.Text.Split('/');
	                XmlElement attrNode = saveData.xmlDefine[keyword[0]][keyword[1]];
	                if(keyword != null)
	                {
	                	string reverse;
	                	// BytesReverse and BigEndian keep their current values when the attribute
	                	// is missing; a missing RecordOffset becomes 0.
	                	reverse = attrNode.GetAttribute("BytesReverse");
	                	if(!String.IsNullOrEmpty(reverse))
	                	{
	                    	toolStripBytesReverse.Checked = System.Xml.XmlConvert.ToBoolean(reverse);
	                	}
	                	reverse = attrNode.GetAttribute("BigEndian");
	                	if(!String.IsNullOrEmpty(reverse))
	                	{
	                    	BigEndian = System.Xml.XmlConvert.ToBoolean(reverse);
	                	}
		                int.TryParse(attrNode.GetAttribute("RecordOffset"),out RecordOffset);
	                }
                
                //選択データの列定義切り替え
                makeDataCol();

                if (!String.IsNullOrEmpty(saveData.selectedXml))
                {
                    // Changing to another group means another file format. With a file open the
                    // user may reopen it; the data is then read fresh and the re-slicing below is
                    // skipped.
                    string beforeKeyWord = NodeNameComboBox.Text.Split('/')[0];
                    //以前と異なるファイル定義が選択されたら開き直しを提案
                    if (beforeKeyWord != saveData.selectedXml.Split('/')[0])
                    {
                        if (!String.IsNullOrEmpty(currentFile))
                        {
                            if (DialogResult.Yes == MessageBox
                                .Show("異なるファイルが選択されました。開き直しますか？", "確認", MessageBoxButtons.YesNo))
                            {
                                OpenFile_Click(null, null);
                                saveData.selectedXml = NodeNameComboBox.Text;
                                return;
                            }
                        }
                    }
                }
                //レコード全体を、新規RecordOffset分ずらして読み込み直し
                List<byte> AllBytes = new List<byte>();
                if(beforeOffsetDt == null)
                {
                	beforeOffsetDt = new byte[RecordOffset];
                }
                // The header and the records are joined back into the file's bytes and cut again
                // with the new offset and size. Example: no header and two 10-byte records (20
                // bytes), with RecordOffset 4 and recordSize 8, give a 4-byte header and two
                // records of 8 bytes.
                AllBytes.AddRange(beforeOffsetDt);
                // With no records there is nothing to re-slice or rebind.
                if (records.Count == 0)
                    {
                        return;
                    }
                records.ForEach(x => AllBytes.AddRange(x));
                beforeOffsetDt = AllBytes.Take(RecordOffset).ToArray();
                List<byte[]> newRecords = new List<byte[]>();
                for (int i = RecordOffset; i < AllBytes.Count; i += recordSize)
                {
                    byte[] data = new byte[recordSize];
                    // A short last piece is padded with zeros, as in FileRead.
                    int length = Math.Min(recordSize, AllBytes.Count - i);
                    Array.Copy(AllBytes.ToArray(), i, data, 0, length);
                    newRecords.Add(data);
                }
                records = newRecords;

                // makeDataCol above rebuilt the table from the old records; setRows now shows the
                // re-sliced ones.
                setRows();
                saveData.selectedXml = NodeNameComboBox.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }

        /// <summary>
        /// バイナリ表示
        /// </summary>
        void binaryMode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (toolStripbinaryMode.Checked)
                {
                    // The check mark is kept in the button text: added when checked, trimmed when
                    // unchecked.
                    toolStripbinaryMode.Text = "✔" + toolStripbinaryMode.Text;
                }
                else
                {
                    toolStripbinaryMode.Text = toolStripbinaryMode.Text.TrimStart('✔');
                }
                // Byte reversal applies only to the hex view, so its button is shown only then.
                toolStripBytesReverse.Visible = toolStripbinaryMode.Checked;
                int col = 0;
                int row = 0;
                // When there are records, the current cell is remembered so the cursor returns to
                // the same place after the rebuild.
                if (records.Count > 0)
                {
                    col = dataGridView1.CurrentCell.ColumnIndex;
                    row = dataGridView1.CurrentCell.RowIndex;
                }
                // A pending edit that fails validation stops the change before the grid is
                // rebuilt.
                if (!dataGridView1.EndEdit())
                {
                    return;
                }
                makeDataCol();
                //バイナリデータ件数が0なら表示させれない
                if (records.Count > 0)
                {
                    dataGridView1.CurrentCell = dataGridView1[col, row];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds the columns and rows for the selected record, encoding and view mode on a
        /// worker thread behind a modal progress window. It does nothing while loading is set.
        /// </summary>
        void makeDataCol()
        {
            try
            {
                if (loading)
                {
                    return;
                }
                ProgressWindow pw = new ProgressWindow();
                pw.Text = "処理中・・・";
                threadData.selectedXml = NodeNameComboBox.Text;
                threadData.encodeText = EncodeComboBox.Text;
                System.Threading.ThreadPool.QueueUserWorkItem(makeDataProgress, pw);
                pw.ShowDialog();
                this.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// 選択レコード定義から列を作成し、データを再表示する
        /// </summary>
        public void makeDataProgress(object status)
        {
            // Worker side of makeDataCol. It unbinds the grid, builds a new bindData with one
            // column per field, rebinds it, decodes all records through setRowsSub, and then sizes
            // the columns and the header height.
            IProgressCallback callback = status as IProgressCallback;
            try
            {
                var fields = xmlFieldReader.GetFields(saveData.xmlDefine, threadData.selectedXml);
                // One progress step per column and one per record. setRowsSub continues from
                // fields.Count. Begin comes first, so the progress dialog is the active form
                // while the grid is unbound below.
                callback.Begin(0, fields.Count + records.Count);
            	dataGridView1.Invoke(new Action(() =>
			    {
			        dataGridView1.Enabled = false;
			    }
			    ));
            	dataGridView1.Invoke(new Action(() =>
			    {
			        dataGridView1.DataSource = null;
			    }
			    ));
            	
            	dataGridView1.Invoke(new Action(() =>
			    {
					dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			    }
			    ));
                // The new table and recordSize are built from the fields while the grid is
                // unbound.
                bindData = new DataTable();
                recordSize = 0;
                foreach (XmlNode node in fields)
                {
                    String attr = node.Attributes["attribute"].Value;
                    int startIndex = int.Parse(node.Attributes["start"].Value) - 1;
                    int totalByte = int.Parse(node.Attributes["byte"].Value);
                    // A duplicate field name gets a numeric suffix, and the suffix is written into
                    // the definition node itself, so saveData keeps it. Example: three fields
                    // named A become A, A(1) and A(2).
                    if (bindData
                        .Columns.Contains(node.Attributes["name"].Value))
                    {
                        int duplicateCount = 1;
                        while (bindData
                            .Columns.Contains(node.Attributes["name"].Value + "(" + duplicateCount + ")"))
                        {
                            duplicateCount++;
                        }
                        node.Attributes["name"].Value += "(" + duplicateCount + ")";
                    }
                    bindData.Columns.Add(node.Attributes["name"].Value);
					if (toolStripbinaryMode.Checked)
                    {
                        // Hex view allows two digits per byte.
                        bindData.Columns[bindData.Columns.Count - 1].MaxLength = totalByte * 2;
                    }
                    else
                    {
                        switch (node.Attributes["datatype"].Value)
                        {
                            case "Int":
                                // Int allows one more character than UInt, for the minus sign.
                                bindData.Columns[bindData.Columns.Count - 1].MaxLength = util.GetMaxLength(totalByte, false) + 1;
                                break;
                            case "UInt":
                                bindData.Columns[bindData.Columns.Count - 1].MaxLength = util.GetMaxLength(totalByte, false);
                                break;
                            case "Float":
                                bindData.Columns[bindData.Columns.Count - 1].MaxLength = 1000;
                                break;
                            default:
                                // Text fields allow one character per byte.
                                bindData.Columns[bindData.Columns.Count - 1].MaxLength = totalByte;
                                break;
                        }
        			}
                    recordSize = Math.Max(recordSize, startIndex + totalByte);
                    // Column progress advances about every twentieth of the field count, in the
                    // same way as row progress.
                    if (bindData.Columns.Count
                        % Math.Ceiling((decimal)fields.Count/20) == 0)
                    {
                        callback.StepTo(bindData.Columns.Count);
                    }
                }
            	dataGridView1.Invoke(new Action(() =>
			    {
					dataGridView1.DataSource = bindData;
			    }
			    ));
				//record分
            	setRowsSub(ref callback, fields.Count + records.Count, fields.Count);
            	// The smallest header height; it grows below to fit the tallest wrapped header
            	// text.
            	int MaxHeight = 9;
            	System.Drawing.Graphics g = null;
            	this.Invoke(new Action(() =>
			    {
					// The Graphics is created from the grid's window on the UI thread and is used
					// only to measure text.
					g = System.Drawing.Graphics.FromHwnd(dataGridView1.Handle);
			    }
			    ));
            	int i = 0;
            	foreach (DataGridViewTextBoxColumn col in dataGridView1.Columns)
				{
					// The grid column's input limit follows the MaxLength set above on the table
					// column at the same position.
					col.MaxInputLength = bindData.Columns[i].MaxLength;
					// The width is measured for as many X characters as the limit allows, held
					// between 3 and 20, plus one digit. Example: a limit of 8 measures XXXXXXXX4,
					// and a limit of 50 measures 20 Xs followed by 4.
					if (col.MaxInputLength >= 3 && col.MaxInputLength <= 20)
                    {
						dataGridView1.Invoke(new Action(() =>
					    {
							col.Width = 
						     	(int)g.MeasureString(
						     	String.Format("{0}{1}",
						     	"".PadLeft(col.MaxInputLength, 'X'), 4),
			                    dataGridView1.DefaultCellStyle.Font).Width;
					    }
					    ));
                    }
					else if (col.MaxInputLength < 3)
                    {
						dataGridView1.Invoke(new Action(() =>
					    {
							col.Width = 
						     	(int)g.MeasureString(
						     	String.Format("{0}{1}",
						     	"".PadLeft(3, 'X'), 4)
					             , dataGridView1.DefaultCellStyle.Font).Width;
					    }
					    ));
                    }
                    else
                    {
						dataGridView1.Invoke(new Action(() =>
					    {
							col.Width = 
						     	(int)g.MeasureString(
						     	String.Format("{0}{1}",
						     	"".PadLeft(20, 'X'), 4)
						     	, dataGridView1.DefaultCellStyle.Font).Width;
					    }
					    ));
					}
					String baseAttr = fields[col.Index].Attributes["attribute"].Value;
					// Fields whose attribute is B are right-aligned.
					if (baseAttr == "B")
					{
						dataGridView1.Invoke(new Action(() =>
					    {
							col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					    }
					    ));
					}
					// The height a header needs is its text wrapped to the column width less 6,
					// plus 22.
					MaxHeight = Math.Max(MaxHeight,
					                     (int)g.MeasureString
					                     (
					                     	col.HeaderText, 
					                     	dataGridView1.ColumnHeadersDefaultCellStyle.Font,
					                     	col.Width - 6
				                     	).Height + 22);
					i++;
				}
            	// Released on the UI thread, where it was made (it draws through the grid's window).
            	this.Invoke(new Action(() => g.Dispose()));
            	dataGridView1.Invoke(new Action(() =>
			    {
					dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
			    }
			    ));
			    // The header height is capped at 300.
			    if(MaxHeight > 300)
				{
			    	dataGridView1.Invoke(new Action(() =>
						    {
								dataGridView1.ColumnHeadersHeight = 300;
						    }
						    ));
				}
			    else{
			    	dataGridView1.Invoke(new Action(() =>
					    {
							dataGridView1.ColumnHeadersHeight = MaxHeight;
					    }
					    ));
			    }
            	// Printing becomes available once a layout has been built.
            	toolStrip1.Invoke(new Action(() =>
			    {
			    	PrintStripButton.Enabled = true;
			    }
			    ));
            	menuStrip1.Invoke(new Action(() =>
			    {
			    	PrintStripMenuItem.Enabled = true;
	            	PrintPreviewStripMenuItem.Enabled = true;
	            }
	            ));
                
                callback.End();
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
                callback.End();
            }
            finally
            {
            	// The grid is enabled and focused again whether or not the build succeeded.
            	dataGridView1.Invoke(new Action(() =>
			    {
			        dataGridView1.Enabled = true;
			    }
			    ));
            	dataGridView1.Invoke(new Action(() =>
			    {
			        dataGridView1.Select();
			    }
			    ));
            }
        }
        /// <summary>
        /// 表示行から紐づくデータテーブル行を返す
        /// </summary>
        /// <param name="gridRowIndex"></param>
        /// <returns></returns>
        public int gridRowToDataRow(int gridRowIndex)
        {
            // A row with no bound item (the new-row line) maps to RowCount - 1, the index just
            // past the table's rows when that line is last.
            if (dataGridView1.Rows[gridRowIndex].DataBoundItem == null)
            {
                return dataGridView1.RowCount -1;
            }
            var data = ((DataRowView)dataGridView1.Rows[gridRowIndex].DataBoundItem).Row;
            if (data == null || bindData == null)
            {
                // -1 when nothing is bound.
                return -1;
            }
            // The table index of the row's DataRow. It differs from the grid index once the grid
            // shows its rows in another order.
            int result = bindData.Rows.IndexOf(data);
            if (result >= 0)
            {
                return result;
            }
            // A row no longer in the table maps to the last record index.
            return records.Count - 1;
        }
        /// <summary>
        /// すべて選択クリック
        /// </summary>
        void SelectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataGridView1.SelectAll();
            // The new-row line is no row to copy or delete.
            if (dataGridView1.NewRowIndex >= 0)
            {
                foreach (DataGridViewCell cell in dataGridView1.Rows[dataGridView1.NewRowIndex].Cells)
                {
                    cell.Selected = false;
                }
            }
        }
        /// <summary>
        /// セル描画
        /// </summary>
        void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Row header cells get a 1-based row number drawn right-aligned after the normal
            // painting; for example grid row 0 shows 1. Handled stops the default header drawing.
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                var indexRect = e.CellBounds;
                indexRect.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics,
                                      (e.RowIndex + 1).ToString(),
                                      e.CellStyle.Font,
                                      indexRect,
                                      e.CellStyle.ForeColor,
                                      TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                e.Handled = true;
            }
        }
        /// <summary>
        /// 挿入クリック
        /// </summary>
        void InsertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row (a new or cleared grid under Mono) the record goes at the
                // new-row line, the end.
                int rowIndex = dataGridView1.CurrentRow == null ? dataGridView1.NewRowIndex : dataGridView1.CurrentRow.Index;
                if (rowIndex < 0)
                {
                    return;
                }
                changeFlg = true;
                // Inserted records are filled with spaces (0x20), while rows added through the
                // new-row line get zero bytes.
                byte[] data = Enumerable.Repeat((byte)0x20, recordSize).ToArray();
                // The record goes in before its table row, so the counts are equal when the
                // row-added event runs and dataGridView1_RowsAdded adds nothing.
                records.Insert(gridRowToDataRow(rowIndex), data);
                // The first row of an empty table is bound from records as on load: under Mono a
                // row added beside the new-row line then takes that line's place.
                if (bindData.Rows.Count == 0)
                {
                    setRows();
                    return;
                }
                // The blank row goes in at the same table index, above the current row.
                bindData.Rows.InsertAt(bindData.NewRow(), gridRowToDataRow(rowIndex));
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// 削除クリック
        /// </summary>
        void DeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.CurrentRow == null)
                {
                    return;
                }
                // The undo snapshot holds all rows from before any removal.
                changeFlg = true;
                int col = dataGridView1.CurrentCell.ColumnIndex;
                int row = dataGridView1.CurrentCell.RowIndex;
                // Rows are taken from every selected cell, once each, largest index first.
                // Example: cells in rows 2, 5 and 2 give 5 and then 2.
                List<int> rowIndexes = dataGridView1.SelectedCells.Cast<DataGridViewCell>()
                    .Select(x => x.RowIndex).Distinct().OrderByDescending(x => x).ToList();
                // The cursor leaves the rows first: under Mono a removed current row puts it on
                // the new-row line, which then starts a row of its own.
                dataGridView1.CurrentCell = null;
                // Each selected row is removed once, from the bottom up, so the rows still to
                // remove keep their index (under Mono a removed row's cells keep their old one).
                foreach (int rowIndex in rowIndexes)
                {
                    // Header cells have a negative row index and are skipped, as is the new-row
                    // line, which has no record.
                    if (rowIndex < 0 || rowIndex == dataGridView1.NewRowIndex)
                    {
                        continue;
                    }
                    // Each removal raises dataGridView1_RowsRemoved, which removes the matching
                    // record.
                    bindData.Rows.RemoveAt(gridRowToDataRow(rowIndex));
                }
                // The cursor goes back to its place, or to the last row if that is gone.
                if (bindData.Rows.Count > 0)
                {
                    dataGridView1.CurrentCell = dataGridView1[col, Math.Min(row, bindData.Rows.Count - 1)];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// バージョン情報クリック
        /// </summary>
        void VersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(String.Format("version {0}",
                                          Application.ProductVersion),
                            "バージョン"
                           );
        }
        /// <summary>
        /// セルのツールチップ表示
        /// </summary>
        void dataGridView1_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            try
            {
                // Row header cells have column index -1 and get no tooltip.
                if (e.ColumnIndex < 0)
                {
                    return;
                }
                // Builds text such as 開始:1 符号あり整数  4ﾊﾞｲﾄ for a 4-byte Int field that starts at
                // byte 1. value: is added only when the field has a non-empty value attribute.
                var node = xmlFieldReader.GetFields(saveData.xmlDefine, NodeNameComboBox.Text)[e.ColumnIndex];
                string toolTipText = "";
                if (node.Attributes["start"] != null)
                {
                    toolTipText += "開始:" + node.Attributes["start"].Value;
                }
                if (node.Attributes["datatype"] != null)
                {
                    toolTipText += " " + typeDct[node.Attributes["datatype"].Value] + " ";
                }
                if (node.Attributes["byte"] != null)
                {
                    toolTipText += " " + node.Attributes["byte"].Value + "ﾊﾞｲﾄ";
                }
                if (node.Attributes["value"] != null && !String.IsNullOrEmpty(node.Attributes["value"].Value))
                {
                    toolTipText += " value:" + node.Attributes["value"].Value;
                }
                e.ToolTipText = toolTipText;
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// 入力フィールド表示の際の初期化を行う
        /// </summary>
        void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    var tb = (DataGridViewTextBoxEditingControl)e.Control;
                    // The editing text box is reused between cells, so the handler is removed
                    // before it is added, which keeps a single subscription.
                    tb.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                    tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// 入力データのチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                var tb = (DataGridViewTextBoxEditingControl)sender;
                // Only the hex view filters keys; other views rely on the column's MaxInputLength
                // and on CellValidating.
                if (toolStripbinaryMode.Checked)
                {
                    // In hex view, typing never replaces a selection.
                    tb.SelectionLength = 0;
                    if (e.KeyChar != Convert.ToChar(Keys.Back))
                    {
                        // Only hex digits pass, and they are stored upper-case.
                        if (!Uri.IsHexDigit(e.KeyChar))
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            // When the box is full, the keystroke is sent again after a Delete, so
                            // the digit overwrites the one after the caret.
                            if (tb.TextLength == tb.MaxLength)
                            {
                                SendKeys.Send("{DELETE}");
                                SendKeys.Send(e.KeyChar.ToString());
                            }
                            // Hex digits are stored in upper case, as setRowsSub shows them.
                            e.KeyChar = Char.ToUpper(e.KeyChar);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// コンテキストメニュー展開
        /// </summary>
        void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // First every item is enabled only when the grid has rows; the lines below then
                // set some items by their own conditions.
                contextMenuStrip1.Items
                    .OfType<ToolStripMenuItem>()
                    .ToList()
                    .ForEach(x => x.Enabled = dataGridView1.RowCount > 0);
                PasteCToolStripMenuItem.Enabled = (Clipboard.ContainsData(DataFormats.Text));
                string comp = Clipboard.GetText();
                // Insert-paste needs the clipboard to still hold the text of the last whole-row
                // copy or cut.
                InsPasteCToolStripMenuItem.Enabled = (!String.IsNullOrEmpty(comp) && comp == clipData.Text);
                UndoCToolStripMenuItem.Enabled = (undoList.Count > 0);
                RedoCToolStripMenuItem.Enabled = (redoList.Count > 0);
                CopyToolStripMenuItem.Enabled = (dataGridView1.SelectedRows.Count > 0);
                PasteToolStripMenuItem.Enabled = (dataGridView1.SelectedRows.Count > 0);
                CutToolStripMenuItem.Enabled = (dataGridView1.SelectedRows.Count > 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// セルをクリックした時に、無選択だったら、その行を選択し
        /// コンテキストメニューが表示するのに必要。
        /// </summary>
        void dataGridView1_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // A right-click on a row header selects that row unless it is already among the
            // selected rows, so the menu acts on the row that was clicked.
            if (e.ColumnIndex == -1)
            {
                if (dataGridView1.SelectedRows.Count == 0 ||
                    !dataGridView1.SelectedRows.Contains(dataGridView1.Rows[e.RowIndex]))
                {
                    dataGridView1.ClearSelection();
                    dataGridView1.Rows[e.RowIndex].Selected = true;
                }
            }

            // The menu is disabled for the column header row (RowIndex -1) and for an empty grid.
            dataGridView1.ContextMenuStrip.Enabled = (dataGridView1.RowCount > 0 && e.RowIndex >= 0);
        }
        /// <summary>
        /// 編集メニュー展開
        /// </summary>
        void EditToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // Enabled only when there are rows; then paste depends on clipboard text,
                // insert-paste on a match with clipData.Text, and undo and redo on their stacks.
                EditToolStripMenuItem.DropDownItems
                    .OfType<ToolStripDropDownItem>()
                    .ToList()
                    .ForEach(x => x.Enabled = dataGridView1.RowCount > 0);
                PasteToolStripMenuItem.Enabled = (Clipboard.ContainsData(DataFormats.Text));
                string comp = Clipboard.GetText();
                InsPasteStripMenuItem.Enabled = (comp == clipData.Text);
                UndoToolStripMenuItem.Enabled = (undoList.Count > 0);
                RedoToolStripMenuItem.Enabled = (redoList.Count > 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }

        /// <summary>
        /// UNDOクリック
        /// </summary>
        void UndoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (undoList.Count <= 0)
                {
                    return;
                }
                // The current records go to redo before the snapshot is restored. changeFlg is not
                // set, so the history is kept, and the table is rebound from the restored records.
                redoList.Push(DeepCopyHelper.DeepCopy(records));
                records = undoList.Pop();
                setRows();
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// REDOクリック
        /// </summary>
        void RedoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (redoList.Count <= 0)
                {
                    return;
                }
                // The reverse of 元に戻す: the current records go to undo, and the redo snapshot is
                // restored and rebound.
                undoList.Push(DeepCopyHelper.DeepCopy(records));
                records = redoList.Pop();
                setRows();
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        
        void DataGridView1Sorted(object sender, EventArgs e)
        {
        	
        }

        /// <summary>
        /// 置換メニュー検索ボタン
        /// </summary>
        void FindToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showFindDlg("検索");
        }
        /// <summary>
        /// 置換メニュー置換ボタン
        /// </summary>
        void ReplaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showFindDlg("置換");
        }
        /// <summary>
        /// Reuses one modeless find dialog, created again only after it has been disposed. It gets
        /// the title 検索 or 置換 and a reference to dataGridView1.
        /// </summary>
        void showFindDlg(string title)
        {
            if(findDlg == null || findDlg.IsDisposed)
            {
                findDlg = new FindDlg();
            }
            findDlg.Text = title;
            findDlg.dgv = dataGridView1;
            findDlg.Show();
            findDlg.Select();
        }
        /// <summary>
        /// 指定カラムへ移動メニュー
        /// </summary>
        void MoveColumnMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Stored first, so saveData.selectedXml matches the shown layout when the dialog
                // opens.
                saveData.selectedXml = NodeNameComboBox.Text;
                if(moveDlg == null || moveDlg.IsDisposed)
                {
                    moveDlg = new MoveColumnDlg();
                }
                moveDlg.dgv = dataGridView1;
                moveDlg.Show();
                moveDlg.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        ///  レコード生成メニュー　クリック
        /// </summary>
        void RecordMaker_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs a selected record layout.
                if(String.IsNullOrEmpty(NodeNameComboBox.Text))
                {
                    return;
                }
                recordMaker recordMakerDlg = new recordMaker();
                // The dialog gets the current row index (0 when there is none), the record name
                // and the encoding.
                recordMakerDlg.setParam(
                    dataGridView1.CurrentRow == null ? 0 : dataGridView1.CurrentRow.Index , 
                    NodeNameComboBox.Text,
                    EncodeComboBox.Text);
                if(recordMakerDlg.ShowDialog() == DialogResult.OK)
                {
                    // On OK the rows are rebound from records and the selection is restored from
                    // saveData.selectedXml.
                    setRows();
                    NodeNameComboBox.Text = saveData.selectedXml;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// レコードセッティングメニュー　クリック
        /// </summary>
        void RecordSetting_Click(object sender, EventArgs e)
        {
            try
            {
                RecordSetting SettingDlg = new RecordSetting();
                // The dialog opens on the current selection through saveData.selectedXml.
                // Afterwards the combo list is rebuilt from the definitions and the stored
                // selection is chosen again, or none (index -1) when it no longer exists.
                saveData.selectedXml = NodeNameComboBox.Text;
                SettingDlg.ShowDialog();
                NodeNameComboBox.Items.Clear();
                NodeNameComboBox.Items.AddRange(xmlFieldReader.MakeVisibleName(saveData.xmlDefine));
                NodeNameComboBox.SelectedIndex = NodeNameComboBox.Items.IndexOf(saveData.selectedXml);
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }

        /// <summary>
        /// 印刷イベントハンドラ
        /// </summary>
        void PrintStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                //		PrintDialogを表示して[印刷]ボタンがクリックされたとき、
                if (DialogResult.OK == printDialog1.ShowDialog())
                {
                    //選択されたプリンタやページ設定をPrintDocumentコンポーネントにコピーして
                    printDocument1.PrinterSettings = printDialog1.PrinterSettings;
                    printDocument1.DocumentName = currentFile;
                    // The page cursors restart at the first row and the first column for each
                    // print job.
                    printRowIndex = 0;
                    printColIndex = 0;
                    printDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// 印刷プレビューイベントハンドラ
        /// </summary>
        void PrintPreviewStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                printDocument1.DocumentName = currentFile;
                printPreviewDialog1.Document = printDocument1;
                printRowIndex = 0;
                printColIndex = 0;
                // The preview sets its own controller on the document; the print controller is
                // put back after it (under Mono the next 印刷 would draw into the preview).
                System.Drawing.Printing.PrintController controller = printDocument1.PrintController;
                printPreviewDialog1.ShowDialog();
                printDocument1.PrintController = controller;
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// printDocumentPageイベントハンドラ
        /// </summary>
        void PrintDocument1PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
	        {
	            // Draws one page: the column headers, then rows from printRowIndex, each using the
	            // columns from printColIndex that fit inside the right margin. A page ends once y
	            // passes the paper height less 20.
	            SolidBrush sb = new SolidBrush(Color.Black);
	            //１０はフォントのポイント数です。
	            Font font = new Font("Century Gothic", 10);
	            //ページに描画する上端位置を算出
	            int y = printDocument1.PrinterSettings.DefaultPageSettings.Margins.Top;
	            
	            //ページに描画する左端位置を算出
	            int x = printDocument1.PrinterSettings.DefaultPageSettings.Margins.Left;

	            int col = printColIndex;
		        //ヘッダの印刷
		        for (; col < dataGridView1.ColumnCount; col++)
		        {
		            //列ヘッダセルを描画する矩形領域を算出
		            DataGridViewColumn gridCol = dataGridView1.Columns[col];
		            Rectangle headerRect = new Rectangle(x, y, gridCol.Width, dataGridView1.ColumnHeadersHeight);
		
		            // A column that would cross the right margin ends the header line; it and the
		            // columns after it go to a later pass.
		            if (headerRect.Right > printDocument1.PrinterSettings.DefaultPageSettings.Bounds.Right
		                - printDocument1.PrinterSettings.DefaultPageSettings.Margins.Right)
		            {
		                break;
		            }
		            //列ヘッダセルを描画
		            // NoClip: under Mono a clipped string is dropped from the printed page.
		            e.Graphics.DrawString(gridCol.HeaderText, font, sb, headerRect, new StringFormat(StringFormatFlags.NoClip));
		            e.Graphics.DrawRectangle(Pens.Black, headerRect);
		            //ページに描画する左端位置を、列ヘッダセルの幅の分ずらす
		            x += gridCol.Width;
		        }
		
		        //ページに描画する上端位置を列ヘッダセルの高さの分ずらす
		        y += dataGridView1.ColumnHeadersHeight;

		        //ページに描画する左端位置を設定	
		        x = printDocument1.PrinterSettings.DefaultPageSettings.Margins.Left;
		
		        //明細の印刷(最終行は新規行なので除く)
		        int row = printRowIndex;
		        // RowCount - 1 skips the new-row line.
		        for (; row < dataGridView1.RowCount - 1; row++)
		        {
		            //ページに描画する左端位置を設定	
		            x = printDocument1.PrinterSettings.DefaultPageSettings.Margins.Left;
		            for (col = printColIndex; col < dataGridView1.ColumnCount; col++)
		            {
		                String cellText = "";
		                DataGridViewCell gridCell = dataGridView1[col, row];
		                if (gridCell.Value != null)
		                {
		                    cellText = gridCell.Value.ToString();
		                }
		
		                //描画のための矩形領域を算出
		                Rectangle cellRect = new Rectangle(x, y, gridCell.Size.Width, gridCell.Size.Height);
		                // The same right-margin test as for the headers, so every row stops at the
		                // same column.
		                if (cellRect.Right > printDocument1.PrinterSettings.DefaultPageSettings.Bounds.Right
		                    - printDocument1.PrinterSettings.DefaultPageSettings.Margins.Right)
		                {
		                    break;
		                }
		                //セルを描画
		                e.Graphics.DrawString(cellText, font, sb, cellRect, new StringFormat(StringFormatFlags.NoClip));
		                e.Graphics.DrawRectangle(Pens.Black, cellRect);
		                //ページに描画する左端位置を、セルの幅の分だけ右にずらす
		                x += gridCell.Size.Width;
		            }
		            //ページに描画する上端位置を、セルの高さの分だけ下にずらす
		            y += dataGridView1[0, row].Size.Height;
		
		            //ページに描画する上端位置が、ページの高さを超えたとき描画終了
		            if (y > e.PageSettings.PaperSize.Height - 20)
		            {
		                //改ページのために,行のカウンタを、＋１しておく
		                row++;
		                // The row++ before this break stands in for the loop increment that break
		                // skips, so the next page starts at the following row.
		                break;
		            }
		        }
		        // The next page goes on from the row after the last one printed. Once every row
		        // is printed, the columns that did not fit start again from the first row.
		        printRowIndex = row;
		        if (printRowIndex >= dataGridView1.RowCount - 1)
		        {
		            printRowIndex = 0;
		            // col is where the last printed row stopped, the first column that did not
		            // fit. If every column fitted, it equals ColumnCount and printing ends.
		            // Example: with 10 columns of which 6 fit, columns 0–5 print for every row,
		            // then columns 6–9 from the first row again.
		            printColIndex = col;
		        }

		        // Printing ends when every column has been printed for every row.
		        e.HasMorePages = printColIndex < dataGridView1.ColumnCount;
		        font.Dispose();
		        sb.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }

        void ReOpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the current file again without the save prompt, so unsaved edits and the
                // undo history are dropped.
                if(!String.IsNullOrEmpty(currentFile))
                {
                    FileRead(currentFile);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// 入力値のチェック
        /// </summary>
        void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Empty input is accepted. For a number field it encodes as 0 in
                // dataGridView1_CellValueChanged, because the padded blanks do not parse.
                if (String.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    return;
                }
                // While the grid is disabled, during a rebuild or a paste, nothing is checked.
                if (!dataGridView1.Enabled)
                {
                    return;
                }
                XmlNode node = xmlFieldReader.GetFields(saveData.xmlDefine, NodeNameComboBox.Text)[e.ColumnIndex];
                // Hex input is limited by the key filter and MaxInputLength instead.
                if (!toolStripbinaryMode.Checked)
                {
                    int totalByte = int.Parse(node.Attributes["byte"].Value);

                    switch (node.Attributes["datatype"].Value)
                    {
                        case "Int":
                        case "UInt":
                            BigInteger intValue;
                            // Int and UInt input must parse as a whole number and be no larger
                            // than util.GetMaxValue allows for the field size. The second argument
                            // is true for signed fields.
                            bool isDigit = BigInteger.TryParse(e.FormattedValue.ToString(), out intValue);
                            if (!isDigit)
                            {
                                MessageBox.Show(
                                    "数値として認識できませんでした。");
                                // Cancel keeps the cell in edit mode until the value is corrected.
                                e.Cancel = true;
                            }
                            else if (intValue
                                     > util.GetMaxValue(totalByte,
                                                       node
                                                       .Attributes["datatype"].Value == "Int"))
                            {
                                MessageBox.Show(
                                    "最大値を超えています。");
                                e.Cancel = true;
                            }
                            break;
                        case "Float":
                            double doubleValue;
                            isDigit = double.TryParse(e.FormattedValue.ToString(), out doubleValue);
                            if (!isDigit)
                            {
                                MessageBox.Show(
                                    "数値として認識できませんでした。");
                                e.Cancel = true;
                            }
                            else if (doubleValue > double.MaxValue)
                            {
                                MessageBox.Show(
                                    "最大値を超えています。");
                                e.Cancel = true;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// バイナリ反転メニュークリック
        /// </summary>
        void BytesReverse_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (toolStripBytesReverse.Checked)
                {
                    toolStripBytesReverse.Text = "✔" + toolStripBytesReverse.Text;
                }
                else
                {
                    toolStripBytesReverse.Text = toolStripBytesReverse.Text.TrimStart('✔');
                }
                // With no records there is nothing to redraw; the setting is only kept on the
                // button.
                if (records.Count == 0)
                {
                    return;
                }
                // The cursor is restored after the rebuild, as in 16進表示.
                int col = dataGridView1.CurrentCell.ColumnIndex;
                int row = dataGridView1.CurrentCell.RowIndex;
                makeDataCol();
                dataGridView1.CurrentCell = dataGridView1[col, row];
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }

        /// <summary>
        /// A click on the toolbar or the menu bar commits an open cell edit, so the value is
        /// written into its record.
        /// </summary>
        void toolStrip1_MouseClick(object sender, MouseEventArgs e)
        {
            dataGridView1.EndEdit();
        }
        void menuStrip1_MouseClick(object sender, MouseEventArgs e)
        {
            dataGridView1.EndEdit();
        }

        void dataGridView1_SizeChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// データグリッドビューのエラー処理
        /// </summary>
        void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                // Data errors the grid raises itself are shown as a plain message, and e.Cancel is
                // set.
                MessageBox.Show(e.Exception.Message);
                e.Cancel = true;
            }
            catch(Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        /// <summary>
        /// 行削除時
        /// </summary>
        void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {	//thread対策
            	// While the progress window is the active form, rows go because the table is being
            	// rebuilt or rebound, not deleted, so records stays as it is.
            	if (Form.ActiveForm != this)
                {
                    return;
                }
                // A grid that rebinds its rows (under Mono, AcceptChanges in paste does) removes
                // them all at once; that is no deletion of records either.
                if(dataGridView1.RowCount == 0 || e.RowCount > 1)
                {
                    return;
                }
                // The new-row line has no record (Mono removes it, and adds it again, as rows
                // change).
                if (e.RowIndex >= records.Count)
                {
                    return;
                }
                // The grid row index is used as the record index; the row had this index before
                // its removal.
                records.RemoveAt(e.RowIndex);
            }
            catch(Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        //行追加時　＝＝＞　thread途中に指定行の情報が削除されてしまっているため注意
        void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {	//thread対策
            	// The same guard as in dataGridView1_RowsRemoved: rows bound during a rebuild add
            	// no records.
            	if (Form.ActiveForm != this)
                {
                    return;
                }
                // While bindData holds fewer rows than records, rows are still being bound from
                // existing records, and no new record is added. A row inserted beside its record
                // (挿入) leaves both counts equal; only the new-row line gets a record then.
                if(bindData.Rows.Count < records.Count
                   || (bindData.Rows.Count == records.Count && e.RowIndex != dataGridView1.NewRowIndex))
                {
                    return;
                }
                // A row started on the new-row line gets a zero-filled record at the end; any
                // other new row gets one at its table position.
                if (e.RowIndex == dataGridView1.NewRowIndex)
        		{
                    records.Add(Enumerable.Repeat((byte)0x00, recordSize).ToArray());
                }
                else
                {
                    records.Insert(gridRowToDataRow(e.RowIndex), Enumerable.Repeat((byte)0x00, recordSize).ToArray());
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }
        
        /// <summary>
        /// 新規行の確定
        /// </summary>
        void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Mono's EndEdit never commits the pending row of the new-row line to the table. The
            // program commits it with its zero-filled record, and writes the value into the
            // record once the row shows it (under Mono the new-row line shows no value).
            if (e.RowIndex == dataGridView1.NewRowIndex)
            {
                // The undo snapshot is taken before the record is added.
                changeFlg = true;
                records.Add(Enumerable.Repeat((byte)0x00, recordSize).ToArray());
                ((CurrencyManager)BindingContext[dataGridView1.DataSource, dataGridView1.DataMember]).EndCurrentEdit();
                // BeginInvoke runs the write after this handler returns, once the committed row
                // holds the value.
                BeginInvoke(new Action(() => dataGridView1_CellValueChanged(sender, e)));
            }
        }

        /// <summary>
        /// 行ヘッダ　コンテキストメニュー対策（未確定行のコンテキストメニューが表示されない問題）
        /// </summary>
        void dataGridView1_RowHeaderMouseClick(
			    object sender,
			    DataGridViewCellMouseEventArgs e)
        {
            // If the current cell is being edited, the edit is ended and the current cell moved
            // off and back. This commits the row and lets it be selected for the context menu. If
            // that throws, editing resumes.
            DataGridViewCell nowCell = dataGridView1.CurrentCell;

            try
            {
                if (dataGridView1.CurrentCell.IsInEditMode)
                {
                    dataGridView1.EndEdit();
                    dataGridView1.CurrentCell = null;
                    dataGridView1.CurrentCell = nowCell;
                    dataGridView1.CurrentRow.Selected = true;
                }
            }
            catch (Exception)
            {
                dataGridView1.BeginEdit(true);
            }
        }
    }
}
