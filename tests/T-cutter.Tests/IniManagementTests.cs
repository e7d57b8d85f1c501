/*
 * Checks the history rules of IniManagement. Adding a path moves or inserts it at the front, and
 * the list keeps at most 24 entries. Every change is written straight into the per-user INI file,
 * which IniValues reads back one section at a time. WriteKeywordCfg is checked the same way for a
 * keyword's history and flags.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace T_cutter.Tests {
    public class IniManagementTests {
        internal static readonly string IniPath = Path.Combine(Application.StartupPath, System.Environment.UserName + "_T-cutter.ini");

        // The keys of one section of the per-user INI file, joined as the program wrote them.
        internal static string IniValues(string section, params string[] keys) {
            // Takes the lines after the section header up to the next header, so the same keys in
            // later sections are not reached.
            string[] lines = File.ReadAllLines(IniPath).SkipWhile(l => l != "[" + section + "]").Skip(1)
                .TakeWhile(l => !l.StartsWith("[")).ToArray();
            // Single throws if a key is missing or repeated in the section, so the result also
            // proves each key was written once.
            return string.Join(" ", keys.Select(k => lines.Single(l => l.StartsWith(k + "="))));
        }

        [Fact]
        public void HistoryListsPutANewEntryFirstOnceAndKeepComboBoxLogMax() {
            IniManagement.srcFilePathLog = new List<string> { "p0", "p1", "p2", "p3", "p4" };
            // p3 is already listed, so it moves to the front rather than being added twice.
            IniManagement.AddSrcFilePathLog("p3");
            Assert.Equal(new[] { "p3", "p0", "p1", "p2", "p4" }, IniManagement.srcFilePathLog);

            // Keys past a shorter list are blanked.
            IniManagement.srcFilePathLog = new List<string> { "p0" };
            IniManagement.AddSrcFilePathLog("new");
            Assert.Equal("LOG_00=new LOG_01=p0 LOG_02= LOG_04=", IniValues("SRC_PATH_LOG", "LOG_00", "LOG_01", "LOG_02", "LOG_04"));

            IniManagement.srcFilePathLog = Enumerable.Range(0, 24).Select(i => "p" + i).ToList();
            // With 24 entries, adding one drops the last entry, p23, so LOG_23 ends up holding
            // p22.
            IniManagement.AddSrcFilePathLog("new");
            Assert.Equal(24, IniManagement.srcFilePathLog.Count);
            Assert.Equal("new", IniManagement.srcFilePathLog[0]);
            Assert.Equal("LOG_23=p22", IniValues("SRC_PATH_LOG", "LOG_23"));

            Keyword kw = new Keyword(0) { isIgnoreCase = true, splitPosIndex = 4 };
            kw.keywordLog.AddRange(new[] { "a", "b" });
            // b is already in the history, so it moves ahead of a and is not added twice.
            IniManagement.WriteKeywordCfg("b", kw);
            Assert.Equal(new[] { "b", "a" }, kw.keywordLog);
            Assert.Equal("LOG_00=b LOG_01=a LOG_02= IGNORE_CASE=1 SPLIT_POS_INDEX=4",
                IniValues("KEYWORD_0", "LOG_00", "LOG_01", "LOG_02", "IGNORE_CASE", "SPLIT_POS_INDEX"));
        }
    }
}
