/*
 * Keeps the program's settings in a per-user INI file beside the executable, using the Win32
 * profile calls. The static constructor runs first. It fixes the file path, the history length and
 * the thread limit, then loads the two path histories, the two flags and one Keyword per level
 * into SplitTextFile.keywordAry, writing normalized values back as it goes. After that, the
 * property setters and the Add and Write methods save each change to the file at once. Every
 * history shares one routine: it puts the newest entry first, drops a repeat, trims to the maximum
 * and rewrites that section's LOG_ keys.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace T_cutter
{
    static class IniManagement
    {
        /// <summary>
        /// Built from the startup folder and the user name, so each Windows user gets a separate
        /// file. Every profile call in this class uses it.
        /// </summary>
        static readonly string pathIni;

        /// <summary>
        /// Length of each history and number of LOG_ keys per section. The static constructor
        /// replaces 24 with the INI value when it lies from 1 to 256. Its digit count sets the key
        /// width, so 24 gives LOG_00 to LOG_23.
        /// </summary>
        static readonly int comboBoxLogMax = 24;
        /// <summary>
        /// Loaded from OTHERS/CHILD_THREAD_MAX with the same 1 to 256 range and a fallback of 16.
        /// This class only loads and stores it.
        /// </summary>
        public static readonly int childThreadMax = 16;

        /// <summary>
        /// Backing fields for the two flags. Assign them through the properties so the file stays
        /// in step.
        /// </summary>
        static bool isSameFolder;
        static bool isMustOutput;

        /// <summary>
        /// Most recent entry first. Rebuilt by ReadComboBoxLog and changed by AddComboBoxLog.
        /// </summary>
        public static List<string> srcFilePathLog;
        public static List<string> dstFolderPathLog;

        /// <summary>
        /// Returns the key's integer, or nDefault when the key is missing.
        /// </summary>
        [DllImport("Kernel32.dll")]
        private static extern uint GetPrivateProfileInt(
            string lpAppName,
            string lpKeyName,
            int nDefault,
            string lpFileName
        );

        /// <summary>
        /// Copies the value into lpReturnedString, up to nSize characters, or copies lpDefault when
        /// the key is missing.
        /// </summary>
        [DllImport("Kernel32.dll")]
        private static extern uint GetPrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpDefault,
            StringBuilder lpReturnedString,
            uint nSize,
            string lpFileName
        );

        /// <summary>
        /// Writing an empty string leaves the key in place with an empty value, which the readers
        /// here treat as a gap.
        /// </summary>
        [DllImport("Kernel32.dll")]
        private static extern bool WritePrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpString,
            string lpFileName
        );

        public static bool IsSameFolder
        {
            get
            {
                return isSameFolder;
            }
            // Saves the new value at once as 1 or 0 under DST_FOLDER/SAME_FOLDER.
            set
            {
                isSameFolder = value;

                if (value)
                    WritePrivateProfileString(
                        "DST_FOLDER",
                        "SAME_FOLDER",
                        "1",
                        pathIni
                    );
                else
                    WritePrivateProfileString(
                        "DST_FOLDER",
                        "SAME_FOLDER",
                        "0",
                        pathIni
                    );
            }
        }
        public static bool IsMustOutput
        {
            get
            {
                return isMustOutput;
            }
            // Saves at once as 1 or 0 under OTHERS/MUST_OUTPUT.
            set
            {
                isMustOutput = value;

                if (value)
                    WritePrivateProfileString(
                        "OTHERS",
                        "MUST_OUTPUT",
                        "1",
                        pathIni
                    );
                else
                    WritePrivateProfileString(
                        "OTHERS",
                        "MUST_OUTPUT",
                        "0",
                        pathIni
                    );
            }
        }

        /// <summary>
        /// Moves s to the head of log and rewrites the section's LOG_ keys from it. Example with
        /// [a, b, c] and s = b: the insert gives [b, a, b, c], the loop removes the b at index 2,
        /// and [b, a, c] goes to LOG_00 to LOG_02 while the later keys are blanked.
        /// </summary>
        private static void AddComboBoxLog(
            string s,
            ref List<string> log,
            string appName
        )
        {
            //要素が無いとき
            if (s == "")
            {
                //logの数をリセット
                for (int i = log.Count; i < comboBoxLogMax; i++)
                    WritePrivateProfileString(
                        appName,
                        "LOG_" + i.ToString().PadLeft(comboBoxLogMax.ToString().Length, '0'),
                        "",
                        pathIni
                    );

                // An empty string leaves the list unchanged; only stale keys past its end are
                // cleared.
                return;
            }

            log.Insert(0, s);

            // Starts at 1 to skip the copy just inserted. Only the first later copy is removed.
            for (int i = 1; i < log.Count; i++)
            {
                if (log[i] == s)
                {
                    log.RemoveAt(i);
                    break;
                }
            }

            // Drops the oldest entries so no more than comboBoxLogMax keys are written.
            if (log.Count > comboBoxLogMax)
                log.RemoveRange(comboBoxLogMax, log.Count-comboBoxLogMax);

            // Rewrites from index 0 because an insert shifts every entry's position.
            for (int i = 0; i < log.Count; i++)
                WritePrivateProfileString(
                    appName,
                    "LOG_" + i.ToString().PadLeft(comboBoxLogMax.ToString().Length, '0'),
                    log[i],
                    pathIni
                );

            //logの数をリセット
            for (int i = log.Count; i < comboBoxLogMax; i++)
                WritePrivateProfileString(
                    appName,
                    "LOG_" + i.ToString().PadLeft(comboBoxLogMax.ToString().Length, '0'),
                    "",
                    pathIni
                );
        }

        public static void AddSrcFilePathLog(string s)
        {
            // Records a source path in SRC_PATH_LOG. An empty path only clears stale keys.
            AddComboBoxLog(s, ref srcFilePathLog, "SRC_PATH_LOG");

            return;
        }
        public static void AddDstFolderPathLog(string s)
        {
            // Same as above for the DST_FOLDER_PATH_LOG section.
            AddComboBoxLog(s, ref dstFolderPathLog, "DST_FOLDER_PATH_LOG");

            return;
        }

        /// <summary>
        /// Saves one keyword level under KEYWORD_ plus its zero-padded level. If keywordAryMax were
        /// 10, level 3 would give KEYWORD_03.
        /// </summary>
        public static void WriteKeywordCfg(string strKeyword, Keyword kw)
        {
            string appName = "KEYWORD_" + kw.level.ToString().PadLeft(SplitTextFile.keywordAryMax.ToString().Length, '0');

            // Puts strKeyword first in the level's history. An empty string keeps the history as
            // it is, but the options below are still written.
            AddComboBoxLog(strKeyword, ref kw.keywordLog, appName);

            string value;
            // Flags are stored as 1 or 0, the only values the static constructor accepts back.
            if (kw.isWildcard)
                value = "1";
            else
                value = "0";
            WritePrivateProfileString(appName, "WILDCARD", value, pathIni);

            if (kw.isMultiLine)
                value = "1";
            else
                value = "0";
            WritePrivateProfileString(appName, "MULTI_LINE", value, pathIni);

            if (kw.isIgnoreCase)
                value = "1";
            else
                value = "0";
            WritePrivateProfileString(appName, "IGNORE_CASE", value, pathIni);

            if (kw.isSingleLine)
                value = "1";
            else
                value = "0";
            WritePrivateProfileString(appName, "SINGLE_LINE", value, pathIni);

            if (kw.isRightToLeft)
                value = "1";
            else
                value = "0";
            WritePrivateProfileString(appName, "RIGHT_TO_LEFT", value, pathIni);

            // Numbers are stored as decimal text, which GetPrivateProfileInt reads back.
            WritePrivateProfileString(appName, "SPLIT_POS_INDEX", kw.splitPosIndex.ToString(), pathIni);

            WritePrivateProfileString(appName, "FROM_BEGINNING", kw.fromBeginning.ToString(), pathIni);

            WritePrivateProfileString(appName, "FROM_TAIL_END", kw.fromTailEnd.ToString(), pathIni);

            WritePrivateProfileString(appName, "FROM_REMOVE_POS", kw.fromRemovePos.ToString(), pathIni);

            if (kw.isBruteForce)
                value = "1";
            else
                value = "0";
            WritePrivateProfileString(appName, "BRUTE_FORCE", value, pathIni);
        }

        /// <summary>
        /// Replaces log with a new list and compacts the section. Every key is read and then
        /// blanked, non-empty values are collected in key order, and they are replayed from last to
        /// first through AddComboBoxLog so the first value read ends up first again. Example:
        /// LOG_00=x, LOG_01 empty, LOG_02=y gives [x, y] stored at LOG_00 and LOG_01. A repeated
        /// value keeps its earliest position.
        /// </summary>
        private static void ReadComboBoxLog(
            ref List<string> log,
            string appName
        )
        {
            log = new List<string>();

            List<string> buf = new List<string>();
            // A value longer than this buffer is read back cut short.
            StringBuilder sb = new StringBuilder(1024);
            for (int i = 0; i < comboBoxLogMax; i++)
            {
                GetPrivateProfileString(
                    appName,
                    "LOG_" + i.ToString().PadLeft(comboBoxLogMax.ToString().Length, '0'),
                    "",
                    sb,
                    (uint)sb.Capacity,
                    pathIni
                );

                //ファイルをきれいに整形(何個かずつ間が空いて値が記憶される場合があるため)
                WritePrivateProfileString(
                    appName,
                    "LOG_" + i.ToString().PadLeft(comboBoxLogMax.ToString().Length, '0'),
                    "",
                    pathIni
                );

                // An empty key is a gap: it is passed over, and the replay below closes it up.
                string s = sb.ToString();
                if (s == "")
                    continue;

                buf.Add(s);
            }

            for (int i = buf.Count - 1; i >= 0; i--)
                AddComboBoxLog(buf[i], ref log, appName);

            return;
        }

        /// <summary>
        /// Order matters here. pathIni must be set before any profile call, and comboBoxLogMax must
        /// be set before any history is read, because it sets the key count and width. Each step
        /// has its own try, so a failure falls back to that step's default and the remaining steps
        /// still run.
        /// </summary>
        static IniManagement()
        {
            pathIni = Application.StartupPath + "\\" + Environment.UserName + "_T-cutter.ini";

            try
            {
                comboBoxLogMax
                    = (int)GetPrivateProfileInt(
                        "OTHERS",
                        "COMBO_BOX_LOG_MAX",
                        24,
                        pathIni
                    );
                // A value out of range, including 0 from a non-numeric entry, falls back to 24.
                // The result is written back so the file shows the value in use.
                if (comboBoxLogMax <= 0 || comboBoxLogMax > 256)
                    comboBoxLogMax = 24;
                WritePrivateProfileString(
                    "OTHERS",
                    "COMBO_BOX_LOG_MAX",
                    comboBoxLogMax.ToString(),
                    pathIni
                );
            }
            catch
            {
                comboBoxLogMax = 24;
            }

            try
            {
                childThreadMax
                    = (int)GetPrivateProfileInt(
                        "OTHERS",
                        "CHILD_THREAD_MAX",
                        16,
                        pathIni
                    );
                // Same range check, fallback and write-back as for the history length.
                if (childThreadMax <= 0 || childThreadMax > 256)
                    childThreadMax = 16;
                WritePrivateProfileString(
                    "OTHERS",
                    "CHILD_THREAD_MAX",
                    childThreadMax.ToString(),
                    pathIni
                );
            }
            catch
            {
                childThreadMax = 16;
            }

            try
            {
                // Both histories are rebuilt and compacted on every start.
                ReadComboBoxLog(
                    ref srcFilePathLog,
                    "SRC_PATH_LOG"
                );
                ReadComboBoxLog(
                    ref dstFolderPathLog,
                    "DST_FOLDER_PATH_LOG"
                );
            }
            catch
            {
                // On failure both histories start empty.
                srcFilePathLog = new List<string>();
                dstFolderPathLog = new List<string>();
            }

            try
            {
                // Any nonzero value counts as true. Setting through the property writes the
                // normalized 1 or 0 back to the file.
                if (GetPrivateProfileInt(
                    "DST_FOLDER",
                    "SAME_FOLDER",
                    0,
                    pathIni
                    ) == 0)
                    IsSameFolder = false;
                else
                    IsSameFolder = true;
            }
            catch
            {
                IsSameFolder = false;
            }

            try
            {
                if (GetPrivateProfileInt(
                    "OTHERS",
                    "MUST_OUTPUT",
                    0,
                    pathIni
                    ) == 0)
                    IsMustOutput = false;
                else
                    IsMustOutput = true;
            }
            catch
            {
                IsMustOutput = false;
            }

            // Every level first gets Keyword's defaults, so values missing from the file keep
            // them.
            SplitTextFile.keywordAry = new Keyword[SplitTextFile.keywordAryMax];
            for (int i = 0; i < SplitTextFile.keywordAry.Length; i++)
                SplitTextFile.keywordAry[i] = new Keyword(i);
            for (int i = 0; i < SplitTextFile.keywordAry.Length; i++)
            {
                try
                {
                    string appName = "KEYWORD_" + i.ToString().PadLeft(SplitTextFile.keywordAryMax.ToString().Length, '0');

                    ReadComboBoxLog(
                        ref SplitTextFile.keywordAry[i].keywordLog,
                        appName
                    );

                    uint value;
                    // 100 marks a missing key. Only 0 or 1 changes the flag; any other value keeps
                    // the default.
                    value = GetPrivateProfileInt(appName, "WILDCARD", 100, pathIni);
                    if (value == 0)
                        SplitTextFile.keywordAry[i].isWildcard = false;
                    else if (value == 1)
                        SplitTextFile.keywordAry[i].isWildcard = true;

                    value = GetPrivateProfileInt(appName, "MULTI_LINE", 100, pathIni);
                    if (value == 0)
                        SplitTextFile.keywordAry[i].isMultiLine = false;
                    else if (value == 1)
                        SplitTextFile.keywordAry[i].isMultiLine = true;

                    value = GetPrivateProfileInt(appName, "IGNORE_CASE", 100, pathIni);
                    if (value == 0)
                        SplitTextFile.keywordAry[i].isIgnoreCase = false;
                    else if (value == 1)
                        SplitTextFile.keywordAry[i].isIgnoreCase = true;

                    value = GetPrivateProfileInt(appName, "SINGLE_LINE", 100, pathIni);
                    if (value == 0)
                        SplitTextFile.keywordAry[i].isSingleLine = false;
                    else if (value == 1)
                        SplitTextFile.keywordAry[i].isSingleLine = true;

                    value = GetPrivateProfileInt(appName, "RIGHT_TO_LEFT", 100, pathIni);
                    if (value == 0)
                        SplitTextFile.keywordAry[i].isRightToLeft = false;
                    else if (value == 1)
                        SplitTextFile.keywordAry[i].isRightToLeft = true;

                    // Only 0 to 5 is accepted, the cases listed in Keyword. The value is unsigned,
                    // so the one check bounds both ends.
                    value = GetPrivateProfileInt(appName, "SPLIT_POS_INDEX", 100, pathIni);
                    if (value <= 5)
                        SplitTextFile.keywordAry[i].splitPosIndex = (int)value;

                    // The current default is passed as nDefault, so a missing key keeps it. These
                    // values are not range-checked.
                    SplitTextFile.keywordAry[i].fromBeginning
                        = (int)GetPrivateProfileInt(appName, "FROM_BEGINNING", SplitTextFile.keywordAry[i].fromBeginning, pathIni);

                    SplitTextFile.keywordAry[i].fromTailEnd
                        = (int)GetPrivateProfileInt(appName, "FROM_TAIL_END", SplitTextFile.keywordAry[i].fromTailEnd, pathIni);

                    SplitTextFile.keywordAry[i].fromRemovePos
                        = (int)GetPrivateProfileInt(appName, "FROM_REMOVE_POS", SplitTextFile.keywordAry[i].fromRemovePos, pathIni);

                    value = GetPrivateProfileInt(appName, "BRUTE_FORCE", 100, pathIni);
                    if (value == 0)
                        SplitTextFile.keywordAry[i].isBruteForce = false;
                    else if (value == 1)
                        SplitTextFile.keywordAry[i].isBruteForce = true;
                }
                catch
                {
                    // A failure at one level resets only that level's history. Options already
                    // read for it stay as set.
                    SplitTextFile.keywordAry[i].keywordLog = new List<string>();
                }
            }

            return;
        }
    }
}
