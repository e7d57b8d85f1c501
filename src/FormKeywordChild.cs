/*
 * A modal dialog that edits one Keyword's settings. The constructor copies the keyword's flags,
 * combo history and split position into the controls, and OK writes them back through
 * IniManagement. Radio changes store the wildcard choice and split index on the keyword at once,
 * so Cancel leaves those two set. The child button opens a nested dialog for the next level's
 * keyword in SplitTextFile.keywordAry.
 */
using System;
using System.Windows.Forms;

namespace T_cutter {
    public partial class FormKeywordChild : Form {
        private Keyword keyword;
        private RadioButton[] rBtnGroupSplitPosAry;

        public FormKeywordChild( Keyword kw ) {
            InitializeComponent();
            // The order must match splitPosIndex values: 0 before, 1 after, 2 from beginning, 3
            // from tail, 4 remove, 5 child keyword.
            rBtnGroupSplitPosAry = new RadioButton[] { rBtnJustBefore, rBtnJustAfter, rBtnFromBeginning, rBtnFromTailEnd, rBtnRemove, rBtnKeywordChild };
            keyword = kw;
            this.Text = "子キーワード設定（階層" + keyword.level + "）";

            if ( keyword.isWildcard ) {
                rBtnWildcard.Checked = true;
            } else {
                rBtnRegExp.Checked = true;
            }
            chkBoxMultiLine.Checked = keyword.isMultiLine;
            chkBoxIgnoreCase.Checked = keyword.isIgnoreCase;
            chkBoxSingleLine.Checked = keyword.isSingleLine;
            chkBoxRightToLeft.Checked = keyword.isRightToLeft;
            Form1.UpdateComboBox( cmbBoxKeyword, keyword.keywordLog );

            // Checking the button fires rBtnGroupSplitPos_CheckedChanged, which enables only the
            // matching controls. An index outside 0 to 5 throws.
            rBtnGroupSplitPosAry[keyword.splitPosIndex].Checked = true;
            upDownFromBeginning.Value = keyword.fromBeginning;
            upDownFromTailEnd.Value = keyword.fromTailEnd;
            upDownRemove.Value = keyword.fromRemovePos;
            chkBoxBruteForce.Checked = keyword.isBruteForce;
        }

        private void WriteToIni() {
            keyword.isMultiLine = chkBoxMultiLine.Checked;
            keyword.isIgnoreCase = chkBoxIgnoreCase.Checked;
            keyword.isSingleLine = chkBoxSingleLine.Checked;
            keyword.isRightToLeft = chkBoxRightToLeft.Checked;
            keyword.isBruteForce = chkBoxBruteForce.Checked;
            keyword.fromBeginning = decimal.ToInt32( upDownFromBeginning.Value );
            keyword.fromTailEnd = decimal.ToInt32( upDownFromTailEnd.Value );
            keyword.fromRemovePos = decimal.ToInt32( upDownRemove.Value );
            // Saves the combo text with the keyword settings, then reloads the combo from
            // keyword.keywordLog.
            IniManagement.WriteKeywordCfg( cmbBoxKeyword.Text, keyword );
            Form1.UpdateComboBox( cmbBoxKeyword, keyword.keywordLog );
        }

        private void rBtnGroupKeyword_CheckedChanged( object sender, EventArgs e ) {
            keyword.isWildcard = rBtnWildcard.Checked;
            // The multi-line option is enabled only in regular-expression mode.
            chkBoxMultiLine.Enabled = !rBtnWildcard.Checked;
        }

        private void rBtnGroupSplitPos_CheckedChanged( object sender, EventArgs e ) {
            int index = Array.FindIndex( rBtnGroupSplitPosAry, rBtn => rBtn.Checked );
            // If no button in the group is checked, the handler returns and leaves the index
            // unchanged.
            if ( index < 0 ) {
                return;
            }
            keyword.splitPosIndex = index;

            upDownFromBeginning.Enabled = (index == 2);
            upDownFromTailEnd.Enabled = (index == 3);
            upDownRemove.Enabled = (index == 4);
            btnKeywordChild.Enabled = (index == 5);
            chkBoxBruteForce.Enabled = (index == 5);
        }

        private void btnKeywordChild_Click( object sender, EventArgs e ) {
            int childLevel = keyword.level + 1;
            // The child level must stay inside keywordAry. For example, with a length of 5 and
            // level 4, childLevel is 5 and is refused.
            if ( childLevel >= SplitTextFile.keywordAry.Length ) {
                MessageBox.Show( "これ以上の子キーワードは設定できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand );
                return;
            }
            using ( FormKeywordChild child = new FormKeywordChild( SplitTextFile.keywordAry[childLevel] ) ) {
                child.ShowDialog();
            }
        }

        private void btnOK_Click( object sender, EventArgs e ) {
            WriteToIni();
            Close();
        }

        private void btnCancel_Click( object sender, EventArgs e ) {
            Close();
        }
    }
}
