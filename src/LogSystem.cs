/*
 * Keeps one process-wide logger that writes info, warning and alarm messages to log4net and also
 * holds recent messages in memory for display. Each Write method logs to its named log4net logger
 * and appends a timestamped copy to its own capped queue. It then passes the text to
 * AddTotalMessage for the combined queue and raises the matching event after the lock is released.
 * A single static lock object guards both creation of the instance and every queue change. The
 * queue properties hand out the live queues themselves, not copies.
 */
using log4net;
using log4net.Appender;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace VELNELIN.CommonLib
{
    public class LogSystem
    {
        /// <summary>
        /// Shared by GetInstance and by every queue change, so the whole class uses one lock.
        /// </summary>
        private readonly static object m_Sync = new object();
        private static LogSystem m_Instance;

        Queue<string> m_InfoQueue;
        Queue<string> m_WarningQueue;
        Queue<string> m_AlarmQueue;
        Queue<string> m_TotalMessageQueue;

        private readonly ILog m_InfoLogger = LogManager.GetLogger("Info");
        private readonly ILog m_WarningLogger = LogManager.GetLogger("Warning");
        private readonly ILog m_AlarmLogger = LogManager.GetLogger("Alarm");

        /// <summary>
        /// 在消息记录到日志文件时，触发该事件
        /// </summary>
        public EventHandler<string> ShowMessageEvent;

        /// <summary>
        /// 在预警记录到日志文件时，触发该事件
        /// </summary>
        public EventHandler<string> ShowWarningEvent;

        /// <summary>
        /// 在报警记录到日志文件时，触发该事件
        /// </summary>
        public EventHandler<string> ShowAlarmEvent;

        #region Get/Set成员变量方法
        public Queue<string> TotalMessageQueue
        {
            get { return m_TotalMessageQueue; }
        }

        public Queue<string> InfoQueue
        {
            get { return m_InfoQueue; }
        }

        public Queue<string> WarningQueue
        {
            get { return m_WarningQueue; }
        }

        public Queue<string> AlarmQueue
        {
            get { return m_AlarmQueue; }
        }
        #endregion

        /// <summary>
        /// Double-checked locking: the outer test skips the lock once the instance exists, and the
        /// inner test stops two threads that both passed the first test from each creating one.
        /// </summary>
        public static LogSystem GetInstance()
        {
            if (m_Instance == null)
            {
                lock (m_Sync)
                {
                    if (m_Instance == null)
                        m_Instance = new LogSystem();
                }
            }

            return m_Instance;
        }

        private LogSystem()
        {
            m_TotalMessageQueue = new Queue<string>();
            m_InfoQueue = new Queue<string>();
            m_WarningQueue = new Queue<string>();
            m_AlarmQueue = new Queue<string>();
        }

        /// <summary>
        /// 清空缓存的日志信息
        /// </summary>
        public void Clear()
        {
            lock (m_Sync)
            {
                m_TotalMessageQueue.Clear();
                m_InfoQueue.Clear();
                m_WarningQueue.Clear();
                m_AlarmQueue.Clear();
            }
        }

        /// <summary>
        /// 重新设置日志存储路径
        /// <param name="directory">DIR:CurrentTime</param>
        /// </summary>
        public void SettingDirectory(string directory)
        {
            // Acts only when the directory exists; otherwise the call changes nothing. It finds
            // the appender named ShowSqlAppender in the default repository and sets its File to
            // the given string as it stands; First throws if no appender has that name.
            if (Directory.Exists(directory))
            {
                // replace the directory setting 
                var repository = LogManager.GetRepository();
                var appenders = repository.GetAppenders();
                var appender = appenders.First(p => p.Name == "ShowSqlAppender") as RollingFileAppender;
                appender.File = directory;
                // ActivateOptions applies the changed File; setting the property alone does not
                // switch the appender to the new path.
                appender.ActivateOptions();
            }
        }

        /// <summary>
        /// 增加普通消息日志
        /// </summary>
        /// <param name="strLog">日志信息</param>
        public void AddTotalMessage(string strLog)
        {
            // Keeps at most 1000 entries by dropping the oldest before adding. The queues are
            // shared by every thread that logs, so each change holds the lock.
            lock (m_Sync)
            {
                if (m_TotalMessageQueue.Count >= 1000)
                {
                    m_TotalMessageQueue.Dequeue();
                }

                // The timestamp prefix looks like "14-05-09:123 "; the event receives the bare
                // text without it.
                m_TotalMessageQueue.Enqueue(DateTime.Now.ToString("HH-mm-ss:fff ") + strLog);
            }
            ShowMessageEvent?.Invoke(this, strLog);
        }

        /// <summary>
        /// 增加信息日志
        /// </summary>
        /// <param name="strLog">日志信息</param>
        public void WriteInfoLog(string strLog)
        {
            // Written to log4net before and outside the queue lock. Each level queue keeps its 100
            // newest entries.
            m_InfoLogger.Info(strLog);
            lock (m_Sync)
            {
                if (m_InfoQueue.Count >= 100)
                {
                    m_InfoQueue.Dequeue();
                }
                string strInfoLog = DateTime.Now.ToString("HH-mm-ss:fff ") + strLog;
                m_InfoQueue.Enqueue(strInfoLog);
            }
            // Called after the lock is released and takes it again itself. The message therefore
            // sits in both queues with separately taken timestamps, and ShowMessageEvent fires for
            // every level.
            AddTotalMessage(strLog);
        }

        /// <summary>
        /// 增加异常日志
        /// </summary>
        /// <param name="strLog">日志信息</param>
        public void WriteWarningLog(string strLog)
        {
            // Warning and alarm messages are both written at Info level; they are told apart only
            // by the logger name.
            m_WarningLogger.Info(strLog);
            lock (m_Sync)
            {
                if (m_WarningQueue.Count >= 100)
                {
                    m_WarningQueue.Dequeue();
                }
                string strWarningLog = DateTime.Now.ToString("HH-mm-ss:fff ") + strLog;
                m_WarningQueue.Enqueue(strWarningLog);
            }
            AddTotalMessage(strLog);
            // Raised after ShowMessageEvent, so a handler on both events sees the message twice,
            // general first.
            ShowWarningEvent?.Invoke(this, strLog);
        }

        /// <summary>
        /// 增加报警日志
        /// </summary>
        /// <param name="strLog">日志信息</param>
        public void WriteAlarmLog(string strLog)
        {
            m_AlarmLogger.Info(strLog);
            lock (m_Sync)
            {
                if (m_AlarmQueue.Count >= 100)
                {
                    m_AlarmQueue.Dequeue();
                }
                var strAlarmLog = DateTime.Now.ToString("HH-mm-ss:fff ") + strLog;
                m_AlarmQueue.Enqueue(strAlarmLog);
            }
            AddTotalMessage(strLog);
            ShowAlarmEvent?.Invoke(this, strLog);
        }
    }       
}
