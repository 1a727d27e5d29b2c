using System;
using System.IO.Ports;
using PCIF.Utils;

namespace PCIF.TestUnit
{
    /// <summary>
    /// The class that simulate PW11CD operation.
    /// </summary>
    public class PW11CD
    {
        /// <summary>
        /// Fixed version bytes that the simulator copies into its tuner status replies.
        /// </summary>
        private byte[] Version = new byte[] { 0x01, 0x00, 0x00, 0x00, 0x00, 0x00 };
        private int[] AntennaMode;
        private string ConnectedPort;
        Random r = new Random();
        bool IsChannelScanStarted;

        /// <summary>
        /// Tuner unit slots of PW11CD. There are 4 slots, of which 2 are populated.
        /// </summary>
        PW11E[] TunerUnits;

        /// <summary>
        /// The number of tuner for each PW11CD.
        /// By default, it is 2 tuners.
        /// </summary>
        int TunerNumber;

        /// <summary>
        /// In the constructor, defaults are set.
        /// In the default, it is 2 tuners,
        /// and the port of SJ2 relay side is COM1.
        /// </summary>
        public PW11CD()
        {
            ConnectedPort = "COM1";
            // Four slots, of which the first two are filled. A unit number of 3 or 4 hits a null
            // slot.
            TunerUnits = new PW11E[4];
            TunerUnits[0] = new PW11E();
            TunerUnits[1] = new PW11E();
            TunerNumber = 2;
        }

        ~PW11CD()
        {
        }

        /// <summary>
        /// Builds what the simulated device would send for a framed command: ACK followed by a data
        /// frame, a bare ACK, or NAK for unknown codes.
        /// </summary>
        public byte[] GetReceive(byte[] command)       
        {
            // An ACK from the host is consumed without a reply.
            if (command[0] == Message.ACK)
                return new byte[] {};
            
            if (command[3] == PacketCommand.SJ2_BB_DEVICE_RESET)
                return new byte[] { Message.ACK };

            else if (command[3] == PacketCommand.SJ2_GET_ANTENNA_MODE // 0x20
                || command[3] == PacketCommand.SJ2_GET_TUNER_STATUS) //0x22
            {
                byte[] data = GetTunerStatus(command);
                // The first body byte echoes the command code so the host can pair the reply with
                // its request.
                data[0]	= command[3];

                Message msg = new Message(data);
                byte[] res = new byte[msg.Data.Length + 1];
                res[0] = Message.ACK;
                Array.Copy(msg.Data, 0, res, 1, msg.Data.Length);
                return res;
            }

            //UnitVersionData
            else if (command[3] == PacketCommand.SJ2_GET_TUNER_UNIT_VERSION)
            {
                // command[4] is a 1-based unit number. A value of 0 or above 4 throws
                // IndexOutOfRangeException.
                byte[] data = TunerUnits[command[4] - 1].GetTunerUnitVersion();
                data[0] = command[3];
                Message msg = new Message(data);
                byte[] res = new byte[msg.Data.Length + 1];
                res[0] = Message.ACK;
                Array.Copy(msg.Data, 0, res, 1, msg.Data.Length);
                return res; 
            }

            // TunerUnitStatus1
            else if (command[3] == PacketCommand.SJ2_GET_TUNER_UNIT_STATUS1)
            {
                byte[] data = TunerUnits[command[4] - 1].GetTunerUnitStat1();
                data[0] = command[3];
                data[1] = command[4];

                Message msg = new Message(data);
                byte[] res = new byte[msg.Data.Length + 1];
                res[0] = Message.ACK;
                Array.Copy(msg.Data, 0, res, 1, msg.Data.Length);
                return res;
            }
            // TunerUnitStatus2
            else if (command[3] == PacketCommand.SJ2_GET_TUNER_UNIT_STATUS2)
            {
                byte[] data = TunerUnits[command[4] - 1].GetTunerUnitStat2();
                data[0] = command[3];
                data[1] = command[4];

                Message msg = new Message(data);
                byte[] res = new byte[msg.Data.Length + 1];
                res[0] = Message.ACK;
                Array.Copy(msg.Data, 0, res, 1, msg.Data.Length);
                return res;
            }
            // TunerUnitStatus3
            else if (command[3] == PacketCommand.SJ2_GET_TUNER_UNIT_STATUS3)
            {
                byte[] data = TunerUnits[command[4] - 1].GetTunerUnitStat3();
                data[0] = command[3];
                data[1] = command[4];

                Message msg = new Message(data);
                byte[] res = new byte[msg.Data.Length + 1];
                res[0] = Message.ACK;
                Array.Copy(msg.Data, 0, res, 1, msg.Data.Length);
                return res;
            }

            else if (command[3] == PacketCommand.PW02A_CHANNEL_SCAN)
            {
                // A scan mode other than 0 or 1 makes GetChannelScan return null.
                byte[] data = GetChannelScan(command);

                Message msg = new Message(data);
                byte[] res = new byte[msg.Data.Length + 1];
                res[0] = Message.ACK;
                Array.Copy(msg.Data, 0, res, 1, msg.Data.Length);
                return res;
            }
            
            return new byte[] { Message.NAK };
        }

        private byte [] GetChannelScan(byte [] command)
        {
            // Mode 0 stops the scan and replies with a zeroed body. Mode 1 starts it and echoes
            // bytes 6 and 7 with a random level from 0 to 59.
            if(command[4]==0)
            {
                IsChannelScanStarted=false;
                byte [] data =new byte[6];
                data[0] = command[3];
                data[1] = command[4];
                return data;
                
            }
            else if(command[4]==1)
            {
                IsChannelScanStarted=true;
                return new byte[]{command[3], command[4], 1, command[6], command[7], (byte)(r.Next(60))};
            }
            return null;
            
        }
        private byte[] GetTunerStatus(byte[] command)
        {
            // Nine bytes: byte 0 is left for the command code, byte 1 is 1, bytes 2-7 hold
            // Version, and byte 8 is 3.
            byte[] data = new byte[9];
            data[1] = 1;
            Array.Copy(Version, 0, data, 2, Version.Length);
            data[8] = 3;
            return data;
        }
    }
}
