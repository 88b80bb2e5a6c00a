/*
 * Lets the user edit a two-level XML definition, where groups hold fields, as a tree. On load, the
 * saved element is cloned into tempElement and mirrored as tree nodes named after its elements.
 * Moves, removals and renames change the tree, and the same change is applied to tempElement by
 * looking elements up by node text, so tree order and names must stay in step with the XML. Drops
 * reported by the tree are applied to tempElement the same way. The selected path in selectedXml
 * follows renames, and both are written back to MainForm.saveData only when the dialog closes with
 * OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
namespace FixeDMan
{
	/// <summary>
	/// XMLノード設定画面
	/// </summary>
	public class XmlNodeDlg : System.Windows.Forms.Form
	{
		#region フィールド

		/// <summary>
		/// 操作中のXmlエレメント
		/// </summary>
		XmlElement tempElement;

		/// <summary>
		/// 選択しているノードパス
		/// </summary>
		string selectedXml;

		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.Button RemoveButton;
		protected System.Windows.Forms.Button RenameButton;
		private System.Windows.Forms.ToolTip toolTip1;
		protected System.Windows.Forms.Button OKButton;
		protected System.Windows.Forms.Button cancel;
		protected System.Windows.Forms.Button DownButton;
		protected System.Windows.Forms.Button UpButton;
		/// <summary>
		/// Node texts are the element names, and handlers find XML elements by them, so names
		/// within one level must be unique, which the label edit check enforces.
		/// </summary>
		private TreeViewEx treeViewEx1;

		#endregion 

		#region 初期化

		/// <summary>
		/// XMLノード設定画面コンストラクタ
		/// </summary>
		public XmlNodeDlg()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}


		#endregion

		#region イベントメソッド
		private void XmlNodeDlg_Load(object sender, EventArgs e)
		{
			//操作用のエレメントを一時格納
			tempElement = (XmlElement)MainForm.saveData.xmlDefine.Clone();
			// Kept as a local copy so renames can update the path without touching saved data
			// until OK.
			selectedXml = MainForm.saveData.selectedXml;

			xmlFieldReader reader = new xmlFieldReader(tempElement);

			//Xmlのノードからツリーを作成
			TreeNode newTree;
			foreach(string parentName in reader.GetParentNames() ){
				newTree = new TreeNode(parentName);
				// The indexer returns the first child element with that name, so each group's
				// fields become child nodes in document order.
				foreach(XmlElement xe in tempElement[parentName].ChildNodes)
				{
					newTree.Nodes.Add(xe.Name);
				}
				treeViewEx1.Nodes.Add(newTree);
			}


			treeViewEx1.ExpandAll();
		}
		
		/// <summary>
		/// エレメントの名称変更を行う
		/// </summary>
		void RenameButtonClick(object sender, System.EventArgs e)
		{
			try
			{
				// Focus goes to the tree first so the edit box opens there; with no selection,
				// SelectedNode is null and the exception ends in the message below.
				this.treeViewEx1.Select();
				treeViewEx1.SelectedNode.BeginEdit();
			}
			catch (Exception ex)
			{
				MessageBox.Show("エラー:" + ex.Message);
			}
		}

		
		/// <summary>
		/// アイテムの順番を上にする
		/// </summary>
		void UpButton_Click(object sender, System.EventArgs e)
		{
			try
			{
			
			// Index, a clone and the expansion state are taken before the move, because the
			// selected node itself is removed.
			int nodenum =this.treeViewEx1.SelectedNode.Index;
			TreeNode selectNode = (TreeNode)this.treeViewEx1.SelectedNode.Clone();
			bool expand = this.treeViewEx1.SelectedNode.IsExpanded;
				
				
				if (treeViewEx1.SelectedNode.Parent != null)
				{
					if (nodenum <= 0)
					{
						// The first field of the first group has nowhere to go up.
						if (treeViewEx1.SelectedNode.Parent.Index <= 0)
						{
							return;
						}
						TreeNode parent = treeViewEx1.SelectedNode.Parent;
						

						// Moving up past a group's top makes the field the last one of the
						// previous group; only the text is carried, as field nodes have no
						// children.
						treeViewEx1.SelectedNode.Parent.PrevNode.Nodes.Add(selectNode.Text);
						treeViewEx1.SelectedNode = treeViewEx1.SelectedNode.Parent.PrevNode.LastNode;
						parent.Nodes.RemoveAt(nodenum);
						// Given the group element, MoveNext appends the field to it, so the field
						// goes last there even when the group held no field before.
						xmlFieldReader.MoveNext(tempElement[parent.Text][selectNode.Text],
						                        tempElement[parent.PrevNode.Text]);	
					}
					else
					{	
						TreeNode parent = treeViewEx1.SelectedNode.Parent;
						treeViewEx1.SelectedNode.Remove();
						// Example: with fields A,B,C and C selected (index 2), C is removed and
						// reinserted at 1, giving A,C,B; MovePrev then gets B, now C's next node.
						parent.Nodes.Insert((nodenum) - 1, selectNode.Text);
						treeViewEx1.SelectedNode = parent.Nodes[(nodenum)-1];
						xmlFieldReader.MovePrev(tempElement[treeViewEx1.SelectedNode.Parent.Text][selectNode.Text],
						                        tempElement[treeViewEx1.SelectedNode.Parent.Text][treeViewEx1.SelectedNode.NextNode.Text]);
					}
				}
				else
				{
					if (nodenum <= 0)
					{
						return;
					}
					treeViewEx1.Nodes.Remove(treeViewEx1.SelectedNode);
					// The cloned group node carries its field nodes, so the whole subtree moves,
					// and it is expanded again if the original was.
					treeViewEx1.Nodes.Insert(nodenum - 1, selectNode);
					treeViewEx1.SelectedNode = treeViewEx1.Nodes[nodenum-1];
					xmlFieldReader.MovePrev(tempElement[treeViewEx1.SelectedNode.Text],tempElement[treeViewEx1.SelectedNode.NextNode.Text]);
					if(expand)
					{
						treeViewEx1.SelectedNode.Expand();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("エラー:" + ex.Message);
			}
		}
		


		/// <summary>
		/// アイテムの順番を下にする
		/// </summary>
		void DownButton_Click(object sender, System.EventArgs e)
		{
			try
			{
			int nodenum = this.treeViewEx1.SelectedNode.Index;
			TreeNode selectNode = (TreeNode)this.treeViewEx1.SelectedNode.Clone();
			bool expand = this.treeViewEx1.SelectedNode.IsExpanded;
			
				if (treeViewEx1.SelectedNode.Parent != null)
				{

					// The last field of its group crosses into the next group, unless its group is
					// the last one.
					if (treeViewEx1.SelectedNode.Parent.Nodes.Count - 1 <= nodenum)
					{
						TreeNode parent = treeViewEx1.SelectedNode.Parent;
						if (treeViewEx1.Nodes.Count - 1 <= parent.Index)
						{
							return;
						}
					
						treeViewEx1.SelectedNode.Parent.NextNode.Nodes.Insert(0, selectNode.Text);
						treeViewEx1.SelectedNode = treeViewEx1.SelectedNode.Parent.NextNode.FirstNode;
						parent.Nodes.RemoveAt(nodenum);

						// A count above one means the next group already held fields before this
						// insert; otherwise the group element itself is passed.
						if(parent.NextNode.Nodes.Count>1){
						xmlFieldReader.MoveNext(tempElement[parent.Text][selectNode.Text],
						                        tempElement[parent.NextNode.Text][parent.NextNode.FirstNode.NextNode.Text]);
						}else{
						xmlFieldReader.MoveNext(tempElement[parent.Text][selectNode.Text],
						                        tempElement[parent.NextNode.Text]);
						}
					}
					else
					{
					TreeNode parent = treeViewEx1.SelectedNode.Parent;
					treeViewEx1.SelectedNode.Remove();
					// Example: with A,B,C and A selected, A is reinserted at 1, giving B,A,C, and
					// MoveNext gets B, now A's previous node.
					parent.Nodes.Insert(nodenum + 1, selectNode.Text);
					treeViewEx1.SelectedNode = parent.Nodes[(nodenum)+1];
					xmlFieldReader.MoveNext(tempElement[treeViewEx1.SelectedNode.Parent.Text][selectNode.Text],
					                        tempElement[treeViewEx1.SelectedNode.Parent.Text][treeViewEx1.SelectedNode.PrevNode.Text]);
					}
				}
				else
				{

					if (treeViewEx1.Nodes.Count - 1 <= nodenum)
					{
						return;
					}
					treeViewEx1.Nodes.Remove(treeViewEx1.SelectedNode);
					treeViewEx1.Nodes.Insert(nodenum+1, selectNode);
					treeViewEx1.SelectedNode = treeViewEx1.Nodes[nodenum + 1];
					xmlFieldReader.MoveNext(tempElement[treeViewEx1.SelectedNode.Text],tempElement[treeViewEx1.SelectedNode.PrevNode.Text]);
					if(expand)
					{
						treeViewEx1.SelectedNode.Expand();
					}
				}
				
				
			}
			catch (Exception ex)
			{
				MessageBox.Show("エラー:" + ex.Message);
			}
		}



		/// <summary>
		/// エレメント名称変更を行う
		/// </summary>
		void RenameButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.treeViewEx1.Select();
				treeViewEx1.SelectedNode.BeginEdit();
			}
			catch (Exception ex)
			{
				MessageBox.Show("エラー:" + ex.Message);
			}
		}
		
		
		/// <summary>
		/// 指定エレメントの削除を行う
		/// </summary>
		void RemoveButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (treeViewEx1.SelectedNode.Parent != null)
				{
					// FullPath joins texts with the "/" PathSeparator, so "Group1/FieldA" splits
					// into the group and field names.
					xmlFieldReader.removeChild(tempElement, treeViewEx1.SelectedNode.FullPath.Split('/'));
				}
				else
				{
					tempElement.RemoveChild(tempElement[treeViewEx1.SelectedNode.Text]);
				}
				// The parent is read before removal, since a removed node no longer has one.
				TreeNode parent = treeViewEx1.SelectedNode.Parent;
				treeViewEx1.SelectedNode.Remove();
				// A group left with no field is gone from the XML too (see removeChild).
				if (parent != null && parent.Nodes.Count == 0)
				{
					parent.Remove();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("エラー:" + ex.Message);
			}
		}
		
		/// <summary>
		/// ＯＫボタンが押されていたら保存
		/// </summary>
		void XmlNodeDlg_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				if (DialogResult == DialogResult.OK)
				{
					// Closing any way other than OK leaves DialogResult not OK, so the clone is
					// dropped and the saved data stays unchanged.
					MainForm.saveData.xmlDefine = tempElement;
					MainForm.saveData.selectedXml = selectedXml;
				
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("エラー:" + ex.Message);
			}
		}
		
		/// <summary>
		/// TreeのItemの名称Label変更時に実行。
		/// Xmlの同時入力接続もする
		/// </summary>
		void treeViewEx1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			try
			{
				// Label is null when editing ends without a change; blank names are refused and
				// the old text stays.
				if (e.Label == null || string.IsNullOrWhiteSpace(e.Label))
				{
					return;
				}
				
				if (e.Node.Parent != null)
				{
					foreach(TreeNode tn in e.Node.Parent.Nodes)
					{
						if(tn.Text == e.Label)
						{
							MessageBox.Show("レコード名が重複しています");
							e.CancelEdit = true;
							// Reopens the edit so the user can enter another name.
							e.Node.BeginEdit();
							return;
						}
					}
					// Fields sit one level deep, so this is the same group node as e.Node.Parent.
					TreeNode parent =treeViewEx1.Nodes[e.Node.Parent.Index];
				
					// e.Node.Text still holds the old name here, as the new label is applied only
					// after this handler returns without CancelEdit.
					string[] oldNames = {parent.Text,e.Node.Text};
				
					xmlFieldReader.renameElement(tempElement,oldNames,parent.Text,e.Label);
					// Selection paths have the form "group/field". Only the local copy is updated,
					// and it is written back on OK; an earlier rename in this dialog is already in it.
					if(selectedXml == string.Join("/",oldNames) ){
						selectedXml = parent.Text + "/" + e.Label;
					}
				}
				else
				{
					foreach(TreeNode tn in treeViewEx1.Nodes)
					{
						if(tn.Text == e.Label)
						{
							MessageBox.Show("名称が重複しています");
							e.CancelEdit = true;
							e.Node.BeginEdit();
							return;
						}
					}
					xmlFieldReader.renameParent(tempElement,e.Node.Text,e.Label);
					// A selection under the renamed group keeps its field part and gets the new
					// group name before the "/".
					if(selectedXml.Split('/')[0] == e.Node.Text){
						selectedXml = e.Label +"/"+ selectedXml.Split('/')[1];
					}
				}
				
				
			}
			catch (Exception ex)
			{
				// A name the XML refuses keeps the old label, as the XML keeps the old name.
				e.CancelEdit = true;
				MessageBox.Show("エラー:" + ex.Message);
			}
		}
		
		/// <summary>
		/// ツリーのアイテムをドラッグアンドドロップで移動、コピー
		/// </summary>
		void treeViewEx1_ItemCopied(object sender, TreeViewEx.TrExItemArgs e)
		{
			try
			{
				XmlNode node;
				if (e.srcNode.Parent != null)
				{
					// The source element is found by names: a field under its group, or a group at
					// the top level.
					node = tempElement[e.srcNode.Parent.Text][e.srcNode.Text];
				}
				else
				{
					node = tempElement[e.srcNode.Text];
				}

				if (!e.Move)
				{
					// Clone copies the element with its children; without it the node itself is
					// moved, because DOM insert calls take a node out of its old place first.
					node = node.Clone();
				}


				if (e.targetNode.Parent != null && e.srcNode.Parent != null)
				{
					// A field dropped onto a field goes right after the target field, as in the tree.
					tempElement[e.targetNode.Parent.Text].InsertAfter(node, tempElement[e.targetNode.Parent.Text][e.targetNode.Text]);

				}
				else if (e.targetNode.Parent != null)
				{
					// A group dropped onto a field is placed after that field's group, at the top
					// level.
					tempElement.InsertAfter(node, tempElement[e.targetNode.Parent.Text]);
				}
				else if (e.srcNode.Parent == null)
				{
					// A group dropped onto a group goes before it, as in the tree.
					tempElement.InsertBefore(node, tempElement[e.targetNode.Text]);
				}
				else
				{
					// A record dropped onto a group becomes its first child. When the group is
					// empty, ChildNodes[0] is null and InsertBefore appends instead.
					tempElement[e.targetNode.Text].InsertBefore(node, tempElement[e.targetNode.Text].ChildNodes[0]);
				}

			}
			catch (Exception ex)
			{
				MessageBox.Show("エラー:" + ex.Message);
			}
		}
		
		#endregion

		#region デザイナ

		/// <summary>
		/// Disposes the designer container, which owns the tooltip, before the form's own
		/// resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The "/" PathSeparator set here is what RemoveButton_Click relies on when splitting
		/// FullPath, and the OK and Cancel buttons carry the DialogResult values read on closing.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XmlNodeDlg));
			this.DownButton = new System.Windows.Forms.Button();
			this.UpButton = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			this.OKButton = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.RenameButton = new System.Windows.Forms.Button();
			this.RemoveButton = new System.Windows.Forms.Button();
			this.treeViewEx1 = new TreeViewEx();
			this.SuspendLayout();
			// 
			// DownButton
			// 
			this.DownButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.DownButton.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.DownButton.Location = new System.Drawing.Point(277, 56);
			this.DownButton.Name = "DownButton";
			this.DownButton.Size = new System.Drawing.Size(80, 29);
			this.DownButton.TabIndex = 4;
			this.DownButton.Text = "￤ ⇩ ￤";
			this.toolTip1.SetToolTip(this.DownButton, "下へ移動");
			this.DownButton.UseVisualStyleBackColor = true;
			this.DownButton.Click += new System.EventHandler(this.DownButton_Click);
			// 
			// UpButton
			// 
			this.UpButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.UpButton.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.UpButton.Location = new System.Drawing.Point(277, 26);
			this.UpButton.Name = "UpButton";
			this.UpButton.Size = new System.Drawing.Size(80, 27);
			this.UpButton.TabIndex = 5;
			this.UpButton.Text = "￤ ⇧ ￤";
			this.toolTip1.SetToolTip(this.UpButton, "上へ移動");
			this.UpButton.UseVisualStyleBackColor = true;
			this.UpButton.Click += new System.EventHandler(this.UpButton_Click);
			// 
			// cancel
			// 
			this.cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(277, 262);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(83, 23);
			this.cancel.TabIndex = 17;
			this.cancel.Text = "キャンセル(&E)";
			this.toolTip1.SetToolTip(this.cancel, "変更をキャンセルし終了");
			this.cancel.UseVisualStyleBackColor = true;
			// 
			// OKButton
			// 
			this.OKButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKButton.Location = new System.Drawing.Point(277, 227);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(83, 23);
			this.OKButton.TabIndex = 16;
			this.OKButton.Text = "決定";
			this.toolTip1.SetToolTip(this.OKButton, "変更を保存し終了");
			this.OKButton.UseVisualStyleBackColor = true;
			// 
			// RenameButton
			// 
			this.RenameButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.RenameButton.Location = new System.Drawing.Point(277, 126);
			this.RenameButton.Name = "RenameButton";
			this.RenameButton.Size = new System.Drawing.Size(80, 23);
			this.RenameButton.TabIndex = 18;
			this.RenameButton.Text = "名称変更";
			this.toolTip1.SetToolTip(this.RenameButton, "名称変更");
			this.RenameButton.UseVisualStyleBackColor = true;
			this.RenameButton.Click += new System.EventHandler(this.RenameButton_Click);
			// 
			// RemoveButton
			// 
			this.RemoveButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.RemoveButton.Location = new System.Drawing.Point(277, 156);
			this.RemoveButton.Name = "RemoveButton";
			this.RemoveButton.Size = new System.Drawing.Size(80, 23);
			this.RemoveButton.TabIndex = 19;
			this.RemoveButton.Text = "削除";
			this.toolTip1.SetToolTip(this.RemoveButton, "アイテムを削除");
			this.RemoveButton.UseVisualStyleBackColor = true;
			this.RemoveButton.Click += new System.EventHandler(this.RemoveButton_Click);
			// 
			// treeViewEx1
			// 
			this.treeViewEx1.AllowDrop = true;
			this.treeViewEx1.AlternatingRowColor = System.Drawing.Color.PowderBlue;
			this.treeViewEx1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.treeViewEx1.BackColor = System.Drawing.Color.White;
			this.treeViewEx1.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
			this.treeViewEx1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.treeViewEx1.FullRowSelect = true;
			this.treeViewEx1.HideSelection = false;
			this.treeViewEx1.ImageKey = "StyleSheet(css)_7483_24x.png";
			this.treeViewEx1.Indent = 15;
			this.treeViewEx1.LabelEdit = true;
			this.treeViewEx1.Location = new System.Drawing.Point(12, 12);
			this.treeViewEx1.Name = "treeViewEx1";
			this.treeViewEx1.PathSeparator = "/";
			this.treeViewEx1.SelectedImageIndex = 0;
			this.treeViewEx1.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
			this.treeViewEx1.ShowLines = false;
			this.treeViewEx1.Size = new System.Drawing.Size(259, 273);
			this.treeViewEx1.TabIndex = 20;
			this.treeViewEx1.ItemCopied += new System.EventHandler<TreeViewEx.TrExItemArgs>(this.treeViewEx1_ItemCopied);
			this.treeViewEx1.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewEx1_AfterLabelEdit);
			// 
			// XmlNodeDlg
			// 
			this.AcceptButton = this.OKButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancel;
			this.ClientSize = new System.Drawing.Size(362, 290);
			this.Controls.Add(this.treeViewEx1);
			this.Controls.Add(this.RemoveButton);
			this.Controls.Add(this.RenameButton);
			this.Controls.Add(this.cancel);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.UpButton);
			this.Controls.Add(this.DownButton);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(378, 328);
			this.Name = "XmlNodeDlg";
			this.Text = "レコードリスト設定";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XmlNodeDlg_FormClosing);
			this.Load += new System.EventHandler(this.XmlNodeDlg_Load);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
