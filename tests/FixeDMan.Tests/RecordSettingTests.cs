/*
 * Tests the record layout dialog; NewRecord names a new group and record through the name dialog
 * before fields are added to the field grid. The first test starts with no config.xml, so the
 * layout dialog shows at startup. It defines a layout, makes, types and saves two records, checks
 * their bytes, then restarts to see the layout and the data come back. The second test checks that
 * a start that is not a number is refused and the dialog stays open until it is corrected.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using FixeDMan;

[Collection("forms")]
public class RecordSettingTests
{
    static void NewRecord(RecordSetting setting, string group, string record)
    {
        // Queued before the click because the button shows the name dialog modally.
        Ui.Answer<InputRecordName>(input =>
        {
            Ui.Get<ComboBox>(input, "ParentComboBox").Text = group;
            Ui.Get<TextBox>(input, "RecordNameText").Text = record;
            Ui.Get<Button>(input, "OKButton").PerformClick();
        });
        Ui.Get<Button>(setting, "NewRecordButton").PerformClick();
    }

    [Fact]
    public void FirstStartDefinesALayoutThatEditsSavesAndComesBack() => Ui.Run(() =>
    {
        // Queued before Start because, with no config.xml, the layout dialog shows during startup.
        Ui.Answer<RecordSetting>(setting =>
        {
            NewRecord(setting, "Shop", "Item");
            var fields = Ui.Get<DataGridView>(setting, "FieldGrid");
            // Cells in order: name, start, byte length, attribute, data type, value.
            fields.Rows.Add("CODE", "1", "3", "X", "String", "");
            fields.Rows.Add("QTY", "4", "2", "B", "Int", "");
            // Offset 2 and big-endian: the saved bytes below begin with two zero bytes and store
            // QTY high byte first.
            Ui.Get<NumericUpDown>(setting, "RecordOffsetUpDown").Value = 2;
            Ui.Get<CheckBox>(setting, "BigEndianCheckBox").Checked = true;
            Ui.Get<Button>(setting, "OKButton").PerformClick();
        });
        var main = Ui.Start(null);
        try
        {
            Assert.Equal("Shop/Item", Ui.Get<ToolStripComboBox>(main, "NodeNameComboBox").Text);
            Assert.Equal(new[] { "CODE", "QTY" }, Ui.Grid(main).Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));

            Ui.Click(main, "NewtoolStripMenuItem");
            Ui.Answer<recordMaker>(dlg =>
            {
                Ui.Get<NumericUpDown>(dlg, "recCountUpDown").Value = 2;
                Ui.Get<Button>(dlg, "create").PerformClick();
            });
            Ui.Click(main, "RecordMakerMenuItem");
            Ui.Type(main, 0, 0, "X01");
            Ui.Type(main, 0, 1, "258");
            Ui.Type(main, 1, 0, "X02");
            Ui.Type(main, 1, 1, "-2");
            string file = Path.Combine(Ui.Dir, System.Guid.NewGuid().ToString("N") + ".dat");
            Ui.AnswerFile(file);
            Ui.Click(main, "SaveAsToolStripMenuItem");
            // Two zero offset bytes, then two 5-byte records: X01 in ASCII with 258 as 0x01 0x02,
            // and X02 in ASCII with -2 as 0xFF 0xFE in two's complement.
            Assert.Equal(new byte[] { 0, 0, 0x58, 0x30, 0x31, 1, 2, 0x58, 0x30, 0x32, 0xFF, 0xFE }, File.ReadAllBytes(file));

            // Closing saves the settings, so the restarted window reads Shop/Item back from
            // config.xml.
            main = Ui.Restart(main);
            Assert.Equal("Shop/Item", Ui.Get<ToolStripComboBox>(main, "NodeNameComboBox").Text);
            Ui.Drop(main, file);
            Assert.Equal(new[] { "258", "-2" }, Ui.Column(main, 1));
            Ui.Answer<RecordSetting>(setting =>
            {
                var fields = Ui.Get<DataGridView>(setting, "FieldGrid");
                Assert.Equal("Shop/Item", Ui.Get<ComboBox>(setting, "RecordComboBox").Text);
                // The QTY row comes back with the same string values it was entered with.
                Assert.Equal(new object[] { "QTY", "4", "2", "B", "Int", "" }, fields.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                Assert.Equal(2, Ui.Get<NumericUpDown>(setting, "RecordOffsetUpDown").Value);
                setting.Close();
            });
            Ui.Click(main, "RecordSettingMenuItem");
            Assert.Empty(Ui.Messages);
        }
        finally { Ui.Stop(main); }
    });

    [Fact]
    public void AFieldWhoseStartIsNoNumberIsRefusedAndTheDialogStays() => Ui.Run(() =>
    {
        var main = Ui.Start();
        try
        {
            bool stayed = false;
            Ui.Answer<RecordSetting>(setting =>
            {
                NewRecord(setting, "Sample", "Other");
                var fields = Ui.Get<DataGridView>(setting, "FieldGrid");
                // The start column holds "one", which is not a number.
                fields.Rows.Add("F", "one", "2", "X", "String", "");
                Ui.Get<Button>(setting, "OKButton").PerformClick();
                // Gives the refusal's message box time to be answered before checking that the
                // dialog is still visible.
                Ui.Pump(200);
                stayed = setting.Visible;
                // Once corrected, the second OK closes the dialog and stores the layout.
                fields.Rows[0].Cells[1].Value = "1";
                Ui.Get<Button>(setting, "OKButton").PerformClick();
            });
            Ui.Click(main, "RecordSettingMenuItem");
            Assert.True(stayed);
            // The refusal raised the only message of the test.
            Assert.Single(Ui.Messages);
            Assert.Contains("数値", Ui.Messages[0]);
            // The first field element stored under Sample/Other holds the corrected start.
            Assert.Equal("1", ((XmlElement)MainForm.saveData.xmlDefine["Sample"]["Other"].FirstChild).GetAttribute("start"));
            Assert.Equal("Sample/Other", Ui.Get<ToolStripComboBox>(main, "NodeNameComboBox").Text);
        }
        finally { Ui.Stop(main); }
    });
}
