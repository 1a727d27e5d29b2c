using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace PCIF.TestUnit
{
    /// <summary>
    /// Stands in for a real serial port: writes go straight to a simulated tuner and its reply is
    /// queued for reading, as are the frames the tuner sends on its own while a scan or walk test
    /// runs.
    /// </summary>
    public class SerialPort : IDisposable
    {

        #region Interface
        /// <summary>
        /// The port settings are ignored; the tuner only exists after Open.
        /// </summary>
        public SerialPort(string PortName, int BaudRate, Parity parity, int dataBits, StopBits stopbit)
        {
            this.SendBuffer = new byte[WriteBufferSize];
            this.ReceiveBuffer = new byte[0];
        }
        #endregion

        #region Property and Event
        public bool IsOpen { get; private set; }
        public int BytesToRead
        {
            get
            {
                if (ReceiveBuffer == null || Clock.ElapsedMilliseconds < ReadableAt)
                    return 0;
                return ReceiveBuffer.Length;
            }
        }
        /// <summary>
        /// Lock-free add and remove: the compare-exchange loop retries until no other thread has
        /// changed the handler list in between.
        /// </summary>
        public event SerialErrorReceivedEventHandler ErrorReceived
        {
            add
            {
                SerialErrorReceivedEventHandler current = ErrorReceivedEvent;
                SerialErrorReceivedEventHandler expected;
                do
                {
                    expected = current;
                    SerialErrorReceivedEventHandler updated = (SerialErrorReceivedEventHandler)Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ErrorReceivedEvent, updated, expected);
                } while (current != expected);
            }
            remove
            {
                SerialErrorReceivedEventHandler current = ErrorReceivedEvent;
                SerialErrorReceivedEventHandler expected;
                do
                {
                    expected = current;
                    SerialErrorReceivedEventHandler updated = (SerialErrorReceivedEventHandler)Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ErrorReceivedEvent, updated, expected);
                } while (current != expected);
            }
        }
        #endregion

        #region Attribute
        volatile bool disposed = false;
        /// <summary>
        /// The declared type is PW11CD, not the PW11E class in this unit.
        /// </summary>
        PW11CD tuner;
        byte[] ReceiveBuffer, SendBuffer;
        /// <summary>
        /// Guards ReceiveBuffer and the tuner, which the writer and the sample timer both use.
        /// </summary>
        readonly object ReceiveLock = new object();
        System.Threading.Timer SampleTimer;
        /// <summary>
        /// A reply becomes readable ReplyDelay ms after the write, as over a real line.
        /// PCInterface sets its waiting-for-ACK state only after Write returns, and takes an ACK
        /// read before that as an error.
        /// </summary>
        const int ReplyDelay = 10;
        readonly System.Diagnostics.Stopwatch Clock = System.Diagnostics.Stopwatch.StartNew();
        long ReadableAt;
        public int WriteBufferSize = 4096;
        public int ReadTimeout, WriteTimeout;
        SerialErrorReceivedEventHandler ErrorReceivedEvent;
        #endregion

        #region Dispose
        ~SerialPort()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // The disposed flag makes repeated Dispose or finalizer calls do nothing.
            if (!this.disposed)
            {
                if (disposing)
                {
                    this.Close();
                }
                this.tuner = null;
                this.disposed = true;
            }
        }
        /// <summary>
        /// Close stops the sample timer and drops the tuner, so Write after Close or before Open
        /// fails with a null reference.
        /// </summary>
        public void Close()
        {
            if (SampleTimer != null)
                SampleTimer.Dispose();
            SampleTimer = null;
            lock (ReceiveLock)
                this.tuner = null;
            this.IsOpen = false;
        }
        public void Open()
        {
            this.tuner = new PW11CD();
            SampleTimer = new System.Threading.Timer(SampleTimer_Tick, null, PW11CD.SampleTick, PW11CD.SampleTick);
            this.IsOpen = true;
        }

        /// <summary>
        /// Queues what the tuner sends on its own. Nothing is queued while earlier bytes are
        /// unread, so a sample never lands between a reply and the host's reading of it.
        /// </summary>
        private void SampleTimer_Tick(object state)
        {
            lock (ReceiveLock)
            {
                if (tuner != null && ReceiveBuffer.Length == 0)
                    Enqueue(tuner.GetUnsolicited());
            }
        }
        #endregion

        #region Method
        private SerialPort()
        {
            this.IsOpen = false;
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            int i;
            lock (ReceiveLock)
            {
                for (i = 0; i < count && i + offset < buffer.Length && i < ReceiveBuffer.Length; i++)
                    buffer[i + offset] = ReceiveBuffer[i];
                // Remaining bytes shift to the front, then the array shrinks by the number read;
                // when nothing is queued i is 0 and the buffer stays empty.
                for (int j = 0; j + i < ReceiveBuffer.Length; j++)
                    ReceiveBuffer[j] = ReceiveBuffer[j + i];
                Array.Resize(ref ReceiveBuffer, ReceiveBuffer.Length - i);
            }
            return i;
        }
        public byte ReadByte()
        {
            byte result;
            lock (ReceiveLock)
            {
                // An empty queue returns 0 instead of blocking, so a 0 byte cannot be told apart
                // from no data.
                if (ReceiveBuffer.Length == 0)
                    return 0;
                result = ReceiveBuffer[0];
                byte[] temp = new byte[ReceiveBuffer.Length - 1];
                Array.Copy(ReceiveBuffer, 1, temp, 0, temp.Length);
                ReceiveBuffer = temp;
            }
            return result;
        }


        public void Write(byte[] buffer, int offset, int count) {
            // The count bytes from offset make up the frame the tuner gets.
            Array.Resize(ref SendBuffer, count);
            for (int i = 0; i < count; i++)
                SendBuffer[i] = buffer[i + offset];
            lock (ReceiveLock)
            {
                byte[] temp = tuner.GetReceive(SendBuffer);
                if (temp.Length > 0)
                    ReadableAt = Clock.ElapsedMilliseconds + ReplyDelay;
                Enqueue(temp);
            }
        }
        private void Enqueue(byte[] temp)
        {
            // The reply is appended after any unread bytes, keeping earlier replies in order.
            int length = this.ReceiveBuffer.Length;
            Array.Resize(ref ReceiveBuffer, ReceiveBuffer.Length + temp.Length);
            for (int i = 0; i < temp.Length; i++)
                ReceiveBuffer[i + length] = temp[i];
        }
        public void DiscardOutBuffer()
        {

        }
        public void DiscardInBuffer()
        {

        }
        #endregion

    }
}
