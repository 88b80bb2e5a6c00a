/*
 * Checks inserting, deleting, typing into the new-row line, pasting and starting new files by
 * saving and reading back the bytes. Files use Ui.DataFile's layout: a 4-byte header, then 16-byte
 * records whose first 4 bytes are the ID that Ui.Ids reads back.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using FixeDMan;

/// <summary>Insert, delete and the new-row line keep the grid and MainForm.records one-to-one.</summary>
[Collection("forms")]
public class RowTests
{
    /// <summary>
    /// Overwrites the file the grid was loaded from; for a new file it asks for a name instead,
    /// which the last test relies on.
    /// </summary>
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
            // Inserts before the current row, row 1.
            Ui.Click(main, "InsertToolStripMenuItem");
            Assert.Equal(4, MainForm.records.Count);
            Assert.Equal(new[] { "A001", "", "A002", "A003" }, Ui.Column(main, 0));
            Save(main);
            // The blank record is saved as four spaces, not as an empty ID.
            Assert.Equal(new[] { "A001", "    ", "A002", "A003" }, Ui.Ids(file));
            Assert.Equal(4 + 4 * 16, new FileInfo(file).Length);
            // The inserted record, which starts after the header and one record, is 16 spaces,
            // binary fields included.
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
            // Both selected rows are deleted, not only the row holding the current cell.
            grid.Rows[1].Selected = true;
            grid.Rows[2].Selected = true;
            Ui.Click(main, "DeleteToolStripMenuItem");
            Assert.Equal(new[] { "A001", "A004" }, Ui.Column(main, 0));
            Save(main);
            Assert.Equal(new[] { "A001", "A004" }, Ui.Ids(file));

            // the last row, then every row: the new-row line is neither deleted nor a record
            grid.CurrentCell = grid[0, 1];
            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            Ui.Click(main, "DeleteToolStripMenuItem");
            Save(main);
            Assert.Equal(new[] { "A001" }, Ui.Ids(file));
            // Select all also takes in the new-row line, which must be neither deleted nor saved.
            Ui.Click(main, "SelectAllToolStripMenuItem");
            Ui.Click(main, "DeleteToolStripMenuItem");
            Save(main);
            // Only the 4-byte header is left.
            Assert.Equal(4, new FileInfo(file).Length);
            Assert.Empty(Ui.Messages);
        }
        finally { Ui.Stop(main); }
    });

    [Fact]
    public void ARowTypedIntoTheNewRowLineIsSavedWithItsValue() => Ui.Run(() =>
    {
        var main = Ui.Start();
        try
        {
            string file = Ui.DataFile("A001", "A002", "A003");
            Ui.Drop(main, file);
            var grid = Ui.Grid(main);
            // a click into the new-row line, typing, and Enter as the editor hands it on
            var cell = grid.GetCellDisplayRectangle(0, grid.NewRowIndex, false);
            var click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 3, cell.Y + 3, 0);
            Ui.Call(grid, "OnMouseDown", click);
            Ui.Call(grid, "OnMouseUp", click);
            Ui.Pump(100);
            grid.BeginEdit(true);
            grid.EditingControl.Text = "Z1";
            // Enter goes to the grid the way the editing control passes it on, which commits both
            // the edit and the new row.
            Ui.Call(grid, "ProcessDialogKey", Keys.Return);
            Ui.Pump();
            Save(main);
            // The typed ID is padded with spaces to 4 bytes.
            Assert.Equal(new[] { "A001", "A002", "A003", "Z1  " }, Ui.Ids(file));
            // The 12 bytes after the ID (QTY to NAME) stay zero, unlike an inserted record, which
            // is all spaces.
            Assert.Equal(new byte[12], File.ReadAllBytes(file).Skip(4 + 3 * 16 + 4));
            Assert.Empty(Ui.Messages);
        }
        finally { Ui.Stop(main); }
    });

    [Fact]
    public void NewFileTakesAnInsertedRecordAndPastesPastTheLastRowAddRecords() => Ui.Run(() =>
    {
        var main = Ui.Start();
        try
        {
            Ui.Drop(main, Ui.DataFile("A001", "A002", "A003"));
            var grid = Ui.Grid(main);
            grid.CurrentCell = grid[0, 0];
            grid.ClearSelection();
            for (int r = 0; r < 3; r++) grid.Rows[r].Selected = true;
            Ui.Click(main, "CopyToolStripMenuItem");
            grid.CurrentCell = grid[0, 2];
            // Pasting three rows at row 2 overwrites A003 with A001 and adds rows past the end for
            // A002 and A003.
            Ui.Click(main, "PasteToolStripMenuItem");
            Assert.Equal(new[] { "A001", "A002", "A001", "A002", "A003" }, Ui.Column(main, 0));
            // Compares the contents of the two A002 records.
            Assert.Equal(MainForm.records[1], MainForm.records[3]);
            Assert.Equal(5, MainForm.records.Count);

            // The save prompt raised by the first New is answered No.
            Ui.MessageAnswer = DialogResult.No;
            // a cell still in edit (as Mono leaves one after Ctrl+S) goes with its row
            grid.CurrentCell = grid[0, 1];
            grid.BeginEdit(true);
            Ui.Click(main, "NewtoolStripMenuItem");
            // The second New, on the untouched new file, raises no prompt; the two messages
            // counted below bear this out.
            Ui.Click(main, "NewtoolStripMenuItem");
            Ui.Click(main, "InsertToolStripMenuItem");
            Ui.Type(main, 0, 0, "Z1");
            // Yes to the save prompt, then the save dialog cancelled: the unsaved file stays
            Ui.MessageAnswer = DialogResult.Yes;
            // Answer<Form> matches the save file dialog's form, and its cancel button is clicked.
            Ui.Answer<Form>(f => Ui.Get<Button>(Ui.Get<FileDialog>(f, "owner"), "cancelButton").PerformClick());
            Ui.Click(main, "NewtoolStripMenuItem");
            Assert.Equal(new[] { "Z1" }, Ui.Column(main, 0).Select(x => x.Trim()));
            string file = Path.Combine(Ui.Dir, System.Guid.NewGuid().ToString("N") + ".dat");
            Ui.AnswerFile(file);
            Save(main);
            // Two prompts came from the first and the last New; the save itself raised none.
            Assert.Equal(Enumerable.Repeat("ファイルは変更されています。保存しますか？", 2), Ui.Messages);
            // A new file has a zero header, and the inserted record is spaces apart from Z1.
            byte[] expected = new byte[4].Concat(Encoding.ASCII.GetBytes("Z1")).Concat(Enumerable.Repeat((byte)0x20, 14)).ToArray();
            Assert.Equal(expected, File.ReadAllBytes(file));
        }
        finally { Ui.Stop(main); }
    });
}
