namespace T_cutter {
    partial class FormKeywordChild {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKeywordChild));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grBoxKeyword = new System.Windows.Forms.GroupBox();
            this.chkBoxIgnoreCase = new System.Windows.Forms.CheckBox();
            this.chkBoxRightToLeft = new System.Windows.Forms.CheckBox();
            this.chkBoxSingleLine = new System.Windows.Forms.CheckBox();
            this.cmbBoxKeyword = new System.Windows.Forms.ComboBox();
            this.rBtnWildcard = new System.Windows.Forms.RadioButton();
            this.rBtnRegExp = new System.Windows.Forms.RadioButton();
            this.grBoxRegExp = new System.Windows.Forms.GroupBox();
            this.chkBoxMultiLine = new System.Windows.Forms.CheckBox();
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
            this.grBoxKeyword.SuspendLayout();
            this.grBoxSplitPos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upDownRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownFromBeginning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownFromTailEnd)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(241, 360);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 20);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(353, 360);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 20);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grBoxKeyword
            // 
            this.grBoxKeyword.Controls.Add(this.chkBoxIgnoreCase);
            this.grBoxKeyword.Controls.Add(this.chkBoxRightToLeft);
            this.grBoxKeyword.Controls.Add(this.chkBoxSingleLine);
            this.grBoxKeyword.Controls.Add(this.cmbBoxKeyword);
            this.grBoxKeyword.Controls.Add(this.rBtnWildcard);
            this.grBoxKeyword.Controls.Add(this.rBtnRegExp);
            this.grBoxKeyword.Controls.Add(this.chkBoxMultiLine);
            this.grBoxKeyword.Controls.Add(this.grBoxRegExp);
            this.grBoxKeyword.Location = new System.Drawing.Point(17, 17);
            this.grBoxKeyword.Margin = new System.Windows.Forms.Padding(2);
            this.grBoxKeyword.Name = "grBoxKeyword";
            this.grBoxKeyword.Padding = new System.Windows.Forms.Padding(2);
            this.grBoxKeyword.Size = new System.Drawing.Size(430, 144);
            this.grBoxKeyword.TabIndex = 0;
            this.grBoxKeyword.TabStop = false;
            this.grBoxKeyword.Text = "キーワード";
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
            this.grBoxRegExp.TabIndex = 3;
            this.grBoxRegExp.TabStop = false;
            // 
            // chkBoxMultiLine
            // 
            this.chkBoxMultiLine.AutoSize = true;
            this.chkBoxMultiLine.Location = new System.Drawing.Point(224, 25);
            this.chkBoxMultiLine.Margin = new System.Windows.Forms.Padding(2);
            this.chkBoxMultiLine.Name = "chkBoxMultiLine";
            this.chkBoxMultiLine.Size = new System.Drawing.Size(88, 16);
            this.chkBoxMultiLine.TabIndex = 2;
            this.chkBoxMultiLine.Text = "複数行モード";
            this.chkBoxMultiLine.UseVisualStyleBackColor = true;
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
            this.grBoxSplitPos.Location = new System.Drawing.Point(17, 178);
            this.grBoxSplitPos.Name = "grBoxSplitPos";
            this.grBoxSplitPos.Size = new System.Drawing.Size(430, 158);
            this.grBoxSplitPos.TabIndex = 1;
            this.grBoxSplitPos.TabStop = false;
            this.grBoxSplitPos.Text = "分割位置";
            // 
            // chkBoxBruteForce
            // 
            this.chkBoxBruteForce.AutoSize = true;
            this.chkBoxBruteForce.Location = new System.Drawing.Point(300, 123);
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
            // FormKeywordChild
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 391);
            this.Controls.Add(this.grBoxKeyword);
            this.Controls.Add(this.grBoxSplitPos);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormKeywordChild";
            this.Text = "子キーワード設定";
            this.grBoxKeyword.ResumeLayout(false);
            this.grBoxKeyword.PerformLayout();
            this.grBoxSplitPos.ResumeLayout(false);
            this.grBoxSplitPos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upDownRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownFromBeginning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownFromTailEnd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grBoxKeyword;
        private System.Windows.Forms.RadioButton rBtnRegExp;
        private System.Windows.Forms.CheckBox chkBoxMultiLine;
        private System.Windows.Forms.RadioButton rBtnWildcard;
        private System.Windows.Forms.ComboBox cmbBoxKeyword;
        private System.Windows.Forms.GroupBox grBoxRegExp;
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
        private System.Windows.Forms.CheckBox chkBoxRightToLeft;
        private System.Windows.Forms.CheckBox chkBoxSingleLine;
        private System.Windows.Forms.CheckBox chkBoxIgnoreCase;
        private System.Windows.Forms.NumericUpDown upDownRemove;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkBoxBruteForce;
    }
}
