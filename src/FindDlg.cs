using System;
using System.Windows.Forms;
namespace FixeDMan
{
	/// <summary>
	/// Description of FindDlg.
	/// </summary>
	public partial class FindDlg : Form
	{
		public FindDlg()
		{
			// 
			// コンストラクタ
			//
			InitializeComponent();

		}
	
		void FindDlg_Load(object sender, EventArgs e){
			// 
			// ロード時の処理
			//
			CancelButton = cancel;
			AcceptButton = FindNext;
			// The title set before the first Show may equal the designer's, which raises no
			// TextChanged, so the replace field is shown or hidden here too.
			FindDlg_TextChanged(sender, e);
		}

		void FindDlg_Activated(object sender, EventArgs e)
		{
			// 
			// アクティブ
			//
			FindComboBox.Select();
		}

		void cancel_Click(object sender, EventArgs e){
			//
			// キャンセル
			//
			this.Hide();
		}
		void FindPrev_Click(object sender, EventArgs e)
		{
			//
			// 上検索
			//
			this.Find(false);
		}
		
		void FindNext_Click(object sender, EventArgs e)
		{
			//
			// 下検索
			//
			this.Find(true);
		}

		/// <summary>
		/// Searches the row of the current cell first, then moves row by row, wrapping at either
		/// end, until it comes back to the starting row and has compared the cells of that row it
		/// skipped at first. A row step happens only when no cell in the current row matched.
		/// </summary>
		private void Find(bool next = true){
			//
			// 検索処理
			//

			
			try
			{                    
				//入力チェック  
				if (string.IsNullOrEmpty(FindComboBox.Text) || dgv.CurrentCell == null)
				{
					return;
				}
				
				//検索
				int col = dgv.CurrentCell.ColumnIndex;
				int row = dgv.CurrentCell.RowIndex;
				int startCol = col;
				// After the wrap the start row is scanned once more, up to the start cell.
				bool again = false;
				do{
					//検索処理の実質的な判定部分
					var findRow = dgv.Rows[row];

					DataGridViewCell cell = null;
					StringComparison comparison = StringComparison.CurrentCulture;
					bool found = false;
							
					// 比較文字列が見つからない or 無限ループ防止
					while ( true ) { 

						// インデックスを加減
						if (next){
							// Moving forward past the last column ends this row's scan; the next
							// row's first step lands on column 0, so every column is compared.
							col++;
							if (col == dgv.ColumnCount || again && col == startCol){
								col = -1;
								break;
							}
						}else{
							col--;
							// Moving backward past column 0 ends this row's scan; the next row's
							// first step lands on the last column.
							if (col < 0 || again && col == startCol){
								col = dgv.ColumnCount;
								break;
							}
						}
						
						// セル取得
						cell = findRow.Cells[col];
								
						// セル値 nullガード
						if(cell.Value == null)
							continue;
						
						// 大文字・小文字の判定
						if (CaseCheckBox.Checked) {
							// The comparison mode is kept outside the loop because the
							// partial-match replace below reuses it.
							comparison = StringComparison.CurrentCulture;
						}else{
							comparison = StringComparison.CurrentCultureIgnoreCase;
						}
						
						// 完全一致の判別
						if (WholeCheckBox.Checked) {
							// 完全一致
							if (FindComboBox.Text.Equals(cell.Value.ToString(), comparison)) {
								
								// 位置
								dgv.CurrentCell = cell;
								
								// 置換
								if (this.Text == "置換")
								{
									// A whole-cell match replaces the entire value, cut to the
									// column's limit as a partial-match replace is.
									cell.Value = util.safeSubString(ReplaceComboBox.Text, ((DataGridViewTextBoxColumn)dgv.Columns[col]).MaxInputLength);
								}
								
								// 終了
								dgv.Parent.Select();
								return;
							}
						}else{
							// 部分一致
							if(cell.Value.ToString().IndexOf(FindComboBox.Text,comparison) >= 0){
								found = true;
								break;
							}
						}
					}
					
					if (found)
					{
						// 見つかったので位置を決める
						dgv.CurrentCell = cell;

						// 置換
						if (this.Text == "置換")
						{
							// 置換
							string replaced = replace(cell.Value.ToString(),
							                     FindComboBox.Text,
							                     ReplaceComboBox.Text,
							                     comparison);

							// 枠を超えた場合は枠ぎりぎりにする
							if(replaced.Length > ((DataGridViewTextBoxColumn)dgv.Columns[col]).MaxInputLength)
								replaced = replaced.Remove(((DataGridViewTextBoxColumn)dgv.Columns[col]).MaxInputLength);
							cell.Value = replaced;
						}
						
						// 終了
						dgv.Parent.Select();
						return;
					}
					
					// 検索処理の実質的な判定部分ここまで
					
					// 外側の処理はここから
					
					// 行
					if (again)
					{
						break;
					}
					if (next)
					{
						row++;
						if (row == dgv.RowCount)
						{
							row = 0;
						}
					}
					else
					{
						row--;
						if (row < 0)
						{
							row = dgv.RowCount - 1;
						}
					}
					again = row == dgv.CurrentCell.RowIndex;
				}while(true);
				

				// 見つからなかったとき
				MessageBox.Show("見つかりませんでした");
			}
			catch (Exception ex)
			{
				MessageBox.Show("エラー:" + ex.Message);
			}
			finally
			{
				// Runs on success, not-found and error alike. It moves the search text to the top
				// of the history, removing any earlier copy first so no entry is duplicated.
				this.Select();
				if (!string.IsNullOrEmpty(FindComboBox.Text))
				{
					if (FindComboBox.Items.Contains(FindComboBox.Text))
					{
						FindComboBox.Items.Remove(FindComboBox.Text);
					}
					FindComboBox.Items.Insert(0, FindComboBox.Text);
				}
				if (this.Text == "置換" && !string.IsNullOrEmpty(ReplaceComboBox.Text))
				{
					if (ReplaceComboBox.Items.Contains(ReplaceComboBox.Text))
					{
						ReplaceComboBox.Items.Remove(ReplaceComboBox.Text);
					}
					ReplaceComboBox.Items.Insert(0, ReplaceComboBox.Text);
				}
			}
		}
		
		/// <summary>
		/// Replaces only the first occurrence, using the same comparison as the search. The caller
		/// must already know findWord occurs, or IndexOf returns -1 and Remove throws.
		/// </summary>
		private string replace(string targetString, string findWord, string replaceWord,StringComparison sc) {
			int index = targetString.IndexOf(findWord,sc);
			targetString = targetString.Remove(index, findWord.Length);
			return targetString.Insert(index, replaceWord);
		}

		
		/// <summary>
		/// The title text selects the mode. Setting the title to "置換" shows the replace field, and
		/// Find checks the same title before writing to a cell.
		/// </summary>
		void FindDlg_TextChanged(object sender, EventArgs e)
		{
			// テキストを変更
			if (this.Text == "置換")
			{
				// 置換モードを出す
				ReplaceComboBox.Visible = true;
				ReplaceLabel.Visible = true;
			}
			else
			{   
				// 置換モードを消す
				ReplaceComboBox.Visible = false;
				ReplaceLabel.Visible = false;
			}
		}
	
	}
}
