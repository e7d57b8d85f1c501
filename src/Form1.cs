/*
 * Main window of the text splitter. The constructor loads saved settings from IniManagement and
 * from the first keyword entry, SplitTextFile.keywordAry[0], into the controls. Radio-button and
 * checkbox handlers write each change straight back into those same static objects, and WriteToIni
 * copies the remaining values, persists them and reloads the history combo boxes. The split runs
 * through SplitTextFile.ExecuteSplit, and the form stores itself in SplitTextFile.form1 and offers
 * getters for its three text fields plus EnableControl and DisableControl. Closing while
 * SplitTextFile.isRunning is set asks the user first and may set SplitTextFile.isCancel.
 */
namespace T_cutter {
    using System;

    using System.Collections.Generic;

    using System.ComponentModel;

    using System.Diagnostics;


    using System.IO;

    using System.Linq;


    using System.Windows.Forms;



    public partial class Form1 : Form {

        public Form1() {

            InitializeComponent();



            // Stored in a static field after InitializeComponent, so any code that reads
            // SplitTextFile.form1 gets a form whose controls already exist.
            SplitTextFile.form1 = this;



            rBtnGroupSplitPosAry = new RadioButton[] {

                rBtnJustBefore, rBtnJustAfter,

                rBtnFromBeginning, rBtnFromTailEnd,

                rBtnRemove, rBtnKeywordChild

            };



            // Only the form's top-level controls are captured, which are the group boxes, the
            // loose buttons and the must-output checkbox. Toggling a group box greys out its
            // children without changing their own Enabled flags, so states such as a disabled
            // destination box come back as they were.
            childControls = new List<Control>();

            foreach (Control control in this.Controls) {

                childControls.Add(control);

            }





            UpdateComboBox(cmbBoxSrcFile, IniManagement.srcFilePathLog);



            UpdateComboBox(cmbBoxDstFolder, IniManagement.dstFolderPathLog);



            // Setting Checked to true raises chkBoxSameFolder_CheckedChanged, which writes the
            // same value back. The else branch usually changes nothing and raises no event, so the
            // enabling is spelled out in both branches.
            if (IniManagement.IsSameFolder) {

                chkBoxSameFolder.Checked = true;

                cmbBoxDstFolder.Enabled = false;

                btnSelectDstFolder.Enabled = false;

            } else {

                chkBoxSameFolder.Checked = false;

                cmbBoxDstFolder.Enabled = true;

                btnSelectDstFolder.Enabled = true;

            }



            // Checking a radio button here raises rBtnGroupKeyword_CheckedChanged, which also sets
            // whether chkBoxMultiLine is enabled.
            if (SplitTextFile.keywordAry[0].isWildcard)

                this.rBtnWildcard.Checked = true;

            else

                rBtnRegExp.Checked = true;



            chkBoxMultiLine.Checked = SplitTextFile.keywordAry[0].isMultiLine;

            chkBoxIgnoreCase.Checked = SplitTextFile.keywordAry[0].isIgnoreCase;

            chkBoxSingleLine.Checked = SplitTextFile.keywordAry[0].isSingleLine;

            chkBoxRightToLeft.Checked = SplitTextFile.keywordAry[0].isRightToLeft;



            UpdateComboBox(cmbBoxKeyword, SplitTextFile.keywordAry[0].keywordLog);



            // A stored index outside 0 to 5 throws IndexOutOfRangeException here. Checking the
            // button raises rBtnGroupSplitPos_CheckedChanged, which enables the matching numeric
            // box or child-keyword controls.
            rBtnGroupSplitPosAry[SplitTextFile.keywordAry[0].splitPosIndex].Checked = true;



            // The numeric boxes accept the whole int range, so any stored int converts to decimal
            // and fits.
            upDownFromBeginning.Value = SplitTextFile.keywordAry[0].fromBeginning;

            upDownFromTailEnd.Value = SplitTextFile.keywordAry[0].fromTailEnd;

            upDownRemove.Value = SplitTextFile.keywordAry[0].fromRemovePos;



            chkBoxBruteForce.Checked = SplitTextFile.keywordAry[0].isBruteForce;



            chkBoxMustOutput.Checked = IniManagement.IsMustOutput;

        }



        // コンボボックスの表示内容を更新する

        // 第1パラメーター : 更新したいコンボボックス

        // 第2パラメーター : 文字列リスト -> IniManagement.srcFilePathLog // 古い順に並んでいる

        //                                -> IniManagement.dstFolderPathLog

        static public void UpdateComboBox(ComboBox cmbBox, List<string> log) {

            // An empty log leaves the list empty and skips the selection below.
            cmbBox.Items.Clear();

            cmbBox.Items.AddRange(log.ToArray());



            if (cmbBox.Items.Count >= 1) {

                // Index 0 is the first string in the log list, whatever order the log keeps.
                cmbBox.SelectedIndex = 0;

            }

        }



        // コンボボックスから選択項目を取得する

        public string GetDstFolderPath() {

            // This returns the editable Text, so it can be a typed or dropped path that is not in
            // the list, or an empty string.
            return cmbBoxDstFolder.Text;

        }



        // コンボボックスから選択項目を取得する

        public string GetSrcPath() {

            return cmbBoxSrcFile.Text;

        }



        // コンボボックスから選択項目を取得する

        public string GetKeyword() {

            return cmbBoxKeyword.Text;

        }



        // 表示されているコントロールを有効にする

        public void EnableControl() {

            foreach (Control e in childControls) {

                e.Enabled = true;

            }

            // This puts back the caption that DisableControl replaced.
            btnExecuteSplit.Text = "分割実行";

        }



        // コントロールを無効にする

        public void DisableControl() {

            foreach (Control e in childControls) {

                e.Enabled = false;

            }

            // These three are top-level controls that the loop just disabled. Re-enabling them
            // keeps Readme and version info usable during a split, and the relabelled execute
            // button still calls SplitTextFile.ExecuteSplit on click.
            btnExecuteSplit.Enabled = true;

            btnReadme.Enabled = true;

            btnVersionInfo.Enabled = true;

            btnExecuteSplit.Text = "分割中断";

        }



        public void WriteToIni() {

            // Each Text is added to its log before that combo box is rebuilt from the log, because
            // rebuilding first would lose the current entry.
            IniManagement.AddSrcFilePathLog(cmbBoxSrcFile.Text);



            UpdateComboBox(cmbBoxSrcFile, IniManagement.srcFilePathLog);



            IniManagement.AddDstFolderPathLog(cmbBoxDstFolder.Text);



            UpdateComboBox(cmbBoxDstFolder, IniManagement.dstFolderPathLog);



            // isWildcard and splitPosIndex are not copied here, since the radio-button handlers
            // already write them whenever the selection changes.
            SplitTextFile.keywordAry[0].isMultiLine = chkBoxMultiLine.Checked;

            SplitTextFile.keywordAry[0].isIgnoreCase = chkBoxIgnoreCase.Checked;

            SplitTextFile.keywordAry[0].isSingleLine = chkBoxSingleLine.Checked;

            SplitTextFile.keywordAry[0].isRightToLeft = chkBoxRightToLeft.Checked;



            SplitTextFile.keywordAry[0].isBruteForce = chkBoxBruteForce.Checked;



            // DecimalPlaces is left at its default of 0 and the range is the int range, so the
            // conversion neither drops a fraction nor overflows.
            SplitTextFile.keywordAry[0].fromBeginning = decimal.ToInt32(upDownFromBeginning.Value);

            SplitTextFile.keywordAry[0].fromTailEnd = decimal.ToInt32(upDownFromTailEnd.Value);

            SplitTextFile.keywordAry[0].fromRemovePos = decimal.ToInt32(upDownRemove.Value);



            // The option fields set above must be filled before this call, because it receives the
            // whole keywordAry[0] entry.
            IniManagement.WriteKeywordCfg(cmbBoxKeyword.Text, SplitTextFile.keywordAry[0]);



            UpdateComboBox(cmbBoxKeyword, SplitTextFile.keywordAry[0].keywordLog);

        }



        // 分割実行 ボタンのクリックイベント

        private void btnExecuteSplit_Click(object sender, EventArgs e) {

            SplitTextFile.ExecuteSplit();

        }



        // ファイル選択 ボタンのクリックイベント

        private void btnSelectSrcFile_Click(object sender, EventArgs e) {

            OpenFileDialog of = new OpenFileDialog();



            // ダイアログボックスのタイトルを指定する

            of.Title = "分割元ファイルを選択";

            // ダイアログボックスに表示されるファイルの種類を指定する

            // はじめのファイルの種類を「すべてのファイル」にする

            of.Filter = "TXT ファイル (*.txt)|*.txt|すべてのファイル (*.*)|*.*";

            of.FilterIndex = 2;



            // ダイアログボックスを閲覧したときに、

            // カレントディレクトリを復元するようにする（デフォルトはfalse）

            of.RestoreDirectory = true;



            // ダイアログを表示する

            if (of.ShowDialog() == System.Windows.Forms.DialogResult.OK) {

                this.cmbBoxSrcFile.Text = of.FileName;

            }

        }



        // フォルダー選択（分割元）ボタンのクリックイベント

        private void btnSelectSrcFolder_Click(object sender, EventArgs e) {

            FolderBrowserDialog fd = new FolderBrowserDialog();



            fd.Description = "分割元フォルダーを選択";

            fd.RootFolder = Environment.SpecialFolder.Desktop;



            if (fd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {

                // A folder path goes into the same source combo box as a file path, so the source
                // text may name either one.
                this.cmbBoxSrcFile.Text = fd.SelectedPath;

            }

        }



        // フォルダー選択（分割先）ボタンのクリックイベント

        private void btnSelectDstFolder_Click(object sender, EventArgs e) {

            FolderBrowserDialog fd = new FolderBrowserDialog();



            fd.Description = "分割先フォルダーを選択";

            fd.RootFolder = Environment.SpecialFolder.Desktop;



            if (fd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {

                this.cmbBoxDstFolder.Text = fd.SelectedPath;

            }

        }



        // チェックボックスが変更されたときに呼び出されるメソッド

        private void chkBoxSameFolder_CheckedChanged(object sender, EventArgs e) {

            // The setting is stored at once rather than waiting for WriteToIni.
            IniManagement.IsSameFolder = chkBoxSameFolder.Checked;



            if (chkBoxSameFolder.Checked == true) {

                cmbBoxDstFolder.Enabled = false;

                btnSelectDstFolder.Enabled = false;

            } else {

                cmbBoxDstFolder.Enabled = true;

                btnSelectDstFolder.Enabled = true;

            }

        }



        // ラジオボタングループ（キーワード指定欄）で選択が変わったときに

        // 呼び出されるメソッド

        private void rBtnGroupKeyword_CheckedChanged(object sender, EventArgs e) {

            // The handler reads rBtnWildcard directly rather than sender, because both buttons
            // raise this event on a switch and each call must store the current state. Multi-line
            // mode is only offered for regular expressions.
            SplitTextFile.keywordAry[0].isWildcard = rBtnWildcard.Checked;



            if (rBtnWildcard.Checked)

                chkBoxMultiLine.Enabled = false;

            else

                chkBoxMultiLine.Enabled = true;

        }



        // ラジオボタングループ（分割位置指定欄）で選択が変わったときに

        // 呼び出されるメソッド

        private void rBtnGroupSplitPos_CheckedChanged(object sender, EventArgs e) {

            int i;

            // This handler also runs for the button being unchecked. In that call no button may be
            // checked yet, so the loop runs to i == 6 and the method returns without touching
            // splitPosIndex or any control state.
            for (i = 0; i < this.rBtnGroupSplitPosAry.Length; i++) {

                if (rBtnGroupSplitPosAry[i].Checked == true) {

                    SplitTextFile.keywordAry[0].splitPosIndex = i;

                    break;

                }

            }

            if (i >= this.rBtnGroupSplitPosAry.Length)

                return;



            switch (SplitTextFile.keywordAry[0].splitPosIndex) {

                case 0:     // "直前で分割"がチェックされの場合は、"文字目で分割"をディセーブル

                case 1:     // "直後で分割"がチェックされの場合は、"文字目で分割"をディセーブル

                    upDownFromBeginning.Enabled = false;

                    upDownFromTailEnd.Enabled = false;

                    upDownRemove.Enabled = false;

                    btnKeywordChild.Enabled = false;

                    chkBoxBruteForce.Enabled = false;

                    break;

                case 2:     // "一致部分の先頭から"ラジオボタンが選択された場合は、

                            // "一致部分の先頭から"に対応する編集ボックスをイネーブル

                            // "子キーワードで分割"をディセーブル

                    upDownFromBeginning.Enabled = true;

                    upDownFromTailEnd.Enabled = false;

                    upDownRemove.Enabled = false;

                    btnKeywordChild.Enabled = false;

                    chkBoxBruteForce.Enabled = false;

                    break;

                case 3:     // "一致部分の末尾から"ラジオボタンが選択された場合は、

                            // "一致部分の末尾から"に対応する編集ボックスをイネーブル

                    upDownFromBeginning.Enabled = false;

                    upDownFromTailEnd.Enabled = true;

                    upDownRemove.Enabled = false;

                    btnKeywordChild.Enabled = false;

                    chkBoxBruteForce.Enabled = false;

                    break;

                case 4:     // "一致部分を取り除いてから"ラジオボタンが選択された場合は、

                            // "一致部分を取り除いてから"に対応する編集ボックスをイネーブル

                    upDownFromBeginning.Enabled = false;

                    upDownFromTailEnd.Enabled = false;

                    upDownRemove.Enabled = true;

                    btnKeywordChild.Enabled = false;

                    chkBoxBruteForce.Enabled = false;

                    break;

                case 5:     // "子キーワードで分割"ラジオボタンが選択された場合は、

                            // "子キーワード設定"ボタンをイネーブル

                    upDownFromBeginning.Enabled = false;

                    upDownFromTailEnd.Enabled = false;

                    upDownRemove.Enabled = false;

                    btnKeywordChild.Enabled = true;

                    chkBoxBruteForce.Enabled = true;

                    break;

                default:    // それ以外は上記3つの編集ボックスをディセーブル

                            // "子キーワードで分割"をディセーブル

                    upDownFromBeginning.Enabled = false;

                    upDownFromTailEnd.Enabled = false;

                    upDownRemove.Enabled = false;

                    btnKeywordChild.Enabled = false;

                    chkBoxBruteForce.Enabled = false;

                    break;

            }

        }



        // "子キーワードで分割"ラジオボタンが選択されたときに表示される

        // "子キーワード設定..." ボタンのクリックイベント

        private void btnKeywordChild_Click(object sender, EventArgs e) {

            // The dialog edits the second keyword entry, keywordAry[1], which holds the
            // child-keyword settings.
            FormKeywordChild formKC = new FormKeywordChild(SplitTextFile.keywordAry[1]);



            formKC.ShowDialog();

            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            formKC.Dispose();

        }





        // ファイルをドラッグしているときに呼ばれるイベント

        private void cmbBoxSrcFile_DragEnter(object sender, DragEventArgs e) {

            // Any file-drop data is accepted, including folders, because the source box takes
            // either one.
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {

                // ドラッグされたデータ形式を調べ、ファイルのときはコピーとする

                e.Effect = DragDropEffects.Copy;

            } else {

                // ファイル以外は受け付けない

                e.Effect = DragDropEffects.None;

            }

        }



        // ファイルをドロップしたときに発生するイベント

        private void cmbBoxSrcFile_DragDrop(object sender, DragEventArgs e) {

            // ドロップされたすべてのファイル名を取得する

            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            // When several items are dropped, only the first path is used.
            this.cmbBoxSrcFile.Text = files[0];

        }



        // フォルダーをドラッグしているときに呼ばれるイベント

        private void cmbBoxDstFolder_DragEnter(object sender, DragEventArgs e) {

            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {

                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);



                // Only the first dragged path is checked, and it must be an existing directory.
                if (Directory.Exists(files[0]) == true) {

                    // ドラッグされたデータがフォルダーのときはコピーとする

                    e.Effect = DragDropEffects.Copy;

                } else {

                    // 「フォルダー」以外は受け付けない

                    e.Effect = DragDropEffects.None;

                }

            } else {

                // 「フォルダー」以外は受け付けない

                e.Effect = DragDropEffects.None;

            }

        }



        // フォルダーをドロップしたときに発生するイベント

        private void cmbBoxDstFolder_DragDrop(object sender, DragEventArgs e) {

            // ドロップされたすべてのファイル名を取得する

            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);



            this.cmbBoxDstFolder.Text = files[0];

        }





        // 配布物の Readme.txt を開く ボタンのクリックイベント

        private void btnReadme_Click(object sender, EventArgs e) {

            try {

                // The path is built from the executable's folder. Any exception from
                // Process.Start, such as a missing file, is swallowed and nothing is shown.
                Process.Start(Application.StartupPath + "\\Readme.txt");

            } catch (Exception) {

                return;

            }

        }



        // バージョン情報 ボタンのクリックイベント

        private void btnVersionInfo_Click(object sender, EventArgs e) {

            FormVersion formver = new FormVersion();



            formver.ShowDialog();

            formver.Dispose();

        }



        private void chkBoxMustOutput_CheckedChanged(object sender, EventArgs e) {

            IniManagement.IsMustOutput = chkBoxMustOutput.Checked;

        }



        private void Form1_FormClosing(object sender, FormClosingEventArgs e) {

            // isRunning is read under SplitTextFile.syncObject, the same lock object the split
            // side uses, so the check sees a consistent value.
            lock (SplitTextFile.syncObject) {

                if (SplitTextFile.isRunning == false) return;

            }



            System.Windows.Forms.DialogResult dgResult =

                MessageBox.Show("分割処理が実行中です。本ソフトを終了しますか？",

                                    "終了確認",

                                    MessageBoxButtons.YesNoCancel,

                                    MessageBoxIcon.Asterisk,

                                    MessageBoxDefaultButton.Button2

                                );

            // With YesNoCancel and Button2 as the default, the default answer is No. Yes sets the
            // cancel flag and lets the form close, while No or Cancel sets e.Cancel and keeps it
            // open.
            if (dgResult == System.Windows.Forms.DialogResult.Yes) {

                SplitTextFile.isCancel = true;

            } else {

                e.Cancel = true;

            }

        }

    }

}
