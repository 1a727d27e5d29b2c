/*
 * Builds and checks framed messages laid out as STX, a big-endian two-byte body length, the body,
 * ETX and a final XOR check byte. Outgoing bodies are wrapped by the constructor, while received
 * bytes are kept as they are and then judged by CheckEnogh for completeness and by CheckSize,
 * CheckETX and CheckBCC for form.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PCIF.Utils
{
    class Message
    {
        #region Interface
        public static readonly byte STX = 0x2;
        public static readonly byte ETX = 0x3;
        public static readonly byte ACK = 0x6;
        public static readonly byte NAK = 0x15;

        public byte[] Data { get; private set; }
        public int Size { get; private set; }
        public Message(byte[] data, bool addHeader)
        {
            if (addHeader)
            {
                #region add STX LEN Body BCC ETX
                // On a little-endian machine index 1 holds the high byte, so the length is sent
                // big-endian.
                byte[] sizeBytes = BitConverter.GetBytes((short)data.Length);
                byte[] head = new byte[] { STX, sizeBytes[1], sizeBytes[0] };
                byte[] bottom = new byte[] { ETX };
                Data = new byte[5 + data.Length];
                head.CopyTo(Data, 0);
                data.CopyTo(Data, 3);
                bottom.CopyTo(Data, 3 + data.Length);
                // Computed while the last byte is still 0, XORing the length bytes, body and ETX;
                // for body {0x10}, 00^01^10^03 gives 0x12.
                byte[] bcc = new byte[] { CreateBCC(Data) };
                bcc.CopyTo(Data, Data.Length - 1);
                Size = data.Length;
                #endregion
            }
            else
            {
                Data = data;
                // Size is read from the big-endian length field at bytes 1 and 2.
                Size = (Data[1] << 8) + Data[2];
            }
        }
        public Message(byte[] data)
            : this(data, true) { }
        public byte[] GetBody()
        {
            byte[] body = new byte[Size];
            Array.Copy(Data, 3, body, 0, Data.Length - 5);
            return body;
        }
        #endregion

        #region Validation
        /// <summary>
        /// Returns the received length minus the full frame length: negative while incomplete, 0
        /// when exact, positive for surplus bytes; a length field of 3 needs 8 bytes, so 6 received
        /// bytes give -2.
        /// </summary>
        public static int CheckEnogh(byte[] data)
        {
            if (data.Length < 6)
                return -1;
            short size = (short)((data[1] << 8) + data[2]);
            return data.Length - (size + 5);
        }

        public bool CheckSize()
        {
            // A frame starting with ACK or NAK passes whatever its length.
            if (Data[0] == ACK || Data[0] == NAK)
                return true;
            if (Data[0] == STX)
            {
                if (Data.Length < 2)
                    return false;
                else if (Data.Length != Size + 5)
                    return false;
                else
                    return true;
            }
            return false;
        }
        public bool CheckETX()
        {
            try
            {
                // ETX sits right after the body; a frame too short for that index ends in the
                // catch.
                if (Data[Size + 3] == ETX)
                    return true;
                return false;
            }
            catch (IndexOutOfRangeException)
            {
                return false;
            }
        }
        public bool CheckBCC()
        {
            byte bcc = Data[1];
            for (int i = 2; i < Data.Length - 1; i++)
            {
                bcc ^= Data[i];
            }
            if (bcc != Data[Data.Length - 1])
                return false;
            return true;
        }
        private byte CreateBCC(byte[] message)
        {
            byte result = message[1];
            for (int i = 2; i < message.Length - 1; i++)
                result ^= message[i];
            return result;
        }
        #endregion
    }
}
