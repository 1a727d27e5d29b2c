/*
 * Gives each command a one-byte code, and the high digit follows the groups: 0x2 for control and
 * information, 0x3 for state, 0x4 and 0x5 for tests, and 0x6 for the error log.
 */
namespace PCIF.Utils
{
	enum CommandTypes : byte
	{
		//Control
		LineOpen = 0x20,
		LineClose = 0x21,

		//Information
		RequireTunerInformation = 0x22,
		RequireTunerUnitInformation = 0x23,

		//Stats
		RequireTunerState1 = 0x30,
		RequireTunerState2 = 0x31,
		RequireTunerState3 = 0x32,
		RequireTunerState = 0x33,

		//Test
		ChannelScan = 0x40,
		SetFrequency = 0x41,
		SpectrumScan = 0x50,
		WalkTest = 0x51,

		//ErrorLog
		RequireErrorLogCount = 0x60,
		RequireErrorLog = 0x61,
        DeleteErrorLog = 0x62
	}
}
