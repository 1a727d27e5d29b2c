using System;
using System.Collections;
using System.Diagnostics;
using System.IO.Ports;
using System.Management;
using System.Threading;
using System.Timers;
using PCIF.Utils;
using Timer = System.Timers.Timer;
#if TESTUNIT
using SerialPort = PCIF.TestUnit.SerialPort;
#endif

namespace PCIF
{
    /// <summary>
    /// The class that has functions of send message to PC.
    /// Sending to PC and receiving from PC are with multi threads.
    /// </summary>
    public class PCInterface : IDisposable
    {
        #region Private member variables

        /// <summary>
        /// Set by the receive thread, the port error event and the timeout timer, and cleared by
        /// the send thread, which then retries or closes the line.
        /// </summary>
        private volatile bool ErrorFlag;
        /// <summary>
        /// Setting this stops the send, receive and check threads at their next loop pass. Open
        /// clears it, so a closed line can be reopened.
        /// </summary>
        private volatile bool Cancelled;
        private volatile bool Disposed;
        /// <summary>
        /// Ensures SerialPortExeptionRecover reports a failure only once. It is never cleared, so
        /// later port errors stay silent.
        /// </summary>
        private volatile bool Aborted;
        /// <summary>
        /// Set when a valid data frame arrives. The send thread answers it with an ACK and then
        /// clears it.
        /// </summary>
        private volatile bool Received;

        /// <summary>
        /// One-shot timer (AutoReset is false). When it fires it only sets ErrorFlag, and the send
        /// thread turns that into a retry.
        /// </summary>
        Timer ReceiveTimeOutTimer;

        private volatile SendState Status;

        /// <summary>
        /// The current message.
        /// </summary>
        private Message currentMessage;

        private Thread RcvThread;
        private Thread SndThread;
        private Thread chkThread;

        private Queue CommandQueue;

        // The serial port.
        private SerialPort PcPort;
        private string comName;

        #endregion

        #region Events

        /// <summary>
        /// When the message is read, this event is thrown.
        /// </summary>
        public event EventHandler<MessageReceivedEventArgs> MessageReceived;

        /// <summary>
        /// When error is happened, this event is thrown.
        /// </summary>
        public event EventHandler<MessageFailedEventArgs> MessageFailed;

        #endregion

        #region Public Methods

        /// <summary>
        /// Only sets up state here. The port and threads are created in Open.
        /// </summary>
        public PCInterface()
        {
            ReceiveTimeOutTimer = new Timer();
            CommandQueue = new Queue();
            //initialize
            ErrorFlag = false;
            Cancelled = false;
            Disposed = false;
            Aborted = false;
            Received = false;
            ReceiveTimeOutTimer.AutoReset = false;
            Status = SendState.Idle;
            currentMessage = null;

            rcvUsbData = false;
            rcvUsbLen = 0;

            swTimer = new System.Diagnostics.Stopwatch();

            rcvBuff = new byte[256];
        }

        ~PCInterface()
        {
            Dispose(false);
        }


        /// <summary>
        /// Establishes link to SJ2D.
        /// </summary>
        /// <param name="portName">The name of the COM port.</param>
        public void Open(string portName)
        {
            Cancelled = false;
            
			try
            {
				// Fixed line settings of 115200 baud, 8 data bits, no parity and one stop bit. The
				// device must use the same.
				PcPort = new SerialPort(portName, 115200, Parity.None, 8, StopBits.One);
				PcPort.Open();

			}
			catch (System.IO.IOException)
			{
				// Open failures go back to the caller, so no timeout is set on a port that is not open.
				throw;
			}
			catch (UnauthorizedAccessException)
			{
				throw;
			}
			catch
			{
				throw;
			}

			//アプリだけクラッシュして送信が中断される事があるので、
			//シリアルも送受信のタイムアウトは設定するようにしました
			PcPort.WriteTimeout = 1000;
            // A finite read and write timeout stops a blocked port call from holding a thread
            // forever.
            PcPort.ReadTimeout = 1000;

            //シリアルのバッファはクリアするようにしました
            PcPort.DiscardOutBuffer();
            // Drops stale bytes from an earlier session so the first reply is not read out of
            // step.
            PcPort.DiscardInBuffer();
            //delegate events          
            PcPort.ErrorReceived += new SerialErrorReceivedEventHandler(PcPort_ErrorReceived);
            // The handler is attached on every Open, so reopening the same instance attaches it
            // again.
            ReceiveTimeOutTimer.Elapsed +=new ElapsedEventHandler(ReceiveTimeOutTimer_Elapsed);

			//create transfer Thread
			SndThread = new Thread(new ThreadStart(SendThread));
            SndThread.IsBackground = true;
            SndThread.Name = "SndThread";
            SndThread.Start();

            //create receive Thread
            RcvThread = new Thread(new ThreadStart(ReceiveThread));
            RcvThread.IsBackground = true;
            RcvThread.Name = "RcvThread";
            // The receive thread polls every 5 ms at the highest priority so incoming bytes are
            // drained promptly.
            RcvThread.Priority = ThreadPriority.Highest;
            RcvThread.Start();

            chkThread = new Thread(new ThreadStart(checkThead));
            chkThread.IsBackground = true;
            chkThread.Name = "ChkThead";
            chkThread.Start();
            
            //confirm for thread started
            while (!SndThread.IsAlive) ;
            while (!RcvThread.IsAlive) ;
            while (!chkThread.IsAlive) ;

            // The check thread compares this name with Win32_SerialPort DeviceID values to spot a
            // port that has been removed.
            comName = portName;
        }


        /// <summary>
        /// Closes the link to SJ2D.
        /// </summary>
        public void Close()
        {
            // Each wait below is capped at 3 seconds, and a thread never waits on itself. Close
            // can run on the send thread through a MessageFailed handler.
            Cancelled = true;
            swTimer.Reset();
            swTimer.Start();

			//送信スレッドが終了するのを待つ、3秒でタイムアウト
			if (SndThread != null && SndThread.IsAlive && Thread.CurrentThread.Name != SndThread.Name)
			{
				while (SndThread.IsAlive)
				{
					Thread.Sleep(1);
					// Elapsed.Seconds is only the seconds part of the span, but a 3-second wait
					// never reaches a full minute, so the check holds.
					if (swTimer.Elapsed.Seconds >= 3)
					{	//タイムアウト
						break;
					}
				}
			}


            swTimer.Stop();
            swTimer.Reset();
            swTimer.Start();

			//受信スレッドが終了するのを待つ、3秒でタイムアウト
			if (RcvThread != null && RcvThread.IsAlive && Thread.CurrentThread.Name != RcvThread.Name)
			{
				while (RcvThread.IsAlive)
				{
					Thread.Sleep(1);
					if (swTimer.Elapsed.Seconds >= 3)
					{	//タイムアウト
						break;
					}
				}
			}

            swTimer.Stop();
            
			//close serial port
			if (PcPort != null && PcPort.IsOpen)
            {
                try 
                {
					//シリアルポートが勝手に閉じた時に「アクセスが拒否されました」がでるから
					//IOExceptionの時は何もしないようにしました
					PcPort.Close();
					// If Close throws, PcPort keeps its old reference, and Dispose later disposes
					// it again under its own try.
					PcPort = null;
				}
				catch (System.IO.IOException)
				{
				}
				catch
				{
				}
			}
			Status = SendState.Idle;

		}

		/// <summary>
		/// Releases all resources used by this instance.
		/// </summary>
		public void Dispose()
		{
			//This Dispose method is visible to the client.
			Dispose(true);

			//SuppressFinalize tells the GC not to call destructor.
			GC.SuppressFinalize(this);
		}


		/// <summary>
		/// このインスタンスにより使用されている全てのリソースを解放します。
		/// </summary>
		/// <param name="disposing">Whether this is called from the Dispose method or not.</param>
		protected virtual void Dispose(bool disposing)
        {
			// The timer is closed on every call, including from the finalizer, before the Disposed
			// check.
			ReceiveTimeOutTimer.Close();
			if (!Disposed)
			{
				//Cancelled is marked as volatile type.
				Cancelled = true;

				if (disposing)
				{
					//Free other state(managed object).
					CommandQueue.Clear();

					// Unlike Close, these joins have no timeout. They return once the threads see
					// Cancelled and leave their loops.
					if (SndThread != null && SndThread.IsAlive && Thread.CurrentThread.Name != SndThread.Name)
						SndThread.Join(); //break locking SendThreadRun()

					if (RcvThread != null && RcvThread.IsAlive && Thread.CurrentThread.Name != RcvThread.Name)
						RcvThread.Join(); //break locking ReceiveThreadRun()
				}

				if (PcPort != null)
				{
					try
					{
						//PCを復帰すると閉じているシリアルポートに（閉じる前から）送信するので、「ビジー状態」エラーになるが
						//例外を無視する	
						PcPort.Dispose();
					}
					catch
					{
					}
					PcPort = null;
				}

				Disposed = true;
			}
		}
		#endregion
		/// <summary>
		/// Call this when the system reports a device change. The check thread then looks up the
		/// port list again on its next 10 ms pass.
		/// </summary>
		public void deviceChange()
		{
			this.changeFlg = true;
		}

		/// <summary>
		/// Reports MessageFailed with no error code when the opened COM name no longer appears
		/// among the Win32_SerialPort instances.
		/// </summary>
		private void checkThead()
		{
			bool errFlg = false;

			while (true)
			{
				if (Cancelled)
				{
					break;
				}

				if (this.changeFlg)
				{
					changeFlg = false;
					using (ManagementClass searcher = new ManagementClass("Win32_SerialPort"))
					using (ManagementObjectCollection moToReadSerialPorts = searcher.GetInstances())
					if (moToReadSerialPorts.Count ==0)
					{
						errFlg = true;
					}
					else
					{
						try
						{
							ManagementObject[] serialPorts = new ManagementObject[moToReadSerialPorts.Count];
							moToReadSerialPorts.CopyTo(serialPorts, 0);
							if( moToReadSerialPorts.Count == 0)
							{
								errFlg = true;
							}
							else
							{
								// Missing is assumed until a matching DeviceID is found. If the
								// lookup throws, the previous result is kept.
								errFlg = true;
								for (int idx = 0; idx < serialPorts.Length; idx++)
								{
										String id = (string)serialPorts[idx].GetPropertyValue("DeviceID");
										if (comName == id)
										{
											errFlg = false;
											break;
										}
									}
							}
							}
					//切断するときはブルーティースコンポートコンバータを先に裏蓋のスイッチで一度電源を切らないと接続チェックしない
					catch
						{
						}
						}
						// errFlg is not reset between checks, so the result carries over until the
						// next device change.
						if (errFlg)
						{
							MessageFailedEventArgs mfea = new MessageFailedEventArgs();
							OnMessageFailed(mfea);
						}
					}				

				Thread.Sleep(10);
			}
		}


		/// <summary>
		/// When the error occured while communicating, this function is called.
		/// </summary>
		private void SerialPortExeptionRecover()
		{
			// Stops all threads through Cancelled and reports the body of the message in flight, or
			// no error code when none has been sent yet.
			if (!Aborted)
			{
				//in this flow is for recover, hidden the error
				this.Cancelled = true;
				MessageFailedEventArgs mfea = new MessageFailedEventArgs();
				mfea.ErrorCode = currentMessage == null ? null : currentMessage.GetBody();
				OnMessageFailed(mfea);
			}
			Aborted = true;
		}

		#region Public Methods

		/// <summary>
		/// The function clears all message in send buffer.
		/// </summary>
		public void ClearSendBuffer()
		{
			// Takes the lock that SendCommand and the send thread use, so no Dequeue finds the
			// queue emptied under it.
			lock (CommandQueue)
			{
				CommandQueue.Clear();
			}
		}


		/// <summary>
		/// The function sends the designated message to the SJ2D.
		/// </summary>
		/// <param name="command">Array of byte for send to device.</param>
		/// <returns>True if the message is successfully enqueued to send buffer.</returns>
		public bool SendCommand(byte[] command)
		{
			// When the serial port does not exist, it cannot send.
			if (this.PcPort == null)
			{
				// Returns false until Open has set up the port, and after Close or Dispose have
				// cleared it.
				return false;
			}

			// When the size of send message is larger than the send buffer in the serial port
			// it cannot send.
			if (command.Length >= this.PcPort.WriteBufferSize)
			{
				// Commands as large as the port's write buffer are refused rather than split
				// across writes.
				return false;
			}

			// Create the message.
			Message message;
			// A lone ACK or NAK goes through the second constructor form, while every other
			// command uses the first. What each form adds is decided inside Message.
			if (command[0] != Message.ACK && command[0] != Message.NAK)
			{
				message = new Message(command);
			}
			else
			{
				message = new Message(command, false);
			}

			// Enqueue the message.
			lock (CommandQueue)
			{
				CommandQueue.Enqueue(message);
			}


			// When the thread which is in charge of the send processing stopping,
			// return false.
			if (this.SndThread != null && !this.SndThread.IsAlive) return false;
			
			return true;
		}

        #endregion

        #region Private Methods

        /// <summary>
        /// The function of send thread.
        /// </summary>
        private void SendThread()
		{
			// Loops every 10 ms but runs the state machine only on every sixth pass (about 60 ms),
			// and never while a reply is still being assembled.
			const int IntervalBaseTime = 10;
            const int ForcedStateChange = 50;

            int retryTimes = 0;
            bool forceStatusChk = false;
            int loopCnt = 0;

            // Keep executing the function while thread not stopping.
            while (true)
            {
                if (Cancelled) //finish command executed
                {
                    return;
                }

                // 50/10 = 5. The counter climbs 0..5, so the handler runs once in every six
                // iterations.
                if (loopCnt >= (ForcedStateChange/IntervalBaseTime))
                {
                    forceStatusChk = true;
                    loopCnt = 0;
                }
                else
                {
                    loopCnt++;
                }

                if (forceStatusChk && currentResponse.Length == 0)
                {
                    // When the current Status is Idle, execute the function "SendOnIdle".
                    if (Status == SendState.Idle)
                    {
                        retryTimes = SendOnIdle(retryTimes);
                    }
                    // When the current Status is WaitingAck, execute the function "SendOnWaitingAck".
                    else if (Status == SendState.WaitngACK)
                    {
                        retryTimes = SendOnWaitingACK(retryTimes);
                    }
                    // When the current Status is WaitingReceive, execute the function "SendOnWaitingReceive".
                    else if (Status == SendState.WaitingReceive)
                    {
                        retryTimes = SendOnWaitingReceive(retryTimes);
                    }
                    forceStatusChk = false;
                }
                Thread.Sleep(IntervalBaseTime);
            }
		}

        // When the current Status is Idle
        private int SendOnIdle(int retryTimes)
        {
            //if unsuited received data, send NAK
            if (ErrorFlag)
            {
                // retryTimes counts attempts left. With 3, two errors are retried and the third
                // closes the line.
                retryTimes--;
                if (retryTimes > 0)
                {
                    ErrorFlag = false;
                    lock (PcPort)
                    {
                        try
                        {
                            // A NAK asks the device to send its last frame again. The timer
                            // restarts with the previous interval.
                            this.PcPort.Write(new byte[] { Message.NAK }, 0, 1);
                        }
                        catch (System.IO.IOException)
                        {
                            //serial IO erro recover excute
                            SerialPortExeptionRecover();
                        }
                        catch
                        {
                            //ignore error
                        }
                    }
                    //reset time out timer
                    lock (ReceiveTimeOutTimer)
                    {
                        ReceiveTimeOutTimer.Stop();
                        ReceiveTimeOutTimer.Start();
                    }
                }
                else
                {
                    //error retry max, line closing
                    LineClosing();
                }
            }
            else if (Received)
            {
                //if received data, send ACK
                lock (PcPort)
                {
                    try
                    {
                        this.PcPort.Write(new byte[] { Message.ACK }, 0, 1);
                    }
                    catch (System.IO.IOException)
                    {
                        //serial IO erro recover excute
                        SerialPortExeptionRecover();
                    }
                    catch
                    {
                        //ignore error, could not send ACK
                    }
                }

                Received = false;

                //reset error retry counter
                retryTimes = 3;
            }
            else if (CommandQueue.Count > 0)
            {
                lock (CommandQueue)
                {
                    // ClearSendBuffer may have emptied the queue since the count check.
                    if (CommandQueue.Count == 0)
                    {
                        return retryTimes;
                    }
                    currentMessage = (Message)CommandQueue.Dequeue();
                }

                // Data[3] is taken as the command code of the framed message, and the same offset
                // is used for timeout and response lookups.
                retryTimes = Utils.Command.GetRetryTimes(currentMessage.Data[3]);

                lock (PcPort)
                {
                    try
                    {
                        // Drops any unsent bytes so that the new frame is not appended after a
                        // partial old one.
                        this.PcPort.DiscardOutBuffer();
                        this.PcPort.Write(currentMessage.Data, 0, currentMessage.Data.Length);
                    }
                    catch (System.IO.IOException)
                    {
                        //serial IO erro recover excute
                        SerialPortExeptionRecover();
                    }
                    catch
                    {
                        //ignore error, if write error set time out then retry 
                    }
                }

                // The state is set after the write, so an immediate ACK is still matched against
                // WaitngACK by the receive thread.
                Status = SendState.WaitngACK;

                lock (ReceiveTimeOutTimer)
                {
                    ReceiveTimeOutTimer.Interval = Utils.Command.GetTimeOut(currentMessage.Data[3]);
                    ReceiveTimeOutTimer.Start();
                }
            }

            return retryTimes;
        }

        // When the current Status is WaitingAck
        private int SendOnWaitingACK(int retryTimes)
        {
            if (ErrorFlag)
            {
                retryTimes--;
                if (retryTimes > 0)
                {
                    // Drops any pending NAK and partial data before resending, so the old error is
                    // not seen again.
                    Status = SendState.WaitngACK;
                    //clear receive buffer (include NAK)
                    try
                    {
                        PcPort.DiscardInBuffer();
                    }
                    catch
                    {
                    }
                    Array.Resize(ref currentResponse, 0);

                    //resend message 
                    lock (PcPort)
                    {
                        try
                        {
							
							this.PcPort.Write(currentMessage.Data, 0, currentMessage.Data.Length);
						}
                        catch (System.IO.IOException)
						{
							//serial IO erro recover excute
							SerialPortExeptionRecover();
						}
						catch
						{
							//ignore error, if write error set time out then retry later
						}
					}

                    //reset time out timer
                    lock (ReceiveTimeOutTimer)
                    {
                        ReceiveTimeOutTimer.Stop();
                        ReceiveTimeOutTimer.Start();
                    }
                }
                else
                {
                    //error retry max, line closing
                    LineClosing();
                }
                // Cleared here on both branches. After LineClosing, Cancelled stops the threads
                // anyway.
                ErrorFlag = false;
            }
            else if (Received)
            {
                lock (PcPort)
                {
                    try
                    {
                        this.PcPort.Write(new byte[] { Message.ACK }, 0, 1);
                    }
					catch (System.IO.IOException)
					{
						//serial IO erro recover excute
						SerialPortExeptionRecover();
					}
					catch
					{
						//ignore error, could not send ACK
					}
				}

                //reset error retry counter
                retryTimes = 3;

                Received = false;
            }
            return retryTimes;
        }

        // When the current Status is WaitingReceive
        private int SendOnWaitingReceive(int retryTimes)
        {
            if (ErrorFlag)
            {
                retryTimes--;
                if (retryTimes > 0)
                {
                    ErrorFlag = false;
                    // A data-phase error resends the whole command, so the state goes back to
                    // waiting for its ACK.
                    Status = SendState.WaitngACK;
                    //resend message 
                    lock (PcPort)
                    {
                        try
                        {
							this.PcPort.Write(currentMessage.Data, 0, currentMessage.Data.Length);
						}
						catch (System.IO.IOException)
						{
							//serial IO erro recover excute
							SerialPortExeptionRecover();
						}
						catch
						{
							//ignore error, if write error set time out then retry
						}
					}
					//reset time out timer
					lock (ReceiveTimeOutTimer)
                    {
                        ReceiveTimeOutTimer.Stop();
                        ReceiveTimeOutTimer.Start();
                    }
                }
                else
                {
                    //error retry max, line closing
                    LineClosing();
                }
            }
            else if (Received)
            {
                lock (PcPort)
                {

					try
					{
						this.PcPort.Write(new byte[] { Message.ACK }, 0, 1);
                    }
                    catch (System.IO.IOException)
                    {
                        //serial IO erro recover excute
                        SerialPortExeptionRecover();
                    }
                    catch
					{
						//ignore error
					}
				}

                //reset error retry counter
                retryTimes = 3;

                Received = false;
                // The data frame has been acknowledged, so the command is complete and the next
                // one can be dequeued.
                Status = SendState.Idle;
            }
            return retryTimes;
        }

        /// <summary>
        /// Send line closed message when need.
        /// </summary>
        private void LineClosing()
        {
            // Sends a reset frame unless the failed command was itself the reset, then stops the
            // link and reports the failure. An error before any command also sends the reset.
            ErrorFlag = false;

            if (currentMessage == null || currentMessage.Data[3] != PacketCommand.SJ2_BB_DEVICE_RESET)
            {
                Message message = new Message(new byte[] { Utils.PacketCommand.SJ2_BB_DEVICE_RESET });
                // The reported ErrorCode becomes the reset frame's data, not the command that
                // failed.
                currentMessage = message;
                try
                {
					this.PcPort.Write(message.Data, 0, message.Data.Length);
				}
				catch (System.IO.IOException)
				{
					//serial IO erro recover excute
					SerialPortExeptionRecover();
				}
				catch
				{
                    //ignore; whatever happend we need closing.
				}
			}

            // Close the line
            // for closing mark send
            this.Cancelled = true;
            Status = SendState.Idle;
            MessageFailedEventArgs mfea = new MessageFailedEventArgs();
            lock (ReceiveTimeOutTimer)
            {
                ReceiveTimeOutTimer.Stop();
            }
            mfea.ErrorCode = currentMessage.Data;

            OnMessageFailed(mfea);

        }

        /// <summary>
        /// The function of receive thread.
        /// </summary>
        private void ReceiveThread()
        {

            // Bytes build up in currentResponse until a full frame can be parsed. The send thread
            // holds off while it is not empty.
            currentResponse = new byte[0];
            int intervalms = 5;
            

            bool comrcvInd = false;
            while (true)
            {
                if (Cancelled)
                {
                    return;
                }

                #region シリアルポートからの受信

                try
                {
                    //切断されたか
                    lock (PcPort)
					{
						if (PcPort !=null)
						{
							try
							{
								if(PcPort.IsOpen)
									comrcvInd = (PcPort.BytesToRead > 0);
							}
							catch
							{
							}
						}
					}
                }
                catch (System.IO.IOException)
                {
                    comrcvInd = false;
                    //serial IO erro recover excute
                    SerialPortExeptionRecover();
                }
                catch
                {
                    //ignore error, if read error set time out then request retry
                }

                if (comrcvInd)
                {
                    int newByte = -1; // 受信したバイト
                    int revSize = 0; // 受信数
                    try
                    {
                        lock (PcPort)
                        {
                            //読み込み
                            revSize = PcPort.BytesToRead;
                        }
                        byte[] bytes = new byte[revSize];

                        lock (PcPort)
                        {
                            for (int i = 0; i < revSize; i++)
                            {
                                try
                                {
                                    newByte = PcPort.ReadByte();
                                }
                                catch (System.IO.IOException)
                                {
                                    newByte = -1;
                                    SerialPortExeptionRecover();
                                }
                                catch
                                {
                                    newByte = -1;
                                }

                                if(newByte == -1)
                                    break;

                                bytes[i] = (byte)newByte;
                            }
                        }

                        // If the read stopped early, the partial bytes are dropped rather than
                        // appended.
                        if (newByte != -1)
                        {
                            int len = currentResponse.Length;
                            Array.Resize(ref currentResponse, currentResponse.Length + bytes.Length);
                            bytes.CopyTo(currentResponse, len);
                        }
                    }
                    catch
                    {
                        //ignore error, if read error set time out then retry 
                        SerialPortExeptionRecover();
                    }

                }
                #endregion

                // When there is a response from the device
                if (currentResponse.Length != 0)
                {
                    // When no errors occur yet
                    if (!ErrorFlag)
                    {
                        // When NAK is response from the device,
                        // retry request.
                        if (currentResponse[0] == Message.NAK)
                        {
                            // Any NAK makes the send thread retry. The buffer is cleared at the
                            // end of this pass.
                            ErrorFlag = true;

                        }
                        // When the current Status is WaitingAck and ACK is response from the device
                        else if (Status == SendState.WaitngACK && currentResponse[0] == Message.ACK)
                        {
                            ACKReceived();
                            // When the response is only ACK received, the current response is removed.
                            // The following process of the response is continued.
                            byte[] temp = new byte[currentResponse.Length - 1];
                            Array.Copy(currentResponse, 1, temp, 0, currentResponse.Length - 1);
                            currentResponse = temp;

                        }
                        // In the situation without above situation
                        else
                        {
                            // When the point of receiving response
                            // Further there is still a response from the device
                            if ((Status == SendState.WaitingReceive || Status == SendState.Idle || Status == SendState.WaitngACK)
                            && currentResponse[0] == Message.STX)
                            {
                                {
                                    //other devices response normaly
                                    int extraSize = Message.CheckEnogh(currentResponse);
                                    if (extraSize < 0)
                                    {
                                        //receiv again
                                        continue;
                                    }

                                    byte[] temp = new byte[extraSize];

                                    // The last extraSize bytes are taken off and kept. The bytes
                                    // before them are what is passed to STXReseived.
                                    Array.Copy(currentResponse, currentResponse.Length - extraSize, temp, 0, extraSize);
                                    Array.Resize(ref currentResponse, currentResponse.Length - extraSize);

                                    STXReseived(currentResponse);
                                    Array.Resize(ref currentResponse, extraSize);
                                    currentResponse = temp;
                                }

                            }
                            else
                            {
                                // Anything not starting with NAK, ACK or STX in a matching state
                                // is an error, and both buffers are emptied.
                                ErrorFlag = true;
                                //clear receive buffer
                                try
                                {
                                    PcPort.DiscardInBuffer();
                                }
                                catch
                                {
                                }
                                Array.Resize(ref currentResponse, 0);

                            }
                        }
                    }

                }

                if (ErrorFlag)
                {
                    if (PcPort != null)
                    {
                        //clear receive buffer; a removed or broken port is left to the send
                        //thread's retries
                        try
                        {
                            PcPort.DiscardInBuffer();
                        }
                        catch
                        {
                        }
                    }

                    //clear currentResponse buffer
                    Array.Resize(ref currentResponse, 0);
                }
                Thread.Sleep(intervalms);
            }
        }

        /// <summary>
        /// The function when receied ACK.
        /// </summary>
        private void ACKReceived()
        {
            // If no data follows, the command is reported as done with its own body, since the
            // device returns nothing more.
            if (Command.HasResponse(currentMessage.Data[3]))
            {
                Status = SendState.WaitingReceive;
                //reset time out timer for data receive time out
                lock (ReceiveTimeOutTimer)
                {
                    ReceiveTimeOutTimer.Stop();
                    // The data phase always gets 2000 ms, whatever the command's own timeout is.
                    ReceiveTimeOutTimer.Interval = 2000d;
                    ReceiveTimeOutTimer.Start();
                }
            }
            else
            {
                lock (ReceiveTimeOutTimer)
                {
                    ReceiveTimeOutTimer.Stop();
                }
                Status = SendState.Idle;
                MessageReceivedEventArgs mrea = new MessageReceivedEventArgs();
                mrea.ReceivedData = this.currentMessage.GetBody();
                OnMessageReceived(mrea);
            }
        }

        /// <summary>
        /// The function when receied STX.
        /// </summary>
        private void STXReseived(byte[] currentResponse)
        {
            Message msg = new Message(currentResponse, false);
			if (msg.CheckSize() && msg.CheckETX() && msg.CheckBCC())
			{
				// While an ACK is still expected, the timer keeps running to cover it.
				if (Status != SendState.WaitngACK)
				{
					lock (ReceiveTimeOutTimer)
					{
						ReceiveTimeOutTimer.Stop();
					}
				}
				// The frame is reported to listeners at once. The ACK for it is sent later by the
				// send thread.
				this.Received = true;
				MessageReceivedEventArgs mrea = new MessageReceivedEventArgs();
				mrea.ReceivedData = msg.GetBody();
				OnMessageReceived(mrea);
			}
			else
			{
				if (!ErrorFlag)
				{
					ErrorFlag = true;
				}
			}
		}

		#region Event handlers
		/// <summary>
		/// The function when the serial port is happened the error.
		/// </summary>
		private void PcPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
			if (!this.ErrorFlag)
			{
				this.ErrorFlag = true;
			}
		}

		/// <summary>
		/// The function when the time out timer is elapsed.
		/// </summary>
		private void ReceiveTimeOutTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
			// Runs on a thread-pool thread. It only flags the error, and the send thread does the
			// recovery.
			if (!this.ErrorFlag)
			{
				this.ErrorFlag = true;
			}
		}
        #endregion
        #endregion

        /// <summary>
        /// Raises the MessageReceived event.
        /// </summary>
        /// <param name="e">The information of message.</param>
        protected virtual void OnMessageReceived(MessageReceivedEventArgs e)
        {
            if (MessageReceived != null)
                MessageReceived(this, e);
        }

        /// <summary>
        /// Raises the MessageFailed event.
        /// </summary>
        /// <param name="e">The information of error.</param>
        protected virtual void OnMessageFailed(MessageFailedEventArgs e)
        {
            if (MessageFailed != null)
                MessageFailed(this, e);
        }

        #region Private Variables
        private bool rcvUsbData;
        private int rcvUsbLen;
        private Stopwatch swTimer;
        private byte[] rcvBuff;
        private byte[] currentResponse;
        private bool changeFlg;
        #endregion
    }
}
