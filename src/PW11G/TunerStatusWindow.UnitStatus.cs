/*
 * Receives tuner messages, sends each one to a handler chosen by its first byte, and copies the
 * decoded fields into the per-unit status controls. Updates reach the UI thread through Invoke or
 * BeginInvoke. ConnectedTunerUnits is a bitmask with one flag per unit and is shared by the whole
 * class: the tuner-information reply sets it, the other handlers and GetCurrentGroup read it, and
 * ResetTunerUnitUI clears it. A line-close message or a message failure detaches the window from
 * the tuner, disconnects and blanks the unit controls. The spectrum scan, walk test and log menu
 * handlers stop the status timers and detach both tuner handlers before showing their window
 * modally, then show this window again and pass the dialog result to restoreFunc.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Management;
using System.Timers;
using PCIF.Utils;
using PW11G.Properties;

namespace PW11G
{
    /// <summary>
    /// TunerStatusWindow class
    /// </summary>
    public partial class TunerStatusWindow : Form
    {
        #region TunerUnit Private Show/Hide
        /// <summary>
        /// reset tuner unit UI
        /// </summary>
        private void ResetTunerUnitUI()
        {
            // Clears the channel mode and every antenna label. It then blanks the detail controls
            // only for units whose flag is set in ConnectedTunerUnits, and finally zeroes that
            // mask. A second call in a row therefore finds no units and clears only the mode and
            // antenna labels. Most updates use Invoke, which waits for the UI thread, so the
            // caller is blocked until each one is applied.
            int unitNumber = 0;
            ChannelMode.Invoke(new Action(() => { ChannelMode.Text = " "; }));
            // disabled tuner information UI
            for (unitNumber = 0; (unitNumber < Consts.MaxTunerUnits); ++unitNumber)
            {
                // Invoke runs the lambda before the loop advances, so it reads the current
                // unitNumber. A queued BeginInvoke could read a later or out-of-range index,
                // because a for-loop variable is shared by all iterations.
                Antennas[unitNumber].Invoke(new Action(() => { Antennas[unitNumber].Text = " "; }));
            }
            // unitNumber is reused as the array index for the flag walk below. It advances once
            // per flag whether or not that unit is connected, so index n always lines up with the
            // nth flag.
            unitNumber = 0;
            // Walks the unit flags by doubling from TunerUnit1 up to TunerUnit4, so each pass
            // tests one unit's bit.
            for (byte bit = Consts.TunerUnit1; (bit <= Consts.TunerUnit4); bit *= 2)
            {
                if ((ConnectedTunerUnits & bit) != 0)
                {
                    // Runs on every connected-unit pass. BeginInvoke queues it without waiting,
                    // and the lambda captures no loop variable, so running late changes nothing.
                    TunerStatusMenuStrip.BeginInvoke(new Action(() => {
                                                                        TunerVersion_ToolStripMenuItem.Enabled = false;
                                                                        OpenErrorLog_ToolStripMenuItem.Enabled = false;
                    }));
                    Antenna.Invoke(new Action(() => { Antenna.Enabled = false; }));
                    // Text labels are cleared to a single space rather than an empty string. That
                    // space is the placeholder OpenSpectrumScan_Click checks for.
                    Frequencies[unitNumber].Invoke(new Action(() => { Frequencies[unitNumber].Text = " "; }));
                    Groups[unitNumber].Invoke(new Action(() => { Groups[unitNumber].Text = " "; }));
                    Channels[unitNumber].Invoke(new Action(() => { Channels[unitNumber].Text = " "; }));
                    SubGroups[unitNumber].Invoke(new Action(() => { SubGroups[unitNumber].Text = " "; }));
                    Securities[unitNumber].Invoke(new Action(() => { Securities[unitNumber].Image = Resources.Security_OFF; }));
                    // Only the α and β texts are restored. Their fore and back colours are not
                    // touched here and keep whatever the last status message set.
                    DiversityAlphas[unitNumber].Invoke(new Action(() => { DiversityAlphas[unitNumber].Text = "α"; }));
                    DiversityBetas[unitNumber].Invoke(new Action(() => { DiversityBetas[unitNumber].Text = "β"; }));
                    // The level controls are set to their own Minimum rather than a fixed number,
                    // so this works whatever range they are configured with.
                    Alphas[unitNumber].Invoke(new Action(() => { Alphas[unitNumber].Value = Alphas[unitNumber].Minimum; }));
                    Betas[unitNumber].Invoke(new Action(() => { Betas[unitNumber].Value = Betas[unitNumber].Minimum; }));
                    Attenates[unitNumber].Invoke(new Action(() => { Attenates[unitNumber].Text = " "; }));
                    SignalPowers[unitNumber].Invoke(new Action(() => { SignalPowers[unitNumber].Text = " "; }));
                    SoundQualities[unitNumber].Invoke(new Action(() => { SoundQualities[unitNumber].Text = " "; }));
                    Batteries[unitNumber].Invoke(new Action(() => { Batteries[unitNumber].Image = Resources.BatteryEmpty; }));
                    // Blocks the calling thread 50 ms per connected unit, so four connected units
                    // add at least 200 ms before the mask is cleared.
                    Thread.Sleep(50);
                    Microphones[unitNumber].Invoke(new Action(() => { Microphones[unitNumber].Enabled = false; }));
                    // The unit panel is disabled here and re-enabled by rcvRequireTunerUnitStatus1
                    // when that unit next reports.
                    TunerUnits[unitNumber].Invoke(new Action(() => { TunerUnits[unitNumber].Enabled = false; }));
                    micSubGrp[unitNumber].Invoke(new Action(() => { micSubGrp[unitNumber].Text = " "; }));
                    micType[unitNumber].Invoke(new Action(() => { micType[unitNumber].Text = " "; }));

                    // errWindow is touched only under debugMode 1 throughout this class; here its
                    // sync and CRC counters for the unit are zeroed.
                    if ( (Program.debugMode == 1))
                    {
                        errWindow.setSyncErr(unitNumber, 0);
                        errWindow.setCrcErr(unitNumber, 0);
                    }
                }
                ++unitNumber;
            }

            // With the mask cleared, GetCurrentGroup returns an empty string until a
            // tuner-information reply sets the mask again.
            ConnectedTunerUnits = 0x00;
        }

        /// <summary>
        /// Returns the group label text of the lowest-numbered connected unit, testing flags from
        /// TunerUnit1 up. For example, with units 2 and 4 connected it returns
        /// TunerUnit2Group.Text. With no flag set it returns an empty string, which
        /// OpenSpectrumScan_Click treats as not connected.
        /// </summary>
        private string GetCurrentGroup( )
        {
            if ((ConnectedTunerUnits & Consts.TunerUnit1) != 0)
            {
                return TunerUnit1Group.Text;
            }
            else if ((ConnectedTunerUnits & Consts.TunerUnit2) != 0)
            {
                return TunerUnit2Group.Text;
            }
            else if ((ConnectedTunerUnits & Consts.TunerUnit3) != 0)
            {
                return TunerUnit3Group.Text;
            }
            else if ((ConnectedTunerUnits & Consts.TunerUnit4) != 0)
            {
                return TunerUnit4Group.Text;
            }
            
            return "";
        }
        #endregion

        #region PCIF receive event(MessageFailed / MessageReceived)
        /// <summary>
        /// Acts only while isConnected is true, so a failure reported after teardown is ignored.
        /// The three timers are stopped first so none fires during teardown, and the form is
        /// disabled so clicks are blocked meanwhile. Both handlers are detached before Disconnect
        /// so no further tuner events reach this window. The message box goes through Invoke and
        /// blocks this thread until the user closes it; the form is re-enabled only after that.
        /// </summary>
        private void tuner_OnMessageFailed(object sender, MessageFailedEventArgs e)
        {
            if (isConnected)
            {
                statusRequireTimer.Stop();
                rcvTunerTimer.Stop();
                disconnectTimer.Stop();
                this.Invoke(new Action(() => {  this.Enabled = false; }));
                if (tuner != null)
                {
                    tuner.MessageReceived -= tuner_OnMessageReceived;
                    tuner.MessageFailed -= tuner_OnMessageFailed;
                }
                isConnected = false;
                ChangeConnectButton();
                // ResetTunerUnitUI runs before Disconnect, while ConnectedTunerUnits still holds
                // the old mask, so it blanks exactly the units that were connected.
                ResetTunerUnitUI();
                Disconnect();
                this.Invoke(new Action(() =>
                            {
                                // Tells the user the communication link was cut.
                                System.Windows.Forms.MessageBox.Show("通信が切断されました。", "通信切断", MessageBoxButtons.OK);
                                   }));
                this.Invoke(new Action(() => {  this.Enabled = true; }));
            }
        }

        /// <summary>
        /// Chooses the handler by the command byte at index 0, so ReceivedData must hold at least
        /// one byte. Codes without a case are ignored. Each handler that reads payload bytes checks
        /// its own minimum length first.
        /// </summary>
        private void tuner_OnMessageReceived(object sender, MessageReceivedEventArgs e)
        {
            switch(e.ReceivedData[0])
            {
                // 0x20 and 0x22 share one handler. rcvTunerTimer is stopped before the payload is
                // parsed. isConnected is set only after rcvRequireTunerInformation returns, even
                // if that call returned early on a short packet.
                case 0x20:
                case 0x22:
                    rcvTunerTimer.Stop();
                    rcvRequireTunerInformation(e.ReceivedData);
                    isConnected = true;
                    ChangeConnectButton();
                    break;
                // Per-unit version reply, answering the 0x23 requests sent from
                // rcvRequireTunerInformation.
                case 0x23:
                    rcvRequireTunerUnitInformation(e.ReceivedData);
                    break;
                case 0x33:
                    rcvRequireTunerState(e.ReceivedData);
                    break;
                case 0x30:
                    rcvRequireTunerUnitStatus1(e.ReceivedData);
                    break;
                // Line close from the tuner side.
                case 0x21:
                    rcvLineClose();
                    break;
            }
        }

        /// <summary>
        /// Like tuner_OnMessageFailed, this detaches both handlers, disconnects and blanks the unit
        /// UI. Unlike it, it stops no timers, shows no message and does not disable the form. It
        /// calls Disconnect before clearing isConnected, the reverse of the failure path. Does
        /// nothing when already disconnected.
        /// </summary>
        private void rcvLineClose()
        {
            if (isConnected)
            {
                tuner.MessageReceived -= tuner_OnMessageReceived;
                tuner.MessageFailed -= tuner_OnMessageFailed;
                Disconnect();
                isConnected = false;
                ChangeConnectButton();
                ResetTunerUnitUI();

            }
        }

        /// <summary>
        /// Parses the tuner-information reply. Byte 1 selects one of two model name strings (0x01
        /// gives the first, any other value the second), bytes 2 to 7 are the six-byte tuner
        /// version and byte 8 is the unit bitmask, so at least nine bytes are needed. The method
        /// then starts unit status requests and the periodic timer, and sends command 0x23 to each
        /// connected unit. Those replies land in rcvRequireTunerUnitInformation, which fills the
        /// TunerUnitVersions slots allocated here.
        /// </summary>
        private void rcvRequireTunerInformation(byte[]  receive)
        {
            // length constraint
            if (receive.Length < 1 + 1 + 6 + 1)
            {
                return;
            }

            TunerStatusMenuStrip.BeginInvoke(new Action(() =>
                                            {
                                                OpenErrorLogLogs_ToolStripMenuItem.Enabled = true;
                                            }));
            // Antenna is enabled here; ResetTunerUnitUI disables it on each connected-unit pass.
            Antenna.Invoke(new Action(() =>
                                      {
                                          Antenna.Enabled = true;
                                      }));

            // 名称
            TunerName = (receive[ 1 ] == 0x01)? "WT-1004D" : "WT-1002D";

            // バージョン
            TunerVersion = new byte[6];
            // Copies bytes 2 through 7. The nine-byte minimum guarantees these indices are inside
            // the array.
            for (int index = 0; (index < 6); ++index)
            {
                TunerVersion[ index ] = receive[index + 2];
            }
            
            // ユニット装着状態
            ConnectedTunerUnits = receive[1 + 1 + 6];

            // （ユニットの接続状態取得完了したよ！内部フラグ）
            rcvUnitStatus = ConnectedTunerUnits;

            // 接続されているユニットの状態取得開始します！
            SendTunerUnitStatuses();
            // Detached first, so a second message or a reconnect leaves one handler per tick.
            statusRequireTimer.Elapsed -= new ElapsedEventHandler(statusRequireTimer_Tick);
            statusRequireTimer.Elapsed += new ElapsedEventHandler(statusRequireTimer_Tick);
            statusRequireTimer.Start();	// 定期取得開始
            swTimer.Start();
            
            // initialize ユニット別Version
            TunerUnitVersions = new byte[Consts.MaxTunerUnits][];

            // 接続ユニットの情報取得します！
            byte conBit = Consts.TunerUnit1;
            // unitNumber is 1-based, matching rcvRequireTunerUnitInformation, which subtracts one
            // from the unit byte of the reply. conBit doubles in step to test that unit's flag.
            // For example, with the flags for units 1 and 3 set it sends {0x23, 1} and {0x23, 3}.
            for (int unitNumber = 1; (unitNumber <= Consts.MaxTunerUnits); ++unitNumber)
            {
                if ((ConnectedTunerUnits & conBit) != 0)
                {
                    // 取得
                    try
                    {
                        // A failed send is swallowed, so that unit's version slot stays null. The
                        // count check in rcvRequireTunerUnitInformation then cannot reach the
                        // connected total for this reply.
                        tuner.SendCommand(new Byte[] { 0x23, (byte)unitNumber });
                    }
                    catch
                    {
                    }
                }
                conBit *= 2;
            }

            // With no units connected no 0x23 replies will come, so the version menu item is
            // enabled here instead of waiting for them.
            if (ConnectedTunerUnits == 0x00)
            {
                TunerStatusMenuStrip.Invoke(new Action(() => { TunerVersion_ToolStripMenuItem.Enabled = true; }));
            }
        }

        /// <summary>
        /// Stores one unit's eight-byte version and enables the version menu item once every
        /// connected unit has one. Byte 1 is the unit number from 1 to MaxTunerUnits. The version
        /// sits at bytes 3 to 10, with byte 2 skipped, so at least eleven bytes are required. This
        /// relies on rcvRequireTunerInformation having allocated TunerUnitVersions first. A unit
        /// byte of 0 or above the maximum has no slot.
        /// </summary>
        private void rcvRequireTunerUnitInformation(byte[] receive)
        {
            if (receive.Length < 1 + 1 + 8 + 1)
            {
                // length constraint
                return;
            }
            
            // A repeated reply for the same unit replaces its slot, so duplicates do not inflate
            // the count below.
            TunerUnitVersions[receive[1] - 1] = new byte[8];
            
            for (int index = 0; (index < 8); ++index)
            {
                TunerUnitVersions[receive[1] - 1][index] = receive[index + 2 + 1];
            }

            // cnt counts connected units whose version has arrived, and connectedUnitCnt counts
            // all connected units. Slots of units that are not connected are ignored.
            int cnt = 0;
            int connectedUnitCnt = 0;
            byte flag = Consts.TunerUnit1;

            for (int unitCnt = 0; (unitCnt < Consts.MaxTunerUnits); ++unitCnt)
            {
                if ((ConnectedTunerUnits & flag)!=0)
                {
                    if (TunerUnitVersions[unitCnt] != null)
                    {
                        ++cnt;
                    }
                    ++connectedUnitCnt;
                }
                // Shifting left by one is the same flag walk as the doubling in
                // rcvRequireTunerInformation, keeping unitCnt and flag aligned.
                flag = (byte)(flag << 1);
            }
            // Example: with units 1 and 2 connected, the first reply gives 1 of 2 and leaves the
            // item disabled; the second gives 2 of 2 and enables it. Later duplicate replies just
            // set it enabled again.
            if (connectedUnitCnt == cnt)
            {
                TunerStatusMenuStrip.Invoke(new Action(() => { TunerVersion_ToolStripMenuItem.Enabled = true; }));
            }
        }

        
        /// <summary>
        /// Decodes the tuner-state reply. Byte 1 is the channel mode, followed by one antenna-feed
        /// byte per unit from byte 2, so six bytes cover four units. Both updates use Invoke and so
        /// are finished before the method returns.
        /// </summary>
        private void rcvRequireTunerState(byte[] receive)
        {
            if (receive.Length < 1 + 1 + 4)
            {
                // length constraint
                return;
            }

            ChannelMode.Invoke(new Action(() =>
                                          {
                                              // Only 0x00 is shown as OFDM; every other value
                                              // shows DIG.
                                              switch (receive[1])
                                              {
                                                  case 0x00:
                                                      ChannelMode.Text = "OFDM";
                                                      break;
                                                  default:
                                                      ChannelMode.Text = "DIG."; 
                                                      break;
                                              }
                                          }));

            // Invoke, not BeginInvoke, is required here. The lambda captures the loop variable
            // unitNumber, which is shared across iterations of a for loop, so a queued lambda
            // could run after the loop has advanced it.
            for (int unitNumber = 0; (unitNumber < Consts.MaxTunerUnits); ++unitNumber)
            {
                Antennas[unitNumber].Invoke(new Action(() =>
                                                       {
                                                           // 0x00 shows OFF, 0x01 powered, 0x02 forced off and
                                                           // 0xFF unknown. Any other value has no case and
                                                           // leaves the previous text in place.
                                                           switch (receive[2 + unitNumber])
                                                            {
                                                                case 0x00:
                                                                    Antennas[unitNumber].Text = "OFF";
                                                                    break;
                                                                case 0x01:
                                                                    Antennas[unitNumber].Text = "給電";
                                                                    break;
                                                                case 0x02:
                                                                    Antennas[unitNumber].Text = "強制OFF";
                                                                    break;
                                                                case 0xFF:
                                                                    Antennas[unitNumber].Text = "不明";
                                                                    break;
                                                                }
                                                       }));
            }
        }

        /// <summary>
        /// ユニットステータス1受信
        /// </summary>
        private void rcvRequireTunerUnitStatus1(byte[] receive)
        {
            // Decodes one unit's status message into that unit's controls. Byte offsets: 1 unit, 2
            // group, 3 channel, 4 subgroup, 5 security, 8 and 9 α and β levels, 10 mic present, 11
            // battery, 12 attenuator, 13 sound quality, 14 output, 15 antenna condition. Further
            // offsets: 16 to 19 error counters, 20 mic subgroup, 21 mic type, 22 antenna choice
            // used only without a mic, 23 diversity. Byte 23 is the last one read, hence the
            // 24-byte minimum.
            if (receive.Length < 1 + 1 + 21 + 1)
            {
                // length constraint
                return;
            }

            UInt16 errValue;
            
            // The unit byte is 1-based and turned into a 0-based index, so it must be 1 to
            // MaxTunerUnits to land inside the per-unit control arrays.
            int unitNumber = (receive[1] - 1);
            // Most updates use BeginInvoke and return without waiting, so they are applied later
            // in queue order. The lambdas read receive and unitNumber only when they run.
            // unitNumber is a local assigned once, so every lambda sees the same unit.
            TunerUnits[unitNumber].BeginInvoke(new Action(() =>
                                                          {
                                                              if (
                                                                  TunerUnits[ unitNumber ].Enabled == false
                                                                  )
                                                              {
                                                                  TunerUnits[ unitNumber ].Enabled = true;
                                                              }
                                                          }));
            // グループ
            Groups[unitNumber].BeginInvoke(new Action(() =>
                                                      {
                                                          // Group is shown in hexadecimal, so 10 shows as A,
                                                          // while the channel below is decimal.
                                                          Groups[unitNumber].Text = receive[1 + 1].ToString("X");
                                                      }));
            // チャンネル
            Channels[unitNumber].BeginInvoke(new Action(() =>
                                                        {
                                                            Channels[unitNumber].Text = receive[1 + 1 + 1].ToString("D");
                                                        }));
            // 周波数
            Frequencies[unitNumber].BeginInvoke(new Action(() =>
                                                           {
                                                               // Group and channel index RCR_STD15.FreqMatrix
                                                               // directly, so both bytes must lie within that
                                                               // table's dimensions. The lookup happens inside the
                                                               // queued lambda on the UI thread.
                                                               Frequencies[unitNumber].Text = RCR_STD15.FreqMatrix[receive[1 + 1], receive[1 + 1 + 1]];
                                                           }));
            // サブグループ 
            SubGroups[unitNumber].BeginInvoke(new Action(() =>
                                                         {
                                                             {
                                                                 // Raw 2 and 3 are displayed as 10 and 11, and every
                                                                 // other value as itself, padded to two digits: 1
                                                                 // shows 01, 2 shows 10, 3 shows 11. Unlike the mic
                                                                 // subgroup below, values above 3 are shown as they
                                                                 // are.
                                                                 byte subGroupNo = receive[1 + 1 + 2];
                                                                 if (2 == subGroupNo)
                                                                 {
                                                                     subGroupNo = 10;
                                                                 }
                                                                 else if (3 == subGroupNo)
                                                                 {
                                                                     subGroupNo = 11;
                                                                 }
                                                                 SubGroups[unitNumber].Text = subGroupNo.ToString("D2");
                                                             }
                                                         }));
            // セキュリティ
            Securities[unitNumber].BeginInvoke(new Action(() =>
                                                          {
                                                              // Any nonzero byte counts as security on.
                                                              if (receive[1 + 1 + 3] == 0x00)
                                                              {
                                                                  Securities[unitNumber].Image = Resources.Security_OFF;
                                                              }
                                                              else
                                                              {
                                                                  Securities[unitNumber].Image = Resources.Security_ON;
                                                              }
                                                          }));
            // アンテナ受信レベルα
            int antValueAlpha = receive[1 + 1 + 6];
            // Clamps the α level to 20 through 70 before it reaches the control: 85 becomes 70, 5
            // becomes 20, and 45 stays 45.
            if (antValueAlpha > 70)
            {
                antValueAlpha = 70;
            }
            else if (antValueAlpha < 20)
            {
                antValueAlpha = 20;
            }
            Alphas[unitNumber].BeginInvoke(new Action(() =>
                                                      {
                                                          Alphas[unitNumber].Value = antValueAlpha;
                                                      }));

            // アンテナ受信レベルβ
            int antValueBeta = receive[1 + 1 + 7];
            // Same 20 to 70 clamp, applied to the β level from byte 9.
            if (antValueBeta > 70)
            {
                antValueBeta = 70;
            }
            else if (antValueBeta < 20)
            {
                antValueBeta = 20;
            }
            Betas[unitNumber].BeginInvoke(new Action(() =>
                                                     {
                                                         Betas[unitNumber].Value = antValueBeta;
                                                     }));

            // Microphones情報 
            Microphones[unitNumber].BeginInvoke(new Action(() =>
                                                           {
                                                               // Only 0x01 means a mic is present. The branch below
                                                               // sets the same enabled state again when the byte is
                                                               // 0x01.
                                                               if (receive[1 + 1 + 8] == 0x01)
                                                               {
                                                                   Microphones[ unitNumber ].Enabled = true;
                                                               }
                                                               else
                                                               {
                                                                   Microphones[ unitNumber ].Enabled = false;
                                                               }
                                                           }));
            // Byte 10 chooses between filling the mic detail fields and blanking them.
            if (receive[1 + 1 + 8] == 0x01)
            {
                // mic接続
                // Microphone
                Microphones[unitNumber].BeginInvoke(new Action(() =>
                                                               {
                                                                   if (Microphones[unitNumber].Enabled == false)
                                                                   {
                                                                       Microphones[unitNumber].Enabled = true;
                                                                   }

                                                               }));
            
                // 電池残量
                Batteries[unitNumber].BeginInvoke(new Action(() =>
                                                             {
                                                                 // 0x00 shows the full image and 0x01 the middle one.
                                                                 // 0x02 and every other value show the short-battery
                                                                 // image.
                                                                 switch (receive[1 + 1 + 8 + 1])
                                                                 {
                                                                     case 0x00:
                                                                         Batteries[unitNumber].Image = Resources.BatteryEnogh;
                                                                         break;
                                                                     case 0x01:
                                                                         Batteries[unitNumber].Image = Resources.BatteryMiddle;
                                                                         break;
                                                                     case 0x02:
                                                                         Batteries[unitNumber].Image = Resources.BatteryShort;
                                                                         break;
                                                                     default:
                                                                         Batteries[unitNumber].Image = Resources.BatteryShort;
                                                                         break;
                                                                 }
                                                             }));
                // Mic type is read from the fixed index 21: 0 hand-held, 1 pendant, 2 mixer,
                // anything else blank. It is held in a local because the attenuator and
                // sound-quality lambdas below also branch on it.
                int micTypeNo =  receive[21]; //Micタイプ

                micType[unitNumber].Invoke(new Action(() =>
                                                      {
                                                    switch (micTypeNo)     //Micタイプ
                                                    {
                                                        case 0:
                                                            micType[unitNumber].Text = "ハンド型";
                                                            break;
                                                        case 1:
                                                            micType[unitNumber].Text = "ペンダント型";
                                                            break;
                                                        case 2:
                                                            micType[unitNumber].Text = "ミキサー";
                                                            break;
                                                        default:
                                                            micType[unitNumber].Text = " ";
                                                            break;
                                                    }
                                                            
                }));


                // アッテネーター(アッテネーター状態)
                Attenates[unitNumber].BeginInvoke(new Action(() =>
                                                             {
                                                                 // For mic type 0, byte 12 picks the low text for 0
                                                                 // and the high text otherwise. Type 2 shows a dash
                                                                 // whatever the byte. Every other type picks the
                                                                 // standard text for 0 and the low text otherwise. So
                                                                 // a byte of 0 reads as low on type 0 but standard on
                                                                 // type 1.
                                                                 if (micTypeNo == 0x00)
                                                                 {
                                                                     if (receive[1 + 1 + 8 + 1 + 1] == 0x00)
                                                                     {
                                                                         Attenates[ unitNumber ].Text = "低い";
                                                                     }
                                                                     else
                                                                     {
                                                                         Attenates[ unitNumber ].Text = "高い";
                                                                     }
                                                                 }
                                                                 else if (micTypeNo == 0x02)
                                                                 {
                                                                     Attenates[ unitNumber ].Text = "―";
                                                                 }
                                                                 else
                                                                 {
                                                                     if (receive[1 + 1 + 8 + 1 + 1] == 0x00)
                                                                     {
                                                                         Attenates[ unitNumber ].Text = "標準";
                                                                     }
                                                                     else
                                                                     {
                                                                         Attenates[ unitNumber ].Text = "低い";
                                                                     }
                                                                 }
                                                             }));

                // 音質
                SoundQualities[unitNumber].BeginInvoke(new Action(() =>
                                                                  {

                                                                      // Type 2 shows a dash. Otherwise byte 13 of 0 shows
                                                                      // the vocal text on type 0 and the standard text on
                                                                      // other types. A nonzero byte shows the speech text
                                                                      // on type 0 and the low-cut text on other types.
                                                                      if (micTypeNo == 0x02)
                                                                      {
                                                                          SoundQualities[unitNumber].Text = "―";
                                                                      }
                                                                      else
                                                                      {
                                                                          if (receive[1 + 1+ 8 +1+1+1] == 0x00)
                                                                          {
                                                                              if (micTypeNo == 0x00)
                                                                              {
                                                                                  SoundQualities[unitNumber].Text = "ボーカル";
                                                                              }
                                                                              else
                                                                              {
                                                                                  SoundQualities[unitNumber].Text = "標準";
                                                                              }
                                                                          }
                                                                          else
                                                                          {
                                                                              if (micTypeNo == 0x00)
                                                                              {
                                                                                  SoundQualities[unitNumber].Text = "スピーチ";
                                                                              }
                                                                              else
                                                                              {
                                                                                  SoundQualities[unitNumber].Text = "低域カット";
                                                                              }
                                                                          }
                                                                      }
                                                                      
                                                                  }));
                
                // 出力レベル(電波出力)
                SignalPowers[unitNumber].Invoke(new Action(() =>
                                                               {
                                                                   // Byte 14 of 0x00 is High output; any other value is
                                                                   // Low.
                                                                   if (receive[1 + 1 + 8 + 1 + 1 + 1 + 1] == 0x00)
                                                                   {
                                                                       SignalPowers[unitNumber].Text = "High";
                                                                   }
                                                                   else
                                                                   {
                                                                       SignalPowers[unitNumber].Text = "Low";
                                                                   }
                    }));

                // MicサブグループNo
                micSubGrp[unitNumber].Invoke(new Action(() =>
                                                        {
                                                            // The offset chain adds up to index 20. Values 2 and
                                                            // 3 display as 10 and 11, values above 3 fall back
                                                            // to 00, and 0 and 1 show as 00 and 01.
                                                            byte subGroupNo = receive[1 + 1 + 8 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1];
                                                            if (subGroupNo == 2)
                                                            {
                                                                subGroupNo = 10;
                                                            }
                                                            else if (subGroupNo == 3)
                                                            {
                                                                subGroupNo = 11;
                                                            }
                                                            else if (subGroupNo > 3)
                                                            {
                                                                subGroupNo = 0;
                                                            }
                                                            micSubGrp[unitNumber].Text = subGroupNo.ToString("D2");
                    }));


                // アンテナコンディション情報
                if (receive[1 + 1 + 8 + 1 + 1 + 1 + 1 + 1] == 0x00)
                {
                    // Byte 15 chooses which antenna label is highlighted. 0x00 highlights α and
                    // resets β to black on the default background; any other value does the
                    // reverse. The highlighted label has white text and a background chosen by
                    // byte 23: LimeGreen for 0x00, DarkOrange otherwise.
                    DiversityAlphas[unitNumber].BeginInvoke(new Action(() =>
                                                                                {
                                                                                    // αアンテナ
                                                                                    DiversityAlphas[ unitNumber ].
                                                                                        ForeColor =
                                                                                        System.Drawing.Color.White;

                                                                                    // ダイバシティ判定
                                                                                    if (receive[1 + 1 + 21] == 0x00)
                                                                                    {
                                                                                        DiversityAlphas[ unitNumber ].
                                                                                            BackColor =
                                                                                            System.Drawing.Color.
                                                                                                LimeGreen;
                                                                                        // α側が初期値
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        DiversityAlphas[ unitNumber ].
                                                                                            BackColor =
                                                                                            System.Drawing.Color.
                                                                                                DarkOrange;
                                                                                        // βが初期値　α側の色はNG色を設定する　
                                                                                    }
                                                                                }));

                    DiversityBetas[unitNumber].BeginInvoke(new Action(() =>
                                                                               {
                                                                                   // βアンテナ
                                                                                   DiversityBetas[ unitNumber ].
                                                                                       ForeColor =
                                                                                       System.Drawing.Color.Black;
                                                                                   DiversityBetas[ unitNumber ].
                                                                                       BackColor =
                                                                                       System.Drawing.Color.Empty;
                                                                               }));
                }
                else
                {
                    // β is the highlighted side here, so α goes back to black text on Color.Empty,
                    // which makes the label use its default background.
                    DiversityAlphas[unitNumber].BeginInvoke(new Action(() =>
                                                                                {
                                                                                    // αアンテナ
                                                                                    DiversityAlphas[ unitNumber ].
                                                                                        ForeColor =
                                                                                        System.Drawing.Color.Black;
                                                                                    DiversityAlphas[ unitNumber ].
                                                                                        BackColor =
                                                                                        System.Drawing.Color.Empty;
                                                                                }));

                    DiversityBetas[unitNumber].BeginInvoke(new Action(() =>
                                                                               {
                                                                                   // ダイバシティ判定
                                                                                   if (receive[1 + 1 + 21] == 0x00)
                                                                                   {
                                                                                       // βアンテナ
                                                                                       DiversityBetas[ unitNumber ].
                                                                                           ForeColor =
                                                                                           System.Drawing.Color.White;
                                                                                       DiversityBetas[ unitNumber ].
                                                                                           BackColor =
                                                                                           System.Drawing.Color.
                                                                                               LimeGreen;
                                                                                   }
                                                                                   else
                                                                                   {
                                                                                       // βアンテナ
                                                                                       DiversityBetas[ unitNumber ].
                                                                                           ForeColor =
                                                                                           System.Drawing.Color.White;
                                                                                       DiversityBetas[ unitNumber ].
                                                                                           BackColor =
                                                                                           System.Drawing.Color.
                                                                                               DarkOrange;
                                                                                   }
                                                                               }));
                }
            }
            else
            {
                // mic未接続
                // Attenate
                Attenates[unitNumber].Invoke(new Action(() =>
                                                            {
                                                                // Without a mic, every mic-dependent field is
                                                                // blanked, the battery shows empty and the mic
                                                                // indicator is disabled. Group, channel, frequency,
                                                                // subgroup, security and levels above were still
                                                                // updated.
                                                                Attenates[unitNumber].Text = " ";
                                                            }));

                // SignalPower
                SignalPowers[unitNumber].Invoke(new Action(() =>
                                                               {
                                                                   SignalPowers[unitNumber].Text = " ";
                                                               }));

                // SoundQuality
                SoundQualities[unitNumber].Invoke(new Action(() =>
                                                                 {
                                                                     SoundQualities[unitNumber].Text = " ";
                                                                 }));

                // MicユニットのサブグループNo
                micSubGrp[unitNumber].Invoke(new Action(() =>
                                                           {
                                                               micSubGrp[unitNumber].Text = " ";
                                                           }));

                // Micユニットのタイプ
                micType[unitNumber].Invoke(new Action(() =>
                                                        {
                                                            micType[unitNumber].Text = " ";
                                                        }));
                // Battery
                Batteries[unitNumber].BeginInvoke(new Action(() =>
                                                                 {
                                                                     Batteries[unitNumber].Image =
                                                                         Resources.BatteryEmpty;
                                                                 }));

                // Microphones
                Microphones[unitNumber].BeginInvoke(new Action(() =>
                                                     {
                                                         Microphones[ unitNumber ].Enabled = false;
                                                     }));

                // マイク無しなので、Antenaはどっちでもない
                // （選択肢がαの場合～）
                if(receive[1 + 1 + 21] == 0x00)
                {
                                        // Without a mic, diversity byte 0x00 leaves both antenna
                                        // labels neutral. A nonzero byte turns one side
                                        // DarkOrange, chosen by byte 22: 0x00 marks α, anything
                                        // else marks β. LimeGreen is never used in this branch.
                                        DiversityAlphas[unitNumber].BeginInvoke(new Action(() =>
                                                                                    {
                                                                                        // αアンテナ
                                                                                        DiversityAlphas[ unitNumber ].
                                                                                            ForeColor =
                                                                                            System.Drawing.Color.Black;
                                                                                        DiversityAlphas[ unitNumber ].
                                                                                            BackColor =
                                                                                            System.Drawing.Color.Empty;
                                                                                    }));

                                        DiversityBetas[unitNumber].BeginInvoke(new Action(() =>
                                                                                   {
                                                                                       // βアンテナ
                                                                                       DiversityBetas[ unitNumber ].
                                                                                           ForeColor =
                                                                                           System.Drawing.Color.Black;
                                                                                       DiversityBetas[ unitNumber ].
                                                                                           BackColor =
                                                                                           System.Drawing.Color.Empty;
                                                                                   }));
                }
                else
                {
                    // Example: bytes 22 and 23 of 0x00 and 0x01 turn α orange with β neutral,
                    // while 0x01 and 0x01 turn β orange with α neutral.
                    if (receive[1 + 1 + 20] == 0x00)
                    {
                        DiversityAlphas[unitNumber].BeginInvoke(new Action(() =>
                                                                                {
                                                                                    // αアンテナ
                                                                                    DiversityAlphas[ unitNumber ].
                                                                                        ForeColor =
                                                                                        System.Drawing.Color.White;
                                                                                    DiversityAlphas[ unitNumber ].
                                                                                        BackColor =
                                                                                        System.Drawing.Color.DarkOrange;
                                                                                }));

                        DiversityBetas[unitNumber].BeginInvoke(new Action(() =>
                                                                                {
                                                                                    // βアンテナ
                                                                                    DiversityBetas[unitNumber].ForeColor =
                                                                                    System.Drawing.Color.Black;
                                                                                    DiversityBetas[ unitNumber ].
                                                                                        BackColor =
                                                                                        System.Drawing.Color.Empty;
                                                                                }));

                    }
                    else
                    {
                        DiversityAlphas[unitNumber].BeginInvoke(new Action(() =>
                                                        {
                            // αアンテナ
                                                            DiversityAlphas[unitNumber].ForeColor =
                                                            System.Drawing.Color.Black;
                                                            DiversityAlphas[unitNumber].BackColor =
                                                            System.Drawing.Color.Empty;
                                                        }));

                        DiversityBetas[unitNumber].BeginInvoke(new Action(() =>
                                                        {
                            // βアンテナ
                                                            DiversityBetas[unitNumber].ForeColor =
                                                            System.Drawing.Color.White;
                                                            DiversityBetas[ unitNumber ].
                                                                BackColor =
                                                                System.Drawing.Color.DarkOrange;
                                        }));

                    }
                }
            }

            // Error counters are read only in debug mode 1. Each pair is big-endian in the packet:
            // the array puts the lower-addressed byte second, and BitConverter on a little-endian
            // host takes the first element as the low byte. Example: bytes 16 and 17 of 0x01 and
            // 0x2C give a sync count of 0x012C, which is 300. Bytes 18 and 19 give the CRC count
            // the same way.
            if ( (Program.debugMode == 1))
            {
                // エラーログ
                // errorLog[0] syncErr
                errValue = BitConverter.ToUInt16(new byte[] { receive[1 + 16], receive[1 + 15] }, 0);
                errWindow.setSyncErr( unitNumber, errValue );
                // errorLog[1] crcErr
                errValue = BitConverter.ToUInt16(new byte[] { receive[1 + 18], receive[1 + 17] }, 0);
                errWindow.setCrcErr( unitNumber, errValue );
            }

            // （ユニットのステータスをもっていることを確認したよ！内部フラグ）
            switch (unitNumber)
            {
                // OR-ing this unit's flag into rcvUnitStatus records that it has reported. An
                // index outside 0 to 3 adds nothing.
                case 0:
                    rcvUnitStatus |= Consts.TunerUnit1;
                    break;
                case 1:
                    rcvUnitStatus |= Consts.TunerUnit2;
                    break;
                case 2:
                    rcvUnitStatus |= Consts.TunerUnit3;
                    break;
                case 3:
                    rcvUnitStatus |= Consts.TunerUnit4;
                    break;
            }

            // disconnectTimer stops once rcvUnitStatus has the same bits as ConnectedTunerUnits.
            // rcvRequireTunerInformation sets rcvUnitStatus to the full mask, so right after that
            // reply the first status message from any connected unit already passes this test.
            if (rcvUnitStatus == ConnectedTunerUnits)
            {
                disconnectTimer.Stop();
            }
        }
        #endregion

        /// <summary>
        /// In debug mode 1, each move of this window places the error window 655 pixels below this
        /// window's top edge and aligns its left edge with this window's. The offset is fixed, so
        /// resizing this window does not move the error window.
        /// </summary>
        private void TunerStatusWindow_LocationChanged( object sender, EventArgs e )
        {
            if ( (Program.debugMode == 1))
            {
                errWindow.Top = this.Top + 655;
                errWindow.Left = this.Left;
            }
        }

        #region Other OpenForm Methods
        /// <summary>
        /// Refuses to open the scan when GetCurrentGroup returns an empty string (no connected
        /// unit) or a single space, the placeholder this class writes into cleared labels.
        /// Otherwise it stops disconnectTimer and statusRequireTimer and detaches both handlers, so
        /// this window neither polls nor parses replies while the scan window uses the same tuner
        /// and unit mask. After the modal dialog closes, this window and the debug error window
        /// reappear and the result goes to restoreFunc.
        /// </summary>
        private void OpenSpectrumScan_Click(object sender, EventArgs e)
        {
            string group = GetCurrentGroup();
            if (group.Equals("") || group.Equals(" "))
            {
                System.Windows.Forms.MessageBox.Show("ユニットが未接続、または確認中につきスペクトラムスキャンは実行できません。", "警告");
            }
            else
            {
                disconnectTimer.Stop();
                statusRequireTimer.Stop();
                if (tuner != null)
                {
                    tuner.MessageReceived -= tuner_OnMessageReceived;
                    tuner.MessageFailed -= tuner_OnMessageFailed;
                }
                Hide();
                if ((Program.debugMode == 1))
                {
                    errWindow.Hide();
                }
                // activeMode is false only while the modal dialog is open. ShowDialog blocks this
                // handler until the scan window closes.
                activeMode = false;
                SpectScanWindow spectScanWindow = new SpectScanWindow(tuner, ConnectedTunerUnits);
	            System.Windows.Forms.DialogResult ret = spectScanWindow.ShowDialog();
                activeMode = true;
                Show();
                if ((Program.debugMode == 1))
                {
                    errWindow.Show();
                }
                restoreFunc(ret);
            }
        }

        /// <summary>
        /// Shows the application version dialog modally. The tuner link, timers and handlers keep
        /// running while it is open.
        /// </summary>
        private void AplVersion_ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            verWindow vWindow = new verWindow();
            vWindow.ShowDialog();
        }

        /// <summary>
        /// Opens the walk test for unit 1. The next three handlers differ only in the unit number
        /// passed (2, 3 or 4) and the order of Show and activeMode, so a change to one belongs in
        /// all four. tuner is dereferenced without a null check, so this must only run while a
        /// tuner object exists.
        /// </summary>
        private void OpenTunerUnit1WalkTest_Click(object sender, EventArgs e)
        {
            tuner.MessageReceived -= tuner_OnMessageReceived;
            tuner.MessageFailed -= tuner_OnMessageFailed;
            statusRequireTimer.Stop();
            disconnectTimer.Stop();
            Hide();
            if ((Program.debugMode == 1))
            {
                errWindow.Hide();
            }
            activeMode = false;
            // The unit number is passed 1-based.
            WalkTestWindow walkTestWindow = new WalkTestWindow(tuner, 1);
            System.Windows.Forms.DialogResult ret = walkTestWindow.ShowDialog();
            Show();
            activeMode = true;
            if ((Program.debugMode == 1))
            {
                errWindow.Show();
            }
            // restoreFunc receives the dialog result after this window is visible again. The
            // handlers and timers detached above are not reattached within this method.
            restoreFunc(ret);
        }
        
        /// <summary>
        /// Unit 2 walk test, the same sequence as for unit 1 except that activeMode is restored
        /// before Show.
        /// </summary>
        private void OpenTunerUnit2WalkTest_Click(object sender, EventArgs e)
        {
            tuner.MessageReceived -= tuner_OnMessageReceived;
            tuner.MessageFailed -= tuner_OnMessageFailed;
            statusRequireTimer.Stop();
            disconnectTimer.Stop();
            Hide();
            if ((Program.debugMode == 1))
            {
                errWindow.Hide();
            }
            activeMode = false;
            WalkTestWindow walkTestWindow = new WalkTestWindow(tuner, 2);
            System.Windows.Forms.DialogResult ret = walkTestWindow.ShowDialog();
            activeMode = true;
            Show();
            if ((Program.debugMode == 1))
            {
                errWindow.Show();
            }
            restoreFunc(ret);
        }
        
        /// <summary>
        /// Unit 3 walk test, the same sequence as for unit 2.
        /// </summary>
        private void OpenTunerUnit3WalkTest_Click(object sender, EventArgs e)
        {
            tuner.MessageReceived -= tuner_OnMessageReceived;
            tuner.MessageFailed -= tuner_OnMessageFailed;
            statusRequireTimer.Stop();
            disconnectTimer.Stop();
            Hide();
            if ((Program.debugMode == 1))
            {
                errWindow.Hide();
            }
            activeMode = false;
            WalkTestWindow walkTestWindow = new WalkTestWindow(tuner, 3);
            System.Windows.Forms.DialogResult ret = walkTestWindow.ShowDialog();
            activeMode = true;
            Show();
            if ((Program.debugMode == 1))
            {
                errWindow.Show();
            }
            restoreFunc(ret);

        }
        
        /// <summary>
        /// Unit 4 walk test, the same sequence as for unit 2.
        /// </summary>
        private void OpenTunerUnit4WalkTest_Click(object sender, EventArgs e)
        {
            tuner.MessageReceived -= tuner_OnMessageReceived;
            tuner.MessageFailed -= tuner_OnMessageFailed;
            statusRequireTimer.Stop();
            disconnectTimer.Stop();
            Hide();
            if ((Program.debugMode == 1))
            {
                errWindow.Hide();
            }
            activeMode = false;
            WalkTestWindow walkTestWindow = new WalkTestWindow(tuner, 4);
            System.Windows.Forms.DialogResult ret = walkTestWindow.ShowDialog();
            activeMode = true;
            Show();
            if ((Program.debugMode == 1))
            {
                errWindow.Show();
            }
            restoreFunc(ret);
        }


        /// <summary>
        /// Opens the error-log window for the same tuner with false as its second argument, after
        /// the same stop-and-detach sequence as the walk tests but with a null check on tuner. The
        /// dialog is disposed explicitly because a form shown with ShowDialog is hidden, not
        /// disposed, when it closes. ret is read before that and passed to restoreFunc.
        /// </summary>
        private void OpenErrorLogLogs_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tuner != null)
            {
                tuner.MessageReceived -= tuner_OnMessageReceived;
                tuner.MessageFailed -= tuner_OnMessageFailed;
            }
            statusRequireTimer.Stop();
            disconnectTimer.Stop();
            Hide();
            if ((Program.debugMode == 1))
            {
                errWindow.Hide();
            }
            activeMode = false;
            logWindow logWindow = new logWindow(tuner,false);
            System.Windows.Forms.DialogResult ret = logWindow.ShowDialog();
            logWindow.Dispose();
            activeMode = true;
            Show();
            if ((Program.debugMode == 1))
            {
                errWindow.Show();
            }
            restoreFunc(ret);
        }
        #endregion
    }
}
