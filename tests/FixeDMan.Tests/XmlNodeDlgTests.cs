/*
 * Checks that XmlNodeDlg, opened from the record settings dialog, edits its tree view and its
 * working XML element together. After each move, removal, rename and drop, both are rendered in
 * one group{record,...} form and compared. The answers are queued before the menu click because
 * the dialogs are modal. The RecordSetting answer queues the XmlNodeDlg answer, then presses
 * RecordListButton and OKButton. Afterwards the main window's node combo box must list the edited
 * layout.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using FixeDMan;

[Collection("forms")]
public class XmlNodeDlgTests
{
    /// <summary>
    /// Three groups: only G1/B carries attributes and a field, which the rename checks need kept,
    /// and G3 holds one record, so removing it also removes the group.
    /// </summary>
    const string Groups =
        "<G1><A /><B RecordOffset=\"4\" BigEndian=\"true\"><field name=\"f\" start=\"1\" byte=\"1\" attribute=\"X\" datatype=\"String\" value=\"\" /></B><C /></G1>" +
        "<G2><D /><E /></G2><G3><F /></G3>";

    static string Tree(TreeView tree)
    {
        // Renders the top-level nodes as Name{child,child}, joined by spaces, e.g. G1{A,B,C}
        // G2{D,E}; Xml renders the element the same way so both strings compare directly.
        return string.Join(" ", tree.Nodes.Cast<TreeNode>().Select(g => g.Text + "{" + string.Join(",", g.Nodes.Cast<TreeNode>().Select(n => n.Text)) + "}"));
    }

    static string Xml(XmlElement root)
    {
        return string.Join(" ", root.ChildNodes.Cast<XmlElement>().Select(g => g.Name + "{" + string.Join(",", g.ChildNodes.Cast<XmlElement>().Select(n => n.Name)) + "}"));
    }

    static TreeNode Node(TreeView tree, string path)
    {
        // A path is "group" or "group/record"; First throws when nothing matches, which fails the
        // step.
        string[] p = path.Split('/');
        var g = tree.Nodes.Cast<TreeNode>().First(n => n.Text == p[0]);
        return p.Length == 1 ? g : g.Nodes.Cast<TreeNode>().First(n => n.Text == p[1]);
    }

    /// <summary>Edits a label as a user does: the label editor opens, the name is typed and Enter ends it.</summary>
    static void Rename(TreeView tree, string path, string name)
    {
        Node(tree, path).BeginEdit();
        // BeginEdit puts a TextBox among the tree's controls, and calling the tree's
        // LabelEditFinished handler through reflection commits it as Enter would.
        var box = tree.Controls.OfType<TextBox>().First();
        box.Text = name;
        Ui.Call(tree, "LabelEditFinished", box, EventArgs.Empty);
    }

    /// <summary>Drops one node on another, as the mouse does at the end of a drag.</summary>
    static void Drop(TreeView tree, string path, string onto)
    {
        var target = Node(tree, onto);
        // The point lies 2 pixels inside the target's bounds and is converted to screen
        // coordinates, as DragEventArgs carries them, so the tree's hit test lands on the target.
        var at = tree.PointToScreen(new System.Drawing.Point(target.Bounds.X + 2, target.Bounds.Y + 2));
        Ui.Call(tree, "OnDragDrop", new DragEventArgs(new DataObject(Node(tree, path)), 0, at.X, at.Y, DragDropEffects.All, DragDropEffects.Copy));
    }

    [Fact]
    public void EditsKeepTheTreeAndTheXmlAlike() => Ui.Run(() =>
    {
        var main = Ui.Start(Groups, "G1/B");
        try
        {
            Ui.Answer<RecordSetting>(setting =>
            {
                Ui.Answer<XmlNodeDlg>(dlg =>
                {
                    var tree = Ui.Get<TreeViewEx>(dlg, "treeViewEx1");
                    var xml = Ui.Get<XmlElement>(dlg, "tempElement");
                    // Each step selects a node, clicks a dialog button and requires the tree and
                    // the XML to read the same expected string.
                    Action<string, string, string> step = (path, button, expected) =>
                    {
                        tree.SelectedNode = Node(tree, path);
                        Ui.Get<Button>(dlg, button).PerformClick();
                        Assert.Equal(expected, Tree(tree));
                        Assert.Equal(expected, Xml(xml));
                    };
                    // a group's last field removed takes the group with it
                    step("G3/F", "RemoveButton", "G1{A,B,C} G2{D,E}");
                    step("G1/B", "UpButton", "G1{B,A,C} G2{D,E}");
                    step("G1/B", "DownButton", "G1{A,B,C} G2{D,E}");
                    // Down on a group's last record carries it to the start of the next group; Up
                    // on that first record brings it back.
                    step("G1/C", "DownButton", "G1{A,B} G2{C,D,E}");
                    step("G2/C", "UpButton", "G1{A,B,C} G2{D,E}");
                    step("G2", "UpButton", "G2{D,E} G1{A,B,C}");
                    step("G2", "DownButton", "G1{A,B,C} G2{D,E}");
                    step("G2/E", "RemoveButton", "G1{A,B,C} G2{D}");
                    // a first field moved up into an empty group, and back
                    step("G2/D", "UpButton", "G1{A,B,C,D} G2{}");
                    step("G2", "UpButton", "G2{} G1{A,B,C,D}");
                    step("G1/A", "UpButton", "G2{A} G1{B,C,D}");
                    step("G2/A", "DownButton", "G2{} G1{A,B,C,D}");
                    step("G2", "DownButton", "G1{A,B,C,D} G2{}");
                    step("G1/D", "DownButton", "G1{A,B,C} G2{D}");

                    // the selected record, then its group
                    Rename(tree, "G1/B", "B2");
                    Rename(tree, "G1", "H1");
                    Assert.Equal("H1{A,B2,C} G2{D}", Tree(tree));
                    Assert.Equal("H1{A,B2,C} G2{D}", Xml(xml));
                    // The renamed element keeps the old one's attributes and its field child.
                    Assert.Equal("true", ((XmlElement)xml["H1"]["B2"]).GetAttribute("BigEndian"));
                    Assert.Equal(1, xml["H1"]["B2"].ChildNodes.Count);
                    // a name that is no XML name is refused, and the label keeps the old one
                    Rename(tree, "H1/C", "C 2");
                    Assert.Equal("H1{A,B2,C} G2{D}", Tree(tree));
                    Assert.Equal("H1{A,B2,C} G2{D}", Xml(xml));
                    // The refused name shows exactly one message box, which the Ui timer records
                    // and closes.
                    Assert.Single(Ui.Messages);
                    Ui.Messages.Clear();

                    // a Ctrl-drag copies, read from the keys held as Mono's drag events carry none
                    Ui.HoldCtrl(true);
                    try { Drop(tree, "H1/B2", "G2/D"); }
                    finally { Ui.HoldCtrl(false); }
                    Assert.Equal("H1{A,B2,C} G2{D,B2}", Tree(tree));
                    Assert.Equal("H1{A,B2,C} G2{D,B2}", Xml(xml));
                    // a group dragged onto a group goes before it; the tree then removes the moved node
                    var moved = Node(tree, "G2");
                    Drop(tree, "G2", "H1");
                    moved.Remove();
                    Assert.Equal("G2{D,B2} H1{A,B2,C}", Tree(tree));
                    Assert.Equal("G2{D,B2} H1{A,B2,C}", Xml(xml));

                    Ui.Get<Button>(dlg, "OKButton").PerformClick();
                });
                Ui.Get<Button>(setting, "RecordListButton").PerformClick();
                Ui.Get<Button>(setting, "OKButton").PerformClick();
            });
            Ui.Click(main, "RecordSettingMenuItem");
            Assert.Empty(Ui.Messages);
            var combo = Ui.Get<ToolStripComboBox>(main, "NodeNameComboBox");
            // Paths follow the final XML order: G2 first after the group drop, B2 in both groups,
            // and the selection follows G1/B through its renames to H1/B2.
            Assert.Equal(new[] { "G2/D", "G2/B2", "H1/A", "H1/B2", "H1/C" }, combo.Items.Cast<string>());
            Assert.Equal("H1/B2", combo.Text);
        }
        finally { Ui.Stop(main); }
    });
}
