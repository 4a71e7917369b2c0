/*
 * Writes log messages through log4net, configured from log4net.config by the assembly attribute.
 * One logger named after the class takes debug, info and error text, and the named loggers
 * "RunEventLog" and "ExceptionLog" take events and exceptions. EldanorLog is a process-wide
 * singleton whose event and exception messages can also be queued with a time stamp for a display
 * to read. UILog adds callbacks that receive the same stamped text.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using log4net;
using log4net.Config;

[assembly: XmlConfigurator(ConfigFile = "log4net.config")]

namespace VELNELIN.CommonLib
{
    [Serializable]
    public class EldanorLog
    {
        private static EldanorLog mInstance;
        /// <summary>
        /// Filled only while ShowUI is true and it holds fewer than 64 entries; once it is full,
        /// new messages are dropped and older ones stay.
        /// </summary>
        private Queue<string> mUIMessageQueue;
        private bool mShowUI;

        private static readonly object mSync = new object();
        /// <summary>
        /// Guards every change to the message queue made by WriteEventLog and WriteExceptionLog.
        /// </summary>
        private static object mLogLocker = new object();
        private static object mRunEventLocker = new object();
        private static object mExceptionLocker = new object();
        private static readonly ILog sLogger = LogManager.GetLogger
                              (MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly ILog sEventLogger = LogManager.GetLogger("RunEventLog");
        private static readonly ILog sExceptionLogger = LogManager.GetLogger("ExceptionLog");

        public Queue<string> EventMessageQueue
        {
            get { return mUIMessageQueue; }
            set { mUIMessageQueue = value; }
        }

        /// <summary>
        /// Write-only; it starts false, so nothing is queued until a caller sets it.
        /// </summary>
        public bool ShowUI
        {
            set { mShowUI = value; }
        }

        /// <summary>
        /// Double-checked creation: the outer test skips the lock once the instance exists, and the
        /// inner test keeps two threads from both creating it.
        /// </summary>
        public static EldanorLog GetInstance()
        {
            if (mInstance == null)
            {
                lock (mSync)
                {
                    if (mInstance == null)
                        mInstance = new EldanorLog();
                }
            }
            return mInstance;
        }

        private EldanorLog()
        {
            mUIMessageQueue = new Queue<string>();
        }

        public void WriteDebugLog(string strLog)
        {
            sLogger.Debug(strLog);
        }

        public void WriteInfoLog(string strLog)
        {
            sLogger.Info(strLog);
        }

        public void WriteErrorLog(string strLog)
        {
            sLogger.Error(strLog);
        }

        public void WriteEventLog(string strLog)
        {

            // Fatal is log4net's highest level, so a level threshold on this logger does not drop
            // event messages.
            sEventLogger.Fatal(strLog);
            // Both writers share the queue, so each change holds one lock.
            lock (mLogLocker)
            {
                // The stamp format "HH-mm-ss:fff " turns 14:05:09.123 into "14-05-09:123 ".
                if (mShowUI && mUIMessageQueue != null && mUIMessageQueue.Count < 64)
                    mUIMessageQueue.Enqueue(System.DateTime.Now.ToString("HH-mm-ss:fff ") + strLog);
            }

        }

        public void WriteExceptionLog(string strLog)
        {
            sExceptionLogger.Fatal(strLog);
            lock (mLogLocker)
            {
                if (mShowUI && mUIMessageQueue != null && mUIMessageQueue.Count < 64)
                    mUIMessageQueue.Enqueue(System.DateTime.Now.ToString("HH-mm-ss:fff ") + strLog);
            }
        }
    }

    /// <summary>
    /// Singleton that passes events and exceptions to EldanorLog and then, when one is set, to a
    /// display callback.
    /// </summary>
    public class UILog
    {
        private static UILog mInstance;
        private static readonly object mSync = new object();

        private EldanorLog mLogger;
        private RefreshEventLogDel mDelRefreshEvent;
        private RefreshExceptionLogDel mDelRefreshException;
        

        public delegate void RefreshEventLogDel(string log);
        public delegate void RefreshExceptionLogDel(string log);
        public RefreshEventLogDel ShowEventLog
        {
            get { return mDelRefreshEvent; }
            set { mDelRefreshEvent = value; }
        }

        public RefreshExceptionLogDel ShowExceptionLog
        {
            get { return mDelRefreshException; }
            set { mDelRefreshException = value; }
        }

        public static UILog GetInstance()
        {
            if (mInstance == null)
            {
                lock (mSync)
                {
                    if (mInstance == null)
                        mInstance = new UILog();
                }
            }
            return mInstance;
        }

        private UILog()
        {
            mDelRefreshEvent = null;
            mDelRefreshException = null;
            mLogger = EldanorLog.GetInstance();
        }

        public void WriteEvent(string strLog)
        {
            mLogger.WriteEventLog(strLog);
            if (mDelRefreshEvent != null)
            {
                // The callback runs on the caller's thread with its own time stamp, taken after
                // the log write.
                mDelRefreshEvent(System.DateTime.Now.ToString("HH-mm-ss:fff ") + strLog);
            }
        }

        public void WriteExceptionLog(string strLog)
        {
            mLogger.WriteExceptionLog(strLog);
            if (mDelRefreshException != null)
            {
                mDelRefreshException(System.DateTime.Now.ToString("HH-mm-ss:fff ") + strLog);
            }

        }
    }

}
