namespace T_cutter {
    partial class Form1 {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnStart = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnTargetDir = new System.Windows.Forms.Button();
            this.txtTargetDir = new System.Windows.Forms.TextBox();
            this.btnOutputDir = new System.Windows.Forms.Button();
            this.txtOutputDir = new System.Windows.Forms.TextBox();
            this.chkIsIncludeSub = new System.Windows.Forms.CheckBox();
            this.groupBoxKeyword = new System.Windows.Forms.GroupBox();
            this.chkIsHash = new System.Windows.Forms.CheckBox();
            this.chkIsVariable = new System.Windows.Forms.CheckBox();
            this.rBtnKeyword6 = new System.Windows.Forms.RadioButton();
            this.rBtnKeyword5 = new System.Windows.Forms.RadioButton();
            this.rBtnKeyword4 = new System.Windows.Forms.RadioButton();
            this.rBtnKeyword3 = new System.Windows.Forms.RadioButton();
            this.rBtnKeyword2 = new System.Windows.Forms.RadioButton();
            this.rBtnKeyword0 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSkipFirstLine = new System.Windows.Forms.TextBox();
            this.upDownSkipFirstLine = new System.Windows.Forms.NumericUpDown();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenu_Init = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_OpenIniFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_OpenOutputDir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_Preview = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_OpenWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_CreateVBS = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxKeyword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upDownSkipFirstLine)).BeginInit();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(312, 270);
            this.btnStart.Margin = new System.Windows.Forms.Padding(2);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(100, 20);
            this.btnStart.TabIndex = 9;
            this.btnStart.Text = "実行";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(424, 270);
            this.btnExit.Margin = new System.Windows.Forms.Padding(2);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 20);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "閉じる";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnTargetDir
            // 
            this.btnTargetDir.Location = new System.Drawing.Point(151, 14);
            this.btnTargetDir.Margin = new System.Windows.Forms.Padding(2);
            this.btnTargetDir.Name = "btnTargetDir";
            this.btnTargetDir.Size = new System.Drawing.Size(84, 20);
            this.btnTargetDir.TabIndex = 2;
            this.btnTargetDir.Text = "対象フォルダ...";
            this.btnTargetDir.UseVisualStyleBackColor = true;
            this.btnTargetDir.Click += new System.EventHandler(this.btnTargetDir_Click);
            // 
            // txtTargetDir
            // 
            this.txtTargetDir.Location = new System.Drawing.Point(12, 14);
            this.txtTargetDir.Margin = new System.Windows.Forms.Padding(2);
            this.txtTargetDir.Name = "txtTargetDir";
            this.txtTargetDir.ReadOnly = true;
            this.txtTargetDir.Size = new System.Drawing.Size(134, 19);
            this.txtTargetDir.TabIndex = 1;
            // 
            // btnOutputDir
            // 
            this.btnOutputDir.Location = new System.Drawing.Point(151, 38);
            this.btnOutputDir.Margin = new System.Windows.Forms.Padding(2);
            this.btnOutputDir.Name = "btnOutputDir";
            this.btnOutputDir.Size = new System.Drawing.Size(84, 20);
            this.btnOutputDir.TabIndex = 4;
            this.btnOutputDir.Text = "出力フォルダ...";
            this.btnOutputDir.UseVisualStyleBackColor = true;
            this.btnOutputDir.Click += new System.EventHandler(this.btnOutputDir_Click);
            // 
            // txtOutputDir
            // 
            this.txtOutputDir.Location = new System.Drawing.Point(12, 38);
            this.txtOutputDir.Margin = new System.Windows.Forms.Padding(2);
            this.txtOutputDir.Name = "txtOutputDir";
            this.txtOutputDir.ReadOnly = true;
            this.txtOutputDir.Size = new System.Drawing.Size(134, 19);
            this.txtOutputDir.TabIndex = 3;
            // 
            // chkIsIncludeSub
            // 
            this.chkIsIncludeSub.AutoSize = true;
            this.chkIsIncludeSub.Location = new System.Drawing.Point(244, 16);
            this.chkIsIncludeSub.Margin = new System.Windows.Forms.Padding(2);
            this.chkIsIncludeSub.Name = "chkIsIncludeSub";
            this.chkIsIncludeSub.Size = new System.Drawing.Size(159, 16);
            this.chkIsIncludeSub.TabIndex = 5;
            this.chkIsIncludeSub.Text = "サブフォルダのファイルも対象";
            this.chkIsIncludeSub.UseVisualStyleBackColor = true;
            // 
            // groupBoxKeyword
            // 
            this.groupBoxKeyword.Controls.Add(this.chkIsHash);
            this.groupBoxKeyword.Controls.Add(this.chkIsVariable);
            this.groupBoxKeyword.Controls.Add(this.rBtnKeyword6);
            this.groupBoxKeyword.Controls.Add(this.rBtnKeyword5);
            this.groupBoxKeyword.Controls.Add(this.rBtnKeyword4);
            this.groupBoxKeyword.Controls.Add(this.rBtnKeyword3);
            this.groupBoxKeyword.Controls.Add(this.rBtnKeyword2);
            this.groupBoxKeyword.Controls.Add(this.rBtnKeyword0);
            this.groupBoxKeyword.Location = new System.Drawing.Point(12, 63);
            this.groupBoxKeyword.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxKeyword.Name = "groupBoxKeyword";
            this.groupBoxKeyword.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxKeyword.Size = new System.Drawing.Size(94, 210);
            this.groupBoxKeyword.TabIndex = 6;
            this.groupBoxKeyword.TabStop = false;
            this.groupBoxKeyword.Text = "キーワード";
            // 
            // chkIsHash
            // 
            this.chkIsHash.AutoSize = true;
            this.chkIsHash.Location = new System.Drawing.Point(10, 180);
            this.chkIsHash.Name = "chkIsHash";
            this.chkIsHash.Size = new System.Drawing.Size(79, 16);
            this.chkIsHash.TabIndex = 12;
            this.chkIsHash.Text = "ハッシュ(=)";
            this.chkIsHash.UseVisualStyleBackColor = true;
            // 
            // chkIsVariable
            // 
            this.chkIsVariable.AutoSize = true;
            this.chkIsVariable.Location = new System.Drawing.Point(10, 159);
            this.chkIsVariable.Name = "chkIsVariable";
            this.chkIsVariable.Size = new System.Drawing.Size(84, 16);
            this.chkIsVariable.TabIndex = 11;
            this.chkIsVariable.Text = "変数(:=,@=)";
            this.chkIsVariable.UseVisualStyleBackColor = true;
            // 
            // rBtnKeyword6
            // 
            this.rBtnKeyword6.AutoCheck = false;
            this.rBtnKeyword6.AutoSize = true;
            this.rBtnKeyword6.Checked = true;
            this.rBtnKeyword6.Location = new System.Drawing.Point(10, 138);
            this.rBtnKeyword6.Name = "rBtnKeyword6";
            this.rBtnKeyword6.Size = new System.Drawing.Size(47, 16);
            this.rBtnKeyword6.TabIndex = 10;
            this.rBtnKeyword6.TabStop = true;
            this.rBtnKeyword6.Text = "部品";
            this.rBtnKeyword6.UseVisualStyleBackColor = true;
            // 
            // rBtnKeyword5
            // 
            this.rBtnKeyword5.AutoSize = true;
            this.rBtnKeyword5.Location = new System.Drawing.Point(10, 114);
            this.rBtnKeyword5.Margin = new System.Windows.Forms.Padding(2);
            this.rBtnKeyword5.Name = "rBtnKeyword5";
            this.rBtnKeyword5.Size = new System.Drawing.Size(47, 16);
            this.rBtnKeyword5.TabIndex = 9;
            this.rBtnKeyword5.TabStop = true;
            this.rBtnKeyword5.Text = "要素";
            this.rBtnKeyword5.UseVisualStyleBackColor = true;
            // 
            // rBtnKeyword4
            // 
            this.rBtnKeyword4.AutoSize = true;
            this.rBtnKeyword4.Location = new System.Drawing.Point(10, 90);
            this.rBtnKeyword4.Margin = new System.Windows.Forms.Padding(2);
            this.rBtnKeyword4.Name = "rBtnKeyword4";
            this.rBtnKeyword4.Size = new System.Drawing.Size(66, 16);
            this.rBtnKeyword4.TabIndex = 8;
            this.rBtnKeyword4.TabStop = true;
            this.rBtnKeyword4.Text = "パーツ(2)";
            this.rBtnKeyword4.UseVisualStyleBackColor = true;
            // 
            // rBtnKeyword3
            // 
            this.rBtnKeyword3.AutoSize = true;
            this.rBtnKeyword3.Location = new System.Drawing.Point(10, 66);
            this.rBtnKeyword3.Margin = new System.Windows.Forms.Padding(2);
            this.rBtnKeyword3.Name = "rBtnKeyword3";
            this.rBtnKeyword3.Size = new System.Drawing.Size(66, 16);
            this.rBtnKeyword3.TabIndex = 7;
            this.rBtnKeyword3.TabStop = true;
            this.rBtnKeyword3.Text = "パーツ(1)";
            this.rBtnKeyword3.UseVisualStyleBackColor = true;
            // 
            // rBtnKeyword2
            // 
            this.rBtnKeyword2.AutoSize = true;
            this.rBtnKeyword2.Location = new System.Drawing.Point(10, 42);
            this.rBtnKeyword2.Margin = new System.Windows.Forms.Padding(2);
            this.rBtnKeyword2.Name = "rBtnKeyword2";
            this.rBtnKeyword2.Size = new System.Drawing.Size(63, 16);
            this.rBtnKeyword2.TabIndex = 6;
            this.rBtnKeyword2.TabStop = true;
            this.rBtnKeyword2.Text = "<h3>...";
            this.rBtnKeyword2.UseVisualStyleBackColor = true;
            // 
            // rBtnKeyword0
            // 
            this.rBtnKeyword0.AutoSize = true;
            this.rBtnKeyword0.Location = new System.Drawing.Point(10, 18);
            this.rBtnKeyword0.Margin = new System.Windows.Forms.Padding(2);
            this.rBtnKeyword0.Name = "rBtnKeyword0";
            this.rBtnKeyword0.Size = new System.Drawing.Size(71, 16);
            this.rBtnKeyword0.TabIndex = 5;
            this.rBtnKeyword0.TabStop = true;
            this.rBtnKeyword0.Text = "セクション";
            this.rBtnKeyword0.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(115, 274);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "最初の";
            // 
            // txtSkipFirstLine
            // 
            this.txtSkipFirstLine.Location = new System.Drawing.Point(67, 272);
            this.txtSkipFirstLine.Margin = new System.Windows.Forms.Padding(2);
            this.txtSkipFirstLine.Name = "txtSkipFirstLine";
            this.txtSkipFirstLine.ReadOnly = true;
            this.txtSkipFirstLine.Size = new System.Drawing.Size(39, 19);
            this.txtSkipFirstLine.TabIndex = 8;
            this.txtSkipFirstLine.Text = "0";
            // 
            // upDownSkipFirstLine
            // 
            this.upDownSkipFirstLine.Location = new System.Drawing.Point(12, 272);
            this.upDownSkipFirstLine.Name = "upDownSkipFirstLine";
            this.upDownSkipFirstLine.Size = new System.Drawing.Size(51, 19);
            this.upDownSkipFirstLine.TabIndex = 7;
            this.upDownSkipFirstLine.ValueChanged += new System.EventHandler(this.upDownSkipFirstLine_ValueChanged);
            // 
            // contextMenu
            // 
            this.contextMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenu_Init,
            this.toolStripMenu_OpenIniFile,
            this.toolStripMenu_OpenOutputDir,
            this.toolStripMenu_Preview,
            this.toolStripMenu_OpenWindow,
            this.toolStripMenu_CreateVBS});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.ShowCheckMargin = true;
            this.contextMenu.ShowImageMargin = false;
            this.contextMenu.Size = new System.Drawing.Size(222, 136);
            // 
            // toolStripMenu_Init
            // 
            this.toolStripMenu_Init.Checked = true;
            this.toolStripMenu_Init.CheckOnClick = true;
            this.toolStripMenu_Init.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenu_Init.Name = "toolStripMenu_Init";
            this.toolStripMenu_Init.Size = new System.Drawing.Size(221, 22);
            this.toolStripMenu_Init.Text = "起動時に設定を読み込む";
            // 
            // toolStripMenu_OpenIniFile
            // 
            this.toolStripMenu_OpenIniFile.Name = "toolStripMenu_OpenIniFile";
            this.toolStripMenu_OpenIniFile.Size = new System.Drawing.Size(221, 22);
            this.toolStripMenu_OpenIniFile.Text = "設定ファイルを開く...";
            this.toolStripMenu_OpenIniFile.Click += new System.EventHandler(this.toolStripMenu_OpenIniFile_Click);
            // 
            // toolStripMenu_OpenOutputDir
            // 
            this.toolStripMenu_OpenOutputDir.Name = "toolStripMenu_OpenOutputDir";
            this.toolStripMenu_OpenOutputDir.Size = new System.Drawing.Size(221, 22);
            this.toolStripMenu_OpenOutputDir.Text = "出力フォルダを開く...";
            this.toolStripMenu_OpenOutputDir.Click += new System.EventHandler(this.toolStripMenu_OpenOutputDir_Click);
            // 
            // toolStripMenu_Preview
            // 
            this.toolStripMenu_Preview.Name = "toolStripMenu_Preview";
            this.toolStripMenu_Preview.Size = new System.Drawing.Size(221, 22);
            this.toolStripMenu_Preview.Text = "プレビュー...";
            this.toolStripMenu_Preview.Click += new System.EventHandler(this.toolStripMenu_Preview_Click);
            // 
            // toolStripMenu_OpenWindow
            // 
            this.toolStripMenu_OpenWindow.Name = "toolStripMenu_OpenWindow";
            this.toolStripMenu_OpenWindow.Size = new System.Drawing.Size(221, 22);
            this.toolStripMenu_OpenWindow.Text = "windowsディレクトリを開く ...";
            this.toolStripMenu_OpenWindow.Click += new System.EventHandler(this.toolStripMenu_OpenWindow_Click);
            // 
            // toolStripMenu_CreateVBS
            // 
            this.toolStripMenu_CreateVBS.Name = "toolStripMenu_CreateVBS";
            this.toolStripMenu_CreateVBS.Size = new System.Drawing.Size(221, 22);
            this.toolStripMenu_CreateVBS.Text = "VBSを作る...";
            this.toolStripMenu_CreateVBS.Click += new System.EventHandler(this.toolStripMenu_CreateVBS_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 301);
            this.Controls.Add(this.upDownSkipFirstLine);
            this.Controls.Add(this.txtSkipFirstLine);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxKeyword);
            this.Controls.Add(this.chkIsIncludeSub);
            this.Controls.Add(this.btnOutputDir);
            this.Controls.Add(this.txtOutputDir);
            this.Controls.Add(this.btnTargetDir);
            this.Controls.Add(this.txtTargetDir);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnStart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Form1";
            this.Text = "T-cutter";
            this.groupBoxKeyword.ResumeLayout(false);
            this.groupBoxKeyword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upDownSkipFirstLine)).EndInit();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnTargetDir;
        private System.Windows.Forms.TextBox txtTargetDir;
        private System.Windows.Forms.Button btnOutputDir;
        private System.Windows.Forms.TextBox txtOutputDir;
        private System.Windows.Forms.CheckBox chkIsIncludeSub;
        private System.Windows.Forms.GroupBox groupBoxKeyword;
        private System.Windows.Forms.RadioButton rBtnKeyword0;
        private System.Windows.Forms.RadioButton rBtnKeyword5;
        private System.Windows.Forms.RadioButton rBtnKeyword4;
        private System.Windows.Forms.RadioButton rBtnKeyword3;
        private System.Windows.Forms.RadioButton rBtnKeyword2;
        private System.Windows.Forms.CheckBox chkIsHash;
        private System.Windows.Forms.CheckBox chkIsVariable;
        private System.Windows.Forms.RadioButton rBtnKeyword6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSkipFirstLine;
        private System.Windows.Forms.NumericUpDown upDownSkipFirstLine;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_Init;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_OpenIniFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_OpenOutputDir;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_Preview;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_OpenWindow;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_CreateVBS;
    }
}
