/*
 * Drives the record generation dialog from the main menu against a 22-byte layout with one field
 * for each of the attributes 9, X, K, M and B. One test fills new records with a sequence and with
 * per-attribute patterns, copies a record, saves over the file and checks its bytes. The other
 * checks that the copy source defaults to a current row past 100, and that a record can be made
 * past row 32768 when fewer rows are shown.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using FixeDMan;

[Collection("forms")]
public class RecordMakerTests
{
    /// <summary>
    /// Offset 0 and fields at bytes 1–4, 5–8, 9–14, 15–18 and 19–22 give 22-byte records with no
    /// header.
    /// </summary>
    const string Layout =
        "<Gen><Rec RecordOffset=\"0\" BigEndian=\"false\" BytesReverse=\"false\">" +
        "<field name=\"N\" start=\"1\" byte=\"4\" attribute=\"9\" datatype=\"String\" value=\"\" />" +
        "<field name=\"X\" start=\"5\" byte=\"4\" attribute=\"X\" datatype=\"String\" value=\"\" />" +
        "<field name=\"K\" start=\"9\" byte=\"6\" attribute=\"K\" datatype=\"String\" value=\"\" />" +
        "<field name=\"M\" start=\"15\" byte=\"4\" attribute=\"M\" datatype=\"String\" value=\"\" />" +
        "<field name=\"B\" start=\"19\" byte=\"4\" attribute=\"B\" datatype=\"String\" value=\"\" />" +
        "</Rec></Gen>";

    /// <summary>
    /// Sets one attribute's pattern text and whether it repeats to fill the field; the controls are
    /// found by the attribute letter in their names.
    /// </summary>
    static void Pattern(recordMaker dlg, string attr, string text, bool repeat)
    {
        Ui.Get<ComboBox>(dlg, "comboBox" + attr).Text = text;
        Ui.Get<CheckBox>(dlg, "checkBox" + attr).Checked = repeat;
    }

    [Fact]
    public void SequenceRecordsGoInOrderAtTheRowAndPatternsFillEachAttribute() => Ui.Run(() =>
    {
        var main = Ui.Start(Layout, "Gen/Rec");
        try
        {
            var sjis = Encoding.GetEncoding("Shift_JIS");
            string file = Path.Combine(Ui.Dir, "gen.dat");
            // Two records whose first two bytes are r0 and r1, with the rest spaces.
            File.WriteAllBytes(file, sjis.GetBytes("r0".PadRight(22) + "r1".PadRight(22)));
            Ui.Drop(main, file);
            // Row 1 is current, so the new records go between r0 and r1.
            Ui.Grid(main).CurrentCell = Ui.Grid(main)[0, 1];
            Ui.Answer<recordMaker>(dlg =>
            {
                Ui.Get<NumericUpDown>(dlg, "recCountUpDown").Value = 3;
                Ui.Get<CheckBox>(dlg, "checkBoxSeq").Checked = true;
                // Index 1 is field X, which gets 0001, 0002 and 0003.
                Ui.Get<ComboBox>(dlg, "comboBoxSeqCol").SelectedIndex = 1;
                Ui.Get<ComboBox>(dlg, "comboBoxSeqValue").Text = "0001";
                Pattern(dlg, "9", "12", true);
                // 漢字 is 4 bytes in Shift_JIS, so repeating it into the 6-byte field gives 漢字漢.
                Pattern(dlg, "K", "漢字", true);
                // Not repeated: the 2 half-width bytes are followed by two spaces.
                Pattern(dlg, "M", "ｱｲ", false);
                // For attribute B the text is read as hex, so A1 repeated fills the 4 bytes with
                // 0xA1.
                Pattern(dlg, "B", "A1", true);
                Ui.Get<Button>(dlg, "create").PerformClick();
            });
            Ui.Click(main, "RecordMakerMenuItem");
            Assert.Equal(new[] { "r0", "1212", "1212", "1212", "r1" }, Ui.Column(main, 0).Select(x => x.Trim()));
            Assert.Equal(new[] { "", "0001", "0002", "0003", "" }, Ui.Column(main, 1).Select(x => x.Trim()));

            Ui.Answer<recordMaker>(dlg =>
            {
                // Start row 6 is one past the five rows, so the copy is appended at the end; copy
                // source 2 is 1-based and means the first generated record.
                Ui.Get<NumericUpDown>(dlg, "startUpDown").Value = 6;
                Ui.Get<CheckBox>(dlg, "checkBoxCopy").Checked = true;
                Ui.Get<NumericUpDown>(dlg, "CopySrcUpDown").Value = 2;
                Ui.Get<Button>(dlg, "create").PerformClick();
            });
            Ui.Click(main, "RecordMakerMenuItem");
            Assert.Empty(Ui.Messages);
            Ui.Click(main, "OverWriteSaveToolStripMenuItem");

            byte[] b = File.ReadAllBytes(file);
            Assert.Equal(6 * 22, b.Length);
            // The second generated record: the 9 pattern, sequence 0002, then the K, M and B
            // fills.
            byte[] expected = sjis.GetBytes("12120002漢字漢ｱｲ  ").Concat(new byte[] { 0xA1, 0xA1, 0xA1, 0xA1 }).ToArray();
            Assert.Equal(expected, b.Skip(2 * 22).Take(22));
            // The appended record (index 5) equals record index 1, which was the copy source.
            Assert.Equal(b.Skip(22).Take(22), b.Skip(5 * 22).Take(22));
        }
        finally { Ui.Stop(main); }
    });

    [Fact]
    public void OpensOnARowPastTheHundredthWithItAsCopySourceAndMakesPastThe32768th() => Ui.Run(() =>
    {
        var main = Ui.Start(Layout, "Gen/Rec");
        try
        {
            string file = Path.Combine(Ui.Dir, "many.dat");
            // 108 records, all zero bytes.
            File.WriteAllBytes(file, new byte[108 * 22]);
            Ui.Drop(main, file);
            // Row index 104 is the 105th row.
            Ui.Grid(main).CurrentCell = Ui.Grid(main)[0, 104];
            decimal source = 0;
            Ui.Answer<recordMaker>(dlg =>
            {
                source = Ui.Get<NumericUpDown>(dlg, "CopySrcUpDown").Value;
                dlg.Close();
            });
            Ui.Click(main, "RecordMakerMenuItem");
            Assert.Empty(Ui.Messages);
            // The copy source shows the current row 1-based, which is past the NumericUpDown
            // default maximum of 100.
            Assert.Equal(105, source);

            // a start row past 32768, in a file longer than the rows shown
            MainForm.saveData.viewRowMax = 3;
            File.WriteAllBytes(file, new byte[32770 * 22]);
            Ui.Drop(main, file);
            Ui.Answer<recordMaker>(dlg =>
            {
                // One past the last record, and past the Int16 limit of 32767.
                Ui.Get<NumericUpDown>(dlg, "startUpDown").Value = 32771;
                Ui.Get<Button>(dlg, "create").PerformClick();
                // Closes the dialog if create left it open, so the menu click can return.
                if (dlg.DialogResult != DialogResult.OK) dlg.Close();
            });
            Ui.Click(main, "RecordMakerMenuItem");
            Assert.Empty(Ui.Messages);
            // One record was appended to the 32770, so records holds the whole file and not only
            // the rows shown.
            Assert.Equal(32771, MainForm.records.Count);
        }
        finally { Ui.Stop(main); }
    });
}
