/*
 * Builds new fixed-length byte records and inserts them into the shared MainForm.records list.
 * setParam must run before the dialog is shown: it sets the row ranges, loads the field
 * definitions into nodeList and fills the sequence-column list. Load then sets the default
 * patterns and fetches the open MainForm, which create_Click needs for changeFlg, row mapping and
 * the grid row count. create_Click either copies an existing record, optionally writing a sequence
 * number into one field, or fills every field from the pattern chosen for its attribute type. It
 * then inserts each new record from the chosen row onward.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace FixeDMan
{
    /// <summary>
    /// レコード生成ダイアログクラス
    /// </summary>
    public partial class recordMaker : Form
    {

        // フォーム間データ
        public XmlNodeList nodeList;
        /// <summary>
        /// Byte length of every generated record, copied from MainForm.recordSize in setParam.
        /// </summary>
        int recordSize;
        /// <summary>
        /// Encoding name passed to Encoding.GetEncoding for all text fields.
        /// </summary>
        string encode;
        /// <summary>
        /// Set in Load from Application.OpenForms; create_Click depends on it.
        /// </summary>
        MainForm mainForm;

        public recordMaker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// パラメータ設定
        /// </summary>
        /// <param name="rowIndex">行インデックス</param>
        /// <param name="xmlNodeName">XMLノード名</param>
        /// <param name="inEncode">エンコード</param>
        public void setParam(int rowIndex,string xmlNodeName, string inEncode)
        {
            // The maximum is Count + 1 so the start row can point one past the last record, which
            // create_Click treats as an append. rowIndex is zero-based, so it must be from 0 to
            // Count, or setting Value throws.
            startUpDown.Maximum = MainForm.records.Count + 1;
            startUpDown.Minimum = 1;
            startUpDown.Value = (rowIndex + 1);
            // フィールド名の取得
            nodeList = xmlFieldReader.GetFields(MainForm.saveData.xmlDefine, xmlNodeName);
            recordSize = MainForm.recordSize;
            encode = inEncode;

            // 連番設定
            List<ComboBoxItem> tbl = new List<ComboBoxItem>();
            int i = 0;
            // Each item's ID is the field's position in nodeList. create_Click compares
            // SelectedValue with its own field counter, so both must follow the same order.
            foreach (XmlNode node in nodeList)
            {
                ComboBoxItem item = new ComboBoxItem();
                item.ID = i.ToString();
                item.name = node.Attributes["name"].Value;
                tbl.Add(item);
                i++;
            }
            comboBoxSeqCol.DisplayMember = "name";
            comboBoxSeqCol.ValueMember = "ID" ;
            // DisplayMember and ValueMember are set first, so binding shows names and returns
            // position IDs.
            comboBoxSeqCol.DataSource = tbl;
            CopySrcUpDown.Minimum = 1;
            CopySrcUpDown.Maximum = MainForm.records.Count + 1;
            // One-based copy source row, defaulting to the current row, with the same range as the
            // start row.
            CopySrcUpDown.Value = (rowIndex + 1);
        }

        private void recordMaker_Load(object sender, EventArgs e)
        {
            // Enter triggers create and Esc triggers cancel.
            CancelButton = cancel;
            AcceptButton = create;
            comboBox9.SelectedIndex = 0;
            comboBoxX.SelectedIndex = 1;
            comboBoxK.SelectedIndex = 2;
            comboBoxM.SelectedIndex = 2;
            // Index 7 selects the item "20". Binary fields read this text as hex digits.
            comboBoxB.SelectedIndex = 7;
            mainForm = (MainForm)Application.OpenForms["MainForm"];

            // checkBoxCopy
            checkBoxCopy_CheckedChanged(null, null);
        }

        /// <summary>
        /// OKボタン
        /// </summary>
        private void create_Click(object sender, EventArgs e)
        {
            // Any exception shows a message and leaves the dialog open without a DialogResult.
            // Records already inserted before the failure stay in the list.
            try
            {
                // 連番実施用カウンター
                int seqStart = 0;
                if (checkBoxSeq.Checked)
                {
                    // The parsed number is the first sequence value, e.g. "0000001" gives 1. The
                    // text's length sets the zero-pad width.
                    if (!int.TryParse(comboBoxSeqValue.Text, out seqStart))
                    {
                        // Returns silently, before changeFlg is set or any record is made.
                        return ; // 数字でないので作らない
                    }
                }
                // Set before the loop, so it stays true even if a later record fails.
                mainForm.changeFlg = true;
                // A count of zero inserts nothing but still closes with OK.
                for (int recordIndex = 0; recordIndex < recCountUpDown.Value; recordIndex++)
                {
                    // New zero-filled buffer. In fill mode, bytes that no field covers stay zero.
                    byte[] bytes = new byte[recordSize];
                    // Enabled follows checkBoxCopy. The one-based copy row is mapped to a data
                    // row, and recordSize bytes are copied from it.
                    if (CopySrcUpDown.Enabled)
                    {
                        // コピーして新規作成
                        Buffer.BlockCopy(MainForm.records[mainForm.gridRowToDataRow((int)(CopySrcUpDown.Value - 1))], 0, bytes, 0, MainForm.recordSize);
                        // 連番をふる場合
                        if (checkBoxSeq.Checked)
                        {
                            // SelectedIndex matches the nodeList position because the IDs are
                            // positions.
                            XmlNode tgtnode = nodeList[comboBoxSeqCol.SelectedIndex];
                            // The "start" attribute is a one-based byte offset, hence the - 1.
                            int startIndex = int.Parse(tgtnode.Attributes["start"].Value) - 1;
                            int sz = int.Parse(tgtnode.Attributes["byte"].Value);
                            // The combo text is replaced with util.safeSubString's result for sz.
                            // This can change the pad width for this record, later records and
                            // later clicks.
                            comboBoxSeqValue.Text = util.safeSubString(comboBoxSeqValue.Text, sz);
                            // Example: with seq text "0000001", start 1 and recordIndex 2, this
                            // gives "0000003", and a field size of 10 makes it "0000003   ". Only
                            // sz bytes of the encoded text are copied.
                            string val = (recordIndex + seqStart).ToString().PadLeft(comboBoxSeqValue.Text.Length, '0').PadRight(sz);
                            Buffer.BlockCopy(Encoding.GetEncoding(encode).GetBytes(val), 0, bytes, startIndex, sz);
                        }
                    }
                    else {
                        // Field position, kept in step with the IDs given in setParam.
                        int i = 0;
                        foreach (XmlNode node in nodeList)
                        {
                            int startIndex = int.Parse(node.Attributes["start"].Value) - 1;
                            int sz = int.Parse(node.Attributes["byte"].Value);
                            string txt = "";
                            ComboBox tgtcmb;
                            CheckBox tgtcheck;
                            // Picks the pattern combo and repeat box. Any attribute other than 9,
                            // X, K or M uses the binary controls.
                            switch (node.Attributes["attribute"].Value)
                            {
                                case "9":
                                    tgtcmb = comboBox9;
                                    tgtcheck = checkBox9;
                                    break;
                                case "X":
                                    tgtcmb = comboBoxX;
                                    tgtcheck = checkBoxX;
                                    break;
                                case "K":
                                    tgtcmb = comboBoxK;
                                    tgtcheck = checkBoxK;
                                    break;
                                case "M":
                                    tgtcmb = comboBoxM;
                                    tgtcheck = checkBoxM;
                                    break;
                                default: //バイナリ
                                    tgtcmb = comboBoxB;
                                    tgtcheck = checkBoxB;
                                    break;
                            }
                            // Priority order: the sequence field first, then a fixed definition
                            // value, then a repeated pattern, then a single copy of the pattern.
                            if (checkBoxSeq.Checked && Convert.ToInt32(comboBoxSeqCol.SelectedValue) == i)
                            {
                                comboBoxSeqValue.Text = util.safeSubString(comboBoxSeqValue.Text, sz);
                                // Only zero-padded on the left here. The field-size padding comes
                                // from the switch below.
                                txt =( recordIndex + seqStart).ToString().PadLeft(comboBoxSeqValue.Text.Length, '0');
                            }
                            else if (checkBoxFixed.Checked && !string.IsNullOrEmpty(node.Attributes["value"].Value))
                            {
                                // With the fixed option on, a non-empty value attribute is used as
                                // it is.
                                txt = node.Attributes["value"].Value;
                            }
                            else if (tgtcheck.Checked)
                            {
                                // Repeats the pattern until its bytes reach sz: encoded bytes of the
                                // text, or two hex characters a byte for B. The length check stops
                                // an endless loop on empty text. For example, "40" in a 5-byte field
                                // becomes "404040", and only the first 5 bytes are copied.
                                while (tgtcmb.Text.Length > 0 && (node.Attributes["attribute"].Value == "B"
                                       ? txt.Length / 2 : Encoding.GetEncoding(encode).GetByteCount(txt)) < sz)
                                {
                                    txt += tgtcmb.Text;
                                }
                            }
                            else
                            {
                                // A single copy of the pattern. Short text is padded below, and
                                // long text is cut because only sz bytes are copied.
                                txt = tgtcmb.Text;
                            }
                            switch (node.Attributes["attribute"].Value)
                            {
                                case "K":
                                    // K fields are padded with full-width spaces instead of ASCII
                                    // spaces.
                                    txt = txt.PadRight(sz, '　');
                                    Buffer.BlockCopy(Encoding.GetEncoding(encode).GetBytes(txt), 0, bytes, startIndex, sz);
                                    break;
                                case "B":
                                    // Binary fields are padded with '0' hex digits, or cut, to two
                                    // digits a byte before conversion to bytes.
                                    txt = txt.PadRight(sz * 2, '0').Substring(0, sz * 2);
                                    Buffer.BlockCopy(util.HexString2Byte(txt, sz), 0, bytes, startIndex, sz);
                                    break;
                                default:
                                    // 9, X and M fields, plus any other attribute except B, are
                                    // padded with ASCII spaces.
                                    txt = txt.PadRight(sz);
                                    Buffer.BlockCopy(Encoding.GetEncoding(encode).GetBytes(txt), 0, bytes, startIndex, sz);
                                    break;
                            }
                            // Increments for every node, whichever branch ran, so it keeps
                            // matching the IDs.
                            i++;
                        }
                    } // if (CopySrcUpDown.Enabled)

                    // If the start row is past the grid's last row, the record is appended.
                    // Adding recordIndex keeps the generated records in order after the start row.
                    if (Convert.ToInt32(startUpDown.Value - 1) >= mainForm.bindData.Rows.Count)
                    {
                        MainForm.records.Add(bytes);
                    }
                    else
                    {
                        // For example, if start row 3 maps to data row 2, three records go in at
                        // indexes 2, 3 and 4.
                        MainForm.records.Insert(mainForm.gridRowToDataRow(Convert.ToInt32(startUpDown.Value - 1)) + recordIndex, bytes);
                    }
                }
                // Setting DialogResult closes the dialog when it is shown modally.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラー:" + ex.Message);
            }
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Both sequence controls follow the checkbox together.
        /// </summary>
        private void checkBoxSeq_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSeq.Checked)
            {
                comboBoxSeqCol.Enabled = true;
                comboBoxSeqValue.Enabled = true;
            }
            else {
                comboBoxSeqCol.Enabled = false;
                comboBoxSeqValue.Enabled = false;
            }
        }

        private void checkBoxFixed_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copy mode disables the fill-pattern group because copying does not use it. The sequence
        /// controls stay usable, since a copy can still receive a sequence number.
        /// </summary>
        private void checkBoxCopy_CheckedChanged(object sender, EventArgs e)
        {
            CopySrcUpDown.Enabled = checkBoxCopy.Checked;
            labelCopySrc.Enabled = checkBoxCopy.Checked;
            groupBox1.Enabled = !checkBoxCopy.Checked;
        }

        private void ComboBox9SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
