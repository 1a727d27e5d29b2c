using System;

namespace PCIF.TestUnit
{
    /// <summary>
    /// Simulated tuner unit; each getter returns a reply body whose first two bytes stay zero
    /// except in the version reply.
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


        public byte[] GetTunerUnitStat1()
        {
            byte[] result = new byte[18];
            result[2] = Group;
            result[3] = Channel;
            result[4] = SubGroup;
            result[5] = HasSecurity ? (byte)1 : (byte)0;
            // The high part is shifted by only 4 bits, so bits 4 to 7 land in both bytes; for
            // example 0x123 gives 0x12 and 0x23.
            result[6] = (byte)(SecurityCode >> 4);
            result[7] = (byte)SecurityCode;
            result[8] = AlphaLevel;
            result[9] = BetaLevel;
            result[10] = IsMicConnected ? (byte)1 : (byte)0;
            result[11] = MicBattery;
            result[12] = IsAttenate ? (byte)1 : (byte)0;
            result[13] = IsSpeechMode ? (byte)1 : (byte)0;
            result[14] = IsSignalPowerHigh ? (byte)1 : (byte)0;
            result[15] = Antenna == 'B' ? (byte)1 : (byte)0;
            result[16] = SyncError ? (byte)1 : (byte)0;
            result[17] = DataError ? (byte)1 : (byte)0;
            // Levels are redrawn after each report, so consecutive polls show changing signal and
            // antenna.
            AlphaLevel = (byte)r.Next(60);
            BetaLevel = (byte)r.Next(60);
            return result;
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
        /// Byte 1 is set to 1 and bytes 2 to 9 carry the eight version bytes.
        /// </summary>
        public byte[] GetTunerUnitVersion()
        {
            byte[] result = new byte[10];
            result[1] = 1;
            Array.Copy(Version, 0, result, 2, Version.Length);
            return result;
        }
    }
}
