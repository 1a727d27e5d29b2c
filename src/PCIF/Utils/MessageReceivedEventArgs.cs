/*
 * Event arguments carrying received bytes or the bytes of an error code.
 */
using System;

namespace PCIF.Utils
{
    public class MessageReceivedEventArgs : EventArgs
    {
        public byte[] ReceivedData { get; set; }
    }

    public class MessageFailedEventArgs : EventArgs
    {
        public byte[] ErrorCode { get; set; }
    }
}
