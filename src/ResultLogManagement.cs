/*
 * Writes a per-run result log and reports on it. The constructor creates a per-user log folder and
 * an empty UTF-8 file named with the current time to the millisecond. Output can be called from
 * several threads and appends one tab-separated line per source file. One lock serializes both the
 * error flag and every append, so lines never interleave. A run ends with OutputFinished or
 * OutputCanceled, then the matching Show method. That method asks the user whether to open the
 * log, and uses the error flag to pick the wording and icon.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace T_cutter
{
    class ResultLogManagement
    {
        private object syncObject;
        private string logFilePath;
        /// <summary>
        /// Only ever changes from false to true, once any Output call passes isErr.
        /// </summary>
        private bool isErrorExists;

        public ResultLogManagement()
        {
            syncObject = new object();
            isErrorExists = false;

            string folderPath = Application.StartupPath + "\\" + Environment.UserName + "_log";
            DateTime dateTime = DateTime.Now;
            logFilePath = folderPath + "\\" + dateTime.ToString("yyyy_MM_dd_HH_mm_ss_fff") + ".txt";
            // A failure to create the folder or file is ignored. Later appends also swallow their
            // errors, so logging never stops the run.
            try
            {
                Directory.CreateDirectory(folderPath);
                StreamWriter stm = new StreamWriter(logFilePath, false, Encoding.UTF8);
                stm.Close();
            }
            catch { }
        }
        public void Output(
            string srcFilePath,
            string text = "正常に分割を完了。",
            bool isErr = false
        )
        {
            lock (syncObject)
                if (!isErrorExists)
                    if (isErr)
                        isErrorExists = true;

            // ○ marks success and × marks an error; the line also carries the time, the bracketed
            // source path and the message, ending in CRLF.
            string pre = isErr ? "×\t" : "○\t";
            string now = DateTime.Now.ToString("yyyy年MM月dd日HH時mm分ss秒fffミリ秒")+"\t";
            string filepath = "【"+srcFilePath+"】\t";

            string log = pre + now + filepath + text + "\r\n";

            lock (syncObject)
                try
                {
                    using(StreamWriter stm = new StreamWriter(logFilePath, true))
                    {
                        stm.Write(log);
                    }
                }
                catch { }
        }
        public void OutputFinished()
        {
            string text
                = "「" + DateTime.Now.ToString("yyyy年MM月dd日HH時mm分ss秒fffミリ秒") + "」に全ての分割処理が完了しました。";

            lock (syncObject)
                try
                {
                    using(StreamWriter stm = new StreamWriter(logFilePath, true))
                    {
                        // No line break follows this closing text.
                        stm.Write(text);
                    }
                }
                catch { }
        }
        public void OutputCanceled()
        {
            string text
                = "「" + DateTime.Now.ToString("yyyy年MM月dd日HH時mm分ss秒fffミリ秒") + "」に分割処理を中断しました。";

            lock (syncObject)
                try
                {
                    using (StreamWriter stm = new StreamWriter(logFilePath, true))
                    {
                        stm.Write(text);
                    }
                }
                catch { }
        }

        public void ShowFinishedMessage()
        {
            string text; string caption; MessageBoxIcon icon;
            if (isErrorExists)
            {
                text = "全ての分割処理が完了しました。\n" +
                    "\"エラー\"が在りましたが、分割処理結果ログを表示しますか？";
                caption = "エラー";
                icon = MessageBoxIcon.Error;
            }
            else
            {
                text = "全ての分割処理が完了しました。\n" +
                    "分割処理結果ログを表示しますか？";
                caption = "正常終了";
                icon = MessageBoxIcon.Information;
            }
            DialogResult result
                = MessageBox.Show(text, caption, MessageBoxButtons.YesNoCancel, icon, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
                try
                {
                    // Passes the log path to Process.Start. Any failure is ignored.
                    Process.Start(logFilePath);
                }
                catch
                { }
        }
        public void ShowCanceledMessage()
        {
            string text; string caption; MessageBoxIcon icon;
            if (isErrorExists)
            {
                text = "分割処理を中断しました。\n" +
                    "\"エラー\"が在りましたが、分割処理結果ログを表示しますか？";
                caption = "分割処理中断";
                icon = MessageBoxIcon.Error;
            }
            else
            {
                text = "分割処理を中断しました。\n" +
                    "分割処理結果ログを表示しますか？";
                caption = "分割処理中断";
                // Without errors a cancel shows the Stop icon; with errors it shows the Error
                // icon.
                icon = MessageBoxIcon.Stop;
            }
            DialogResult result
                = MessageBox.Show(text, caption, MessageBoxButtons.YesNoCancel, icon, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
                try
                {
                    Process.Start(logFilePath);
                }
                catch
                { }
        }
    }
}
