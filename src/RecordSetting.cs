/*
 * Edits record layouts held as XML. On load the shared definition is cloned into tempElement, its
 * records are listed as "group/record" names in the combo box, and the chosen record's settings
 * and field elements fill the grid. Switching records, adding one, opening the list dialog and
 * pressing OK each call StoreRecord first; it validates the start and byte cells and rewrites the
 * record element, and a failure keeps the current record. MainForm.saveData changes only on OK, or
 * briefly while the list dialog runs. The changing flag mutes the combo's selection handler while
 * the code itself repopulates or reverts it.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace FixeDMan
{
	/// <summary>
	/// レコードセッティング画面
	/// レコードの各フィールド名、サイズ等を作成／編集します
	/// </summary>
	public partial class RecordSetting : Form
	{
		/// <summary>
		/// 操作中のXmlエレメント(決定まで共有データは変更しない)
		/// </summary>
		XmlElement tempElement;

		/// <summary>
		/// グリッドに表示中のレコード("group/record")
		/// </summary>
		string currentRecord;

		/// <summary>
		/// True while the code itself changes the combo box, so that SelectedIndexChanged neither
		/// stores nor shows a record.
		/// </summary>
		bool changing = false;

		public RecordSetting()
		{
			InitializeComponent();
		}

		void RecordSetting_Load(object sender, EventArgs e)
		{
			try
			{
				// The clone is the working copy, so closing with the cancel button leaves the
				// shared definition untouched.
				tempElement = (XmlElement)MainForm.saveData.xmlDefine.Clone();
				ReloadRecords(MainForm.saveData.selectedXml);
			}
			catch (Exception ex)
			{
				MessageBox.Show("エラー:" + ex.Message);
			}
		}

		/// <summary>
		/// レコード一覧を作り直し、指定のレコードを選択する(無ければ先頭)
		/// </summary>
		void ReloadRecords(string select)
		{
			changing = true;
			// With no current record, StoreRecord finds nothing and writes nothing, so grid rows
			// from the old list are discarded instead of written into the reloaded one.
			currentRecord = null;
			RecordComboBox.Items.Clear();
			RecordComboBox.Items.AddRange(xmlFieldReader.MakeVisibleName(tempElement));
			// Cleared before SelectedIndex is set, so the handler runs and shows the chosen
			// record.
			changing = false;
			int index = RecordComboBox.Items.IndexOf(select ?? "");
			// For example, an unknown name with three items selects index 0, while an empty list
			// keeps -1.
			RecordComboBox.SelectedIndex = (index < 0 && RecordComboBox.Items.Count > 0) ? 0 : index;
			// Setting -1 onto an already empty selection raises no change event, so the grid is
			// cleared and disabled here instead.
			if (RecordComboBox.SelectedIndex < 0)
			{
				ShowRecord(null);
			}
		}

		/// <summary>
		/// レコードの属性とフィールドを画面に表示
		/// </summary>
		void ShowRecord(string record)
		{
			currentRecord = record;
			FieldGrid.Rows.Clear();
			XmlElement recordNode = GetRecord(record);
			// All editing controls are enabled only while a record element exists.
			FieldGrid.Enabled = BigEndianCheckBox.Enabled = BytesReverseCheckBox.Enabled = RecordOffsetUpDown.Enabled = recordNode != null;
			if (recordNode == null)
			{
				return;
			}
			BigEndianCheckBox.Checked = recordNode.GetAttribute("BigEndian") == "true";
			BytesReverseCheckBox.Checked = recordNode.GetAttribute("BytesReverse") == "true";
			int offset;
			// TryParse leaves 0 when the attribute is missing or not a number.
			int.TryParse(recordNode.GetAttribute("RecordOffset"), out offset);
			RecordOffsetUpDown.Value = offset;
			foreach (XmlElement field in recordNode.GetElementsByTagName("field"))
			{
				string attribute = field.GetAttribute("attribute");
				// Values outside the column's item list are added, so the combo cell can hold the
				// stored value. Added items stay for the dialog's lifetime.
				if (!AttributeColumn.Items.Contains(attribute))
				{
					AttributeColumn.Items.Add(attribute);
				}
				string datatype = field.GetAttribute("datatype");
				// Values follow the grid's column order. A missing datatype is shown as "String".
				FieldGrid.Rows.Add(field.GetAttribute("name"), field.GetAttribute("start"), field.GetAttribute("byte"),
				                   attribute, String.IsNullOrEmpty(datatype) ? "String" : datatype, field.GetAttribute("value"));
			}
		}

		XmlElement GetRecord(string record)
		{
			if (String.IsNullOrEmpty(record))
			{
				return null;
			}
			string[] names = record.Split('/');
			// "Sample/Data" gives the first "Data" element under the first "Sample" element. The
			// result is null when either element is missing.
			return tempElement[names[0]] == null ? null : tempElement[names[0]][names[1]];
		}

		/// <summary>
		/// 画面の内容を表示中のレコードへ書き戻す
		/// 開始位置、バイト数が数値でなければメッセージを出してfalseを返す
		/// </summary>
		bool StoreRecord()
		{
			// Commits the cell being edited, so its text is in Value before validation.
			FieldGrid.EndEdit();
			XmlElement recordNode = GetRecord(currentRecord);
			if (recordNode == null)
			{
				return true;
			}
			int number;
			// All rows are validated before anything is removed, so a failure leaves the record
			// element as it was.
			foreach (DataGridViewRow row in FieldGrid.Rows)
			{
				if (row.IsNewRow)
				{
					continue;
				}
				// An empty cell converts to "", which fails to parse, so blank start or byte
				// values are rejected.
				if (!int.TryParse(Convert.ToString(row.Cells[StartColumn.Index].Value), out number)
				    || !int.TryParse(Convert.ToString(row.Cells[ByteColumn.Index].Value), out number))
				{
					MessageBox.Show((row.Index + 1) + "行目:開始位置、バイト数は数値で入力してください。");
					FieldGrid.CurrentCell = row.Cells[StartColumn.Index];
					return false;
				}
			}
			// RemoveAll drops every attribute and child node, and only what the form shows is
			// written back.
			recordNode.RemoveAll();
			recordNode.SetAttribute("RecordOffset", RecordOffsetUpDown.Value.ToString());
			recordNode.SetAttribute("BigEndian", BigEndianCheckBox.Checked ? "true" : "false");
			recordNode.SetAttribute("BytesReverse", BytesReverseCheckBox.Checked ? "true" : "false");
			foreach (DataGridViewRow row in FieldGrid.Rows)
			{
				if (row.IsNewRow)
				{
					continue;
				}
				XmlElement field = recordNode.OwnerDocument.CreateElement("field");
				foreach (DataGridViewColumn col in FieldGrid.Columns)
				{
					// Attribute names are the column Names (name, start, byte, attribute,
					// datatype, value), the same ones ShowRecord reads. An empty cell is stored as
					// "".
					field.SetAttribute(col.Name, Convert.ToString(row.Cells[col.Index].Value).Trim());
				}
				recordNode.AppendChild(field);
			}
			return true;
		}

		/// <summary>
		/// レコード切り替え
		/// </summary>
		void RecordComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Reselecting the shown record would otherwise store and reload it for nothing.
				if (changing || RecordComboBox.Text == currentRecord)
				{
					return;
				}
				if (!StoreRecord())
				{
					// 入力誤りがあるので元のレコードに戻す
					changing = true;
					// The changing flag keeps this revert from running the handler again.
					RecordComboBox.SelectedItem = currentRecord;
					changing = false;
					return;
				}
				ShowRecord(RecordComboBox.Text);
			}
			catch (Exception ex)
			{
				MessageBox.Show("エラー:" + ex.Message);
			}
		}

		/// <summary>
		/// 新規レコード作成
		/// </summary>
		void NewRecordButton_Click(object sender, EventArgs e)
		{
			try
			{
				// The grid's edits are stored before ReloadRecords discards the rows.
				if (!StoreRecord())
				{
					return;
				}
				InputRecordName inputDlg = new InputRecordName();
				if (currentRecord != null)
				{
					// The dialog is prefilled with the current record's group.
					inputDlg.parentName = currentRecord.Split('/')[0];
				}
				if (inputDlg.ShowDialog() != DialogResult.OK
				    || String.IsNullOrEmpty(inputDlg.parentName) || String.IsNullOrEmpty(inputDlg.recordName))
				{
					return;
				}
				string record = inputDlg.parentName + "/" + inputDlg.recordName;
				// Names are unique per group, since GetRecord finds only the first match.
				if (GetRecord(record) != null)
				{
					MessageBox.Show("レコード名が重複しています");
					return;
				}
				xmlFieldReader.AppendChild(tempElement, inputDlg.parentName, inputDlg.recordName);
				ReloadRecords(record);
			}
			catch (Exception ex)
			{
				MessageBox.Show("エラー:" + ex.Message);
			}
		}

		/// <summary>
		/// レコードリスト設定(並べ替え、移動、コピー、名称変更、削除)
		/// </summary>
		void RecordListButton_Click(object sender, EventArgs e)
		{
			// XmlNodeDlgは共有データを編集するため、この画面の編集中データを渡し、元は退避しておく
			XmlElement orgDefine = MainForm.saveData.xmlDefine;
			string orgSelected = MainForm.saveData.selectedXml;
			try
			{
				if (!StoreRecord())
				{
					return;
				}
				// XmlNodeDlg works on MainForm.saveData, so the working copy and the current
				// record are put there for the dialog's run.
				MainForm.saveData.xmlDefine = tempElement;
				MainForm.saveData.selectedXml = currentRecord;
				XmlNodeDlg nodeDlg = new XmlNodeDlg();
				nodeDlg.ShowDialog();
				// The dialog may leave a different element, so the working copy is taken back from
				// it.
				tempElement = MainForm.saveData.xmlDefine;
				ReloadRecords(MainForm.saveData.selectedXml);
			}
			catch (Exception ex)
			{
				MessageBox.Show("エラー:" + ex.Message);
			}
			finally
			{
				// Runs on every path, including when StoreRecord fails, so the shared data is back
				// to its state before the click.
				MainForm.saveData.xmlDefine = orgDefine;
				MainForm.saveData.selectedXml = orgSelected;
			}
		}

		/// <summary>
		/// 決定
		/// </summary>
		void OKButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (!StoreRecord())
				{
					return;
				}
				MainForm.saveData.xmlDefine = tempElement;
				// With no record shown, the selection is stored as "".
				MainForm.saveData.selectedXml = currentRecord ?? "";
				DialogResult = DialogResult.OK;
				this.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show("エラー:" + ex.Message);
			}
		}

		void FieldGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Stops the grid from throwing on invalid cell values, such as a combo value missing
			// from its items.
			e.ThrowException = false;
		}
	}
}
