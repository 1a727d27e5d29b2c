/*
 * Maps a command code, which PCInterface reads from byte 3 of a framed message, to three send
 * settings: the ACK timeout in milliseconds, the attempts allowed, and whether a data frame
 * follows the ACK. Unlisted codes get the defaults of 1000 ms, 3 attempts and a data frame
 * expected.
 */
namespace PCIF.Utils {
    internal static class Command
    {
        /// <summary>
        /// This interval covers only the ACK wait, because ACKReceived sets 2000 ms once a data
        /// frame is expected.
        /// </summary>
        public static int GetTimeOut(byte command)
        {
            int timeout;
            switch (command)
            {
                case PacketCommand.SJ2_GET_ANTENNA_MODE:
                case PacketCommand.SJ2_BB_DEVICE_RESET:
                case 0x41:
                case 0x62:
                    timeout = 200;
                    break;
                case PacketCommand.SJ2_GET_TUNER_STATUS:
                case PacketCommand.SJ2_GET_TUNER_UNIT_VERSION:
                case PacketCommand.SJ2_GET_TUNER_UNIT_STATUS1:
                case PacketCommand.SJ2_GET_TUNER_UNIT_STATUS2:
                case PacketCommand.SJ2_GET_TUNER_UNIT_STATUS3:
                case 0x33:
                case PacketCommand.PW02A_CHANNEL_SCAN:
                case 0x50:
                case 0x51:
                case 0x60:
                case 0x61:
                    timeout = 2000;
                    break;
                default:
                    timeout = 1000;
                    break;
            }
            return timeout;
        }

        public static int GetRetryTimes(byte command)
        {
            int times;
            switch (command)
            {
                // With 1, the first error takes the count to 0, so LineClosing runs without a
                // resend.
                case PacketCommand.SJ2_GET_ANTENNA_MODE:
                    times = 1;
                    break;
                default:
                    times = 3;
                    break;
            }
            return times;
        }

        public static bool HasResponse(byte command)
        {
            bool hasResponse;
            switch (command)
            {
                case PacketCommand.SJ2_GET_ANTENNA_MODE:
                    hasResponse = true;
                    break;
                case PacketCommand.SJ2_BB_DEVICE_RESET:
                case PacketCommand.PW02A_CHANNEL_SCAN:
                case 0x41:
                case 0x50:
                case 0x51:
                case 0x62:
                    // With no data frame, the ACK alone completes the command and ACKReceived
                    // reports the sent body.
                    hasResponse = false;
                    break;
                default:
                    hasResponse = true;
                    break;
            }
            return hasResponse;
        }
    }
}
