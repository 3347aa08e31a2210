/*
 * Checks a LogPut writer against files in a new temporary folder: which levels it drops, the mark
 * it puts before each kept message, the Shift_JIS text it writes, its two timestamp formats, and
 * how a file past its size limit is moved aside. Each test gets its own folder from NewLogFile, so
 * log files do not carry over between tests.
 */
using System;
using System.IO;
using System.Text;
using PRISAVEX.TALLELOR.LIB;
using Xunit;

namespace BeMem2.Tests
{
    public class LogPutTests
    {
        private static string NewLogFile()
        {
            // The folder is named by a GUID in "N" form (32 hex digits, no dashes), so each call
            // gets an empty directory in which the log file does not exist yet.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, "app.log");
        }

        [Fact]
        public void Logging_drops_levels_below_the_threshold_and_marks_the_rest_in_ShiftJis()
        {
            string file = NewLogFile();
            // With a WARNING threshold, the INFO call below returns an empty string, and the file
            // check at the end shows it wrote no line.
            var log = new LogPut(file, 10240, LogPut.WriteDateType.None, LogPut.LogLevelType.WARNING);
            Assert.Equal("", log.Logging("info", LogPut.LogLevelType.INFO));
            Assert.Equal("▲warn", log.Logging("warn", LogPut.LogLevelType.WARNING));
            Assert.Equal("■error", log.Logging("error", LogPut.LogLevelType.ERROR));
            Assert.Equal("◆critical", log.Logging("critical", LogPut.LogLevelType.CRITICAL));

            // A second writer on the same file appends after the three lines already there. Its
            // NONE message still returns empty and writes nothing. TRACE and DEBUG get bracketed
            // tags, and INFO is written unmarked.
            var all = new LogPut(file, 10240, LogPut.WriteDateType.None, LogPut.LogLevelType.NONE);
            Assert.Equal("", all.Logging("none", LogPut.LogLevelType.NONE));
            Assert.Equal("[Trace]t", all.Logging("t", LogPut.LogLevelType.TRACE));
            Assert.Equal("[Debug]d", all.Logging("d", LogPut.LogLevelType.DEBUG));
            Assert.Equal("情報", all.Logging("情報", LogPut.LogLevelType.INFO));

            // Six lines in this order prove that the dropped messages left no trace and that both
            // writers appended to one file, read back as Shift_JIS.
            Assert.Equal(new[] { "▲warn", "■error", "◆critical", "[Trace]t", "[Debug]d", "情報" },
                         File.ReadAllLines(file, Encoding.GetEncoding("Shift_JIS")));
        }

        [Fact]
        public void Write_stamps_the_time_to_the_second_or_millisecond()
        {
            string file = NewLogFile();
            // DateTimeSec returns yyyy/MM/dd HH:mm:ss, a space, then the message. DateTimeMilliSec
            // adds a dot and three digits.
            Assert.Matches(@"^\d{4}/\d\d/\d\d \d\d:\d\d:\d\d msg$",
                           new LogPut(file, 10240, LogPut.WriteDateType.DateTimeSec, LogPut.LogLevelType.INFO).Write("msg"));
            Assert.Matches(@"^\d{4}/\d\d/\d\d \d\d:\d\d:\d\d\.\d{3} msg$",
                           new LogPut(file, 10240, LogPut.WriteDateType.DateTimeMilliSec, LogPut.LogLevelType.INFO).Write("msg"));
        }

        [Fact]
        public void Write_moves_a_file_past_the_size_limit_to_Backup()
        {
            string file = NewLogFile();
            var log = new LogPut(file, 100, LogPut.WriteDateType.None, LogPut.LogLevelType.INFO);
            string line = new string('a', 60);
            log.Write(line + "1");
            log.Write(line + "2");
            log.Write(line + "3");
            Assert.Equal(new[] { line + "1", line + "2" }, File.ReadAllLines(Path.Combine(Path.GetDirectoryName(file), "Backup_app.log")));
            Assert.Equal(new[] { line + "3" }, File.ReadAllLines(file));
        }
    }
}
