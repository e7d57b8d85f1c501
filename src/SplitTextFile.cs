/*
 * Validates a split request from the form and then runs the split on a background thread.
 * ExecuteSplit checks the destination folder, the source path and every keyword level it will use
 * under syncObject, and sets isRunning before starting ThreadExecuteSplit. That thread initialises
 * the keywords, runs IniManagement.childThreadMax SplitTextFileChild workers that share
 * srcFilePathAry and nextFileIndex, then writes and shows a finished or cancelled result. Calling
 * ExecuteSplit while a run is active only raises isCancel.
 */
using System;
using Ude;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Concurrent;

namespace T_cutter
{
    //------------------------------------------------------------------------------------------------------------------------
    static class SplitTextFile
    {
        public static Form1 form1;
        /// <summary>
        /// Number of keyword levels; levels 0 to 7 index keywordAry.
        /// </summary>
        public static readonly int keywordAryMax = 8;
        public static Keyword[] keywordAry;
        /// <summary>
        /// Guards isRunning, the start-up checks and the file index shared by the child workers.
        /// </summary>
        public static object syncObject = new object();
        public static ResultLogManagement resultLogManagement;
        public static bool isRunning = false;
        /// <summary>
        /// Set by a second ExecuteSplit call during a run; it picks which result ThreadExecuteSplit
        /// reports.
        /// </summary>
        public static bool isCancel = false;
        public static string dstFolderPath;
        public static string[] srcFilePathAry;
        /// <summary>
        /// Index of the next entry of srcFilePathAry to hand out; reset to 0 at the start of each
        /// run.
        /// </summary>
        public static int nextFileIndex;


        //------------------------------------------------------------------------------------------------------------------------
        /* 分割を実行　スレッド外から呼ばれる */
        public static void ExecuteSplit()
        {
            /* 分割が動作中なら、キャンセルして終わる */
            lock (syncObject)
            {
                // A call made while a split is running acts as a cancel request and starts nothing
                // new.
                if (isRunning)
                {
                    isCancel = true;
                    return;
                }


                /* 分割先パスをフォルダー情報として取得 */
                dstFolderPath = form1.GetDstFolderPath();

                /* 分割先フォルダーが実在しないと、エラーを表示して終わる */
                if (!IniManagement.IsSameFolder && !Directory.Exists(dstFolderPath))
                {
                    // Existence is checked only when IsSameFolder is off, because otherwise the
                    // destination is replaced by the source's folder further down.
                    MessageBox.Show("「分割先フォルダー」が存在しません。",
                                    "エラー",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return;
                }

                /* 分割元指定が誤っている場合は、処理を終える */
                if ((srcFilePathAry = GetSrcFilePathAry(form1.GetSrcPath())) == null)
                {
                    // GetSrcFilePathAry has already shown its own error message.
                    return;
                }
                if (IniManagement.IsSameFolder)
                {
                    // For a single file this is the folder holding it; for a folder source it is
                    // that folder, since all entries come from directly inside it.
                    dstFolderPath = Path.GetDirectoryName(srcFilePathAry[0]);
                }

                /* キーワードが一つも指定されていない場合は、処理を終える */
                /* キーワードが正規表現として正しくない場合は、処理を終える */
                if (!isKeywordsExist())
                {
                    return;
                }

                // Set while still holding the lock, so a call arriving before the thread starts is
                // treated as a cancel rather than a second run.
                isRunning = true;
            }

            /* 別スレッドで分割を実行 */
            Thread thread = new Thread(ThreadExecuteSplit);
            // ExecuteSplit returns at once; the UI thread is not blocked by the split.
            thread.Start();
        }


        //------------------------------------------------------------------------------------------------------------------------
        /* 分割を実行　スレッド内 */
        private static void ThreadExecuteSplit()
        {
            isCancel = false;

            form1.DisableControl();
            form1.WriteToIni();

            resultLogManagement = new ResultLogManagement();    /* 結果ログ管理配列 */

            /* 使用する階層までキーワードを初期化 */
            for (int i = 0; i < keywordAryMax; i++)
            {
                // Levels are initialised in order up to the first one whose splitPosIndex is not
                // 5, matching the levels isKeywordsExist checked. Example: levels 0 and 1 hold 5
                // and level 2 holds 3, so levels 0, 1 and 2 are initialised.
                keywordAry[i].init();

                if (keywordAry[i].splitPosIndex != 5)
                {
                    break;
                }
            }

            /* 複数スレッドで分割処理を実行 */
            nextFileIndex = 0;
            // Each child takes its own files by advancing nextFileIndex over srcFilePathAry under
            // syncObject. Parallel.For returns only after every child has finished, so the
            // result below covers all files.
            Parallel.For(0, IniManagement.childThreadMax, id =>
            {
                new SplitTextFileChild().Run();
            });

            // Read only after Parallel.For has returned, so a cancel raised at any point during
            // the workers decides the outcome.
            if (isCancel)   /* もしキャンセル */
            {
                resultLogManagement.OutputCanceled();
                resultLogManagement.ShowCanceledMessage();
            }
            else            /* もし終了 */
            {
                resultLogManagement.OutputFinished();
                resultLogManagement.ShowFinishedMessage();
            }

            /* 無効化したコントロールを全て有効に */
            form1.EnableControl();

            lock (syncObject)
            {
                // Cleared last, after the controls are enabled again, so a new run can begin only
                // once this one has fully reported.
                isRunning = false;
            }
        }

        
        //------------------------------------------------------------------------------------------------------------------------
        /* 分割元パスからファイルリストを返す･分割元パスに問題ある時はnull */
        private static string[] GetSrcFilePathAry(string pathSrc)
        {
            /* 分割元パスが、存在するファイルパスなら、そのまま返す */
            if (File.Exists(pathSrc))
            {
                // A single file is wrapped in a one-element array so callers always receive a
                // list.
                return new string[] { pathSrc };
            }
            /* 分割元パスが、存在するフォルダーパスなら、直下のファイルを全て格納して返す */
            else if (Directory.Exists(pathSrc))
            {
                /* 分割元フォルダーに直下のファイルを全て取得 */
                string[] fileAry = Directory.GetFiles(pathSrc, "*", SearchOption.TopDirectoryOnly);

                /* 分割元フォルダー直下にファイルが一つも無い */
                if (fileAry.Length == 0)
                {
                    MessageBox.Show("分割元フォルダー直下に、ファイルが一つも存在しません。",
                                    "エラー",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return null;
                }

                // Only files directly in the folder are included; subfolders are not searched.
                return fileAry;
            }
            /* 指定が誤っている場合は、null を返す */
            else
            {
                // The path is neither an existing file nor an existing folder, for example an
                // empty or mistyped path.
                MessageBox.Show("分割元のパスが、ファイルのものでも、フォルダーのものでもありません。",
                                "エラー",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                return null;
            }
        }


        //------------------------------------------------------------------------------------------------------------------------
        /* regexがちゃんとしたものであればtrue */
        private static bool IsStrCorrectAsRegex(string pattern)
        {
            try
            {
                // The Regex is built only to test the pattern; an invalid pattern throws
                // ArgumentException and is reported as false.
                new Regex(pattern);
            }
            catch (ArgumentException)
            {
                return false;
            }
            
            return true;
        }


        //------------------------------------------------------------------------------------------------------------------------
        /* キーワードについての処理 不備があったらfalseを返す */
        private static bool isKeywordsExist()
        {
            // Level 0 is read straight from the form, while later levels are read from the first
            // entry of their keywordLog.
            if (form1.GetKeyword() == "")
            {
                MessageBox.Show("階層0のキーワードが指定されていません。",
                                "エラー",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }
            // Wildcard keywords skip the regex syntax check.
            if (!keywordAry[0].isWildcard && !IsStrCorrectAsRegex(form1.GetKeyword()))
            {
                MessageBox.Show("階層0のキーワードが、正規表現として正しくありません。",
                                "エラー",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            /* 次の階層を使わないなら終了 */
            if (keywordAry[0].splitPosIndex != 5)
            {
                return true;
            }

            // Level i is checked only because level i-1 had splitPosIndex 5. Example: levels 0 and
            // 1 hold 5 and level 2 holds 3, so levels 0 to 2 are checked and the loop returns true
            // at i = 2.
            for (int i = 1; i < keywordAryMax; i++)
            {
                /* 1以降は入力チェック */
                if (keywordAry[i].keywordLog.Count == 0 || keywordAry[i].keywordLog[0] == "")
                {
                    MessageBox.Show("階層" + i + "のキーワードが指定されていません。",
                                    "エラー",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return false;
                }
                if (!keywordAry[i].isWildcard && !IsStrCorrectAsRegex(keywordAry[i].keywordLog[0]))
                {
                    MessageBox.Show("階層" + i + "のキーワードが、正規表現として正しくありません。",
                                    "エラー",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return false;
                }

                /* 次の階層を使わないなら終了 */
                if (keywordAry[i].splitPosIndex != 5)
                {
                    return true;
                }
            }
            
            // Reached only when all eight levels hold splitPosIndex 5, so the chain asks for a
            // level past the last one, and the message names level keywordAryMax.
            MessageBox.Show("階層" + keywordAryMax + "のキーワードが指定されていません。",
                            "エラー",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
            return false;
        }
    }
}
