/*
 * Collects a parent name and a record name. The caller may set parentName and recordName before
 * showing the dialog. Load fills the parent list from the XML definition and prefills both fields,
 * and OK copies them back and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace FixeDMan
{
	/// <summary>
	/// Description of InputRecordName.
	/// </summary>
	public partial class InputRecordName : Form
	{
		public string parentName{set;get;}
		public string recordName{set;get;}

		public InputRecordName()
		{
			//
			// コンストラクタ
			//
			InitializeComponent();
			
			// Empty defaults mean both fields open blank unless the caller sets them first.
			parentName="";
			recordName="";
		}
		void Button1Click(object sender, EventArgs e)
		{
			// 
			// 決定ボタン
			//
			parentName = ParentComboBox.Text;
			recordName = RecordNameText.Text;
			DialogResult = DialogResult.OK;
			this.Close();
		}
		
		// ロード
		void InputRecordNameLoad(object sender, EventArgs e)
		{
			try{
				this.AcceptButton = OKButton;
				this.CancelButton = cancel;
				xmlFieldReader rdr = new xmlFieldReader(MainForm.saveData.xmlDefine);
				rdr.GetRootName();
				ParentComboBox.Items.AddRange(rdr.GetParentNames().ToArray());
				ParentComboBox.Text = parentName;
				RecordNameText.Text = recordName;
			}catch(Exception ex){
				MessageBox.Show("エラー:"+ex.Message);
			}
		}
		
	}
}
