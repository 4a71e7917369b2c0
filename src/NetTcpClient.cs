/*
 * Wraps one blocking TCP client socket for request and reply exchanges with a device. Connect
 * makes the link, and SendWaitResponse or SendNoWait writes a frame in chunks of at most 1024
 * bytes under a mutex. ReceiveNetData reads one reply of up to 4096 bytes and hands a copy to the
 * optional ReceiveDataEvent callback. The m_IsConnect flag gates every operation. Close and
 * ForceCloseSocket clear it and drop the socket, and a socket error during a send swaps in a fresh
 * unconnected socket; in each of these cases Connect must be called again. A peer that closes the
 * link is reconnected inside ReceiveNetData.
 */
using System;
using System.Threading;
using System.Net;
using System.Net.Sockets;

namespace VELNELIN.CommonLib
{
    /// <summary>
    /// Tcp Client 通讯库
    /// </summary>
    public class NetTcpClient
    {
        // 接收Buff长度
        private const int m_BuffLen = 1024;
        // 连接IP地址
        private string m_IpAddr;
        // 连接端口号
        private int m_Port;
        // 是否已连接
        private bool m_IsConnect;
        // 客户端Socket
        private Socket m_ClientSocket;
        // Send Rec 异步锁
        private AutoResetEvent m_ReceiveEvent;
        // 接收异步响应委托
        public delegate ResStatus DelReceiveData(byte[] buffer, out bool isFinished);
        // 接收数据委托
        private DelReceiveData m_ReceiveData;
        // 自定义指令解析
        public delegate ResStatus DelFrameProcess(byte[] frameData);
        // 自定义指令解析
        private DelFrameProcess m_FrameProcess;
        // 发送动作锁
        private System.Threading.Mutex m_SendMutex;

        // 发送延时时间
        private int m_DelayTime;
        // 接收消息Buff
        private byte[] m_SocketReceiveBuffer;

        private bool m_WaitEvent;
        // 日志
        private EldanorLog m_Logger;

        private bool m_IsReceiveThreadRun;
        private Thread m_ReceiveThread;
        #region 对外的属性
        /// <summary>
        /// 获取目前IP地址
        /// </summary>
        public string IpAddress
        {
            get { return m_IpAddr; }
        }

        /// <summary>
        /// 获取目前连接的端口号
        /// </summary>
        public int Port
        {
            get { return m_Port; }
        }

        /// <summary>
        /// 是否已经连接标志
        /// </summary>
        public bool IsConnected
        {
            get { return m_IsConnect; }
        }

        /// <summary>
        /// 设置延时时间
        /// </summary>
        public int DelayTime
        {
            set { m_DelayTime = value; }
        }

        /// <summary>
        /// 获取socket buffer 中数据长度
        /// </summary>
        public int DataNum
        {
            // Bytes already in the socket's receive buffer and not yet read.
            get { return m_ClientSocket.Available; }
        }

        /// <summary>
        /// 响应异步接收数据委托
        /// </summary>
        public DelReceiveData ReceiveDataEvent
        {
            get { return m_ReceiveData; }
            set {m_ReceiveData = value;}
        }

        /// <summary>
        /// 响应发送自定义协议解析委托
        /// </summary>
        public DelFrameProcess FrameProcessEvent
        {
            get { return m_FrameProcess; }
            set { m_FrameProcess = value; }
        }
        #endregion

        public NetTcpClient()
        {
            m_IsConnect = false;
            m_IsReceiveThreadRun = false;
            m_ReceiveThread = null;
            m_WaitEvent = false;
            m_IpAddr = "";
            m_Port = 0;
            m_ReceiveData = null;
            m_SendMutex = new System.Threading.Mutex();
            m_DelayTime = 0;
            m_Logger = EldanorLog.GetInstance();
            m_ReceiveEvent = new AutoResetEvent(false);
            // A socket is made up front; after Close or ForceCloseSocket leaves it null, Connect
            // makes a new one.
            m_ClientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // Holds 4096 bytes, so one ReceiveNetData call returns at most that much and a longer
            // reply needs further calls.
            m_SocketReceiveBuffer = new byte[4096];
        }
        /// <summary>
        /// 设备连接IP地址端口
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        public ResStatus Connect(string ipAddress, int port)
        {
            ResStatus eRet = ResStatus.OK;
            try
            {
                // A live link is closed first, so calling Connect again, even with the same
                // address, drops and remakes the connection.
                if (m_IsConnect)
                {
                    eRet = Close();
                }
                if (m_ClientSocket == null)
                {
                    m_ClientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                }
                m_IpAddr = ipAddress;
                m_Port = port;

                // IPAddress.Parse accepts only a literal address, not a host name. A bad string
                // throws and is reported as OpFailed, with m_IpAddr and m_Port already updated.
                IPAddress ip = IPAddress.Parse(ipAddress);
                m_ClientSocket.Connect(new IPEndPoint(ip, port));
                m_IsConnect = true;
            }
            catch (Exception e)
            {
                m_Logger.WriteErrorLog(e.Message);
                eRet = ResStatus.OpFailed;
            }
            return eRet;
        }
        /// <summary>
        /// 开始工作 
        /// </summary>
        /// <returns></returns>
        public ResStatus Start()
        {
            // Only reports whether the link is up; it returns DeviceInvalid until Connect has
            // succeeded.
            ResStatus eRet = ResStatus.OK;
            if (m_IsConnect == false)
            {
                eRet = ResStatus.DeviceInvalid;
            }
            
            return eRet;
        }
        /// <summary>
        /// 关闭连接
        /// </summary>
        /// <returns></returns>
        public ResStatus Close()
        {
            ResStatus eRet = ResStatus.OK;
            try
            {
                // 关闭线程
                if (m_IsConnect)
                {
                    // Both directions are shut down before Close so the peer sees an orderly end.
                    // Shutdown throws once the peer has reset the link; the socket is closed all
                    // the same.
                    try
                    {
                        m_ClientSocket.Shutdown(SocketShutdown.Both);
                    }
                    catch (Exception e)
                    {
                        m_Logger.WriteErrorLog(e.Message);
                    }
                    m_ClientSocket.Close();
                    if (m_ReceiveThread != null)
                    {
                        m_ReceiveThread.Join();
                    }
                    // The socket is dropped rather than reused, since a closed socket cannot
                    // connect again.
                    m_ClientSocket = null;
                    m_IsConnect = false;
                }
                else
                {
                    // Closing when not connected is reported as OpFailed and changes nothing.
                    eRet = ResStatus.OpFailed;
                }
            }
            catch (Exception e)
            {
                eRet = ResStatus.OpFailed;
                m_Logger.WriteErrorLog(e.Message);
            }
            return eRet;
        }
        /// <summary>
        /// 消息同步响应
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public ResStatus SendWaitResponse(byte[] buffer, int length, int timeOut = 0)
        {
            // Sends one request and reads one reply while holding the send mutex, so no other send
            // can slip between them. timeOut goes to Socket.ReceiveTimeout, where 0 means no
            // limit. When it runs out the receive throws, ReceiveNetData returns ExceptionErr, and
            // that code is logged and returned here. The reply bytes are not returned; a caller
            // sees them through ReceiveDataEvent.
            ResStatus eRet = ResStatus.OK;
            int sentLength = 0;
            int sentOffset = 0;
            if (m_IsConnect == false)
            {
                eRet = ResStatus.DeviceInvalid;
                return eRet;
            }
            try
            {
                // 等待资源释放
                m_SendMutex.WaitOne();
                // Bytes left from an earlier reply, one too long for a read or one that came after
                // its timeout, are dropped so they are not taken as this request's reply.
                while (m_ClientSocket.Available > 0)
                    m_ClientSocket.Receive(m_SocketReceiveBuffer);
                m_Logger.WriteEventLog("Client send data length is " + length.ToString());
                // 以1024个字节为单位递循环发送消息
                while (length > m_BuffLen)
                {
                    // Example: length 2500 sends 1024 bytes at offset 0, then 1024 at offset 1024,
                    // then the final 452 at offset 2048. Exactly 2048 sends one chunk here and the
                    // other 1024 as the final send; 1024 or less goes in the final send alone.
                    sentLength = m_ClientSocket.Send(buffer, sentOffset, m_BuffLen, SocketFlags.None);
                    if (sentLength == m_BuffLen)
                    {
                        sentOffset += m_BuffLen;
                        length -= m_BuffLen;
                    }
                }
                // 发送剩余的消息
                sentLength = m_ClientSocket.Send(buffer, sentOffset, length, SocketFlags.None);
                // 发送延迟
                if (m_DelayTime > 0)
                {
                    // Optional pause, set through DelayTime, between the send and the read; the
                    // mutex is still held during it.
                    Thread.Sleep(m_DelayTime);
                }

                byte[] recBuff;
                int recLen;
                ResStatus eRec = ReceiveNetData(out recBuff , out recLen ,timeOut);
                // Released before the result is examined, so both the OK and the error return
                // leave the mutex free.
                m_SendMutex.ReleaseMutex();
                if (eRec == ResStatus.OK)
                {
                    return eRet;
                }
                else
                {
                    m_Logger.WriteExceptionLog("Client Socket Wait Error!");
                    return eRec;
                }
            }
            catch (Exception e)
            {
                // Any socket error drops the connection and swaps in a fresh unconnected socket;
                // Connect must be called again. The mutex taken for the send is given back.
                m_IsConnect = false;
                m_ClientSocket.Close();
                m_ClientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                m_SendMutex.ReleaseMutex();
                eRet = ResStatus.OpFailed;
                m_Logger.WriteErrorLog(e.Message);
            }

            return eRet;
        }
        /// <summary>
        ///  消息异步响应
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public ResStatus SendNoWait(byte[] buffer, int length)
        {
            // Writes the frame in the same chunks as SendWaitResponse but reads nothing back. A
            // reply, if one comes, is left for ReceiveNetData or for the draining step of the next
            // SendWaitResponse.
            ResStatus eRet = ResStatus.OK;
            int sentLength = 0;
            int sentOffset = 0;
            if (m_IsConnect == false)
            {
                eRet = ResStatus.DeviceInvalid;
                return eRet;
            }
            try
            {
                // 等待资源释放
                m_SendMutex.WaitOne();
                m_Logger.WriteEventLog("Client send data length is " + length.ToString());
                // 以1024个字节为单位递循环发送消息
                while (length > m_BuffLen)
                {
                    sentLength = m_ClientSocket.Send(buffer, sentOffset, m_BuffLen, SocketFlags.None);
                    if (sentLength != m_BuffLen)
                    {
                        // 发送失败
                        eRet = ResStatus.OpFailed;
                    }
                    else
                    {
                        sentOffset += m_BuffLen;
                        length -= m_BuffLen;
                    }
                }
                // 发送剩余的消息
                sentLength = m_ClientSocket.Send(buffer, sentOffset, length, SocketFlags.None);
                if (sentLength != length)
                {
                    // 发送失败
                    eRet = ResStatus.OpFailed;
                }
                // 发送延迟
                if (m_DelayTime > 0)
                {
                    Thread.Sleep(m_DelayTime);
                }

                m_SendMutex.ReleaseMutex();
                return eRet;
            }
            catch (Exception e)
            {
                // As in SendWaitResponse, a socket error marks the link down and swaps in a fresh
                // socket, so Connect must run again.
                m_IsConnect = false;
                m_ClientSocket.Close();
                m_ClientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                m_SendMutex.ReleaseMutex();
                eRet = ResStatus.OpFailed;
                m_Logger.WriteErrorLog(e.Message);
            }

            return eRet;
        }
        /// <summary>
        /// 接收网络返回值
        /// </summary>
        /// <param name="recBuff"></param>
        /// <param name="buffLen"></param>
        /// <returns></returns>
        public ResStatus ReceiveNetData(out byte[] recBuff, out int buffLen, int timeOut)
        {
            // The outputs stay null and 0 on every path except a successful read.
            recBuff = null;
            buffLen = 0;
            ResStatus eRet = ResStatus.OK;

            if (m_IsConnect == false)
            {
                eRet = ResStatus.DeviceInvalid;
                return eRet;
            }

            if (m_ClientSocket != null)
            {
                // ReceiveTimeout is in milliseconds and applies to this and every later Receive on
                // the socket. 0 means no limit, and an expired wait throws, which the catch turns
                // into ExceptionErr.
                m_ClientSocket.ReceiveTimeout = timeOut;
                try
                {
                    if (m_IsConnect == true)
                    {
                        // One Receive returns whatever has arrived, up to the buffer size, so a
                        // reply split across TCP segments may come back in parts.
                        int num = m_ClientSocket.Receive(m_SocketReceiveBuffer);
                        m_Logger.WriteEventLog("Client receive data length is " + num.ToString());
                        // Zero bytes means the peer closed; the link is made again on a fresh
                        // socket, since a closed one cannot reconnect. If that fails, ExceptionErr
                        // is returned and Connect starts from the fresh socket.
                        if (num <= 0)
                        {
                            m_IsConnect = false;
                            IPAddress ip = IPAddress.Parse(m_IpAddr);
                            m_ClientSocket.Close();
                            m_ClientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                            m_ClientSocket.Connect(new IPEndPoint(ip, m_Port));
                            m_IsConnect = true;

                            // The caller gets DeviceInvalid even when the reconnect worked, so the
                            // request must be sent again.
                            eRet = ResStatus.DeviceInvalid;
                            return eRet;
                        }

                        buffLen = num;
                        // The copy is exactly num bytes long and belongs to the caller, so later
                        // reads into m_SocketReceiveBuffer do not change it.
                        recBuff = new byte[num];
                        Array.Copy(m_SocketReceiveBuffer, recBuff, num);
                        if (m_ReceiveData != null)
                        {
                            // 接收标志位判断
                            bool eFinishState = false;
                            // The callback's finished flag is not used here. A non-OK result is
                            // only logged, and the read still returns OK.
                            if (m_ReceiveData(recBuff, out eFinishState) != ResStatus.OK)
                            {
                                m_Logger.WriteExceptionLog("Socket receive failed!");
                            }
                        }

                        return eRet;
                    }
                    else
                    {
                        eRet = ResStatus.DeviceInvalid;
                        return eRet;
                    }
                }
                catch (Exception e)
                {
                    m_Logger.WriteExceptionLog("Socket exception exit! " + e.Message);
                    eRet = ResStatus.ExceptionErr;
                    return eRet;
                }
            }
            else
            {
                eRet = ResStatus.DeviceInvalid;
                return eRet;
            }
        }
        /// <summary>
        /// 强制同步请求
        /// </summary>
        /// <returns></returns>
        public ResStatus ForceOut()
        {
            ResStatus eRet = ResStatus.OK;
            if (m_WaitEvent == true)
            {
                m_ReceiveEvent.Set();
            }
            return eRet;
        }

        public ResStatus ForceCloseSocket()
        {
            // Unlike Close, it acts whether or not m_IsConnect is set, and it logs a Shutdown
            // failure as an exception rather than an error. It always sets m_ReceiveEvent and
            // returns OK.
            ResStatus eRet = ResStatus.OK;
            if (m_ClientSocket != null)
            {
                try
                {
                    m_ClientSocket.Shutdown(SocketShutdown.Both);
                }catch(Exception e)
                {
                    m_Logger.WriteExceptionLog(e.Message);
                }
                m_ClientSocket.Close();
                // As in Close, the next Connect makes a fresh socket.
                m_ClientSocket = null;
                m_IsConnect = false;
            }
            m_ReceiveEvent.Set();
            return eRet;
        }
    }
}
