/*
 * Drives one serial port with fixed 8 data bits and one stop bit, sending strings, chars or bytes
 * and optionally waiting for a reply. The SendNoWait overloads only write, under a mutex. The
 * SendSyncWait overloads set m_IsBusy, take the same mutex, reset m_ReceiveEvent and arm
 * m_WaitEvent. They then write, release the mutex and block until SerialPort_DataReceived signals
 * the event or the timeout passes. That handler runs on a SerialPort thread, sleeps m_WaitReceive
 * milliseconds, reads everything buffered and passes it to SPortReceiveData, whose finished flag
 * decides whether the waiting sender is released. OpenPort must succeed before any send or read.
 */
using System;
using System.IO.Ports;
using System.Threading;


namespace VELNELIN.CommonLib
{
    public class SerialPortControl
    {
        // RS232串口配置
        private string m_PortName;
        private int m_BaudRate;
        private string m_StringParity;
        private SerialPort m_SerialPort;
        private bool m_IsPortOpen;

        // 发送消息写入动作互斥
        private Mutex m_SendMutex;
        /// <summary>
        /// Set for the whole of a SendSyncWait, wait included, so a second synchronous send returns
        /// IsBusying at once instead of queueing.
        /// </summary>
        private bool m_IsBusy;

        /// <summary>
        /// True only while a SendSyncWait is waiting. The receive handler clears it as it signals,
        /// so one reply releases one waiter.
        /// </summary>
        private bool m_WaitEvent;
        private AutoResetEvent m_ReceiveEvent;
        /// <summary>
        /// Milliseconds the receive handler sleeps before reading, 500 by default; 0 reads at once.
        /// </summary>
        private int m_WaitReceive;

        private EldanorLog m_Logger;

        public bool IsBusy
        {
            get { return m_IsBusy; }
        }
        public string PortName
        {
            get { return m_PortName; }
        }

        public int BaudRate
        {
            get { return m_BaudRate; }
        }
        public string StringParity
        {
            get { return m_StringParity; }
        }
        public bool IsOpen
        {
            get { return m_IsPortOpen; }
        }
        public int WaitReceive
        {
            set { m_WaitReceive = value; }
        }

        public SerialPortControl()
        {
            m_IsPortOpen = false;
            m_PortName = null;
            // These defaults are what BaudRate and StringParity report before a port is opened.
            m_BaudRate = 115200;
            m_StringParity = "None";
            m_WaitEvent = false;
            m_WaitReceive = 500;
            m_Logger = EldanorLog.GetInstance();
            m_SendMutex = new Mutex();
            m_ReceiveEvent = new AutoResetEvent(false);
        }

        /// <summary>
        /// 读取电脑上挂的所有串口
        /// </summary>
        /// <param name="portNames"></param>
        /// <returns></returns>
        public ResStatus GetPortNameList(out String[] portNames)
        {
            ResStatus eRet = ResStatus.OK;
            // Lists the port names the system reports; the list may be empty and the call always
            // returns OK.
            portNames = SerialPort.GetPortNames();
            return eRet;
        }
        /// <summary>
        /// 打开一个com端口
        /// </summary>
        /// <param name="com"></param>
        /// <param name="baudRate"></param>
        /// <param name="sParity"></param>
        /// <returns></returns>
        public ResStatus OpenPort(string com, int baudRate, string sParity)
        {
            ResStatus eRet = ResStatus.OK;
            // Opening while already open is refused with OpFailed, so ClosePort must run first.
            if (m_IsPortOpen == false)
            {
                try
                {
                    m_SerialPort = new SerialPort(com);
                    m_SerialPort.BaudRate = baudRate;
                    m_SerialPort.DataBits = 8;
                    m_SerialPort.StopBits = StopBits.One;
                    // Only the exact strings "Odd" and "Even" select parity; any other value,
                    // including null or different case, gives none, yet StringParity keeps the
                    // string as passed.
                    if (sParity == "Odd")
                    {
                        m_SerialPort.Parity = Parity.Odd;
                    }
                    else if (sParity == "Even")
                    {
                        m_SerialPort.Parity = Parity.Even;
                    }
                    else
                    {
                        m_SerialPort.Parity = Parity.None;
                    }
                    m_StringParity = sParity;

                    // Each OpenPort makes a new SerialPort and attaches the receive handler to it,
                    // so the handler serves the current port only.
                    m_SerialPort.DataReceived += new SerialDataReceivedEventHandler(SerialPort_DataReceived);

                    if (m_SerialPort.IsOpen)
                    {
                        m_SerialPort.Close();
                    }
                    m_SerialPort.Open();
                    if (m_SerialPort.IsOpen)
                    {
                        m_PortName = com;
                        m_BaudRate = baudRate;
                        m_Logger.WriteDebugLog("Open serialport " + com + " Successful");
                        // Both buffers are emptied right after opening, so bytes from before the
                        // open are not taken as a reply.
                        m_SerialPort.DiscardInBuffer();
                        m_SerialPort.DiscardOutBuffer();
                        m_IsPortOpen = true;
                    }
                }
                catch (Exception e)
                {
                    m_Logger.WriteExceptionLog(e.Message);
                    // Any failure while configuring or opening returns ParamErr and leaves
                    // m_IsPortOpen false, with PortName and BaudRate keeping their earlier values.
                    eRet = ResStatus.ParamErr;
                    return eRet;
                }

            }
            else
            {
                eRet = ResStatus.OpFailed;
            }

            return eRet;
        }

        /// <summary>
        /// 关闭串口
        /// </summary>
        /// <returns></returns>
        public ResStatus ClosePort()
        {
            ResStatus eRet = ResStatus.OK;
            if (m_IsPortOpen)
            {
                if (m_SerialPort.IsOpen)
                {
                    m_SerialPort.Close();
                }

                // OpenPort makes a new port object next time. Closing when nothing is open does
                // nothing and still returns OK.
                m_SerialPort.Dispose();
                m_IsPortOpen = false;
            }

            return eRet;
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        public ResStatus SendNoWait(string strData)
        {
            ResStatus eRet = ResStatus.OK;
            // Another send that keeps the port past the wait makes this one give up.
            if (m_SendMutex.WaitOne(500) == false)
                return ResStatus.IsBusying;

            m_Logger.WriteEventLog("Com send value " + strData);
            try
            {
                // WriteLine appends the port's NewLine string to strData.
                m_SerialPort.WriteLine(strData);
            }
            finally
            {
                // Released in finally, so a write that throws still frees the mutex while the
                // exception reaches the caller.
                m_SendMutex.ReleaseMutex();
            }
            return eRet;
        }
        /// <summary>
        /// 发送数据（字符数组）
        /// </summary>
        /// <param name="dataBuff"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public ResStatus SendNoWait(char[] dataBuff, int length)
        {
            ResStatus eRet = ResStatus.OK;
            if (m_SendMutex.WaitOne(500) == false)
                return ResStatus.IsBusying;

            byte[] array = new byte[length];
            for (int i = 0; i < length; i++)
            {
                // The chars are narrowed to their low byte only to build the log text; the port
                // writes the chars themselves through its Encoding.
                array[i] = (byte)dataBuff[i];
            }
            string strHex = ByteToHex(array);
            m_Logger.WriteEventLog("Com send value " + strHex);
            try
            {
                m_SerialPort.Write(dataBuff, 0, length);
            }
            finally
            {
                m_SendMutex.ReleaseMutex();
            }
            return eRet;
        }
        /// <summary>
        /// 发送数据（二进制数组）
        /// </summary>
        /// <param name="dataBuff"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public ResStatus SendNoWait(byte[] dataBuff, int length)
        {
            ResStatus eRet = ResStatus.OK;
            if (m_SendMutex.WaitOne(500) == false)
                return ResStatus.IsBusying;

            // The log shows every byte of dataBuff, not only the first length.
            string strHex = ByteToHex(dataBuff);
            m_Logger.WriteEventLog("Com send value " + strHex);
            try
            {
                // 发送数据
                m_SerialPort.Write(dataBuff, 0, length);
            }
            finally
            {
                // 释放锁
                m_SendMutex.ReleaseMutex();
            }
            return eRet;
        }
        /// <summary>
        /// 发送并等待返回（字符串）
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        public ResStatus SendSyncWait(string strData, int timeOut = 0)
        {
            // Returns OK once a reply is reported finished, or TimeOut when a positive timeOut
            // passes first; with timeOut of zero or less it waits without limit. A failed write
            // clears both flags and rethrows.
            ResStatus eRet = ResStatus.OK;
            if (m_IsBusy == true)
            {
                eRet = ResStatus.IsBusying;
                return eRet;
            }
            m_IsBusy = true;
            // 等待锁超时返回
            if (m_SendMutex.WaitOne(200) == false)
            {
                // Each early return clears m_IsBusy so the next call is not refused.
                m_IsBusy = false;
                return ResStatus.IsBusying;
            }
            // Armed before the write, so a reply handled at once still signals the event; a
            // signal left by a late reply to an earlier send is cleared first.
            m_ReceiveEvent.Reset();
            m_WaitEvent = true;
            try
            {
                // Write(string) sends the text without a line ending, unlike SendNoWait(string).
                m_SerialPort.Write(strData);
            }
            catch (Exception)
            {
                // A failed write has no reply to wait for.
                m_WaitEvent = false;
                m_IsBusy = false;
                throw;
            }
            finally
            {
                // Released before the wait, so SendNoWait calls can write while the reply is
                // awaited.
                m_SendMutex.ReleaseMutex();
            }

            if (timeOut <= 0)
            {
                // Waits without limit; if no handler call ever reports the reply finished, the
                // calling thread stays blocked.
                m_ReceiveEvent.WaitOne();
            }
            else
            {
                if (m_ReceiveEvent.WaitOne(timeOut) == false)
                {
                    // A late reply no longer signals, and the caller learns of the timeout.
                    m_WaitEvent = false;
                    eRet = ResStatus.TimeOut;
                    m_Logger.WriteExceptionLog("SerialPort receive timeout");
                }
            }
            m_IsBusy = false;
            return eRet;
        }
        /// <summary>
        /// 发送并等待返回（char字符数组）
        /// </summary>
        /// <param name="dataBuff"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public ResStatus SendSyncWait(char[] dataBuff, int length, int timeOut = 0)
        {
            // Same sequence as the string overload, writing length chars from dataBuff through the
            // port's Encoding.
            ResStatus eRet = ResStatus.OK;
            if (m_IsBusy == true)
            {
                eRet = ResStatus.IsBusying;
                return eRet;
            }
            m_IsBusy = true;
            // 等待锁超时返回
            if (m_SendMutex.WaitOne(200) == false)
            {
                m_IsBusy = false;
                return ResStatus.IsBusying;
            }
            m_ReceiveEvent.Reset();
            m_WaitEvent = true;
            try
            {
                // 发送数据
                m_SerialPort.Write(dataBuff, 0, length);
            }
            catch (Exception)
            {
                m_WaitEvent = false;
                m_IsBusy = false;
                throw;
            }
            finally
            {
                // 释放锁
                m_SendMutex.ReleaseMutex();
            }

            if (timeOut <= 0)
            {
                m_ReceiveEvent.WaitOne();
            }
            else
            {
                if (m_ReceiveEvent.WaitOne(timeOut) == false)
                {
                    m_WaitEvent = false;
                    eRet = ResStatus.TimeOut;
                    m_Logger.WriteExceptionLog("SerialPort receive timeout");
                }
            }
            m_IsBusy = false;
            return eRet;
        }
        /// <summary>
        /// 发送并等待返回（byte字节数组）
        /// </summary>
        /// <param name="dataBuff"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public ResStatus SendSyncWait(byte[] dataBuff, int length, int timeOut = 0)
        {
            // Same sequence again, writing the first length bytes of dataBuff unchanged.
            ResStatus eRet = ResStatus.OK;
            if (m_IsBusy == true)
            {
                eRet = ResStatus.IsBusying;
                return eRet;
            }
            m_IsBusy = true;
            // 等待锁超时返回
            if (m_SendMutex.WaitOne(200) == false)
            {
                m_IsBusy = false;
                return ResStatus.IsBusying;
            }
            m_ReceiveEvent.Reset();
            m_WaitEvent = true;
            try
            {
                // 发送数据
                m_SerialPort.Write(dataBuff, 0, length);
            }
            catch (Exception)
            {
                m_WaitEvent = false;
                m_IsBusy = false;
                throw;
            }
            finally
            {
                // 释放锁
                m_SendMutex.ReleaseMutex();
            }

            if (timeOut <= 0)
            {
                m_ReceiveEvent.WaitOne();
            }
            else
            {
                if (m_ReceiveEvent.WaitOne(timeOut) == false)
                {
                    m_WaitEvent = false;
                    eRet = ResStatus.TimeOut;
                    m_Logger.WriteExceptionLog("SerialPort receive timeout");
                }
            }
            m_IsBusy = false;
            return eRet;
        }
        /// <summary>
        /// byte数组转16进制
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private string ByteToHex(byte[] data)
        {
            // Each byte becomes two uppercase hex digits and a space, so {0x0A, 0xFF} gives "0A FF
            // "; an empty array gives an empty string.
            string strRet = "";
            if (data.Length != 0)
            {
                for (int i = 0; i < data.Length; i++)
                {
                    strRet += data[i].ToString("X2") + " ";
                }
            }
            return strRet;
        }

        /// <summary>
        /// 读取串口接收缓存中的数据
        /// </summary>
        /// <param name="dataBuff"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public ResStatus ReadReceiveData(out byte[] dataBuff, out int length)
        {
            // Reads whatever is buffered without waiting, so bytes the receive handler has already
            // taken are not seen here. No bytes gives TimeOut with an empty array and length 0; a
            // port not opened through OpenPort gives DeviceError and null.
            ResStatus eRet = ResStatus.OK;
            if (m_IsPortOpen == true && m_SerialPort != null)
            {
                int nBytes = m_SerialPort.BytesToRead;
                byte[] frameReceive = new byte[nBytes];
                m_SerialPort.Read(frameReceive, 0, nBytes);
                dataBuff = frameReceive;
                length = nBytes;
                if (length == 0)
                {
                    eRet = ResStatus.TimeOut;
                    return eRet;
                }
            }
            else
            {
                dataBuff = null;
                length = 0;
                eRet = ResStatus.DeviceError;
            }
            return eRet;
        }

        #region 接收委托

        /// <summary>
        /// Callback for received bytes; setting IsFinished true tells SerialPort_DataReceived that
        /// the reply a SendSyncWait waits for is complete.
        /// </summary>
        public delegate ResStatus DelSPortReceiveData(byte[] ArrayData, out bool IsFinished);

        /// <summary>
        /// When null, every received chunk counts as a finished reply.
        /// </summary>
        public DelSPortReceiveData SPortReceiveData;

        /// <summary>
        /// 接收中断处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (m_WaitReceive != 0)
            {
                // The pause lets more of a reply arrive so that it is read in one piece; a reply
                // with a longer gap can still arrive over several calls.
                Thread.Sleep(m_WaitReceive);
            }

            bool IsFinished;
            // Reads all bytes buffered at this moment; if an earlier call already drained them,
            // the array is empty.
            int nBytes = m_SerialPort.BytesToRead;

            byte[] frameReceive = new byte[nBytes];
            m_SerialPort.Read(frameReceive, 0, nBytes);

            if (SPortReceiveData != null)
            {
                // A non-OK result is only logged and IsFinished still decides, so a callback can
                // report an error and still release the sender.
                if (SPortReceiveData(frameReceive, out IsFinished) != ResStatus.OK)
                {
                    m_Logger.WriteExceptionLog("SerialPort receive Callback Err");
                }
                // 同步接收消息
                if (IsFinished == true)
                {
                    if (m_WaitEvent == true)
                    {
                        // Clearing m_WaitEvent before Set keeps later chunks of the same reply
                        // from signalling again.
                        m_WaitEvent = false;
                        m_ReceiveEvent.Set();
                    }
                }
            }
            else
            {
                if (m_WaitEvent == true)
                {
                    m_WaitEvent = false;
                    m_ReceiveEvent.Set();
                }
            }
        }
        #endregion 串口接收
    }
}
