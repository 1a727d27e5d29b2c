using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PCIF;
using PCIF.Utils;
using Xunit;

namespace PW11G.Tests
{
    /// <summary>
    /// The walk test window against the simulated tuner, its log file and its log viewer.
    /// </summary>
    public class WalkTestTests
    {
        static List<int> List(WalkTestWindow window, string name)
        {
            return Ui.Get<List<int>>(window, name);
        }

        /// <summary>
        /// The kept samples as log lines: time, alpha, beta, sync, data.
        /// </summary>
        static string[] Samples(WalkTestWindow window)
        {
            List<int> t = List(window, "listTime"), a = List(window, "listLevelAlpha"), b = List(window, "listLevelBeta"),
                s = List(window, "listErrSync"), d = List(window, "listErrData");
            return t.Select((x, i) => string.Join(",", x, a[i], b[i], s[i], d[i])).ToArray();
        }

        /// <summary>
        /// Unit 1 with log saving, as the unit panel's button opens it: start, samples, stop;
        /// then the saved file opened in the viewer the menu opens while disconnected.
        /// </summary>
        [Fact]
        public void LoggedRunIsSavedAndOpensInTheViewer()
        {
            string path = null;
            string[] samples = null;
            try
            {
                using (PCInterface link = new PCInterface())
                {
                    link.Open("COM1");
                    Ui.Run(() =>
                    {
                        using (WalkTestWindow window = new WalkTestWindow(link, 1))
                        {
                            window.Show();
                            Button start = Ui.Find<Button>(window, "startButton");
                            Ui.Find<CheckBox>(window, "checkLog").Checked = true;
                            start.PerformClick();
                            Assert.Equal("停止", start.Text);
                            List<int> listTime = List(window, "listTime");
                            Assert.True(Ui.Pump(() => listTime.Count >= 5, 8000));
                            start.PerformClick();
                            Assert.Equal("開始", start.Text);
                            Assert.True(Ui.Pump(() => start.Enabled, 5000));
                            Ui.Pump(() => false, 500);
                            int stopped = listTime.Count;
                            Ui.Pump(() => false, 700);
                            Assert.Equal(stopped, listTime.Count);
                            samples = Samples(window);
                            path = Ui.Get<string>(window, "filePath");
                            window.Close();
                        }
                    });
                    byte[] failed;
                    Assert.NotNull(LinkTests.Exchange(link, new byte[] { 0x20 }, out failed));
                    Assert.Null(failed);
                    link.Close();
                }

                string[] lines = File.ReadAllLines(path);
                Assert.Equal("#DALVITRO WT-1000D WalkTest Log", lines[0]);
                Assert.Equal(samples, lines.Skip(1));
                // Times in tenths of a second from the PC's stopwatch, a sample about every 300 ms.
                int[] times = samples.Select(l => int.Parse(l.Split(',')[0])).ToArray();
                Assert.True(times.Zip(times.Skip(1), (x, y) => y - x).All(d => d >= 0 && d < 100));

                Ui.Run(() =>
                {
                    using (WalkTestWindow window = new WalkTestWindow(null, 0))
                    using (System.Windows.Forms.Timer answer = Ui.Answer<WalkTestWindow>(() => path, new List<string>()))
                    {
                        window.Show();
                        Assert.False(Ui.Find<Button>(window, "startButton").Enabled);
                        Ui.Find<Button>(window, "openLog").PerformClick();
                        Assert.Equal(samples, Samples(window));
                        Assert.Equal("ウォークテスト - " + Path.GetFileName(path), window.Text);
                        window.Close();
                    }
                });
            }
            finally
            {
                if (path != null)
                    File.Delete(path);
            }
        }

        /// <summary>
        /// A link failure during a run stops it and leaves only log viewing. The failure handler
        /// closes the interface and drops it before the UI thread runs the call it queued to
        /// detach the window's handlers; the handlers are still detached from that interface.
        /// (Mono keeps an exception thrown by a queued call in its IAsyncResult, so a call that
        /// threw shows here as handlers left attached.)
        /// </summary>
        [Fact]
        public void LinkFailureDuringRunStopsItAndDetachesTheWindow()
        {
            using (PCInterface link = new PCInterface())
            using (System.Threading.ManualResetEvent failed = new System.Threading.ManualResetEvent(false))
            {
                link.Open("COM1");
                Ui.Run(() =>
                {
                    using (WalkTestWindow window = new WalkTestWindow(link, 1))
                    using (System.Windows.Forms.Timer accept = Ui.Accept<Form>())
                    {
                        // Added after the window's handler, so it runs once that handler returned.
                        link.MessageFailed += (s, e) => failed.Set();
                        window.Show();
                        Button start = Ui.Find<Button>(window, "startButton");
                        start.PerformClick();
                        Assert.True(Ui.Pump(() => List(window, "listTime").Count >= 2, 8000));
                        // The simulated tuner does not know 0x7F: three tries, then MessageFailed.
                        Assert.True(link.SendCommand(new byte[] { 0x7F }));
                        Assert.True(failed.WaitOne(8000));
                        Assert.Null(Ui.Get<PCInterface>(window, "pcCom"));
                        Ui.Pump(() => false, 1000);
                        Assert.Null(Ui.Get<EventHandler<MessageReceivedEventArgs>>(link, "MessageReceived"));
                        Assert.DoesNotContain(Ui.Get<EventHandler<MessageFailedEventArgs>>(link, "MessageFailed").GetInvocationList(), h => h.Target == window);
                        Assert.Equal("開始", start.Text);
                        Assert.False(start.Enabled);
                        Assert.True(Ui.Find<Button>(window, "openLog").Enabled);
                        window.Close();
                        Assert.Equal(DialogResult.Abort, window.DialogResult);
                    }
                });
            }
        }

        /// <summary>
        /// A sample's levels are clamped to 20..70 and an error byte other than 0 or 1 counts as
        /// no error; a body shorter than 8 bytes is no sample.
        /// </summary>
        [Fact]
        public void SamplesAreClampedAsTheyAreKept()
        {
            Ui.Run(() =>
            {
                using (PCInterface link = new PCInterface())
                using (WalkTestWindow window = new WalkTestWindow(link, 1))
                {
                    window.Show();
                    MethodInfo draw = typeof(WalkTestWindow).GetMethod("drawChart", BindingFlags.NonPublic | BindingFlags.Instance);
                    draw.Invoke(window, new object[] { new byte[] { 0x51, 1, 19, 71, 1, 2, 0, 0 } });
                    draw.Invoke(window, new object[] { new byte[] { 0x51, 1, 20, 70, 7, 1, 0, 0 } });
                    draw.Invoke(window, new object[] { new byte[] { 0x51, 1, 0, 255, 0, 0, 0 } });
                    Assert.Equal(new[] { 20, 20 }, List(window, "listLevelAlpha"));
                    Assert.Equal(new[] { 70, 70 }, List(window, "listLevelBeta"));
                    Assert.Equal(new[] { 1, 0 }, List(window, "listErrSync"));
                    Assert.Equal(new[] { 0, 1 }, List(window, "listErrData"));
                    window.Close();
                }
            });
        }

        /// <summary>
        /// The viewer steps through a file's samples with their time, levels and errors, pages
        /// per hour, and refuses a file whose first line is not the header, keeping what it shows.
        /// </summary>
        [Fact]
        public void ViewerShowsEachSampleAndRefusesOtherFiles()
        {
            string folder = Path.GetTempPath();
            string log = Path.Combine(folder, "WalkTestTests-" + Guid.NewGuid().ToString("N") + ".csv");
            string other = Path.Combine(folder, "WalkTestTests-" + Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                File.WriteAllText(log, "#DALVITRO WT-1000D WalkTest Log\r\n0,31,30,0,0\r\n4530,25,70,1,0\r\n40000,20,44,0,1\r\n");
                File.WriteAllText(other, "time,alpha,beta,sync,data\r\n0,30,30,0,0\r\n");
                string path = log;
                List<string> captions = new List<string>();
                Ui.Run(() =>
                {
                    using (WalkTestWindow window = new WalkTestWindow(null, 0))
                    using (System.Windows.Forms.Timer answer = Ui.Answer<WalkTestWindow>(() => path, captions))
                    {
                        window.Show();
                        Button open = Ui.Find<Button>(window, "openLog");
                        Func<string> shown = () => string.Join(" ", new[] { "selectTime", "rcvLevelTextAlpha", "rcvLevelTextBeta", "rcvErrTxtSync", "rcvErrTxtData" }
                            .Select(name => Ui.Find<TextBox>(window, name).Text));
                        open.PerformClick();
                        Assert.Equal(new[] { "正常" }, captions);
                        Assert.Equal("0m00s 31 30 無し 無し", shown());
                        Ui.Find<Button>(window, "viewLevelFor").PerformClick();
                        Assert.Equal("7m33s 25 70 有り 無し", shown());
                        Ui.Find<Button>(window, "viewLevelFor").PerformClick();
                        Assert.Equal("1h6m40s 20 44 無し 有り", shown());
                        Assert.False(Ui.Find<Button>(window, "btnTimeBack").Enabled);
                        Assert.True(Ui.Find<Button>(window, "btnTimeNext").Enabled);

                        path = other;
                        open.PerformClick();
                        Assert.Equal(new[] { "正常", "エラー" }, captions);
                        Assert.Equal(new[] { 0, 4530, 40000 }, List(window, "listTime"));
                        Assert.Equal("ウォークテスト - " + Path.GetFileName(log), window.Text);
                        window.Close();
                    }
                });
            }
            finally
            {
                File.Delete(log);
                File.Delete(other);
            }
        }
    }
}
