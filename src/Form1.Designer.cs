namespace T_cutter {
    partial class Form1 {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を記述し、その他の場合は false を記述します。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.grBoxSrcFile = new System.Windows.Forms.GroupBox();
            this.btnSelectSrcFolder = new System.Windows.Forms.Button();
            this.cmbBoxSrcFile = new System.Windows.Forms.ComboBox();
            this.btnSelectSrcFile = new System.Windows.Forms.Button();
            this.grBoxDstFolder = new System.Windows.Forms.GroupBox();
            this.chkBoxSameFolder = new System.Windows.Forms.CheckBox();
            this.cmbBoxDstFolder = new System.Windows.Forms.ComboBox();
            this.btnSelectDstFolder = new System.Windows.Forms.Button();
            this.grBoxKeyword = new System.Windows.Forms.GroupBox();
            this.chkBoxSingleLine = new System.Windows.Forms.CheckBox();
            this.chkBoxIgnoreCase = new System.Windows.Forms.CheckBox();
            this.chkBoxRightToLeft = new System.Windows.Forms.CheckBox();
            this.chkBoxMultiLine = new System.Windows.Forms.CheckBox();
            this.cmbBoxKeyword = new System.Windows.Forms.ComboBox();
            this.rBtnWildcard = new System.Windows.Forms.RadioButton();
            this.rBtnRegExp = new System.Windows.Forms.RadioButton();
            this.grBoxRegExp = new System.Windows.Forms.GroupBox();
            this.grBoxSplitPos = new System.Windows.Forms.GroupBox();
            this.chkBoxBruteForce = new System.Windows.Forms.CheckBox();
            this.upDownRemove = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.rBtnJustBefore = new System.Windows.Forms.RadioButton();
            this.rBtnJustAfter = new System.Windows.Forms.RadioButton();
            this.rBtnRemove = new System.Windows.Forms.RadioButton();
            this.rBtnFromBeginning = new System.Windows.Forms.RadioButton();
            this.upDownFromBeginning = new System.Windows.Forms.NumericUpDown();
            this.labelFromBeginning = new System.Windows.Forms.Label();
            this.rBtnFromTailEnd = new System.Windows.Forms.RadioButton();
            this.upDownFromTailEnd = new System.Windows.Forms.NumericUpDown();
            this.labelFromTailEnd = new System.Windows.Forms.Label();
            this.rBtnKeywordChild = new System.Windows.Forms.RadioButton();
            this.btnKeywordChild = new System.Windows.Forms.Button();
            this.btnExecuteSplit = new System.Windows.Forms.Button();
            this.btnReadme = new System.Windows.Forms.Button();
            this.btnVersionInfo = new System.Windows.Forms.Button();
            this.chkBoxMustOutput = new System.Windows.Forms.CheckBox();
            this.grBoxSrcFile.SuspendLayout();
            this.grBoxDstFolder.SuspendLayout();
            this.grBoxKeyword.SuspendLayout();
            this.grBoxSplitPos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upDownRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownFromBeginning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownFromTailEnd)).BeginInit();
            this.SuspendLayout();
            // 
            // grBoxSrcFile
            // 
            this.grBoxSrcFile.Controls.Add(this.btnSelectSrcFolder);
            this.grBoxSrcFile.Controls.Add(this.cmbBoxSrcFile);
            this.grBoxSrcFile.Controls.Add(this.btnSelectSrcFile);
            this.grBoxSrcFile.Location = new System.Drawing.Point(17, 17);
            this.grBoxSrcFile.Margin = new System.Windows.Forms.Padding(2);
            this.grBoxSrcFile.Name = "grBoxSrcFile";
            this.grBoxSrcFile.Padding = new System.Windows.Forms.Padding(2);
            this.grBoxSrcFile.Size = new System.Drawing.Size(430, 80);
            this.grBoxSrcFile.TabIndex = 0;
            this.grBoxSrcFile.TabStop = false;
            this.grBoxSrcFile.Text = "分割元ファイル、またはフォルダー（ドラッグ＆ドロップ可）";
            // 
            // btnSelectSrcFolder
            // 
            this.btnSelectSrcFolder.Location = new System.Drawing.Point(315, 48);
            this.btnSelectSrcFolder.Margin = new System.Windows.Forms.Padding(2);
            this.btnSelectSrcFolder.Name = "btnSelectSrcFolder";
            this.btnSelectSrcFolder.Size = new System.Drawing.Size(100, 20);
            this.btnSelectSrcFolder.TabIndex = 2;
            this.btnSelectSrcFolder.Text = "フォルダー選択...";
            this.btnSelectSrcFolder.UseVisualStyleBackColor = true;
            this.btnSelectSrcFolder.Click += new System.EventHandler(this.btnSelectSrcFolder_Click);
            // 
            // cmbBoxSrcFile
            // 
            this.cmbBoxSrcFile.AllowDrop = true;
            this.cmbBoxSrcFile.FormattingEnabled = true;
            this.cmbBoxSrcFile.Location = new System.Drawing.Point(15, 19);
            this.cmbBoxSrcFile.Margin = new System.Windows.Forms.Padding(2);
            this.cmbBoxSrcFile.Name = "cmbBoxSrcFile";
            this.cmbBoxSrcFile.Size = new System.Drawing.Size(400, 20);
            this.cmbBoxSrcFile.TabIndex = 0;
            this.cmbBoxSrcFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmbBoxSrcFile_DragDrop);
            this.cmbBoxSrcFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmbBoxSrcFile_DragEnter);
            // 
            // btnSelectSrcFile
            // 
            this.btnSelectSrcFile.Location = new System.Drawing.Point(205, 48);
            this.btnSelectSrcFile.Margin = new System.Windows.Forms.Padding(2);
            this.btnSelectSrcFile.Name = "btnSelectSrcFile";
            this.btnSelectSrcFile.Size = new System.Drawing.Size(100, 20);
            this.btnSelectSrcFile.TabIndex = 1;
            this.btnSelectSrcFile.Text = "ファイル選択...";
            this.btnSelectSrcFile.UseVisualStyleBackColor = true;
            this.btnSelectSrcFile.Click += new System.EventHandler(this.btnSelectSrcFile_Click);
            // 
            // grBoxDstFolder
            // 
            this.grBoxDstFolder.Controls.Add(this.chkBoxSameFolder);
            this.grBoxDstFolder.Controls.Add(this.cmbBoxDstFolder);
            this.grBoxDstFolder.Controls.Add(this.btnSelectDstFolder);
            this.grBoxDstFolder.Location = new System.Drawing.Point(17, 114);
            this.grBoxDstFolder.Margin = new System.Windows.Forms.Padding(2);
            this.grBoxDstFolder.Name = "grBoxDstFolder";
            this.grBoxDstFolder.Padding = new System.Windows.Forms.Padding(2);
            this.grBoxDstFolder.Size = new System.Drawing.Size(430, 80);
            this.grBoxDstFolder.TabIndex = 1;
            this.grBoxDstFolder.TabStop = false;
            this.grBoxDstFolder.Text = "分割先フォルダー（ドラッグ＆ドロップ可）";
            // 
            // chkBoxSameFolder
            // 
            this.chkBoxSameFolder.AutoSize = true;
            this.chkBoxSameFolder.Location = new System.Drawing.Point(15, 20);
            this.chkBoxSameFolder.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxSameFolder.Name = "chkBoxSameFolder";
            this.chkBoxSameFolder.Size = new System.Drawing.Size(201, 16);
            this.chkBoxSameFolder.TabIndex = 0;
            this.chkBoxSameFolder.Text = "分割元ファイルと同じフォルダーに出力";
            this.chkBoxSameFolder.UseVisualStyleBackColor = true;
            this.chkBoxSameFolder.CheckedChanged += new System.EventHandler(this.chkBoxSameFolder_CheckedChanged);
            // 
            // cmbBoxDstFolder
            // 
            this.cmbBoxDstFolder.AllowDrop = true;
            this.cmbBoxDstFolder.FormattingEnabled = true;
            this.cmbBoxDstFolder.Location = new System.Drawing.Point(15, 44);
            this.cmbBoxDstFolder.Margin = new System.Windows.Forms.Padding(2);
            this.cmbBoxDstFolder.Name = "cmbBoxDstFolder";
            this.cmbBoxDstFolder.Size = new System.Drawing.Size(370, 20);
            this.cmbBoxDstFolder.TabIndex = 1;
            this.cmbBoxDstFolder.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmbBoxDstFolder_DragDrop);
            this.cmbBoxDstFolder.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmbBoxDstFolder_DragEnter);
            // 
            // btnSelectDstFolder
            // 
            this.btnSelectDstFolder.Location = new System.Drawing.Point(396, 44);
            this.btnSelectDstFolder.Margin = new System.Windows.Forms.Padding(2);
            this.btnSelectDstFolder.Name = "btnSelectDstFolder";
            this.btnSelectDstFolder.Size = new System.Drawing.Size(19, 20);
            this.btnSelectDstFolder.TabIndex = 2;
            this.btnSelectDstFolder.Text = "...";
            this.btnSelectDstFolder.UseVisualStyleBackColor = true;
            this.btnSelectDstFolder.Click += new System.EventHandler(this.btnSelectDstFolder_Click);
            // 
            // grBoxKeyword
            // 
            this.grBoxKeyword.Controls.Add(this.chkBoxSingleLine);
            this.grBoxKeyword.Controls.Add(this.chkBoxIgnoreCase);
            this.grBoxKeyword.Controls.Add(this.chkBoxRightToLeft);
            this.grBoxKeyword.Controls.Add(this.chkBoxMultiLine);
            this.grBoxKeyword.Controls.Add(this.cmbBoxKeyword);
            this.grBoxKeyword.Controls.Add(this.rBtnWildcard);
            this.grBoxKeyword.Controls.Add(this.rBtnRegExp);
            this.grBoxKeyword.Controls.Add(this.grBoxRegExp);
            this.grBoxKeyword.Location = new System.Drawing.Point(17, 211);
            this.grBoxKeyword.Margin = new System.Windows.Forms.Padding(2);
            this.grBoxKeyword.Name = "grBoxKeyword";
            this.grBoxKeyword.Padding = new System.Windows.Forms.Padding(2);
            this.grBoxKeyword.Size = new System.Drawing.Size(430, 144);
            this.grBoxKeyword.TabIndex = 2;
            this.grBoxKeyword.TabStop = false;
            this.grBoxKeyword.Text = "キーワード";
            // 
            // chkBoxSingleLine
            // 
            this.chkBoxSingleLine.AutoSize = true;
            this.chkBoxSingleLine.Location = new System.Drawing.Point(208, 90);
            this.chkBoxSingleLine.Name = "chkBoxSingleLine";
            this.chkBoxSingleLine.Size = new System.Drawing.Size(88, 16);
            this.chkBoxSingleLine.TabIndex = 6;
            this.chkBoxSingleLine.Text = "単一行モード";
            this.chkBoxSingleLine.UseVisualStyleBackColor = true;
            // 
            // chkBoxIgnoreCase
            // 
            this.chkBoxIgnoreCase.AutoSize = true;
            this.chkBoxIgnoreCase.Location = new System.Drawing.Point(15, 90);
            this.chkBoxIgnoreCase.Name = "chkBoxIgnoreCase";
            this.chkBoxIgnoreCase.Size = new System.Drawing.Size(166, 16);
            this.chkBoxIgnoreCase.TabIndex = 5;
            this.chkBoxIgnoreCase.Text = "大文字と小文字を区別しない";
            this.chkBoxIgnoreCase.UseVisualStyleBackColor = true;
            // 
            // chkBoxRightToLeft
            // 
            this.chkBoxRightToLeft.AutoSize = true;
            this.chkBoxRightToLeft.Location = new System.Drawing.Point(15, 115);
            this.chkBoxRightToLeft.Name = "chkBoxRightToLeft";
            this.chkBoxRightToLeft.Size = new System.Drawing.Size(230, 16);
            this.chkBoxRightToLeft.TabIndex = 7;
            this.chkBoxRightToLeft.Text = "テキストの末尾側から探索、及び分割を行う";
            this.chkBoxRightToLeft.UseVisualStyleBackColor = true;
            // 
            // chkBoxMultiLine
            // 
            this.chkBoxMultiLine.AutoSize = true;
            this.chkBoxMultiLine.Location = new System.Drawing.Point(224, 25);
            this.chkBoxMultiLine.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxMultiLine.Name = "chkBoxMultiLine";
            this.chkBoxMultiLine.Size = new System.Drawing.Size(88, 16);
            this.chkBoxMultiLine.TabIndex = 3;
            this.chkBoxMultiLine.Text = "複数行モード";
            this.chkBoxMultiLine.UseVisualStyleBackColor = true;
            // 
            // cmbBoxKeyword
            // 
            this.cmbBoxKeyword.FormattingEnabled = true;
            this.cmbBoxKeyword.Location = new System.Drawing.Point(15, 56);
            this.cmbBoxKeyword.Margin = new System.Windows.Forms.Padding(2);
            this.cmbBoxKeyword.Name = "cmbBoxKeyword";
            this.cmbBoxKeyword.Size = new System.Drawing.Size(400, 20);
            this.cmbBoxKeyword.TabIndex = 4;
            // 
            // rBtnWildcard
            // 
            this.rBtnWildcard.AutoSize = true;
            this.rBtnWildcard.Location = new System.Drawing.Point(15, 25);
            this.rBtnWildcard.Name = "rBtnWildcard";
            this.rBtnWildcard.Size = new System.Drawing.Size(88, 16);
            this.rBtnWildcard.TabIndex = 0;
            this.rBtnWildcard.TabStop = true;
            this.rBtnWildcard.Text = "ワイルドカード";
            this.rBtnWildcard.UseVisualStyleBackColor = true;
            this.rBtnWildcard.CheckedChanged += new System.EventHandler(this.rBtnGroupKeyword_CheckedChanged);
            // 
            // rBtnRegExp
            // 
            this.rBtnRegExp.AutoSize = true;
            this.rBtnRegExp.Location = new System.Drawing.Point(140, 25);
            this.rBtnRegExp.Name = "rBtnRegExp";
            this.rBtnRegExp.Size = new System.Drawing.Size(71, 16);
            this.rBtnRegExp.TabIndex = 1;
            this.rBtnRegExp.TabStop = true;
            this.rBtnRegExp.Text = "正規表現";
            this.rBtnRegExp.UseVisualStyleBackColor = true;
            this.rBtnRegExp.CheckedChanged += new System.EventHandler(this.rBtnGroupKeyword_CheckedChanged);
            // 
            // grBoxRegExp
            // 
            this.grBoxRegExp.Location = new System.Drawing.Point(128, 10);
            this.grBoxRegExp.Name = "grBoxRegExp";
            this.grBoxRegExp.Size = new System.Drawing.Size(200, 40);
            this.grBoxRegExp.TabIndex = 2;
            this.grBoxRegExp.TabStop = false;
            // 
            // grBoxSplitPos
            // 
            this.grBoxSplitPos.Controls.Add(this.chkBoxBruteForce);
            this.grBoxSplitPos.Controls.Add(this.upDownRemove);
            this.grBoxSplitPos.Controls.Add(this.label1);
            this.grBoxSplitPos.Controls.Add(this.rBtnJustBefore);
            this.grBoxSplitPos.Controls.Add(this.rBtnJustAfter);
            this.grBoxSplitPos.Controls.Add(this.rBtnRemove);
            this.grBoxSplitPos.Controls.Add(this.rBtnFromBeginning);
            this.grBoxSplitPos.Controls.Add(this.upDownFromBeginning);
            this.grBoxSplitPos.Controls.Add(this.labelFromBeginning);
            this.grBoxSplitPos.Controls.Add(this.rBtnFromTailEnd);
            this.grBoxSplitPos.Controls.Add(this.upDownFromTailEnd);
            this.grBoxSplitPos.Controls.Add(this.labelFromTailEnd);
            this.grBoxSplitPos.Controls.Add(this.rBtnKeywordChild);
            this.grBoxSplitPos.Controls.Add(this.btnKeywordChild);
            this.grBoxSplitPos.Location = new System.Drawing.Point(17, 372);
            this.grBoxSplitPos.Name = "grBoxSplitPos";
            this.grBoxSplitPos.Size = new System.Drawing.Size(430, 158);
            this.grBoxSplitPos.TabIndex = 3;
            this.grBoxSplitPos.TabStop = false;
            this.grBoxSplitPos.Text = "分割位置";
            // 
            // chkBoxBruteForce
            // 
            this.chkBoxBruteForce.AutoSize = true;
            this.chkBoxBruteForce.Location = new System.Drawing.Point(301, 123);
            this.chkBoxBruteForce.Name = "chkBoxBruteForce";
            this.chkBoxBruteForce.Size = new System.Drawing.Size(84, 16);
            this.chkBoxBruteForce.TabIndex = 10;
            this.chkBoxBruteForce.Text = "総当たりする";
            this.chkBoxBruteForce.UseVisualStyleBackColor = true;
            // 
            // upDownRemove
            // 
            this.upDownRemove.Location = new System.Drawing.Point(147, 98);
            this.upDownRemove.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.upDownRemove.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.upDownRemove.Name = "upDownRemove";
            this.upDownRemove.Size = new System.Drawing.Size(69, 19);
            this.upDownRemove.TabIndex = 8;
            this.upDownRemove.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.upDownRemove.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(222, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "文字目で分割";
            // 
            // rBtnJustBefore
            // 
            this.rBtnJustBefore.AutoSize = true;
            this.rBtnJustBefore.Location = new System.Drawing.Point(15, 23);
            this.rBtnJustBefore.Name = "rBtnJustBefore";
            this.rBtnJustBefore.Size = new System.Drawing.Size(81, 16);
            this.rBtnJustBefore.TabIndex = 0;
            this.rBtnJustBefore.TabStop = true;
            this.rBtnJustBefore.Text = "直前で分割";
            this.rBtnJustBefore.UseVisualStyleBackColor = true;
            this.rBtnJustBefore.CheckedChanged += new System.EventHandler(this.rBtnGroupSplitPos_CheckedChanged);
            // 
            // rBtnJustAfter
            // 
            this.rBtnJustAfter.AutoSize = true;
            this.rBtnJustAfter.Location = new System.Drawing.Point(140, 23);
            this.rBtnJustAfter.Name = "rBtnJustAfter";
            this.rBtnJustAfter.Size = new System.Drawing.Size(81, 16);
            this.rBtnJustAfter.TabIndex = 1;
            this.rBtnJustAfter.TabStop = true;
            this.rBtnJustAfter.Text = "直後で分割";
            this.rBtnJustAfter.UseVisualStyleBackColor = true;
            this.rBtnJustAfter.CheckedChanged += new System.EventHandler(this.rBtnGroupSplitPos_CheckedChanged);
            // 
            // rBtnRemove
            // 
            this.rBtnRemove.AutoSize = true;
            this.rBtnRemove.Location = new System.Drawing.Point(15, 98);
            this.rBtnRemove.Name = "rBtnRemove";
            this.rBtnRemove.Size = new System.Drawing.Size(92, 16);
            this.rBtnRemove.TabIndex = 4;
            this.rBtnRemove.TabStop = true;
            this.rBtnRemove.Text = "取り除いてから";
            this.rBtnRemove.UseVisualStyleBackColor = true;
            this.rBtnRemove.CheckedChanged += new System.EventHandler(this.rBtnGroupSplitPos_CheckedChanged);
            // 
            // rBtnFromBeginning
            // 
            this.rBtnFromBeginning.AutoSize = true;
            this.rBtnFromBeginning.Location = new System.Drawing.Point(15, 48);
            this.rBtnFromBeginning.Name = "rBtnFromBeginning";
            this.rBtnFromBeginning.Size = new System.Drawing.Size(123, 16);
            this.rBtnFromBeginning.TabIndex = 2;
            this.rBtnFromBeginning.TabStop = true;
            this.rBtnFromBeginning.Text = "一致部分の先頭から";
            this.rBtnFromBeginning.UseVisualStyleBackColor = true;
            this.rBtnFromBeginning.CheckedChanged += new System.EventHandler(this.rBtnGroupSplitPos_CheckedChanged);
            // 
            // upDownFromBeginning
            // 
            this.upDownFromBeginning.Location = new System.Drawing.Point(147, 48);
            this.upDownFromBeginning.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.upDownFromBeginning.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.upDownFromBeginning.Name = "upDownFromBeginning";
            this.upDownFromBeginning.Size = new System.Drawing.Size(69, 19);
            this.upDownFromBeginning.TabIndex = 6;
            this.upDownFromBeginning.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.upDownFromBeginning.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelFromBeginning
            // 
            this.labelFromBeginning.AutoSize = true;
            this.labelFromBeginning.Location = new System.Drawing.Point(222, 50);
            this.labelFromBeginning.Name = "labelFromBeginning";
            this.labelFromBeginning.Size = new System.Drawing.Size(75, 12);
            this.labelFromBeginning.TabIndex = 11;
            this.labelFromBeginning.Text = "文字目で分割";
            // 
            // rBtnFromTailEnd
            // 
            this.rBtnFromTailEnd.AutoSize = true;
            this.rBtnFromTailEnd.Location = new System.Drawing.Point(15, 73);
            this.rBtnFromTailEnd.Name = "rBtnFromTailEnd";
            this.rBtnFromTailEnd.Size = new System.Drawing.Size(123, 16);
            this.rBtnFromTailEnd.TabIndex = 3;
            this.rBtnFromTailEnd.TabStop = true;
            this.rBtnFromTailEnd.Text = "一致部分の末尾から";
            this.rBtnFromTailEnd.UseVisualStyleBackColor = true;
            this.rBtnFromTailEnd.CheckedChanged += new System.EventHandler(this.rBtnGroupSplitPos_CheckedChanged);
            // 
            // upDownFromTailEnd
            // 
            this.upDownFromTailEnd.Location = new System.Drawing.Point(147, 73);
            this.upDownFromTailEnd.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.upDownFromTailEnd.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.upDownFromTailEnd.Name = "upDownFromTailEnd";
            this.upDownFromTailEnd.Size = new System.Drawing.Size(69, 19);
            this.upDownFromTailEnd.TabIndex = 7;
            this.upDownFromTailEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.upDownFromTailEnd.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelFromTailEnd
            // 
            this.labelFromTailEnd.AutoSize = true;
            this.labelFromTailEnd.Location = new System.Drawing.Point(222, 75);
            this.labelFromTailEnd.Name = "labelFromTailEnd";
            this.labelFromTailEnd.Size = new System.Drawing.Size(75, 12);
            this.labelFromTailEnd.TabIndex = 12;
            this.labelFromTailEnd.Text = "文字目で分割";
            // 
            // rBtnKeywordChild
            // 
            this.rBtnKeywordChild.AutoSize = true;
            this.rBtnKeywordChild.Location = new System.Drawing.Point(15, 123);
            this.rBtnKeywordChild.Name = "rBtnKeywordChild";
            this.rBtnKeywordChild.Size = new System.Drawing.Size(117, 16);
            this.rBtnKeywordChild.TabIndex = 5;
            this.rBtnKeywordChild.TabStop = true;
            this.rBtnKeywordChild.Text = "子キーワードで分割";
            this.rBtnKeywordChild.UseVisualStyleBackColor = true;
            this.rBtnKeywordChild.CheckedChanged += new System.EventHandler(this.rBtnGroupSplitPos_CheckedChanged);
            // 
            // btnKeywordChild
            // 
            this.btnKeywordChild.Location = new System.Drawing.Point(147, 121);
            this.btnKeywordChild.Margin = new System.Windows.Forms.Padding(2);
            this.btnKeywordChild.Name = "btnKeywordChild";
            this.btnKeywordChild.Size = new System.Drawing.Size(126, 20);
            this.btnKeywordChild.TabIndex = 9;
            this.btnKeywordChild.Text = "子キーワード設定...";
            this.btnKeywordChild.UseVisualStyleBackColor = true;
            this.btnKeywordChild.Click += new System.EventHandler(this.btnKeywordChild_Click);
            // 
            // btnExecuteSplit
            // 
            this.btnExecuteSplit.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnExecuteSplit.Location = new System.Drawing.Point(164, 558);
            this.btnExecuteSplit.Name = "btnExecuteSplit";
            this.btnExecuteSplit.Size = new System.Drawing.Size(137, 39);
            this.btnExecuteSplit.TabIndex = 5;
            this.btnExecuteSplit.Text = "分割実行";
            this.btnExecuteSplit.UseVisualStyleBackColor = true;
            this.btnExecuteSplit.Click += new System.EventHandler(this.btnExecuteSplit_Click);
            // 
            // btnReadme
            // 
            this.btnReadme.Location = new System.Drawing.Point(353, 558);
            this.btnReadme.Margin = new System.Windows.Forms.Padding(2);
            this.btnReadme.Name = "btnReadme";
            this.btnReadme.Size = new System.Drawing.Size(100, 20);
            this.btnReadme.TabIndex = 6;
            this.btnReadme.Text = "Readme.txt";
            this.btnReadme.UseVisualStyleBackColor = true;
            this.btnReadme.Click += new System.EventHandler(this.btnReadme_Click);
            // 
            // btnVersionInfo
            // 
            this.btnVersionInfo.Location = new System.Drawing.Point(353, 588);
            this.btnVersionInfo.Margin = new System.Windows.Forms.Padding(2);
            this.btnVersionInfo.Name = "btnVersionInfo";
            this.btnVersionInfo.Size = new System.Drawing.Size(100, 20);
            this.btnVersionInfo.TabIndex = 7;
            this.btnVersionInfo.Text = "バージョン情報...";
            this.btnVersionInfo.UseVisualStyleBackColor = true;
            this.btnVersionInfo.Click += new System.EventHandler(this.btnVersionInfo_Click);
            // 
            // chkBoxMustOutput
            // 
            this.chkBoxMustOutput.AutoSize = true;
            this.chkBoxMustOutput.Location = new System.Drawing.Point(12, 561);
            this.chkBoxMustOutput.Name = "chkBoxMustOutput";
            this.chkBoxMustOutput.Size = new System.Drawing.Size(125, 16);
            this.chkBoxMustOutput.TabIndex = 4;
            this.chkBoxMustOutput.Text = "分割できなくても出力";
            this.chkBoxMustOutput.UseVisualStyleBackColor = true;
            this.chkBoxMustOutput.CheckedChanged += new System.EventHandler(this.chkBoxMustOutput_CheckedChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 631);
            this.Controls.Add(this.chkBoxMustOutput);
            this.Controls.Add(this.grBoxSrcFile);
            this.Controls.Add(this.grBoxDstFolder);
            this.Controls.Add(this.grBoxKeyword);
            this.Controls.Add(this.grBoxSplitPos);
            this.Controls.Add(this.btnExecuteSplit);
            this.Controls.Add(this.btnReadme);
            this.Controls.Add(this.btnVersionInfo);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "T-cutter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.grBoxSrcFile.ResumeLayout(false);
            this.grBoxDstFolder.ResumeLayout(false);
            this.grBoxDstFolder.PerformLayout();
            this.grBoxKeyword.ResumeLayout(false);
            this.grBoxKeyword.PerformLayout();
            this.grBoxSplitPos.ResumeLayout(false);
            this.grBoxSplitPos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upDownRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownFromBeginning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownFromTailEnd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        // 分割元ファイル
        private System.Windows.Forms.GroupBox grBoxSrcFile;
        private System.Windows.Forms.ComboBox cmbBoxSrcFile;
        private System.Windows.Forms.Button btnSelectSrcFile;
        // 分割先フォルダー
        private System.Windows.Forms.GroupBox grBoxDstFolder;
        private System.Windows.Forms.CheckBox chkBoxSameFolder;
        private System.Windows.Forms.ComboBox cmbBoxDstFolder;
        private System.Windows.Forms.Button btnSelectDstFolder;
        // キーワード
        private System.Windows.Forms.GroupBox grBoxKeyword;
        private System.Windows.Forms.RadioButton rBtnWildcard;
        private System.Windows.Forms.ComboBox cmbBoxKeyword;
        // 分割位置
        private System.Windows.Forms.GroupBox grBoxSplitPos;
        private System.Windows.Forms.RadioButton rBtnJustBefore;
        private System.Windows.Forms.RadioButton rBtnJustAfter;
        private System.Windows.Forms.RadioButton rBtnRemove;
        private System.Windows.Forms.RadioButton rBtnFromBeginning;
        private System.Windows.Forms.NumericUpDown upDownFromBeginning;
        private System.Windows.Forms.Label labelFromBeginning;
        private System.Windows.Forms.RadioButton rBtnFromTailEnd;
        private System.Windows.Forms.NumericUpDown upDownFromTailEnd;
        private System.Windows.Forms.Label labelFromTailEnd;
        private System.Windows.Forms.RadioButton rBtnKeywordChild;
        private System.Windows.Forms.Button btnKeywordChild;
        // 分割実行ボタン
        private System.Windows.Forms.Button btnExecuteSplit;
        // 配布物の Readme.txt を開くボタン
        private System.Windows.Forms.Button btnReadme;
        // バージョン情報ボタン
        private System.Windows.Forms.Button btnVersionInfo;

        private System.Windows.Forms.RadioButton rBtnRegExp;
        private System.Windows.Forms.RadioButton[] rBtnGroupSplitPosAry;
        private System.Windows.Forms.CheckBox chkBoxMultiLine;
        private System.Collections.Generic.List<System.Windows.Forms.Control> childControls;
        private System.Windows.Forms.GroupBox grBoxRegExp;
        private System.Windows.Forms.Button btnSelectSrcFolder;
        private System.Windows.Forms.CheckBox chkBoxRightToLeft;
        private System.Windows.Forms.CheckBox chkBoxIgnoreCase;
        private System.Windows.Forms.CheckBox chkBoxSingleLine;
        private System.Windows.Forms.NumericUpDown upDownRemove;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkBoxBruteForce;
        private System.Windows.Forms.CheckBox chkBoxMustOutput;
    }
}
