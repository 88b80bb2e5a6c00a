/*
 * Opens a data file with no layout loaded, answering both file prompts, and checks that the chosen
 * XML becomes the layout and the data is shown. Later imports add a new group or add records to an
 * existing group, keeping the current selection, and the layout survives a restart in the same
 * order.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using FixeDMan;

[Collection("forms")]
public class ImportTests
{
    [Fact]
    public void OpeningWithNoLayoutImportsTheXmlThenShowsTheData() => Ui.Run(() =>
    {
        // Closes the RecordSetting dialog if it opens during startup with no layout.
        Ui.Answer<RecordSetting>(dlg => dlg.Close());
        var main = Ui.Start(null);
        try
        {
            string file = Ui.DataFile("A001", "A002");
            string xml = System.IO.Path.Combine(Ui.Dir, "import.xml");
            System.IO.File.WriteAllText(xml, Ui.Layout);
            // The queued answers go to the prompts in order: the data file, then the layout XML.
            Ui.AnswerFile(file);
            Ui.AnswerFile(xml);
            Ui.Click(main, "開くOToolStripMenuItem");
            var combo = Ui.Get<ToolStripComboBox>(main, "NodeNameComboBox");
            Assert.Equal("Sample/Data", combo.Text);
            Assert.Equal(new[] { "ID", "QTY", "CNT", "RATE", "NAME" }, Ui.Grid(main).Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal(new[] { "A001", "A002" }, Ui.Column(main, 0));

            Ui.ImportLayout(main, "<Other><Rec><field name=\"X\" start=\"1\" byte=\"2\" attribute=\"X\" datatype=\"String\" value=\"\" /></Rec></Other>");
            Assert.Equal(new[] { "Sample/Data", "Other/Rec" }, combo.Items.Cast<string>());
            // Importing another group leaves the record being shown selected.
            Assert.Equal("Sample/Data", combo.Text);
            Assert.Empty(Ui.Messages);

            // a file for a group that exists adds its records to that group
            Ui.ImportLayout(main, "<Other><Rec2><field name=\"Y\" start=\"1\" byte=\"2\" attribute=\"X\" datatype=\"String\" value=\"\" /></Rec2></Other>");
            Assert.Equal(new[] { "Sample/Data", "Other/Rec", "Other/Rec2" }, combo.Items.Cast<string>());
            // A restart checks that both groups and all three records were kept.
            main = Ui.Restart(main);
            combo = Ui.Get<ToolStripComboBox>(main, "NodeNameComboBox");
            Assert.Equal(new[] { "Sample", "Other" }, MainForm.saveData.xmlDefine.ChildNodes.Cast<System.Xml.XmlNode>().Select(n => n.Name));
            foreach (string record in new[] { "Other/Rec2", "Other/Rec" })
            {
                combo.SelectedItem = record;
                Ui.Pump();
                // Each record shows its own field as the first column.
                Assert.Equal(record == "Other/Rec" ? "X" : "Y", Ui.Grid(main).Columns[0].HeaderText);
            }
            Assert.Empty(Ui.Messages);
        }
        finally { Ui.Stop(main); }
    });
}
