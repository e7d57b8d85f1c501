/*
 * Each pass of Run takes the next source path from the shared list on SplitTextFile under a lock,
 * then detects the file's encoding, reads it and cuts the text into parts. The cuts come from the
 * first keyword's split positions, and each part is written to a numbered file in the destination
 * folder, with one result logged per file. The fields other than dicCharset hold state for the
 * current file and are set again on every pass. Cancellation is checked before each file and
 * before each cut.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.IO;
using Ude;

namespace T_cutter {
    /// <summary>
    /// テキストファイルの分割処理を行うスレッドクラス
    /// </summary>
    class SplitTextFileChild {

        /// <summary>
        /// CodePage値ディクショナリ
        /// </summary>
        private static Dictionary<string, int> dicCharset =
            new Dictionary<string, int> {
                {"ASCII", 20127},
                {"UTF-8", 65001},
                {"UTF-16LE", 1200},
                {"UTF-16BE", 1201},
                {"UTF-32LE", 12000},
                {"UTF-32BE", 12001},
                {"Shift-JIS", 932},
                {"EUC-JP", 51932},
                {"ISO-2022-JP", 50220}
            };
        /// <summary>
        /// 分割元テキストファイルのパス
        /// </summary>
        private string srcFilePath;
        /// <summary>
        /// 分割元テキストファイルの文字コード名
        /// </summary>
        private string charset;
        /// <summary>
        /// 分割元テキストファイルのBOMの有無
        /// </summary>
        private bool    isBomExists;
        /// <summary>
        /// 分割元テキストファイルのテキスト
        /// </summary>
        private string  srcText;
        /// <summary>
        /// 残りのテキスト。最終的に、分割先に出力される、どの分割文字列にも当てはまらないテキスト
        /// </summary>
        private string  restText;
        /// <summary>
        /// 分割されたテキストのリスト
        /// </summary>
        private List<string> splitTextList;

        /// <summary>
        /// 処理開始メソッド
        /// </summary>
        public void Run() {
            // The loop ends when cancellation is requested or, through the break inside the lock,
            // when every path has been claimed.
            while (SplitTextFile.isCancel == false) {

                // 処理対象となるテキストファイルのパスを取得
                lock (SplitTextFile.syncObject) {
                    // The bounds check and the post-increment share one lock, so workers that use
                    // the same index never claim the same path.
                    if (SplitTextFile.nextFileIndex >= SplitTextFile.srcFilePathAry.Length) break;
                    this.srcFilePath = SplitTextFile.srcFilePathAry[SplitTextFile.nextFileIndex++];
                }

                // 文字コード識別
                this.charset = DetectCharset(this.srcFilePath);

                // BOMが存在するか
                if (this.charset == "UTF-8") this.isBomExists = IsBomExists(this.srcFilePath);

                // テキストファイルの読込
                if ((this.srcText = ReadAll(this.srcFilePath, this.charset)) == null) continue;

                // Cuts always come off the front of restText, or off its end when isRightToLeft is
                // set, and the remainder becomes the last part.
                this.restText = this.srcText;
                this.splitTextList = new List<string>();

                // 分割操作
                while (this.restText.Length >= 2) {
                    // 中止の確認
                    if (SplitTextFile.isCancel == true) return;
                    // テキストを分割
                    int[] pos;
                    try {
                        // A three-element result also gives a range [pos[1], pos[2]) to delete
                        // before the cut. Any exception ends splitting for this file, and the text
                        // left over is stored as one part.
                        pos = SplitTextFile.keywordAry[0].GetTextSplitPos(this.restText);
                    } catch {
                        // Leaving here still adds restText as the final part below.
                        break;
                    }
                    // 分割開始位置を取得
                    if (pos.Length > 1) {
                        // 余分なスペースを削除
                        if ((pos[0] <= 0) || (pos[0] >= (this.restText.Length + pos[1] - pos[2]))) break;
                        // The bound check above uses the length after this removal, so pos[0] is
                        // an offset into the shortened text. For example, with length 100 and pos
                        // {40, 30, 35}, five characters go and the cut falls at 40 of the
                        // remaining 95.
                        this.restText = this.restText.Remove(pos[1], pos[2] - pos[1]);
                    } else {
                        // GetTextSplitPos passes over a match that would cut at the head (at the
                        // end with RightToLeft); a cut at the other edge leaves no more parts.
                        if ((pos[0] <= 0) || (pos[0] >= this.restText.Length)) break;
                    }
                    // 後ろ移動か
                    if (SplitTextFile.keywordAry[0].isRightToLeft == true) {
                        // The tail is inserted at index 0 so that the list stays in text order
                        // while cuts move backwards.
                        this.splitTextList.Insert(0, this.restText.Substring(pos[0]));
                        this.restText = this.restText.Substring(0, pos[0]);
                    } else {
                        // Each head is appended, so the list stays in text order.
                        this.splitTextList.Add(this.restText.Substring(0, pos[0]));
                        this.restText = this.restText.Substring(pos[0]);
                    }
                }

                // 最後の残りのテキストを格納
                // 後ろ移動か
                if (SplitTextFile.keywordAry[0].isRightToLeft == true) {
                    // The remainder is added even when it is empty, so the list always holds at
                    // least one entry.
                    this.splitTextList.Insert(0, this.restText);
                } else {
                    this.splitTextList.Add(this.restText);
                }

                // A count of one means no cut was made. Unless IsMustOutput is set, the file is
                // logged as an error and nothing is written.
                if ((this.splitTextList.Count <= 1) && (IniManagement.IsMustOutput == false)) {
                    SplitTextFile.resultLogManagement.Output(
                        this.srcFilePath,
                        "分割箇所がありませんでした。",
                        true
                    );
                    continue;
                }

                // 分割されたテキストをファイルに出力
                string errorMessage = this.OutputToFile();

                // OutputToFile returns at the first failed write, so part files written before it
                // remain on disk.
                if (errorMessage != null) {
                    SplitTextFile.resultLogManagement.Output(this.srcFilePath, errorMessage, true);
                } else if (this.splitTextList.Count <= 1) {
                    SplitTextFile.resultLogManagement.Output(
                        this.srcFilePath,
                        "分割できませんでしたが、設定の為、出力しました。",
                        false
                    );
                } else {
                    SplitTextFile.resultLogManagement.Output(this.srcFilePath, "正常に分割を完了。", false);
                }

            }
        }

        /// <summary>
        /// テキストファイルの文字コード
        /// </summary>
        /// <returns>UDEによって識別されたテキストの文字コード</returns>
        /// <param name="pathFile">テキストファイルのパス</param>
        private static string DetectCharset(string pathFile) {
            // Any failure to open or read the file yields an empty name. ReadAll then finds no
            // entry for it in dicCharset and reports the encoding as unsupported.
            try {
                using (FileStream fileRead = File.OpenRead(pathFile)) {
                    ICharsetDetector ud = new CharsetDetector();
                    ud.Feed(fileRead);
                    ud.DataEnd();
                    return ud.Charset;
                }
            } catch {}
            return "";
        }

        /// <summary>
        /// テキストファイルのBOM有無検出
        /// </summary>
        /// <returns>BOMが付けられているか</returns>
        /// <param name="pathFile">テキストファイルのパス</param>
        private static bool IsBomExists(string pathFile) {
            // A file shorter than four bytes leaves the unread trailing bytes at zero, and the
            // mask below ignores the fourth byte.
            byte[] src = new byte[4];
            int readLength;
            try {
                using (FileStream stream = new FileStream(pathFile, FileMode.Open, FileAccess.Read)) {
                    readLength = stream.Read(src, 0, 4);
                }
            } catch {
                return false;
            }
            // The UTF-8 byte order mark is three bytes long, so a shorter file cannot carry one.
            if (readLength < 3) return false;
            // The bytes are read little-endian, so a file starting EF BB BF gives a low 24 bits of
            // 0xBFBBEF.
            uint bom = BitConverter.ToUInt32(src, 0);
            return ((bom & 0xffffff) == 0xbfbbef);
        }

        /// <summary>
        /// テキストファイルの読込（指定された文字コードにてデコードする）
        /// </summary>
        /// <returns>テキストファイル内のテキスト</returns>
        /// <param name="srcFilePath">テキストファイルのパス</param>
        /// <param name="charset">文字コード名</param>
        private static string ReadAll(string srcFilePath, string charset) {
            Encoding encoding;
            try {
                // A detector name missing from dicCharset (empty or null included) and a code page
                // that cannot be created both end up in the catch below.
                encoding = Encoding.GetEncoding(dicCharset[charset]);
            } catch {
                SplitTextFile.resultLogManagement.Output(srcFilePath, "非対応のテキストエンコーディングです。", true);
                return null;
            }
            string srcText;
            try {
                using (StreamReader sr = new StreamReader(srcFilePath, encoding, false)) {
                    srcText = sr.ReadToEnd();
                }
            } catch {
                SplitTextFile.resultLogManagement.Output(srcFilePath, "テキストファイルの読み込みに失敗しました。", true);
                return null;
            }
            return srcText;
        }

        /// <summary>
        /// 分割されたテキストのファイル出力処理
        /// </summary>
        /// <returns>処理で遭遇したエラーメッセージ。・正常終了の場合、nullがかえる</returns>
        private string OutputToFile() {
            string srcFileNameWithoutExtension = Path.GetFileNameWithoutExtension(this.srcFilePath);
            string extensionText               = Path.GetExtension(this.srcFilePath);
            // The width of the serial number is the digit count of the part count. For example, 12
            // parts give width 2 and suffixes _00 to _11.
            int lengthSerialId = this.splitTextList.Count.ToString().Length;
            // Parts go into dstFolderPath and are named after the source file, with an underscore
            // and a serial before the original extension.
            string baseFilePath = SplitTextFile.dstFolderPath + "\\" + srcFileNameWithoutExtension + "_";
            for (int i = 0; i < this.splitTextList.Count; i++) {
                string dstFilePath = baseFilePath + i.ToString().PadLeft(lengthSerialId, '0') + extensionText;
                Encoding encoding;
                // UTF-8でかつBOMが存在しない場合
                if ((this.charset == "UTF-8") && (this.isBomExists == false)) {
                    encoding = new UTF8Encoding(false);
                } else {
                    // ReadAll has already looked up this charset successfully, so this lookup
                    // finds its entry.
                    encoding = Encoding.GetEncoding(dicCharset[this.charset]);
                }
                try {
                    // The false argument overwrites any existing file with the same name.
                    using (StreamWriter sw = new StreamWriter(dstFilePath, false, encoding)) {
                        sw.Write(this.splitTextList[i]);
                    }
                } catch {
                    return "分割先ファイル（" + dstFilePath + "）の作成に失敗しました。";
                }
            }
            // Null tells Run that every part was written.
            return null;
        }

    }
}
