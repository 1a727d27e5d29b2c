namespace PW11G
{
    /// <summary>
    /// Bits of the connected-unit mask that the tuner reports, one bit per slot.
    /// </summary>
    static class Consts
    {
        public const byte TunerUnit1 = 0x01;
        public const byte TunerUnit2 = 0x02;
        public const byte TunerUnit3 = 0x04;
        public const byte TunerUnit4 = 0x08;
        public const int MaxTunerUnits = 4;
    }
}
