/*
 * Three states of a send: idle, waiting for an ACK, or waiting to receive.
 */
namespace PCIF
{
    enum SendState
    {
		Idle,
		WaitngACK,
		WaitingReceive,
    }
}
