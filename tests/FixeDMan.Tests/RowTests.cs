using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using FixeDMan;

/// <summary>Insert, delete and the new-row line keep the grid and MainForm.records one-to-one.</summary>
[Collection("forms")]
public class RowTests
{
    static void Save(MainForm main)
    {
        Ui.Click(main, "OverWriteSaveToolStripMenuItem");
    }

    [Fact]
    public void InsertAddsOneSpaceFilledRecordAtTheCurrentRow() => Ui.Run(() =>
    {
        var main = Ui.Start();
        try
        {
            string file = Ui.DataFile("A001", "A002", "A003");
            Ui.Drop(main, file);
            Ui.Grid(main).CurrentCell = Ui.Grid(main)[0, 1];
            Ui.Click(main, "InsertToolStripMenuItem");
            Assert.Equal(4, MainForm.records.Count);
            Assert.Equal(new[] { "A001", "", "A002", "A003" }, Ui.Column(main, 0));
            Save(main);
            Assert.Equal(new[] { "A001", "    ", "A002", "A003" }, Ui.Ids(file));
            Assert.Equal(4 + 4 * 16, new FileInfo(file).Length);
            Assert.Equal(Enumerable.Repeat((byte)0x20, 16), File.ReadAllBytes(file).Skip(4 + 16).Take(16));
        }
        finally { Ui.Stop(main); }
    });

    [Fact]
    public void DeleteRemovesExactlyTheSelectedRows() => Ui.Run(() =>
    {
        var main = Ui.Start();
        try
        {
            string file = Ui.DataFile("A001", "A002", "A003", "A004");
            Ui.Drop(main, file);
            var grid = Ui.Grid(main);
            grid.CurrentCell = grid[0, 1];
            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            grid.Rows[2].Selected = true;
            Ui.Click(main, "DeleteToolStripMenuItem");
            Assert.Equal(new[] { "A001", "A004" }, Ui.Column(main, 0));
            Save(main);
            Assert.Equal(new[] { "A001", "A004" }, Ui.Ids(file));
        }
        finally { Ui.Stop(main); }
    });
}
