/*
 * Drives the main form end to end through the Ui helper: each test starts a form inside Ui.Run,
 * drops or opens data, presses menu items, then checks grid text, the shared MainForm.records
 * bytes and the messages collected in Ui.Messages, and stops the form in finally. The xUnit
 * collection runs these tests one at a time rather than in parallel with each other.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using FixeDMan;

/// <summary>Hex view, byte reverse, the encoding, moving to a column, and the version box.</summary>
[Collection("forms")]
public class ViewTests
{
    [Fact]
    public void HexViewShowsAndTakesBytesAndReverseTurnsThem() => Ui.Run(() =>
    {
        var main = Ui.Start();
        try
        {
            Ui.Drop(main, Ui.DataFile("A001", "A002"));
            Ui.Click(main, "toolStripbinaryMode");
            // Each field shows its bytes as hex pairs, so "A001" appears as 41 30 30 31.
            Assert.Equal(new[] { "41303031", "41303032" }, Ui.Column(main, 0));
            Assert.Equal("0001", Ui.Column(main, 1)[0]);
            // Column 1 begins at byte 4 of the record, so "FFFE" in row 1 lands at offsets 4 and
            // 5.
            Ui.Type(main, 1, 1, "FFFE");
            Assert.Equal(new byte[] { 0xFF, 0xFE }, MainForm.records[1].Skip(4).Take(2));
            // keys typed in hex view: hex digits go in upper case, other letters do not, backspace deletes
            var grid = Ui.Grid(main);
            grid.CurrentCell = grid[1, 0];
            grid.BeginEdit(false);
            var box = (TextBox)grid.EditingControl;
            box.Text = "0";
            box.SelectionStart = 1;
            // Trace from "0" with the caret at the end: 'b' gives "0B", 'G' is not kept, backspace
            // removes the B, and 'c' gives "0C".
            foreach (char key in "bG\bc")
            {
                // 0x0102 is WM_CHAR, sent straight to WndProc so the box filters each key as if it
                // were typed.
                Ui.Call(box, "WndProc", Message.Create(box.Handle, 0x0102, (System.IntPtr)key, System.IntPtr.Zero));
            }
            grid.EndEdit();
            Assert.Equal("0C", grid[1, 0].Value);
            // The two-digit entry fills the field from its first byte, and the byte left over
            // becomes zero.
            Assert.Equal(new byte[] { 0x0C, 0 }, MainForm.records[0].Skip(4).Take(2));
            Ui.Click(main, "toolStripBytesReverse");
            // After reversal, bytes 0C 00 read as 000C, and "A001" reads backwards as 31303041.
            Assert.Equal("000C", Ui.Column(main, 1)[0]);
            Assert.Equal("31303041", Ui.Column(main, 0)[0]);
            Ui.Click(main, "toolStripbinaryMode");
            Assert.Equal("-2", Ui.Column(main, 1)[1]);
            Assert.Empty(Ui.Messages);
        }
        finally { Ui.Stop(main); }
    });

    [Fact]
    public void AnotherEncodingDecodesTheSameBytesAnew() => Ui.Run(() =>
    {
        var main = Ui.Start();
        try
        {
            Ui.Drop(main, Ui.DataFile("A001"));
            var encode = Ui.Get<ToolStripComboBox>(main, "EncodeComboBox");
            encode.SelectedItem = "IBM500";
            // Pumping lets the selection change redraw the grid before it is read.
            Ui.Pump();
            Assert.Equal(Encoding.GetEncoding("IBM500").GetString(Encoding.ASCII.GetBytes("A001")), Ui.Column(main, 0)[0]);
            // Only the display changes, and the stored record keeps its ASCII bytes.
            Assert.Equal("A001", Encoding.ASCII.GetString(MainForm.records[0], 0, 4));
        }
        finally { Ui.Stop(main); }
    });

    [Fact]
    public void MoveColumnGoesByNumberStartByteAndName() => Ui.Run(() =>
    {
        var main = Ui.Start();
        try
        {
            Ui.Drop(main, Ui.DataFile("A001", "A002"));
            var grid = Ui.Grid(main);
            grid.CurrentCell = grid[3, 1];
            Ui.Click(main, "MoveColumnMenuItem");
            var dlg = Ui.Get<MoveColumnDlg>(main, "moveDlg");
            // an unknown name keeps the column chosen
            var name = Ui.Get<ComboBox>(dlg, "ColumnComboBox");
            name.Text = "zzz";
            // Calls the text-update handler directly, as typing would.
            Ui.Call(name, "OnTextUpdate", System.EventArgs.Empty);
            Assert.Equal("RATE", name.Text);
            Assert.Equal(4, Ui.Get<NumericUpDown>(dlg, "columnNumUpDown").Value);
            Ui.Get<NumericUpDown>(dlg, "columnNumUpDown").Value = 3;
            Assert.Equal("CNT", Ui.Get<ComboBox>(dlg, "ColumnComboBox").Text);
            Ui.Get<NumericUpDown>(dlg, "StartUpDown").Value = 8;
            // Start byte 8 falls inside column 4, so the number follows it.
            Assert.Equal(4, Ui.Get<NumericUpDown>(dlg, "columnNumUpDown").Value);
            Ui.Get<ComboBox>(dlg, "ColumnComboBox").SelectedIndex = 4;
            Assert.Equal(13, Ui.Get<NumericUpDown>(dlg, "StartUpDown").Value);
            Ui.Get<Button>(dlg, "move").PerformClick();
            Ui.Pump(100);
            // The move selects grid column index 4 and keeps row 1.
            Assert.Equal(new[] { 4, 1 }, new[] { grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex });
        }
        finally { Ui.Stop(main); }
    });

    [Fact]
    public void VersionShowsTheProductVersion() => Ui.Run(() =>
    {
        var main = Ui.Start();
        try
        {
            Ui.Click(main, "VersionToolStripMenuItem");
            Assert.Equal(new[] { "version " + Application.ProductVersion }, Ui.Messages);
        }
        finally { Ui.Stop(main); }
    });
}
