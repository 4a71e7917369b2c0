/*
 * Tests the shared loggers EldanorLog, UILog and LogSystem: texts written to files under the Log
 * folder, capped in-memory queues, UI callbacks and events, concurrent writes, and moving the
 * system log folder. The loggers are singletons shared by every test, so each test clears their
 * queues and restores flags, callbacks, handlers and folder in finally blocks. xUnit runs tests of
 * one class one after another, so the tests here do not race each other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace VELNELIN.CommonLib.Tests
{
    public class LogTests
    {
        private static string LogText(string file)
        {
            // FileShare.ReadWrite lets the file be read while the logger may still hold it open
            // for writing.
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }

        private static string InLogFolder(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", name);

        /// <summary>
        /// A Guid suffix makes each text unique, so Contains checks cannot match lines left by
        /// earlier runs.
        /// </summary>
        private static string Unique(string what) => what + " " + Guid.NewGuid().ToString("N");

        [Fact]
        public void EventAndExceptionTextsReachTheirFilesAndTheScreen()
        {
            EldanorLog log = EldanorLog.GetInstance();
            UILog ui = UILog.GetInstance();
            var shownEvents = new List<string>();
            var shownExceptions = new List<string>();
            ui.ShowEventLog = shownEvents.Add;
            ui.ShowExceptionLog = shownExceptions.Add;
            string hidden = Unique("hidden event"), shown = Unique("event"), failure = Unique("exception"), info = Unique("info");
            try
            {
                log.EventMessageQueue.Clear();
                // With ShowUI off the event reaches its file but not the queue.
                log.WriteEventLog(hidden);
                Assert.Empty(log.EventMessageQueue);

                log.ShowUI = true;
                ui.WriteEvent(shown);
                ui.WriteExceptionLog(failure);
                log.WriteInfoLog(info);
            }
            finally
            {
                log.ShowUI = false;
                ui.ShowEventLog = null;
                ui.ShowExceptionLog = null;
            }

            string events = LogText(InLogFolder("RunEvent.log"));
            Assert.Contains(hidden, events);
            Assert.Contains(shown, events);
            Assert.Contains(failure, LogText(InLogFolder("Exception.log")));
            Assert.Contains(info, LogText(InLogFolder("EldanorLog.log")));

            // Only the two texts written with ShowUI on can be there; queued entries carry a
            // prefix and a space before the text.
            Assert.Equal(2, log.EventMessageQueue.Count);
            Assert.EndsWith(" " + shown, log.EventMessageQueue.First());
            Assert.EndsWith(" " + shown, Assert.Single(shownEvents));
            Assert.EndsWith(" " + failure, Assert.Single(shownExceptions));
        }

        [Fact]
        public void LogSystemKeepsCappedQueuesStampedOnceAndRaisesItsEvents()
        {
            LogSystem log = LogSystem.GetInstance();
            var messages = new List<string>();
            var warnings = new List<string>();
            var alarms = new List<string>();
            EventHandler<string> onMessage = (s, t) => messages.Add(t), onWarning = (s, t) => warnings.Add(t), onAlarm = (s, t) => alarms.Add(t);
            log.ShowMessageEvent += onMessage;
            log.ShowWarningEvent += onWarning;
            log.ShowAlarmEvent += onAlarm;
            try
            {
                log.Clear();
                // 1005 infos plus one warning and one alarm make 1007 messages.
                for (int i = 0; i < 1005; i++)
                    log.WriteInfoLog("info " + i);
                log.WriteWarningLog("low air pressure");
                log.WriteAlarmLog("door open");
            }
            finally
            {
                log.ShowMessageEvent -= onMessage;
                log.ShowWarningEvent -= onWarning;
                log.ShowAlarmEvent -= onAlarm;
            }

            // The info queue keeps the last 100 of 1005, oldest first: info 905 to info 1004.
            Assert.Equal(100, log.InfoQueue.Count);
            Assert.EndsWith(" info 905", log.InfoQueue.First());
            Assert.EndsWith(" low air pressure", Assert.Single(log.WarningQueue));
            Assert.EndsWith(" door open", Assert.Single(log.AlarmQueue));

            // The total queue keeps 1000 of 1007 entries, dropping the oldest seven, so it starts
            // at info 7. The pattern allows one time prefix per entry, so no entry is stamped
            // twice.
            Assert.Equal(1000, log.TotalMessageQueue.Count);
            var stamp = new Regex(@"^\d\d-\d\d-\d\d:\d\d\d (info \d+|low air pressure|door open)$");
            Assert.All(log.TotalMessageQueue, entry => Assert.Matches(stamp, entry));
            Assert.EndsWith(" info 7", log.TotalMessageQueue.First());

            // The message event receives every message, warnings and alarms included, as the bare
            // text without a stamp.
            Assert.Equal(1007, messages.Count);
            Assert.Equal("door open", messages.Last());
            Assert.Equal(new[] { "low air pressure" }, warnings);
            Assert.Equal(new[] { "door open" }, alarms);
            log.Clear();
            Assert.Empty(log.TotalMessageQueue);
        }

        [Fact]
        public void ThreadsLoggingTogetherKeepTheQueuesWhole()
        {
            LogSystem system = LogSystem.GetInstance();
            EldanorLog log = EldanorLog.GetInstance();
            var errors = new List<Exception>();
            var counts = new List<int>();
            system.Clear();
            log.ShowUI = true;
            try
            {
                for (int round = 0; round < 50; round++)
                {
                    log.EventMessageQueue.Clear();
                    // Each thread captures its own t from Select. Per round, 4 threads write 100
                    // entries each, 400 in all.
                    var threads = Enumerable.Range(0, 4).Select(t => new System.Threading.Thread(() =>
                    {
                        try
                        {
                            for (int i = 0; i < 100; i++)
                            {
                                system.WriteInfoLog("thread " + t);
                                log.WriteEventLog("thread " + t);
                            }
                        }
                        catch (Exception e)
                        {
                            // An exception escaping a thread would end the process instead of
                            // failing the test, so it is collected, under a lock because List is
                            // not thread-safe.
                            lock (errors) errors.Add(e);
                        }
                    })).ToList();
                    threads.ForEach(thread => thread.Start());
                    threads.ForEach(thread => thread.Join());
                    // Counting non-null entries catches slots lost when writes race.
                    counts.Add(log.EventMessageQueue.Count(entry => entry != null));
                }
            }
            finally
            {
                log.ShowUI = false;
            }

            Assert.Empty(errors);
            // The event queue holds 64 entries after each round of 400 writes.
            Assert.All(counts, count => Assert.Equal(64, count));
            // After 20000 info writes the queues still hold exactly their caps, 100 and 1000.
            Assert.Equal(100, system.InfoQueue.Count(entry => entry != null));
            Assert.Equal(1000, system.TotalMessageQueue.Count(entry => entry != null));
            system.Clear();
            log.EventMessageQueue.Clear();
        }

        [Fact]
        public void SettingDirectoryMovesTheSystemLogIntoANewFolder()
        {
            LogSystem log = LogSystem.GetInstance();
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            string before = InLogFolder("System") + Path.DirectorySeparatorChar;
            // Pointing at a missing folder does not create it.
            log.SettingDirectory(folder);
            Assert.False(Directory.Exists(folder));
            Directory.CreateDirectory(folder);
            try
            {
                log.SettingDirectory(folder);
                log.WriteAlarmLog("moved alarm");

                string file = Assert.Single(Directory.GetFiles(folder));
                // The log file is named after today's date.
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd") + ".log", Path.GetFileName(file));
                Assert.Contains("moved alarm", LogText(file));
            }
            finally
            {
                // Restores the default System folder for the other tests before deleting the
                // temporary one.
                log.SettingDirectory(before);
                Directory.Delete(folder, true);
            }
        }
    }
}
