namespace PW11G
{
    /// <summary>
    /// Command codes the windows send themselves (the same values as PCIF's CommandTypes).
    /// </summary>
    enum CmdCode : byte
    {
        GET_WALKTEST = 0x51,
    }
}
