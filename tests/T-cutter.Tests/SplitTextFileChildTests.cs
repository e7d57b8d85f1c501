using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace T_cutter.Tests {
    public class SplitTextFileChildTests {
        const string Book = "header\n第1章 aaa\n本文1\n第2章 bbb\n本文2\n第3章 ccc\n本文3\n";

        readonly string dir = Path.Combine(Path.GetTempPath(), "T-cutter-test-" + Guid.NewGuid().ToString("N"));

        public SplitTextFileChildTests() {
            Directory.CreateDirectory(dir);
            // IniManagement creates keywordAry when it is first touched.
            IniManagement.IsMustOutput = false;
            for (int i = 0; i < SplitTextFile.keywordAryMax; i++) {
                SplitTextFile.keywordAry[i] = new Keyword(i);
            }
        }

        // Sets the split state as ExecuteSplit and ThreadExecuteSplit set it, runs one worker and
        // returns the run's log.
        static string Run(params string[] srcFiles) {
            SplitTextFile.srcFilePathAry = srcFiles;
            SplitTextFile.dstFolderPath = Path.GetDirectoryName(srcFiles[0]);
            SplitTextFile.resultLogManagement = new ResultLogManagement();
            SplitTextFile.nextFileIndex = 0;
            for (int i = 0; i < SplitTextFile.keywordAryMax; i++) {
                SplitTextFile.keywordAry[i].init();
                if (SplitTextFile.keywordAry[i].splitPosIndex != 5) break;
            }
            new SplitTextFileChild().Run();
            string logDir = Path.Combine(Application.StartupPath, Environment.UserName + "_log");
            return File.ReadAllText(Directory.GetFiles(logDir).Max());
        }

        string Write(string name, string text, Encoding encoding) {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text, encoding);
            return path;
        }

        string[] Parts(string prefix) {
            return Directory.GetFiles(dir, prefix + "_*").OrderBy(p => p)
                .Select(p => File.ReadAllText(p, Encoding.UTF8)).ToArray();
        }

        [Fact]
        public void SplitsAFileAtALevel0Keyword() {
            SplitTextFile.keywordAry[0].keywordLog.Add("第?章");
            SplitTextFile.keywordAry[0].splitPosIndex = 1;
            string log = Run(Write("book.txt", Book, new UTF8Encoding(false)));

            Assert.Equal(new[] { "header\n第1章", " aaa\n本文1\n第2章", " bbb\n本文2\n第3章", " ccc\n本文3\n" }, Parts("book"));
            Assert.Matches("○\t.*\t【" + Regex.Escape(Path.Combine(dir, "book.txt")) + "】\t正常に分割を完了。\r\n", log);
        }
    }
}
