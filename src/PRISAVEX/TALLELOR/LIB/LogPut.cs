/*
 * Appends level-tagged, optionally timestamped lines to a Shift_JIS log file. Logging filters a
 * message against the threshold given to the constructor, adds a marker for its level and passes
 * it to Write. Write rotates the file once it is over the size limit, opens it in append mode,
 * writes one line and closes it again. Write locks on the instance, so calls through one LogPut do
 * not interleave.
 */
using System;
using System.IO;
using System.Text;

namespace PRISAVEX.TALLELOR.LIB
{
    /// <summary>
    /// ログ出力クラス
    /// </summary>
    public class LogPut
    {
        /// <summary>
        /// Higher values are more severe, and the filter compares these numeric values directly.
        /// </summary>
        public enum LogLevelType { CRITICAL = 6, ERROR = 5, WARNING = 4, INFO = 3, DEBUG = 2, TRACE = 1, NONE = 0 };
        public enum WriteDateType { None = 0, DateTimeSec = 1, DateTimeMilliSec = 2 };
        FileStream fStrem;
        string fName;
        WriteDateType writeDt;
        LogLevelType logLevel;          //ログレベル
        int fSize = 10240;        // log file size (byte)
        /// <summary>
        /// ログ出力クラス
        /// </summary>
        /// <param name="fnm">出力ファイル名</param>
        /// <param name="size">ログファイル制限サイズ(byte)</param>
        /// <param name="wtype">タイムスタンプ付加タイプ</param>
        /// <param name="lLv">出力するログレベル(フィルターのしきい値)</param>
        public LogPut(string fnm, int size, WriteDateType wtype, LogLevelType lLv)
        {
            fName = fnm;
            fSize = size;
            writeDt = wtype;
            logLevel = lLv;
        }

        /// <summary>
        /// ログ出力処理
        /// </summary>
        /// <param name="lgstr">出力する文字列</param>
        /// <param name="lv">メッセージログレベル</param>
        /// <returns>ログメッセージ(タイムスタンプ付加)</returns>
        public string Logging(string lgstr, LogLevelType lv)
        {
            // Messages below the threshold return an empty string and touch no file; with
            // threshold WARNING (4), an INFO (3) message is dropped.
            if (lv < logLevel) return "";
            switch (lv)
            {
                // NONE as a message level is never written, even when the threshold is NONE.
                case LogLevelType.NONE: return "";
                case LogLevelType.CRITICAL:
                    lgstr = "◆" + lgstr;
                    break;
                case LogLevelType.ERROR:
                    lgstr = "■" + lgstr;
                    break;
                case LogLevelType.WARNING:
                    lgstr = "▲" + lgstr;
                    break;
                // INFO lines get no marker.
                case LogLevelType.INFO:
                    break;
                case LogLevelType.DEBUG:
                    lgstr = "[Debug]" + lgstr;
                    break;
                case LogLevelType.TRACE:
                    lgstr = "[Trace]" + lgstr;
                    break;
            }
            return Write(lgstr);
        }

        /// <summary>
        /// ログを出力
        /// </summary>
        /// <param name="s">ログ文字列(書式付き)</param>
        /// <returns>出力したログ文字列</returns>
        public string Write(string s)
        {
            try
            {
                var dt = DateTime.Now;
                string bufstr = "";
                lock (this)
                {
                    FileInfo fi = new FileInfo(fName);
                    if (fi.Exists)
                    {
                        // Once the file is larger than fSize bytes, it is copied over any earlier
                        // Backup_ file in the same directory and then deleted, so the append below
                        // starts a new file and only one backup is kept.
                        if (fi.Length > fSize)
                        {
                            File.Copy(fName, fi.DirectoryName + "\\Backup_" + fi.Name, true);
                            File.Delete(fName);
                        }
                    }
                    // After every successful write fStrem is null, so a new stream is normally
                    // opened on each call.
                    if (fStrem == null || !fStrem.CanWrite)
                    {
                        fStrem = new FileStream(fName, FileMode.Append);
                    }
                    if (fStrem == null) return "Logfile Open Error(null)";
                    if (!fStrem.CanWrite) return "Logfile Write Error(null)";
                    StreamWriter sw = new StreamWriter(fStrem, Encoding.GetEncoding("Shift_JIS"));
                    sw.AutoFlush = true;
                    switch (writeDt)
                    {
                        case WriteDateType.DateTimeSec:
                            bufstr = dt.ToString("yyyy/MM/dd HH:mm:ss ") + s;
                            break;
                        case WriteDateType.DateTimeMilliSec:
                            bufstr = dt.ToString("yyyy/MM/dd HH:mm:ss.fff ") + s;
                            break;
                        case WriteDateType.None:
                        default:
                            bufstr = s;
                            break;
                    }
                    sw.WriteLine(bufstr);
                    // Closing the writer also closes fStrem, which is why the field is cleared
                    // right after.
                    sw.Close();
                    fStrem = null;
                    return bufstr;
                }
            }
            catch (Exception ex)
            {
                // A stream that a failed write left open is closed, so the file is not held.
                lock (this)
                {
                    try { if (fStrem != null) { fStrem.Close(); } } catch (IOException) { }
                    fStrem = null;
                }
                // Failures return the exception message instead of throwing, so the return value
                // alone does not show whether a line was logged.
                return ex.Message;
            }
        }
    }
}
