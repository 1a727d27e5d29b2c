/*
 * Runs a channel scan through a tuner connection and plots each channel's received signal level on
 * a two-layer column chart. The constructor decodes the caller's group into CurrentGroup, fills
 * the group and unit lists, and builds the axes with ChangeChartXAxis. The scan button then sends
 * a request, and tuner_OnMessageReceived routes each reply to DrawGraph1 or rcvSetFrequency. An
 * 8-second timer, the send-failure event and a disconnect reply all set errDisconnectFlg, which
 * makes FormClosing close the tuner and return Abort. Code reached from the timer and the tuner
 * events changes controls through BeginInvoke or Invoke.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;
using System.Timers;
using PCIF;
using PCIF.Utils;

namespace PW11G
{
    public partial class ChannelScan : Form
    {
        /// <summary>
        /// WM_DEVICECHANGE is the Windows message for device arrival and removal; WndProc watches
        /// for it.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x219;

        //受信信号レベルの表示範囲
        private const double MINIMUM = 20;
        /// <summary>
        /// The Y axis runs from 20 to 70 in steps of 5. DrawGraph1 raises any level below 0x15 (21)
        /// to 21, so a weak reading still shows as a short bar above the axis floor.
        /// </summary>
        private const double MAXIMUM = 70;
        private const double INTERVAL = 5;

        /// <summary>
        /// The connection passed in by the caller. It is set to null after a send failure, and it
        /// is closed here only on the error paths.
        /// </summary>
        private PCInterface tuner;
        /// <summary>
        /// True when the caller's group code is 7 or higher. It chooses between the 1–6 group list
        /// and the lettered groups.
        /// </summary>
        private bool IsDigitalOnly = true;    //DigitalOnlyモード
        /// <summary>
        /// Chooses between paired groups ("A B" and so on, codes 7–9) and single or triple lettered
        /// groups when IsDigitalOnly is set.
        /// </summary>
        private bool Is10chMode = true;    //10chモードかどうか
        /// <summary>
        /// True between a start click and a stop, timeout or failure. FormClosing uses it to decide
        /// whether to send the stop bytes, and tuner_OnMessageReceived uses it to decide whether to
        /// restart the timer.
        /// </summary>
        private bool IsScanStarted = false;   //スキャン中かどうか
        /// <summary>
        /// Set by SettingGroup_SelectionChangeCommitted when "A D E" or "B C F" is chosen.
        /// DrawGraph1 and SetChannelButon_Click then treat the X axis as three five-channel blocks.
        /// </summary>
        private bool Is3Grp = false;      // 3グループ使用かどうか
        /// <summary>
        /// Display label for each X position, filled by ChangeChartXAxis. Index 0 stays null and is
        /// never shown, so labels start at X = 1.
        /// </summary>
        private string[] ChartLabel;
        /// <summary>
        /// Group code sent in scan requests. 10ch digital mode normalises it to 7–9, "A D E" and "B
        /// C F" use 0x10 and 0x11, and other groups keep their hex value.
        /// </summary>
        private int CurrentGroup;
        /// <summary>
        /// Set once a timeout, send failure or disconnect reply occurs. After that, FormClosing
        /// closes the tuner and returns Abort, and WndProc stops forwarding device changes.
        /// </summary>
        private bool errDisconnectFlg = false;

        /// <summary>
        /// Series names. graph1 (blue, ChartArea1) holds the best or latest level per channel;
        /// NowGraph (red, ChartArea2) holds only the most recent reading.
        /// </summary>
        private string graph1 = "Graph1";
        /// <summary>
        /// Both series always keep a dummy point at (-1,-1) at index 0. It sits left of the X
        /// minimum of 0, and the code that clears or trims the series relies on it being first.
        /// </summary>
        private string NowGraph = "Graph2";

        //ユニット設定用情報
        readonly private string[] DigiAnaGroup = { "1", "2", "3", "4", "5", "6" };
        /// <summary>
        /// Paired groups for 10ch digital mode. Each item maps to codes 7, 8 and 9 in the same
        /// order.
        /// </summary>
        readonly private string[] Digital10chGroup = { "A B", "C D", "E F" };
        /// <summary>
        /// The last two items are the three-group views, coded 0x10 and 0x11. The single letters
        /// parse as hex 0x0A–0x0F.
        /// </summary>
        readonly private string[] Digital30chGroup = { "A", "B", "C", "D", "E", "F", "A D E", "B C F" };

        /// <summary>
        /// An 8000 ms timer on a thread-pool thread. If it runs out without being stopped by a
        /// reply, rcvScanTimer_Elapsed treats the link as lost.
        /// </summary>
        private System.Timers.Timer rcvScanTimer;

        /// <summary>
        /// currentGroup is a hex string: "3" gives group 3 in mixed mode, and "0D" gives 13,
        /// digital-only. units is a bit mask of tuner units, and at least one bit must be set,
        /// because TunerUnits.SelectedIndex = 0 needs an item.
        /// </summary>
        public ChannelScan(PCInterface currentTuner, bool is10ch, byte units, string currentGroup)
        {
            //受信したユニットとグループを設定
            tuner = currentTuner;
            // The mode flags must be set before the group normalisation and list filling below,
            // which branch on them.
            Is10chMode = is10ch;

            // InitializeComponent must run before any control is touched, because it creates
            // SettingGroup, chart and the rest.
            InitializeComponent();

            // Codes below 7 are mixed groups and 7 or above are digital-only; for example "0B"
            // (11) sets IsDigitalOnly.
            IsDigitalOnly = (Convert.ToInt32(currentGroup, 16) < 7) ? false : true;

            CurrentGroup = Convert.ToInt32(currentGroup, 16);

            //10chデジのみ
            if (IsDigitalOnly && Is10chMode)
            {
                // Folds a single-letter code into its pair code for 10ch mode: 0x0A or 0x0B
                // becomes 7, 0x0C or 0x0D becomes 8, and 0x0E or 0x0F becomes 9. "0D" therefore
                // selects "C D". Other values pass through, and GetSettingGroupIndex later forces
                // them to 7.
                switch (CurrentGroup)
                {
                    case 0x0A:
                    case 0x0B:
                        CurrentGroup = 0x07;
                        break;
                    case 0x0C:
                    case 0x0D:
                        CurrentGroup = 0x08;
                        break;
                    case 0x0E:
                    case 0x0F:
                        CurrentGroup = 0x09;
                        break;
                }
            }
            //チャンネルグループ設定
            SettingGroup.Items.Clear();
            // The combo items must exist before GetSettingGroupIndex, because it searches them
            // with FindString.
            if (IsDigitalOnly)
            {
                if (Is10chMode)
                {
                    //10chデジのみ
                    SettingGroup.Items.AddRange(Digital10chGroup);
                }
                else
                {
                    //30chデジのみ
                    SettingGroup.Items.AddRange(Digital30chGroup);
                }
            }
            else
            {
                // Groups "1"–"6" parse as hex to 1–6 in SettingGroup_SelectionChangeCommitted and
                // SetChannelButon_Click.
                SettingGroup.Items.AddRange(DigiAnaGroup);
            }
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the chart
            // is set up directly below and not through that handler.
            SettingGroup.SelectedIndex = GetSettingGroupIndex();
            
            //チャンネルチャート設定
            //Y軸
            chart.ChartAreas[0].AxisY.Minimum = MINIMUM;
            // Both chart areas get the same Y scale. The designer places them at the same
            // position, so the red bars of ChartArea2 overlay the blue bars of ChartArea1.
            chart.ChartAreas[0].AxisY.Maximum = MAXIMUM;
            chart.ChartAreas[0].AxisY.Interval = INTERVAL;
            chart.ChartAreas[0].AxisY.MajorGrid.Interval = INTERVAL;

            //X軸
            chart.ChartAreas[0].AxisX.Minimum = 0;
            // A grid interval of 1 puts one gridline per channel slot to match the custom labels
            // at integer X values.
            chart.ChartAreas[0].AxisX.MajorGrid.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = "チャンネル";
            chart.ChartAreas[0].AxisY.Title = "受信信号レベル";
            chart.ChartAreas[0].AxisY.TextOrientation = TextOrientation.Stacked;
            chart.ChartAreas[0].AxisX.MajorTickMark.Enabled = false;
            // A transparent background on ChartArea1 lets ChartArea2's bars show through where the
            // areas overlap.
            chart.ChartAreas[0].BackColor = Color.Transparent;

            chart.ChartAreas[1].AxisX.MajorTickMark.Enabled = false;
            chart.ChartAreas[1].BackColor = Color.Transparent;
            chart.ChartAreas[1].AxisY.Minimum = MINIMUM;
            chart.ChartAreas[1].AxisY.Maximum = MAXIMUM;
            chart.ChartAreas[1].AxisY.Interval = INTERVAL;
            chart.ChartAreas[1].AxisY.MajorGrid.Interval = INTERVAL;

            //X軸
            chart.ChartAreas[1].AxisX.Minimum = 0;
            chart.ChartAreas[1].AxisX.MajorGrid.Interval = 1;
            chart.ChartAreas[1].AxisX.Title = "チャンネル";
            chart.ChartAreas[1].AxisY.Title = "受信信号レベル";
            // ChartArea2 draws titles and labels in transparent colours. Its text is invisible,
            // but it still takes up the same layout space, so its plot area lines up with
            // ChartArea1's.
            chart.ChartAreas[1].AxisX.TitleForeColor = Color.Transparent;
            chart.ChartAreas[1].AxisY.TitleForeColor = Color.Transparent;
            chart.ChartAreas[1].AxisY.TextOrientation = TextOrientation.Stacked;
            // Only ChartArea1 has a user cursor. The marker buttons, mouse handlers and
            // getGraphValue all read ChartArea1's CursorX.
            chart.ChartAreas[1].CursorX.IsUserEnabled = false;
            chart.ChartAreas[0].CursorX.IsUserEnabled = true;

            //非表示色の設定
            chart.ChartAreas[1].AxisX.LabelStyle.ForeColor = Color.Transparent;
            chart.ChartAreas[1].AxisY.LabelStyle.ForeColor = Color.Transparent;

            // Sets the X maximum and ChartLabel for the normalised CurrentGroup. It must run
            // before any cursor display, because DisplayCursorValue indexes ChartLabel.
            ChangeChartXAxis();

            //Chart初期化
            chart.Series.Clear();

            //棒グラフ
            chart.Series.Add(new Series(graph1));
            // "ChartArea1" and "ChartArea2" are the names the designer gave the two areas.
            chart.Series[graph1].ChartArea = "ChartArea1";
            chart.Series[graph1].ChartType = SeriesChartType.Column;
            chart.Series[graph1].YValueType = ChartValueType.Double;
            chart.Series[graph1].Color = Color.RoyalBlue;
            // A fixed bar width in pixels keeps the bars the same width whatever the channel
            // count.
            chart.Series[graph1].SetCustomProperty("PixelPointWidth", "10");

            //ダミー追加
            chart.Series[graph1].Points.AddXY(-1, -1);

            //現在値グラフ
            chart.Series.Add(new Series(NowGraph));
            // Any chart series created by the designer was removed by Series.Clear above; only
            // these two series exist from here on.
            chart.Series[NowGraph].ChartArea = "ChartArea2";
            chart.Series[NowGraph].ChartType = SeriesChartType.Column;
            chart.Series[NowGraph].YValueType = ChartValueType.Double;
            chart.Series[NowGraph].Color = Color.Red;
            chart.Series[NowGraph].SetCustomProperty("PixelPointWidth", "10");

            //ダミー追加
            chart.Series[NowGraph].Points.AddXY(-1, -1);

            //チャート描写
            chart.Refresh();

            //チューナーユニット設定
            if ((units & Consts.TunerUnit1) != 0) TunerUnits.Items.Add("ユニット1");
            if ((units & Consts.TunerUnit2) != 0) TunerUnits.Items.Add("ユニット2");
            if ((units & Consts.TunerUnit3) != 0) TunerUnits.Items.Add("ユニット3");
            if ((units & Consts.TunerUnit4) != 0) TunerUnits.Items.Add("ユニット4");
            TunerUnits.SelectedIndex = 0;

            //イベントハンドラ追加
            tuner.MessageReceived += new EventHandler<MessageReceivedEventArgs>(tuner_OnMessageReceived);
            // These subscriptions are removed on timeout, disconnect, failure or normal close, so
            // a reused tuner does not keep calling a closed form.
            tuner.MessageFailed += new EventHandler<MessageFailedEventArgs>(tuner_OnMessageFailed);

            // The timer is created stopped. It first runs after a stop click and is restarted by
            // each reply while a scan is running.
            rcvScanTimer = new System.Timers.Timer(8000);
            rcvScanTimer.Elapsed += rcvScanTimer_Elapsed;
        }

        /// <summary>
        /// Runs on a thread-pool thread, so every control change is posted with BeginInvoke. The
        /// form is disabled around the message box, and the stop, unit and subscription state is
        /// left as after a disconnect. The tuner itself is closed later by FormClosing, because
        /// errDisconnectFlg is set.
        /// </summary>
        private void rcvScanTimer_Elapsed(object sender, ElapsedEventArgs e)
        { 
            // Stops the repeating timer so the timeout handling runs once.
            rcvScanTimer.Stop();

            errDisconnectFlg = true;

            this.BeginInvoke(new Action(() =>
                this.Enabled = false
            ));
            IsScanStarted = false;
            ScanStartStop.BeginInvoke(new Action(() => ScanStartStop.Text = "開始"));
            ScanStartStop.BeginInvoke(new Action(() => ScanStartStop.Enabled = false));

            // Removing with a new delegate works because delegates for the same method and target
            // compare equal.
            tuner.MessageReceived -= new EventHandler<MessageReceivedEventArgs>(tuner_OnMessageReceived);
            tuner.MessageFailed -= new EventHandler<MessageFailedEventArgs>(tuner_OnMessageFailed);

            SetTunerUnitsSettings.BeginInvoke(new Action(() => SetTunerUnitsSettings.Enabled = false));


            this.BeginInvoke(new Action(() =>
                MessageBox.Show("受信がタイムアウトしました。", 
                    "タイムアウト",
                    MessageBoxButtons.OK)
            ));

            // Posted after the MessageBox call, so it runs only once the modal box is dismissed
            // and the BeginInvoke queue moves on.
            this.BeginInvoke(new Action(() => this.Enabled = true));
        }

        /// <summary>
        /// 終了時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChannelScan_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the timer so a timeout cannot post work to a form that is closing.
            rcvScanTimer.Stop();

            // Sends the same stop bytes as the stop branch of ScanStartStop_Click, so the tuner is
            // not left scanning when the form closes mid-scan.
            if (IsScanStarted)
            {
                byte[] sendData = { 0x40, 0x00, 0x00 };
                tuner.SendCommand(sendData);
            }

            // After an error the connection is treated as lost: it is closed here and the Abort
            // result tells the caller. tuner may already be null if tuner_OnMessageFailed ran.
            if (errDisconnectFlg)
            {
                if (tuner != null)
                {
                    tuner.Close();
                    tuner = null;
                }
                this.DialogResult = DialogResult.Abort;
            }
            else
            {
                // On a normal close the tuner stays open for the caller; only this form's handlers
                // are detached.
                tuner.MessageFailed -= new EventHandler<MessageFailedEventArgs>(tuner_OnMessageFailed);
                tuner.MessageReceived -= new EventHandler<MessageReceivedEventArgs>(tuner_OnMessageReceived);
            }
        }

        /// <summary>
        /// SettingGroupのインデックスを返す 
        /// </summary>
        /// <returns></returns>
        private int GetSettingGroupIndex()
        {
            // Returns the combo position for CurrentGroup and, in 10ch digital mode, forces
            // CurrentGroup into 7–9. An unknown code falls back to index 0 and group 7 ("A B").
            int index;

            if (IsDigitalOnly && Is10chMode)
            {
                switch (CurrentGroup)
                {
                    case 0x07:
                        index = SettingGroup.FindString("A B");
                        CurrentGroup = 0x07;
                        break;
                    case 0x08:
                        index = SettingGroup.FindString("C D");
                        CurrentGroup = 0x08;
                        break;
                    case 0x09:
                        index = SettingGroup.FindString("E F");
                        CurrentGroup = 0x09;
                        break;
                    default:
                        index = 0;
                        CurrentGroup = 0x07;
                        break;
                }
            }
            else
            {
                // Searches for the code's hex text: group 0x0B gives "B", index 1 in the 30ch
                // list, and group 3 gives "3", index 2 in the 1–6 list. FindString matches by
                // prefix and returns -1 when nothing matches.
                index = SettingGroup.FindString(CurrentGroup.ToString("X"));
            }
            return index;
        }

        /// <summary>
        /// チャンネルグループに合わせてChartのX軸の表示を変更する
        /// </summary>
        private void ChangeChartXAxis()
        {
            // Rebuilds the X axis for CurrentGroup. Each label spans i−0.5 to i+0.5, so it sits
            // under the bar at X = i, and ChartLabel[i] keeps the same text for the channel box.
            chart.ChartAreas[0].AxisX.CustomLabels.Clear();
            chart.ChartAreas[1].AxisX.CustomLabels.Clear();
            //デジタルのみ
            if (IsDigitalOnly)
            {
                string firstHalfLabel = "", lastHalfLabel = "", secondhalfLabel="";
                if (Is10chMode)
                {
                    // Ten channels at X 1–10 plus an unused slot 0, so the maximum is 11.
                    chart.ChartAreas[0].AxisX.Maximum = 11;
                    chart.ChartAreas[1].AxisX.Maximum = 11;
                    ChartLabel = new string[11];
                    switch (CurrentGroup)
                    {
                        case 7:
                            firstHalfLabel = "A";
                            lastHalfLabel = "B";
                            break;
                        case 8:
                            firstHalfLabel = "C";
                            lastHalfLabel = "D";
                            break;
                        case 9:
                            firstHalfLabel = "E";
                            lastHalfLabel = "F";
                            break;
                    }

                    for (int i = 1; i < 6; i++)
                    {

                        // The first pair member takes X 1–5 and the second takes X 6–10. For group
                        // 8, X 7 is labelled "D2", and DrawGraph1 shifts channel numbers from
                        // 0x0B, 0x0D or 0x0F replies by 5 to land there.
                        ChartLabel[i] = firstHalfLabel + (i).ToString();
                        chart.ChartAreas[0].AxisX.CustomLabels.Add(i - 0.5, i + 0.5, ChartLabel[i]);
                        chart.ChartAreas[1].AxisX.CustomLabels.Add(i - 0.5, i + 0.5, ChartLabel[i]);

                    }

                    for (int i = 6; i < 11; i++)
                    {
                        ChartLabel[i] = lastHalfLabel + (i - 5).ToString();
                        chart.ChartAreas[0].AxisX.CustomLabels.Add(i - 0.5, i + 0.5, ChartLabel[i]);
                        chart.ChartAreas[1].AxisX.CustomLabels.Add(i - 0.5, i + 0.5, ChartLabel[i]);

                    }
                }
                else
                {
                    // 0x10 and 0x11 are the three-group views. Fifteen channels in blocks of five
                    // need a maximum of 16.
                    if (CurrentGroup == 0x10 || CurrentGroup == 0x11)
                    {
                        chart.ChartAreas[0].AxisX.Maximum = 16;
                        chart.ChartAreas[1].AxisX.Maximum = 16;
                        ChartLabel = new string[16];

                        if (CurrentGroup == 0x10)
                        {
                            firstHalfLabel = "A";
                            secondhalfLabel = "D";
                            lastHalfLabel = "E";
                        }
                        else
                        {
                            firstHalfLabel = "B";
                            secondhalfLabel = "C";
                            lastHalfLabel = "F";
                        }

                        for (int i = 1; i < 6; i++)
                        {
                            // The three letter blocks take X 1–5, 6–10 and 11–15, each numbered
                            // 1–5. For 0x10, X 13 is labelled "E3", the position DrawGraph1 gives
                            // a 0x0E reply for channel 3.
                            ChartLabel[i] = firstHalfLabel + (i).ToString();
                            chart.ChartAreas[0].AxisX.CustomLabels.Add(i - 0.5, i + 0.5, ChartLabel[i]);
                            chart.ChartAreas[1].AxisX.CustomLabels.Add(i - 0.5, i + 0.5, ChartLabel[i]);

                        }

                        for (int i = 6; i < 11; i++)
                        {
                            ChartLabel[i] = secondhalfLabel + (i-5).ToString();
                            chart.ChartAreas[0].AxisX.CustomLabels.Add(i - 0.5, i + 0.5, ChartLabel[i]);
                            chart.ChartAreas[1].AxisX.CustomLabels.Add(i - 0.5, i + 0.5, ChartLabel[i]);

                        }

                        for (int i = 11; i < 16; i++)
                        {
                            ChartLabel[i] = lastHalfLabel + (i - 10).ToString();
                            chart.ChartAreas[0].AxisX.CustomLabels.Add(i - 0.5, i + 0.5, ChartLabel[i]);
                            chart.ChartAreas[1].AxisX.CustomLabels.Add(i - 0.5, i + 0.5, ChartLabel[i]);

                        }
                    }
                    else
                    {
                        // A single lettered group shows channels 1–5 at X 1–5.
                        chart.ChartAreas[0].AxisX.Maximum = 6;
                        chart.ChartAreas[1].AxisX.Maximum = 6;
                        ChartLabel = new string[6];
                        for (int i = 1; i < 6; i++)
                        {
                            ChartLabel[i] = i.ToString();
                            chart.ChartAreas[0].AxisX.CustomLabels.Add(i - 0.5, i + 0.5, ChartLabel[i]);
                            chart.ChartAreas[1].AxisX.CustomLabels.Add(i - 0.5, i + 0.5, ChartLabel[i]);
                            
                        }
                    }
                }
            }
            else
            {
                // Mixed groups take their channel count from RCR_STD15.MaxChannel indexed by the
                // group code. With a count of N, labels 1 to N sit at X 1 to N and the maximum is
                // N+1.
                chart.ChartAreas[0].AxisX.Maximum = RCR_STD15.MaxChannel[CurrentGroup] + 1;
                chart.ChartAreas[1].AxisX.Maximum = RCR_STD15.MaxChannel[CurrentGroup] + 1;
                ChartLabel = new string[RCR_STD15.MaxChannel[CurrentGroup] + 1];
                for (int i = 1; i < RCR_STD15.MaxChannel[CurrentGroup] + 1; i++)
                {
                    ChartLabel[i] = i.ToString();
                    chart.ChartAreas[0].AxisX.CustomLabels.Add(i - 0.5, i + 0.5, ChartLabel[i]);
                    chart.ChartAreas[1].AxisX.CustomLabels.Add(i - 0.5, i + 0.5, ChartLabel[i]);
                }
            }
        }

        /// <summary>
        /// Toggles the scan. Start locks the group and unit settings, resets both series to their
        /// dummy point, and sends a scan request carrying CurrentGroup. Stop unlocks the settings,
        /// sends the stop bytes and starts the reply timer.
        /// </summary>
        private void ScanStartStop_Click(object sender, EventArgs e)
        {
            if (!IsScanStarted)
            {
                // Stops any timer left running after an earlier stop, so it does not time out
                // during the new scan before the first reply restarts it.
                rcvScanTimer.Stop();

                ScanStartStop.Enabled = false;
                IsScanStarted = true;
                ScanSettings.Enabled = false;
                SetTunerUnitsSettings.Enabled = false;
                ScanStartStop.Text = "停止";

                //チャートを初期化
                if (1 < chart.Series[graph1].Points.Count)
                {
                    // A count above 1 means real points exist besides the dummy. Clearing and
                    // re-adding the dummy keeps it at index 0.
                    chart.Series[graph1].Points.Clear();
                    chart.Series[graph1].Points.AddXY(-1, -1);
                }

                if (1 < chart.Series[NowGraph].Points.Count)
                {
                    chart.Series[NowGraph].Points.Clear();
                    chart.Series[NowGraph].Points.AddXY(-1, -1);
                }

                //チャンネルスキャン要求
                byte[] sendData = {
                                      0x40,
                                      0x01,
                                      (byte)CurrentGroup
                                  };
                // The third byte is the group code, for example 0x10 when "A D E" is selected.
                // Replies arrive through tuner_OnMessageReceived.
                tuner.SendCommand(sendData);
                ScanStartStop.Enabled = true;
            }
            else
            {
                ScanStartStop.Enabled = false;
                IsScanStarted = false;
                ScanSettings.Enabled = true;
                SetTunerUnitsSettings.Enabled = true;

                byte[] sendData = {
                                      0x40, 0x00, 0x00
                                  };
                tuner.SendCommand(sendData);
                ScanStartStop.Text = "開始";
                ScanStartStop.Enabled = true;

                // After a stop, a reply must arrive within 8 seconds. tuner_OnMessageReceived
                // stops the timer and does not restart it while IsScanStarted is false.
                rcvScanTimer.Start();
            }
        }

        /// <summary>
        /// メッセージ送信失敗時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tuner_OnMessageFailed(object sender, MessageFailedEventArgs e)
        {
            // The flag makes the failure handling run once even if several sends fail.
            if (!errDisconnectFlg)
            {
                errDisconnectFlg = true;

                rcvScanTimer.Stop();

                // Invoke waits for the UI thread to disable the form before the teardown below.
                this.Invoke(new Action(() =>
                    this.Enabled = false
                ));

                if (IsScanStarted)
                {
                    IsScanStarted = false;

                    ScanStartStop.BeginInvoke(new Action(() => ScanStartStop.Text = "開始"));
                }
                ScanStartStop.BeginInvoke(new Action(() => ScanStartStop.Enabled = false));

                SetTunerUnitsSettings.BeginInvoke(new Action(() => SetTunerUnitsSettings.Enabled = false));

                if (tuner != null)
                {
                    tuner.MessageReceived -= new EventHandler<MessageReceivedEventArgs>(tuner_OnMessageReceived);
                    tuner.MessageFailed -= new EventHandler<MessageFailedEventArgs>(tuner_OnMessageFailed);
                }
                SetTunerUnitsSettings.BeginInvoke(new Action(() => SetTunerUnitsSettings.Enabled = false));
                // tuner is nulled here, so FormClosing and WndProc skip it. FormClosing still
                // returns Abort because errDisconnectFlg is set.
                if (tuner != null)
                    tuner.Close();
                tuner = null;


                this.BeginInvoke(new Action(() =>
                    MessageBox.Show("メッセージの通信に失敗しました。切断します。",
                        "メッセージ送受信失敗",
                        MessageBoxButtons.OK)
                ));

                // Invoke can return before the message box posted above is closed, so the form may
                // be re-enabled while the box is still showing.
                this.Invoke(new Action(() => this.Enabled = true));
            }
        }

        /// <summary>
        /// メッセージ受信時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tuner_OnMessageReceived(object sender, MessageReceivedEventArgs e)
        {
            // Any reply stops the timeout. It is restarted only while a scan is running, so
            // replies arriving while idle end the wait.
            rcvScanTimer.Stop();

            // The first byte picks the reply type: 0x40 for scan notices and 0x41 for a completed
            // channel set. Other values are ignored.
            switch (e.ReceivedData[0])
            {
                case 0x40:
                    //チャンネルスキャン通知
                    DrawGraph1(e.ReceivedData);
                    break;
                case 0x41:
                    //チャンネル設定
                    rcvSetFrequency(e.ReceivedData);
                    break;
            }

            if (IsScanStarted)
            {
                rcvScanTimer.Start();
            }
        }

        /// <summary>
        /// チャンネルスキャン通知のハンドリングとグラフの更新処理
        /// </summary>
        /// <param name="receivedData"></param>
        private void DrawGraph1(byte[] receivedData)
        {
            // Byte 2 is the notice kind. For a result (0x01), byte 3 is the group code, byte 4 the
            // channel and byte 5 the level.
            if (receivedData.Length >= 4)
            {
                if (receivedData[2] == 0x01)
                {
                    //結果
                    chart.BeginInvoke(new Action(delegate()
                    {
                        //チャンネルナンバーがX軸に一致しているものを消去
                        if(Is10chMode && ((receivedData[3] == 0x0B) || (receivedData[3] == 0x0D) || (receivedData[3] == 0x0F)))
                        {
                            // Moves second-pair channels onto X 6–10. A 0x0D reply for channel 2
                            // is drawn at X 7, labelled "D2". The array itself is changed, so byte
                            // 4 holds the X position from here on.
                            receivedData[4] += 5;
                        }
                        else if(Is3Grp)
                        {
                            if ((receivedData[3] == 0x0D) || (receivedData[3] == 0x0C))
                            {
                                // In three-group views the middle block (0x0C or 0x0D) moves by 5
                                // and the last block (0x0E or 0x0F) by 10. A 0x0E reply for
                                // channel 3 lands at X 13 ("E3").
                                receivedData[4] += 5;
                            }
                            else if ((receivedData[3] == 0x0E) || (receivedData[3] == 0x0F))
                            {
                                receivedData[4] += 10;
                            }
                        }

                        // Collects the indices of earlier blue points at this X and takes the
                        // highest of their levels, as an int, for the peak-hold check. No match
                        // leaves max at 0.
                        var beforepeak = chart.Series[graph1].Points
                            .Select((item, index) => new { Index = index, Value = item })
                            .Where(item => item.Value.XValue == receivedData[4])
                            .Select(item => item.Index)
                            .ToArray();

                        var max = 0;
                        foreach (var index in beforepeak)
                        {
                            max = Math.Max(max, (int)chart.Series[graph1].Points[index].YValues[0]);
                        }

                        if (2 <= chart.Series[NowGraph].Points.Count)
                        {
                            // Index 0 is the dummy, so removing index 1 drops the previous red
                            // bar. The red series then holds only the newest reading.
                            chart.Series[NowGraph].Points.RemoveAt(1);
                        }
                        byte updateValue = receivedData[5];
                        //レンジ外設定
                        if (updateValue < 0x15)
                        {
                            // The clamp applies only to the red bar. The blue bar and the peak
                            // comparison use the raw byte 5.
                            updateValue = 0x15;
                        }
                        chart.Series[NowGraph].Points.AddXY(receivedData[4], updateValue);
                        //更新されたものを表示
                        if (SettingPeakHold.Checked && max > receivedData[5])
                        {
                            // With peak hold on, a lower reading leaves the earlier blue bar in
                            // place and skips the redraw. With 45 stored and 40 received, 45
                            // stays.
                            return;
                        }

                        if (beforepeak.Length > 0)
                        {
                            for (int x = 0; x < beforepeak.Length; x++)
                            {
                                // Removes the earlier blue bar or bars at this X so the new level
                                // replaces them. Normally there is at most one, because each
                                // update removes the previous one.
                                chart.Series[graph1].Points.RemoveAt(beforepeak[x]);
                            }
                        }
                        chart.Series[graph1].Points.AddXY(receivedData[4], receivedData[5]);

                        chart.Refresh();
                    }));
                }
                else if (receivedData[2] == 0x02)
                {
                    //コネクト切断
                    errDisconnectFlg = true;
                    // Byte 2 = 0x02 is handled like a send failure, except that the tuner is not
                    // closed or nulled here. FormClosing closes it because errDisconnectFlg is
                    // set.
                    this.BeginInvoke(new Action(() => this.Enabled = false));
                    if (IsScanStarted)
                    {
                        IsScanStarted = false;
                        ScanStartStop.BeginInvoke(new Action(() => ScanStartStop.Text = "開始"));
                        ScanStartStop.BeginInvoke(new Action(() => ScanStartStop.Enabled = false));
                    }

                    SetTunerUnitsSettings.BeginInvoke(new Action(() => SetTunerUnitsSettings.Enabled = false));

                    tuner.MessageReceived -= new EventHandler<MessageReceivedEventArgs>(tuner_OnMessageReceived);
                    tuner.MessageFailed -= new EventHandler<MessageFailedEventArgs>(tuner_OnMessageFailed);

                    // 切断
                    this.BeginInvoke(new Action(() =>
                        MessageBox.Show("メッセージの通信に失敗しました。切断します。",
                            "メッセージ送受信失敗",
                            MessageBoxButtons.OK)
                    ));

                    this.BeginInvoke(new Action(() => this.Enabled = true));

                }
            }
        }

        /// <summary>
        /// チャンネル設定通知の対処
        /// </summary>
        /// <param name="receivedData"></param>
        private void rcvSetFrequency(byte[] receivedData)
        {
            // Re-enables the set button that SetChannelButon_Click disabled, once the 0x41 reply
            // confirms the command.
            SetChannelButon.BeginInvoke(new Action(() => SetChannelButon.Enabled = true));
        }

        /// <summary>
        /// チャンネル指定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetChannelButon_Click(object sender, EventArgs e)
        {
            // An empty box means no marker has been placed since the last group change, which
            // clears it.
            if (SelectedChannel.Text == "")
            {
                MessageBox.Show("チャンネルを指定してください。", "設定エラー");
                return;
            }
            SetChannelButon.Enabled = false;

            byte unit;

            // Maps the item text back to a unit number, because item positions shift when some
            // unit bits are missing from the mask.
            switch (TunerUnits.Items[TunerUnits.SelectedIndex].ToString())
            {
                case "ユニット1": unit = 0x01; break;
                case "ユニット2": unit = 0x02; break;
                case "ユニット3": unit = 0x03; break;
                case "ユニット4": unit = 0x04; break;
                default: unit = 0x01; break;   //通常起こりえない
            }

            int group, channel;

            //受信CH設定
            if ((Is10chMode && IsDigitalOnly) || Is3Grp)
            {
                // In paired or three-group views the label is a letter and a digit: "C4" gives
                // group 0x0C and channel 4, the single-letter group code.
                var sGrp = new string(SelectedChannel.Text[0], 1);
                var sChannel = new string(SelectedChannel.Text[1], 1);

                group = Convert.ToInt32(sGrp, 16);
                channel = Convert.ToInt32(sChannel, 10);
            }
            else
            {
                // Otherwise the group comes from the combo and the whole label is the channel:
                // group "3" with label "12" gives group 3 and channel 12.
                group = Convert.ToInt32((string)SettingGroup.Items[SettingGroup.SelectedIndex], 16);
                channel = Convert.ToInt32(SelectedChannel.Text, 10);
            }

            //設定
            byte[] sendData = { 0x41, unit, (byte)group, (byte)channel };
            // The button stays disabled until a 0x41 reply reaches rcvSetFrequency.
            tuner.SendCommand(sendData);
        }

        /// <summary>
        /// グラフ操作クリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SettingMarkerBack_Click(object sender, EventArgs e)
        {
            // Moves the marker one channel left. If it leaves the range 1 to Maximum−1, or is NaN
            // because no position was ever set, it is placed on channel 1.
            chart.ChartAreas[0].CursorX.Position -= 1;
            if (!IsRightPosition(chart.ChartAreas[0].CursorX.Position))
                chart.ChartAreas[0].CursorX.Position = chart.ChartAreas[0].AxisX.Minimum + 1;

            DisplayCursorValue(chart.ChartAreas[0].CursorX.Position);
        }

        private void SettingMarkerForward_Click(object sender, EventArgs e)
        {
            // Moves one channel right. With a 10ch maximum of 11, moving from 10 gives 11, which
            // is rejected and reset to 10. An unset (NaN) marker jumps to the last channel.
            chart.ChartAreas[0].CursorX.Position += 1;
            if (!IsRightPosition(chart.ChartAreas[0].CursorX.Position))
                chart.ChartAreas[0].CursorX.Position = chart.ChartAreas[0].AxisX.Maximum - 1;

            DisplayCursorValue(chart.ChartAreas[0].CursorX.Position);
        }

        /// <summary>
        /// Pulls a marker that sits at or beyond either end of the axis back to the nearest
        /// channel, 1 or Maximum−1. A NaN position fails both comparisons and is left unchanged.
        /// </summary>
        private void chart_MouseDown(object sender, MouseEventArgs e)
        {
            if ((chart.ChartAreas[0].CursorX.Position) >= chart.ChartAreas[0].AxisX.Maximum)
            {
                chart.ChartAreas[0].CursorX.Position = chart.ChartAreas[0].AxisX.Maximum - 1;
            }
            else
            {
                if ((chart.ChartAreas[0].CursorX.Position) <= chart.ChartAreas[0].AxisX.Minimum)
                    chart.ChartAreas[0].CursorX.Position = chart.ChartAreas[0].AxisX.Minimum + 1;
            }

        }

        private void chart_MouseClick(object sender, MouseEventArgs e)
        {
            // Shows the channel and level under the marker after the click has moved it.
            DisplayCursorValue(chart.ChartAreas[0].CursorX.Position);
        }

        private void DisplayCursorValue(double index)
        {
            // Truncates the marker to a slot index. Slot 0 and anything past ChartLabel's end are
            // ignored, so the boxes keep their old text.
            int i = (int)index;
            if ((0 < i) && (i < ChartLabel.Count()))
            {
                SelectedChannel.Text = ChartLabel[i];
                // The level shown is the blue series value, the peak or latest reading, not the
                // red current bar.
                string graphValue = getGraphValue(graph1, index).ToString();
                SignalLevel.Text = graphValue;
            }
        }

        /// <summary>
        /// Returns the first point in the series whose X equals the ChartArea1 marker exactly, or 0
        /// when no bar has been drawn there yet.
        /// </summary>
        private double getGraphValue(String graph, double index)
        {
            foreach (var point in chart.Series[graph].Points)
            {
                if (point.XValue == chart.ChartAreas[0].CursorX.Position)
                {
                    if (point.YValues != null)
                        return point.YValues[0];
                }
            }

            return 0;
        }

        /// <summary>
        /// Valid positions lie strictly inside the axis, so both 0 and Maximum are rejected. NaN
        /// fails the first comparisons without being caught by them and is rejected by the second
        /// check.
        /// </summary>
        private bool IsRightPosition(double position)
        {
            if ((position <= chart.ChartAreas[0].AxisX.Minimum) || (position >= chart.ChartAreas[0].AxisX.Maximum))
                return false;

            if ((Double.IsNaN(position)) || Double.IsInfinity(position))
                return false;

            return true;
        }

        /// <summary>
        /// グループ選択のコンボボックス値が変更された時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SettingGroup_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Works out the new group code from the selected text. Is3Grp is reset first, so only
            // "A D E" or "B C F" turn it on.
            int tempGroup = CurrentGroup;
            Is3Grp = false;

            if (IsDigitalOnly && Is10chMode)
            {
                switch ((string)SettingGroup.Items[SettingGroup.SelectedIndex])
                {
                    // Pair names map to the codes that ChangeChartXAxis and the scan request use.
                    case "A B": tempGroup = 7; break;
                    case "C D": tempGroup = 8; break;
                    case "E F": tempGroup = 9; break;
                }
            }
            else
            {
                if ((string)SettingGroup.Items[SettingGroup.SelectedIndex] == "A D E")
                {
                    tempGroup = 0x10;
                    Is3Grp = true;
                }
                else if ((string)SettingGroup.Items[SettingGroup.SelectedIndex] == "B C F")
                {
                    tempGroup = 0x11;
                    Is3Grp = true;
                }
                else
                {
                    // Single letters and digits parse as hex: "C" gives 12 and "4" gives 4.
                    tempGroup = Convert.ToInt32((string)SettingGroup.Items[SettingGroup.SelectedIndex], 16);
                }
            }

            //グループが変更される場合のみ、ChartAreaを初期化する。
            if (tempGroup != CurrentGroup)
            {
                // Points are cleared only when the group actually changes, so choosing the same
                // group again keeps the plotted levels.
                chart.Series[graph1].Points.Clear();
                chart.Series[NowGraph].Points.Clear();
            }

            SelectedChannel.Text = "";
            // CurrentGroup must be updated before ChangeChartXAxis, which builds the labels from
            // it.
            CurrentGroup = tempGroup;
            chart.Series[graph1].LegendText = "グループ" + CurrentGroup.ToString("X");

            //ChartのX軸の最大値を変える
            ChangeChartXAxis();

            //ダミー値追加
            chart.Series[graph1].Points.AddXY(-1, -1);
            // The dummy is added back after the clear so index 0 again holds (-1,-1), as
            // DrawGraph1 and ScanStartStop_Click expect.
            chart.Series[NowGraph].Points.AddXY(-1, -1);

            //チャート描写
            chart.Refresh();
        }

        /// <summary>
        /// ウインドウの新しいメッセージを処理します。
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Only device-change messages are intercepted, and every message still goes to
            // base.WndProc.
            switch (m.Msg)
            {
                case WM_DEVICECHANGE:
                    // Device changes are passed to the tuner only while the link is considered
                    // live and the connection object still exists.
                    if ((!errDisconnectFlg) && (tuner != null))
                        tuner.deviceChange();
                    break;
            }
            base.WndProc(ref m);
        }


        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is created only when the designer adds container-owned components, so it
            // can be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
