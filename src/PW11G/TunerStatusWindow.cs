/*
 * Drives a status window for a multi-unit tuner that is reached over a serial port. The user picks
 * a port through SelectTunerWindow, which lists the WMI Win32_SerialPort instances. Connect_Click
 * opens PCInterface and sends the open command 32. rcvTunerTimer then resends that command until
 * it gives up and tears the link down. Once connected, SendTunerUnitStatuses sends a global
 * request 51 and one {48, unit} request per unit bit set in ConnectedTunerUnits, and it arms
 * disconnectTimer to catch a link that has gone silent. The System.Timers callbacks run off the UI
 * thread, so every control update goes through BeginInvoke or Invoke, and the handlers share
 * isConnected, tuner and the unit bit masks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using PCIF;
using System.Threading;
using System.Management;
using System.Diagnostics;
using PCIF.Utils;

namespace PW11G
{
    /// <summary>
    /// チューナ状態表示ウィンドウクラス
    /// </summary>
    public partial class TunerStatusWindow : Form
    {
        #region 変数の定義

        private const int WM_DEVICECHANGE = 0x0219;      // デバイス状態の変更を通知する値
        private static Action dr, ds, dt;                // 処理が重い部分をバックグラウンドで実行させるかどうかの判定

        /// <summary>
        /// Passed unchanged to ChannelScan when a channel search is opened.
        /// </summary>
        private bool Is10chMode = true;                  // 10chモードか5chモードか
        private readonly string titleName = "WT-ZS1000D  設置支援アプリケーション";  // ウィンドウタイトル
        /// <summary>
        /// Cleared while the ChannelScan dialog is open and set back to true once it returns.
        /// </summary>
        private bool activeMode = true;
        /// <summary>
        /// Read and cleared by the timer callbacks on thread-pool threads as well as by UI
        /// handlers.
        /// </summary>
        private bool isConnected;                        // 接続状況
        private PCIF.PCInterface tuner;                  // チューナのインスタンス
        private System.Timers.Timer statusRequireTimer;  // チューナからステータスを取得するタイマ
        private string TunerName;
        /// <summary>
        /// Both version fields are passed as-is to whichever version dialog
        /// TunerVersion_ToolStripMenuItem_Click opens.
        /// </summary>
        private byte[] TunerVersion;
        private byte[][] TunerUnitVersions;
        /// <summary>
        /// Each per-unit array below is filled in the constructor in unit order, so index k always
        /// refers to the controls of unit k+1.
        /// </summary>
        private Label[] Antennas;                        // アンテナラベル配列
        private GroupBox[] TunerUnits;                   // チューナキットステータス部分のグループボックスの配列
        private GroupBox[] Microphones;
        private Label[] Frequencies;                     // 周波数テキストの配列
        private Label[] Groups;                          // グループテキストの配列
        private Label[] Channels;                        // チャンネルテキストの配列
        private Label[] SubGroups;                       // サブグループ表示用テキストの配列
        private PictureBox[] Securities;                 // セキュリティ設定表示用アイコン配列
        private Label[] DiversityAlphas;                 // チューナ受信状態:ダイバーシティα文字配列
        private Label[] DiversityBetas;                  // チューナ受信状態:ダイバーシティβ文字配列
        private VerticalProgressBar[] Alphas;            // チューナ受信状態:αバーの配列
        private VerticalProgressBar[] Betas;             // チューナ受信状態:βバーの配列
        private Label[] Attenates;                       // チューナ受信状態:アッテネータ設定アイコン配列
        private Label[] SignalPowers;
        private Label[] SoundQualities;                  // チューナ受信状態:音質テキストの配列
        private PictureBox[] Batteries;                  // チューナ受信状態:電池アイコン配列
        private Label[] micSubGrp;
        private Label[] micType;

        /// <summary>
        /// Bit mask of connected units; SendTunerUnitStatuses walks it starting at
        /// Consts.TunerUnit1 and doubling, so each later unit's bit is twice the previous one.
        /// </summary>
        private byte ConnectedTunerUnits;                // 接続されているチューナの情報             
        /// <summary>
        /// A new status round is sent only while this equals ConnectedTunerUnits, and sending
        /// resets it to 0, so the next round waits until it has been built back up to the connected
        /// mask.
        /// </summary>
        private byte rcvUnitStatus = 0;
        private errStatus errWindow;
        /// <summary>
        /// Set by Connect_Click from the port dialog and shown in the window title while connected.
        /// </summary>
        private string portName;

        /// <summary>
        /// Counts resends of the open command; Connect_Click resets it to 0 and
        /// rcvTunerTimer_Elapsed gives up once it reaches 2.
        /// </summary>
        private int sendOpenCmdCount = 0;                // オープンコマンド送信カウンタ
        /// <summary>
        /// AutoReset is left at the System.Timers default of true, so this keeps firing every 3 s
        /// until something stops it.
        /// </summary>
        private System.Timers.Timer rcvTunerTimer;       // チューナ受信待ちタイマ

        /// <summary>
        /// One-shot: if a polling round is not followed by a stop within 10 s, the link is treated
        /// as lost.
        /// </summary>
        private System.Timers.Timer disconnectTimer;     // 切断判定タイマ

        private Stopwatch swTimer;

        #endregion

        #region 画面部品

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer-created controls; the constructor gathers the per-unit ones into the arrays
        /// above.
        /// </summary>
        private GroupBox TunerUnit1;
        private MenuStrip TunerStatusMenuStrip;
        private ToolStripMenuItem ファイルToolStripMenuItem;
        private ToolStripMenuItem ヘルプToolStripMenuItem;
        private Label Mic1BatteryName;
        private Label TunerUnit1EasySecurity;
        private Label EasySecurityName;
        private Label TunerUnit1Frequency;
        private Label TunerUnit1Channel;
        private Label TunerUnit1ChannelName;
        private Label TunerUnit1Group;
        private Label TunerUnit1GroupName;
        private VerticalProgressBar TunerUnit1Beta;
        private VerticalProgressBar TunerUnit1Alpha;
        private Button ConnectButton;
        private Label TunerUnit1SecurityName;
        private Label TunerUnit1BetaName;
        private Label Antenna1Name;
        private GroupBox Microphone1;
        private Label Mic1AttenateName;
        private Label Mic1SoundModeName;
        private Button OpenTunerUnit1WalkTest;
        private Label Mic1SoundQuality;
        private Button OpenChannelScan;
        private Button OpenSpectrumScan;
        private GroupBox TunerUnit2;
        private Button OpenTunerUnit2WalkTest;
        private GroupBox Microphone2;
        private Label Mic2SoundQuality;
        private Label Mic2SoundQualityName;
        private Label Mic2AttenateName;
        private Label Mic2BatteryName;
        private Label TunerUnit2AntennaName;
        private Label TunerUnit2SecurityName;
        private Label TunerUnit2EasySecurity;
        private Label TunerUnit2EasySecurityName;
        private Label TunerUnit2Frequency;
        private Label TunerUnit2Channel;
        private Label TunerUnit2ChannelName;
        private Label TunerUnit2Group;
        private Label TunerUnit2GroupName;
        private VerticalProgressBar TunerUnit2Beta;
        private VerticalProgressBar TunerUnit2Alpha;
        private GroupBox TunerUnit3;
        private Button OpenTunerUnit3WalkTest;
        private GroupBox Microphone3;
        private Label Mic3SoundQuality;
        private Label Mic3SoundQualityName;
        private Label Mic3AttenateName;
        private Label Mic3BattaryName;
        private Label TunerUnit3AntennaName;
        private Label TunerUnit3SecurityName;
        private Label TunerUnit3EasySecurity;
        private Label TunerUnit3EasySecurityName;
        private Label TunerUnit3Frequency;
        private Label TunerUnit3Channel;
        private Label TunerUnit3ChannelName;
        private Label TunerUnit3Group;
        private Label TunerUnit3GroupName;
        private VerticalProgressBar TunerUnit3Beta;
        private VerticalProgressBar TunerUnit3Alpha;
        private GroupBox TunerUnit4;
        private Button OpenTunerUnit4WalkTest;
        private GroupBox Microphone4;
        private Label Mic4SoundQuality;
        private Label Mic4SoundQualityName;
        private Label Mic4AttenateName;
        private Label Mic4BattaryName;
        private Label TunerUnit4AntennaName;
        private Label TunerUnit4SecurityName;
        private Label TunerUnit4EasySecurity;
        private Label TunerUnit4EasySecurityName;
        private Label TunerUnit4Frequency;
        private Label TunerUnit4Channel;
        private Label TunerUnit4ChannelName;
        private Label TunerUnit4Group;
        private Label TunerUnit4GroupName;
        private VerticalProgressBar TunerUnit4Beta;
        private VerticalProgressBar TunerUnit4Alpha;
        private Label Mic1SignalPowerName;
        private Label Mic2SignalPowerName;
        private Label Mic4SignalPowerName;
        private Label ConnectSign;
        private Label Mic1SignalPower;
        private Label Mic2SignalPower;
        private Label Mic4SignalPower;
        private TableLayoutPanel TunerUnit1StatusPanel;
        private TableLayoutPanel TunerUnit1AntennaPanel;
        private TableLayoutPanel Mic1StatusPanel;
        private TableLayoutPanel Mic2StatusPanel;
        private TableLayoutPanel TunerUnit2StatusPanel;
        private TableLayoutPanel TunerUnit3StatusPanel;
        private Label Mic3SignalPower;
        private Label Mic3SignalPowerName;
        private TableLayoutPanel Mic3StatusPanel;
        private TableLayoutPanel TunerUnit4StatusPanel;
        private TableLayoutPanel Mic4StatusPanel;
        private PictureBox TunerUnit1Security;
        private PictureBox TunerUnit2Security;
        private PictureBox TunerUnit3Security;
        private PictureBox TunerUnit4Security;
        private ToolStripMenuItem File_ToolStripMenuItem1;
        private ToolStripMenuItem TunerStatus_ToolStripMenuItem1;
        private Label ChannelModeName;
        private Label ChannelMode;
        private PictureBox Mic1Battery;
        private PictureBox Mic2Battery;
        private PictureBox Mic3Battery;
        private PictureBox Mic4Battery;
        private GroupBox Antenna;
        private TableLayoutPanel AntennaPanel;
        private Label AntennaAlpha1Name;
        private Label AntennaBeta1Name;
        private Label AntennaBeta2Name;
        private Label AntennaBeta1;
        private Label AntennaAlpha1;
        private Label AntennaBeta2;
        private Label AntennaAlpha2Name;
        private Label AntennaAlpha2;
        private ToolStripMenuItem Exit_ToolStripMenuItem;
        private ToolStripMenuItem Help_ToolStripMenuItem2;
        private ToolStripMenuItem TunerVersion_ToolStripMenuItem;
        private ToolStripMenuItem AplVersion_ToolStripMenuItem1;
        private Label Mic1Attenate;
        private Label Mic2Attenate;
        private Label Mic3Attenate;
        private Label Mic4Attenate;
        private ToolStripMenuItem OpenErrorLog_ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem ShowLogToolStripMenuItem;
        private ToolStripMenuItem OpenSpectrumScanLog_ToolStripMenuItem;
        private ToolStripMenuItem OpenWalkTestLog_ToolStripMenuItem;
        private ToolStripMenuItem OpenErrorLogLogs_ToolStripMenuItem;
        private Label label2;
        private Label mic1SubGrp;
        private Label label1;
        private Label label3;
        private Label label4;
        private Label mic2SubGrp;
        private Label mic3SubGrp;
        private Label mic4SubGrp;
        private Label Mic1TypeName;
        private Label Mic2TypeName;
        private Label Mic3TypeName;
        private Label Mic1Type;
        private Label Mic4TypeName;
        private Label Mic2Type;
        private Label Mic3Type;
        private Label Mic4Type;
        private Label TunerUnit1AlphaName;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel TunerUnit2AntennaPanel;
        private Label TunerUnit2BetaName;
        private Label TunerUnit2AlphaName;
        private TableLayoutPanel TunerUnit3AntennaPanel;
        private Label TunerUnit3BetaName;
        private Label TunerUnit3AlphaName;
        private TableLayoutPanel TunerUnit4AntennaPanel;
        private Label TunerUnit4BetaName;
        private Label TunerUnit4AlphaName;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;

        #endregion

        #region メインフォームの初期化コード

        /// <summary>
        /// 各部品の初期化を行う
        /// </summary>
        public TunerStatusWindow()
        {
            // Must run before the arrays are built, because the controls are still null until the
            // designer code creates them.
            InitializeComponent();

            // Not interleaved: indexes 0–1 are the two alpha labels and 2–3 the two beta labels.
            Antennas = new Label[] { AntennaAlpha1, AntennaAlpha2,
                                    AntennaBeta1, AntennaBeta2 };

            TunerUnits = new GroupBox[] { TunerUnit1, TunerUnit2,
                                          TunerUnit3, TunerUnit4 };

            Frequencies = new Label[] { TunerUnit1Frequency, TunerUnit2Frequency,
                                        TunerUnit3Frequency, TunerUnit4Frequency };

            Groups = new Label[] { TunerUnit1Group, TunerUnit2Group,
                                   TunerUnit3Group, TunerUnit4Group };

            Channels = new Label[] { TunerUnit1Channel, TunerUnit2Channel,
                                     TunerUnit3Channel, TunerUnit4Channel };

            SubGroups = new Label[] { TunerUnit1EasySecurity, TunerUnit2EasySecurity,
                                      TunerUnit3EasySecurity, TunerUnit4EasySecurity };

            Securities = new PictureBox[] { TunerUnit1Security, TunerUnit2Security,
                                            TunerUnit3Security, TunerUnit4Security };

            DiversityAlphas = new Label[] { TunerUnit1AlphaName, TunerUnit2AlphaName,
                                            TunerUnit3AlphaName, TunerUnit4AlphaName};

            DiversityBetas = new Label[] { TunerUnit1BetaName, TunerUnit2BetaName,
                                            TunerUnit3BetaName, TunerUnit4BetaName};

            Alphas = new VerticalProgressBar[] { TunerUnit1Alpha, TunerUnit2Alpha,
                                           TunerUnit3Alpha, TunerUnit4Alpha };

            Betas = new VerticalProgressBar[] { TunerUnit1Beta, TunerUnit2Beta,
                                          TunerUnit3Beta, TunerUnit4Beta };

            Microphones = new GroupBox[] { Microphone1, Microphone2,
                                           Microphone3, Microphone4 };

            Attenates = new Label[] { Mic1Attenate, Mic2Attenate,
                                      Mic3Attenate, Mic4Attenate };

            SignalPowers = new Label[] { Mic1SignalPower, Mic2SignalPower,
                                          Mic3SignalPower, Mic4SignalPower };

            SoundQualities = new Label[] { Mic1SoundQuality, Mic2SoundQuality,
                                    Mic3SoundQuality, Mic4SoundQuality };

            Batteries = new PictureBox[] { Mic1Battery, Mic2Battery,
                                     Mic3Battery, Mic4Battery };

            micSubGrp = new Label[] { mic1SubGrp, mic2SubGrp, mic3SubGrp, mic4SubGrp };
            micType = new Label[] { Mic1Type, Mic2Type, Mic3Type, Mic4Type };

            // Polling interval of 1 s; AutoReset makes it repeat until Stop is called.
            statusRequireTimer = new System.Timers.Timer(1000);
            statusRequireTimer.AutoReset = true;

            // Names the thread the constructor runs on, so it can be told apart from the timer
            // threads.
            Thread.CurrentThread.Name = "UI Thread";            //スレッド名を識別しやすいようにUI Threadにしてみる

            // With the 3 s period, the connect sequence is: open sent at 0 s, resent at 3 s (count
            // 1) and 6 s (count 2), and at 9 s the window sends 33 and gives up.
            rcvTunerTimer = new System.Timers.Timer(3000);              // 3秒のインスタンスを作る
            rcvTunerTimer.Elapsed += rcvTunerTimer_Elapsed;             // イベントを登録

            // AutoReset is false, so each Start gives exactly one check 10 s later.
            disconnectTimer = new System.Timers.Timer(10000);
            disconnectTimer.Elapsed += disconnectTimer_Elapsed;
            disconnectTimer.AutoReset = false;

            // In debug mode 1 a separate communication-error window is created; the channel-scan
            // handler hides and reshows it along with this form.
            if (Program.debugMode == 1)
            {
                /* 通信エラー表示用のウィンドウ表示 */
                errWindow = new errStatus();
                // Making it an owned form keeps it above this window and ties it to the window's
                // minimise and close.
                this.AddOwnedForm(errWindow);
                errWindow.Show();
                // Placed 655 px below the main window's top edge, aligned to its left edge.
                errWindow.Top = this.Top + 655;
                errWindow.Left = this.Left;
            }

            swTimer = new Stopwatch();
        }

        /// <summary>
        ///  接続が強制的に切断された場合・通信試行がタイムアウトした場合の処理
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        void disconnectTimer_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {

            /* このフォームがアクティブでなければ、もう一度待ってから判定する */
            if (this != Form.ActiveForm)
            {
                // While another form or application is in front, no decision is made; the one-shot
                // timer is re-armed and the check repeats 10 s later.
                disconnectTimer.Start();
                return;
            }

            // If the link is already down, the event is ignored.
            if (isConnected)
            {
                // Both timers are stopped first so that neither the open-retry nor the watchdog
                // fires again during teardown.
                disconnectTimer.Stop();
                rcvTunerTimer.Stop();
                isConnected = false;
                if (tuner != null)
                {
                    // Closes the port and drops the instance, so a new connect always starts with
                    // a fresh PCInterface.
                    tuner.Close();
                    tuner = null;
                }


                // ChangeConnectButton and ResetTunerUnitUI may be called from this timer thread
                // because they marshal their control updates to the UI thread.
                ChangeConnectButton();
                ResetTunerUnitUI();

                // BeginInvoke shows the message box on the UI thread without blocking this timer
                // thread.
                this.BeginInvoke(new Action(() =>
                {
                    MessageBox.Show("通信が切断されました。", "通信切断", MessageBoxButtons.OK);
                }));
            }
        }

        /// <summary>
        /// チューナからの状態受信タイマのイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        void rcvTunerTimer_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // The first two elapses resend the open command; see the 3 s, 6 s, 9 s timing in the
            // constructor.
            if (sendOpenCmdCount < 2)
            {
                sendOpenCmdCount++;
                if (tuner != null)
                {
                    // A failed send is ignored here; the retry count still advances, so repeated
                    // failures still end in a disconnect.
                    try { tuner.SendCommand(new byte[] { 32 }); }
                    catch { }
                }
            }
            else
            {
                if (tuner != null)
                {
                    // The close command 33 is sent before giving up, with any send error ignored,
                    // so the tuner is told to end the session even though no reply arrived.
                    try { tuner.SendCommand(new byte[] { 33 }); }
                    catch { }
                }

                disconnectTimer.Stop();
                rcvTunerTimer.Stop();
                isConnected = false;
                // Unlike the disconnectTimer path, the message handlers are not detached here;
                // Disconnect only closes and nulls the tuner.
                Disconnect();
                ChangeConnectButton();
                ResetTunerUnitUI();

                this.BeginInvoke(new Action(() =>
                {
                    MessageBox.Show("通信が切断されました。", "通信切断", MessageBoxButtons.OK);
                }));

            }
        }

        /// <summary>
        /// ファイル内容表示メニュー　→　終了選択
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void Exit_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing, so the close command and Disconnect in
            // TunerStatusWindow_FormClosing still run.
            Application.Exit();
        }


        /// <summary>
        /// ツールメニュー　→ チューナソフトウェアバージョン情報
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void TunerVersion_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Polling and the watchdog are paused while the modal dialog is open, so a link-loss
            // message cannot appear behind it.
            statusRequireTimer.Stop();
            disconnectTimer.Stop();

            // Debug mode 0 gets the standard firmware dialog; any other mode gets the extended
            // version window with the same data.
            if (Program.debugMode == 0)
            {
                FirmWareVarsionWindow vw = new FirmWareVarsionWindow(TunerVersion, TunerUnitVersions);
                vw.ShowDialog();
            }
            else
            {
                extVersionWindow vw = new extVersionWindow(TunerVersion, TunerUnitVersions);
                vw.ShowDialog();
            }

            // Only polling is restarted; disconnectTimer is re-armed by the next round in
            // SendTunerUnitStatuses, and that round does nothing unless isConnected is true.
            statusRequireTimer.Start();
        }


        /// <summary>
        /// コネクトボタンが押されたときのイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void Connect_Click(object sender, EventArgs e)
        {
            // Disabled for the whole operation to block double clicks; each failure path
            // re-enables it, and otherwise ChangeConnectButton re-enables it later.
            ConnectButton.Enabled = false;

            if (!isConnected)
            {
                // Returns null when no serial port exists or the user cancels the selection
                // dialog.
                portName = GetPortName();

                if (portName == null)
                {
                    MessageBox.Show("接続できませんでした。\nUSBポートに正しく接続されているか確認してください。", "接続エラー", MessageBoxButtons.OK);
                    ConnectButton.Enabled = true;
                    return;
                }

                tuner = new PCInterface();

                try
                {
                    // Only IOException and UnauthorizedAccessException are turned into messages;
                    // any other exception from Open propagates out of the click handler.
                    tuner.Open(portName);
                }
                catch (System.IO.IOException)
                {
                    isConnected = false;
                    MessageBox.Show("接続できませんでした。\nUSBポートに正しく接続されているか確認してください。", "接続エラー", MessageBoxButtons.OK);
                    ConnectButton.Enabled = true;
                    return;
                }
                catch (System.UnauthorizedAccessException)
                {
                    isConnected = false;
                    MessageBox.Show("接続できませんでした。\n他のアプリケーションでこの機器を使用中でないか確認してください。", "接続エラー", MessageBoxButtons.OK);
                    ConnectButton.Enabled = true;
                    return;
                }

                // Handlers are attached only after a successful Open, so a failed attempt leaves
                // no subscriptions behind.
                tuner.MessageReceived += new EventHandler<MessageReceivedEventArgs>(tuner_OnMessageReceived);
                tuner.MessageFailed += new EventHandler<MessageFailedEventArgs>(tuner_OnMessageFailed);

                // Opening the session starts the retry sequence; isConnected stays false here and
                // is not set by this method.
                tuner.SendCommand(new byte[] { 32 });

                rcvTunerTimer.Start();
                sendOpenCmdCount = 0;
            }
            else
            {
                disconnectTimer.Stop();
                statusRequireTimer.Stop();

                // Pending commands are cleared so the close command 33 is not queued behind
                // leftover requests.
                tuner.ClearSendBuffer();
                // Full teardown happens here only when the send fails. When it succeeds, this
                // branch just disables the controls and leaves tuner and isConnected unchanged.
                if (!tuner.SendCommand(new byte[] { 33 }))
                {
                    // Removing a freshly created delegate works because delegate equality compares
                    // target and method, not instance.
                    tuner.MessageReceived -= new EventHandler<MessageReceivedEventArgs>(tuner_OnMessageReceived);
                    tuner.MessageFailed -= new EventHandler<MessageFailedEventArgs>(tuner_OnMessageFailed);
                    Disconnect();
                    disconnectTimer.Stop();

                    isConnected = false;
                    statusRequireTimer.Stop();

                    ChangeConnectButton();
                    ResetTunerUnitUI();
                }
                ConnectButton.Enabled = false;
                OpenChannelScan.Enabled = false;
                OpenSpectrumScan.Enabled = false;
                // Assumes Consts.MaxTunerUnits does not exceed the four group boxes in TunerUnits.
                for (int i = 0; i < Consts.MaxTunerUnits; i++)
                {
                    TunerUnits[i].Enabled = false;
                }
            }

        }


        

        /// <summary>
        /// COMポート名を取得
        /// </summary>
        /// <returns>ポート名→PortName変数</returns>
        private String GetPortName()
        {
            // WMI query of serial ports; each GetInstances call below runs the query again, so
            // counts are taken from separate queries.
            ManagementClass mc = new ManagementClass("Win32_SerialPort");

            if (mc.GetInstances().Count == 0)
            {
                // No serial ports means no connection attempt; the caller shows the USB connection
                // error.
                return null;
            }

            ManagementObject[] mo = new ManagementObject[mc.GetInstances().Count];
            mc.GetInstances().CopyTo(mo, 0);

            if (mc.GetInstances().Count == 0)
            {
                return null;
            }

            // The user chooses a port from the WMI objects; a result other than OK yields null.
            SelectTunerWindow st = new SelectTunerWindow();

            if (st.ShowDialog(this, mo) == DialogResult.OK)
            {
                return st.PortName;
            }

            return null;
        }


        /// <summary>
        /// メインフォームのコネクトボタンによる記載変更用関数
        /// </summary>
        private void ChangeConnectButton()
        {
            // Every control update is posted with BeginInvoke, so this can be called from timer
            // threads as well as the UI thread.
            if (isConnected)
            {
                ConnectButton.BeginInvoke(new Action(() =>
                {
                    ConnectButton.Text = "切断";
                }));

                ConnectSign.BeginInvoke(new Action(() =>
                {
                    ConnectSign.BackColor = Color.LimeGreen;
                    ConnectSign.Text = "接続中";
                }));

                ChannelModeName.BeginInvoke(new Action(() =>
                {
                    ChannelModeName.Enabled = true;
                }));

                ChannelMode.BeginInvoke(new Action(() =>
                {
                    ChannelMode.Visible = true;
                }));

                OpenChannelScan.BeginInvoke(new Action(() =>
                {
                    OpenChannelScan.Enabled = true;
                }));

                OpenSpectrumScan.BeginInvoke(new Action(() =>
                {
                    OpenSpectrumScan.Enabled = true;
                }));

                // The error-log menu item is enabled through the menu strip's handle because
                // ToolStripMenuItem has no BeginInvoke of its own.
                TunerStatusMenuStrip.BeginInvoke(new Action(() =>
                {
                    OpenErrorLog_ToolStripMenuItem.Enabled = true;
                }));


                // The title update uses Invoke, so the caller blocks until the UI thread has
                // applied it.
                this.Invoke(new Action(() =>
                {
                    this.Text = titleName + " - " + portName;
                }));


            }
            else
            {
                ConnectButton.BeginInvoke(new Action(() =>
                {
                    ConnectButton.Text = "接続";
                }));

                ConnectSign.BeginInvoke(new Action(() =>
                {
                    ConnectSign.BackColor = Color.Red;
                    ConnectSign.Text = "未接続";
                }));

                ChannelModeName.BeginInvoke(new Action(() =>
                {
                    ChannelModeName.Enabled = false;
                }));

                ChannelMode.BeginInvoke(new Action(() =>
                {
                    ChannelMode.Visible = false;
                }));

                OpenChannelScan.BeginInvoke(new Action(() =>
                {
                    OpenChannelScan.Enabled = false;
                }));

                OpenSpectrumScan.BeginInvoke(new Action(() =>
                {
                    OpenSpectrumScan.Enabled = false;
                }));

                this.Invoke(new Action(() =>
                {
                    this.Text = titleName;
                }));

            }

            // Runs in both branches and is what re-enables the button that Connect_Click disabled.
            ConnectButton.BeginInvoke(new Action(() =>
            {
                ConnectButton.Enabled = true;
            }));
        }


        /// <summary>
        /// チャンネルサーチボタンが押されたときのイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void OpenChannelScan_Click(Object sender, EventArgs e)
        {
            // An empty or single-space group from GetCurrentGroup is taken to mean no unit is
            // connected.
            string GID = GetCurrentGroup();

            if (GID.Equals("") || GID.Equals(" "))
            {
                MessageBox.Show("ユニットが1つも接続されていないとチャンネルサーチは実行できません。", "エラー");
                return;
            }

            // This window's handlers are detached so that messages from the shared tuner go only
            // to ChannelScan while it runs; they are not reattached in this method.
            tuner.MessageReceived -= new EventHandler<MessageReceivedEventArgs>(tuner_OnMessageReceived);
            tuner.MessageFailed -= new EventHandler<MessageFailedEventArgs>(tuner_OnMessageFailed);

            // Polling and the watchdog stop so no status requests or link-loss checks compete with
            // the scan.
            statusRequireTimer.Stop();
            disconnectTimer.Stop();

            activeMode = false;

            ChannelScan cs = new ChannelScan(tuner, Is10chMode, ConnectedTunerUnits, GID);
            // The main window, and the debug window in mode 1, are hidden for the duration of the
            // modal scan dialog.
            this.Hide();

            if (Program.debugMode == 1)
            {
                errWindow.Hide();
            }

            DialogResult res = cs.ShowDialog();

            activeMode = true;

            this.Show();
            if (Program.debugMode == 1)
            {
                errWindow.Show();
            }

            // The scan dialog's result is handed to restoreFunc once the windows are visible
            // again.
            restoreFunc(res);
        }



        /// <summary>
        /// フォームのクローズイベントを処理するメソッド
        /// </summary>
        /// <param name="sender">送信先オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void TunerStatusWindow_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (isConnected)
            {
                // Sends the close command 33 without a try block, so a send exception here would
                // propagate out of the closing handler.
                tuner.SendCommand(new byte[] { 33 });
            }

            // The timers are stopped before the port is closed so that no callback runs against a
            // null tuner afterwards.
            statusRequireTimer.Stop();
            disconnectTimer.Stop();

            if (tuner != null)
            {
                Disconnect();
            }
        }


        /// <summary>
        /// ステータス要求タイマイベントのメソッド
        /// </summary>
        /// <param name="sender">送信先オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void statusRequireTimer_Tick(Object sender, EventArgs e)
        {
            // Each tick only delegates; SendTunerUnitStatuses decides whether a new round is due.
            SendTunerUnitStatuses();
        }


        /// <summary>
        /// チューナ→PC用のステータス要求コマンドを送る
        /// </summary>
        private void SendTunerUnitStatuses()
        {
            // Example: with units 1 and 3 connected and all replies of the last round counted,
            // this sends 51, then {48,1} and {48,3}. Before any unit is known, both masks are 0,
            // so only 51 is sent.
            if (isConnected && rcvUnitStatus == ConnectedTunerUnits)
            {
                try { tuner.SendCommand(new byte[] { 51 }); }
                catch { }

                byte bit = Consts.TunerUnit1;
                // Unit numbers in the command are 1-based; bit follows along so unit i is tested
                // against its own mask bit.
                for (int i = 1; i <= Consts.MaxTunerUnits; i++)
                {
                    if ((ConnectedTunerUnits & bit) != 0)
                    {
                        try { tuner.SendCommand(new byte[] { 48, (byte)i }); }
                        catch { }
                    }
                    bit *= 2;
                }

                // Resetting here blocks further rounds until rcvUnitStatus again equals
                // ConnectedTunerUnits.
                rcvUnitStatus = 0;

                // The watchdog is armed only when at least one unit is connected; with a mask of 0
                // it is never started from here.
                if (ConnectedTunerUnits != 0)
                {
                    disconnectTimer.Start();
                }
            }
        }


        /// <summary>
        /// Tunerオブジェクトを通信切断し削除する 
        /// </summary>
        private void Disconnect()
        {
            // With tuner already null this only reassigns null, so callers may call it without
            // checking.
            if (tuner != null)
            {
                tuner.Close();
            }

            tuner = null;
        }

        #endregion

    }
}
