/*
 * A TreeView that draws its own rows, giving each top-level group a banded colour plus an expand
 * glyph and folder icon, and that moves or copies nodes by drag and drop. OnItemDrag starts the
 * drag and blocks in DoDragDrop. Meanwhile OnDragOver picks Copy or Move and rejects bad targets.
 * OnDragDrop inserts a clone and raises ItemCopied. Only after DoDragDrop returns a Move does
 * OnItemDrag remove the original. So the clone always exists before the source goes away, and an
 * ItemCopied handler still sees the source in the tree.
 */
namespace FixeDMan
{
    using System.Windows.Forms;
    using System.Drawing;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;

    public class TreeViewEx : TreeView
    {
        private Image Icon;

        public TreeViewEx()
        {
            // InitializeComponent turns on AllowDrop and OwnerDrawText; without them the drag
            // handlers and OnDrawNode would not run.
            InitializeComponent();
            this.ImageList = new ImageList();
            // The order sets the indexes DrawNodeIcon relies on: 0 is the group icon, 1 the
            // expanded glyph, 2 the collapsed glyph.
            this.ImageList.Images.Add(Properties.Resources.FileGroup_10135_16x);
            this.ImageList.Images.Add(Properties.Resources.GlyphDown);
            this.ImageList.Images.Add(Properties.Resources.GlyphRight);
            // Only a starting value; DrawNodeIcon replaces it with a glyph before each use.
            this.Icon = Properties.Resources.expander_16xMD;
        }

        public Color AlternatingRowColor { get; set; }

        public Color SelectionBackColor { get; set; }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {

            int chkNumber;
            // A child takes its parent's index, so a whole group, parent and children, shares one
            // band colour.
            if (e.Node.Parent != null)
            {
                chkNumber = e.Node.Parent.Index;
            }
            else
            {
                chkNumber = e.Node.Index;
            }

            // Odd groups get the alternating colour, e.g. index 1 and 3; index 0 and 2 stay white.
            // Setting a node's colour repaints it (under Mono every time, which drew without end),
            // so it is set only when it changes.
            Color backColor = (chkNumber % 2) == 1 ? this.AlternatingRowColor : Color.White;
            if (e.Node.BackColor != backColor)
            {
                e.Node.BackColor = backColor;
            }

            if (e.Node.IsVisible == true)
            {
                // The fill starts at x 0 and spans the control's width, so the band also covers
                // the indent left of the text bounds.
                Rectangle rect = new Rectangle(new Point(0, e.Bounds.Top), new Size(this.Width, e.Bounds.Height));
                using (SolidBrush brush = new SolidBrush(e.Node.BackColor))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }

                //選択されたときに枠を出す
                using (Pen p = new Pen(Color.DarkBlue))
                {
                    if ((e.State & TreeNodeStates.Hot) == TreeNodeStates.Hot)
                    {
                        // マウスが上に来たときに枠を描く
                        e.Graphics.DrawRectangle(p, new Rectangle(e.Bounds.Location, new Size(e.Bounds.Width - 1, e.Bounds.Height - 1)));
                    }

                    // 選択項目の場合は背景を指定色で塗る
                    if (e.Node == e.Node.TreeView.SelectedNode)
                    {
                        using (SolidBrush brush = new SolidBrush(this.SelectionBackColor))
                        {
                            e.Graphics.FillRectangle(brush, rect);
                        }
                    }
                }

                //ノードにアイコン追加
                DrawNodeIcon(e);

                //ノードテキスト
                using (SolidBrush brush = new SolidBrush(this.ForeColor))
                {
                    // Text is drawn 4 pixels in from the bounds' left and 1 pixel down, in the
                    // control's own font and colour.
                    e.Graphics.DrawString(
                                    e.Node.Text,
                                    this.Font,
                                    brush,
                                    e.Bounds.Left + 4,
                                    e.Bounds.Top + 1
                               );
                }
            }
            // Raises DrawNode for any subscribers after the custom drawing.
            base.OnDrawNode(e);
        }

        private void DrawNodeIcon(DrawTreeNodeEventArgs e)
        {
            // Only top-level group nodes get the glyph and icon; children show text alone.
            if (e.Node.Level > 0)
            {
                return;
            }

            if (e.Node.IsExpanded)
            {
                Icon = ImageList.Images[1];
            }
            else
            {
                Icon = ImageList.Images[2];
            }

            int x = this.Margin.Size.Width;
            // Centres the glyph on the row, 1 pixel up: for a row at Y 20 with height 18 and a
            // 16-pixel glyph, y is 20 + 9 - 8 - 1 = 20.
            int y = e.Bounds.Y + e.Bounds.Height / 2 - Icon.Height / 2 - 1;

            e.Graphics.DrawImage(
              Icon,
              new Rectangle(x, y, Icon.Width, Icon.Height),
              new Rectangle(0, 0, Icon.Width, Icon.Height),
              GraphicsUnit.Pixel);

            // The group icon sits 2 pixels right of the glyph and is drawn at the glyph's size,
            // not its own.
            e.Graphics.DrawImage(
              this.ImageList.Images[0],
              new Rectangle(x + Icon.Width + 2, y, Icon.Width, Icon.Height),
              new Rectangle(0, 0, Icon.Width, Icon.Height),
              GraphicsUnit.Pixel);

        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            try
            {
                base.OnItemDrag(e);

                // Selecting and focusing first makes the dragged node the highlighted one while
                // the drag runs.
                this.SelectedNode = (TreeNode)e.Item;

                this.Focus();

                DragDropEffects effect = this.DoDragDrop(e.Item, DragDropEffects.All);
                // After a Move drop, the original node is removed from wherever it stands.
                if ((effect & DragDropEffects.Move) == DragDropEffects.Move)
                {
                    ((TreeNode)e.Item).Remove();
                }
            }
            catch (Exception ex)
            {
                // Any failure during the drag is shown in a message box rather than passed to the
                // caller.
                MessageBox.Show("エラー:" + ex.Message);
            }
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            try
            {
                base.OnDragOver(e);

                if (e.Data.GetDataPresent(typeof(System.Windows.Forms.TreeNode)))
                {
                    // The Ctrl key selects Copy when Copy is allowed. It is read from ModifierKeys,
                    // as Mono's drag events report no keys held in KeyState.
                    if ((Control.ModifierKeys & Keys.Control) == Keys.Control &&
                            (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
                    {
                        // Ctrlキーが押されていればCopy
                        e.Effect = DragDropEffects.Copy;
                    }
                    else if ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                    {
                        // Move
                        e.Effect = DragDropEffects.Move;
                    }
                    else
                    {
                        // Effectを無しに設定
                        e.Effect = DragDropEffects.None;
                    }
                }
                else
                {
                    // Effectを無しに設定
                    e.Effect = DragDropEffects.None;
                }

                // 移動できないポイントで除外
                if (e.Effect != DragDropEffects.None)
                {
                    // The candidate drop target is the node under the cursor; the event reports
                    // screen coordinates, so they are converted to client ones first.
                    System.Windows.Forms.TreeNode targetNode;
                    System.Drawing.Point targetPoint;
                    System.Windows.Forms.TreeNode sourceNode;

                    // 移動先のノードを取得する
                    targetPoint = this.PointToClient(new System.Drawing.Point(e.X, e.Y));
                    targetNode = this.GetNodeAt(targetPoint);

                    // ドラッグされているノードを取得する
                    sourceNode = (System.Windows.Forms.TreeNode)e.Data.GetData(typeof(System.Windows.Forms.TreeNode));


                    // ドロップ先が存在するかどうか
                    if ((targetNode != null) &&
                                // ドロップ先が自分でないかどうか
                                (targetNode != sourceNode) &&
                                // ドロップ先が子供ノードでないかどうか
                                (IsChildNode(sourceNode, targetNode) == false))
                    {
                        // Selecting the target highlights it as the drop location while the cursor
                        // moves; OnDragDrop later selects the new node instead.
                        if (targetNode.IsSelected == false)
                        {
                            // NodeのSelectedはMouseなどで選択しない場合...
                            // プログラムで設定する場合はTrueにならないののでSelectedNodeを設定
                            this.SelectedNode = targetNode;
                        }
                    }
                    else
                    {
                        // Effectを無しに設定
                        e.Effect = DragDropEffects.None;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            try
            {
                base.OnDragDrop(drgevent);

                // ドラッグされているデータがTreeNode型かどうか調べる
                if (drgevent.Data.GetDataPresent(typeof(System.Windows.Forms.TreeNode)))
                {
                    System.Windows.Forms.TreeNode sourceNode;
                    System.Windows.Forms.TreeNode targetNode;
                    System.Drawing.Point targetPoint;

                    // ドラッグされているノードを取得する
                    sourceNode = (System.Windows.Forms.TreeNode)drgevent.Data.GetData(typeof(System.Windows.Forms.TreeNode));

                    // 移動先のノードを取得する
                    targetPoint = this.PointToClient(new System.Drawing.Point(drgevent.X, drgevent.Y));
                    targetNode = this.GetNodeAt(targetPoint);

                    // ドロップ先が存在するかどうか
                    if ((targetNode != null) &&
                            // ドロップ先が自分でないかどうか
                            (targetNode != sourceNode))
                    {
                        // 移動先のノードにコピーを追加
                        // ドラッグされているものと同じ型のノードにする
                        System.Windows.Forms.TreeNode newNode = (System.Windows.Forms.TreeNode)sourceNode.Clone();

                        //移動元が子供ノードか
                        if (sourceNode.Parent != null)
                        {

                            // A child dropped on another child goes just after it under the same
                            // parent; dropped on a group, it becomes that group's first child.
                            if (targetNode.Parent != null)
                            {                                //軸ノード
                                targetNode.Parent.Nodes.Insert(targetNode.Index + 1, newNode);
                            }
                            else
                            {
                                targetNode.Nodes.Insert(0, newNode);
                            }
                            // 子供ノードツリーを先に展開する
                            targetNode.Expand();
                        }
                        else
                        {

                            // A group dropped on a child goes just after that child's group;
                            // dropped on a group, it takes that group's index and lands before it.
                            // With roots [A, B, C], C dropped on A gives [C', A, B, C], and the
                            // Move in OnItemDrag leaves [C', A, B].
                            if (targetNode.Parent != null)
                            {                                //軸ノード
                                this.Nodes.Insert(targetNode.Parent.Index + 1, newNode);
                            }
                            else
                            {
                                this.Nodes.Insert(targetNode.Index, newNode);
                            }
                            // 子供ノードツリーを先に展開する
                            newNode.Expand();
                        }

                        // 追加したノードで選択したように見せかける
                        this.SelectedNode = newNode;

                        TrExItemArgs args = new TrExItemArgs();
                        args.targetNode = targetNode;
                        args.srcNode = sourceNode;
                        // Move is worked out again with the same Ctrl rule as OnDragOver, so
                        // handlers learn whether the source will be removed.
                        args.Move = ((Control.ModifierKeys & Keys.Control) != Keys.Control &&
                               (drgevent.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move);
                        // Lets the owner bring its own data in line with the tree.
                        ItemCopied(this, args);

                    }
                    else
                    {
                        // Effectを無しに設定
                        drgevent.Effect = DragDropEffects.None;
                    }
                }
                else
                {
                    // Effectを無しに設定
                    drgevent.Effect = DragDropEffects.None;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }

        // Child-Nodeチェック関数
        private static bool IsChildNode(TreeNode parentNode, TreeNode childNode)
        {
            // Walks up from childNode through its ancestors. For A > B > C, IsChildNode(A, C)
            // steps from C to B and finds A as B's parent, so it returns true; reaching a root
            // returns false.
            if (childNode.Parent == parentNode)
                return true;

            if (childNode.Parent == null)
                return false;

            // 再帰
            return IsChildNode(parentNode, childNode.Parent);
        }

        /// <summary>
        /// srcNode is the original dragged node, not the clone inserted into the tree.
        /// </summary>
        public class TrExItemArgs : EventArgs
        {
            public TreeNode targetNode;
            public TreeNode srcNode;
            public Boolean Move;

        }

        public event EventHandler<TrExItemArgs> ItemCopied;

        private IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TreeViewEx
            // 
            this.AllowDrop = true;
            this.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.FullRowSelect = true;
            this.Indent = 25;
            this.LabelEdit = true;
            this.LineColor = System.Drawing.Color.Black;
            this.PathSeparator = "/";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
