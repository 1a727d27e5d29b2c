/*
 * Runs a walk test against one unit. A start command makes the unit send samples; each one is
 * timed by a stopwatch, clamped, stored in five parallel lists, drawn on a chart with one
 * signal-level area and two error strips, and optionally appended to a CSV log. drawChart runs
 * from the PCInterface receive event and queues every chart change through BeginInvoke, while the
 * button handlers and the log loader change controls directly. After a run stops, or once a CSV
 * log is loaded, the same lists feed drawLog, which redraws a 60-minute or 10-minute page chosen
 * by the zoom and paging buttons, and setEnableBtn keeps those buttons in line with the page
 * fields. Two System.Timers timers watch for gaps in reception and re-enable the start button
 * after a stop, and comErrProcess shuts the session down after a timeout or a failed message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PCIF;
using PCIF.Utils;
using System.Windows.Forms.DataVisualization.Charting;
using System.Diagnostics;
using System.IO;

namespace PW11G
{
//=============================================================================
//  名    称:   ウォークテストウインドウ
//  機    能 :  ウォークテストの制御を行います
//=============================================================================
	public partial class WalkTestWindow : System.Windows.Forms.Form
	{
		/// <summary>
		/// Windows sends this message when devices are added or removed; WndProc passes each
		/// occurrence on to pcCom.deviceChange while the interface is still set.
		/// </summary>
		private const int WM_DEVICECHANGE = 0x219; // ハードウエア変更を通知

        /// <summary>
        /// Unit number sent as the second byte of every walk-test command. Zero makes the
        /// constructor disable the start button and log checkbox and skip event registration, so
        /// such a window can only view saved logs.
        /// </summary>
        private int id;                 //ユニットID
        /// <summary>
        /// Right edge, in minutes, of the live view. It stays 60 until drawChart scrolls past an
        /// hour and then follows the new maximum. Stopping a run derives the hour page count from
        /// it, and zooming out while running ends the 60-minute window at it.
        /// </summary>
        private int lastRcvTime = 60;   //最終点の時間
        /// <summary>
        /// Values of the most recent sample. When the 10-minute page advances, the new page starts
        /// with this previous sample so its line is not cut at the left edge; lastRcvSec holds
        /// minutes, not tenths of a second.
        /// </summary>
        private int lastRcvAlpha;       //dB最終点の受信レベルA(リアルタイム操作用)
        private int lastRcvBeta;        //dB最終点の受信レベルB(リアルタイム操作用)
        private int lastRcvSync;        //最終点の同期エラー(リアルタイム操作用)
        private int lastRcvData;        //最終点のデータエラー(リアルタイム操作用)
        private float lastRcvSec;       //dB最終点の時間(リアルタイム操作用)
        /// <summary>
        /// Index into the sample lists of the point shown in the text boxes and under the chart
        /// cursor; -1 tells drawLog to select the first sample on its next pass.
        /// </summary>
        private int selectTimeCnt;      //時間カーソル位置(点)
        /// <summary>
        /// Index of the last 60-minute page, capped at 7 so at most eight hourly pages (0 to 7)
        /// exist; 0 means all the data fits in the first hour.
        /// </summary>
        private int logHourCount;       //ログの時間分割数
        /// <summary>
        /// Hourly page now shown in 60-minute mode, from 0 to logHourCount; its axis range is
        /// logHourDisp*60 to logHourDisp*60+60.
        /// </summary>
        private int logHourDisp;        //現在のログの時間の表示位置
        /// <summary>
        /// Left edge of the page shown in 10-minute mode, in whole minutes and a multiple of 10;
        /// during a run drawChart moves it forward by 10 each time a sample passes the right edge.
        /// </summary>
        private int disp10MinPosi;      //10分グラフ上昇時の表示開始開始位置
        private int rcvMin;             //リアルタイム受信操作用
        /// <summary>
        /// Thinning threshold in minutes for 60-minute mode. A sample is plotted only when its time
        /// exceeds this value, which then grows by 0.3. A fast stream therefore draws about one
        /// point per 0.3 minute, while every sample still goes into the lists.
        /// </summary>
        private double rcvDispPoint;    //リアルタイム受信操作用

        /// <summary>
        /// True between a start and any stop (button, auto stop, timeout or failure); it decides
        /// whether the start button starts or stops and whether the stopwatch resumes after a
        /// message.
        /// </summary>
        private bool testExeFlg;        //開始/停止フラグ
        private bool readLogComp;	    //読み込み終了フラグ
        /// <summary>
        /// Selects the page size: false shows 60 minutes, and true shows 10 minutes with 1-minute
        /// grid lines. drawChart, drawLog, the checkbox handlers and setEnableBtn all branch on it.
        /// </summary>
        private bool dispLogDetailFlg;  //グラフ 時/10分のフラグ
        /// <summary>
        /// Set by comErrProcess and not cleared anywhere in this class. Once it is set,
        /// endCompTimer no longer re-enables the start button, and closing the form closes pcCom
        /// and returns Abort.
        /// </summary>
        private bool errDisconnectFlg;  //COMエラーフラグ
        /// <summary>
        /// Whether this run writes a CSV log. Without one, drawChart drops samples once the
        /// stopwatch reaches one hour, the same point at which the one-hour auto stop ends the run.
        /// </summary>
        private bool logSaveWlkSt;      //ログ保存フラグ

        private string filePath;         //保存パス
        /// <summary>
        /// Writer for the CSV log. It is opened for each write and closed right after, so the file
        /// is not held open between samples; Dispose closes it if it is still set.
        /// </summary>
        private System.IO.StreamWriter swriter;	     //ファイルオブジェクト

        /// <summary>
        /// Time base of the run: each sample's time is its elapsed milliseconds divided by 100. It
        /// is paused while a message is handled and resumed only while the test is running.
        /// </summary>
        private Stopwatch sw;                //経過時間を管理するストップウォッチ
        private PCIF.PCInterface pcCom;

        /// <summary>
        /// Receive watchdog of 10 seconds, restarted on each walk-test message while running; if it
        /// elapses, rcvTimer_Tick treats the link as lost. It raises Elapsed on a pool thread, so
        /// its handlers reach controls through Invoke or BeginInvoke.
        /// </summary>
        private System.Timers.Timer rcvIntervalTimer;   //データ受信インターバル測定用
        /// <summary>
        /// Polls every 2 seconds after a stop and enables the start button once the stop has
        /// settled; a stop reply handled in drawChart cancels it and enables the button sooner.
        /// </summary>
        private System.Timers.Timer endCompTimer;        //プロセス完了用(プロシージャの関係上タイマーで対応)

        /// <summary>
        /// Five parallel lists with one entry per sample at the same index: time in tenths of a
        /// second since start, the two levels, and the sync and data error values. drawChart fills
        /// them live and openLog_Click fills them from a CSV; drawLog, dispLvErrTxt and the click
        /// handlers read them.
        /// </summary>
        private List<int> listTime;     //ログ解析用格納リスト
        private List<int> listLevelAlpha;
        private List<int> listLevelBeta;
        private List<int> listErrSync;
        private List<int> listErrData;

        /// <summary>
        /// Exact first line of every log this window writes; openLog_Click refuses any file whose
        /// first line differs.
        /// </summary>
        private readonly string csvHead = "#DALVITRO WT-1000D WalkTest Log";
        /// <summary>
        /// Series names, also shown as legend text. The constructor adds them in the order alpha,
        /// beta, sync, data, so Series[0] to Series[3] follow that order.
        /// </summary>
        private readonly string lvAlpha = "アンテナα";					        // 受信レベル１系列名
        private readonly string lvBeta = "アンテナβ";					        // 受信レベル２系列名
        private readonly string errSync = "同期エラー";					    // 同期エラー系列名
        private readonly string errData = "データエラー";					    // データエラー系列名
        /// <summary>
        /// Chart area names. They are added in this order, so code that indexes ChartAreas[0], [1]
        /// and [2] means the level area, the sync error strip and the data error strip.
        /// </summary>
        private readonly string ChartRssi = "ChartAreas1";		                // 受信レベルグラフ領域名
        private readonly string ChartErr1 =	"ChartAreas2";		                // 同期エラーグラフ領域名
        private readonly string ChartErr2 =	"ChartAreas3";		                // データエラーグラフ領域名
        private readonly string walkTitle = "ウォークテスト";

		/// <summary>
		/// Builds the chart layout in code, registers for unit messages only when unitId is
		/// non-zero, creates the empty sample lists and prepares the two timers; nothing is sent to
		/// the unit until the start button is clicked.
		/// </summary>
		public WalkTestWindow(PCInterface currenetTuner, int unitId)
		{
			InitializeComponent();
            id = unitId;

            pcCom = currenetTuner;

			// A zero id means there is no unit to test, so only log viewing stays possible;
			// because the handlers are not attached, FormClosing also skips detaching them.
			if (id == 0)
			{
				this.startButton.Enabled = false;
                this.checkLog.Enabled = false;
			}
            else
            {
                //Pw11gReceived通知ハンドラを登録する
                pcCom.MessageReceived += tuner_OnMessageReceived;
                pcCom.MessageFailed += tuner_OnMessageFailed;
			}

			//初期化
            sw = new Stopwatch();

            //グラフの初期化
            this.chartWalk.Legends.Add(new Legend("Legend1"));
            // Three legends, one docked beside each chart area, so the two level series share a
            // legend and each error strip has its own.
            this.chartWalk.Legends.Add(new Legend("Legend2"));
            this.chartWalk.Legends.Add(new Legend("Legend3"));
            this.chartWalk.ChartAreas.Add(new ChartArea(ChartRssi));
            this.chartWalk.ChartAreas.Add(new ChartArea(ChartErr1));
            this.chartWalk.ChartAreas.Add(new ChartArea(ChartErr2));

            this.chartWalk.Series.Add(this.lvAlpha);
            this.chartWalk.Series.Add(this.lvBeta);
            this.chartWalk.Series.Add(this.errSync);
            this.chartWalk.Series.Add(this.errData);
            
            this.chartWalk.Series[this.lvAlpha].ChartType = SeriesChartType.Line;
            this.chartWalk.Series[this.lvAlpha].ChartArea = this.ChartRssi;
            this.chartWalk.Series[this.lvAlpha].Legend = "Legend1";
            this.chartWalk.Series[this.lvAlpha].Color = System.Drawing.Color.Aqua;

            this.chartWalk.Series[this.lvBeta].ChartType = SeriesChartType.Line;
            this.chartWalk.Series[this.lvBeta].ChartArea = this.ChartRssi;
            this.chartWalk.Series[this.lvBeta].Legend = "Legend1";
            this.chartWalk.Series[this.lvBeta].Color = System.Drawing.Color.Gold;

            this.chartWalk.Series[this.errSync].ChartArea = this.ChartErr1;
            this.chartWalk.Series[this.errSync].Legend = "Legend2";
            this.chartWalk.Series[this.errSync].Color = System.Drawing.Color.Crimson;
            // The error series keep the default chart type, so each 0 or 1 value is drawn as a
            // column; a fixed width of 3 pixels keeps the columns visible whatever the point
            // count.
            this.chartWalk.Series[this.errSync].SetCustomProperty("PixelPointWidth", "3");

            this.chartWalk.Series[this.errData].ChartArea = this.ChartErr2;
            this.chartWalk.Series[this.errData].Legend = "Legend3";
            this.chartWalk.Series[this.errData].Color = System.Drawing.Color.RoyalBlue;
            this.chartWalk.Series[this.errData].SetCustomProperty("PixelPointWidth", "3");

            //グラフ説明エリアのプロパティ定義
            this.chartWalk.Legends["Legend1"].IsDockedInsideChartArea = false;
            // The level legend is placed by percentage of the chart rather than automatically: 11
            // percent square at X 86, Y 8, to the right of the level area, which ends at X 85.
            this.chartWalk.Legends["Legend1"].DockedToChartArea = this.ChartRssi;
            this.chartWalk.Legends["Legend1"].BackColor = System.Drawing.Color.FromArgb(10, System.Drawing.Color.Black);
            this.chartWalk.Legends["Legend1"].LegendStyle = LegendStyle.Column;
            this.chartWalk.Legends["Legend1"].Position.Auto = false;
            this.chartWalk.Legends["Legend1"].Position.Width = 11f;
            this.chartWalk.Legends["Legend1"].Position.Height = 11f;
            this.chartWalk.Legends["Legend1"].Position.X = 86f;
            this.chartWalk.Legends["Legend1"].Position.Y = 8f;

            this.chartWalk.Legends["Legend2"].IsDockedInsideChartArea = false;
            this.chartWalk.Legends["Legend2"].DockedToChartArea = this.ChartErr1;
            this.chartWalk.Legends["Legend2"].Alignment = System.Drawing.StringAlignment.Center;

            this.chartWalk.Legends["Legend3"].IsDockedInsideChartArea = false;
            this.chartWalk.Legends["Legend3"].DockedToChartArea = this.ChartErr2;
            this.chartWalk.Legends["Legend3"].Alignment = System.Drawing.StringAlignment.Center;

            //グラフ表示エリアのプロパティ定義(受信レベル)
            this.chartWalk.ChartAreas[this.ChartRssi].BackColor = System.Drawing.Color.Black;
            // The level axis spans 20 to 70, the same range that drawChart clamps received levels
            // into, so live values never leave the plot.
            this.chartWalk.ChartAreas[this.ChartRssi].AxisY.Minimum = 20;
            this.chartWalk.ChartAreas[this.ChartRssi].AxisY.Maximum = 70;
            this.chartWalk.ChartAreas[this.ChartRssi].AxisY.Interval = 10;
            this.chartWalk.ChartAreas[this.ChartRssi].AxisY.MajorGrid.Interval = 10;
            this.chartWalk.ChartAreas[this.ChartRssi].AxisY.MajorGrid.LineColor = System.Drawing.Color.DarkGreen;
            this.chartWalk.ChartAreas[this.ChartRssi].AxisY.Title = "受信信号レベル";
            this.chartWalk.ChartAreas[this.ChartRssi].AxisY.TextOrientation = TextOrientation.Stacked;
            this.chartWalk.ChartAreas[this.ChartRssi].AxisX.Minimum = 0;
            this.chartWalk.ChartAreas[this.ChartRssi].AxisX.Maximum = 60;
            this.chartWalk.ChartAreas[this.ChartRssi].AxisX.Interval = 10;
            this.chartWalk.ChartAreas[this.ChartRssi].AxisX.MajorGrid.Interval = 10;
            this.chartWalk.ChartAreas[this.ChartRssi].AxisX.MajorGrid.LineColor = System.Drawing.Color.DarkGreen;
            this.chartWalk.ChartAreas[this.ChartRssi].Position.Auto = false;
            this.chartWalk.ChartAreas[this.ChartRssi].Position.Height = 75f;
            this.chartWalk.ChartAreas[this.ChartRssi].Position.Width = 80f;
            this.chartWalk.ChartAreas[this.ChartRssi].Position.X = 5f;
            this.chartWalk.ChartAreas[this.ChartRssi].Position.Y = 5f;

            //グラフ表示エリアのプロパティ定義(同期エラー)
            this.chartWalk.ChartAreas[this.ChartErr1].AxisY.Minimum = 0;
            // Each error strip has a Y range of 0 to 1 with labels and tick marks hidden, so a
            // value of 1 fills the strip height and 0 draws nothing.
            this.chartWalk.ChartAreas[this.ChartErr1].AxisY.Maximum = 1;
            this.chartWalk.ChartAreas[this.ChartErr1].AxisY.Interval = 1;
            this.chartWalk.ChartAreas[this.ChartErr1].AxisY.Title = " ";
            this.chartWalk.ChartAreas[this.ChartErr1].AxisX.Minimum = 0;
            this.chartWalk.ChartAreas[this.ChartErr1].AxisX.Maximum = 60;
            this.chartWalk.ChartAreas[this.ChartErr1].AxisX.Interval = 10;
            this.chartWalk.ChartAreas[this.ChartErr1].AxisX.MajorGrid.Interval = 10;
            this.chartWalk.ChartAreas[this.ChartErr1].AxisX.IsLabelAutoFit = false;
            this.chartWalk.ChartAreas[this.ChartErr1].AxisX.LabelStyle.Enabled = false;
            this.chartWalk.ChartAreas[this.ChartErr1].AxisY.LabelStyle.Enabled = false;
            this.chartWalk.ChartAreas[this.ChartErr1].AxisX.MajorTickMark.Enabled = false;
            this.chartWalk.ChartAreas[this.ChartErr1].AxisY.MajorTickMark.Enabled = false;
            this.chartWalk.ChartAreas[this.ChartErr1].Position.Auto = false;
            // The strips are 5 percent high and stacked at Y 80 and 85, directly under the level
            // area, which occupies Y 5 to 80.
            this.chartWalk.ChartAreas[this.ChartErr1].Position.Height = 5f;
            this.chartWalk.ChartAreas[this.ChartErr1].Position.Width = 71.8f;
            this.chartWalk.ChartAreas[this.ChartErr1].Position.X = 11.6f;
            this.chartWalk.ChartAreas[this.ChartErr1].Position.Y = 80f;

            //グラフ表示エリアのプロパティ定義(データエラー)
            this.chartWalk.ChartAreas[this.ChartErr2].AxisY.Minimum = 0;
            this.chartWalk.ChartAreas[this.ChartErr2].AxisY.Maximum = 1;
            this.chartWalk.ChartAreas[this.ChartErr2].AxisY.Interval = 1;
            this.chartWalk.ChartAreas[this.ChartErr2].AxisY.Title = " ";
            this.chartWalk.ChartAreas[this.ChartErr2].AxisX.Minimum = 0;
            this.chartWalk.ChartAreas[this.ChartErr2].AxisX.Maximum = 60;
            this.chartWalk.ChartAreas[this.ChartErr2].AxisX.Interval = 10;
            this.chartWalk.ChartAreas[this.ChartErr2].AxisX.MajorGrid.Interval = 10;
            this.chartWalk.ChartAreas[this.ChartErr2].AxisX.IsLabelAutoFit = false;
            this.chartWalk.ChartAreas[this.ChartErr2].AxisX.LabelStyle.Enabled = false;
            this.chartWalk.ChartAreas[this.ChartErr2].AxisY.LabelStyle.Enabled = false;
            this.chartWalk.ChartAreas[this.ChartErr2].AxisX.MajorTickMark.Enabled = false;
            this.chartWalk.ChartAreas[this.ChartErr2].AxisY.MajorTickMark.Enabled = false;
            this.chartWalk.ChartAreas[this.ChartErr2].Position.Auto = false;
            this.chartWalk.ChartAreas[this.ChartErr2].Position.Height = 5f;
            this.chartWalk.ChartAreas[this.ChartErr2].Position.Width = 71.8f;
            this.chartWalk.ChartAreas[this.ChartErr2].Position.X = 11.6f;
            this.chartWalk.ChartAreas[this.ChartErr2].Position.Y = 85f;

            //再初期化時用のデータをダミーで入れておく
            this.chartWalk.Series[0].Points.AddXY(0, 0);
            this.chartWalk.Series[1].Points.AddXY(0, 0);
            this.chartWalk.Series[2].Points.AddXY(0, 0);
            this.chartWalk.Series[3].Points.AddXY(0, 0);

            //カーソルの最小値設定
            this.chartWalk.ChartAreas[0].CursorX.Interval = 0.1;

            //ログ格納リスト定義
            this.listErrData = new List<int>();
            this.listErrSync = new List<int>();
            this.listLevelAlpha = new List<int>();
            this.listLevelBeta = new List<int>();
            this.listTime = new List<int>();

            // Ticking the boxes raises their CheckedChanged handlers; the lists created just above
            // are still empty, so each handler returns without drawing.
            this.dispRcvLevel1.Checked = true;
            this.dispRcvLevel2.Checked = true;
            this.dispSyncErr.Checked = true;
            this.dispDataErr.Checked = true;

            //他の設定
            rcvIntervalTimer = new System.Timers.Timer(1000 * 10.0);
            // Elapsed of the receive watchdog goes to rcvTimer_Tick; the timer only runs between a
            // start and a stop.
            rcvIntervalTimer.Elapsed += rcvTimer_Tick;

            // 2000 ms period with AutoReset left on, so endCompTimer_Elapsed keeps firing until it
            // calls Stop itself or a stop reply stops the timer.
            endCompTimer = new System.Timers.Timer(2000.0);
            endCompTimer.Elapsed += endCompTimer_Elapsed;
		}

        //プロセス完了用タイマーイベント
        private void endCompTimer_Elapsed(object sender, System.EventArgs e)
        {
            // Re-enables the start button only when a stop left it disabled and no link error has
            // occurred; after a link error the button stays disabled. Invoke is used because this
            // handler runs on a timer thread.
            if ((startButton.Enabled == false) && errDisconnectFlg == false)
            {
                endCompTimer.Stop();
                startButton.Invoke((Action)(() =>
                {
                    startButton.Enabled = true;
                }));
            }
        }

		//開始／終了ボタンのイベント(検波ログ開始)
        private void startButton_Click(object sender, System.EventArgs e)
        {
            // The button is disabled for both branches. The start branch re-enables it at the end,
            // while the stop branch leaves it disabled until endCompTimer or the stop reply
            // enables it.
            startButton.Enabled = false;         //とりあえずスタートボタンを無効化
            if (!testExeFlg)
            {
                testExeFlg = true;
                //コントロール制限
                openLog.Enabled = false;
                // The log checkbox, log loading and page buttons are locked while running;
                // stopping unlocks the first two and recomputes the page buttons.
                checkLog.Enabled = false;
                btnTimeBack.Enabled = false;
                btnTimeNext.Enabled = false;
                // Thinning restarts at zero and the live right edge returns to 60 minutes for the
                // new run.
                rcvDispPoint = 0;
                lastRcvTime = 60;

                //----Graph 初期化----
                this.listTime.Clear();
                // Data from a previous run or a loaded log is discarded, both in the lists and on
                // the chart.
                this.listLevelAlpha.Clear();
                this.listLevelBeta.Clear();
                this.listErrData.Clear();
                this.listErrSync.Clear();
                this.chartWalk.Series[this.lvAlpha].Points.Clear();
                this.chartWalk.Series[this.lvBeta].Points.Clear();
                this.chartWalk.Series[this.errSync].Points.Clear();
                this.chartWalk.Series[this.errData].Points.Clear();

                // All three areas go back to an X range that starts at 0. The zoom mode of the
                // last view is kept, so the run shows either 0 to 60 or 0 to 10.
                this.chartWalk.ChartAreas[0].AxisX.ScaleView.Position = 0;  //X軸の表示範囲をリセット
                this.chartWalk.ChartAreas[0].AxisX.Minimum = 0;
                this.chartWalk.ChartAreas[1].AxisX.Minimum = 0;
                this.chartWalk.ChartAreas[2].AxisX.Minimum = 0;             

                if (dispLogDetailFlg == false)
                {
                    btnZoomIn.Enabled = true;
                    btnZoomOut.Enabled = false;
                    this.chartWalk.ChartAreas[0].AxisX.ScaleView.Size = 60;     //60分 表示
                    this.chartWalk.ChartAreas[0].AxisX.Maximum = 60;
                    this.chartWalk.ChartAreas[1].AxisX.Maximum = 60;
                    this.chartWalk.ChartAreas[2].AxisX.Maximum = 60;
                }
                else
                {
                    // In 10-minute mode the run begins on the first page, and drawChart advances
                    // disp10MinPosi from here.
                    disp10MinPosi = 0;
                    btnZoomIn.Enabled = false;
                    btnZoomOut.Enabled = true;
                    this.chartWalk.ChartAreas[0].AxisX.ScaleView.Size = 10;     //10分 表示
                    this.chartWalk.ChartAreas[0].AxisX.Maximum = 10;
                    this.chartWalk.ChartAreas[1].AxisX.Maximum = 10;
                    this.chartWalk.ChartAreas[2].AxisX.Maximum = 10;
                }
                this.chartWalk.Series[this.lvAlpha].Points.AddXY(0, 0);     //1点目を系列グラフ共通の「0,0」にする
                this.chartWalk.Series[this.lvBeta].Points.AddXY(0, 0);
                this.chartWalk.Series[this.errSync].Points.AddXY(0, 0);
                this.chartWalk.Series[this.errData].Points.AddXY(0, 0);

                // Width 80 is the narrow level layout. drawChart widens it to 80.5 once
                // lastRcvTime reaches 100 minutes, and resetting it here lets that happen again in
                // this run.
                this.chartWalk.ChartAreas[this.ChartRssi].Position.Width = 80;  //グラフを一度リセットしておく
                //-------------------------

                //テキストボックスのリセット
                selectTime.Text = " ";
                rcvLevelTextAlpha.Text = " ";
                rcvLevelTextBeta.Text = " ";
                rcvErrTxtData.Text = " ";
                rcvErrTxtSync.Text = " ";
                
                //ログ保存
                if (checkLog.Checked)
                {
                    // The log goes to a fixed subfolder of the user's documents folder, created if
                    // missing. Its name is walkLog- plus the four-digit year and the two-digit
                    // month, day, hour and minute of the start.
                    string timeString;
                    int serialNum = 1;
                    filePath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    filePath = filePath + "\\DORMELIA\\WT-1000D\\WalkTest";
                    if(System.IO.Directory.Exists(filePath)== false) {
                        System.IO.Directory.CreateDirectory(filePath);
                    }
                    DateTime date = DateTime.Now;
                    timeString = "walkLog-" + date.Year.ToString("D2") + date.Month.ToString("D2") + date.Day.ToString("D2") + date.Hour.ToString("D2") + date.Minute.ToString("D2");
                    filePath = filePath + "\\" + timeString + ".csv";

                    // If a log with that minute's name already exists, _1, _2 and so on are tried
                    // in turn; the path is rebuilt from the base each time so the suffixes do not
                    // pile up.
                    while (System.IO.File.Exists(filePath) == true)
                    {
                        filePath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                        filePath = filePath + "\\DORMELIA\\WT-1000D\\WalkTest";
                        filePath = filePath + "\\" + timeString + "_" + serialNum.ToString("D") + ".csv";
                        serialNum++;
                    }

                    // Opening with append set to false creates or overwrites the file. Only the
                    // header is written here, and drawChart then appends one line per sample.
                    swriter = new System.IO.StreamWriter(filePath, false);	// ストリームライタを取得
                    swriter.Write(csvHead);									// ヘッダを出力(アプリ共通)
                    swriter.Write("\r\n");
                    swriter.Close();
                    this.logSaveWlkSt = true;
                }
                else
                {
                    this.logSaveWlkSt = false;
                }

                //Start
                pcCom.SendCommand(new byte[] { (byte)CmdCode.GET_WALKTEST, (byte)id, 0x01 });
                // The start command just sent is the walk-test code, the unit id and 1; every stop
                // path sends the same code with 0. The button now acts as the stop button.
                this.startButton.Text = "停止";
                this.Text = this.walkTitle;

                //ストップウオッチ開始
                this.sw.Reset();
                // The stopwatch is reset and started after the start command is sent, so sample
                // times count from that point.
                this.sw.Start();

                //受信タイムアウトタイマ開始
                rcvIntervalTimer.Start();

                // The button is usable again at once so that the run can be stopped.
                this.startButton.Enabled = true;
            }
            else
            {
                //trueのときは強制STOP
                sw.Stop();
                // Stop branch: timing and the watchdog stop first, so no timeout is raised while
                // the unit finishes after the stop command.
                rcvIntervalTimer.Stop();
                testExeFlg = false;
                pcCom.SendCommand(new byte[] { (byte)CmdCode.GET_WALKTEST, (byte)id, 0x00 });
                startButton.Text = "開始";
                checkLog.Enabled = true;
                openLog.Enabled = true;
                readLogComp = true;             //収集したデータを使用

                //---60分以下の場合は時間分割数を0にしておく---
                if (lastRcvTime > 60)
                {
                    // Runs longer than an hour get hourly pages. Example: lastRcvTime 125 gives
                    // logHourCount (125-1)/60 = 2 and logHourDisp 125/60 = 2, the page 120 to 180;
                    // a run of 60 minutes or less leaves only page 0.
                    btnTimeBack.Enabled = true;
                    this.logHourCount = (lastRcvTime - 1) / 60;
                    if (this.logHourCount > 7) { this.logHourCount = 7; }
                    this.logHourDisp = lastRcvTime / 60;
                }
                else { this.logHourCount = 0; }

                // In 10-minute mode the page buttons follow the current page: the first page
                // disables back, and the page starting at logHourCount*60+50, the last one of the
                // last hour, disables next.
                if (dispLogDetailFlg == true)
                {
                    btnZoomOut.Enabled = true;
                    if (disp10MinPosi == 0)
                    {
                        btnTimeBack.Enabled = false;
                        btnTimeNext.Enabled = true;
                    }
                    else if (disp10MinPosi == ((this.logHourCount * 60) + 50))
                    {
                        btnTimeBack.Enabled = true;
                        btnTimeNext.Enabled = false;
                    }
                    else
                    {
                        btnTimeBack.Enabled = true;
                        btnTimeNext.Enabled = true;
                    }
                }
                else
                {
                    // In 60-minute mode only zoom-in is re-enabled here; the back button was
                    // already set above for runs over an hour.
                    btnZoomIn.Enabled = true;
                }
                //データ量が多い場合、停止 →(コマンド送信)→ データ受信 → グラフ描画 の間にタイムラグが発生するため、
                //処理が完全に終わるまでボタンを無効にしておく
                endCompTimer.Start();     //プロセス完了用タイマー
            }
        }

        //リアルタイムグラフ描画(受信データ)
        private void drawChart(byte[] rcvData)
        {
            // Without log saving, samples are ignored once the stopwatch's hour component is 1,
            // the same hour at which tuner_OnMessageReceived stops such a run.
            if (sw.Elapsed.Hours == 1)
            {
                if (logSaveWlkSt == false) { return; }
            }
            // Only messages longer than 7 bytes are samples; bytes 2 to 5 hold level alpha, level
            // beta, the sync error and the data error.
            if (rcvData.Length > 7)
            {
                long time;
                int collectLevelA, collectLevelB, collectErrS, collectErrD;
                //ストップウォッチから経過時間を読み出す
                time = sw.ElapsedMilliseconds;
                // Milliseconds become tenths of a second, the unit stored in listTime and the CSV:
                // 12,345 ms gives 123.
                time = time / 100;
                listTime.Add((int)time);

                //受信レベルは20～70に丸める
                collectLevelA = rcvData[2];
                // Levels are clamped to the 20 to 70 plot range before they are stored: 15 is kept
                // as 20 and 85 as 70.
                if (collectLevelA < 20) { collectLevelA = 20; }
                else if (collectLevelA > 70) { collectLevelA = 70; }
                listLevelAlpha.Add(collectLevelA); 
                
                collectLevelB = rcvData[3];
                if (collectLevelB < 20) { collectLevelB = 20; }
                else if (collectLevelB > 70) { collectLevelB = 70; }
                listLevelBeta.Add(collectLevelB);
                
                collectErrS = rcvData[4];
                // Error bytes other than 0 or 1 are stored as 0, so the lists and the log only
                // hold those two values.
                if (collectErrS != 0 && collectErrS != 1) { collectErrS = 0; }      //Error処理
                listErrSync.Add(collectErrS);
                collectErrD = rcvData[5];
                if (collectErrD != 0 && collectErrD != 1) { collectErrD = 0; }      //Error処理
                listErrData.Add(collectErrD);

                // Chart X values are minutes, computed as tenths / 600: 123 becomes 0.205 and
                // 36000 becomes 60.
                float tempTime = time;      //Chart処理用 計算

                //表示データ更新
                tempTime = tempTime / 600;
                // 10-minute mode draws every sample, while 60-minute mode thins them using
                // rcvDispPoint.
                if (dispLogDetailFlg == true)
                {
                    // When a sample passes the page's right edge, the page moves by exactly 10
                    // minutes, the series are cleared and the axes shifted. Example: with
                    // disp10MinPosi at 0, a sample at 10.02 minutes moves the page to 10 to 20.
                    if (tempTime > this.disp10MinPosi + 10)
                    {
                        this.disp10MinPosi += 10;

                        // Chart changes are queued with BeginInvoke. Queued calls run on the UI
                        // thread in the order they were posted, so these clears run before the
                        // points added below.
                        chartWalk.BeginInvoke((Action)(() => { chartWalk.Series[this.lvAlpha].Points.Clear(); }));
                        chartWalk.BeginInvoke((Action)(() => { chartWalk.Series[this.lvBeta].Points.Clear(); }));
                        chartWalk.BeginInvoke((Action)(() => { chartWalk.Series[this.errData].Points.Clear(); }));
                        chartWalk.BeginInvoke((Action)(() => { chartWalk.Series[this.errSync].Points.Clear(); }));

                        // The lambdas read a field only when they run, so the page start is copied
                        // into a local now; a later sample could have moved disp10MinPosi by the
                        // time they execute.
                        var tmpPosi = disp10MinPosi;    //使わないとおかしくなる
                        chartWalk.BeginInvoke((Action)(() => { chartWalk.ChartAreas[this.ChartRssi].AxisX.Minimum = tmpPosi; }));
                        chartWalk.BeginInvoke((Action)(() => { chartWalk.ChartAreas[this.ChartRssi].AxisX.Maximum = tmpPosi + 10; }));
                        chartWalk.BeginInvoke((Action)(() => { chartWalk.ChartAreas[this.ChartErr1].AxisX.Minimum = tmpPosi; }));
                        chartWalk.BeginInvoke((Action)(() => { chartWalk.ChartAreas[this.ChartErr1].AxisX.Maximum = tmpPosi + 10; }));
                        chartWalk.BeginInvoke((Action)(() => { chartWalk.ChartAreas[this.ChartErr2].AxisX.Minimum = tmpPosi; }));
                        chartWalk.BeginInvoke((Action)(() => { chartWalk.ChartAreas[this.ChartErr2].AxisX.Maximum = tmpPosi + 10; }));
                        chartWalk.BeginInvoke((Action)(() => { chartWalk.ChartAreas[0].AxisX.ScaleView.Position = tmpPosi; }));
                        // Past the first hour, the live right edge becomes the end of the new
                        // page, for example 70 when the page moves to 60 to 70.
                        if (tempTime > 60f) { lastRcvTime = disp10MinPosi + 10; }

                        //1点目
                        var tmpT = lastRcvSec;
                        // The previous sample's values are copied too: the last-point fields take
                        // this sample at the end of drawChart, before the queued calls run.
                        int tmpA = lastRcvAlpha, tmpB = lastRcvBeta, tmpD = lastRcvData, tmpS = lastRcvSync;
                        // The previous sample is added first, at its own time just before the new
                        // page start, so the line enters from the left edge instead of starting at
                        // the first new sample.
                        chartWalk.BeginInvoke((Action)(() => { chartWalk.Series[this.lvAlpha].Points.AddXY(tmpT, tmpA); }));
                        chartWalk.BeginInvoke((Action)(() => { chartWalk.Series[this.lvBeta].Points.AddXY(tmpT, tmpB); }));
                        chartWalk.BeginInvoke((Action)(() => { chartWalk.Series[this.errData].Points.AddXY(tmpT, tmpD); }));
                        chartWalk.BeginInvoke((Action)(() => { chartWalk.Series[this.errSync].Points.AddXY(tmpT, tmpS); }));
                    }
                    this.rcvMin = (int)tempTime;
                    // Only series whose checkbox is ticked receive the new point; the sample stays
                    // in the lists either way, so drawLog can plot it later.
                    if (dispRcvLevel1.Checked == true)
                    {
                        chartWalk.BeginInvoke((Action)(() => { chartWalk.Series[this.lvAlpha].Points.AddXY(tempTime, collectLevelA); }));
                        
                    }
                    if (dispRcvLevel2.Checked == true)
                    {
                        chartWalk.BeginInvoke((Action)(() => { chartWalk.Series[this.lvBeta].Points.AddXY(tempTime, collectLevelB); }));
                        
                    }
                    if (dispDataErr.Checked == true)
                    {
                        chartWalk.BeginInvoke((Action)(() => { chartWalk.Series[this.errData].Points.AddXY(tempTime, collectErrD); }));
                    }
                    if (dispSyncErr.Checked == true)
                    {
                        chartWalk.BeginInvoke((Action)(() => { chartWalk.Series[this.errSync].Points.AddXY(tempTime, collectErrS); }));
                    }
                }
                else
                {
                    // 60-minute mode plots a sample only if it is later than rcvDispPoint.
                    // Example: with the threshold at 0.3, a sample at 0.25 is skipped and one at
                    // 0.31 is drawn, moving the threshold to 0.6.
                    if (rcvDispPoint < tempTime)
                    {
                        // After 60 minutes the view scrolls to keep the last hour: a sample at
                        // 75.4 minutes gives tmpPosi 15, the axes 16 to 76, and lastRcvTime 76.
                        if (tempTime > 60f)
                        {
                            var tmpPosi = (int)tempTime - 60;
                            chartWalk.BeginInvoke((Action)(() => { chartWalk.ChartAreas[this.ChartRssi].AxisX.Minimum = tmpPosi + 1; }));
                            chartWalk.BeginInvoke((Action)(() => { chartWalk.ChartAreas[this.ChartRssi].AxisX.Maximum = tmpPosi + 60 + 1; }));
                            chartWalk.BeginInvoke((Action)(() => { chartWalk.ChartAreas[this.ChartErr1].AxisX.Minimum = tmpPosi + 1; }));
                            chartWalk.BeginInvoke((Action)(() => { chartWalk.ChartAreas[this.ChartErr1].AxisX.Maximum = tmpPosi + 60 + 1; }));
                            chartWalk.BeginInvoke((Action)(() => { chartWalk.ChartAreas[this.ChartErr2].AxisX.Minimum = tmpPosi + 1; }));
                            chartWalk.BeginInvoke((Action)(() => { chartWalk.ChartAreas[this.ChartErr2].AxisX.Maximum = tmpPosi + 60 + 1; }));
                            chartWalk.BeginInvoke((Action)(() => { chartWalk.ChartAreas[0].AxisX.ScaleView.Position = tmpPosi + 1; }));
                            lastRcvTime = tmpPosi + 60 + 1;
                        }
                        this.rcvDispPoint = this.rcvDispPoint + 0.3;

                        if (dispRcvLevel1.Checked == true)
                        {
                            chartWalk.BeginInvoke((Action)(() => { chartWalk.Series[this.lvAlpha].Points.AddXY(tempTime, collectLevelA); }));
                        }
                        if (dispRcvLevel2.Checked == true)
                        {
                            chartWalk.BeginInvoke((Action)(() => { chartWalk.Series[this.lvBeta].Points.AddXY(tempTime, collectLevelB); }));
                        }
                        if (dispDataErr.Checked == true)
                        {
                            chartWalk.BeginInvoke((Action)(() => { chartWalk.Series[this.errData].Points.AddXY(tempTime, collectErrD); }));
                        }
                        if (dispSyncErr.Checked == true)
                        {
                            chartWalk.BeginInvoke((Action)(() => { chartWalk.Series[this.errSync].Points.AddXY(tempTime, collectErrS); }));
                        }
                    }
                }
                //リアルタイムでのグラフが100分以上になったら、幅を広げて表示
                if (chartWalk.ChartAreas[this.ChartRssi].Position.Width == 80 && lastRcvTime >= 100)
                {
                    // The area is widened only while it still has width 80, so the change stops
                    // being queued once the wider width is in place; drawLog applies the same
                    // 100-minute rule to its own axis maximum.
                    chartWalk.BeginInvoke((Action)(() => { chartWalk.ChartAreas[this.ChartRssi].Position.Width = 80.5f; }));
                }

                //ログの保存
                if (checkLog.Checked && System.IO.File.Exists(filePath))
                {
                    //知らないうちに消されてた場合の対策
                    try
                    {
                        // The log is appended only while the box is ticked and the file still
                        // exists. If opening fails, the method returns at once, so this sample
                        // leaves the lastRcv fields unchanged even though it is already in the
                        // lists and may be queued for the chart.
                        swriter = new System.IO.StreamWriter(filePath, true);   // ストリームライタを取得
                    }
                    catch { return; }
                    // Each line holds time in tenths, level alpha, level beta, sync error and data
                    // error, for example 123,45,38,0,1, the layout that openLog_Click parses back.
                    swriter.Write(time);
                    swriter.Write(",");
                    swriter.Write(collectLevelA);
                    swriter.Write(",");
                    swriter.Write(collectLevelB);
                    swriter.Write(",");
                    swriter.Write(collectErrS);
                    swriter.Write(",");
                    swriter.Write(collectErrD);
                    swriter.Write("\r\n");
                    swriter.Close();
                }

                //現在の表示点情報更新
                lastRcvAlpha = collectLevelA;
                lastRcvBeta = collectLevelB;
                lastRcvData = collectErrD;
                lastRcvSync = collectErrS;
                lastRcvSec = tempTime;
            }
            //停止応答の場合
            else if ((rcvData.Length == 3 && rcvData[0] == (byte)CmdCode.GET_WALKTEST && rcvData[2] == 0x00 && startButton.Enabled == false))
            {
                // A three-byte walk-test reply with 0 as its third byte is taken as the stop
                // reply; if the button is still disabled from a stop, the 2-second poller is
                // cancelled and the button is enabled now.
                endCompTimer.Stop();
                startButton.Invoke((Action)(() => { startButton.Enabled = true; }));
            }
        }

		// メッセージ受信時の処理
		private void tuner_OnMessageReceived(object sender, MessageReceivedEventArgs e)
		{
            //ストップウォッチ→停止
            sw.Stop();

            //(リアルタイム受信)
            byte cmd = e.ReceivedData[0];
            // Only walk-test messages reach drawChart. While running, each one restarts the
            // 10-second watchdog, so a timeout means 10 seconds without any walk-test message.
            if (cmd == (byte)CmdCode.GET_WALKTEST)
            {
                if (testExeFlg == true)
                {
                    rcvIntervalTimer.Stop();  //受信インターバル測定再スタート
                    rcvIntervalTimer.Start();
                }
                drawChart(e.ReceivedData);
            }

            //受信終了処理
            if (checkLog.Checked == true)
            {
                // With log saving the run stops itself when the stopwatch's hour component reaches
                // 8; without it, when it reaches 1. Both stops mirror the stop button: timing and
                // the watchdog are switched off, the stop command is sent, and controls are
                // restored through BeginInvoke.
                TimeSpan ts = sw.Elapsed;
                if (ts.Hours == 8 && testExeFlg == true)           //8時間経過すれば、処理停止
                {
                    sw.Stop();
                    rcvIntervalTimer.Stop();
                    testExeFlg = false;
                    pcCom.SendCommand(new byte[] { (byte)CmdCode.GET_WALKTEST, (byte)id, 0x00 });
                    startButton.BeginInvoke((Action)(() => { startButton.Text = "開始"; }));
                    this.checkLog.BeginInvoke((Action)(() => { checkLog.Enabled = true; }));
                    this.openLog.BeginInvoke((Action)(() => { openLog.Enabled = true; }));
                    readLogComp = true;             //収集したデータを使用

                    //8時間(480分)を入れないと反応しない
                    logHourCount = 0;
                    // logHourCount ends as 7, the last of eight hourly pages, and logHourDisp as
                    // lastRcvTime/60, for example 481/60 = 8.
                    this.btnTimeBack.BeginInvoke((Action)(() => { btnTimeBack.Enabled = true; }));
                    logHourCount = 7;
                    logHourDisp = lastRcvTime / 60;

                    this.btnZoomIn.BeginInvoke((Action)(() => { btnZoomIn.Enabled = true; }));
                }
            }
            else if (sw.Elapsed.Hours == 1 && testExeFlg == true)
            {
                // One-hour auto stop without logging: all the data fits on page 0, so logHourCount
                // is 0 and no back or next button is enabled here.
                sw.Stop();
                rcvIntervalTimer.Stop();
                testExeFlg = false;
                pcCom.SendCommand(new byte[] { (byte)CmdCode.GET_WALKTEST, (byte)id, 0x00 });
                startButton.BeginInvoke((Action)(() => { startButton.Text = "開始"; }));
                this.checkLog.BeginInvoke((Action)(() => { checkLog.Enabled = true; }));
                this.openLog.BeginInvoke((Action)(() => { openLog.Enabled = true; }));
                readLogComp = true;             //収集したデータを使用
                logHourCount = 0;
                this.btnZoomIn.BeginInvoke((Action)(() => { btnZoomIn.Enabled = true; }));
            }

            // The stopwatch was paused at the top of this handler and resumes only while running,
            // so time spent handling messages is not counted, and an auto stop above leaves it
            // stopped.
            if (testExeFlg)
            {
                sw.Start();
            }
		}

        //受信エラー処理(強制切断→略式WT開始するとき再度Open処理を試みる)ことにより、送信側エラー(受信が終わらないうちに送信する)に対応
        private void tuner_OnMessageFailed(object sender, MessageFailedEventArgs e)
        {
            // Only the first failure is handled: comErrProcess sets errDisconnectFlg, so later
            // failures only pause the stopwatch. The interface is closed and dropped once
            // comErrProcess has run, and the message box is shown on the UI thread.
            sw.Stop();
            if (errDisconnectFlg == false)
            {
                rcvIntervalTimer.Stop();
                comErrProcess();
                if (pcCom != null)
                {
                    pcCom.Close();
                    pcCom = null;
                }

                this.BeginInvoke((Action)(() =>
                {
                    MessageBox.Show("メッセージの通信に失敗しました。切断します。", "メッセージ送受信失敗", MessageBoxButtons.OK);
                }));
            }
        }

        //ログ情報の読み込み(一旦格納して、CSV形式の情報を再度システム上に展開)
        private void openLog_Click(object sender, System.EventArgs e)
        {
            //変数
            string logPath, txtString;
            // Loading replaces the lists, and readLogComp becomes true again only if at least one
            // data line is read.
            readLogComp = false;            //ログ読み込み中はフラグ解除

            // ログファイルを開くダイアログを表示
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.No;
            // The dialog opens in the walk test log folder if it exists, and otherwise in the
            // documents folder.
            logPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\DORMELIA\\WT-1000D\\WalkTest";
            if (System.IO.Directory.Exists(logPath) == false)
            {
                logPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            openFileDialog1.InitialDirectory = logPath;
            this.openFileDialog1.Title = "ログファイルを開く";				// ダイアログのキャプションを設定
            this.openFileDialog1.Filter = "ログファイル | *.csv";		// ログビューア用のファイルのみ選択できるように
            this.openFileDialog1.FileName = "";
            // Any exception from ShowDialog leaves result as No, so nothing is loaded.
            try
            {
                result = this.openFileDialog1.ShowDialog();		// ダイアログを表示
                                                                // ※この行で、ダイアログウィンドウが表示されます。ここがダイアログ制御の肝です。
            }
            catch { }
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                logPath = this.openFileDialog1.FileName;		// 開くファイル名(フルパス)を取得

                // 読み込み用にファイルを開く
                System.IO.StreamReader sreader;
                try
                {
                    // The file is opened for reading once and closed again as a probe; if that
                    // throws, for example because the file is locked, the click ends without a
                    // message.
                    System.IO.Stream stream = System.IO.File.OpenRead(logPath);      //排他的に開くか調べる
                    stream.Close();
                }
                catch { return; }
                sreader = new System.IO.StreamReader(logPath);	// ストリームリーダを取得

                // An empty file, where ReadLine returns null, and a wrong first line both show the
                // invalid log message.
                txtString = sreader.ReadLine();					    // ヘッダ１行を読み込み
                if (txtString != null)
                {
                    if (txtString != csvHead)						// ヘッダに問題あり
                    {
                        MessageBox.Show("ログファイルが正しくありません", "エラー",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        //順調
                        String[] split;
                        int tempTime= 0;
                        int levelA, levelB, errS, errD;
                        // Before parsing, the lists, series, page fields and zoom mode are reset,
                        // so a load that finds no data leaves an empty 60-minute chart instead of
                        // the old data.
                        logHourCount = 0;
                        logHourDisp = 0;

                        this.listTime.Clear();
                        this.listLevelAlpha.Clear();
                        this.listLevelBeta.Clear();
                        this.listErrData.Clear();
                        this.listErrSync.Clear();
                        this.chartWalk.Series[this.lvAlpha].Points.Clear();
                        this.chartWalk.Series[this.lvBeta].Points.Clear();
                        this.chartWalk.Series[this.errSync].Points.Clear();
                        this.chartWalk.Series[this.errData].Points.Clear();
                        dispLogDetailFlg = false;               //刷新データから表示するので、60分モードからグラフを刷新

                        //グラフ表示数リセット
                        this.chartWalk.ChartAreas[0].AxisX.ScaleView.Position = 0;  //X軸の表示範囲をリセット
                        this.chartWalk.ChartAreas[0].AxisX.ScaleView.Size = 60;     //60分表示
                        this.chartWalk.ChartAreas[0].AxisX.Minimum = 0;
                        this.chartWalk.ChartAreas[0].AxisX.Maximum = 60;
                        this.chartWalk.ChartAreas[1].AxisX.Minimum = 0;
                        this.chartWalk.ChartAreas[1].AxisX.Maximum = 60;
                        this.chartWalk.ChartAreas[2].AxisX.Minimum = 0;
                        this.chartWalk.ChartAreas[2].AxisX.Maximum = 60;
                        this.chartWalk.ChartAreas[0].AxisX.MajorGrid.Interval = 10; //グリッドの見た目
                        this.chartWalk.ChartAreas[1].AxisX.MajorGrid.Interval = 10;
                        this.chartWalk.ChartAreas[2].AxisX.MajorGrid.Interval = 10;

                        //1点目
                        this.chartWalk.Series[this.lvAlpha].Points.AddXY(0, 0);
                        this.chartWalk.Series[this.lvBeta].Points.AddXY(0, 0);
                        this.chartWalk.Series[this.errSync].Points.AddXY(0, 0);
                        this.chartWalk.Series[this.errData].Points.AddXY(0, 0);

                        //ストップウオッチ開始
                        this.sw.Reset();
                        this.sw.Start();

                        // Reads to the end of the file. Each line needs five integer fields, and
                        // any other line is skipped.
                        while (true)
                        {
                            txtString = sreader.ReadLine();									// 1行を読み込み
                            if (txtString == null)                                          // ファイル終端ならbreak
                            {
                                // At the end of the file, readLogComp is set only if at least one
                                // line was stored.
                                if(listTime.Count == 0){
                                    break;           //なにもないなら終了
                                }else{
                                    readLogComp = true; //OK
                                    break;
                                }
                            }

                            split = txtString.Split(',');

                            // A line that is not numeric, or has fewer than five fields, is
                            // skipped, so the reader is still closed below.
                            try
                            {
                                tempTime = int.Parse(split[0]);
                                levelA = int.Parse(split[1]);
                                levelB = int.Parse(split[2]);
                                errS = int.Parse(split[3]);
                                errD = int.Parse(split[4]);
                            }
                            catch { continue; }
                            this.listTime.Add(tempTime);
                            this.listLevelAlpha.Add(levelA);
                            this.listLevelBeta.Add(levelB);
                            this.listErrData.Add(errD);
                            this.listErrSync.Add(errS);
                        }
                        if (listTime.Count != 0)
                        {
                            MessageBox.Show("ログファイル正常", "正常", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("データがありません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        if (readLogComp == true)
                        {
                            //コントロールリセット
                            this.selectTimeCnt = -1;            //-1はリセット(drawLogで先頭に設定)
                            dispLogDetailFlg = false;

                            //グラフ GroupBoxリセット
                            logHourCount = tempTime / 36000;
                            // The hour page count comes from the last line whose first field
                            // parsed, in tenths: 250,000 / 36000 = 6, and anything from 288,000
                            // upward is capped at 7.
                            if (this.logHourCount > 7)
                            {
                                this.logHourCount = 7;
                            }
                            // setEnableBtn runs with logHourDisp 0 in 60-minute mode; drawLog then
                            // draws the first hour and, since selectTimeCnt is -1, selects the
                            // first sample.
                            setEnableBtn();
                            drawLog();
                        }
                        else
                        {
                            selectTime.Text = " ";
                            rcvLevelTextAlpha.Text = " ";
                            rcvLevelTextBeta.Text = " ";
                            rcvErrTxtData.Text = " ";
                            rcvErrTxtSync.Text = " ";
                            // Without data, the text boxes are blanked and the cursor returns to
                            // 0.
                            this.chartWalk.ChartAreas[0].CursorX.Position = 0;   //リセット  
                        }                        

                        //ストップウオッチを停止
                        this.sw.Stop();

                        // The title shows the loaded file name; starting a run restores the plain
                        // title.
                        this.Text = this.walkTitle + " - " + this.openFileDialog1.SafeFileName;
                    }
                }
                else
                {
                    MessageBox.Show("ログファイルが正しくありません", "エラー",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Both the data path and the invalid-header paths reach this Close, while the
                // early return above happens before the reader is created.
                sreader.Close();		// 読み込みファイルを、削除しないよう明示的に閉じる
            }
        }

        //グラフクリック 一番近い時間を表示
        private void chartWalk_MouseClick(object sender, MouseEventArgs e)
        {
            // The click is converted to level-area axis values; PixelPositionToValue also returns
            // values for pixels outside the area.
            double xValue = chartWalk.ChartAreas[0].AxisX.PixelPositionToValue(e.X);
            double yValue = chartWalk.ChartAreas[0].AxisY.PixelPositionToValue(e.Y);

            // Y must lie between 6 and 70, which admits clicks a little below the level axis
            // minimum of 20 as well as clicks inside it.
            if (yValue < 6 || yValue > 70) { return; }   //6～70(20～70dB/μV)

            // X must fall inside the page shown: the level area's axis range in 60-minute mode, or
            // disp10MinPosi to disp10MinPosi + 10 in 10-minute mode.
            if (dispLogDetailFlg == false)
            {
                if (xValue < chartWalk.ChartAreas[ChartRssi].AxisX.Minimum ||
                    xValue > chartWalk.ChartAreas[ChartRssi].AxisX.Maximum)
                { return; }
            }
            else
            {
                if (xValue< disp10MinPosi || xValue > disp10MinPosi + 10) { return; }
            }

            int count;
            // Minutes are turned back into tenths, the first sample later than the click is found,
            // and the sample before it is selected. Example: with times 7400, 7480 and 7560, a
            // click at 12.5 minutes (7500) selects 7480. A click before the first sample selects
            // index 0, and one after the last sample changes nothing.
            xValue = xValue * 600;

            for (count = 0; count < listTime.Count; count++)
            {
                if (xValue < listTime[count])
                {
                    if (count > 0) { count--; }
                    dispLvErrTxt(count);
                    selectTimeCnt = count;        //TextBoxリセット向け
                    break;
                }
            }
        }

        //カーソル操作
        private void viewLevelBack_Click(object sender, System.EventArgs e)
        {
            // Steps the selection back one sample and stops at the first; from -1 nothing happens.
            if (this.selectTimeCnt > 0)
            {
                this.selectTimeCnt--;
                dispLvErrTxt(selectTimeCnt);
            }
        }
        /// <summary>
        /// Steps forward one sample up to the last; from -1 it selects the first.
        /// </summary>
        private void viewLevelFor_Click(object sender, System.EventArgs e)
        {
            if (this.selectTimeCnt < (this.listTime.Count - 1))
            {
                this.selectTimeCnt++;
                dispLvErrTxt(selectTimeCnt);
            }
        }

        //コントロール表示
        private void dispLvErrTxt(int value)
        {
            // Negative or out-of-range indexes are ignored, which covers the -1 reset state and an
            // empty list.
            if (value < 0) { return; }
            int tempTime;                   //時間[理想300ms]
            if (listTime.Count <= value) { return; }
            // Times under one hour (36000 tenths) show as minutes and seconds: 7250 gives 12m05s.
            // Longer times add hours: 40000 is 66 minutes, shown as 1h6m40s.
            if (listTime[value] < 36000) { tempTime = listTime[value] / 600; selectTime.Text = tempTime.ToString("D") + "m" + ((listTime[value] % 600) / 10).ToString("D2") + "s"; }
            else { int totalMin = listTime[value] / 600; tempTime = totalMin / 60; int minOfHour = totalMin % 60; selectTime.Text = tempTime.ToString("D") + "h" + minOfHour.ToString("D") + "m" + ((listTime[value] % 600) / 10).ToString("D2") + "s"; }
            
            rcvLevelTextAlpha.Text = listLevelAlpha[value].ToString("D");
            rcvLevelTextBeta.Text = listLevelBeta[value].ToString("D");

            //0:エラーなし 1:エラー有り
            if (listErrData[value] == 0) { rcvErrTxtData.Text = "無し"; }
            else { rcvErrTxtData.Text = "有り"; }
            if (listErrSync[value] == 0) { rcvErrTxtSync.Text = "無し"; }
            else { rcvErrTxtSync.Text = "有り"; }

            // The chart cursor moves to the sample's time in minutes, so the selection is visible
            // on the graph.
            this.chartWalk.ChartAreas[0].CursorX.Position = ((double)listTime[value] / 600);        //カーソルリセット
        }

        //ログ描画(表示範囲のデータを描き直す)
        private void drawLog()
        {
            // Rebuilds all four series from the lists for the current page and mode, drawing only
            // series whose box is ticked. In 10-minute mode it keeps samples whose whole minute
            // lies on the page, plus one neighbour on each side; in 60-minute mode it thins the
            // whole log as the live view does and lets the axis range clip it.
            double tempTime, tempTime2;
            double rcvLogPoint = 0d;
            bool graphWriteFlg = false;
            // Each holds -1 while its neighbour has not been found, then the neighbour's index,
            // then -2 once it has been drawn or does not exist.
            int rcvLogPointOn = -1;     //表示範囲直前の点
            int rcvLogPointOff = -1;    //表示範囲直後の点

            //100分以上の場合は、幅を広げて表示
            if (this.chartWalk.ChartAreas[this.ChartRssi].AxisX.Maximum >= 100)
            {
                // Same width rule as drawChart, judged here by the level axis maximum, so pages
                // ending at 100 minutes or later use the wider area.
                this.chartWalk.ChartAreas[this.ChartRssi].Position.Width = 80.5f;
            }
            else
            {
                this.chartWalk.ChartAreas[this.ChartRssi].Position.Width = 80f;
            }

            this.chartWalk.Series[this.lvAlpha].Points.Clear();
            this.chartWalk.Series[this.lvBeta].Points.Clear();
            this.chartWalk.Series[this.errData].Points.Clear();
            this.chartWalk.Series[this.errSync].Points.Clear();

            //1点目
            this.chartWalk.Series[this.lvAlpha].Points.AddXY(0, 0);
            this.chartWalk.Series[this.lvBeta].Points.AddXY(0, 0);
            this.chartWalk.Series[this.errData].Points.AddXY(0, 0);
            this.chartWalk.Series[this.errSync].Points.AddXY(0, 0);

            for (int i = 0; i < this.listTime.Count; i++)
            {
                // On the first pass after a reset, the selection moves to index 0.
                if (this.selectTimeCnt == -1) { this.selectTimeCnt = i; }

                tempTime = (double)this.listTime[i] / 600;
                if (dispLogDetailFlg == true)
                {
                    // Page membership uses the whole minute: a sample at 19.99 minutes belongs to
                    // page 10 to 20, and one at 20.0 does not.
                    if ((int)tempTime >= this.disp10MinPosi && (int)tempTime < this.disp10MinPosi + 10)
                    {
                        if (rcvLogPointOn == -1)
                        {
                            // The sample before the first one on the page is remembered so that
                            // the line reaches the left edge; if the page starts at the first
                            // sample, there is no such neighbour (-2).
                            if (i > 0) { rcvLogPointOn = i - 1; }
                            else { rcvLogPointOn = -2; }
                        }
                        graphWriteFlg = true;
                    }
                    else
                    {
                        // The first sample at or after the right edge is remembered so that the
                        // line continues to the right edge.
                        if (tempTime >= this.disp10MinPosi + 10 && rcvLogPointOff == -1)
                        {
                            rcvLogPointOff = i;
                        }
                        graphWriteFlg = false;
                    }
                }
                else
                {
                    // 60-minute mode thins over the whole log from time 0, not just the current
                    // hour, in the same 0.3-minute steps as drawChart.
                    if (rcvLogPoint < tempTime)
                    {
                        rcvLogPoint = rcvLogPoint + 0.3;
                        graphWriteFlg = true;
                    }
                    else
                    { graphWriteFlg = false; }
                }

                //断点を消す処理(表示範囲直前の点)
                if (rcvLogPointOn >= 0)
                {
                    // The left neighbour is added before the current point, which keeps X values
                    // ascending along each series.
                    tempTime2 = (double)this.listTime[rcvLogPointOn] / 600;
                    if (dispRcvLevel1.Checked == true) { this.chartWalk.Series[this.lvAlpha].Points.AddXY(tempTime2, this.listLevelAlpha[rcvLogPointOn]); }
                    if (dispRcvLevel2.Checked == true) { this.chartWalk.Series[this.lvBeta].Points.AddXY(tempTime2, this.listLevelBeta[rcvLogPointOn]); }
                    if (dispDataErr.Checked == true) { this.chartWalk.Series[this.errData].Points.AddXY(tempTime2, this.listErrData[rcvLogPointOn]); }
                    if (dispSyncErr.Checked == true) { this.chartWalk.Series[this.errSync].Points.AddXY(tempTime2, this.listErrSync[rcvLogPointOn]); }
                    rcvLogPointOn = -2;
                }

                if (graphWriteFlg == true)
                {
                    if (dispRcvLevel1.Checked == true) { this.chartWalk.Series[this.lvAlpha].Points.AddXY(tempTime, this.listLevelAlpha[i]); }
                    if (dispRcvLevel2.Checked == true) { this.chartWalk.Series[this.lvBeta].Points.AddXY(tempTime, this.listLevelBeta[i]); }
                    if (dispDataErr.Checked == true) { this.chartWalk.Series[this.errData].Points.AddXY(tempTime, this.listErrData[i]); }
                    if (dispSyncErr.Checked == true) { this.chartWalk.Series[this.errSync].Points.AddXY(tempTime, this.listErrSync[i]); }
                }

                //断点を消す処理(表示範囲直後の点)
                if (rcvLogPointOff >= 0)
                {
                    // The right neighbour is the current sample itself; because it is outside the
                    // page it was not drawn above, so it is added here once.
                    tempTime2 = (double)this.listTime[rcvLogPointOff] / 600;
                    if (dispRcvLevel1.Checked == true) { this.chartWalk.Series[this.lvAlpha].Points.AddXY(tempTime2, this.listLevelAlpha[rcvLogPointOff]); }
                    if (dispRcvLevel2.Checked == true) { this.chartWalk.Series[this.lvBeta].Points.AddXY(tempTime2, this.listLevelBeta[rcvLogPointOff]); }
                    if (dispDataErr.Checked == true) { this.chartWalk.Series[this.errData].Points.AddXY(tempTime2, this.listErrData[rcvLogPointOff]); }
                    if (dispSyncErr.Checked == true) { this.chartWalk.Series[this.errSync].Points.AddXY(tempTime2, this.listErrSync[rcvLogPointOff]); }
                    rcvLogPointOff = -2;
                }
            }

            // The text boxes and cursor are refreshed for the selected sample; with no data the
            // index is -1 and nothing changes.
            dispLvErrTxt(this.selectTimeCnt);
        }

        //表示操作
        private void dispRcvLevel1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Ticking appends the alpha points from the lists to the series, using drawLog's page
            // and thinning rules; unticking clears the series down to its single (0,0) point.
            // Nothing happens while there is no data, as during construction.
            if (listLevelAlpha.Count == 0) { return; }          //データが存在しない時

            if (this.dispRcvLevel1.Checked == true)
            {
                bool graphWriteFlg = false;
                double tempTime;
                double rcvLogPoint = 0d;
                int rcvLogPointOn = -1;
                int rcvLogPointOff = -1;
                for (int i = 0; i < this.listTime.Count; i++)
                {
                    tempTime = (double)this.listTime[i] / 600;
                    if (dispLogDetailFlg == true)
                    {
                        if ((int)tempTime >= this.disp10MinPosi && (int)tempTime < this.disp10MinPosi + 10)
                        {
                            // Unlike drawLog, this adds the left neighbour only when the first
                            // sample on the page has an index above 1, and adds the right
                            // neighbour only after a left neighbour was added.
                            if (rcvLogPointOn == -1 && i>1)
                            {
                                rcvLogPointOn = -2;     //ここに入ると、二度と来ない
                                //断点を消す処理
                                double tempTime2 = (double)this.listTime[i-1] / 600;
                                this.chartWalk.Series[this.lvAlpha].Points.AddXY(tempTime2, this.listLevelAlpha[i - 1]);
                            }
                            graphWriteFlg = true;
                        }
                        else
                        { 
                            if (rcvLogPointOff == -1 && rcvLogPointOn == -2)
                            {
                                rcvLogPointOff = -2;
                                this.chartWalk.Series[this.lvAlpha].Points.AddXY(tempTime, this.listLevelAlpha[i]);    //1つ的を増やす
                            }
                            graphWriteFlg = false;
                        }
                    }
                    else
                    {
                        if (rcvLogPoint < tempTime)
                        {
                            rcvLogPoint = rcvLogPoint + 0.3;
                            graphWriteFlg = true;
                        }
                        else
                        { graphWriteFlg = false; }
                    }

                    if (graphWriteFlg == true)
                    {
                        this.chartWalk.Series[this.lvAlpha].Points.AddXY(tempTime, this.listLevelAlpha[i]);
                    }
                }
            }
            else
            {
                this.chartWalk.Series[this.lvAlpha].Points.Clear();
                this.chartWalk.Series[this.lvAlpha].Points.AddXY(0, 0); //1点目
            }
        }

        /// <summary>
        /// Same steps as the alpha handler, applied to the beta series and list.
        /// </summary>
        private void dispRcvLevel2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (listLevelBeta.Count == 0) { return; }          //データが存在しない時

            if (this.dispRcvLevel2.Checked == true)
            {
                bool graphWriteFlg = false;
                double tempTime;
                double rcvLogPoint = 0d;
                int rcvLogPointOn = -1;
                int rcvLogPointOff = -1;
                for (int i = 0; i < this.listTime.Count; i++)
                {
                    tempTime = (double)this.listTime[i] / 600;
                    if (dispLogDetailFlg == true)
                    {
                        if ((int)tempTime >= this.disp10MinPosi && (int)tempTime < this.disp10MinPosi + 10)
                        {
                            if (rcvLogPointOn == -1 && i > 1)
                            {
                                rcvLogPointOn = -2;     //ここに入ると、二度と来ない
                                //断点を消す処理
                                double tempTime2 = (double)this.listTime[i-1] / 600;
                                this.chartWalk.Series[this.lvBeta].Points.AddXY(tempTime2, this.listLevelBeta[i - 1]);
                            }
                            graphWriteFlg = true;
                        }
                        else
                        {
                            if (rcvLogPointOff == -1 && rcvLogPointOn == -2)
                            {
                                rcvLogPointOff = -2;
                                this.chartWalk.Series[this.lvBeta].Points.AddXY(tempTime, this.listLevelBeta[i]);
                            }
                            graphWriteFlg = false;
                        }
                    }
                    else
                    {
                        if (rcvLogPoint < tempTime)
                        {
                            rcvLogPoint = rcvLogPoint + 0.3;
                            graphWriteFlg = true;
                        }
                        else
                        { graphWriteFlg = false; }
                    }

                    if (graphWriteFlg == true)
                    {
                        this.chartWalk.Series[this.lvBeta].Points.AddXY(tempTime, this.listLevelBeta[i]);
                    }
                }
            }
            else
            {
                this.chartWalk.Series[this.lvBeta].Points.Clear();
                this.chartWalk.Series[this.lvBeta].Points.AddXY(0, 0); //1点目
            }
        }

        /// <summary>
        /// Sync error handler: same page and thinning rules, but no neighbour points are added at
        /// the page edges.
        /// </summary>
        private void dispSyncErr_CheckedChanged(object sender, System.EventArgs e)
        {
            if (listErrSync.Count == 0) { return; }          //データが存在しない時

            if (this.dispSyncErr.Checked == true)
            {
                bool graphWriteFlg = false;
                double tempTime;
                double rcvLogPoint = 0d;
                for (int i = 0; i < this.listTime.Count; i++)
                {
                    tempTime = (double)this.listTime[i] / 600;
                    if (dispLogDetailFlg == true)
                    {
                        if ((int)tempTime >= this.disp10MinPosi && (int)tempTime < this.disp10MinPosi + 10)
                        {
                            graphWriteFlg = true;
                        }
                        else { graphWriteFlg = false; }
                    }
                    else
                    {
                        if (rcvLogPoint < tempTime)
                        {
                            rcvLogPoint = rcvLogPoint + 0.3;
                            graphWriteFlg = true;
                        }
                        else
                        { graphWriteFlg = false; }
                    }

                    if (graphWriteFlg == true)
                    {
                        this.chartWalk.Series[this.errSync].Points.AddXY(tempTime, this.listErrSync[i]);
                    }
                }
            }
            else
            {
                this.chartWalk.Series[this.errSync].Points.Clear();
                this.chartWalk.Series[this.errSync].Points.AddXY(0, 0); //1点目
            }
        }

        /// <summary>
        /// Data error handler, matching the sync error handler for the data series and list.
        /// </summary>
        private void dispDataErr_CheckedChanged(object sender, System.EventArgs e)
        {
            if (listErrData.Count == 0) { return; }          //データが存在しない時

            if (this.dispDataErr.Checked == true)
            {
                bool graphWriteFlg = false;
                double tempTime;
                double rcvLogPoint = 0d;
                for (int i = 0; i < this.listTime.Count; i++)
                {
                    tempTime = (double)this.listTime[i]/600;
                    if (dispLogDetailFlg == true)
                    {
                        if ((int)tempTime >= this.disp10MinPosi && (int)tempTime < this.disp10MinPosi + 10)
                        {
                            graphWriteFlg = true;
                        }
                        else { graphWriteFlg = false; }
                    }
                    else
                    {
                        if (rcvLogPoint < tempTime)
                        {
                            rcvLogPoint = rcvLogPoint + 0.3;
                            graphWriteFlg = true;
                        }
                        else
                        { graphWriteFlg = false; }
                    }
                    
                    if (graphWriteFlg == true)
                    {
                        this.chartWalk.Series[this.errData].Points.AddXY(tempTime, this.listErrData[i]);
                    }
                }
            }
            else
            {
                this.chartWalk.Series[this.errData].Points.Clear();
                this.chartWalk.Series[this.errData].Points.AddXY(0, 0); //1点目
            }
        }

		private void WalkTestWindow_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Closing during a run stops timing and the watchdog and sends the stop command to the
			// unit.
			if (testExeFlg)
			{
				sw.Stop();
                rcvIntervalTimer.Stop();
				pcCom.SendCommand(new byte[] { (byte)CmdCode.GET_WALKTEST, (byte)id, 0x00 });
			}

            //通知ハンドラの削除
            if (id != 0 && errDisconnectFlg == false)
            {
                // The handlers are detached only if they were attached (non-zero id) and
                // comErrProcess has not already queued their removal.
                pcCom.MessageReceived -= tuner_OnMessageReceived;
                pcCom.MessageFailed -= tuner_OnMessageFailed;
            }

            //強制切断時
            if (errDisconnectFlg == true)
            {
                // After a link error the interface is closed if still set, and DialogResult
                // becomes Abort, which ShowDialog returns to the code that opened this window
                // modally.
                if (pcCom != null)
                {
                    pcCom.Close();
                }
                pcCom = null;
                this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            }
		}
        
        //操作ボタン機能
        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            // Switches to 10-minute mode. When stopped, the page is the 10-minute block holding
            // the cursor; while running, it is the block holding the latest sample; either way the
            // start is rounded down to a multiple of 10. Example: a cursor at 37.4 gives the page
            // 30 to 40.
            btnZoomIn.Enabled = false;
            btnZoomOut.Enabled = true;

            //グラフが片方よりたくさん書かれている場合つじつまが合わないので
            double tempPosi;
            if (testExeFlg == false)
            {
                tempPosi = this.chartWalk.ChartAreas[0].CursorX.Position;
                if (tempPosi > 0)
                {
                    // A cursor exactly on an hour mark that is not the axis minimum is moved back
                    // a minute, so it opens the last page of the hour shown: 120 on a 60 to 120
                    // view gives the page 110 to 120.
                    if ((tempPosi % 60) == 0)
                    {
                        if (tempPosi != this.chartWalk.ChartAreas[0].AxisX.Minimum)
                        {
                            tempPosi--;
                        }
                    }
                }
            }
            else
            {
                tempPosi = 0d;
                if (listTime.Count > 1)
                {
                    // While running, the page follows the latest sample; with one sample or none,
                    // it starts at 0.
                    tempPosi = (double)listTime[listTime.Count - 1]/600;
                }
            }

            int startPosi = (int)tempPosi / 10;
            startPosi = startPosi * 10;

            if (startPosi < 0) { startPosi = 0; }

            this.chartWalk.ChartAreas[0].AxisX.ScaleView.Position = startPosi;
            this.chartWalk.ChartAreas[0].AxisX.ScaleView.Size = 10;     //10分表示
            this.chartWalk.ChartAreas[0].AxisX.Minimum = startPosi;
            this.chartWalk.ChartAreas[0].AxisX.Maximum = startPosi + 10;
            this.chartWalk.ChartAreas[1].AxisX.Minimum = startPosi;
            this.chartWalk.ChartAreas[1].AxisX.Maximum = startPosi + 10;
            this.chartWalk.ChartAreas[2].AxisX.Minimum = startPosi;
            this.chartWalk.ChartAreas[2].AxisX.Maximum = startPosi + 10;
            this.disp10MinPosi = startPosi;
            // Grid lines fall every minute in 10-minute mode; zooming out restores lines every 10
            // minutes.
            this.chartWalk.ChartAreas[0].AxisX.MajorGrid.Interval = 1; //グリッドの見た目
            this.chartWalk.ChartAreas[1].AxisX.MajorGrid.Interval = 1;
            this.chartWalk.ChartAreas[2].AxisX.MajorGrid.Interval = 1;

            this.dispLogDetailFlg = true;

            //ログの時間、どのへんにいるか確認
            setEnableBtn();
            drawLog();
        }

        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            btnZoomIn.Enabled = true;
            btnZoomOut.Enabled = false;
            // The hour page is derived from the 10-minute page: 70 gives logHourDisp 1, the 60 to
            // 120 view.
            this.logHourDisp = this.disp10MinPosi / 60;
            this.chartWalk.ChartAreas[0].AxisX.ScaleView.Size = 60;     //60分表示

            if (testExeFlg == true)
            {
                // While running, the 60-minute view ends at the live right edge, for example 16 to
                // 76 when lastRcvTime is 76; when lastRcvTime is 60 the view is 0 to 60.
                int tempPosi = this.lastRcvTime;
                this.chartWalk.ChartAreas[0].AxisX.ScaleView.Position = (tempPosi - 60);
                this.chartWalk.ChartAreas[0].AxisX.Minimum = tempPosi - 60;
                this.chartWalk.ChartAreas[0].AxisX.Maximum = tempPosi;
                this.chartWalk.ChartAreas[1].AxisX.Minimum = tempPosi -60;
                this.chartWalk.ChartAreas[1].AxisX.Maximum = tempPosi;
                this.chartWalk.ChartAreas[2].AxisX.Minimum = tempPosi - 60;
                this.chartWalk.ChartAreas[2].AxisX.Maximum = tempPosi;
            }
            else
            {
                this.chartWalk.ChartAreas[0].AxisX.ScaleView.Position = this.logHourDisp * 60;
                this.chartWalk.ChartAreas[0].AxisX.Minimum = this.logHourDisp * 60;
                this.chartWalk.ChartAreas[0].AxisX.Maximum = this.logHourDisp * 60 + 60;
                this.chartWalk.ChartAreas[1].AxisX.Minimum = this.logHourDisp * 60;
                this.chartWalk.ChartAreas[1].AxisX.Maximum = this.logHourDisp * 60 + 60;
                this.chartWalk.ChartAreas[2].AxisX.Minimum = this.logHourDisp * 60;
                this.chartWalk.ChartAreas[2].AxisX.Maximum = this.logHourDisp * 60 + 60;
            }
            this.chartWalk.ChartAreas[0].AxisX.MajorGrid.Interval = 10; //グリッドの見た目
            this.chartWalk.ChartAreas[1].AxisX.MajorGrid.Interval = 10;
            this.chartWalk.ChartAreas[2].AxisX.MajorGrid.Interval = 10;
            this.dispLogDetailFlg = false;

            //ログの時間、どのへんにいるか確認
            setEnableBtn();
            drawLog();
        }

        private void btnTimeBack_Click(object sender, EventArgs e)
        {
            // Moves one page back: 10 minutes in 10-minute mode, one hour in 60-minute mode; on
            // the first page it does nothing. The button states are updated and all three axes
            // shifted before drawLog redraws.
            if (this.dispLogDetailFlg == true)
            {
                if (this.disp10MinPosi > 0)
                {
                    this.disp10MinPosi -= 10;
                    setEnableBtn();

                    this.chartWalk.ChartAreas[0].AxisX.ScaleView.Position = this.disp10MinPosi;
                    this.chartWalk.ChartAreas[0].AxisX.Minimum = this.disp10MinPosi;
                    this.chartWalk.ChartAreas[0].AxisX.Maximum = this.disp10MinPosi + 10;
                    this.chartWalk.ChartAreas[1].AxisX.Minimum = this.disp10MinPosi;
                    this.chartWalk.ChartAreas[1].AxisX.Maximum = this.disp10MinPosi + 10;
                    this.chartWalk.ChartAreas[2].AxisX.Minimum = this.disp10MinPosi;
                    this.chartWalk.ChartAreas[2].AxisX.Maximum = this.disp10MinPosi + 10;
                    drawLog();
                }
            }
            else
            {
                if (this.logHourDisp > 0)
                {
                    this.logHourDisp--;
                    setEnableBtn();

                    this.chartWalk.ChartAreas[0].AxisX.ScaleView.Position = this.logHourDisp * 60;
                    this.chartWalk.ChartAreas[0].AxisX.Minimum = this.logHourDisp * 60;
                    this.chartWalk.ChartAreas[0].AxisX.Maximum = this.logHourDisp * 60 + 60;
                    this.chartWalk.ChartAreas[1].AxisX.Minimum = this.logHourDisp * 60;
                    this.chartWalk.ChartAreas[1].AxisX.Maximum = this.logHourDisp * 60 + 60;
                    this.chartWalk.ChartAreas[2].AxisX.Minimum = this.logHourDisp * 60;
                    this.chartWalk.ChartAreas[2].AxisX.Maximum = this.logHourDisp * 60 + 60;
                    drawLog();
                }
            }
        }

        private void btnTimeNext_Click(object sender, EventArgs e)
        {
            if (this.dispLogDetailFlg == true)
            {
                // In 10-minute mode the bound is logHourCount*60+60, while setEnableBtn disables
                // next on the page that starts 10 minutes earlier. Example: logHourCount 1 gives
                // pages starting from 0 to 110.
                int maxTimeHour = this.logHourCount * 60 + 60;
                if (this.disp10MinPosi < maxTimeHour)
                {
                    this.disp10MinPosi += 10;
                    this.chartWalk.ChartAreas[0].AxisX.ScaleView.Position = this.disp10MinPosi;

                    this.chartWalk.ChartAreas[0].AxisX.Minimum = this.disp10MinPosi;
                    this.chartWalk.ChartAreas[0].AxisX.Maximum = this.disp10MinPosi + 10;
                    this.chartWalk.ChartAreas[1].AxisX.Minimum = this.disp10MinPosi;
                    this.chartWalk.ChartAreas[1].AxisX.Maximum = this.disp10MinPosi + 10;
                    this.chartWalk.ChartAreas[2].AxisX.Minimum = this.disp10MinPosi;
                    this.chartWalk.ChartAreas[2].AxisX.Maximum = this.disp10MinPosi + 10;
                    setEnableBtn();
                    drawLog();
                }
            }
            else
            {
                // In 60-minute mode, paging stops at page logHourCount.
                if (this.logHourDisp < this.logHourCount)
                {
                    this.logHourDisp++;
                    setEnableBtn();

                    this.chartWalk.ChartAreas[0].AxisX.ScaleView.Position = this.logHourDisp * 60;
                    this.chartWalk.ChartAreas[0].AxisX.Minimum = this.logHourDisp * 60;
                    this.chartWalk.ChartAreas[0].AxisX.Maximum = this.logHourDisp * 60 + 60;
                    this.chartWalk.ChartAreas[1].AxisX.Minimum = this.logHourDisp * 60;
                    this.chartWalk.ChartAreas[1].AxisX.Maximum = this.logHourDisp * 60 + 60;
                    this.chartWalk.ChartAreas[2].AxisX.Minimum = this.logHourDisp * 60;
                    this.chartWalk.ChartAreas[2].AxisX.Maximum = this.logHourDisp * 60 + 60;
                    drawLog();
                }
            }
        }

        private void setEnableBtn()
        {
            // Derives the button states from the mode and page fields. While running, back and
            // next are left as they are and only the zoom pair changes; this method always sets
            // zoom-in and zoom-out opposite to each other.
            if (this.dispLogDetailFlg == true)  //10分表示用
            {
                if (testExeFlg == false)
                {
                    if (this.disp10MinPosi == 0)
                    {
                        btnTimeBack.Enabled = false;
                        btnTimeNext.Enabled = true;
                    }
                    else if (this.disp10MinPosi == (this.logHourCount * 60 + 50))
                    {
                        btnTimeBack.Enabled = true;
                        btnTimeNext.Enabled = false;
                    }
                    else
                    {
                        btnTimeBack.Enabled = true;
                        btnTimeNext.Enabled = true;
                    }
                }
                btnZoomIn.Enabled = false;
                btnZoomOut.Enabled = true;
            }
            else
            {
                if (testExeFlg == false)
                {
                    // In 60-minute mode, page 0 disables back and enables next only if more hours
                    // exist, and the last page disables next.
                    if (this.logHourDisp == 0)
                    {
                        btnTimeBack.Enabled = false;
                        if (this.logHourCount == 0) { btnTimeNext.Enabled = false; }
                        else { btnTimeNext.Enabled = true; }
                    }
                    else if (this.logHourDisp < this.logHourCount)
                    {
                        btnTimeNext.Enabled = true;
                        btnTimeBack.Enabled = true;
                    }
                    else
                    {
                        btnTimeBack.Enabled = true;
                        btnTimeNext.Enabled = false;
                    }
                }
                btnZoomIn.Enabled = true;
                btnZoomOut.Enabled = false;
            }
        }

		//ハードウエア変更を通知するWindowsメッセージを捕捉
		protected override void WndProc(ref Message m)
		{
			// Device change notices are forwarded to pcCom before normal processing; when pcCom is
			// null they only reach the base class.
			if (m.Msg == WM_DEVICECHANGE)
			{
				if (pcCom != null) pcCom.deviceChange();
			}
			base.WndProc(ref m);	//親クラスのコードで関連する処理を実行する．
		}

        //受信タイムアウト受信の時にチェック
        private void rcvTimer_Tick(object sender, EventArgs e)
        {
            //停止→切断→時刻取得ボタンを押す
            rcvIntervalTimer.Stop();
            // Runs on a timer thread after 10 seconds without a walk-test message. The form is
            // disabled and a timeout box is queued on the UI thread, then comErrProcess ends the
            // run and queues re-enabling the form; pcCom is not closed here.
            this.BeginInvoke((Action)(() => { this.Enabled = false; }));
            this.BeginInvoke((Action)(() =>
            {
                MessageBox.Show("受信がタイムアウトしました。", "タイムアウト", MessageBoxButtons.OK);
            }));
            comErrProcess();
        }

        //通信エラー処理 USBDEVICEの処理にも影響がでるので注意
        private void comErrProcess()
        {
            //グラフ処理ならともかく、リアルタイムで操えないボタンは無効化すべき
            errDisconnectFlg = true;
            // Shared by the timeout and the failure handler: it marks the link as lost, ends any
            // run with the same page setup as the stop button, leaves only log viewing usable and
            // detaches the message handlers. Control changes go through BeginInvoke because the
            // timeout caller runs on a timer thread.
            this.BeginInvoke((Action)(() => { this.Enabled = true; }));
            try
            {
                //ウォークテスト強制停止
                if (testExeFlg == true)
                {
                    // No stop command is sent here; the run is only marked as ended.
                    testExeFlg = false;
                    startButton.BeginInvoke((Action)(() => { startButton.Text = "開始"; }));

                    //記録回数
                    if (this.lastRcvTime > 60)
                    {
                        //コントロール有効化
                        this.btnTimeBack.BeginInvoke((Action)(() => { btnTimeBack.Enabled = true; }));
                        // Subtracting 1 as the stop button does keeps an exact hour boundary
                        // such as 120 in the current page.
                        this.logHourCount = (this.lastRcvTime - 1) / 60;
                        // Capped at 7 like the other page counts, so a run of more than eight
                        // hours still gives at most eight hourly pages.
                        if (this.logHourCount > 7) { this.logHourCount = 7; }
                    }
                    else
                    {
                        this.logHourCount = 0;
                    }
                    // Zoom-in becomes usable so the stopped data can be viewed in 10-minute pages.
                    this.btnZoomIn.BeginInvoke((Action)(() => { this.btnZoomIn.Enabled = true; }));
                }
                // The start button is disabled, and errDisconnectFlg keeps endCompTimer from
                // enabling it again; loading logs stays allowed and log saving is locked.
                this.startButton.BeginInvoke((Action)(() => { this.startButton.Enabled = false; }));         //開始ボタン無効化
                //ログ読み込みのみ許可
                this.openLog.BeginInvoke((Action)(() => { this.openLog.Enabled = true; }));
                this.checkLog.BeginInvoke((Action)(() => { this.checkLog.Enabled = false; }));

                // The handlers are removed on the UI thread by a queued call; it keeps the
                // interface in a local, because the failure handler sets pcCom to null before
                // the call runs.
                PCInterface tmpCom = this.pcCom;
                this.BeginInvoke((Action)(() =>
                {
                    tmpCom.MessageReceived -= tuner_OnMessageReceived;
                    tmpCom.MessageFailed -= tuner_OnMessageFailed;
                }));

            }
            catch { }
        }
    }
}
