/*
 * Exercises the device links against live endpoints: NetTcpClient against a loopback TcpListener
 * that plays the device, SerialPortControl against a pseudo-terminal pair named by environment
 * variables, and DeamonMonitor's disk check through its single instance. The device side reads
 * exact byte counts, answers from a second thread while the client blocks in a send, and drops
 * links with a reset. Reflection reaches private locks and threads where a test must hold or
 * observe them.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Xunit;
using static VELNELIN.CommonLib.Tests.DeviceStreams;

namespace VELNELIN.CommonLib.Tests
{
    internal static class DeviceStreams
    {
        // Reads until count bytes have arrived from the device's stream.
        public static byte[] ReadExactly(System.IO.Stream stream, int count)
        {
            byte[] data = new byte[count];
            // Stream.Read may return fewer bytes than asked for, so each partial read is added at
            // the offset reached so far until count bytes are in.
            for (int read = 0; read < count;)
                read += stream.Read(data, read, count - read);
            return data;
        }
    }

    public class NetTcpClientTests : IDisposable
    {
        // The device: a listener on a free loopback port.
        private readonly TcpListener mDevice = new TcpListener(IPAddress.Loopback, 0);
        private readonly NetTcpClient mClient = new NetTcpClient();

        /// <summary>
        /// xUnit builds a new instance for each test, so every TCP test gets its own started
        /// listener and client.
        /// </summary>
        public NetTcpClientTests()
        {
            mDevice.Start();
        }

        /// <summary>
        /// Port 0 in the constructor lets the system pick a free port; the real port is read back
        /// from the bound endpoint after Start.
        /// </summary>
        private int Port => ((IPEndPoint)mDevice.LocalEndpoint).Port;

        /// <summary>
        /// xUnit calls this after each test, including failed ones, so no client or listener
        /// outlives its test.
        /// </summary>
        public void Dispose()
        {
            mClient.Close();
            mDevice.Stop();
        }

        [Fact]
        public void SendWaitResponseGetsTheDeviceReply()
        {
            byte[] received = null;
            // The callback keeps the buffer it is handed and reports finished, so the final assert
            // can check what the client delivered.
            mClient.ReceiveDataEvent = (byte[] buffer, out bool finished) => { received = buffer; finished = true; return ResStatus.OK; };

            Assert.Equal(ResStatus.OK, mClient.Connect("127.0.0.1", Port));
            Assert.Equal(ResStatus.OK, mClient.Start());
            using (TcpClient device = mDevice.AcceptTcpClient())
            {
                // The device answers on its own thread because SendWaitResponse blocks the test
                // thread until a reply arrives or 5000 ms pass.
                var answer = new Thread(() =>
                {
                    NetworkStream stream = device.GetStream();
                    if (Encoding.ASCII.GetString(ReadExactly(stream, 4)) == "PING")
                        stream.Write(Encoding.ASCII.GetBytes("PONG"), 0, 4);
                });
                answer.Start();

                Assert.Equal(ResStatus.OK, mClient.SendWaitResponse(Encoding.ASCII.GetBytes("PING"), 4, 5000));
                answer.Join();
            }
            Assert.Equal("PONG", Encoding.ASCII.GetString(received));
        }

        [Fact]
        public void ALongMessageArrivesWholeAndASilentDeviceTimesOut()
        {
            // Byte i is i mod 251, so for example byte 251 is 0 and byte 2999 is 238; a byte out
            // of order would fail the comparison.
            byte[] message = Enumerable.Range(0, 3000).Select(i => (byte)(i % 251)).ToArray();

            Assert.Equal(ResStatus.OK, mClient.Connect("127.0.0.1", Port));
            using (TcpClient device = mDevice.AcceptTcpClient())
            {
                Assert.Equal(ResStatus.OK, mClient.SendNoWait(message, message.Length));
                Assert.Equal(message, ReadExactly(device.GetStream(), message.Length));

                // The device never answers, so the 200 ms receive is expected to give ExceptionErr
                // with a null buffer and a length of 0.
                Assert.Equal(ResStatus.ExceptionErr, mClient.ReceiveNetData(out byte[] reply, out int length, 200));
                Assert.Null(reply);
                Assert.Equal(0, length);
            }
        }

        // The device drops the link with a reset, as a device that restarts does.
        private static void Reset(TcpClient device)
        {
            // Linger enabled with a zero timeout makes Close send a TCP reset instead of an
            // orderly close.
            device.Client.LingerState = new LingerOption(true, 0);
            device.Close();
            // The pause gives the reset time to reach the client before the test sends again.
            Thread.Sleep(300);
        }

        // Sends from another thread and tells whether that send ended within two seconds.
        private bool SendsFromAnotherThread(byte[] data)
        {
            ResStatus result = ResStatus.Error;
            // A background thread cannot keep the process alive if the send never returns, and
            // Join(2000) bounds the wait for it.
            var sender = new Thread(() => result = mClient.SendNoWait(data, data.Length)) { IsBackground = true };
            sender.Start();
            return sender.Join(2000) && result == ResStatus.OK;
        }

        [Fact]
        public void AFailedSendGivesTheSendLockBack()
        {
            byte[] data = { 1, 2, 3 };

            Assert.Equal(ResStatus.OK, mClient.Connect("127.0.0.1", Port));
            Reset(mDevice.AcceptTcpClient());
            // After the failed send, a reconnect and a send from another thread must finish in
            // time; if the failure had kept the send lock, that thread would block past two
            // seconds.
            Assert.Equal(ResStatus.OpFailed, mClient.SendWaitResponse(data, data.Length, 500));
            Assert.Equal(ResStatus.OK, mClient.Connect("127.0.0.1", Port));
            TcpClient device = mDevice.AcceptTcpClient();
            Assert.True(SendsFromAnotherThread(data));

            Reset(device);
            // The same check for SendNoWait: a failed send that does not wait must also give the
            // lock back.
            Assert.Equal(ResStatus.OpFailed, mClient.SendNoWait(data, data.Length));
            Assert.Equal(ResStatus.OK, mClient.Connect("127.0.0.1", Port));
            using (mDevice.AcceptTcpClient())
                Assert.True(SendsFromAnotherThread(data));
        }

        [Fact]
        public void TheLinkIsMadeAgainAfterAForcedCloseOrAPeerClose()
        {
            Assert.Equal(ResStatus.OK, mClient.Connect("127.0.0.1", Port));
            mDevice.AcceptTcpClient().Close();
            // ForceCloseSocket returns OK even though the device has already closed, and it leaves
            // IsConnected false so that Connect can run again.
            Assert.Equal(ResStatus.OK, mClient.ForceCloseSocket());
            Assert.False(mClient.IsConnected);
            Assert.Equal(ResStatus.OK, mClient.Connect("127.0.0.1", Port));

            // The device closes: the receive makes the link again.
            mDevice.AcceptTcpClient().Close();
            // The receive reports DeviceInvalid for the closed link, yet IsConnected is true
            // afterwards; the accept below takes that new connection and closes it before the
            // explicit Connect.
            Assert.Equal(ResStatus.DeviceInvalid, mClient.ReceiveNetData(out _, out _, 2000));
            Assert.True(mClient.IsConnected);
            mDevice.AcceptTcpClient().Close();
            Assert.Equal(ResStatus.OK, mClient.Connect("127.0.0.1", Port));
            Assert.True(mClient.IsConnected);
        }

        [Fact]
        public void AReplyThatCameAfterItsTimeoutIsNotTakenForTheNextOne()
        {
            byte[] received = null;
            mClient.ReceiveDataEvent = (byte[] buffer, out bool finished) => { received = buffer; finished = true; return ResStatus.OK; };
            Assert.Equal(ResStatus.OK, mClient.Connect("127.0.0.1", Port));
            using (TcpClient device = mDevice.AcceptTcpClient())
            {
                NetworkStream stream = device.GetStream();
                // The device answers REQ1 only after 500 ms, well past the 200 ms wait, and
                // answers REQ2 at once.
                var answer = new Thread(() =>
                {
                    ReadExactly(stream, 4);
                    Thread.Sleep(500);
                    stream.Write(Encoding.ASCII.GetBytes("ONE!"), 0, 4);
                    ReadExactly(stream, 4);
                    stream.Write(Encoding.ASCII.GetBytes("TWO!"), 0, 4);
                });
                answer.Start();

                Assert.Equal(ResStatus.ExceptionErr, mClient.SendWaitResponse(Encoding.ASCII.GetBytes("REQ1"), 4, 200));
                // The 800 ms pause lets ONE! reach the client before REQ2 goes out, so receiving
                // TWO! shows that the late reply was not handed back as REQ2's answer.
                Thread.Sleep(800);
                Assert.Equal(ResStatus.OK, mClient.SendWaitResponse(Encoding.ASCII.GetBytes("REQ2"), 4, 5000));
                answer.Join();
            }
            Assert.Equal("TWO!", Encoding.ASCII.GetString(received));
        }

        [Fact]
        public void CloseOnlyOnceAndNothingIsSentWithoutAConnection()
        {
            byte[] data = { 1, 2, 3 };
            // Without a connection, Start and both sends return DeviceInvalid.
            Assert.Equal(ResStatus.DeviceInvalid, mClient.Start());
            Assert.Equal(ResStatus.DeviceInvalid, mClient.SendNoWait(data, data.Length));
            Assert.Equal(ResStatus.DeviceInvalid, mClient.SendWaitResponse(data, data.Length, 100));

            Assert.Equal(ResStatus.OK, mClient.Connect("127.0.0.1", Port));
            Assert.True(mClient.IsConnected);
            Assert.Equal(ResStatus.OK, mClient.Close());
            // A second Close finds nothing left to close and returns OpFailed.
            Assert.Equal(ResStatus.OpFailed, mClient.Close());

            // With the listener stopped nothing accepts on the port, so Connect returns OpFailed
            // and IsConnected stays false.
            mDevice.Stop();
            Assert.Equal(ResStatus.OpFailed, mClient.Connect("127.0.0.1", Port));
            Assert.False(mClient.IsConnected);
        }
    }

    /// <summary>
    /// Uses the pseudo-terminal pair that tests/run.sh makes: the library opens one end, the test
    /// plays the device on the other.
    /// </summary>
    public class SerialPortControlTests
    {
        /// <summary>
        /// A missing variable throws with its name, so the failure says which setting is absent.
        /// </summary>
        private static string Setting(string name) =>
            Environment.GetEnvironmentVariable(name) ?? throw new InvalidOperationException(name + " is not set; run tests/run.sh");

        [Fact]
        public void SerialLinkSendsAndReadsThroughThePort()
        {
            var control = new SerialPortControl();
            Assert.Equal(ResStatus.OK, control.GetPortNameList(out string[] names));
            Assert.NotNull(names);
            // A fresh control given a path with no device behind it returns ParamErr rather than
            // throwing.
            Assert.Equal(ResStatus.ParamErr, new SerialPortControl().OpenPort("/dev/velnelin-missing", 9600, "None"));

            using (var device = new SerialPort(Setting("VELNELIN_SERIAL_PEER"), 9600) { ReadTimeout = 5000 })
            {
                device.Open();
                Assert.Equal(ResStatus.OK, control.OpenPort(Setting("VELNELIN_SERIAL_PORT"), 9600, "None"));
                Assert.True(control.IsOpen);
                // OpenPort on a port that is already open returns OpFailed, even with a different
                // parity.
                Assert.Equal(ResStatus.OpFailed, control.OpenPort(Setting("VELNELIN_SERIAL_PORT"), 9600, "Odd"));

                Assert.Equal(ResStatus.OK, control.SendNoWait("HOME"));
                // ReadLine returning HOME shows that the string overload ends the text with the
                // port's newline.
                Assert.Equal("HOME", device.ReadLine());
                Assert.Equal(ResStatus.OK, control.SendNoWait(new[] { 'A', 'B', 'C' }, 3));
                Assert.Equal("ABC", Encoding.ASCII.GetString(ReadExactly(device.BaseStream, 3)));
                // The count of 3 limits the send to 1, 2 and 0xFF, leaving out the fourth byte.
                Assert.Equal(ResStatus.OK, control.SendNoWait(new byte[] { 1, 2, 0xFF, 9 }, 3));
                Assert.Equal(new byte[] { 1, 2, 0xFF }, ReadExactly(device.BaseStream, 3));

                // With nothing pending the port reads 0 bytes, which is TimeOut. Mono's read of 0
                // bytes waits until data arrives, so the device answers a moment later.
                var answer = new Thread(() => { Thread.Sleep(500); device.Write(new byte[] { 7, 8, 9 }, 0, 3); });
                answer.Start();
                Assert.Equal(ResStatus.TimeOut, control.ReadReceiveData(out byte[] none, out _));
                Assert.Empty(none);
                answer.Join();
                byte[] reply = new byte[0];
                // The reply may arrive in parts, so parts are gathered every 100 ms, for up to 50
                // tries, until three bytes have come.
                for (int i = 0; i < 50 && reply.Length < 3; i++)
                {
                    Thread.Sleep(100);
                    if (control.ReadReceiveData(out byte[] part, out _) == ResStatus.OK)
                        reply = reply.Concat(part).ToArray();
                }
                Assert.Equal(new byte[] { 7, 8, 9 }, reply);

                // No reply comes: the wait ends at its timeout.
                Assert.Equal(ResStatus.TimeOut, control.SendSyncWait("STATUS?", 300));
                // The command still reaches the device even though no reply comes, and IsBusy is
                // false once the wait has timed out.
                Assert.Equal("STATUS?", Encoding.ASCII.GetString(ReadExactly(device.BaseStream, 7)));
                Assert.False(control.IsBusy);

                // While another sender keeps the port, a send gives up.
                var sendLock = (Mutex)typeof(SerialPortControl).GetField("m_SendMutex", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
                var held = new ManualResetEvent(false);
                var done = new ManualResetEvent(false);
                // held tells the test that the mutex is taken, and done keeps it taken until the
                // asserts have run.
                var other = new Thread(() => { sendLock.WaitOne(); held.Set(); done.WaitOne(); sendLock.ReleaseMutex(); });
                other.Start();
                held.WaitOne();
                // Both send kinds return IsBusying while the mutex is held elsewhere, and they
                // leave IsBusy false.
                Assert.Equal(ResStatus.IsBusying, control.SendNoWait("HOME"));
                Assert.Equal(ResStatus.IsBusying, control.SendSyncWait("STATUS?", 300));
                Assert.False(control.IsBusy);
                done.Set();
                other.Join();

                Assert.Equal(ResStatus.OK, control.ClosePort());
                Assert.False(control.IsOpen);
                Assert.Equal(ResStatus.DeviceError, control.ReadReceiveData(out _, out _));
                // A write to the closed port fails and leaves the control free.
                Assert.ThrowsAny<InvalidOperationException>(() => control.SendSyncWait("STATUS?", 300));
                Assert.False(control.IsBusy);
            }
        }
    }

    public class DeamonMonitorTests
    {
        /// <summary>
        /// Polls every 100 ms, up to 50 times, which gives the work thread about five seconds to
        /// change the flag.
        /// </summary>
        private static bool WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 50; i++)
            {
                if (condition()) return true;
                Thread.Sleep(100);
            }
            return false;
        }

        [Fact]
        public void DiskCheckWarnsBelowTheWarnSizeAndCloseEndsTheWorkThread()
        {
            DeamonMonitor monitor = DeamonMonitor.GetInstance();
            // The private work thread is fetched before Close so the test can check afterwards
            // that Close ended it.
            var thread = (Thread)typeof(DeamonMonitor).GetField("mWorkThread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(monitor);
            try
            {
                // No drive named "C:\" here, so the free size counts as 0 GB.
                monitor.SetDiskSpaceCheck("C", 1, 10, true);
                Assert.True(WaitFor(() => monitor.SpaceWarn));
                monitor.SetDiskSpaceCheck("C", 1, 0, true);
                Assert.True(WaitFor(() => !monitor.SpaceWarn));
            }
            finally
            {
                // Closing in finally ends the work thread even when a wait above fails.
                monitor.Close();
            }
            Assert.False(thread.IsAlive);
        }
    }
}
