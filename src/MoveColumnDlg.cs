/*
 * Lets the user pick a grid column by its 1-based number, by name or by byte start position, then
 * makes that column current in the grid. Names and start positions come from
 * xmlFieldReader.GetFields, in the same order as the combo items. Setting any of the three
 * controls fires the others' change handlers, so each handler sets the shared changing flag first
 * and the cascade stops after one pass.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace FixeDMan
{
	/// <summary>
	/// Description of MoveColumnDlg.
	/// </summary>
	public partial class MoveColumnDlg : Form
	{
		/// <summary>
		/// True while a handler is updating the other controls; any handler that sees it returns at
		/// once.
		/// </summary>
		private bool changing = false;
		/// <summary>
		/// Name of the last selected column, written back into the combo after each type-ahead
		/// keystroke.
		/// </summary>
		private string saveComboText = "";
		private string comboUpdateBuffer = "";
		private Stopwatch sw = new Stopwatch();

		public MoveColumnDlg()
		{
			InitializeComponent();
		}
		

		void moveColumnDlg_Load(object sender, EventArgs e)
		{
		
			// アクティブにする
			this.CancelButton = cancel;
			this.AcceptButton = move;
			
			// コンボボックスの値
			List<ComboBoxItem> cmbItems = new List<ComboBoxItem>();
			int cnt=0;
			ComboBoxItem item;
			foreach(System.Xml.XmlNode node in xmlFieldReader.GetFields(MainForm.saveData.xmlDefine,MainForm.saveData.selectedXml)){
				item = new ComboBoxItem();
				// ID is the item's position, which matches both the combo index and the field-list
				// index.
				item.ID = cnt.ToString();
				item.name = node.Attributes["name"].Value;
				cmbItems.Add(item);
				cnt++;
			}
			
			ColumnComboBox.DisplayMember = "name";
			ColumnComboBox.ValueMember = "ID";
			ColumnComboBox.DataSource = cmbItems;
			
			// 値の設定

			// 桁数
			columnNumUpDown.Maximum = ColumnComboBox.Items.Count;
			columnNumUpDown.Minimum = 1;
			
			StartUpDown.Maximum = MainForm.recordSize;
			StartUpDown.Minimum = 1;
			
			// フィールド位置
			columnNumUpDown.Value=dgv.CurrentCell!=null?dgv.CurrentCell.ColumnIndex+1:1;
			
			// 変更可能
			changing = false;
		}
		
		/// <summary>
		/// Converts the 1-based number to a grid column index and keeps the current row, or row 0
		/// when no cell is current. On failure it shows the error and leaves the dialog open.
		/// </summary>
		void move_Click(object sender, EventArgs e)
		{
			//
			// 移動ボタン
			//

			try
			{     
				// 移動
				dgv.CurrentCell = dgv[Decimal.ToInt32(columnNumUpDown.Value)-1,dgv.CurrentCell!=null?dgv.CurrentCell.RowIndex:0];
				
				// 終了
				this.Close();
				dgv.Parent.Select();
			}
			catch (Exception ex)
			{
				MessageBox.Show("エラー:"+ex.Message);
				changing = false;
			}		
		}
		void columnNumUpDown_ValueChanged(object sender, EventArgs e)
		{
			//
			// カラム番号の変更
			//
			try{
				if(changing) return;
				changing = true;
				// For example, number 1 selects combo index 0, and the start box then takes that
				// field's start attribute.
				ColumnComboBox.SelectedIndex=Decimal.ToInt32(columnNumUpDown.Value)-1;
				saveComboText = ColumnComboBox.Text;
				System.Xml.XmlNode node =	xmlFieldReader.GetFields(MainForm.saveData.xmlDefine,MainForm.saveData.selectedXml)[ColumnComboBox.SelectedIndex];
				StartUpDown.Value = int.Parse(node.Attributes["start"].Value);
				changing = false;
				
			}catch(Exception ex){
				MessageBox.Show("エラー:"+ex.Message);
				changing=false;
			}
		}
		
		void StartUpDown_ValueChanged(object sender, EventArgs e)
		{
			//
			// スタート位置
			//

			try
			{     
				if(changing)return;
				changing = true;
				// 検索
				int cnt=0;
				foreach(System.Xml.XmlNode node in xmlFieldReader.GetFields(MainForm.saveData.xmlDefine,MainForm.saveData.selectedXml)){
					int pos = int.Parse(node.Attributes["start"].Value);
					// Snaps to the first field starting at or after the entered value: with starts
					// 1, 11 and 21, entering 12 gives 21 and column 3. The nested ValueChanged
					// returns because changing is set.
					if(pos >= StartUpDown.Value){
						StartUpDown.Value = pos;
						// 見つかった
						break;
					}
					cnt++;
				}
				
				// セット
				ColumnComboBox.SelectedIndex=cnt<=ColumnComboBox.Items.Count-1?cnt:ColumnComboBox.Items.Count-1;
				saveComboText = ColumnComboBox.Text;
				columnNumUpDown.Value=ColumnComboBox.SelectedIndex+1;
				changing = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show("エラー:"+ex.Message);
				changing = false;
			}		
		}
		
		
		void ColumnComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			//
			// カラムの番号変更
			//

			try
			{     
				if(changing)
					return;
				changing = true;
				columnNumUpDown.Value = ColumnComboBox.SelectedIndex+1;
				System.Xml.XmlNode node =	xmlFieldReader.GetFields(MainForm.saveData.xmlDefine,MainForm.saveData.selectedXml)[ColumnComboBox.SelectedIndex];
				StartUpDown.Value = int.Parse(node.Attributes["start"].Value);
				changing = false;
				saveComboText = this.ColumnComboBox.Text;
			}
			catch (Exception ex)
			{
				MessageBox.Show("エラー:"+ex.Message);
				changing = false;
			}		
		}
		
		void ColumnComboBox_TextUpdate(object sender, EventArgs e)
		{
			//
			// カラム名変更
			//

			try
			{
				//Updating
				if(changing) return;
				changing = true;
				int idx=0;

				// バッファのクリア
				if(comboUpdateBuffer == ""){
					sw.Start();
				}else if(sw.ElapsedMilliseconds > 1500){
					comboUpdateBuffer = "";
					sw.Reset();
					sw.Start();
				}

				//バッファにつめる
				if (this.ColumnComboBox.Text.Length > 0) {
					comboUpdateBuffer += this.ColumnComboBox.Text.Substring(0,1);
				}
				
				//ファインド
				foreach(ComboBoxItem node in ColumnComboBox.Items){
					if(node.name.IndexOf(comboUpdateBuffer,StringComparison.CurrentCultureIgnoreCase) >= 0)
						break;
					idx++;
				}
				
				//セット
				changing=false;
				if(idx < ColumnComboBox.Items.Count)
					ColumnComboBox.SelectedIndex = idx;
				ColumnComboBox.Text = saveComboText;
			}
			catch (Exception ex)
			{
				MessageBox.Show("エラー:"+ex.Message);
				changing = false;
			}		
		}

		void cancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		void MoveColumnDlg_Activated(object sender, EventArgs e)
		{
			// 
			// アクティブ
			//
			ColumnComboBox.Select();
		}
	}
}
