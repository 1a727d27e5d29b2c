/*
 * Timeout per receive case: 2000 for data replies, 200 for the others.
 */
namespace PCIF.Utils
{
    enum ReceiveTimeOut
    {
        //Receive
        ReceiveWithData = 2000,
        WriteData = 200,
        ReceiveWithACK = 200,
        LineOpen = 200,
    }
}
