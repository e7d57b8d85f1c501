/*
 * Drives three dialogs through their controls. Form1 is built in a fresh AppDomain from a freshly
 * written INI file, so its startup reads that file. The child keyword dialog is filled from a
 * level-1 Keyword, and its OK stores the edits back into the Keyword and the INI file. The version
 * dialog is checked for its title, its product label and the assembly version. Controls are looked
 * up by their designer names anywhere in the control tree, so renaming a control breaks these
 * tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace T_cutter.Tests {
    public class FormTests {
        /// <summary>
        /// Searches the whole control tree, nested containers included. With no control of that
        /// name the [0] throws, and a control of another type fails the cast.
        /// </summary>
        static T Find<T>(Control form, string name) where T : Control {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void Form1StartsWithTheSavedSettings() {
            // LOG_01 is blank, and the expected item count of 2 shows blank history entries are
            // left out of the combo box. SPLIT_POS_INDEX=3 is expected to select rBtnFromTailEnd
            // with 4 in its up-down, and WILDCARD=0 to select rBtnRegExp.
            File.WriteAllText(IniManagementTests.IniPath,
                "[SRC_PATH_LOG]\nLOG_00=/tmp/a.txt\nLOG_01=\nLOG_02=/tmp/b.txt\n[DST_FOLDER_PATH_LOG]\nLOG_00=/tmp/out\n" +
                "[DST_FOLDER]\nSAME_FOLDER=1\n[OTHERS]\nMUST_OUTPUT=1\n" +
                "[KEYWORD_0]\nLOG_00=第\\d章\nWILDCARD=0\nIGNORE_CASE=1\nRIGHT_TO_LEFT=1\nSPLIT_POS_INDEX=3\nFROM_TAIL_END=4\n");
            // IniManagement reads the file once per AppDomain.
            AppDomain domain = AppDomain.CreateDomain("start", null, AppDomain.CurrentDomain.SetupInformation);
            try {
                // ReadForm1 is static, so the callback can run inside the other domain; it hands
                // its results back as one joined string through that domain's data slot.
                domain.DoCallBack(ReadForm1);
                Assert.Equal("/tmp/a.txt|2|/tmp/out|True|第\\d章|True|True|True|True|4|True", domain.GetData("form1"));
            } finally {
                // Unloading discards the IniManagement state loaded in that domain, so it does not
                // leak into the other tests.
                AppDomain.Unload(domain);
            }
        }

        static void ReadForm1() {
            using (Form1 form = new Form1()) {
                AppDomain.CurrentDomain.SetData("form1", string.Join("|",
                    form.GetSrcPath(), Find<ComboBox>(form, "cmbBoxSrcFile").Items.Count, form.GetDstFolderPath(),
                    Find<CheckBox>(form, "chkBoxSameFolder").Checked, form.GetKeyword(),
                    Find<RadioButton>(form, "rBtnRegExp").Checked, Find<CheckBox>(form, "chkBoxIgnoreCase").Checked,
                    Find<CheckBox>(form, "chkBoxRightToLeft").Checked, Find<RadioButton>(form, "rBtnFromTailEnd").Checked,
                    Find<NumericUpDown>(form, "upDownFromTailEnd").Value, Find<CheckBox>(form, "chkBoxMustOutput").Checked));
            }
        }

        [Fact]
        public void ChildKeywordDialogShowsLevel1AndStoresItOnOK() {
            // Touching IniManagement first makes sure SplitTextFile.keywordAry exists before it is
            // indexed on the next line.
            IniManagement.IsMustOutput = false;
            // splitPosIndex 2 is expected to show as rBtnFromBeginning with offset 3, and
            // isWildcard false as rBtnRegExp.
            Keyword kw = SplitTextFile.keywordAry[1] = new Keyword(1) { isWildcard = false, splitPosIndex = 2, fromBeginning = 3 };
            kw.keywordLog.Add("abc");
            using (FormKeywordChild form = new FormKeywordChild(kw)) {
                form.Show();
                Assert.Equal("子キーワード設定（階層1）", form.Text);
                Assert.True(Find<RadioButton>(form, "rBtnRegExp").Checked);
                Assert.True(Find<RadioButton>(form, "rBtnFromBeginning").Checked);
                Assert.Equal(3, Find<NumericUpDown>(form, "upDownFromBeginning").Value);
                Assert.Equal("abc", Find<ComboBox>(form, "cmbBoxKeyword").Text);

                Find<ComboBox>(form, "cmbBoxKeyword").Text = "xyz";
                Find<CheckBox>(form, "chkBoxIgnoreCase").Checked = true;
                // Choosing the child-keyword option is stored as splitPosIndex 5, as checked
                // below.
                Find<RadioButton>(form, "rBtnKeywordChild").Checked = true;
                Find<Button>(form, "btnOK").PerformClick();
            }
            // OK puts the edited keyword first in the history and writes the level into the
            // KEYWORD_1 section.
            Assert.Equal(new[] { "xyz", "abc" }, kw.keywordLog);
            Assert.True(kw.isIgnoreCase);
            Assert.Equal(5, kw.splitPosIndex);
            Assert.Equal("LOG_00=xyz LOG_01=abc IGNORE_CASE=1 SPLIT_POS_INDEX=5",
                IniManagementTests.IniValues("KEYWORD_1", "LOG_00", "LOG_01", "IGNORE_CASE", "SPLIT_POS_INDEX"));
        }

        [Fact]
        public void VersionDialogShowsTheProgramAndItsVersion() {
            using (FormVersion form = new FormVersion()) {
                form.Show();
                Assert.Equal("バージョン情報", form.Text);
                string[] texts = form.Controls.Cast<Control>().Select(c => c.Text).ToArray();
                Assert.Contains("T-cutter", texts);
                // The version label is matched by its ending, since a text prefix comes before the
                // version.
                Assert.Contains(texts, t => t.EndsWith(typeof(Form1).Assembly.GetName().Version.ToString()));
                Find<Button>(form, "btnOK").PerformClick();
                // btnOK only calls Close, and a closed form is no longer visible.
                Assert.False(form.Visible);
            }
        }
    }
}
