namespace FixeDMan
{
    partial class recordMaker
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(recordMaker));
            this.create = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.comboBoxX = new System.Windows.Forms.ComboBox();
            this.comboBoxK = new System.Windows.Forms.ComboBox();
            this.comboBoxM = new System.Windows.Forms.ComboBox();
            this.comboBoxB = new System.Windows.Forms.ComboBox();
            this.startUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.recCountUpDown = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxFixed = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBoxX = new System.Windows.Forms.CheckBox();
            this.checkBoxK = new System.Windows.Forms.CheckBox();
            this.checkBoxM = new System.Windows.Forms.CheckBox();
            this.checkBoxB = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxSeqCol = new System.Windows.Forms.ComboBox();
            this.checkBoxSeq = new System.Windows.Forms.CheckBox();
            this.comboBoxSeqValue = new System.Windows.Forms.ComboBox();
            this.checkBoxCopy = new System.Windows.Forms.CheckBox();
            this.CopySrcUpDown = new System.Windows.Forms.NumericUpDown();
            this.labelCopySrc = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.startUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recCountUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopySrcUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // create
            // 
            this.create.Location = new System.Drawing.Point(268, 249);
            this.create.Name = "create";
            this.create.Size = new System.Drawing.Size(75, 23);
            this.create.TabIndex = 0;
            this.create.Text = "レコード作成";
            this.create.UseVisualStyleBackColor = true;
            this.create.Click += new System.EventHandler(this.create_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(180, 249);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(87, 23);
            this.cancel.TabIndex = 1;
            this.cancel.Text = "キャンセル(&E)";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "半角";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "全角";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "全半角";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "ﾊﾞｲﾅﾘ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "数字";
            // 
            // comboBox9
            // 
            this.comboBox9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {
            "1234567890",
            "ABCDEFGHIJKLMNOPQRSTUVWXYZ",
            "あいうえおかきくけこさしすせそたちつてとなにぬねのはひふへほまみむめも",
            "アイウエオカキクケコ",
            "ｱｲｳｴｵｶｷｸｹｺ",
            "漢字",
            "40",
            "20"});
            this.comboBox9.Location = new System.Drawing.Point(51, 20);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(209, 20);
            this.comboBox9.TabIndex = 12;
            this.toolTip1.SetToolTip(this.comboBox9, "数字項目を埋める文字列を指定します");
            this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.ComboBox9SelectedIndexChanged);
            // 
            // comboBoxX
            // 
            this.comboBoxX.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxX.FormattingEnabled = true;
            this.comboBoxX.Items.AddRange(new object[] {
            "1234567890",
            "ABCDEFGHIJKLMNOPQRSTUVWXYZ",
            "あいうえおかきくけこさしすせそたちつてとなにぬねのはひふへほまみむめも",
            "アイウエオカキクケコ",
            "ｱｲｳｴｵｶｷｸｹｺ",
            "漢字",
            "40",
            "20"});
            this.comboBoxX.Location = new System.Drawing.Point(51, 44);
            this.comboBoxX.Name = "comboBoxX";
            this.comboBoxX.Size = new System.Drawing.Size(209, 20);
            this.comboBoxX.TabIndex = 13;
            this.toolTip1.SetToolTip(this.comboBoxX, "半角項目を埋める文字列を指定します");
            // 
            // comboBoxK
            // 
            this.comboBoxK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxK.FormattingEnabled = true;
            this.comboBoxK.Items.AddRange(new object[] {
            "1234567890",
            "ABCDEFGHIJKLMNOPQRSTUVWXYZ",
            "あいうえおかきくけこさしすせそたちつてとなにぬねのはひふへほまみむめも",
            "アイウエオカキクケコ",
            "ｱｲｳｴｵｶｷｸｹｺ",
            "漢字",
            "40",
            "20"});
            this.comboBoxK.Location = new System.Drawing.Point(51, 68);
            this.comboBoxK.Name = "comboBoxK";
            this.comboBoxK.Size = new System.Drawing.Size(209, 20);
            this.comboBoxK.TabIndex = 14;
            this.toolTip1.SetToolTip(this.comboBoxK, "全角項目を埋める文字列を指定します");
            // 
            // comboBoxM
            // 
            this.comboBoxM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxM.FormattingEnabled = true;
            this.comboBoxM.Items.AddRange(new object[] {
            "1234567890",
            "ABCDEFGHIJKLMNOPQRSTUVWXYZ",
            "あいうえおかきくけこさしすせそたちつてとなにぬねのはひふへほまみむめも",
            "アイウエオカキクケコ",
            "ｱｲｳｴｵｶｷｸｹｺ",
            "漢字",
            "40",
            "20"});
            this.comboBoxM.Location = new System.Drawing.Point(51, 94);
            this.comboBoxM.Name = "comboBoxM";
            this.comboBoxM.Size = new System.Drawing.Size(209, 20);
            this.comboBoxM.TabIndex = 15;
            this.toolTip1.SetToolTip(this.comboBoxM, "全角半角混在項目を埋める文字列を指定します");
            // 
            // comboBoxB
            // 
            this.comboBoxB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxB.FormattingEnabled = true;
            this.comboBoxB.Items.AddRange(new object[] {
            "1234567890",
            "ABCDEFGHIJKLMNOPQRSTUVWXYZ",
            "あいうえおかきくけこさしすせそたちつてとなにぬねのはひふへほまみむめも",
            "アイウエオカキクケコ",
            "ｱｲｳｴｵｶｷｸｹｺ",
            "漢字",
            "40",
            "20"});
            this.comboBoxB.Location = new System.Drawing.Point(51, 119);
            this.comboBoxB.Name = "comboBoxB";
            this.comboBoxB.Size = new System.Drawing.Size(209, 20);
            this.comboBoxB.TabIndex = 16;
            this.toolTip1.SetToolTip(this.comboBoxB, "バイナリ項目を埋める文字列は16進数で指定してください");
            // 
            // startUpDown
            // 
            this.startUpDown.Location = new System.Drawing.Point(93, 4);
            this.startUpDown.Name = "startUpDown";
            this.startUpDown.Size = new System.Drawing.Size(73, 19);
            this.startUpDown.TabIndex = 17;
            this.startUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.startUpDown, "挿入行を指定します");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 12);
            this.label6.TabIndex = 18;
            this.label6.Text = "挿入先の行番";
            // 
            // recCountUpDown
            // 
            this.recCountUpDown.Location = new System.Drawing.Point(251, 4);
            this.recCountUpDown.Maximum = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.recCountUpDown.Name = "recCountUpDown";
            this.recCountUpDown.Size = new System.Drawing.Size(80, 19);
            this.recCountUpDown.TabIndex = 19;
            this.recCountUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.recCountUpDown, "生成するレコード数を指定します");
            this.recCountUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(173, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 20;
            this.label7.Text = "作成レコード数";
            // 
            // checkBoxFixed
            // 
            this.checkBoxFixed.AutoSize = true;
            this.checkBoxFixed.Location = new System.Drawing.Point(10, 143);
            this.checkBoxFixed.Name = "checkBoxFixed";
            this.checkBoxFixed.Size = new System.Drawing.Size(164, 16);
            this.checkBoxFixed.TabIndex = 21;
            this.checkBoxFixed.Text = "バリューに指定あるものは固定";
            this.toolTip1.SetToolTip(this.checkBoxFixed, "チェックした場合バリューがあるものは上で指定した値を無視してバリューを使用します");
            this.checkBoxFixed.UseVisualStyleBackColor = true;
            this.checkBoxFixed.CheckedChanged += new System.EventHandler(this.checkBoxFixed_CheckedChanged);
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(266, 23);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(15, 14);
            this.checkBox9.TabIndex = 22;
            this.toolTip1.SetToolTip(this.checkBox9, "チェックすると指定値で繰り返し埋めます");
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBoxX
            // 
            this.checkBoxX.AutoSize = true;
            this.checkBoxX.Location = new System.Drawing.Point(266, 47);
            this.checkBoxX.Name = "checkBoxX";
            this.checkBoxX.Size = new System.Drawing.Size(15, 14);
            this.checkBoxX.TabIndex = 23;
            this.toolTip1.SetToolTip(this.checkBoxX, "チェックすると指定値で繰り返し埋めます");
            this.checkBoxX.UseVisualStyleBackColor = true;
            // 
            // checkBoxK
            // 
            this.checkBoxK.AutoSize = true;
            this.checkBoxK.Location = new System.Drawing.Point(266, 72);
            this.checkBoxK.Name = "checkBoxK";
            this.checkBoxK.Size = new System.Drawing.Size(15, 14);
            this.checkBoxK.TabIndex = 24;
            this.toolTip1.SetToolTip(this.checkBoxK, "チェックすると指定値で繰り返し埋めます");
            this.checkBoxK.UseVisualStyleBackColor = true;
            // 
            // checkBoxM
            // 
            this.checkBoxM.AutoSize = true;
            this.checkBoxM.Location = new System.Drawing.Point(266, 99);
            this.checkBoxM.Name = "checkBoxM";
            this.checkBoxM.Size = new System.Drawing.Size(15, 14);
            this.checkBoxM.TabIndex = 25;
            this.toolTip1.SetToolTip(this.checkBoxM, "チェックすると指定値で繰り返し埋めます");
            this.checkBoxM.UseVisualStyleBackColor = true;
            // 
            // checkBoxB
            // 
            this.checkBoxB.AutoSize = true;
            this.checkBoxB.Location = new System.Drawing.Point(266, 124);
            this.checkBoxB.Name = "checkBoxB";
            this.checkBoxB.Size = new System.Drawing.Size(15, 14);
            this.checkBoxB.TabIndex = 26;
            this.toolTip1.SetToolTip(this.checkBoxB, "チェックすると指定値で繰り返し埋めます");
            this.checkBoxB.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(260, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 27;
            this.label8.Text = "繰返";
            // 
            // comboBoxSeqCol
            // 
            this.comboBoxSeqCol.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxSeqCol.DropDownHeight = 250;
            this.comboBoxSeqCol.Enabled = false;
            this.comboBoxSeqCol.FormattingEnabled = true;
            this.comboBoxSeqCol.IntegralHeight = false;
            this.comboBoxSeqCol.Location = new System.Drawing.Point(93, 27);
            this.comboBoxSeqCol.Name = "comboBoxSeqCol";
            this.comboBoxSeqCol.Size = new System.Drawing.Size(151, 20);
            this.comboBoxSeqCol.TabIndex = 28;
            this.toolTip1.SetToolTip(this.comboBoxSeqCol, "連番を割り当てる項目を指定します");
            // 
            // checkBoxSeq
            // 
            this.checkBoxSeq.AutoSize = true;
            this.checkBoxSeq.Location = new System.Drawing.Point(12, 29);
            this.checkBoxSeq.Name = "checkBoxSeq";
            this.checkBoxSeq.Size = new System.Drawing.Size(81, 16);
            this.checkBoxSeq.TabIndex = 30;
            this.checkBoxSeq.Text = "連番を作成";
            this.toolTip1.SetToolTip(this.checkBoxSeq, "作成するレコードに順番に番号を振ります");
            this.checkBoxSeq.UseVisualStyleBackColor = true;
            this.checkBoxSeq.CheckedChanged += new System.EventHandler(this.checkBoxSeq_CheckedChanged);
            // 
            // comboBoxSeqValue
            // 
            this.comboBoxSeqValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxSeqValue.Enabled = false;
            this.comboBoxSeqValue.FormattingEnabled = true;
            this.comboBoxSeqValue.Items.AddRange(new object[] {
            "1",
            "01",
            "001",
            "0001",
            "00001",
            "000001",
            "0000001"});
            this.comboBoxSeqValue.Location = new System.Drawing.Point(250, 27);
            this.comboBoxSeqValue.Name = "comboBoxSeqValue";
            this.comboBoxSeqValue.Size = new System.Drawing.Size(82, 20);
            this.comboBoxSeqValue.TabIndex = 31;
            this.comboBoxSeqValue.Text = "0000001";
            this.toolTip1.SetToolTip(this.comboBoxSeqValue, "連番の桁と開始番号を指定します（000...nの形）");
            // 
            // checkBoxCopy
            // 
            this.checkBoxCopy.AutoSize = true;
            this.checkBoxCopy.Location = new System.Drawing.Point(6, 12);
            this.checkBoxCopy.Name = "checkBoxCopy";
            this.checkBoxCopy.Size = new System.Drawing.Size(93, 16);
            this.checkBoxCopy.TabIndex = 32;
            this.checkBoxCopy.Text = "コピーして作成";
            this.checkBoxCopy.UseVisualStyleBackColor = true;
            this.checkBoxCopy.CheckedChanged += new System.EventHandler(this.checkBoxCopy_CheckedChanged);
            // 
            // CopySrcUpDown
            // 
            this.CopySrcUpDown.Location = new System.Drawing.Point(196, 9);
            this.CopySrcUpDown.Name = "CopySrcUpDown";
            this.CopySrcUpDown.Size = new System.Drawing.Size(73, 19);
            this.CopySrcUpDown.TabIndex = 33;
            this.CopySrcUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelCopySrc
            // 
            this.labelCopySrc.AutoSize = true;
            this.labelCopySrc.Location = new System.Drawing.Point(114, 13);
            this.labelCopySrc.Name = "labelCopySrc";
            this.labelCopySrc.Size = new System.Drawing.Size(78, 12);
            this.labelCopySrc.TabIndex = 34;
            this.labelCopySrc.Text = "コピー元の行番";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxFixed);
            this.groupBox1.Controls.Add(this.comboBox9);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.checkBoxB);
            this.groupBox1.Controls.Add(this.comboBoxX);
            this.groupBox1.Controls.Add(this.checkBoxM);
            this.groupBox1.Controls.Add(this.comboBoxK);
            this.groupBox1.Controls.Add(this.checkBoxK);
            this.groupBox1.Controls.Add(this.comboBoxM);
            this.groupBox1.Controls.Add(this.checkBoxX);
            this.groupBox1.Controls.Add(this.comboBoxB);
            this.groupBox1.Controls.Add(this.checkBox9);
            this.groupBox1.Location = new System.Drawing.Point(18, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(299, 166);
            this.groupBox1.TabIndex = 35;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxCopy);
            this.groupBox2.Controls.Add(this.CopySrcUpDown);
            this.groupBox2.Controls.Add(this.labelCopySrc);
            this.groupBox2.Location = new System.Drawing.Point(20, 211);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(279, 32);
            this.groupBox2.TabIndex = 36;
            this.groupBox2.TabStop = false;
            // 
            // recordMaker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 271);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.comboBoxSeqValue);
            this.Controls.Add(this.checkBoxSeq);
            this.Controls.Add(this.comboBoxSeqCol);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.recCountUpDown);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.startUpDown);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.create);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "recordMaker";
            this.Text = "レコード生成";
            this.Load += new System.EventHandler(this.recordMaker_Load);
            ((System.ComponentModel.ISupportInitialize)(this.startUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recCountUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopySrcUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button create;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.ComboBox comboBoxX;
        private System.Windows.Forms.ComboBox comboBoxK;
        private System.Windows.Forms.ComboBox comboBoxM;
        private System.Windows.Forms.ComboBox comboBoxB;
        private System.Windows.Forms.NumericUpDown startUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown recCountUpDown;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBoxFixed;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBoxX;
        private System.Windows.Forms.CheckBox checkBoxK;
        private System.Windows.Forms.CheckBox checkBoxM;
        private System.Windows.Forms.CheckBox checkBoxB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBoxSeqCol;
        private System.Windows.Forms.CheckBox checkBoxSeq;
        private System.Windows.Forms.ComboBox comboBoxSeqValue;
        private System.Windows.Forms.CheckBox checkBoxCopy;
        private System.Windows.Forms.NumericUpDown CopySrcUpDown;
        private System.Windows.Forms.Label labelCopySrc;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
