using System;
using System.Reflection;
using System.Threading;
using PCIF;
using PCIF.Utils;
using Xunit;

namespace PW11G.Tests
{
    /// <summary>
    /// The serial link against the simulated tuner (the build's TestUnit property).
    /// </summary>
    public class LinkTests
    {
        /// <summary>
        /// Sends one command and waits for the first MessageReceived or MessageFailed.
        /// </summary>
        internal static byte[] Exchange(PCInterface link, byte[] command, out byte[] failed, int waitMs = 8000)
        {
            byte[] received = null;
            byte[] failure = null;
            ManualResetEvent done = new ManualResetEvent(false);
            link.MessageReceived += (s, e) => { if (received == null && e.ReceivedData[0] == command[0]) { received = e.ReceivedData; done.Set(); } };
            link.MessageFailed += (s, e) => { failure = e.ErrorCode ?? new byte[0]; done.Set(); };
            Assert.True(link.SendCommand(command));
            done.WaitOne(waitMs);
            failed = failure;
            return received;
        }

        [Fact]
        public void LineOpenIsAnsweredWithTheTunerInformation()
        {
            using (PCInterface link = new PCInterface())
            {
                link.Open("COM1");
                byte[] failed;
                byte[] reply = Exchange(link, new byte[] { 0x20 }, out failed);
                Assert.Null(failed);
                Assert.NotNull(reply);
                Assert.Equal(0x20, reply[0]);
                Assert.True(reply.Length >= 9);
                link.Close();
            }
        }

        [Fact]
        public void UnknownCommandIsRetriedThenFails()
        {
            using (PCInterface link = new PCInterface())
            {
                link.Open("COM1");
                byte[] failed;
                byte[] reply = Exchange(link, new byte[] { 0x7F }, out failed);
                Assert.Null(reply);
                Assert.NotNull(failed);
            }
        }

        [Fact]
        public void PortErrorBeforeAnyCommandClosesTheLine()
        {
            using (PCInterface link = new PCInterface())
            {
                link.Open("COM1");
                byte[] failed = null;
                ManualResetEvent done = new ManualResetEvent(false);
                link.MessageFailed += (s, e) => { failed = e.ErrorCode; done.Set(); };
                typeof(PCInterface).GetMethod("PcPort_ErrorReceived", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { null, null });
                Assert.True(done.WaitOne(3000));
                Assert.Equal(new Message(new byte[] { PacketCommand.SJ2_BB_DEVICE_RESET }).Data, failed);
            }
        }

        [Fact]
        public void MessageFramesBodyWithLengthEtxAndBcc()
        {
            Message message = new Message(new byte[] { 0x30, 0x01 });
            Assert.Equal(new byte[] { 0x02, 0x00, 0x02, 0x30, 0x01, 0x03, 0x00 ^ 0x02 ^ 0x30 ^ 0x01 ^ 0x03 }, message.Data);
            Assert.Equal(new byte[] { 0x30, 0x01 }, new Message(message.Data, false).GetBody());

            Assert.True(Message.CheckEnogh(new byte[] { 0x02, 0x00, 0x02, 0x30, 0x01, 0x03 }) < 0);
            Assert.Equal(0, Message.CheckEnogh(message.Data));
            byte[] extra = new byte[message.Data.Length + 2];
            message.Data.CopyTo(extra, 0);
            Assert.Equal(2, Message.CheckEnogh(extra));

            Message received = new Message(message.Data, false);
            Assert.True(received.CheckSize() && received.CheckETX() && received.CheckBCC());
            byte[] wrongBcc = (byte[])message.Data.Clone();
            wrongBcc[wrongBcc.Length - 1] ^= 0xFF;
            Assert.False(new Message(wrongBcc, false).CheckBCC());
            byte[] noEtx = (byte[])message.Data.Clone();
            noEtx[5] = 0x00;
            Assert.False(new Message(noEtx, false).CheckETX());
        }

        [Fact]
        public void CommandRulesGiveTimeoutRetriesAndResponse()
        {
            Assert.Equal(200, Command.GetTimeOut(0x20));
            Assert.Equal(2000, Command.GetTimeOut(0x30));
            Assert.Equal(1000, Command.GetTimeOut(0x7F));
            Assert.Equal(1, Command.GetRetryTimes(0x20));
            Assert.Equal(3, Command.GetRetryTimes(0x30));
            Assert.True(Command.HasResponse(0x20));
            Assert.True(Command.HasResponse(0x61));
            foreach (byte code in new byte[] { 0x21, 0x40, 0x41, 0x50, 0x51, 0x62 })
                Assert.False(Command.HasResponse(code));
        }
    }
}
