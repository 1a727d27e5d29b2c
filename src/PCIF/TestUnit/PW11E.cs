using System;

namespace PCIF.TestUnit
{
    /// <summary>
    /// Simulated tuner unit; each getter returns a reply body whose first two bytes (code and
    /// unit number) stay zero for PW11CD to fill.
    /// </summary>
    public class PW11E
    {
        public PW11E()
        {
            // Levels are drawn in 0 to 59, so the first status already shows varying signal.
            AlphaLevel = (byte)r.Next(60);
            BetaLevel = (byte)r.Next(60);
        }
        ~PW11E()
        {

        }


        byte Channel = 1;
        byte Group = 10;
        byte SubGroup;
        bool HasSecurity;
        short SecurityCode;
        byte AlphaLevel;
        byte BetaLevel;
        bool IsMicConnected = true;
        byte MicBattery = 2;
        bool IsAttenate;
        bool IsSpeechMode;
        bool IsSignalPowerHigh;
        bool SyncError;
        bool DataError;
        ushort SyncErrorCount;
        ushort DataErrorCount;
        byte MicType; // 0 hand-held, 1 pendant, 2 mixer
        byte[] Version = new byte[8];
        Random r = new Random();


        /// <summary>
        /// Ties go to 'B', since only a strictly higher AlphaLevel picks 'A'.
        /// </summary>
        char Antenna
        {
            get
            {
                if (AlphaLevel > BetaLevel)
                    return 'A';
                return 'B';
            }
        }


        /// <summary>
        /// Status 1 as the status window reads it, 24 bytes; multi-byte values are big-endian.
        /// </summary>
        public byte[] GetTunerUnitStat1()
        {
            byte[] result = new byte[24];
            result[2] = Group;
            result[3] = Channel;
            result[4] = SubGroup;
            result[5] = HasSecurity ? (byte)1 : (byte)0;
            // Big-endian: bits 8 to 15, then bits 0 to 7.
            result[6] = (byte)(SecurityCode >> 8);
            result[7] = (byte)SecurityCode;
            result[8] = AlphaLevel;
            result[9] = BetaLevel;
            result[10] = IsMicConnected ? (byte)1 : (byte)0;
            result[11] = MicBattery;
            result[12] = IsAttenate ? (byte)1 : (byte)0;
            result[13] = IsSpeechMode ? (byte)1 : (byte)0;
            // 0 is High output.
            result[14] = IsSignalPowerHigh ? (byte)0 : (byte)1;
            result[15] = Antenna == 'B' ? (byte)1 : (byte)0;
            // Sync and data (CRC) error counts since the start.
            result[16] = (byte)(SyncErrorCount >> 8);
            result[17] = (byte)SyncErrorCount;
            result[18] = (byte)(DataErrorCount >> 8);
            result[19] = (byte)DataErrorCount;
            // The microphone is paired in the unit's own sub group.
            result[20] = SubGroup;
            result[21] = MicType;
            // Selected antenna again, read while no microphone is connected.
            result[22] = result[15];
            // Diversity is judged NG (1) while both levels are under 20, the bars' floor.
            result[23] = Math.Max(AlphaLevel, BetaLevel) < 20 ? (byte)1 : (byte)0;
            // Levels are redrawn after each report, so consecutive polls show changing signal and
            // antenna.
            Redraw();
            return result;
        }

        /// <summary>
        /// Walk-test sample, 8 bytes: levels α and β at 2 and 3, sync and data error flags (0 or
        /// 1) at 4 and 5.
        /// </summary>
        public byte[] GetWalkTest()
        {
            byte[] result = new byte[8];
            result[2] = AlphaLevel;
            result[3] = BetaLevel;
            result[4] = SyncError ? (byte)1 : (byte)0;
            result[5] = DataError ? (byte)1 : (byte)0;
            Redraw();
            return result;
        }

        /// <summary>
        /// Draws new levels (0 to 59) and error flags (one time in ten each), counting the errors.
        /// </summary>
        void Redraw()
        {
            AlphaLevel = (byte)r.Next(60);
            BetaLevel = (byte)r.Next(60);
            SyncError = r.Next(10) == 0;
            DataError = r.Next(10) == 0;
            if (SyncError)
                SyncErrorCount++;
            if (DataError)
                DataErrorCount++;
        }

        /// <summary>
        /// Takes the group and channel set by the host.
        /// </summary>
        public void SetChannel(byte group, byte channel)
        {
            Group = group;
            Channel = channel;
        }

        public byte[] GetTunerUnitStat2()
        {
            byte[] result = new byte[8];
            // New arrays are already zero; this line only makes the all-zero body explicit.
            result[2] = result[3] = result[4] = result[5] = result[6] = result[7] = 0;
            return result;
        }

        public byte[] GetTunerUnitStat3()
        {
            byte[] result = new byte[3];
            result[2] = SubGroup;
            return result;
        }

        /// <summary>
        /// Eleven bytes: byte 2 is 0 and bytes 3 to 10 carry the eight version bytes.
        /// </summary>
        public byte[] GetTunerUnitVersion()
        {
            byte[] result = new byte[11];
            Array.Copy(Version, 0, result, 3, Version.Length);
            return result;
        }
    }
}
