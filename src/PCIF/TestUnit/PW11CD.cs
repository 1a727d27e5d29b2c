using System;
using System.Collections.Generic;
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
        /// Period in ms at which SerialPort asks GetUnsolicited for the frames the tuner sends on
        /// its own.
        /// </summary>
        public const int SampleTick = 50;
        int Ticks;

        /// <summary>
        /// Channels of each group code 0..0x0F, copied from PW11G's RCR_STD15.MaxChannel: the
        /// mixed groups 1..6, then the letter groups A..F (0x0A..0x0F) with 5 each.
        /// </summary>
        static readonly byte[] MaxChannel = { 0, 6, 6, 6, 6, 5, 1, 0, 0, 0, 5, 5, 5, 5, 5, 5 };
        byte[] ScanGroups;
        int ScanGroupIndex;
        byte ScanChannel;

        /// <summary>
        /// Spectrum scan over the slots SpectrumStart..SpectrumEnd (25 kHz apart, 0..175), every
        /// fifth slot in mode 0 (125 kHz) and every slot in mode 1 (25 kHz).
        /// </summary>
        bool IsSpectrumScanStarted;
        byte SpectrumStart, SpectrumEnd, SpectrumMode, SpectrumSlot;

        /// <summary>
        /// The 1-based unit under walk test, or 0 when none runs.
        /// </summary>
        byte WalkTestUnit;

        /// <summary>
        /// Error log entries as 0x61 reply bodies, byte 1 (the entry number) left to the reply.
        /// </summary>
        List<byte[]> ErrorLog;

        /// <summary>
        /// Channel mode shown by the status window: 0x00 reads as OFDM, any other value as DIG.
        /// </summary>
        byte ChannelMode = 0x01;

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
            // Antennas α1, α2, β1, β2 all powered: 0x00 is OFF, 0x01 powered, 0x02 forced off and
            // 0xFF unknown.
            AntennaMode = new int[] { 0x01, 0x01, 0x01, 0x01 };
            // Four slots, of which the first two are filled. Unit commands naming an empty slot
            // are NAKed.
            TunerUnits = new PW11E[4];
            TunerUnits[0] = new PW11E();
            TunerUnits[1] = new PW11E();
            TunerNumber = 2;

            // A few log entries made since the start, with types 1..11 and the unit id and code1
            // naming a populated unit.
            ErrorLog = new List<byte[]>();
            for (int i = r.Next(2, 6); i > 0; i--)
            {
                int day = r.Next(366), seconds = r.Next(86400), unit = r.Next(1, TunerNumber + 1), code2 = r.Next(0x10000);
                ErrorLog.Add(new byte[] { 0x61, 0, (byte)r.Next(2), (byte)(day >> 8), (byte)day,
                    (byte)(seconds >> 24), (byte)(seconds >> 16), (byte)(seconds >> 8), (byte)seconds,
                    (byte)r.Next(4), 1, (byte)unit, 0, (byte)r.Next(1, 12), 0, (byte)unit, (byte)(code2 >> 8), (byte)code2 });
            }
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
            // An ACK or NAK from the host (one byte) is consumed without a reply.
            if (command.Length < 6)
                return new byte[] {};

            // Unit commands carry a 1-based unit number in byte 4; 0, above 4 or an empty slot is
            // NAKed.
            if ((command[3] == PacketCommand.SJ2_GET_TUNER_UNIT_VERSION
                || (command[3] >= PacketCommand.SJ2_GET_TUNER_UNIT_STATUS1 && command[3] <= PacketCommand.SJ2_GET_TUNER_UNIT_STATUS3)
                || command[3] == 0x41 || command[3] == 0x51)
                && (command[4] < 1 || command[4] > TunerUnits.Length || TunerUnits[command[4] - 1] == null))
                return new byte[] { Message.NAK };

            // A reset also ends any scan or walk test.
            if (command[3] == PacketCommand.SJ2_BB_DEVICE_RESET)
            {
                IsChannelScanStarted = IsSpectrumScanStarted = false;
                WalkTestUnit = 0;
                return new byte[] { Message.ACK };
            }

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
                // command[4] is the 1-based unit number, checked above.
                byte[] data = TunerUnits[command[4] - 1].GetTunerUnitVersion();
                data[0] = command[3];
                data[1] = command[4];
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
                // The ACK completes the command; the results follow from GetUnsolicited.
                return GetChannelScan(command);
            }

            // Tuner state: the mode, then the power state of the antennas α1, α2, β1, β2.
            else if (command[3] == 0x33)
            {
                byte[] data = new byte[2 + AntennaMode.Length];
                data[0] = command[3];
                data[1] = ChannelMode;
                for (int i = 0; i < AntennaMode.Length; i++)
                    data[2 + i] = (byte)AntennaMode[i];
                return AckWith(data);
            }

            // Set frequency {0x41, unit, group, channel}; a group or channel outside RCR_STD15 is
            // NAKed.
            else if (command[3] == 0x41)
            {
                if (command[5] >= MaxChannel.Length || command[6] < 1 || command[6] > MaxChannel[command[5]])
                    return new byte[] { Message.NAK };
                TunerUnits[command[4] - 1].SetChannel(command[5], command[6]);
                return new byte[] { Message.ACK };
            }

            // Spectrum scan: {0x50, 0x01, start slot, end slot, step mode} starts it, mode 0
            // stops it; the samples follow from GetUnsolicited.
            else if (command[3] == 0x50)
            {
                if (command[4] == 0)
                    IsSpectrumScanStarted = false;
                else if (command[4] == 1 && command[5] <= command[6] && command[6] <= 175 && command[7] <= 1)
                {
                    SpectrumStart = SpectrumSlot = command[5];
                    SpectrumEnd = command[6];
                    SpectrumMode = command[7];
                    IsSpectrumScanStarted = true;
                }
                else
                    return new byte[] { Message.NAK };
                return new byte[] { Message.ACK };
            }

            // Walk test: {0x51, unit, 0x01} starts the unit's samples, {0x51, unit, 0x00} stops
            // them.
            else if (command[3] == 0x51)
            {
                if (command[5] > 1)
                    return new byte[] { Message.NAK };
                WalkTestUnit = command[5] == 1 ? command[4] : (byte)0;
                return new byte[] { Message.ACK };
            }

            // Error log: 0x60 gives the entry count, 0x61 entry n (1-based), 0x62 empties it.
            else if (command[3] == 0x60)
                return AckWith(new byte[] { command[3], (byte)ErrorLog.Count });
            else if (command[3] == 0x61)
            {
                if (command[4] < 1 || command[4] > ErrorLog.Count)
                    return new byte[] { Message.NAK };
                byte[] data = (byte[])ErrorLog[command[4] - 1].Clone();
                data[1] = command[4];
                return AckWith(data);
            }
            else if (command[3] == 0x62)
            {
                ErrorLog.Clear();
                return new byte[] { Message.ACK };
            }
            
            return new byte[] { Message.NAK };
        }

        /// <summary>
        /// The frames the tuner sends on its own, asked for every SampleTick ms: a spectrum sample
        /// every 2 ticks, a channel scan result every 3 and a walk-test sample every 6 (100, 150
        /// and 300 ms); empty when none is due. Samples come no faster than every 100 ms, since
        /// PCInterface sends a queued command only on a pass with no new frame to acknowledge.
        /// </summary>
        public byte[] GetUnsolicited()
        {
            List<byte> frames = new List<byte>();
            Ticks++;
            if (IsSpectrumScanStarted && Ticks % 2 == 0)
            {
                // Body {0x50, step, slot, level}: step 1 for 125 kHz, 2 for 25 kHz.
                frames.AddRange(new Message(new byte[] { 0x50, (byte)(SpectrumMode + 1), SpectrumSlot, (byte)r.Next(60) }).Data);
                int next = SpectrumSlot + (SpectrumMode == 0 ? 5 : 1);
                SpectrumSlot = next > SpectrumEnd ? SpectrumStart : (byte)next;
            }
            if (IsChannelScanStarted && Ticks % 3 == 0)
            {
                // Body {0x40, mode 1, result 1, group, channel, level}, the channels of each group
                // in turn, cycling.
                byte group = ScanGroups[ScanGroupIndex];
                frames.AddRange(new Message(new byte[] { PacketCommand.PW02A_CHANNEL_SCAN, 1, 1, group, ScanChannel, (byte)r.Next(60) }).Data);
                if (++ScanChannel > MaxChannel[group])
                {
                    ScanChannel = 1;
                    ScanGroupIndex = (ScanGroupIndex + 1) % ScanGroups.Length;
                }
            }
            if (WalkTestUnit != 0 && Ticks % 6 == 0)
            {
                byte[] data = TunerUnits[WalkTestUnit - 1].GetWalkTest();
                data[0] = 0x51;
                data[1] = WalkTestUnit;
                frames.AddRange(new Message(data).Data);
            }
            return frames.ToArray();
        }

        /// <summary>
        /// ACK followed by the data frame of body data.
        /// </summary>
        private static byte[] AckWith(byte[] data)
        {
            Message msg = new Message(data);
            byte[] res = new byte[msg.Data.Length + 1];
            res[0] = Message.ACK;
            Array.Copy(msg.Data, 0, res, 1, msg.Data.Length);
            return res;
        }

        private byte [] GetChannelScan(byte [] command)
        {
            // Mode 0 stops the scan. Mode 1 starts it over the group code in byte 5: 1..6 and
            // 0x0A..0x0F scan that group, 7..9 the letter pairs A/B, C/D, E/F, 0x10 A, D, E and
            // 0x11 B, C, F. Other modes or groups are NAKed.
            if(command[4]==0)
            {
                IsChannelScanStarted=false;
                return new byte[] { Message.ACK };
                
            }
            else if(command[4]==1)
            {
                switch (command[5])
                {
                    case 0x07: case 0x08: case 0x09:
                        ScanGroups = new byte[] { (byte)(0x0A + 2 * (command[5] - 7)), (byte)(0x0B + 2 * (command[5] - 7)) };
                        break;
                    case 0x10: ScanGroups = new byte[] { 0x0A, 0x0D, 0x0E }; break;
                    case 0x11: ScanGroups = new byte[] { 0x0B, 0x0C, 0x0F }; break;
                    default:
                        if (command[5] >= MaxChannel.Length || MaxChannel[command[5]] == 0)
                            return new byte[] { Message.NAK };
                        ScanGroups = new byte[] { command[5] };
                        break;
                }
                ScanGroupIndex = 0;
                ScanChannel = 1;
                IsChannelScanStarted=true;
                return new byte[] { Message.ACK };
            }
            return new byte[] { Message.NAK };
            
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
