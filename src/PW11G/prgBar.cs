/*
 * Progress window for an error log fetch. The fetch calls setValue with the current entry and the
 * total, and a background worker polls that value every 100 ms and reports changes. The progress
 * handler then moves the bar and closes the window at 100%, while closing it earlier tells the
 * owning logWindow to stop fetching.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace PW11G
{
    public partial class prgBar : Form
    {
        /// <summary>
        /// Percentage last set by setValue and read by the worker thread.
        /// </summary>
        private int rcvValue;
        /// <summary>
        /// Set by the 0xfff pair that marks an empty log.
        /// </summary>
        private bool emptyFlg;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public prgBar()
        {
            InitializeComponent();

            progressBar1.Minimum = 0;
            progressBar1.Maximum = 100;
            progressBar1.Value = 0;
            rcvValue = 0;
            emptyFlg = false;

            backgroundWorker1.WorkerReportsProgress = true;    // ProgressChanged 用
            // Polling starts as soon as the window is constructed.
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// 受信したuiオフセットの値をProgressBarにセットする
        /// </summary>
        /// <param name="value">受信したuiオフセット</param>
        /// <param name="max">uiオフセットの最大値</param>
        public void setValue(int value, int max)
        {
            // The pair 0xfff, 0xfff marks an empty log; it still yields 100, so the window closes.
            if (value == 0xfff && max == 0xfff)
            {
                emptyFlg = true;
            }
            else
            {
                emptyFlg = false;
            }
            // Example: value 3 and max 10 give 300 / 10 = 30.
            rcvValue = (value * 100) / max;
        }

        /// <summary>
        /// ProgressBarを更新するタイミングを設定
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // This polls every 100 ms and reports only changes. The loop ends once the value
            // reaches 100, or once the window is closed (a cancelled fetch never reaches 100).
            do
            {
                System.Threading.Thread.Sleep(100);
                // Only changes are reported; ProgressChanged then updates the bar on the thread
                // that started the worker.
                if (rcvValue != progressBar1.Value)
                {
                    backgroundWorker1.ReportProgress(rcvValue);
                }


                // For an empty log this box blocks the worker until dismissed; rcvValue is 100 by
                // then, so the loop ends and the box appears once.
                if (emptyFlg)
                {
                    MessageBox.Show("エラーログは0件です。", "エラーログ取得", MessageBoxButtons.OK);
                }
            } while (rcvValue != progressBar1.Maximum && !this.IsDisposed);
        }

        /// <summary>
        /// ProgressBarの更新を行う
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            this.Text = "処理中 " + progressBar1.Value.ToString("D") + "%";

            // Reaching the maximum closes the window, and the closing handler then skips the stop
            // notice.
            if (progressBar1.Value == progressBar1.Maximum)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 処理中止
        /// </summary>
        private void prgBar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (progressBar1.Value != progressBar1.Maximum)
            {
                // The owner is the logWindow that showed this window; closing early stops its
                // fetch.
                logWindow logWin = this.Owner as logWindow;
                logWin.stopGetLog();
            }
        }
       
    }
}
