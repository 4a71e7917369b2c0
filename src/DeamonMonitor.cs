/*
 * Runs a background loop once a second. When checking is enabled, the loop checks one drive's free
 * space and sets SpaceWarn when it falls below a limit given in whole gigabytes. GetInstance
 * creates the single instance under a lock, and the constructor starts the loop at once.
 * SetDiskSpaceCheck enables checking and supplies the drive letter, the period in seconds and the
 * limit. Close stops the loop and waits for it to end.
 */
using System;
using System.Linq;
using System.Threading;

namespace VELNELIN.CommonLib
{
    /// <summary>
    /// 保護程式,用來檢查磁碟是否已滿
    /// </summary>
    public class DeamonMonitor
    {
        private static readonly object mSync = new object();

        private static object mLogLocker = new object();

        /// <summary>
        /// The worker loops while this is true, and Close clears it.
        /// </summary>
        private bool mWorkThreadRun;

        //計時器，紀錄經過的秒數
        private ushort mTimeCnt;
        //工作執行緒
        private Thread mWorkThread;
        //log工具
        private EldanorLog mLoger;


        private static DeamonMonitor mInstance;

        /// <summary>
        /// 是否允許檢查磁碟空間
        /// </summary>
        private bool mSpaceCheckEn;

        /// <summary>
        /// 磁碟空間是否異常
        /// </summary>
        private bool mSpaceWarn;

        /// <summary>
        /// 檢查時間
        /// </summary>
        private int mSpaceCheckInterval;

        /// <summary>
        /// 磁碟名稱
        /// </summary>
        private string mDiskName;

        /// <summary>
        /// 磁碟警戒空間
        /// </summary>
        private long mWarnSize;

        /// <summary>
        /// 磁碟空間是否異常
        /// </summary>
        public bool SpaceWarn
        {
            get
            {
                return mSpaceWarn;
            }
        }

        public static DeamonMonitor GetInstance()
        {
            if (mInstance == null)
            {
                lock (mSync)
                {
                    if (mInstance == null)
                        mInstance = new DeamonMonitor();
                }
            }
            return mInstance;
        }

        private DeamonMonitor()
        {
            // Checking starts disabled, so the loop only sleeps until SetDiskSpaceCheck enables
            // it.
            mSpaceCheckEn = false;
            mSpaceCheckInterval = 0;
            mSpaceWarn = false;
            mWarnSize = 0;

            mTimeCnt = 0;
            mWorkThreadRun = true;

            mWorkThread = new Thread( new ThreadStart(WorkThreadFunc));
            // A background thread, so a program that never calls Close can still end.
            mWorkThread.IsBackground = true;
            mWorkThread.Start();

            mLoger = EldanorLog.GetInstance();
        }

        public void Close()
        {
            // The flag makes a second Close do nothing. Join can wait about one second, the length
            // of the loop's sleep.
            if (mWorkThreadRun)
            {
                mWorkThreadRun = false;
                mWorkThread.Join();
            }
        }

        /// <summary>
        /// 設定是否要檢查磁碟空間是否不足
        /// </summary>
        /// <param name="DiskName">磁碟名稱</param>
        /// <param name="IntervalTime">執行檢查空間時間週期</param>
        /// <param name="WarnSize">磁碟容量下限</param>
        /// <param name="EnFlag">允許檢查空間</param>
        public void SetDiskSpaceCheck(string DiskName, int IntervalTime, long WarnSize, bool EnFlag)
        {           
            mSpaceCheckEn = EnFlag;
            // Disabling keeps the stored drive, period and limit, and SpaceWarn keeps its last
            // value.
            if (EnFlag)
            {
                mDiskName = DiskName;
                mSpaceCheckInterval = IntervalTime;
                mWarnSize = WarnSize;
            }
        }

        /// <summary>
        /// 檢查磁碟是否不足
        /// </summary>
        private void CheckDisk()
        {
            long Size = 0;
            // A drive letter such as "C" becomes C:\, the root form DriveInfo.Name uses.
            string DiskFullName = mDiskName + ":\\";
            System.IO.DriveInfo[] allDrives = System.IO.DriveInfo.GetDrives();

            foreach (System.IO.DriveInfo d in allDrives)
            {
                if (d.Name == DiskFullName)
                {
                    // Integer division gives whole GiB, truncated, so 5.7 GiB free counts as 5.
                    Size = d.TotalFreeSpace / (1024 * 1024 * 1024);
                    break;
                }
            }
            // If no drive matched, Size stays 0, so any positive limit raises the warning.
            if (Size < mWarnSize)
                mSpaceWarn = true;
            else
                mSpaceWarn = false;
        }

        /// <summary>
        /// 工作執行緒
        /// </summary>
        private void WorkThreadFunc()
        {
            while (mWorkThreadRun)
            {
                try
                {
                    //磁碟空間檢查
                    if (mSpaceCheckEn)
                    {
                        // With an interval of 10 the check runs when mTimeCnt is 0, 10, 20 and so
                        // on. The ushort counter wraps to 0 after 65535. An interval of 0 makes
                        // the modulo throw, and the empty catch swallows it, so no check runs and
                        // the counter stays put.
                        if ((mTimeCnt % mSpaceCheckInterval) == 0)
                            CheckDisk();
                    }
                    mTimeCnt++;
                }
                catch (Exception) { }
                Thread.Sleep(1000); //1秒
            }
        }
    }
}
