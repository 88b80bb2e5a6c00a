/*
 * Drives the main form through the Ui helper to check that typed cell edits reach the record bytes
 * and the saved file, and that undo and redo step through each edit. The first test types one
 * value into each column of row 1 and compares the saved bytes of that record. The second starts
 * with no layout, imports one, and moves three edits back and forth.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using FixeDMan;

/// <summary>
/// xUnit runs tests of one collection one at a time, which these need because they share MainForm's
/// static state.
/// </summary>
[Collection("forms")]
public class CellEditTests
{
    [Fact]
    public void EditsAreWrittenIntoTheRecordBytesOfEachDatatype() => Ui.Run(() =>
    {
        var main = Ui.Start();
        try
        {
            string file = Ui.DataFile("A001", "A002");
            Ui.Drop(main, file);
            Ui.Type(main, 1, 0, "B9");
            Ui.Type(main, 1, 1, "-1");
            Ui.Type(main, 1, 2, "300");
            Ui.Type(main, 1, 3, "2.5");
            Ui.Type(main, 1, 4, "Z");
            Assert.Empty(Ui.Messages);
            Ui.Click(main, "OverWriteSaveToolStripMenuItem");
            // Skips the 4 bytes before the first record and the 16 bytes of record 0, leaving row
            // 1's record.
            byte[] record = File.ReadAllBytes(file).Skip(4 + 16).ToArray();
            Assert.Equal(new byte[] { 0x42, 0x39, 0x20, 0x20, 0xFF, 0xFF, 0x01, 0x2C, 0x40, 0x20, 0, 0, 0x5A, 0x20, 0x20, 0x20 }, record);
            Ui.Click(main, "ReOpenToolStripMenuItem");
            Assert.Equal("-1", Ui.Column(main, 1)[1]);
            Assert.Equal("300", Ui.Column(main, 2)[1]);
        }
        finally { Ui.Stop(main); }
    });

    [Fact]
    public void UndoAndRedoStepThroughEachEditWithoutConfig() => Ui.Run(() =>
    {
        // Closes the RecordSetting dialog whenever it opens, so the start with no layout is not
        // blocked.
        Ui.Answer<RecordSetting>(dlg => dlg.Close());
        var main = Ui.Start(null);
        try
        {
            Ui.ImportLayout(main, Ui.Layout);
            string file = Ui.DataFile("A001");
            Ui.Drop(main, file);
            foreach (string v in new[] { "4", "5", "6" }) Ui.Type(main, 0, 1, v);
            Func<string> qty = () => Ui.Column(main, 1)[0].Trim();
            Assert.Equal(6, MainForm.records[0][5]);
            // Undo goes back through 5 and 4 to the file's own value, 1, with the record byte
            // following each time.
            foreach (string v in new[] { "5", "4", "1" })
            {
                Ui.Click(main, "UndoToolStripMenuItem");
                Assert.Equal(v, qty());
                Assert.Equal(int.Parse(v), MainForm.records[0][5]);
            }
            foreach (string v in new[] { "4", "5", "6" })
            {
                Ui.Click(main, "RedoToolStripMenuItem");
                Assert.Equal(v, qty());
                Assert.Equal(int.Parse(v), MainForm.records[0][5]);
            }
            Ui.Click(main, "OverWriteSaveToolStripMenuItem");
            // Byte 5 of record 0 lies at file offset 4 + 5, after the 4 leading bytes.
            Assert.Equal(6, File.ReadAllBytes(file)[4 + 5]);
        }
        finally { Ui.Stop(main); }
    });
}
