/*
 * Checks print preview paging and printing in the main window. Preview hooks a handler onto the
 * form's PrintDocument that samples the form's next-page row and column indexes after each page,
 * and a queued answer closes the preview dialog. The test compares those samples for a short file
 * that fits one page and for a wide, long file whose columns spill into further bands of pages. It
 * then prints and waits for the printer's output file to appear.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using FixeDMan;

[Collection("forms")]
public class PrintTests
{
    /// <summary>Shows 印刷プレビュー and gives, for each page, the row and column the next page starts at.</summary>
    static List<int[]> Preview(MainForm main)
    {
        // Each entry is {next row, next column, 1 if more pages follow else 0}, read as each page
        // is printed.
        var pages = new List<int[]>();
        var doc = Ui.Get<PrintDocument>(main, "printDocument1");
        PrintPageEventHandler count = (s, e) => pages.Add(new[] { Ui.Get<int>(main, "printRowIndex"), Ui.Get<int>(main, "printColIndex"), e.HasMorePages ? 1 : 0 });
        doc.PrintPage += count;
        // Queued before the click because the click blocks while the modal preview is open; the
        // pause lets the preview lay out every page before it closes.
        Ui.Answer<PrintPreviewDialog>(dlg => { Ui.Pump(1500); dlg.Close(); });
        Ui.Click(main, "PrintPreviewStripMenuItem");
        // Unhooked so that later printing does not add to a list that has already been returned.
        doc.PrintPage -= count;
        return pages;
    }

    [Fact]
    public void RowsFillEachPageAndColumnsThatDoNotFitFollow() => Ui.Run(() =>
    {
        var main = Ui.Start();
        try
        {
            Ui.Drop(main, Ui.DataFile("A001", "A002", "A003"));
            // Three records fit on one page: the row index is back at 0, all five columns (index
            // 5) are done, and no more pages follow.
            Assert.Equal(new[] { new[] { 0, 5, 0 } }, Preview(main));

            // Eight 20-byte fields make a 160-byte record, too wide to print on one page.
            string wide = "<Wide><Rec>" + string.Concat(Enumerable.Range(0, 8).Select(i =>
                "<field name=\"F" + i + "\" start=\"" + (i * 20 + 1) + "\" byte=\"20\" attribute=\"X\" datatype=\"String\" value=\"\" />")) + "</Rec></Wide>";
            Ui.ImportLayout(main, wide);
            Ui.Get<ToolStripComboBox>(main, "NodeNameComboBox").SelectedItem = "Wide/Rec";
            Ui.Pump();
            Assert.Equal(new[] { "異なるファイルが選択されました。開き直しますか？" }, Ui.Messages);
            Ui.Messages.Clear();
            string file = Path.Combine(Ui.Dir, "wide.dat");
            // 70 records of 160 bytes, each holding its row number padded with spaces.
            File.WriteAllBytes(file, Encoding.ASCII.GetBytes(string.Concat(Enumerable.Range(0, 70).Select(i => i.ToString().PadRight(160)))));
            Ui.Drop(main, file);
            var pages = Preview(main);
            Assert.Empty(Ui.Messages);
            // rows fill each page: 70 rows take two pages, the second ending the column band;
            // the columns that did not fit follow in further bands until all 8 are printed
            int perPage = pages[0][0];
            Assert.True(perPage > 20 && perPage < 70);
            // Even pages all end at the same row and odd pages wrap back to row 0, so each band of
            // columns takes exactly two pages.
            Assert.Equal(pages.Select((p, i) => i % 2 == 0 ? perPage : 0), pages.Select(p => p[0]));
            var bandEnds = pages.Where((p, i) => i % 2 == 1).Select(p => p[1]).ToList();
            Assert.True(bandEnds.Count > 1);
            // Each band ends at a later column than the one before, and the last band ends at
            // column 8, past all the fields.
            Assert.Equal(bandEnds.Distinct().OrderBy(c => c), bandEnds);
            Assert.Equal(8, bandEnds.Last());
            Assert.Equal(Enumerable.Repeat(1, pages.Count - 1).Concat(new[] { 0 }), pages.Select(p => p[2]));

            // 印刷 after the preview reaches the printer
            string pdf = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), "PDF");
            int before = Directory.Exists(pdf) ? Directory.GetFiles(pdf).Length : 0;
            Ui.AnswerPrint();
            Ui.Click(main, "PrintStripMenuItem");
            Assert.Empty(Ui.Messages);
            // Polls for up to 30 seconds (300 × 100 ms) for the new output file, pumping messages
            // meanwhile.
            for (int i = 0; i < 300 && (!Directory.Exists(pdf) || Directory.GetFiles(pdf).Length == before); i++) Ui.Pump(100);
            Assert.Equal(before + 1, Directory.GetFiles(pdf).Length);
        }
        finally { Ui.Stop(main); }
    });
}
