/*
 * Checks the main grid's clipboard commands through menu clicks. Copied rows paste over the rows
 * below the current one, into every field's bytes. Cut rows are removed once and their data pasted
 * over or inserted at the current row. Tab-separated text pastes across columns. Cutting a single
 * cell puts its text on the clipboard. Select all covers every data row. Saving and rereading the
 * file checks that the row changes reach the data.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using FixeDMan;

[Collection("forms")]
public class PasteTests
{
    /// <summary>
    /// The current cell is set first, since moving it changes the selection, and the wanted rows
    /// are selected after clearing.
    /// </summary>
    static void SelectRows(DataGridView grid, params int[] rows)
    {
        grid.CurrentCell = grid[0, rows[0]];
        grid.ClearSelection();
        foreach (int r in rows) grid.Rows[r].Selected = true;
    }

    [Fact]
    public void CopiedRowsPasteOverOtherRowsAndIntoTheirBytes() => Ui.Run(() =>
    {
        var main = Ui.Start();
        try
        {
            string file = Ui.DataFile("A001", "A002", "A003", "A004");
            Ui.Drop(main, file);
            var grid = Ui.Grid(main);
            SelectRows(grid, 0, 1);
            Ui.Click(main, "CopyToolStripMenuItem");
            grid.CurrentCell = grid[0, 2];
            // Pasting two copied rows at row 2 overwrites rows 2 and 3.
            Ui.Click(main, "PasteToolStripMenuItem");
            Assert.Empty(Ui.Messages);
            Ui.Click(main, "OverWriteSaveToolStripMenuItem");
            Assert.Equal(new[] { "A001", "A002", "A001", "A002" }, Ui.Ids(file));
            // every field, the Float RATE too, is pasted into its bytes
            Assert.Equal(MainForm.records[0], MainForm.records[2]);
            Assert.Equal(MainForm.records[1], MainForm.records[3]);

            Clipboard.SetText("X9\tabc");
            grid.CurrentCell = grid[0, 3];
            // Clipboard text fills columns left to right from the current cell. "abc" in the
            // numeric column leaves that field's two bytes at zero.
            Ui.Click(main, "PasteToolStripMenuItem");
            Assert.Equal("X9", Ui.Column(main, 0)[3].Trim());
            Assert.Equal(new byte[] { 0, 0 }, MainForm.records[3].Skip(4).Take(2));
        }
        finally { Ui.Stop(main); }
    });

    [Fact]
    public void CutRowsMoveOverOtherRows() => Ui.Run(() =>
    {
        var main = Ui.Start();
        try
        {
            string file = Ui.DataFile("A001", "A002", "A003", "A004");
            Ui.Drop(main, file);
            var grid = Ui.Grid(main);
            SelectRows(grid, 2, 3);
            Ui.Click(main, "CutToolStripMenuItem");
            grid.CurrentCell = grid[0, 0];
            // The cut rows 2 and 3 are removed and written over rows 0 and 1, so two records
            // remain.
            Ui.Click(main, "PasteToolStripMenuItem");
            Assert.Empty(Ui.Messages);
            Ui.Click(main, "OverWriteSaveToolStripMenuItem");
            Assert.Equal(new[] { "A003", "A004" }, Ui.Ids(file));
            Assert.Equal(new[] { "A003", "A004" }, Ui.Column(main, 0));
        }
        finally { Ui.Stop(main); }
    });

    [Fact]
    public void CutRowsMoveOnceFromTheTopSelectedRowAndCutCellsKeepTheirText() => Ui.Run(() =>
    {
        var main = Ui.Start();
        try
        {
            string file = Ui.DataFile("A001", "A002", "A003", "A004", "A005");
            Ui.Drop(main, file);
            var grid = Ui.Grid(main);
            SelectRows(grid, 3, 4);
            Ui.Click(main, "CutToolStripMenuItem");
            grid.CurrentCell = grid[0, 0];
            // Inserting the cut rows 3 and 4 at row 0 moves them to the top.
            Ui.Click(main, "InsPasteStripMenuItem");
            Assert.Equal(new[] { "A004", "A005", "A001", "A002", "A003" }, Ui.Column(main, 0));
            SelectRows(grid, 0);
            Ui.Click(main, "CutToolStripMenuItem");
            grid.CurrentCell = grid[0, 3];
            // Removing row 0 shifts the rows up, and the cut row goes in before A002, the row the
            // current cell was on, now at index 2.
            Ui.Click(main, "InsPasteStripMenuItem");
            Assert.Equal(new[] { "A005", "A001", "A004", "A002", "A003" }, Ui.Column(main, 0));

            SelectRows(grid, 3, 4);
            Ui.Click(main, "CutToolStripMenuItem");
            grid.CurrentCell = grid[0, 0];
            Ui.Click(main, "PasteToolStripMenuItem");
            grid.CurrentCell = grid[0, 0];
            // Cut rows move once. After the first paste leaves A002, A003, A004, a second paste
            // removes no further rows.
            Ui.Click(main, "PasteToolStripMenuItem");
            Assert.Empty(Ui.Messages);
            Ui.Click(main, "OverWriteSaveToolStripMenuItem");
            Assert.Equal(new[] { "A002", "A003", "A004" }, Ui.Ids(file));

            grid.CurrentCell = grid[0, 2];
            grid.ClearSelection();
            grid[0, 2].Selected = true;
            Ui.Click(main, "CutToolStripMenuItem");
            Assert.Equal("A004", Clipboard.GetText());
            // A cut cell's text goes to the clipboard and the cell is left showing 0.
            Assert.Equal("0", Ui.Column(main, 0)[2].Trim());
        }
        finally { Ui.Stop(main); }
    });

    [Fact]
    public void CopiedRowsAreInsertedAtTheCurrentRowAndSelectAllTakesEveryRow() => Ui.Run(() =>
    {
        var main = Ui.Start();
        try
        {
            string file = Ui.DataFile("A001", "A002", "A003");
            Ui.Drop(main, file);
            var grid = Ui.Grid(main);
            SelectRows(grid, 2);
            Ui.Click(main, "CopyToolStripMenuItem");
            grid.CurrentCell = grid[0, 0];
            // Copied rows are inserted before the current row, and nothing is removed.
            Ui.Click(main, "InsPasteStripMenuItem");
            Assert.Equal(new[] { "A003", "A001", "A002", "A003" }, Ui.Column(main, 0));
            Ui.Click(main, "OverWriteSaveToolStripMenuItem");
            Assert.Equal(new[] { "A003", "A001", "A002", "A003" }, Ui.Ids(file));

            Ui.Click(main, "SelectAllToolStripMenuItem");
            // every row but the new-row line
            Assert.Equal((grid.RowCount - 1) * grid.ColumnCount, grid.SelectedCells.Count);
            Assert.Empty(Ui.Messages);
        }
        finally { Ui.Stop(main); }
    });
}
