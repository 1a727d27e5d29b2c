/*
 * Shows a device's error log in a list view: it fetches the log entry by entry over the
 * PCInterface link, or loads and saves it as a CSV file. A fetch sends request byte 0x60. The
 * reply carrying the entry count goes to startLogRequest, which asks for entry 1 with 0x61.
 * rcvLogParam appends each matching 0x61 reply and asks for the next until the count is reached,
 * then fills the view through dispListView. Entries live in nine parallel integer lists sharing
 * one index. A prgBar window owned by this form shows fetch progress, and a communication failure
 * shuts the link once and makes closing report DialogResult.Abort.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PCIF;
using PCIF.Utils;

namespace PW11G
{
    public partial class logWindow : Form
    {
        /// <summary>
        /// Windows message number for device change notifications, matched in WndProc.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x219;
        /// <summary>
        /// Connection used to send commands; it is set to null once a communication failure or an
        /// error close shuts it.
        /// </summary>
        private PCInterface pcCom;
        /// <summary>
        /// Starting folder for the save and open dialogs, built in the constructor under the user's
        /// documents folder.
        /// </summary>
        private string filePath = null;

        /// <summary>
        /// Taken from byte 1 of the 0x60 reply; values above 100 are treated as 0.
        /// </summary>
        private int getLogNum;    //エラーログ件数
        /// <summary>
        /// 1-based index of the entry last requested; a 0x61 reply is accepted only when its byte 1
        /// equals this value.
        /// </summary>
        private int reqLogCnt;    //リクエスト中件数
        /// <summary>
        /// Constructor argument; when false no handlers are attached, so closing skips detaching
        /// them.
        /// </summary>
        private bool connectFlg;
        /// <summary>
        /// True while a fetch is running; clearing it makes the next accepted reply finish the
        /// fetch instead of requesting another entry.
        /// </summary>
        private bool processingFlg;
        /// <summary>
        /// Set only by tuner_OnMessageFailed; once set, that handler does nothing more and closing
        /// reports DialogResult.Abort.
        /// </summary>
        private bool errDisconnectFlg; //処理中に通信エラーフラグ

        /// <summary>
        /// Nine parallel lists, one per field of a log entry; index i in each list belongs to the
        /// same entry, so every add and clear must touch all nine to keep their lengths equal.
        /// </summary>
        List<int> listFirst;
        List<int> listDay;
        List<int> listSec;
        List<int> listLevel;
        List<int> listModel;
        List<int> listId;
        List<int> listType;
        List<int> listCode1;
        List<int> listCode2;
        /// <summary>
        /// Progress window created for each fetch and updated from rcvLogParam.
        /// </summary>
        prgBar dispProgress;

        /// <summary>
        /// Required first line of a log CSV; saving writes it and opening rejects any file whose
        /// first line differs.
        /// </summary>
        private readonly string csvHead = "#DALVITRO WT-1000D ERRLOG";
        /// <summary>
        /// Base window title; opening a file appends the file name, and a fetch restores the plain
        /// title.
        /// </summary>
        private readonly string logTitle = "logViewer";


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="currenetTuner">リモコンIVとのシリアル通信用ポート</param>
        public logWindow(PCInterface currenetTuner, bool connect)
        {
            InitializeComponent();

            pcCom = currenetTuner;
            connectFlg = connect;

            processingFlg = false;

            // Builds the columns before any row can be added.
            this.initLogList();

            listFirst = new List<int>();
            listDay = new List<int>();
            listSec = new List<int>();
            listLevel = new List<int>();
            listModel = new List<int>();
            listId = new List<int>();
            listType = new List<int>();
            listCode1 = new List<int>();
            listCode2 = new List<int>();

            // Saving is enabled only when a fetch completes; opening a file disables it again.
            this.btnLogSave.Enabled = false;

            // Without a connection the window can still open saved files, but fetching and
            // deleting are disabled and no handlers are attached.
            if (!connect)
            {
                btnLogDel.Enabled = false;
                btnLogGet.Enabled = false;
            }
            else
            {
                this.pcCom.MessageReceived += tuner_OnMessageReceived;
                this.pcCom.MessageFailed += new EventHandler<MessageFailedEventArgs>(tuner_OnMessageFailed);
            }

            // The default folder is a fixed subfolder of the user's documents folder, created here
            // if absent so the dialogs can start in it.
            this.filePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            this.filePath += "\\DORMELIA\\WT-1000D\\ErrorLog";
            if (!System.IO.Directory.Exists(this.filePath))
            {
                System.IO.Directory.CreateDirectory(this.filePath);
            }
        }

        /// <summary>
        /// 起動直後のログリスト初期化
        /// </summary>
        private void initLogList()
        {
            // Clear removes the columns as well as the rows, so calling this again rebuilds the
            // header without duplicating columns.
            this.listLogView.Clear();
            this.listLogView.View = View.Details;
            this.listLogView.GridLines = true;
            listLogView.Columns.Add("No.", 30);      //項目の追加
            listLogView.Columns.Add("経過時間", 150);
            listLogView.Columns.Add("エラー", 150);
            // The fourth column exists only in debug mode 1, matching the extra subitem
            // dispListView adds in that mode.
            if (Program.debugMode == 1)
            {
                listLogView.Columns.Add("詳細", 250);
            }
        }

        /// <summary>
        /// ログ消去処理
        /// </summary>
        private void btnLogDel_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("本体のログを消去しますか？", "ログ消去",
                                                   MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            if (result == DialogResult.OK)
            {
                this.initLogList();
                // The single command byte 0x62 is sent only after the user confirms; the view is
                // cleared first, while the stored lists are kept.
                byte[] sendData = { 0x62 };
                pcCom.SendCommand(sendData);
            }
        }

        /// <summary>
        /// ログ保存処理
        /// </summary>
        private void btnLogSave_Click(object sender, EventArgs e)
        {
            // The dialog starts in the default log folder and asks before overwriting an existing
            // file.
            this.saveFileDialog1.InitialDirectory = this.filePath;
            this.saveFileDialog1.OverwritePrompt = true;
            this.saveFileDialog1.Filter = "ログファイル | *.csv";
            this.saveFileDialog1.FileName = "";
            DialogResult result = this.saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                System.IO.Stream myStream;
                try
                {
                    // Any failure to open the chosen file shows a message and writes nothing.
                    myStream = saveFileDialog1.OpenFile();
                }
                catch
                {
                    MessageBox.Show("保存できませんでした。", "エラー");
                    return;
                }
                // Rows are written with CRLF endings after the header line.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(myStream);
                sw.Write(this.csvHead);
                sw.Write("\r\n");
                // Each row is the zero-based row index followed by the nine fields in list order,
                // e.g. the first entry gives 0,first,day,sec,level,model,id,type,code1,code2;
                // opening ignores that first column.
                for (int listCnt = 0; listCnt < listCode2.Count; listCnt++)
                {
                    sw.Write(listCnt);
                    sw.Write(",");
                    sw.Write(listFirst[listCnt]);
                    sw.Write(",");
                    sw.Write(listDay[listCnt]);
                    sw.Write(",");
                    sw.Write(listSec[listCnt]);
                    sw.Write(",");
                    sw.Write(listLevel[listCnt]);
                    sw.Write(",");
                    sw.Write(listModel[listCnt]);
                    sw.Write(",");
                    sw.Write(listId[listCnt]);
                    sw.Write(",");
                    sw.Write(listType[listCnt]);
                    sw.Write(",");
                    sw.Write(listCode1[listCnt]);
                    sw.Write(",");
                    sw.Write(listCode2[listCnt]);
                    sw.Write("\r\n");
                }
                // Closing the writer flushes the data and closes the dialog's stream with it.
                sw.Close();
            }
        }

        /// <summary>
        /// ログ読み込み処理
        /// </summary>
        private void btnLogOpn_Click(object sender, EventArgs e)
        {
            // If the default folder was removed since construction, the dialog falls back to the
            // documents folder.
            if (!System.IO.Directory.Exists(this.filePath))
            {
                this.filePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            this.openFileDialog1.InitialDirectory = this.filePath;
            this.openFileDialog1.Title = "ログファイルを開く";
            this.openFileDialog1.Filter = "ログファイル | *.csv";
            this.openFileDialog1.FileName = "";
            DialogResult result = this.openFileDialog1.ShowDialog();                 //ダイアログを表示
            if (result == DialogResult.OK)
            {
                string strFileName = this.openFileDialog1.FileName;           //CSVファイルパス
                string line;
                int id, day, sec, level, model, EqId, type, code1, code2;
                try
                {
                    // Opening and closing the file first checks that it can be read; on failure
                    // the method returns without a message and the current view is kept.
                    System.IO.Stream myStream = System.IO.File.OpenRead(strFileName);
                    myStream.Close();
                }
                catch
                {
                    return;
                }
                System.IO.StreamReader sr = new System.IO.StreamReader(strFileName);      //読み込み用のストリームを開く
                line = sr.ReadLine();      //一行目はコメント部分なので読み飛ばす
                if (line == null)
                {
                    sr.Close();
                    return;
                }

                // The header must match exactly, including case and trailing spaces, or nothing is
                // loaded.
                if (line != this.csvHead)
                {
                    MessageBox.Show("ログファイルが正しくありません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    sr.Close();
                    return;
                }
                MessageBox.Show("ログファイル正常", "正常", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Old entries are dropped only after the header check passes, so a rejected file
                // leaves the current view and lists untouched.
                initLogList();
                listFirst.Clear();
                listDay.Clear();
                listSec.Clear();
                listLevel.Clear();
                listModel.Clear();
                listId.Clear();
                listType.Clear();
                listCode1.Clear();
                listCode2.Clear();

                while ((line = sr.ReadLine()) != null)                        //ファイル終端まで繰り返し
                {
                    // Each line must have at least ten fields of plain integers. A short or
                    // non-numeric line is skipped, so the reader is still closed below.
                    String[] items = line.Split(',');                          //「,」ごとに分割する
                    try
                    {
                        // items[0], the row index written by saving, is ignored; loaded entries
                        // are renumbered from 1 in the view.
                        id = Int32.Parse(items[1]);
                        day = Int32.Parse(items[2]);
                        sec = Int32.Parse(items[3]);
                        level = Int32.Parse(items[4]);
                        model = Int32.Parse(items[5]);
                        EqId = Int32.Parse(items[6]);
                        type = Int32.Parse(items[7]);
                        code1 = Int32.Parse(items[8]);
                        code2 = Int32.Parse(items[9]);
                    }
                    catch
                    {
                        continue;
                    }

                    // All nine values are parsed before any list is touched, so a line failing
                    // partway adds nothing and the lists keep equal lengths.
                    listFirst.Add(id);
                    listDay.Add(day);
                    listSec.Add(sec);
                    listLevel.Add(level);
                    listModel.Add(model);
                    listId.Add(EqId);
                    listType.Add(type);
                    listCode1.Add(code1);
                    listCode2.Add(code2);
                }
                this.dispListView();
                // Saving is disabled for loaded files, so only fetched entries can be saved.
                btnLogSave.Enabled = false;
                // The title shows which file the view came from.
                this.Text = logTitle + " - " + this.openFileDialog1.SafeFileName;

                sr.Close();
            }
        }

        /// <summary>
        /// ログ取得処理
        /// </summary>
        private void btnLogGet_Click(object sender, EventArgs e)
        {
            // The whole form stays disabled until the fetch ends, is stopped or fails, so no
            // second request can start meanwhile.
            this.Enabled = false;

            this.Text = logTitle;
            this.initLogList();
            listFirst.Clear();
            listDay.Clear();
            listSec.Clear();
            listLevel.Clear();
            listModel.Clear();
            listId.Clear();
            listType.Clear();
            listCode1.Clear();
            listCode2.Clear();
            processingFlg = true;
            // A reply still pending from a stopped fetch echoes an index other than 0, so it is
            // dropped instead of being added to this fetch.
            reqLogCnt = 0;
            // The progress window is owned by this form, which lets its closing call stopGetLog on
            // it.
            dispProgress = new prgBar();
            dispProgress.Show(this);

            byte[] sendData = { 0x60 };
            // The 0x60 request starts the exchange; its reply is handled by startLogRequest.
            pcCom.SendCommand(sendData);
        }

        /// <summary>
        /// ログ取得開始
        /// </summary>
        private void startLogRequest(byte[] receivedData)
        {
            // Replies shorter than two bytes are ignored.
            if (2 <= receivedData.Length)
            {
                getLogNum = receivedData[1];
                // Counts above 100 are treated as an empty log, which also keeps every requested
                // index within one byte.
                if (100 < getLogNum)
                {
                    getLogNum = 0;
                }

                if (getLogNum == 0)
                {
                    // The 0xfff pair tells the progress window the log is empty; setValue turns it
                    // into 100%, so that window reports zero entries and closes.
                    dispProgress.setValue(0xfff, 0xfff);
                    this.BeginInvoke(new Action(() =>
                        {
                            this.Enabled = true;
                        }));
                    btnLogSave.BeginInvoke(new Action(() =>
                        {
                            btnLogSave.Enabled = false;
                        }));
                    processingFlg = false;
                    return;
                }

                // Entries are requested one at a time starting from index 1, carried in the second
                // command byte.
                reqLogCnt = 1;
                byte[] sendData = { 0x61, (byte)reqLogCnt };
                pcCom.SendCommand(sendData);
            }
        }

        /// <summary>
        /// List表示
        /// </summary>
        private void dispListView()
        {
            // Rows are queued with BeginInvoke because this method also runs from rcvLogParam in
            // the receive handler; the queued adds keep list order.
            for (int listCnt = 0; listCnt < listCode2.Count; listCnt++)
            {
                ListViewItem viewItem;
                int dispCnt = listCnt + 1;

                int tempH, tempM, tempS;
                viewItem = new ListViewItem(dispCnt.ToString("D"));
                // Hours are not wrapped at 24 because days are shown separately. Example: 3725
                // seconds gives 3725/3600 = 1 hour, 62 % 60 = 2 minutes, 3725 % 60 = 5 seconds.
                tempH = listSec[listCnt] / 60 / 60;
                tempM = (listSec[listCnt] / 60) % 60;
                tempS = listSec[listCnt] % 60;
                viewItem.SubItems.Add(listDay[listCnt].ToString("D") + "日 "
                                    + tempH.ToString("D") + "時間 "
                                    + tempM.ToString("D") + "分 "
                                    + tempS.ToString("D") + "秒");
                // Types 7 and 8 name the unit from code1, types 9 and 10 from the id field, and
                // any other type shows code1 alone.
                switch (listType[listCnt])
                {
                    case 1:
                        viewItem.SubItems.Add("OS起動エラー");
                        break;
                    case 2:
                        viewItem.SubItems.Add("OSリソースエラー");
                        break;
                    case 3:
                        viewItem.SubItems.Add("OS実行エラー");
                        break;
                    case 4:
                        viewItem.SubItems.Add("設定データ異常");
                        break;
                    case 5:
                        viewItem.SubItems.Add("設定データ保存エラー");
                        break;
                    case 6:
                        viewItem.SubItems.Add("ログデータ異常");
                        break;
                    case 7:
                        viewItem.SubItems.Add("通信エラー ユニット" + listCode1[listCnt].ToString("D"));
                        break;
                    case 8:
                        viewItem.SubItems.Add("初期セッション不成立 ユニット" + listCode1[listCnt].ToString("D"));
                        break;
                    case 9:
                        viewItem.SubItems.Add("妨害波 ユニット" + listId[listCnt].ToString("D"));
                        break;
                    case 10:
                        viewItem.SubItems.Add("PLL異常 ユニット" + listId[listCnt].ToString("D"));
                        break;
                    case 11:
                        viewItem.SubItems.Add("チャンネル数設定エラー");
                        break;
                    default:
                        viewItem.SubItems.Add(listCode1[listCnt].ToString("D"));
                        break;
                }

                if (Program.debugMode == 1)
                {
                    viewItem.SubItems.Add("Lv:" + listLevel[listCnt].ToString("D")
                                       + " Model:" + listModel[listCnt].ToString("D")
                                       + " Id:" + listId[listCnt].ToString("D")
                                       + " Type:" + listType[listCnt].ToString("D")
                                       + " Code1:" + listCode1[listCnt].ToString("D")
                                       + " Code2:" + listCode2[listCnt].ToString("D"));
                }

                this.listLogView.BeginInvoke(new Action(() =>
                {
                    this.listLogView.Items.Add(viewItem);
                }));

                // After an entry whose first flag is 1, a "--" separator row is inserted, except
                // after the last entry.
                if ((listFirst[listCnt] == 1) && (listCnt + 1 < listFirst.Count))
                {
                    ListViewItem viewNone = new ListViewItem("--");
                    viewNone.SubItems.Add("----");
                    viewNone.SubItems.Add("----");
                    this.listLogView.BeginInvoke(new Action(() =>
                    {
                        this.listLogView.Items.Add(viewNone);
                    }));
                };

            }
        }

        /// <summary>
        /// ログ更新内容読み込み
        /// </summary>
        private void rcvLogParam(byte[] receivedData)
        {
            // Replies shorter than 18 bytes, or whose index differs from the one requested, are
            // ignored, so duplicate or stale replies add nothing.
            if ((18 <= receivedData.Length) && (this.reqLogCnt == receivedData[1]))
            {
                // Example: entry 3 of 10 sets the bar to 30%.
                dispProgress.setValue(this.reqLogCnt, this.getLogNum);
                listFirst.Add(receivedData[2]);
                // Multi-byte fields are big-endian. Example: day bytes 0x01 0x02 give 258, and
                // second bytes 0x00 0x01 0x51 0x80 give 86400.
                listDay.Add((receivedData[3] << 8) | receivedData[4]);
                listSec.Add((receivedData[5] << 24) | (receivedData[6] << 16) | (receivedData[7] << 8) | receivedData[8]);
                listLevel.Add(receivedData[9]);
                listModel.Add(receivedData[10]);
                listId.Add(receivedData[11]);
                listType.Add((receivedData[12] << 8) | receivedData[13]);
                listCode1.Add((receivedData[14] << 8) | receivedData[15]);
                listCode2.Add((receivedData[16] << 8) | receivedData[17]);

                // The next entry is requested only while entries remain and the fetch was not
                // stopped; otherwise the entries received so far are shown and saving is enabled.
                if (this.reqLogCnt < this.getLogNum && processingFlg)
                {
                    this.reqLogCnt++;
                    byte[] sendData = { 0x61, (byte)this.reqLogCnt };
                    pcCom.SendCommand(sendData);
                }
                else
                {
                    this.BeginInvoke(new Action(() =>
                        {
                            this.Enabled = true;
                        }));
                    // dispListView adds every stored entry, and the view holds none of them yet
                    // because the fetch cleared it at the start.
                    this.dispListView();
                    btnLogSave.BeginInvoke(new Action(() =>
                        {
                            btnLogSave.Enabled = true;
                        }));
                    processingFlg = false;
                }
            }
        }

        /// <summary>
        /// 受信時の処理
        /// </summary>
        private void tuner_OnMessageReceived(object sender, MessageReceivedEventArgs e)
        {
            // The first byte identifies the reply type; types other than 0x60 and 0x61 are
            // ignored.
            switch (e.ReceivedData[0])
            {
                case 0x60:      //ログ取得処理開始通知
                    this.startLogRequest(e.ReceivedData);
                    break;

                case 0x61:      //ログ内容応答
                    this.rcvLogParam(e.ReceivedData);
                    break;

                default:
                    break;
            }
        }
        
        /// <summary>
        /// 通信失敗時の処理
        /// </summary>
        private void tuner_OnMessageFailed(object sender, MessageFailedEventArgs e)
        {
            // The flag makes this handler act on the first failure only; later failures do
            // nothing.
            if (!this.errDisconnectFlg)
            {
                this.BeginInvoke(new Action(() =>
                {
                    this.Enabled = false;
                }));

                this.errDisconnectFlg = true;

                btnLogDel.BeginInvoke(new Action(() =>
                {
                    btnLogDel.Enabled = false;
                }));
                btnLogGet.BeginInvoke(new Action(() =>
                {
                    btnLogGet.Enabled = false;
                }));
                // processingFlg is cleared before the progress window closes, and that early close
                // calls stopGetLog, which queues re-enabling the form.
                if (processingFlg)
                {
                    processingFlg = false;
                    dispProgress.Close();
                    if (pcCom != null)
                    {
                        pcCom.MessageReceived -= tuner_OnMessageReceived;
                        pcCom.MessageFailed -= new EventHandler<MessageFailedEventArgs>(tuner_OnMessageFailed);
                    }
                }

                if (pcCom != null)
                {
                    // The connection is closed and dropped, so WndProc and FormClosing no longer
                    // use it.
                    pcCom.Close();
                    pcCom = null;
                }

                // The message and the re-enable are queued after the earlier disable, so the form
                // ends enabled with fetch and delete turned off.
                this.BeginInvoke((Action)(() =>
                {
                    MessageBox.Show("メッセージの通信に失敗しました。切断します。", "メッセージ送受信失敗", MessageBoxButtons.OK);
                }));

                this.BeginInvoke(new Action(() =>
                {
                    this.Enabled = true;
                }));
            }
        }

        /// <summary>
        /// 閉じる処理場合分け
        /// </summary>
        private void logWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Handlers are detached here only if they were attached and the failure handler has
            // not already dropped the connection.
            if (connectFlg && !errDisconnectFlg)
            {
                this.pcCom.MessageReceived -= tuner_OnMessageReceived;
                this.pcCom.MessageFailed -= new EventHandler<MessageFailedEventArgs>(tuner_OnMessageFailed);
            }

            if (errDisconnectFlg)
            {
                if (pcCom != null)
                {
                    pcCom.Close();
                }
                pcCom = null;
                // Abort is the result the form reports when the link was lost while it was open.
                this.DialogResult = DialogResult.Abort;
            }
        }


        /// <summary>
        /// ログ取得中断通知処理
        /// </summary>
        public void stopGetLog()
        {
            // Called by the progress window when it closes before 100%; the fetch then ends at the
            // next accepted reply in rcvLogParam.
            processingFlg = false;
            this.BeginInvoke(new Action(() =>
                {
                    this.Enabled = true;
                }));
        }

        /// <summary>
        /// デバイス検出通知
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_DEVICECHANGE:
                    //WM_DEVICECHANGEがインスタンスに送られてきたとき
                    if (this.pcCom != null)
                    {
                        // Device change messages reach the connection only while one exists; the
                        // base handler still runs for every message.
                        this.pcCom.deviceChange();
                    }
                    break;
            }

            //親クラスの処理
            base.WndProc(ref m);
        }
    }
}
