namespace PCIF.Utils
{
    /// <summary>
    /// Command codes of the link, as bytes; the same values as CommandTypes.
    /// </summary>
    static class PacketCommand
    {
        public const byte SJ2_GET_ANTENNA_MODE = 0x20;
        public const byte SJ2_BB_DEVICE_RESET = 0x21;
        public const byte SJ2_GET_TUNER_STATUS = 0x22;
        public const byte SJ2_GET_TUNER_UNIT_VERSION = 0x23;
        public const byte SJ2_GET_TUNER_UNIT_STATUS1 = 0x30;
        public const byte SJ2_GET_TUNER_UNIT_STATUS2 = 0x31;
        public const byte SJ2_GET_TUNER_UNIT_STATUS3 = 0x32;
        public const byte PW02A_CHANNEL_SCAN = 0x40;
    }
}
