/*
 * Runs a spectrum scan over 176 slots spaced 25 kHz apart, from 805.750 to 810.125 MHz, through a
 * PCInterface connection; it draws the levels it receives, can append them to a CSV log, and can
 * reopen such logs for review. startButton_Click sends the scan command and starts a stopwatch and
 * a 5-second watchdog timer. Each reply reaches tuner_OnMessageReceived, which passes 4-byte level
 * packets to drawChart; drawChart updates the chart, the per-slot arrays and three parallel sample
 * lists on the UI thread. A run ends on the stop button, at the one-hour or eight-hour limit, on a
 * watchdog timeout or on a communication failure, and the last two detach the handlers for good.
 * The same arrays and lists feed a frequency-level bar view, built from three overlaid chart
 * areas, and a time-level line for one selected slot, paged by hour or zoomed to 10-minute
 * windows.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Timers;
using System.Media;
using System.IO;
using System.Threading;

using PCIF;
using PCIF.Utils;

namespace PW11G
{
    /// <summary>
    /// All state lives in this one form: the connection, the scan bounds, the level arrays and the
    /// sample lists are shared by the handlers below, so which handler last wrote a field often
    /// decides what the next one shows.
    /// </summary>
    public class SpectScanWindow : Form
    {
        /// <summary>
        /// Handled in WndProc, which passes it on to the connection before the base handler runs.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219; //デバイス変更の検知コード

        //接続ユニット
        private PCIF.PCInterface pcCom;
        /// <summary>
        /// Zero means no unit is connected: the constructor then attaches no handlers and disables
        /// the scan controls, and FormClosing and the failure handler skip detaching.
        /// </summary>
        private byte unitInfo;

        //スペクトラムスキャン
        private int startFreqValue;
        /// <summary>
        /// Both scan bounds are in kHz and stay between minFreq and maxFreq on the current step
        /// grid; they are shown as MHz text such as 805.750. startButton_Click refuses to start
        /// when the end lies below the start.
        /// </summary>
        private int endFreqValue;
        /// <summary>
        /// Per-slot levels indexed by (frequency - minFreq) / 25, 176 entries each. During a scan
        /// rcvLevelNow holds the latest clamped level and rcvLevelMax the peak, updated only with
        /// peak hold on. After a log loads, rcvLevelMax and rcvLevelMin hold each slot's range, and
        /// 0 means no sample.
        /// </summary>
        private int[] rcvLevelMax;
        private int[] rcvLevelNow;
        private int[] rcvLevelMin;
        
        /// <summary>
        /// The limits lie 4375 kHz apart, giving 4375 / 25 + 1 = 176 slots; 4375 / 125 = 35, so
        /// both ends also sit on the 125 kHz grid. The top slot index, 175, fits in the single byte
        /// the scan command sends for it.
        /// </summary>
        private const int maxFreq = 810125;
        private const int minFreq = 805750;
        /// <summary>
        /// Zoom states of the time view: DISP_60MIN pages by hour through logHourDisp, and
        /// DISP_10MIN pages by 10-minute windows through disp10MinPosi.
        /// </summary>
        private const int DISP_60MIN = 0;
        private const int DISP_10MIN = 1;
        private int dispTimeMode;

        /// <summary>
        /// Frequency in kHz of the slot selected for the readout; the time view plots only this
        /// slot. It is reset to the scan start when a scan starts and to minFreq when a log opens.
        /// </summary>
        private int dispLevelFreq;
        /// <summary>
        /// Index into the sample lists of the sample shown in the time view, or -1 while none is
        /// chosen; drawTimeLog picks one only when it finds -1 here.
        /// </summary>
        private int dispLevelTime;

        //データ受信
        private bool startFlg;
        /// <summary>
        /// Set once a timeout or a failure has detached the handlers. It keeps the failure handler
        /// from running twice, makes FormClosing skip detaching again, and turns the dialog result
        /// into Abort.
        /// </summary>
        private bool errDisconnectFlg;

        //ログ
        private string filePath;
        /// <summary>
        /// A writer is created for each log line and closed right after it, so the file is not held
        /// open between samples.
        /// </summary>
        private StreamWriter swriter;
        /// <summary>
        /// Measures run time. It is reset and started for each scan, paused while a reply is
        /// handled and resumed afterwards, and drawChart turns its milliseconds into the tenths of
        /// a second stored with each sample.
        /// </summary>
        private Stopwatch sw;
        /// <summary>
        /// Raw text lines of a loaded log, header excluded; drawLog expects each one as
        /// time,slot,level.
        /// </summary>
        private ArrayList logArray;
        /// <summary>
        /// Sent as the last byte of the scan command, and used by modeButton1_CheckedChanged to
        /// redraw every fifth slot or every slot.
        /// </summary>
        private byte exeStepMode; //0:125kHzStep 1:25kHzStep

        /// <summary>
        /// Index of the last hour page holding data: time in tenths / 36000, capped at 7. Example:
        /// a last sample at 95000 tenths (about 2 h 38 min) gives 2, so pages 0 to 2 exist.
        /// </summary>
        private int logHourCount;
        /// <summary>
        /// Hour page shown in the 60-minute view; the 10-minute paging keeps it at disp10MinPosi /
        /// 60 so that zooming out returns to the matching hour.
        /// </summary>
        private int logHourDisp;
        /// <summary>
        /// Start minute of the window shown in the 10-minute view, always a multiple of 10.
        /// </summary>
        private int disp10MinPosi;

        //グラフ表示状態
        private int lastStepMode; //0:25kHzstep 1:125kHzStep
        /// <summary>
        /// True when the current scan writes a log. Without a log, drawChart drops packets once the
        /// stopwatch's hours component reads 1.
        /// </summary>
        private bool logSaveStatus;

        //データ受信タイマー
        private System.Timers.Timer rcvTimer;

        //時間軸リスト
        private List<int> listTime;
        /// <summary>
        /// Parallel lists with one entry per sample in arrival order: listTime in tenths of a
        /// second since the start, listFreq the slot index, listLevel the clamped level. The time
        /// view, the click search and the cursor buttons all walk them by one shared index, so they
        /// must grow and be cleared together.
        /// </summary>
        private List<int> listFreq;
        private List<int> listLevel;

        //ログの読み込み表示
        private bool readLogComp;

        //グラフ表示名
        private readonly string nowGraph = "現在値";
        /// <summary>
        /// These names are both the keys used to look series up and the legend text, so a series
        /// can only be reached after changeChart has added it under its name.
        /// </summary>
        private readonly string maxGraph = "最大値";
        /// <summary>
        /// oneGraph marks the slot of the most recent packet in red and is hidden from the legend.
        /// </summary>
        private readonly string oneGraph = "受信時";
        private readonly string minGraph = "最小値";
        private readonly string lvGraph = "受信レベル";

        //ログファイル・表示用
        private readonly string csvHead = "#DALVITRO WT-1000D SPECTRAM SCAN";
        /// <summary>
        /// Window title; when a log is opened, its file name is added after a dash.
        /// </summary>
        private readonly string spectTitle = "スペクトラムスキャン";
        /// <summary>
        /// Slot index of the previous packet, or -1 before the first one; drawChart tries to remove
        /// the old red marker only once this is set.
        /// </summary>
        private int lastRcvFreq = -1;

        //画面部品
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The chart has three chart areas at the same position (see InitializeComponent). The
        /// second and third have transparent backgrounds, grids and labels, so their series overlay
        /// the first area's.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chartSpect;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Button startBefore;
        private System.Windows.Forms.Button startEnd;
        private System.Windows.Forms.Button startAfter;
        private System.Windows.Forms.Button startBigin;
        private System.Windows.Forms.TextBox startFreq;
        private System.Windows.Forms.TextBox endFreq;
        private System.Windows.Forms.Button endBigin;
        private System.Windows.Forms.Button endAfter;
        private System.Windows.Forms.Button endEnd;
        private System.Windows.Forms.Button endBefore;
        private System.Windows.Forms.Label startFreqLabel;
        private System.Windows.Forms.Label endFreqLabel;
        private System.Windows.Forms.GroupBox freqStep;
        private System.Windows.Forms.RadioButton stepButton2;
        private System.Windows.Forms.RadioButton stepButton1;
        private System.Windows.Forms.CheckBox checkPeak;
        private System.Windows.Forms.GroupBox displayType;
        private System.Windows.Forms.RadioButton modeButton2;
        private System.Windows.Forms.RadioButton modeButton1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelGraphEdit;
        private System.Windows.Forms.Label labelGraphType;
        private System.Windows.Forms.TextBox rcvLevelText;
        private System.Windows.Forms.Label labelNowLevel;
        private System.Windows.Forms.Button viewLevelFor;
        private System.Windows.Forms.TextBox selectGraph;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button viewLevelBack;
        private System.Windows.Forms.CheckBox checkLog;
        private System.Windows.Forms.Button openLog;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button nextPage;
        private System.Windows.Forms.Button backPage;
        private System.Windows.Forms.Button btnZoonOut;
        private System.Windows.Forms.Button btnZoomIn;
        private System.Windows.Forms.Label labelFreq;

        /// <summary>
        /// A connectUnit of 0 opens the window for log viewing only: no handlers are attached and
        /// the scan controls are disabled. The watchdog timer is created here but first started by
        /// startButton_Click.
        /// </summary>
        public SpectScanWindow(PCInterface currenetTuner, byte connectUnit)
        {
            InitializeComponent();
            pcCom = currenetTuner;
            if (connectUnit != 0)
            {
                // These handlers change controls only through BeginInvoke, so they can run on a
                // thread other than the UI thread.
                pcCom.MessageReceived += new EventHandler<MessageReceivedEventArgs>(tuner_OnMessageReceived);
                pcCom.MessageFailed += new EventHandler<MessageFailedEventArgs>(tuner_OnMessageFailed);
            }
            unitInfo = connectUnit;
            startFreqValue = minFreq;
            // Formats kHz as MHz with three decimals: 805750 splits into 805 and 750, shown as
            // 805.750, and the D3 padding turns 806000 into 806.000.
            startFreq.Text = (startFreqValue / 1000).ToString("D") + "." + (startFreqValue % 1000).ToString("D3");
            endFreqValue = maxFreq;
            endFreq.Text = (endFreqValue / 1000).ToString("D") + "." + (endFreqValue % 1000).ToString("D3");
            selectGraph.Text = startFreq.Text;
            rcvLevelText.Text = "0";

            // With no unit every scan control is locked; the log button stays usable.
            if (connectUnit == 0)
            {
                startButton.Enabled = false;
                checkLog.Enabled = false;
                stepButton1.Enabled = false;
                stepButton2.Enabled = false;
                checkPeak.Enabled = false;
                startAfter.Enabled = false;
                startBefore.Enabled = false;
                startBigin.Enabled = false;
                startEnd.Enabled = false;
                endAfter.Enabled = false;
                endBefore.Enabled = false;
                endBigin.Enabled = false;
                endEnd.Enabled = false;
                startFreq.Enabled = false;
                endFreq.Enabled = false;
            }

            // 176 slots each; Array.Clear in startButton_Click and the loops in drawLog and
            // modeButton1_CheckedChanged use the same count.
            rcvLevelNow = new int[(maxFreq - minFreq) / 25 + 1];
            rcvLevelMax = new int[(maxFreq - minFreq) / 25 + 1];
            rcvLevelMin = new int[(maxFreq - minFreq) / 25 + 1];

            dispLevelFreq = minFreq;
            dispLevelTime = 0;

            sw = new Stopwatch();
            logArray = new ArrayList();

            // The lists must exist before the radio buttons are set below. Checking modeButton1
            // raises modeButton1_CheckedChanged, which reads listFreq.Count and returns because it
            // is 0. Checking stepButton1 raises stepButton1_CheckedChanged, which leaves both
            // bounds unchanged because minFreq and maxFreq lie on the 125 kHz grid.
            listTime = new List<int>();
            listFreq = new List<int>();
            listLevel = new List<int>();

            //表示状態
            stepButton1.Checked = true;
            stepButton2.Checked = false;
            modeButton1.Checked = true;
            modeButton2.Checked = false;
            // The view buttons are enabled later, when a scan stops or times out or a log is
            // opened.
            modeButton1.Enabled = false;
            modeButton2.Enabled = false;

            // Only the first area is black; the two overlay areas stay transparent so it shows
            // through them.
            chartSpect.ChartAreas[0].BackColor = Color.Black;
            chartSpect.ChartAreas[1].BackColor = Color.Transparent;
            chartSpect.ChartAreas[2].BackColor = Color.Transparent;

            changeChart();

            //5秒タイマー設定
            rcvTimer = new System.Timers.Timer(5000);
            // The 5-second watchdog: every reply restarts it, so it fires only when no reply
            // arrives for 5 s during a run. As a System.Timers.Timer with no synchronizing object,
            // it raises Elapsed on a thread-pool thread.
            rcvTimer.Elapsed += new ElapsedEventHandler(rcvTimer_Elapsed);
        }

        /// <summary>
        /// Ends the run when the watchdog fires. The form is disabled around the message box,
        /// errDisconnectFlg is set and the handlers are detached, so this window receives nothing
        /// more. The start button stays disabled, leaving only log viewing and the view buttons.
        /// </summary>
        private void rcvTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            rcvTimer.Stop();

            sw.Stop();
            
            this.BeginInvoke(new Action(() =>
            {
                this.Enabled = false;
            }));

            this.BeginInvoke(new Action(() =>
            {
                MessageBox.Show("受信がタイムアウトしました。", "タイムアウト", MessageBoxButtons.OK);
            }));

            // The flags are set directly from the timer thread; only control changes are queued to
            // the UI thread.
            errDisconnectFlg = true;

            this.BeginInvoke(new Action(() =>
            {
                this.Enabled = true;
            }));

            //状態を戻す
            startFlg = false;
            startButton.BeginInvoke(new Action(() =>
            {
                startButton.Text = "開始";
            }));
            startButton.BeginInvoke(new Action(() =>
            {
                startButton.Enabled = false;
            }));
            modeButton1.BeginInvoke(new Action(() =>
            {
                modeButton1.Enabled = true;
            }));
            modeButton2.BeginInvoke(new Action(() =>
            {
                modeButton2.Enabled = true;
            }));
            openLog.BeginInvoke(new Action(() =>
            {
                openLog.Enabled = true;
            }));

            // Nothing in this window attaches these handlers again.
            pcCom.MessageReceived -= tuner_OnMessageReceived;
            pcCom.MessageFailed -= tuner_OnMessageFailed;
        }

        //グラフ表示状態切替（周波数スキャン⇔時間軸）
        private void changeChart()
        {
            //系列を綺麗にする
            chartSpect.Series.Clear();
            //系列の作成
            if (modeButton1.Checked)
            {
                //周波数-レベル
                if (readLogComp == false)
                {
                    //通常実行時
                    chartSpect.Series.Add(maxGraph);
                    chartSpect.Series.Add(nowGraph);
                    chartSpect.Series.Add(oneGraph);

                    // Each live series sits in its own overlaid area: maxGraph in the first,
                    // nowGraph in the second and oneGraph in the third. The three columns for one
                    // frequency therefore occupy the same place on screen.
                    chartSpect.Series[maxGraph].ChartArea = "ChartArea1";
                    chartSpect.Series[nowGraph].ChartArea = "ChartArea2";
                    chartSpect.Series[oneGraph].ChartArea = "ChartArea3";

                    chartSpect.Series[oneGraph].IsVisibleInLegend = false;

                    chartSpect.Series[nowGraph].ChartType = SeriesChartType.Column;
                    chartSpect.Series[maxGraph].ChartType = SeriesChartType.Column;
                    chartSpect.Series[oneGraph].ChartType = SeriesChartType.Column;

                    chartSpect.Series[nowGraph].SetCustomProperty("PixelPointWidth", "3");
                    chartSpect.Series[oneGraph].SetCustomProperty("PixelPointWidth", "3");
                    chartSpect.Series[maxGraph].SetCustomProperty("PixelPointWidth", "3");

                    chartSpect.Series[nowGraph].Color = Color.LightGreen;
                    chartSpect.Series[maxGraph].Color = Color.FromArgb(147, 147, 0);
                    chartSpect.Series[oneGraph].Color = Color.Red;

                    // Each series starts with a dummy point at (0, 0), outside the 805 to 811 MHz
                    // axis. drawChart relies on this when it removes the red marker at index 1,
                    // leaving this point at index 0.
                    chartSpect.Series[oneGraph].Points.AddXY(0, 0);
                    chartSpect.Series[nowGraph].Points.AddXY(0, 0);
                    chartSpect.Series[maxGraph].Points.AddXY(0, 0);

                }
                else
                {
                    //ログ確認時
                    chartSpect.Series.Add(maxGraph);
                    // A loaded log shows only each slot's range: maxGraph in the first area with
                    // minGraph overlaid in the second. drawLog fills both after calling this
                    // method.
                    chartSpect.Series.Add(minGraph);

                    chartSpect.Series[minGraph].ChartArea = "ChartArea2";
                    chartSpect.Series[maxGraph].ChartArea = "ChartArea1";

                    chartSpect.Series[minGraph].ChartType = SeriesChartType.Column;
                    chartSpect.Series[maxGraph].ChartType = SeriesChartType.Column;

                    chartSpect.Series[minGraph].SetCustomProperty("PixelPointWidth", "3");
                    chartSpect.Series[maxGraph].SetCustomProperty("PixelPointWidth", "3");

                    // minGraph gets a dummy point at (-1, -1), outside both axis ranges; maxGraph
                    // gets none.
                    chartSpect.Series[minGraph].Points.AddXY(-1, -1);

                    chartSpect.Series[minGraph].Color = Color.DarkOrange;
                    chartSpect.Series[maxGraph].Color = Color.Yellow;
                }

                //メイングラフ
                chartSpect.ChartAreas[0].AxisY.Minimum = 20;
                // Levels run from 20 to 70, the same range drawChart clamps readings to. The X
                // axis spans 805 to 811 MHz, so the whole 805.750 to 810.125 band fits.
                chartSpect.ChartAreas[0].AxisY.Maximum = 70;
                chartSpect.ChartAreas[0].AxisY.Interval = 10;
                chartSpect.ChartAreas[0].AxisY.MajorGrid.Interval = 10;
                chartSpect.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.DarkGreen;
                chartSpect.ChartAreas[0].AxisY.Title = "受信信号レベル";
                chartSpect.ChartAreas[0].AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Stacked;

                chartSpect.ChartAreas[0].AxisX.Minimum = 805;
                chartSpect.ChartAreas[0].AxisX.Maximum = 811;
                chartSpect.ChartAreas[0].AxisX.Interval = 1;
                chartSpect.ChartAreas[0].AxisX.MajorGrid.Interval = 1;
                chartSpect.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.DarkGreen;
                chartSpect.ChartAreas[0].AxisX.Title = "周波数[MHz]";


                //上側グラフ
                chartSpect.ChartAreas[1].AxisY.Minimum = 20;
                // The overlay areas repeat the main area's axis ranges exactly; with different
                // ranges their columns would land at other positions than the main area's.
                chartSpect.ChartAreas[1].AxisY.Maximum = 70;
                chartSpect.ChartAreas[1].AxisY.Interval = 10;
                chartSpect.ChartAreas[1].AxisY.MajorGrid.Interval = 10;
                chartSpect.ChartAreas[1].AxisY.MajorGrid.LineColor = Color.Transparent;
                chartSpect.ChartAreas[1].AxisY.Title = "受信信号レベル";
                chartSpect.ChartAreas[1].AxisY.TitleForeColor = Color.Transparent;
                chartSpect.ChartAreas[1].AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Stacked;

                chartSpect.ChartAreas[1].AxisX.Minimum = 805;
                chartSpect.ChartAreas[1].AxisX.Maximum = 811;
                chartSpect.ChartAreas[1].AxisX.Interval = 1;
                chartSpect.ChartAreas[1].AxisX.MinorGrid.Enabled = false;
                chartSpect.ChartAreas[1].AxisX.MajorGrid.LineColor = Color.Transparent;
                chartSpect.ChartAreas[1].AxisX.Title = "　";
                //下側グラフ
                chartSpect.ChartAreas[2].AxisY.Minimum = 20;
                chartSpect.ChartAreas[2].AxisY.Maximum = 70;
                chartSpect.ChartAreas[2].AxisY.Interval = 10;
                chartSpect.ChartAreas[2].AxisY.MajorGrid.Interval = 10;
                chartSpect.ChartAreas[2].AxisY.MajorGrid.LineColor = Color.Transparent;
                chartSpect.ChartAreas[2].AxisY.Title = "受信信号レベル";
                chartSpect.ChartAreas[2].AxisY.TitleForeColor = Color.Transparent;
                chartSpect.ChartAreas[2].AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Stacked;

                chartSpect.ChartAreas[2].AxisX.Minimum = 805;
                chartSpect.ChartAreas[2].AxisX.Maximum = 811;
                chartSpect.ChartAreas[2].AxisX.Interval = 1;
                chartSpect.ChartAreas[2].AxisX.MinorGrid.Enabled = false;
                chartSpect.ChartAreas[2].AxisX.MajorGrid.LineColor = Color.Transparent;
                chartSpect.ChartAreas[2].AxisX.Title = "　";

                //共通設定
                chartSpect.ChartAreas[2].AxisY.LabelStyle.ForeColor = Color.Transparent;
                // Labels and titles of the overlays are made transparent rather than removed, so
                // each overlay keeps the same margins as the main area and its plot lines up with
                // it.
                chartSpect.ChartAreas[1].AxisY.LabelStyle.ForeColor = Color.Transparent;

                chartSpect.ChartAreas[2].AxisX.LabelStyle.ForeColor = Color.Transparent;
                chartSpect.ChartAreas[1].AxisX.LabelStyle.ForeColor = Color.Transparent;

                // Mouse cursor selection is off; chartSpect_MouseClick converts the clicked pixel
                // into axis values itself.
                chartSpect.ChartAreas[0].CursorX.IsUserEnabled = false;
                chartSpect.ChartAreas[0].AxisX.ScaleView.Position = 805;
                chartSpect.ChartAreas[0].AxisX.ScaleView.Size = 6;

                labelGraphEdit.Text = "周波数";

                // All three areas get the same width so they stay aligned. drawTimeLog later
                // switches between 80 and 80.5 and compares against the width set here.
                chartSpect.ChartAreas[0].Position.Width = 80.5f;
                chartSpect.ChartAreas[1].Position.Width = 80.5f;
                chartSpect.ChartAreas[2].Position.Width = 80.5f;

            }
            else
            {
                //時間-レベル
                chartSpect.Series.Add(lvGraph);

                chartSpect.Series[lvGraph].ChartType = SeriesChartType.Line;
                chartSpect.Series[lvGraph].Color = Color.NavajoWhite;

                // The dummy point at (-1, -1) lies outside both axes; drawTimeLog clears all
                // points before plotting.
                chartSpect.Series[lvGraph].Points.AddXY(-1, -1);

                chartSpect.ChartAreas[0].AxisY.Minimum = 20;
                chartSpect.ChartAreas[0].AxisY.Maximum = 70;
                chartSpect.ChartAreas[0].AxisY.Interval = 10;
                chartSpect.ChartAreas[0].AxisY.MajorGrid.Interval = 10;
                chartSpect.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.DarkGreen;
                chartSpect.ChartAreas[0].AxisY.Title = "受信信号レベル";
                chartSpect.ChartAreas[0].AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Stacked;


                // The time axis is in minutes, one 60-minute page wide; sample times in tenths of
                // a second are divided by 600 to land on it.
                chartSpect.ChartAreas[0].AxisX.Minimum = 0;
                chartSpect.ChartAreas[0].AxisX.Minimum = 0;
                chartSpect.ChartAreas[0].AxisX.Maximum = 60;
                chartSpect.ChartAreas[0].AxisX.Interval = 10;
                chartSpect.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
                chartSpect.ChartAreas[0].AxisX.MajorGrid.Interval = 10;
                chartSpect.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.DarkGreen;
                chartSpect.ChartAreas[0].AxisX.Title = "時間[分]";
                chartSpect.ChartAreas[0].AxisX.ScaleView.Position = 0;
                chartSpect.ChartAreas[0].AxisX.ScaleView.Size = 60;

                labelGraphEdit.Text = "時間";

                chartSpect.ChartAreas[0].Position.Width = 80;
                chartSpect.ChartAreas[1].Position.Width = 80;
                chartSpect.ChartAreas[2].Position.Width = 80;

            }

            // Page and zoom buttons appear only in the time view. It always opens zoomed out, so
            // zoom-out starts disabled.
            if (modeButton2.Checked)
            {
                //表示設定
                nextPage.Visible = true;
                backPage.Visible = true;
                btnZoomIn.Visible = true;
                btnZoonOut.Visible = true;
                btnZoonOut.Enabled = false;
                btnZoomIn.Enabled = true;

            }
            else
            {
                //表示設定
                nextPage.Visible = false;
                backPage.Visible = false;
                btnZoomIn.Visible = false;
                btnZoonOut.Visible = false;
            }
        }

        //受信レベル表示
        void dispRcvLevel(int freq)
        {
            // -1 blanks the readout. Otherwise the frequency in kHz maps to its slot, so 806000
            // gives (806000 - 805750) / 25 = 10. Callers must pass a value in minFreq..maxFreq, or
            // the index falls outside the 176-entry arrays.
            if (freq == -1)
            {
                rcvLevelText.Text = " ";
                return;
            }
            int freqIndex = (freq - minFreq)/ 25;
            // A live view shows the latest level, while a loaded log shows the slot's maximum.
            if (readLogComp == false)
            {
                if (0 <= rcvLevelNow[freqIndex])
                {
                    rcvLevelText.Text = rcvLevelNow[freqIndex].ToString("D");
                }
            }
            else
            {
                if (0 <= rcvLevelMax[freqIndex])
                {
                    rcvLevelText.Text = rcvLevelMax[freqIndex].ToString("D");
                }
            }
        }
        

        //受信処理-------------------------------------------------------
        private void tuner_OnMessageReceived(object sender, MessageReceivedEventArgs e)
        {
            //--------受信処理--------
            sw.Stop();//時間取得停止
            // The watchdog and stopwatch stay paused while the reply is handled and resume at the
            // end only if the run is still going, so the 5 s timeout counts again from each reply.
            rcvTimer.Stop();//タイマー動作停止
            byte rcvStatus = e.ReceivedData[0];
            // Only replies whose first byte is 0x50 carry level data; drawChart also requires a
            // 4-byte packet.
            if (rcvStatus == 0x50)
            {
                drawChart(e.ReceivedData);//見た目を更新
            }
            //一定時間達成
            if (checkLog.Checked)
            {
                //経過時間を取得
                TimeSpan stopwatchTime = sw.Elapsed;

                // TimeSpan.Hours is the hours component, so with logging the run stops at the
                // first reply after 8 full hours, and without logging after 1 hour. Both branches
                // re-enable the controls through BeginInvoke, send the stop command and return
                // without restarting the timer or stopwatch.
                if ((stopwatchTime.Hours == 8) && startFlg)
                {
                    rcvTimer.Stop();
                    startFlg = false;
                    startButton.BeginInvoke(new Action(() =>
                    {
                        startButton.Text = "開始";
                    }));
                    checkLog.BeginInvoke(new Action(() =>
                    {
                        checkLog.Enabled = true;
                    }));
                    openLog.BeginInvoke(new Action(() =>
                    {
                        openLog.Enabled = true;
                    }));
                    modeButton1.BeginInvoke(new Action(() =>
                    {
                        modeButton1.Enabled = true;
                    }));
                    modeButton2.BeginInvoke(new Action(() =>
                    {
                        modeButton2.Enabled = true;
                    }));
                    stepButton1.BeginInvoke(new Action(() =>
                    {
                        stepButton1.Enabled = true;
                    }));
                    stepButton2.BeginInvoke(new Action(() =>
                    {
                        stepButton2.Enabled = true;
                    }));
                    checkPeak.BeginInvoke(new Action(() =>
                    {
                        checkPeak.Enabled = true;
                    }));
                    startAfter.BeginInvoke(new Action(() =>
                    {
                        startAfter.Enabled = true;
                    }));
                    startBefore.BeginInvoke(new Action(() =>
                    {
                        startBefore.Enabled = true;
                    }));
                    startBigin.BeginInvoke(new Action(() =>
                    {
                        startBigin.Enabled = true;
                    }));
                    startEnd.BeginInvoke(new Action(() =>
                    {
                        startEnd.Enabled = true;
                    }));
                    endAfter.BeginInvoke(new Action(() =>
                    {
                        endAfter.Enabled = true;
                    }));
                    endBefore.BeginInvoke(new Action(() =>
                    {
                        endBefore.Enabled = true;
                    }));
                    endBigin.BeginInvoke(new Action(() =>
                    {
                        endBigin.Enabled = true;
                    }));
                    endEnd.BeginInvoke(new Action(() =>
                    {
                        endEnd.Enabled = true;
                    }));
                    try
                    {
                        // Stop command: 0x50 followed by four zero bytes. A send error is ignored
                        // here because the run is already marked stopped.
                        pcCom.SendCommand(new Byte[] { 0x50, 0x00, 0x00, 0x00, 0x00 });
                    }
                    catch
                    {

                    }
                    return;
                }
            }
            else if ((sw.Elapsed.Hours == 1) && startFlg)
            {
                rcvTimer.Stop();
                startFlg = false;
                startButton.BeginInvoke(new Action(() =>
                {
                    startButton.Text = "開始";
                }));
                checkLog.BeginInvoke(new Action(() =>
                {
                    checkLog.Enabled = true;
                }));
                openLog.BeginInvoke(new Action(() =>
                {
                    openLog.Enabled = true;
                }));
                modeButton1.BeginInvoke(new Action(() =>
                {
                    modeButton1.Enabled = true;
                }));
                modeButton2.BeginInvoke(new Action(() =>
                {
                    modeButton2.Enabled = true;
                }));
                stepButton1.BeginInvoke(new Action(() =>
                {
                    stepButton1.Enabled = true;
                }));
                stepButton2.BeginInvoke(new Action(() =>
                {
                    stepButton2.Enabled = true;
                }));
                checkPeak.BeginInvoke(new Action(() =>
                {
                    checkPeak.Enabled = true;
                }));
                startAfter.BeginInvoke(new Action(() =>
                {
                    startAfter.Enabled = true;
                }));
                startBefore.BeginInvoke(new Action(() =>
                {
                    startBefore.Enabled = true;
                }));
                startBigin.BeginInvoke(new Action(() =>
                {
                    startBigin.Enabled = true;
                }));
                startEnd.BeginInvoke(new Action(() =>
                {
                    startEnd.Enabled = true;
                }));
                endAfter.BeginInvoke(new Action(() =>
                {
                    endAfter.Enabled = true;
                }));
                endBefore.BeginInvoke(new Action(() =>
                {
                    endBefore.Enabled = true;
                }));
                endBigin.BeginInvoke(new Action(() =>
                {
                    endBigin.Enabled = true;
                }));
                endEnd.BeginInvoke(new Action(() =>
                {
                    endEnd.Enabled = true;
                }));

                try
                {
                    pcCom.SendCommand(new Byte[] { 0x50, 0x00, 0x00, 0x00, 0x00 });
                }
                catch
                {

                }
                return;
            }

            // Restarting only after the limit checks means a stopped run gets neither a new
            // timeout nor more stopwatch time.
            if (startFlg == true)
            {
                rcvTimer.Start();//タイマー動作開始
                sw.Start();//時間取得開始
            }
        }

        /// <summary>
        /// Handles the first communication failure and shuts the connection for good. The run
        /// stops, idle range and step controls are disabled (during a run they already are), the
        /// handlers are detached, and the connection is closed and set to null, leaving only log
        /// viewing. Later failures are ignored through errDisconnectFlg.
        /// </summary>
        private void tuner_OnMessageFailed(object sender, MessageFailedEventArgs e)
        {
            if (errDisconnectFlg == false)
            {
                errDisconnectFlg = true;
                this.BeginInvoke(new Action(() =>
                {
                    this.Enabled = false;
                }));
                if (startFlg)
                {
                    startFlg = false;

                    rcvTimer.Stop();
                    sw.Stop();
                    startButton.BeginInvoke(new Action(() =>
                    {
                        startButton.Text = "開始";
                    }));

                }
                else
                {
                    checkLog.BeginInvoke(new Action(() =>
                    {
                        checkLog.Enabled = false;
                    }));

                    checkPeak.BeginInvoke(new Action(() =>
                    {
                        checkPeak.Enabled = false;
                    }));
                    startAfter.BeginInvoke(new Action(() =>
                    {
                        startAfter.Enabled = false;
                    }));
                    startBefore.BeginInvoke(new Action(() =>
                    {
                        startBefore.Enabled = false;
                    }));
                    startBigin.BeginInvoke(new Action(() =>
                    {
                        startBigin.Enabled = false;
                    }));
                    startEnd.BeginInvoke(new Action(() =>
                    {
                        startEnd.Enabled = false;
                    }));
                    endAfter.BeginInvoke(new Action(() =>
                    {
                        endAfter.Enabled = false;
                    }));
                    endBefore.BeginInvoke(new Action(() =>
                    {
                        endBefore.Enabled = false;
                    }));
                    endBigin.BeginInvoke(new Action(() =>
                    {
                        endBigin.Enabled = false;
                    }));
                    endEnd.BeginInvoke(new Action(() =>
                    {
                        endEnd.Enabled = false;
                    }));
                    stepButton1.BeginInvoke(new Action(() =>
                    {
                        stepButton1.Enabled = false;
                    }));
                    stepButton2.BeginInvoke(new Action(() =>
                    {
                        stepButton2.Enabled = false;
                    }));
                }
                // With unitInfo 0 the constructor attached nothing, so there is nothing to detach.
                if (unitInfo != 0)
                {
                    pcCom.MessageReceived -= tuner_OnMessageReceived;
                    pcCom.MessageFailed -= tuner_OnMessageFailed;
                }
                startButton.BeginInvoke(new Action(() =>
                {
                    startButton.Enabled = false;
                }));
                openLog.BeginInvoke(new Action(() =>
                {
                    openLog.Enabled = true;
                }));

                //コネクションクローズ
                if (pcCom != null)
                {
                    // Errors from Close are swallowed, and pcCom becomes null either way; WndProc
                    // checks for null before using it.
                    try
                    {
                        pcCom.Close();
                    }
                    catch
                    {
                    }
                    pcCom = null;
                }
                this.BeginInvoke(new Action(() =>
                {
                    MessageBox.Show("メッセージの通信に失敗しました。切断します。", "メッセージ送受信失敗", MessageBoxButtons.OK);
                }));

                this.BeginInvoke(new Action(() =>
                {
                    this.Enabled = true;
                }));

            }
        }

        //ドロー処理------------------------------------------------------
        void drawChart(byte[] rcvData)
        {
            // Packet layout: byte 0 is the 0x50 status, byte 1 a step status that must be 1 to 4,
            // byte 2 the slot index and byte 3 the level. Without logging, packets are dropped
            // once the stopwatch's hours component reads 1, matching the one-hour stop in
            // tuner_OnMessageReceived.
            if (logSaveStatus == false)
            {
                if (sw.Elapsed.Hours == 1)
                {
                    return;
                }
            }
            //更新
            if (rcvData.Length == 4)
            {
                byte stepStatus = rcvData[1];
                if ((0x01 <= stepStatus) && (stepStatus <= 0x04))
                {
                    // All chart and array work runs later on the UI thread. The stopwatch is
                    // therefore read when the callback runs, not when the packet arrived.
                    chartSpect.BeginInvoke(new Action(()=> {
                        //受信信号状態格納
                        long rcvTime;
                        int collectLevel;
                        float tempFreq;
                        int count = 0;

                        //ログ時間取得
                        rcvTime = sw.ElapsedMilliseconds;
                        // Milliseconds / 100 gives tenths of a second, so 125430 ms is stored as
                        // 1254. Every time in the lists and the log uses this unit: 600 is one
                        // minute and 36000 one hour.
                        rcvTime /= 100;

                        //最大・最小設定
                        collectLevel = rcvData[3];

                        // Levels are clamped to the 20 to 70 axis range, so a reading of 85 is
                        // kept as 70 and 12 as 20. The slot byte is used as an index as it stands,
                        // so it must be 0 to 175.
                        if (70 < collectLevel)
                        {
                            collectLevel = 70;
                        }
                        if (collectLevel < 20)
                        {
                            collectLevel = 20;
                        }
                        rcvLevelNow[rcvData[2]] = collectLevel;

                        if (lastRcvFreq != -1)
                        {
                            try
                            {
                                // Removes the previous red marker. Index 0 is the dummy point
                                // added by changeChart, so only the newest marker remains.
                                if (1 < chartSpect.Series[oneGraph].Points.Count)
                                {
                                    chartSpect.Series[oneGraph].Points.RemoveAt(1);
                                }
                            }
                            catch
                            {
                                //何もしない
                            }
                        }
                        //受信レベルグラフ
                        tempFreq = ((rcvData[2] * 25) + minFreq) / 1000.0f;
                        // Slot to MHz: slot 10 gives (250 + 805750) / 1000 = 806.0. The existing
                        // point with the same X is removed before the new one is added. Exact
                        // float comparison matches because every X in this series comes from this
                        // same expression.
                        count = 0;
                        foreach (DataPoint point in chartSpect.Series[nowGraph].Points)
                        {
                            if (point.XValue == tempFreq)
                            {
                                chartSpect.Series[nowGraph].Points.RemoveAt(count);
                                break;
                            }
                            count++;
                        }
                        chartSpect.Series[nowGraph].Points.AddXY(tempFreq, collectLevel);
                        // A level of 20 would give a zero-height column on the axis floor, so the
                        // red marker gets 21. The change also reaches the log line and the sample
                        // lists written further down, which then hold 21.
                        if (collectLevel == 20)
                        {
                            collectLevel = 21;
                        }
                        chartSpect.Series[oneGraph].Points.AddXY(tempFreq, collectLevel);

                        //ピークホールド
                        if (checkPeak.Checked)
                        {

                            // Peak hold updates only while checkPeak is checked. rcvLevelMax was
                            // cleared when the scan started, so the first reading at each slot
                            // becomes its peak.
                            if (rcvLevelMax[rcvData[2]] < rcvLevelNow[rcvData[2]])
                            {
                                rcvLevelMax[rcvData[2]] = rcvLevelNow[rcvData[2]];
                                //グラフ追加
                                count = 0;
                                foreach (DataPoint points in chartSpect.Series[maxGraph].Points)
                                {
                                    if (points.XValue == tempFreq)
                                    {
                                        chartSpect.Series[maxGraph].Points.RemoveAt(count);
                                        break;
                                    }
                                    count++;
                                }
                                chartSpect.Series[maxGraph].Points.AddXY(tempFreq, rcvLevelMax[rcvData[2]]);
                            }
                        }

                        lastRcvFreq = rcvData[2];

                        //ログ
                        if (checkLog.Checked)
                        {
                            // The log gets one line per packet, time,slot,level, such as
                            // 1254,10,45, written in append mode and closed each time. If the file
                            // cannot be opened, the return leaves the whole callback, so that
                            // sample is also missing from the lists below.
                            if (File.Exists(filePath))
                            {
                                try
                                {
                                    swriter = new StreamWriter(filePath, true);
                                }
                                catch
                                {
                                    return;
                                }
                                swriter.Write(rcvTime);
                                swriter.Write(",");
                                swriter.Write(rcvData[2]);
                                swriter.Write(",");
                                swriter.Write(collectLevel);
                                swriter.Write("\r\n");
                                swriter.Close();
                            }
                            // 36000 tenths is one hour, so this is the current hour page; 8 is
                            // capped to 7, the last hour of an 8-hour run.
                            logHourCount = (int)(rcvTime / 36000);
                            if (logHourCount == 8)
                            {
                                logHourCount = 7;
                            }
                        }

                        // Samples are appended in arrival order, which is also time order; the
                        // forward searches and early breaks in the time view depend on that.
                        listTime.Add((int)rcvTime);
                        listFreq.Add(rcvData[2]);
                        listLevel.Add(collectLevel);
                    }));

                }
            }
        }

        //ログ表示
        void drawLog()
        {
            // Rebuilds the frequency view from logArray. It recomputes each slot's minimum and
            // maximum, refills the three sample lists, infers the step size and sets the hour page
            // count. It does nothing unless a log is loaded and the frequency view is selected.
            if(readLogComp && modeButton1.Checked)//横軸=周波数
            {
                int i, level, freq;
                int lastLineTime = 0;
                for (i = 0; i < (((maxFreq - minFreq) / 25) + 1); i++)
                {
                    rcvLevelMin[i] = 0;
                    rcvLevelMax[i] = 0;
                }

                listFreq.Clear();
                listLevel.Clear();
                listTime.Clear();


                // The step is inferred: a 125 kHz scan only uses slots that are multiples of 5
                // (125 / 25), so any other slot in the log marks a 25 kHz scan.
                lastStepMode = 1;
                for (i = 0; i < logArray.Count; i++)
                {
                    string log = (string)logArray[i];
                    string[] logs = log.Split(',');

                    // Each line must hold at least three comma-separated integers with a slot from
                    // 0 to 175; int.Parse throws on a non-numeric field, and nothing here catches
                    // it.
                    freq = int.Parse(logs[1]);
                    level = int.Parse(logs[2]);

                    if ((freq % 5) != 0)
                    {
                        lastStepMode = 0;
                    }

                    // 0 stands for no sample yet. Logged levels lie between 20 and 70, so it never
                    // collides with a real reading.
                    if (rcvLevelMin[freq] == 0)
                    {
                        rcvLevelMin[freq] = level;
                    }
                    else if (level < rcvLevelMin[freq])
                    {
                        rcvLevelMin[freq] = level;
                    }

                    if (rcvLevelMax[freq] < level)
                    {
                        rcvLevelMax[freq] = level;
                    }

                    // Only the last line's time is kept, so the hour page count takes the log to
                    // be in time order, as drawChart writes it.
                    lastLineTime = int.Parse(logs[0]);

                    listFreq.Add(freq);
                    listLevel.Add(level);
                    listTime.Add(lastLineTime);

                }
                logHourCount = lastLineTime / (36000);
                if (logHourCount == 8)
                {
                    logHourCount = 7;
                }

                // changeChart must run after readLogComp is set, because it picks the min/max
                // series layout from that flag; the points are added after it.
                changeChart();

                if (lastStepMode == 1)
                {
                    // Changing the step buttons raises stepButton1_CheckedChanged, which snaps
                    // startFreqValue and endFreqValue onto the 125 kHz grid.
                    stepButton1.Checked = true;
                    stepButton2.Checked = false;
                    chartSpect.Series[minGraph].SetCustomProperty("PixelPointWidth", "12");
                    chartSpect.Series[maxGraph].SetCustomProperty("PixelPointWidth", "12");
                }
                else
                {
                    stepButton1.Checked = false;
                    stepButton2.Checked = true;
                }

                //グラフ追加
                for(i = 0; i < (((maxFreq - minFreq) / 25) + 1); i++)
                {
                    // Slots with no logged sample keep a minimum of 0 and are left out of both
                    // series.
                    if (rcvLevelMin[i] != 0)
                    {
                        float drawFreq = ((i * 25) + minFreq) / 1000.0f;

                        chartSpect.Series[minGraph].Points.AddXY(drawFreq, rcvLevelMin[i]);
                        chartSpect.Series[maxGraph].Points.AddXY(drawFreq, rcvLevelMax[i]);
                    }
                }
                // Paging is offered only when the log spans more than one hour page; the view
                // starts on page 0, so back is disabled.
                if (0 < logHourCount)
                { 
                    nextPage.Enabled = true;                 
                }
                else
                {
                    nextPage.Enabled = false;
                }

                backPage.Enabled = false;

            }
        }

        //周波数開始最小
        private void startBigin_Click(object sender, EventArgs e)
        {
            startFreqValue = minFreq;
            startFreq.Text = (startFreqValue /  1000).ToString("D") + "." + (startFreqValue % 1000).ToString("D3");
        }
        //周波数開始<<
        private void startBefore_Click(object sender, EventArgs e)
        {

            // The << and >> buttons move a bound by the selected step, 125 or 25 kHz, and stop at
            // minFreq and maxFreq. The bounds stay on the grid because they start at a band edge
            // and stepButton1_CheckedChanged snaps them when the step changes. The start may pass
            // the end here; startButton_Click rejects that case.
            if (minFreq < startFreqValue)
            {
                if (stepButton1.Checked)
                {
                    startFreqValue -= 125;
                }
                else
                {
                    startFreqValue -= 25;
                }
                startFreq.Text = (startFreqValue / 1000).ToString("D") + "." + (startFreqValue % 1000).ToString("D3");
            }
        }
        //周波数開始>>
        private void startAfter_Click(object sender, EventArgs e)
        {
            if (startFreqValue < maxFreq)
            {
                if(stepButton1.Checked)
                {
                    startFreqValue += 125;
                }
                else
                {
                    startFreqValue += 25;
                }
                startFreq.Text = (startFreqValue / 1000).ToString("D") + "." + (startFreqValue % 1000).ToString("D3");
            }
        }
        //周波数開始最大
        private void startEnd_Click(object sender, EventArgs e)
        {
            startFreqValue = maxFreq;
            startFreq.Text = (startFreqValue / 1000).ToString("D") + "." + (startFreqValue % 1000).ToString("D3");
        }
        //周波数終了最小
        private void endBigin_Click(object sender, EventArgs e)
        {
            endFreqValue = minFreq;
            endFreq.Text = (endFreqValue / 1000).ToString("D") + "." + (endFreqValue % 1000).ToString("D3");
        }
        //周波数終了<<
        private void endBefore_Click(object sender, EventArgs e)
        {
            if (minFreq < endFreqValue)
            {
                if (stepButton1.Checked)
                {
                    endFreqValue -= 125;
                }
                else
                {
                    endFreqValue -= 25;
                }
                endFreq.Text = (endFreqValue / 1000).ToString("D") + "." + (endFreqValue % 1000).ToString("D3");
            }
        }
        //周波数終了>>
        private void endAfter_Click(object sender, EventArgs e)
        {
            if (endFreqValue < maxFreq)
            {

                if (stepButton1.Checked)
                {
                    endFreqValue += 125;
                }
                else
                {
                    endFreqValue += 25;
                }
                endFreq.Text = (endFreqValue / 1000).ToString("D") + "." + (endFreqValue % 1000).ToString("D3");
            }
        }
        //周波数終了最大
        private void endEnd_Click(object sender, EventArgs e)
        {
            endFreqValue = maxFreq;
            endFreq.Text = (endFreqValue / 1000).ToString("D") + "." + (endFreqValue % 1000).ToString("D3");
        }

        //ステップ毎周波数調整
        private void stepButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Runs both when stepButton1 becomes checked and when it becomes unchecked;
            // stepButton2 has no handler. Each bound is rounded down onto the 125 kHz grid counted
            // from minFreq: 805850 leaves a remainder of 100 and becomes 805750. Values already on
            // the grid are left alone.
            int subRest;
            subRest =  (startFreqValue - minFreq) % 125;
            if(subRest != 0)
            {
                startFreqValue -= subRest;

                startFreq.Text = (startFreqValue / 1000).ToString("D") + "." + (startFreqValue % 1000).ToString("D3");
            }
            subRest = (endFreqValue - minFreq) % 125;
            if (subRest != 0)
            {
                endFreqValue -= subRest;
                endFreq.Text = (endFreqValue / 1000).ToString("D") + "." + (endFreqValue % 1000).ToString("D3");
            }
        }

        //グラフ操作
        private void chartSpect_MouseClick(object sender, MouseEventArgs e)
        {
            // In the frequency view a click selects a frequency and shows its level; in the time
            // view it selects the next sample of the selected slot after the clicked time. Clicks
            // outside the 20 to 70 level range, or outside the axis range or the visible page, are
            // ignored.
            if (modeButton1.Checked)
            {
                //グラフ数値取得
                double rcvFreq = chartSpect.ChartAreas[0].AxisX.PixelPositionToValue(e.X);
                double rcvlevel = chartSpect.ChartAreas[0].AxisY.PixelPositionToValue(e.Y);
                if (rcvlevel < 20 || 70 < rcvlevel || rcvFreq < 805 || 811 < rcvFreq)
                {
                    return;
                }

                // MHz to kHz. With 125 kHz columns, adding 60 before rounding down picks the
                // nearest column: 806.100 MHz becomes 806160, the remainder (806160 - 805750) %
                // 125 = 35 is removed, giving 806.125. With 25 kHz columns the value is just
                // rounded down, so 806110 becomes 806100.
                rcvFreq = rcvFreq * 1000;
                if (lastStepMode == 1)
                {
                    rcvFreq += 60;
                }
                // The axis runs from 805 to 811 MHz, wider than the band, so the click is clamped
                // to minFreq..maxFreq before rounding.
                if (rcvFreq < minFreq)
                {
                    rcvFreq = minFreq;
                }
                if (maxFreq < rcvFreq)
                {
                    rcvFreq = maxFreq;
                }

                dispLevelFreq = (int)rcvFreq;
                int amari;

                if (lastStepMode == 1)
                {
                    amari = (dispLevelFreq - minFreq) % 125;
                    if (amari != 0)
                    {
                        dispLevelFreq -= amari;
                    }
                }
                else
                {
                    amari = (dispLevelFreq - minFreq) % 25;
                    if (amari != 0)
                    {
                        dispLevelFreq -= amari;
                    }
                }
                selectGraph.Text = (dispLevelFreq / 1000).ToString("D") + "." + (dispLevelFreq % 1000).ToString("D3");
                dispRcvLevel(dispLevelFreq);
            }
            else
            {
                double clickTime;
                double rcvlevel;
                //グラフ数値取得
                clickTime = chartSpect.ChartAreas[0].AxisX.PixelPositionToValue(e.X);
                rcvlevel = chartSpect.ChartAreas[0].AxisY.PixelPositionToValue(e.Y);
                if (rcvlevel < 20 || 70 < rcvlevel)
                {
                    return;
                }

                int freqIndex, pageStart;
                // The click must fall on the visible page: in the hour view between logHourDisp *
                // 60 and 60 minutes later, in the zoomed view inside the 10-minute window.
                if (dispTimeMode == DISP_60MIN)
                {
                    pageStart = logHourDisp * 60;
                    if (clickTime < pageStart || (pageStart + 60) < clickTime)
                    {
                        return;
                    }
                }
                else
                {
                    if (clickTime < disp10MinPosi || (disp10MinPosi + 10) < clickTime)
                    {
                        return;
                    }
                }
                // freqIndex here is the slot index of the selected frequency. The
                // time view shows only samples for that one frequency.
                freqIndex = (dispLevelFreq - minFreq)/25;
                // Minutes to tenths of a second, the unit of listTime: 3.5 minutes becomes 2100.
                clickTime = clickTime * 600;

                
                //配列から探す

                int loopCount = 0;
                // Searches forward for the first sample later than the click that belongs to the
                // selected slot. If none exists, the index runs to the end of the lists.
                int maxLoop = listTime.Count;
                // With no sample at all there is nothing to select.
                if (maxLoop == 0)
                {
                    return;
                }
                while (true)
                {
                    if (clickTime < listTime[loopCount])
                    {
                        if (freqIndex == listFreq[loopCount])
                        {
                            break;
                        }
                    }
                    loopCount++;
                    if (listTime.Count <= loopCount)
                    {
                        if (loopCount == maxLoop)
                        {
                            break;
                        }
                    }
                }
                // Reached only when the forward search ran off the end: it walks back to the last
                // sample of the slot, checking index 0 before giving up.
                if ((0 < loopCount) && (listTime.Count <= loopCount))
                {
                    while (true)
                    {
                        loopCount--;
                        if (freqIndex == listFreq[loopCount])
                        {
                            break;
                        }
                        if (loopCount == 0)
                        {
                            return;
                        }
                    }
                }
                // tempTime is whole minutes and seconds are (tenths % 600) / 10, so tenths are
                // dropped. 37234 tenths is 62 minutes and shows as 1h2m03s; under an hour, 2134
                // shows as 3m33s.
                int tempTime = listTime[loopCount]/600;
                if(1 <= (tempTime / 60))
                {
                    selectGraph.Text = (tempTime / 60).ToString("D") + "h" + (tempTime % 60).ToString("D") + "m" + ((listTime[loopCount] % 600) / 10).ToString("D2") + "s";
                }
                else
                {
                    selectGraph.Text = ((listTime[loopCount] / 600)).ToString("D") + "m" + ((listTime[loopCount]%600)/10).ToString("D2") + "s";
                }
                rcvLevelText.Text = listLevel[loopCount].ToString("D");
                //カーソル移動
                dispLevelTime = loopCount;
                // The cursor uses minutes, the X unit of the time axis.
                chartSpect.ChartAreas[0].CursorX.Position = (listTime[dispLevelTime] / 600.0);
            }
        }

        //時間カーソル遡る
        private void viewLevelBack_Click(object sender, EventArgs e)
        {
            // In the frequency view, << moves the selection one column down, 125 or 25 kHz by
            // lastStepMode, and stops at minFreq. In the time view it steps to the previous sample
            // of the selected slot. dispLevelTime is decremented first, so when no earlier sample
            // exists it keeps the decremented value while the display stays unchanged.
            if (modeButton1.Checked)
            {
                if (minFreq < dispLevelFreq)
                {
                    if (lastStepMode == 1)
                    {
                        dispLevelFreq -= 125;
                    }
                    else
                    {
                        dispLevelFreq -= 25;
                    }
                    //選択周波数表示
                    selectGraph.Text = (dispLevelFreq / 1000).ToString("D") + "." + (dispLevelFreq % 1000).ToString("D3");
                    //レベル表示
                    dispRcvLevel(dispLevelFreq);
                }
            }
            else
            {
                if (0 < dispLevelTime)
                {
                    int freqIndex = (dispLevelFreq - minFreq) / 25;
                    dispLevelTime--;

                    //配列から探す
                    for (int i = dispLevelTime; 0 <= i; i--)
                    {
                        if (freqIndex == listFreq[i])
                        {
                            //選択時間カーソル移動
                            int tempTime = listTime[i] / 600;
                            if (1 <= tempTime/60)
                            {
                                selectGraph.Text = (tempTime / 60).ToString("D") + "h" + (tempTime % 60).ToString("D") + "m" + ((listTime[i] % 600) / 10).ToString("D2") + "s";
                            }
                            else
                            {
                                selectGraph.Text = ((listTime[i] / 600)).ToString("D") + "m" + ((listTime[i] % 600) / 10).ToString("D2") + "s";
                            }
                                chartSpect.ChartAreas[0].CursorX.Position = (listTime[i] / 600.0);
                            //レベル設定
                            rcvLevelText.Text = listLevel[i].ToString("D");

                            dispLevelTime = i;
                            break;
                        }
                    }
                }
            }
        }
        //時間カーソル進める
        private void viewLevelFor_Click(object sender, EventArgs e)
        {
            // Counterpart of viewLevelBack_Click: it moves to a higher frequency up to maxFreq, or
            // to the next sample of the selected slot. The time search starts just after
            // dispLevelTime, so with dispLevelTime at -1 it begins at the first sample.
            if (modeButton1.Checked)
            {
                if (dispLevelFreq == -1)
                {
                    return;
                }
                if (dispLevelFreq < maxFreq)
                {
                    if (lastStepMode == 1)
                    {
                        dispLevelFreq += 125;
                        
                    }
                    else
                    {
                        dispLevelFreq += 25;
                    }
                    //選択周波数表示
                    selectGraph.Text = (dispLevelFreq / 1000).ToString("D") + "." + (dispLevelFreq % 1000).ToString("D3");
                    //レベル表示
                    dispRcvLevel(dispLevelFreq);
                }
            }
            else
            {
                int freqIndex = (dispLevelFreq - minFreq) / 25;
                if (dispLevelTime < (listTime.Count - 1))
                {
                    dispLevelTime++;
                    
                    //配列から探す

                    for (int i = dispLevelTime; i < listTime.Count; i++)
                    {
                        if (freqIndex == listFreq[i])
                        {
                            //選択時間カーソル移動
                            int tempTime = listTime[i] / 600;
                            if (1 <= tempTime / 60)
                            {
                                selectGraph.Text = (tempTime / 60).ToString("D") + "h" + (tempTime % 60).ToString("D") + "m" + ((listTime[i] % 600) / 10).ToString("D2") + "s";
                            }
                            else
                            {
                                selectGraph.Text = ((listTime[i] / 600)).ToString("D") + "m" + ((listTime[i] % 600) / 10).ToString("D2") + "s";
                            }

                            chartSpect.ChartAreas[0].CursorX.Position = (listTime[i] / 600.0);
                            //レベル設定
                            rcvLevelText.Text = listLevel[i].ToString("D");

                            dispLevelTime = i;
                            break;
                        }
                    }
                }
            }
        }

        //表示状態切り替え
        private void modeButton2_CheckedChanged(object sender, EventArgs e)
        {

            // Switches to the time view for the selected slot. It is also raised when modeButton2
            // becomes unchecked, so it acts only on being checked. With no samples, only the empty
            // time axis is built.
            if (modeButton2.Checked == false)
            {
                return;
            }

            changeChart();
            if (listFreq.Count == 0)
            {

                return;
            }
            // Each switch opens on the first hour page of the 60-minute view with no sample chosen
            // yet.
            logHourDisp = 0;

            dispLevelTime = -1;
            dispTimeMode = DISP_60MIN;

            chartSpect.ChartAreas[0].CursorX.Position = 0;
            chartSpect.ChartAreas[0].CursorX.Interval = 0.1;
            // A loaded log is drawn one page at a time by drawTimeLog. A live run plots every
            // sample of the slot at once, and the 60-minute axis limits what is visible.
            if (readLogComp)
            {
                drawTimeLog();
            }
            else
            {

                //グラフ追加
                int freqIndex = (dispLevelFreq - minFreq) / 25;
                // dispLevelTime ends up at the first sample of the selected slot, which the
                // readout at the end shows.
                dispLevelTime = -1;
                double drawTime;
                for (int i = 0; i < listFreq.Count; i++)
                {
                    if (freqIndex == listFreq[i])
                    {
                        if (dispLevelTime == -1)
                        {
                            dispLevelTime = i;
                        }
                        drawTime = listTime[i] / 600.0;
                        chartSpect.Series[lvGraph].Points.AddXY(drawTime, listLevel[i]);
                    }
                }

                //nextPageボタン表示設定
                nextPage.Enabled = false;
                backPage.Enabled = false;
                // A next page exists once the last sample lies beyond 36000 tenths, one hour.
                if ((0 < listTime.Count) && ((listTime[listTime.Count - 1]) > (36000)))
                {
                    nextPage.Enabled = true;
                }

            }
            //フェッチ表示
            labelFreq.Visible = true;
            labelFreq.Text = "[" + (dispLevelFreq / 1000).ToString("D") + "." + (dispLevelFreq % 1000).ToString("D3") + "MHz ]";
            // Without a sample of the selected frequency the text fields are left unchanged, as in
            // drawTimeLog.
            if (dispLevelTime == -1)
            {
                return;
            }
            // Only minutes and seconds are shown here, so a sample after the first hour reads as,
            // for example, 75m00s.
            selectGraph.Text = (listTime[dispLevelTime] / 600).ToString("D") + "m" + ((listTime[dispLevelTime] % 600) / 10).ToString("D2") + "s";
            rcvLevelText.Text = listLevel[dispLevelTime].ToString("D");
        }

        //スキャン開始
        private void startButton_Click(object sender, EventArgs e)
        {
            // Toggles the scan. Starting clears the previous data and view, locks the range, step
            // and view controls, can create a new log file, sends the scan command and starts the
            // stopwatch and watchdog. Stopping sends the stop command and unlocks the controls.
            // The button is disabled while this runs and enabled again at the end.
            if (endFreqValue < startFreqValue)
            {
                MessageBox.Show("周波数範囲が異常です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            startButton.Enabled = false;
            if (startFlg == false)
            {
                // All three arrays are cleared, so each run starts with a fresh peak hold and no
                // old levels.
                Array.Clear(rcvLevelNow, 0, (maxFreq - minFreq) / 25 + 1);
                Array.Clear(rcvLevelMax, 0, (maxFreq - minFreq) / 25 + 1);
                Array.Clear(rcvLevelMin, 0, (maxFreq - minFreq) / 25 + 1);

                labelFreq.Visible = false;
                openLog.Enabled = false;
                checkLog.Enabled = false;

                startButton.Text = "停止";
                Text = spectTitle;

                startFlg = true;

                readLogComp = false;

                // The lists are cleared before the view buttons are set.
                // modeButton1_CheckedChanged, raised if the time view was showing, then sees no
                // samples and returns early, and changeChart below builds the live series.
                listTime.Clear();
                listLevel.Clear();
                listFreq.Clear();

                modeButton1.Checked = true;
                modeButton2.Checked = false;

                checkPeak.Enabled = false;
                startAfter.Enabled = false;
                startBefore.Enabled = false;
                startBigin.Enabled = false;
                startEnd.Enabled = false;
                endAfter.Enabled = false;
                endBefore.Enabled = false;
                endBigin.Enabled = false;
                endEnd.Enabled = false;
                stepButton1.Enabled = false;
                stepButton2.Enabled = false;
                modeButton1.Enabled = false;
                modeButton2.Enabled = false;

                logHourCount = 0;

                changeChart();

                selectGraph.Text = startFreq.Text;

                dispLevelFreq = startFreqValue;
                rcvLevelText.Text = " ";

                // exeStepMode is what the device receives (0 for 125 kHz, 1 for 25 kHz);
                // lastStepMode and the column width describe the chart. 125 kHz columns are 12
                // pixels wide, and 25 kHz columns keep the 3 pixels set in changeChart.
                if (stepButton1.Checked)
                {
                    exeStepMode = 0;
                }
                else
                {
                    exeStepMode = 1;
                }
                lastStepMode = 0;
                if (stepButton1.Checked)
                {
                    chartSpect.Series[nowGraph].SetCustomProperty("PixelPointWidth", "12");
                    chartSpect.Series[oneGraph].SetCustomProperty("PixelPointWidth", "12");
                    chartSpect.Series[maxGraph].SetCustomProperty("PixelPointWidth", "12");
                    lastStepMode = 1;
                }
                if (checkLog.Checked == true)
                {
                    //ログファイル作成

                    int count = 1;
                    // The log folder is a fixed path under the user's Personal (Documents) folder
                    // and is created if missing. filePath first holds the folder, then the chosen
                    // file.
                    filePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    filePath += "\\DORMELIA\\WT-1000D\\SpectrumScan";
                    if (Directory.Exists(filePath) == false)
                    {
                        Directory.CreateDirectory(filePath);
                    }

                    DateTime now = DateTime.Now;
                    // The name is spectLog- followed by year, month, day, hour and minute, each
                    // zero-padded to at least two digits. If that name exists, _1, _2 and so on
                    // are tried in turn, so two runs started in the same minute get separate
                    // files.
                    string fileName = "spectLog-" + now.Year.ToString("D2") + now.Month.ToString("D2") + now.Day.ToString("D2") + now.Hour.ToString("D2") + now.Minute.ToString("D2");
                    string newFilePath = filePath + "\\" + fileName + ".csv";

                    //ファイルが存在しているかチェック
                    for (; ; )
                    {
                        if (File.Exists(newFilePath) == false)
                        {
                            filePath = newFilePath;
                            break;
                        }
                        newFilePath = filePath + "\\" + fileName + "_" + count.ToString("D") + ".csv";
                        count += 1;
                    }
                    // A new file starts with csvHead as its first line; openLog_Click accepts only
                    // files whose first line matches it exactly, and drawChart appends only while
                    // this file exists.
                    swriter = new StreamWriter(filePath, false);
                    swriter.Write(csvHead);
                    swriter.Write("\r\n");
                    swriter.Close();
                    logSaveStatus = true;
                }
                else
                {
                    logSaveStatus = false;
                }

                try
                {
                    // Scan command: 0x50, 0x01, start slot, end slot, step mode. Scanning 805.750
                    // to 810.125 MHz at 125 kHz sends slots 0 and 175 and mode 0. A send error is
                    // swallowed; with no reply, the watchdog fires after 5 s.
                    pcCom.SendCommand(new Byte[] { 0x50, 0x01, (byte)((startFreqValue - minFreq) / 25), (byte)((endFreqValue - minFreq) / 25), exeStepMode});
                }
                catch
                {
                    
                }
                // Reset comes before Start, so each run's times begin at zero.
                sw.Reset();
                sw.Start();
                rcvTimer.Start();//タイマー動作開始
            }
            else
            {
                sw.Stop();
                rcvTimer.Stop();
                startButton.Text = "開始";
                startFlg = false;
                try
                {
                    // This stop command is two bytes long; the stop sent at the time limit and on
                    // closing is five bytes.
                    pcCom.SendCommand(new Byte[] { 0x50, 0x00 });//停止
                }
                catch
                {

                }


                checkLog.Enabled = true;
                openLog.Enabled = true;
                modeButton1.Enabled = true;
                modeButton2.Enabled = true;
                checkPeak.Enabled = true;
                startAfter.Enabled = true;
                startBefore.Enabled = true;
                startBigin.Enabled = true;
                startEnd.Enabled = true;
                endAfter.Enabled = true;
                endBefore.Enabled = true;
                endBigin.Enabled = true;
                endEnd.Enabled = true;
                stepButton1.Enabled = true;
                stepButton2.Enabled = true;

                //表示中のグラフがあったら再表示
                double selectFreq = 0;
                double  leftFreq = 0;
                double  rightFreq = 0;

                // Parses the MHz text boxes to refresh the readout when the selected frequency
                // lies within the scanned range. The view was locked to frequencies during the
                // run, so selectGraph holds a frequency here.
                selectFreq = Convert.ToDouble(selectGraph.Text);
                leftFreq = Convert.ToDouble(startFreq.Text);
                rightFreq = Convert.ToDouble(endFreq.Text);
                if ((leftFreq <= selectFreq) && (selectFreq <= rightFreq))
                {
                    dispRcvLevel((int)(selectFreq * 1000));
                }
            }
            startButton.Enabled = true;
        }

        //ログファイル開く
        private void openLog_Click(object sender, EventArgs e)
        {

            // Loads a log the user picks into logArray and shows it in the frequency view.
            // readLogComp is cleared first and set only when the header matches and at least one
            // data line follows; otherwise the live chart layout is rebuilt.
            readLogComp = false;

            string filePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            filePath += "\\DORMELIA\\WT-1000D\\SpectrumScan";
            if (Directory.Exists(filePath) == false)
            {
                filePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            }
            openFileDialog1.InitialDirectory = filePath;
            openFileDialog1.Title = "ログファイルを開く";

            //[ファイルの種類]に表示される選択肢を指定する
            //指定しないとすべてのファイルが表示される
            openFileDialog1.Filter = "ログファイル | *.csv";

            //[ファイル名]に最初から表示される文字列を指定する
            //指定しないと空白になる
            openFileDialog1.FileName = "";

            //ダイアログを表示する
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                string fileName;
                string readMessage;
                fileName = openFileDialog1.FileName;

                // The file is opened once and closed right away only to check that it can be read;
                // any error ends the handler silently.
                try
                {
                    //ファイルが開けるか確認
                    using (System.IO.Stream fs = System.IO.File.OpenRead(fileName))
                    {
                        fs.Close();
                    }
                }
                catch
                {
                    return;
                }

                //テキストファイルを開く
                StreamReader sr = new StreamReader(fileName);

                readMessage = sr.ReadLine();//ヘッダー

                if (readMessage != null)
                {
                    if (readMessage != csvHead)
                    {
                        MessageBox.Show("ログファイルが正しくありません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        logArray.Clear();
                        // Every line after the header is kept as read, blank lines included;
                        // drawLog parses them later.
                        for (; ; )
                        {
                            //2行目以降を読み込む
                            readMessage = sr.ReadLine();

                            if (readMessage == null)
                            {
                                //データが0でなければ
                                if (logArray.Count != 0)
                                {
                                    readLogComp = true;
                                    break;
                                }
                                else
                                {
                                    MessageBox.Show("データがありません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    break;
                                }
                            }
                            logArray.Add(readMessage);
                        }
                        if (readLogComp == true)
                        {
                            MessageBox.Show("ログファイル正常", "正常", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Text = spectTitle + " - " + openFileDialog1.SafeFileName;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("ログファイルが正しくありません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                //ストリームを閉じる
                sr.Close();
                
                logHourDisp = 0;
                // Forcing the frequency view raises modeButton1_CheckedChanged if the time view
                // was showing; the drawLog or changeChart call below then sets the final chart.
                modeButton1.Checked = true;
                modeButton2.Checked = false;

                //ログ有り無しで分岐
                if (readLogComp == false)
                {
                    Text = spectTitle;
                    changeChart();
                }
                else
                {
                    //グラフに反映
                    drawLog();
                }
                // The selection resets to the band's low edge. startFreq is redrawn because
                // drawLog may have snapped startFreqValue through the step buttons.
                dispLevelFreq = minFreq;
                startFreq.Text = (startFreqValue / 1000).ToString("D") + "." + (startFreqValue % 1000).ToString("D3");
                selectGraph.Text = (dispLevelFreq / 1000).ToString("D") + "." + (dispLevelFreq % 1000).ToString("D3");
                rcvLevelText.Text = " ";

                modeButton1.Enabled = true;
                modeButton2.Enabled = true;

            }
       }

        /// <summary>
        /// A running scan is stopped on the device before the window closes. Handlers are detached
        /// unless no unit was attached or a timeout or failure has already detached them, in which
        /// case pcCom may be null. After such an error the dialog result becomes Abort.
        /// </summary>
        private void SpectScan_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (startFlg == true)
            {
                sw.Stop();//時間取得停止
                rcvTimer.Stop();

                try
                {
                    pcCom.SendCommand(new Byte[] { 0x50, 0x00, 0x00, 0x00, 0x00 });
                }
                catch
                {

                }
            }
            if ((unitInfo != 0) && (errDisconnectFlg == false))
            {
                pcCom.MessageReceived -= tuner_OnMessageReceived;
                pcCom.MessageFailed -= tuner_OnMessageFailed;
            }

            if (errDisconnectFlg == true)
            {
                DialogResult = DialogResult.Abort;
            }
        }

        //表示切り替わり
        private void modeButton1_CheckedChanged(object sender, EventArgs e)
        {

            // Returns to the frequency view. It acts only when modeButton1 becomes checked and
            // samples exist. A loaded log is rebuilt by drawLog; a live run is redrawn from
            // rcvLevelNow and rcvLevelMax.
            if (modeButton1.Checked == false)
            {
                return;
            }
            if (listFreq.Count == 0)
            {
                return;
            }
            changeChart();
            if (readLogComp)
            {
                drawLog();
            }
            else
            {
                //グラフ追加
                if (lastStepMode == 1)
                {
                    chartSpect.Series[nowGraph].SetCustomProperty("PixelPointWidth", "12");
                    chartSpect.Series[oneGraph].SetCustomProperty("PixelPointWidth", "12");
                    chartSpect.Series[maxGraph].SetCustomProperty("PixelPointWidth", "12");
                }
                float drawFreq;
                int i = 0;
                // A 125 kHz run redraws every fifth slot (0, 5, ... 175, 36 columns) and a 25 kHz
                // run all 176 slots. Slots outside the scanned range hold level 0, below the axis
                // minimum of 20.
                do
                {
                    drawFreq = ((i * 25) + minFreq) / 1000.0f;

                    chartSpect.Series[nowGraph].Points.AddXY(drawFreq, rcvLevelNow[i]);
                    chartSpect.Series[maxGraph].Points.AddXY(drawFreq, rcvLevelMax[i]);
                    if(exeStepMode == 0)
                    {
                        i += 5;
                    }
                    else
                    {
                        i += 1;
                    }
                } while (i <= (maxFreq - minFreq) / 25);
            }
            //選択周波数表示
            labelFreq.Visible = false;
            selectGraph.Text = (dispLevelFreq / 1000).ToString("D") + "." + (dispLevelFreq % 1000).ToString("D3");
            dispRcvLevel(dispLevelFreq);
        }

        //次ページ
        private void nextPage_Click(object sender, EventArgs e)
        {
            // In the hour view, next is disabled once logHourDisp reaches logHourCount. In the
            // 10-minute view the window moves 10 minutes up to logHourCount * 60 + 50, the last
            // window of the last hour: with logHourCount 2 the last window starts at minute 170.
            if (dispTimeMode == DISP_60MIN)
            {
                logHourDisp++;
                if (logHourCount <= logHourDisp)
                {
                    nextPage.Enabled = false;
                }
                backPage.Enabled = true;
            }
            else
            {
                disp10MinPosi += 10;
                if ((logHourCount*60 + 50) <= disp10MinPosi)
                {
                    nextPage.Enabled = false;
                }
                backPage.Enabled = true;
                // Keeps the hour page in step with the window: minute 130 belongs to hour page 2.
                logHourDisp = disp10MinPosi / 60;
            }
            drawTimeLog();
        }

        //前ページ
        private void backPage_Click(object sender, EventArgs e)
        {
            // Counterpart of nextPage_Click: back is disabled on reaching page 0 or minute 0, and
            // next is always enabled again.
            if (dispTimeMode == DISP_60MIN)
            {
                logHourDisp--;
                if (logHourDisp <= 0)
                {
                    backPage.Enabled = false;
                }

                nextPage.Enabled = true;
            }
            else
            {
                disp10MinPosi -= 10;
                if (disp10MinPosi <= 0)
                {
                    backPage.Enabled = false;
                }
                nextPage.Enabled = true;
                logHourDisp = disp10MinPosi / 60;
            }
            drawTimeLog();
        }

        //ログ表示
        void drawTimeLog()
        {
            // Plots one page of the selected slot's samples. The X axis is set to the page, then
            // the lists are walked once in order. The last sample before the page and the first
            // after it are added too, so the line runs to both edges. Finally the sample at
            // dispLevelTime goes to the readout and the cursor.
            int timeStart;
            int freqIndex;
            int timeEnd;
            //X軸最小最大設定
            freqIndex = (dispLevelFreq - minFreq) / 25;
            if (dispTimeMode == DISP_60MIN)
            {
                chartSpect.ChartAreas[0].AxisX.ScaleView.Position = (logHourDisp * 60);
                chartSpect.ChartAreas[0].AxisX.Minimum = (logHourDisp * 60);
                chartSpect.ChartAreas[0].AxisX.Maximum = (logHourDisp * 60) + 60;

                // In tenths of a second: hour page 2 covers 72000 to 108000.
                timeStart = logHourDisp * 36000;
                timeEnd = timeStart + 36000;
            }
            else
            {
                chartSpect.ChartAreas[0].AxisX.ScaleView.Position = disp10MinPosi;
                chartSpect.ChartAreas[0].AxisX.Minimum = disp10MinPosi;
                chartSpect.ChartAreas[0].AxisX.Maximum = (disp10MinPosi + 10);

                // The zoomed view reads samples from 5 minutes before the window to 5 minutes
                // after it. The window at minute 20 reads 9000 to 21000, minutes 15 to 35; at
                // minute 0 it reads minutes 0 to 15.
                if (disp10MinPosi == 0)
                {
                    timeStart = 0;
                    timeEnd = timeStart + 9000;
                }
                else
                {
                    timeStart = (disp10MinPosi * 600) - 3000;
                    timeEnd = timeStart + 12000;
                }
            }
            // Once the axis reaches 100 minutes the areas widen to 80.5, and below that they
            // return to 80. All three change together so the overlays stay aligned.
            if (100.0 <= chartSpect.ChartAreas[0].AxisX.Maximum)
            {
                if(chartSpect.ChartAreas[0].Position.Width == 80.0f)
                {
                    chartSpect.ChartAreas[0].Position.Width = 80.5f;
                    chartSpect.ChartAreas[1].Position.Width = 80.5f;
                    chartSpect.ChartAreas[2].Position.Width = 80.5f;
                }
            }
            else if (chartSpect.ChartAreas[0].Position.Width == 80.5f)
            {

                chartSpect.ChartAreas[0].Position.Width = 80.0f;
                chartSpect.ChartAreas[1].Position.Width = 80.0f;
                chartSpect.ChartAreas[2].Position.Width = 80.0f;

            }
            //表示値クリア
            chartSpect.Series[lvGraph].Points.Clear();
            // A page starting at minute 0 gets an origin point at (0, 0), so the line starts at
            // the axis.
            if (chartSpect.ChartAreas[0].AxisX.Minimum == 0)
            {
                chartSpect.Series[lvGraph].Points.AddXY(0, 0);
            }

            //グラフ追加
            int areaOk = 0;
            // areaOk tracks the last matching sample before the page: 1 once one is seen, 2 once
            // it has been plotted ahead of the first in-page sample. The loop stops at the first
            // matching sample after the page, which relies on the lists being in time order.
            int tempLevel = 0;
            double drawTime = 0;
            bool BeDraw = false;
            for(int i = 0; i < listFreq.Count; i++)
            {
                if (listTime[i] < timeStart)
                {
                    if (freqIndex == listFreq[i])
                    {
                        areaOk = 1;
                        drawTime = listTime[i] / 600.0;
                        tempLevel = listLevel[i];
                    }
                }
                if ((timeStart < listTime[i]) && (listTime[i] <= timeEnd))
                {
                    if (freqIndex == listFreq[i])
                    {
                        // dispLevelTime is chosen only while it is -1, taking the first in-page
                        // sample later than the 10-minute window start. Paging does not reset it,
                        // so after a page change the readout keeps the earlier selection.
                        if (dispLevelTime == -1)
                        {
                            if (listTime[i] > (disp10MinPosi * 600))
                            {
                                dispLevelTime = i;
                            }
                        }

                        if (areaOk == 1)
                        {
                            areaOk = 2;
                            chartSpect.Series[lvGraph].Points.AddXY(drawTime, tempLevel);
                        }
                        drawTime = (listTime[i]) / 600.0;
                        chartSpect.Series[lvGraph].Points.AddXY(drawTime, listLevel[i]);

                        BeDraw = true;
                    }
                }
                if ((timeEnd < listTime[i]))
                {
                    if (freqIndex == listFreq[i])
                    {
                        drawTime = listTime[i] / 600.0;
                        chartSpect.Series[lvGraph].Points.AddXY(drawTime, listLevel[i]);
                        break;
                    }
                }
            }
            // With no sample of the slot on this page, only the origin point is drawn and the
            // readout stays unchanged.
            if (BeDraw == false)
            {
                chartSpect.Series[lvGraph].Points.AddXY(0, 0);
                return;
            }
            //描画出来た!
            int tempTime;
            // Up to 36000 tenths (one hour) the label shows minutes and seconds, so exactly one
            // hour reads 60m00s; later times add hours, so 40200 gives 1h7m00s.
            if (listTime[dispLevelTime] <= (36000))
            {
                selectGraph.Text = (listTime[dispLevelTime] / 600).ToString("D") + "m" + ((listTime[dispLevelTime] % 600) / 10).ToString("D2") + "s";
            }
            else
            {
                tempTime = listTime[dispLevelTime] / 600;
                selectGraph.Text = (tempTime / 60).ToString("D") + "h" + (tempTime % 60).ToString("D") + "m" + ((listTime[dispLevelTime] % 600) / 10).ToString("D2") + "s";
            }
            rcvLevelText.Text = listLevel[dispLevelTime].ToString("D");
            chartSpect.ChartAreas[0].CursorX.Position = (listTime[dispLevelTime] / 600.0);
        }

        /// <summary>
        /// Returns to the hour view, on the hour that holds the current 10-minute window. Next and
        /// back are enabled by where that hour lies between 0 and logHourCount.
        /// </summary>
        private void btnZoonOut_Click(object sender, EventArgs e)
        {
            btnZoonOut.Enabled = false;
            btnZoomIn.Enabled = true;
            dispTimeMode = DISP_60MIN;
            logHourDisp = disp10MinPosi / 60;
            if (logHourCount == 0)
            {
                nextPage.Enabled = false;
                backPage.Enabled = false;
            }
            else if (logHourDisp == 0)
            {
                nextPage.Enabled = true;
                backPage.Enabled = false;
            }
            else if (logHourDisp == logHourCount)
            {
                nextPage.Enabled = false;
                backPage.Enabled = true;

            }
            else
            {
                nextPage.Enabled = true;
                backPage.Enabled = true;
            }
            chartSpect.ChartAreas[0].AxisX.ScaleView.Size = 60;
            chartSpect.ChartAreas[0].AxisX.MajorGrid.Interval = 10;
            drawTimeLog();
        }

        /// <summary>
        /// Zooms into the 10-minute window that contains the cursor; the window start is the cursor
        /// minute rounded down to a multiple of 10.
        /// </summary>
        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            btnZoonOut.Enabled = true;
            btnZoomIn.Enabled = false;
            dispTimeMode = DISP_10MIN;
            double cursorPos = chartSpect.ChartAreas[0].CursorX.Position;
            // A cursor exactly on an hour line that is not the page's left edge moves back one
            // minute, so it stays in the page that ends there. At 60 on the first page it becomes
            // 59 and the window starts at 50; a cursor at 37.4 gives 30.
            if (0 < cursorPos)
            {
                if ((cursorPos % 60) == 0)
                {
                    if (cursorPos != chartSpect.ChartAreas[0].AxisX.Minimum)
                    {
                        cursorPos -= 1;
                    }
                }
            }
            int newPos = (int)(cursorPos / 10);
            newPos = newPos * 10;
            if (newPos < 0)
            {
                newPos = 0;
            }
            disp10MinPosi = newPos;
            if (disp10MinPosi == 0)
            {
                backPage.Enabled = false;
            }
            else
            {
                backPage.Enabled = true;
            }
            // Uses the same last-window limit as nextPage_Click.
            if ((logHourCount * 60 + 50) <= disp10MinPosi)
            {
                nextPage.Enabled = false;
            }
            else
            {
                nextPage.Enabled = true;
            }
            chartSpect.ChartAreas[0].AxisX.ScaleView.Size = 10;
            chartSpect.ChartAreas[0].AxisX.MajorGrid.Interval = 1;
            drawTimeLog();
        }

        //デバイス変更の検知
        protected override void WndProc(ref Message m)
        {
            // Each WM_DEVICECHANGE goes to the connection while one exists. Exceptions from that
            // call are swallowed, and the message still reaches the base handler.
            switch (m.Msg)
            {
                //接続の解除を検知
                case WM_DEVICECHANGE:
                    if (pcCom != null)
                    {
                        try
                        {
                            pcCom.deviceChange();
                        }
                        catch
                        {

                        }
                    }
                    break;
            }

            base.WndProc(ref m);
        }

        //使用しているリソースの掃除
        protected override void Dispose(bool disposing)
        {
            // The log writer is closed before the designer components are disposed; after each log
            // line it is normally already closed.
            if (swriter != null)
            {
                swriter.Close();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //画面部品の初期化
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpectScanWindow));
            this.chartSpect = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.startButton = new System.Windows.Forms.Button();
            this.startBefore = new System.Windows.Forms.Button();
            this.startEnd = new System.Windows.Forms.Button();
            this.startAfter = new System.Windows.Forms.Button();
            this.startBigin = new System.Windows.Forms.Button();
            this.startFreq = new System.Windows.Forms.TextBox();
            this.endFreq = new System.Windows.Forms.TextBox();
            this.endBigin = new System.Windows.Forms.Button();
            this.endAfter = new System.Windows.Forms.Button();
            this.endEnd = new System.Windows.Forms.Button();
            this.endBefore = new System.Windows.Forms.Button();
            this.startFreqLabel = new System.Windows.Forms.Label();
            this.endFreqLabel = new System.Windows.Forms.Label();
            this.freqStep = new System.Windows.Forms.GroupBox();
            this.stepButton2 = new System.Windows.Forms.RadioButton();
            this.stepButton1 = new System.Windows.Forms.RadioButton();
            this.checkPeak = new System.Windows.Forms.CheckBox();
            this.displayType = new System.Windows.Forms.GroupBox();
            this.modeButton2 = new System.Windows.Forms.RadioButton();
            this.modeButton1 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelGraphEdit = new System.Windows.Forms.Label();
            this.labelGraphType = new System.Windows.Forms.Label();
            this.rcvLevelText = new System.Windows.Forms.TextBox();
            this.labelNowLevel = new System.Windows.Forms.Label();
            this.viewLevelFor = new System.Windows.Forms.Button();
            this.selectGraph = new System.Windows.Forms.TextBox();
            this.viewLevelBack = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkLog = new System.Windows.Forms.CheckBox();
            this.openLog = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.nextPage = new System.Windows.Forms.Button();
            this.backPage = new System.Windows.Forms.Button();
            this.btnZoonOut = new System.Windows.Forms.Button();
            this.btnZoomIn = new System.Windows.Forms.Button();
            this.labelFreq = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chartSpect)).BeginInit();
            this.freqStep.SuspendLayout();
            this.displayType.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartSpect
            // 
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 94F;
            chartArea1.Position.Width = 79.86076F;
            chartArea1.Position.X = 3F;
            chartArea1.Position.Y = 3F;
            chartArea2.Name = "ChartArea2";
            chartArea2.Position.Auto = false;
            chartArea2.Position.Height = 94F;
            chartArea2.Position.Width = 79.86076F;
            chartArea2.Position.X = 3F;
            chartArea2.Position.Y = 3F;
            chartArea3.Name = "ChartArea3";
            chartArea3.Position.Auto = false;
            chartArea3.Position.Height = 94F;
            chartArea3.Position.Width = 79.86076F;
            chartArea3.Position.X = 3F;
            chartArea3.Position.Y = 3F;
            this.chartSpect.ChartAreas.Add(chartArea1);
            this.chartSpect.ChartAreas.Add(chartArea2);
            this.chartSpect.ChartAreas.Add(chartArea3);
            legend1.Name = "Legend1";
            this.chartSpect.Legends.Add(legend1);
            this.chartSpect.Location = new System.Drawing.Point(121, 16);
            this.chartSpect.Name = "chartSpect";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chartSpect.Series.Add(series1);
            this.chartSpect.Size = new System.Drawing.Size(791, 407);
            this.chartSpect.TabIndex = 0;
            this.chartSpect.Text = "chart1";
            this.chartSpect.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chartSpect_MouseClick);
            // 
            // startButton
            // 
            this.startButton.Font = new System.Drawing.Font("MS UI Gothic", 15F);
            this.startButton.Location = new System.Drawing.Point(12, 12);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(90, 85);
            this.startButton.TabIndex = 1;
            this.startButton.Text = "開始";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // startBefore
            // 
            this.startBefore.Location = new System.Drawing.Point(46, 34);
            this.startBefore.Name = "startBefore";
            this.startBefore.Size = new System.Drawing.Size(31, 29);
            this.startBefore.TabIndex = 2;
            this.startBefore.Text = "<<";
            this.startBefore.UseVisualStyleBackColor = true;
            this.startBefore.Click += new System.EventHandler(this.startBefore_Click);
            // 
            // startEnd
            // 
            this.startEnd.Location = new System.Drawing.Point(216, 34);
            this.startEnd.Name = "startEnd";
            this.startEnd.Size = new System.Drawing.Size(31, 29);
            this.startEnd.TabIndex = 3;
            this.startEnd.Text = ">|";
            this.startEnd.UseVisualStyleBackColor = true;
            this.startEnd.Click += new System.EventHandler(this.startEnd_Click);
            // 
            // startAfter
            // 
            this.startAfter.Location = new System.Drawing.Point(179, 34);
            this.startAfter.Name = "startAfter";
            this.startAfter.Size = new System.Drawing.Size(31, 29);
            this.startAfter.TabIndex = 4;
            this.startAfter.Text = ">>";
            this.startAfter.UseVisualStyleBackColor = true;
            this.startAfter.Click += new System.EventHandler(this.startAfter_Click);
            // 
            // startBigin
            // 
            this.startBigin.Location = new System.Drawing.Point(9, 34);
            this.startBigin.Name = "startBigin";
            this.startBigin.Size = new System.Drawing.Size(31, 29);
            this.startBigin.TabIndex = 5;
            this.startBigin.Text = "|<";
            this.startBigin.UseVisualStyleBackColor = true;
            this.startBigin.Click += new System.EventHandler(this.startBigin_Click);
            // 
            // startFreq
            // 
            this.startFreq.Font = new System.Drawing.Font("MS UI Gothic", 13F);
            this.startFreq.Location = new System.Drawing.Point(83, 34);
            this.startFreq.Name = "startFreq";
            this.startFreq.ReadOnly = true;
            this.startFreq.Size = new System.Drawing.Size(90, 25);
            this.startFreq.TabIndex = 0;
            this.startFreq.TabStop = false;
            this.startFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // endFreq
            // 
            this.endFreq.Font = new System.Drawing.Font("MS UI Gothic", 13F);
            this.endFreq.Location = new System.Drawing.Point(83, 93);
            this.endFreq.Name = "endFreq";
            this.endFreq.ReadOnly = true;
            this.endFreq.Size = new System.Drawing.Size(90, 25);
            this.endFreq.TabIndex = 6;
            this.endFreq.TabStop = false;
            this.endFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // endBigin
            // 
            this.endBigin.Location = new System.Drawing.Point(9, 93);
            this.endBigin.Name = "endBigin";
            this.endBigin.Size = new System.Drawing.Size(31, 29);
            this.endBigin.TabIndex = 10;
            this.endBigin.Text = "|<";
            this.endBigin.UseVisualStyleBackColor = true;
            this.endBigin.Click += new System.EventHandler(this.endBigin_Click);
            // 
            // endAfter
            // 
            this.endAfter.Location = new System.Drawing.Point(179, 93);
            this.endAfter.Name = "endAfter";
            this.endAfter.Size = new System.Drawing.Size(31, 29);
            this.endAfter.TabIndex = 9;
            this.endAfter.Text = ">>";
            this.endAfter.UseVisualStyleBackColor = true;
            this.endAfter.Click += new System.EventHandler(this.endAfter_Click);
            // 
            // endEnd
            // 
            this.endEnd.Location = new System.Drawing.Point(216, 93);
            this.endEnd.Name = "endEnd";
            this.endEnd.Size = new System.Drawing.Size(31, 29);
            this.endEnd.TabIndex = 8;
            this.endEnd.Text = ">|";
            this.endEnd.UseVisualStyleBackColor = true;
            this.endEnd.Click += new System.EventHandler(this.endEnd_Click);
            // 
            // endBefore
            // 
            this.endBefore.Location = new System.Drawing.Point(46, 93);
            this.endBefore.Name = "endBefore";
            this.endBefore.Size = new System.Drawing.Size(31, 29);
            this.endBefore.TabIndex = 7;
            this.endBefore.Text = "<<";
            this.endBefore.UseVisualStyleBackColor = true;
            this.endBefore.Click += new System.EventHandler(this.endBefore_Click);
            // 
            // startFreqLabel
            // 
            this.startFreqLabel.AutoSize = true;
            this.startFreqLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.startFreqLabel.Location = new System.Drawing.Point(66, 15);
            this.startFreqLabel.Name = "startFreqLabel";
            this.startFreqLabel.Size = new System.Drawing.Size(127, 16);
            this.startFreqLabel.TabIndex = 11;
            this.startFreqLabel.Text = "開始周波数(MHz)";
            // 
            // endFreqLabel
            // 
            this.endFreqLabel.AutoSize = true;
            this.endFreqLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.endFreqLabel.Location = new System.Drawing.Point(66, 74);
            this.endFreqLabel.Name = "endFreqLabel";
            this.endFreqLabel.Size = new System.Drawing.Size(127, 16);
            this.endFreqLabel.TabIndex = 12;
            this.endFreqLabel.Text = "終了周波数(MHz)";
            // 
            // freqStep
            // 
            this.freqStep.Controls.Add(this.stepButton2);
            this.freqStep.Controls.Add(this.stepButton1);
            this.freqStep.Location = new System.Drawing.Point(265, 18);
            this.freqStep.Name = "freqStep";
            this.freqStep.Size = new System.Drawing.Size(110, 85);
            this.freqStep.TabIndex = 13;
            this.freqStep.TabStop = false;
            this.freqStep.Text = "ステップ";
            // 
            // stepButton2
            // 
            this.stepButton2.AutoSize = true;
            this.stepButton2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.stepButton2.Location = new System.Drawing.Point(26, 50);
            this.stepButton2.Name = "stepButton2";
            this.stepButton2.Size = new System.Drawing.Size(70, 19);
            this.stepButton2.TabIndex = 1;
            this.stepButton2.TabStop = true;
            this.stepButton2.Text = " 25kHz";
            this.stepButton2.UseVisualStyleBackColor = true;
            // 
            // stepButton1
            // 
            this.stepButton1.AutoSize = true;
            this.stepButton1.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.stepButton1.Location = new System.Drawing.Point(26, 18);
            this.stepButton1.Name = "stepButton1";
            this.stepButton1.Size = new System.Drawing.Size(73, 19);
            this.stepButton1.TabIndex = 0;
            this.stepButton1.TabStop = true;
            this.stepButton1.Text = "125kHz";
            this.stepButton1.UseVisualStyleBackColor = true;
            this.stepButton1.CheckedChanged += new System.EventHandler(this.stepButton1_CheckedChanged);
            // 
            // checkPeak
            // 
            this.checkPeak.AutoSize = true;
            this.checkPeak.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.checkPeak.Location = new System.Drawing.Point(12, 386);
            this.checkPeak.Name = "checkPeak";
            this.checkPeak.Size = new System.Drawing.Size(100, 18);
            this.checkPeak.TabIndex = 15;
            this.checkPeak.Text = "ピークホールド";
            this.checkPeak.UseVisualStyleBackColor = true;
            // 
            // displayType
            // 
            this.displayType.Controls.Add(this.modeButton2);
            this.displayType.Controls.Add(this.modeButton1);
            this.displayType.Location = new System.Drawing.Point(317, 18);
            this.displayType.Name = "displayType";
            this.displayType.Size = new System.Drawing.Size(126, 85);
            this.displayType.TabIndex = 16;
            this.displayType.TabStop = false;
            this.displayType.Text = "表示";
            // 
            // modeButton2
            // 
            this.modeButton2.AutoSize = true;
            this.modeButton2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.modeButton2.Location = new System.Drawing.Point(26, 50);
            this.modeButton2.Name = "modeButton2";
            this.modeButton2.Size = new System.Drawing.Size(70, 19);
            this.modeButton2.TabIndex = 1;
            this.modeButton2.TabStop = true;
            this.modeButton2.Text = "時間軸";
            this.modeButton2.UseVisualStyleBackColor = true;
            this.modeButton2.CheckedChanged += new System.EventHandler(this.modeButton2_CheckedChanged);
            // 
            // modeButton1
            // 
            this.modeButton1.AutoSize = true;
            this.modeButton1.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.modeButton1.Location = new System.Drawing.Point(26, 18);
            this.modeButton1.Name = "modeButton1";
            this.modeButton1.Size = new System.Drawing.Size(70, 19);
            this.modeButton1.TabIndex = 0;
            this.modeButton1.TabStop = true;
            this.modeButton1.Text = "周波数";
            this.modeButton1.UseVisualStyleBackColor = true;
            this.modeButton1.CheckedChanged += new System.EventHandler(this.modeButton1_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelGraphEdit);
            this.groupBox1.Controls.Add(this.labelGraphType);
            this.groupBox1.Controls.Add(this.rcvLevelText);
            this.groupBox1.Controls.Add(this.labelNowLevel);
            this.groupBox1.Controls.Add(this.viewLevelFor);
            this.groupBox1.Controls.Add(this.displayType);
            this.groupBox1.Controls.Add(this.selectGraph);
            this.groupBox1.Controls.Add(this.viewLevelBack);
            this.groupBox1.Location = new System.Drawing.Point(430, 429);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(461, 131);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "グラフ操作";
            // 
            // labelGraphEdit
            // 
            this.labelGraphEdit.AutoSize = true;
            this.labelGraphEdit.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.labelGraphEdit.Location = new System.Drawing.Point(90, 18);
            this.labelGraphEdit.Name = "labelGraphEdit";
            this.labelGraphEdit.Size = new System.Drawing.Size(49, 14);
            this.labelGraphEdit.TabIndex = 22;
            this.labelGraphEdit.Text = "周波数";
            // 
            // labelGraphType
            // 
            this.labelGraphType.AutoSize = true;
            this.labelGraphType.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.labelGraphType.Location = new System.Drawing.Point(241, 76);
            this.labelGraphType.Name = "labelGraphType";
            this.labelGraphType.Size = new System.Drawing.Size(70, 16);
            this.labelGraphType.TabIndex = 21;
            this.labelGraphType.Text = "[dB/μV]";
            // 
            // rcvLevelText
            // 
            this.rcvLevelText.Font = new System.Drawing.Font("MS UI Gothic", 13F);
            this.rcvLevelText.Location = new System.Drawing.Point(145, 72);
            this.rcvLevelText.Name = "rcvLevelText";
            this.rcvLevelText.ReadOnly = true;
            this.rcvLevelText.Size = new System.Drawing.Size(90, 25);
            this.rcvLevelText.TabIndex = 20;
            this.rcvLevelText.TabStop = false;
            this.rcvLevelText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelNowLevel
            // 
            this.labelNowLevel.AutoSize = true;
            this.labelNowLevel.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.labelNowLevel.Location = new System.Drawing.Point(29, 76);
            this.labelNowLevel.Name = "labelNowLevel";
            this.labelNowLevel.Size = new System.Drawing.Size(110, 16);
            this.labelNowLevel.TabIndex = 19;
            this.labelNowLevel.Text = "受信信号レベル";
            // 
            // viewLevelFor
            // 
            this.viewLevelFor.Location = new System.Drawing.Point(165, 31);
            this.viewLevelFor.Name = "viewLevelFor";
            this.viewLevelFor.Size = new System.Drawing.Size(31, 29);
            this.viewLevelFor.TabIndex = 18;
            this.viewLevelFor.Text = ">>";
            this.viewLevelFor.UseVisualStyleBackColor = true;
            this.viewLevelFor.Click += new System.EventHandler(this.viewLevelFor_Click);
            // 
            // selectGraph
            // 
            this.selectGraph.Font = new System.Drawing.Font("MS UI Gothic", 13F);
            this.selectGraph.Location = new System.Drawing.Point(69, 35);
            this.selectGraph.Name = "selectGraph";
            this.selectGraph.ReadOnly = true;
            this.selectGraph.Size = new System.Drawing.Size(90, 25);
            this.selectGraph.TabIndex = 18;
            this.selectGraph.TabStop = false;
            this.selectGraph.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // viewLevelBack
            // 
            this.viewLevelBack.Location = new System.Drawing.Point(32, 31);
            this.viewLevelBack.Name = "viewLevelBack";
            this.viewLevelBack.Size = new System.Drawing.Size(31, 29);
            this.viewLevelBack.TabIndex = 18;
            this.viewLevelBack.Text = "<<";
            this.viewLevelBack.UseVisualStyleBackColor = true;
            this.viewLevelBack.Click += new System.EventHandler(this.viewLevelBack_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.startFreqLabel);
            this.groupBox2.Controls.Add(this.startBefore);
            this.groupBox2.Controls.Add(this.startEnd);
            this.groupBox2.Controls.Add(this.startAfter);
            this.groupBox2.Controls.Add(this.startBigin);
            this.groupBox2.Controls.Add(this.endFreqLabel);
            this.groupBox2.Controls.Add(this.startFreq);
            this.groupBox2.Controls.Add(this.freqStep);
            this.groupBox2.Controls.Add(this.endBefore);
            this.groupBox2.Controls.Add(this.endFreq);
            this.groupBox2.Controls.Add(this.endEnd);
            this.groupBox2.Controls.Add(this.endBigin);
            this.groupBox2.Controls.Add(this.endAfter);
            this.groupBox2.Location = new System.Drawing.Point(30, 429);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(394, 131);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "範囲";
            // 
            // checkLog
            // 
            this.checkLog.AutoSize = true;
            this.checkLog.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.checkLog.Location = new System.Drawing.Point(12, 351);
            this.checkLog.Name = "checkLog";
            this.checkLog.Size = new System.Drawing.Size(75, 18);
            this.checkLog.TabIndex = 20;
            this.checkLog.Text = "ログ保存";
            this.checkLog.UseVisualStyleBackColor = true;
            // 
            // openLog
            // 
            this.openLog.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.openLog.Location = new System.Drawing.Point(12, 119);
            this.openLog.Name = "openLog";
            this.openLog.Size = new System.Drawing.Size(91, 39);
            this.openLog.TabIndex = 21;
            this.openLog.Text = "ログを開く";
            this.openLog.UseVisualStyleBackColor = true;
            this.openLog.Click += new System.EventHandler(this.openLog_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // nextPage
            // 
            this.nextPage.Font = new System.Drawing.Font("MS UI Gothic", 17F);
            this.nextPage.Location = new System.Drawing.Point(858, 338);
            this.nextPage.Name = "nextPage";
            this.nextPage.Size = new System.Drawing.Size(43, 31);
            this.nextPage.TabIndex = 22;
            this.nextPage.Text = "＞";
            this.nextPage.UseVisualStyleBackColor = true;
            this.nextPage.Visible = false;
            this.nextPage.Click += new System.EventHandler(this.nextPage_Click);
            // 
            // backPage
            // 
            this.backPage.Font = new System.Drawing.Font("MS UI Gothic", 17F);
            this.backPage.Location = new System.Drawing.Point(809, 338);
            this.backPage.Name = "backPage";
            this.backPage.Size = new System.Drawing.Size(43, 31);
            this.backPage.TabIndex = 23;
            this.backPage.Text = "＜";
            this.backPage.UseVisualStyleBackColor = true;
            this.backPage.Visible = false;
            this.backPage.Click += new System.EventHandler(this.backPage_Click);
            // 
            // btnZoonOut
            // 
            this.btnZoonOut.Font = new System.Drawing.Font("MS UI Gothic", 17F);
            this.btnZoonOut.Location = new System.Drawing.Point(809, 284);
            this.btnZoonOut.Name = "btnZoonOut";
            this.btnZoonOut.Size = new System.Drawing.Size(43, 31);
            this.btnZoonOut.TabIndex = 25;
            this.btnZoonOut.Text = "－";
            this.btnZoonOut.UseVisualStyleBackColor = true;
            this.btnZoonOut.Visible = false;
            this.btnZoonOut.Click += new System.EventHandler(this.btnZoonOut_Click);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.Font = new System.Drawing.Font("MS UI Gothic", 17F);
            this.btnZoomIn.Location = new System.Drawing.Point(858, 284);
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.Size = new System.Drawing.Size(43, 31);
            this.btnZoomIn.TabIndex = 26;
            this.btnZoomIn.Text = "＋";
            this.btnZoomIn.UseVisualStyleBackColor = true;
            this.btnZoomIn.Visible = false;
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // labelFreq
            // 
            this.labelFreq.AutoSize = true;
            this.labelFreq.BackColor = System.Drawing.SystemColors.Window;
            this.labelFreq.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.labelFreq.Location = new System.Drawing.Point(789, 72);
            this.labelFreq.Name = "labelFreq";
            this.labelFreq.Size = new System.Drawing.Size(43, 15);
            this.labelFreq.TabIndex = 27;
            this.labelFreq.Text = "label1";
            this.labelFreq.Visible = false;
            // 
            // SpectScanWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 572);
            this.Controls.Add(this.labelFreq);
            this.Controls.Add(this.btnZoomIn);
            this.Controls.Add(this.btnZoonOut);
            this.Controls.Add(this.backPage);
            this.Controls.Add(this.nextPage);
            this.Controls.Add(this.openLog);
            this.Controls.Add(this.checkLog);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.checkPeak);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.chartSpect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SpectScanWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "スペクトラムスキャン";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SpectScan_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.chartSpect)).EndInit();
            this.freqStep.ResumeLayout(false);
            this.freqStep.PerformLayout();
            this.displayType.ResumeLayout(false);
            this.displayType.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
