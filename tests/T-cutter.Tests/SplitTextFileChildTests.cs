/*
 * Runs SplitTextFileChild workers directly against files in a fresh temporary folder. It checks
 * the parts they write beside the source and the line each file gets in the run's result log. It
 * also checks how keyword levels, encodings, the output-anyway setting, cancelling and write
 * failures change that outcome. SplitTextFile and IniManagement keep their state in static fields,
 * so the constructor resets it for each test and Run sets it up before the workers start. The
 * workers then share that state, the next-file index included.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace T_cutter.Tests {
    public class SplitTextFileChildTests : IDisposable {
        /// <summary>
        /// A header line, then three chapters, each made of a 第n章 title line and a body line, with
        /// every line ending in \n.
        /// </summary>
        const string Book = "header\n第1章 aaa\n本文1\n第2章 bbb\n本文2\n第3章 ccc\n本文3\n";

        /// <summary>
        /// A new folder for each test instance, so parts from one test never show up in another.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "T-cutter-test-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Defaults to the source folder; the write-failure test points it at a folder that does
        /// not exist.
        /// </summary>
        string dstFolderPath;

        public SplitTextFileChildTests() {
            Directory.CreateDirectory(dir);
            dstFolderPath = dir;
            // IniManagement creates keywordAry when it is first touched.
            IniManagement.IsMustOutput = false;
            // A cancel left set by an earlier test would stop the run before any part is written.
            SplitTextFile.isCancel = false;
            // Fresh keywords for every level, so patterns and flags from an earlier test do not
            // carry over.
            for (int i = 0; i < SplitTextFile.keywordAryMax; i++) {
                SplitTextFile.keywordAry[i] = new Keyword(i);
            }
        }

        /// <summary>
        /// Removes the folder together with every part written into it.
        /// </summary>
        public void Dispose() {
            Directory.Delete(dir, true);
        }

        // Sets the split state as ExecuteSplit and ThreadExecuteSplit set it, runs the workers and
        // returns the run's log.
        string Run(int workers, params string[] srcFiles) {
            SplitTextFile.srcFilePathAry = srcFiles;
            SplitTextFile.dstFolderPath = dstFolderPath;
            SplitTextFile.resultLogManagement = new ResultLogManagement();
            // Levels are initialized down to the first one whose splitPosIndex is not 5, the value
            // that hands the cut to the next level. Deeper levels stay untouched.
            for (int i = 0; i < SplitTextFile.keywordAryMax; i++) {
                SplitTextFile.keywordAry[i].init();
                if (SplitTextFile.keywordAry[i].splitPosIndex != 5) break;
            }
            // The workers start from the first file.
            SplitTextFile.nextFileIndex = 0;
            // Parallel.For returns only after every worker's Run has finished, so the parts and
            // the log are complete afterwards.
            Parallel.For(0, workers, id => new SplitTextFileChild().Run());
            string logDir = Path.Combine(Application.StartupPath, Environment.UserName + "_log");
            // The log file whose path sorts last is taken as this run's log.
            return File.ReadAllText(Directory.GetFiles(logDir).Max());
        }

        static void SetKeyword(int level, string pattern, int splitPosIndex, bool isWildcard = false) {
            // The pattern is appended, so with a fresh Keyword it is the only history entry.
            SplitTextFile.keywordAry[level].keywordLog.Add(pattern);
            SplitTextFile.keywordAry[level].splitPosIndex = splitPosIndex;
            SplitTextFile.keywordAry[level].isWildcard = isWildcard;
        }

        string Write(string name, string text, Encoding encoding) {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text, encoding);
            return path;
        }

        string[] Parts(string name, Encoding encoding) {
            // Parts are ordered by path, as _0, _1 and so on. File.ReadAllText strips a UTF-8 BOM.
            return Directory.GetFiles(dir, name + "_*").OrderBy(p => p)
                .Select(p => File.ReadAllText(p, encoding)).ToArray();
        }

        [Fact]
        public void SplitsAFileAtALevel0Keyword() {
            // Index 1 cuts after each match, so each part ends with a chapter heading and the next
            // part begins with its title.
            SetKeyword(0, "第?章", 1, true);
            string src = Write("book.txt", Book, new UTF8Encoding(false));
            string log = Run(1, src);

            Assert.Equal(new[] { "header\n第1章", " aaa\n本文1\n第2章", " bbb\n本文2\n第3章", " ccc\n本文3\n" }, Parts("book", Encoding.UTF8));
            // Parts are numbered from 0 and keep the source extension.
            Assert.Equal(new[] { "book_0.txt", "book_1.txt", "book_2.txt", "book_3.txt" }, Directory.GetFiles(dir, "book_*").Select(Path.GetFileName).OrderBy(n => n));
            // Success is logged as ○, then one more field, the source path in 【】 and the message,
            // ending in CRLF.
            Assert.Matches("^○\t[^\t]+\t【" + Regex.Escape(src) + "】\t正常に分割を完了。\r\n", log);
        }

        [Fact]
        public void EveryOccurrenceCutsOnceWithNoEmptyPart() {
            // Index 0 cuts before each match.
            SetKeyword(0, "第?章", 0, true);
            // chapters.txt starts with a match at offset 0, and no empty first part is written for
            // it.
            Run(1, Write("book.txt", Book, Encoding.UTF8), Write("chapters.txt", Book.Substring(7), Encoding.UTF8));
            Assert.Equal(new[] { "header\n", "第1章 aaa\n本文1\n", "第2章 bbb\n本文2\n", "第3章 ccc\n本文3\n" }, Parts("book", Encoding.UTF8));
            Assert.Equal(new[] { "第1章 aaa\n本文1\n", "第2章 bbb\n本文2\n", "第3章 ccc\n本文3\n" }, Parts("chapters", Encoding.UTF8));

            // From the end of the text, a cut after the match nearest the end is passed over too.
            SplitTextFile.keywordAry[0] = new Keyword(0) { isRightToLeft = true };
            SetKeyword(0, @"本文\d", 1);
            Run(1, Write("tail.txt", Book, Encoding.UTF8));
            Assert.Equal(new[] { "header\n第1章 aaa\n本文1", "\n第2章 bbb\n本文2", "\n第3章 ccc\n本文3", "\n" }, Parts("tail", Encoding.UTF8));
        }

        [Fact]
        public void SplitsEveryFileOfAFolderWithSeveralWorkers() {
            string[] files = Enumerable.Range(0, 6).Select(i => Write("f" + i + ".txt", "あいう" + i + "区切りえお" + i, Encoding.UTF8)).ToArray();
            SetKeyword(0, "区切り", 0);
            // As many workers as IniManagement allows, over six files.
            string log = Run(IniManagement.childThreadMax, files);

            for (int i = 0; i < files.Length; i++) {
                Assert.Equal(new[] { "あいう" + i, "区切りえお" + i }, Parts("f" + i, Encoding.UTF8));
                // Each file is logged exactly once, so no two workers took the same file.
                Assert.Single(Regex.Matches(log, "【" + Regex.Escape(files[i]) + "】\t正常に分割を完了。"));
            }
        }

        [Fact]
        public void KeepsTheEncoding() {
            // Shift_JIS, code page 932.
            Encoding sjis = Encoding.GetEncoding(932);
            string text = "これは日本語の文章です。ここで区切り、次の文章が続きます。漢字とひらがなとカタカナ。";
            SetKeyword(0, "区切り", 0);
            Run(1, Write("sjis.txt", text, sjis), Write("bom.txt", text, new UTF8Encoding(true)), Write("nobom.txt", text, new UTF8Encoding(false)));

            string[] sjisParts = Directory.GetFiles(dir, "sjis_*").OrderBy(p => p).ToArray();
            int cut = text.IndexOf("区切り");
            // Comparing bytes shows each part is written back in Shift_JIS, cut at 区切り.
            Assert.Equal(sjis.GetBytes(text.Substring(0, cut)), File.ReadAllBytes(sjisParts[0]));
            Assert.Equal(sjis.GetBytes(text.Substring(cut)), File.ReadAllBytes(sjisParts[1]));
            // Parts of a file with a UTF-8 BOM start with the BOM; parts of a file without one do
            // not.
            Assert.All(Directory.GetFiles(dir, "bom_*"), p => Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, File.ReadAllBytes(p).Take(3)));
            Assert.All(Directory.GetFiles(dir, "nobom_*"), p => Assert.NotEqual(0xEF, File.ReadAllBytes(p)[0]));
            Assert.Equal(new[] { text.Substring(0, cut), text.Substring(cut) }, Parts("bom", Encoding.UTF8));
        }

        [Fact]
        public void SplitsByChildKeywords() {
            // Level 0 finds the match, level 1 places the cut inside it.
            SetKeyword(0, @"第\d章 \w+", 5);
            // Index 1 at level 1 cuts after the space inside each level-0 match, which leaves the
            // title at the start of the next part.
            SetKeyword(1, " ", 1);
            Run(1, Write("child.txt", Book, Encoding.UTF8));
            Assert.Equal(new[] { "header\n第1章 ", "aaa\n本文1\n第2章 ", "bbb\n本文2\n第3章 ", "ccc\n本文3\n" }, Parts("child", Encoding.UTF8));

            // Only "第2章 bbb" holds level 1's match: without 総当たりする the first match fails,
            // with it the first match that level 1 can split is taken.
            SplitTextFile.keywordAry[1] = new Keyword(1);
            SetKeyword(1, "bbb", 0);
            // With output-anyway on, a failed split still writes the whole text, so the failure
            // shows as one part equal to Book.
            IniManagement.IsMustOutput = true;
            Run(1, Write("first.txt", Book, Encoding.UTF8));
            Assert.Equal(new[] { Book }, Parts("first", Encoding.UTF8));
            SplitTextFile.keywordAry[0].isBruteForce = true;
            Run(1, Write("brute.txt", Book, Encoding.UTF8));
            // Only 第2章 bbb can be split, so there is a single cut, just before bbb.
            Assert.Equal(new[] { "header\n第1章 aaa\n本文1\n第2章 ", "bbb\n本文2\n第3章 ccc\n本文3\n" }, Parts("brute", Encoding.UTF8));
        }

        [Fact]
        public void OutputsTheWholeTextOnlyWhenSetToOutputEvenIfNotSplit() {
            SetKeyword(0, "見つからない", 0);
            // The pattern is absent, yet with output-anyway on the run logs ○ and writes the whole
            // text as one part.
            IniManagement.IsMustOutput = true;
            string must = Write("must.txt", Book, Encoding.UTF8);
            string log = Run(1, must);
            Assert.Equal(new[] { Book }, Parts("must", Encoding.UTF8));
            Assert.Contains("○\t", log);
            Assert.Contains("【" + must + "】\t分割できませんでしたが、設定の為、出力しました。", log);

            IniManagement.IsMustOutput = false;
            string skip = Write("skip.txt", Book, Encoding.UTF8);
            log = Run(1, skip);
            // With the setting off, the same case writes nothing and is logged as ×.
            Assert.Empty(Parts("skip", Encoding.UTF8));
            Assert.Contains("×\t", log);
            Assert.Contains("【" + skip + "】\t分割箇所がありませんでした。", log);
        }

        [Fact]
        public void WritesNoPartWhenCanceled() {
            SetKeyword(0, "第?章", 0, true);
            // Cancel is set before the run starts, and no part is written.
            SplitTextFile.isCancel = true;
            Run(1, Write("book.txt", Book, Encoding.UTF8));
            Assert.Empty(Parts("book", Encoding.UTF8));
        }

        [Fact]
        public void LogsFilesThatCannotBeReadOrWritten() {
            SetKeyword(0, "é", 0);
            // A Latin-1 file (code page 28591) is reported as an unsupported encoding, logged as
            // ×, and gives no part.
            string latin = Write("latin.txt", "Le café était très réputé à Noël, où l'élève mangeait des crêpes.", Encoding.GetEncoding(28591));
            string log = Run(1, latin);
            Assert.Empty(Parts("latin", Encoding.UTF8));
            Assert.Contains("×\t", log);
            Assert.Contains("【" + latin + "】\t非対応のテキストエンコーディングです。", log);

            // A fresh keyword is needed, since SetKeyword appends and é would otherwise stay in
            // the history.
            SplitTextFile.keywordAry[0] = new Keyword(0);
            SetKeyword(0, "第?章", 0, true);
            string src = Write("book.txt", Book, Encoding.UTF8);
            // A folder that does not exist makes creating the first part fail, and the log names
            // that part's full path.
            dstFolderPath = Path.Combine(dir, "missing");
            log = Run(1, src);
            Assert.Contains("【" + src + "】\t分割先ファイル（" + dstFolderPath + "\\book_0.txt）の作成に失敗しました。", log);
        }
    }
}
