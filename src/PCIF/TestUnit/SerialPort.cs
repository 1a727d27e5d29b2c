using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace PCIF.TestUnit
{
    /// <summary>
    /// Stands in for a real serial port: writes go straight to a simulated tuner and its reply is
    /// queued for reading.
    /// </summary>
    public class SerialPort : IDisposable
    {

        #region Interface
        /// <summary>
        /// The port settings are ignored; the tuner only exists after Open.
        /// </summary>
        public SerialPort(string PortName, int BaudRate, Parity parity, int bytes, StopBits stopbit)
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
                if (ReceiveBuffer == null)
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
                SerialErrorReceivedEventHandler handle = ErrorReceivedEvent;
                SerialErrorReceivedEventHandler handle2;
                do
                {
                    handle2 = handle;
                    SerialErrorReceivedEventHandler value2 = (SerialErrorReceivedEventHandler)Delegate.Combine(handle2, value);
                    handle = System.Threading.Interlocked.CompareExchange(ref ErrorReceivedEvent, value2, handle2);
                } while (handle != handle2);
            }
            remove
            {
                SerialErrorReceivedEventHandler handle = ErrorReceivedEvent;
                SerialErrorReceivedEventHandler handle2;
                do
                {
                    handle2 = handle;
                    SerialErrorReceivedEventHandler value2 = (SerialErrorReceivedEventHandler)Delegate.Remove(handle2, value);
                    handle = System.Threading.Interlocked.CompareExchange(ref ErrorReceivedEvent, value2, handle2);
                } while (handle != handle2);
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
        public int WriteBufferSize = 4096;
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
        /// Close drops the tuner, so Write after Close or before Open fails with a null reference.
        /// </summary>
        public void Close()
        {
            this.tuner = null;
            this.IsOpen = false;
        }
        public void Open()
        {
            this.tuner = new PW11CD();
            this.IsOpen = true;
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
            // The lock object is the buffer array itself, which Resize and ReadByte replace, so
            // later callers may lock a different object.
            lock (ReceiveBuffer)
                for (i = 0; i < count && i + offset < buffer.Length; i++)
                    buffer[i + offset] = ReceiveBuffer[i];
            // Remaining bytes shift to the front, then the array shrinks by the number read; when
            // nothing is queued i is 0 and the buffer stays empty.
            for (int j = 0; j + i < ReceiveBuffer.Length; j++)
                ReceiveBuffer[j] = ReceiveBuffer[j + i];
            Array.Resize(ref ReceiveBuffer, ReceiveBuffer.Length - i);
            return i;
        }
        public byte ReadByte()
        {
            byte result;
            lock (ReceiveBuffer)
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
            // The buffer is sized offset plus count, but bytes are copied from index 0, so with a
            // nonzero offset the tail is left zero.
            Array.Resize(ref SendBuffer, offset + count);
            for (int i = 0; i < count; i++)
                SendBuffer[i] = buffer[i + offset];
            byte[] temp = tuner.GetReceive(SendBuffer);
            lock ( this.ReceiveBuffer)
            {
                // The reply is appended after any unread bytes, keeping earlier replies in order.
                int length = this.ReceiveBuffer.Length;
                Array.Resize(ref ReceiveBuffer, ReceiveBuffer.Length + temp.Length);
                for (int i = 0; i < temp.Length; i++)
                    ReceiveBuffer[i + length] = temp[i];
            }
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
