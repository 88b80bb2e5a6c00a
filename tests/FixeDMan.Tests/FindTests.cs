/*
 * Checks FindDlg's search and replace on the main grid: which cell a forward or backward search
 * lands on, how it wraps past the last or first row back to the start row, the message when
 * nothing matches, and that a replace changes only the matched part and the record bytes, cut to
 * the field's width.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using FixeDMan;

[Collection("forms")]
public class FindTests
{
    /// <summary>
    /// Sets the search text, clicks the forward or backward button and pumps messages so the
    /// dialog's work completes.
    /// </summary>
    static void Find(FindDlg dlg, string text, bool next)
    {
        Ui.Get<ComboBox>(dlg, "FindComboBox").Text = text;
        Ui.Get<Button>(dlg, next ? "FindNext" : "FindPrev").PerformClick();
        Ui.Pump(100);
    }

    [Fact]
    public void NextAndPreviousCompareTheFirstAndLastColumnOfOtherRows() => Ui.Run(() =>
    {
        var main = Ui.Start();
        try
        {
            Ui.Drop(main, Ui.DataFile("A001", "A002", "A003"));
            Ui.Type(main, 1, 4, "ZZ");
            var grid = Ui.Grid(main);
            Ui.Click(main, "FindToolStripMenuItem");
            var dlg = Ui.Get<FindDlg>(main, "findDlg");
            // Opened from the Find menu, the dialog hides the replace box.
            Assert.False(Ui.Get<ComboBox>(dlg, "ReplaceComboBox").Visible);

            grid.CurrentCell = grid[1, 0];
            Find(dlg, "A002", true);
            Assert.Equal(new[] { 0, 1 }, new[] { grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex });

            // after the wrap, the start row's cells before (or after) the start cell
            grid.CurrentCell = grid[1, 0];
            // The search wraps past the last row and finds the start row's column 0, which lies
            // before the start cell.
            Find(dlg, "A001", true);
            Assert.Equal(new[] { 0, 0 }, new[] { grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex });
            grid.CurrentCell = grid[0, 1];
            // Searching backward from column 0 wraps and finds column 4 of the same row, where
            // "ZZ" was typed.
            Find(dlg, "ZZ", false);
            Assert.Equal(new[] { 4, 1 }, new[] { grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex });

            grid.CurrentCell = grid[0, 2];
            Find(dlg, "ZZ", false);
            Assert.Equal(new[] { 4, 1 }, new[] { grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex });

            grid.CurrentCell = grid[1, 2];
            // Searching backward from row 2 reaches column 0 of row 0.
            Find(dlg, "A001", false);
            Assert.Equal(new[] { 0, 0 }, new[] { grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex });

            grid.CurrentCell = grid[0, 0];
            Find(dlg, "NOPE", true);
            Assert.Equal(new[] { "見つかりませんでした" }, Ui.Messages);
            dlg.Close();
        }
        finally { Ui.Stop(main); }
    });

    [Fact]
    public void ReplaceChangesThePartFoundAndTheRecordBytes() => Ui.Run(() =>
    {
        var main = Ui.Start();
        try
        {
            Ui.Drop(main, Ui.DataFile("A001", "A002"));
            var grid = Ui.Grid(main);
            Ui.Click(main, "ReplaceToolStripMenuItem");
            var dlg = Ui.Get<FindDlg>(main, "findDlg");
            Ui.Get<ComboBox>(dlg, "ReplaceComboBox").Text = "B9";
            grid.CurrentCell = grid[4, 0];
            // The search starts after the last cell of row 0, so it first matches row 1's ID. Only
            // the matched "A0" becomes "B9", giving "B902" in both the grid and the record bytes.
            Find(dlg, "A0", true);
            Assert.Equal("B902", Ui.Column(main, 0)[1]);
            Assert.Equal("B902", Encoding.ASCII.GetString(MainForm.records[1], 0, 4));
            Assert.Equal("A001", Ui.Column(main, 0)[0]);

            // a longer text is cut to the field
            Ui.Get<ComboBox>(dlg, "ReplaceComboBox").Text = "QQQ";
            grid.CurrentCell = grid[3, 0];
            Find(dlg, "A0", true);
            // The replaced text is cut to the field's 4 bytes.
            Assert.Equal("NQQQ", Ui.Column(main, 4)[0]);
            Assert.Equal("NQQQ", Encoding.ASCII.GetString(MainForm.records[0], 12, 4));
            Assert.Empty(Ui.Messages);
            dlg.Close();
        }
        finally { Ui.Stop(main); }
    });
}
