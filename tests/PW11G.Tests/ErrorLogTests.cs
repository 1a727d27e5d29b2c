using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PCIF;
using Xunit;

namespace PW11G.Tests
{
    /// <summary>
    /// The error log window (logWindow) against the simulated tuner, and the rules it rests on.
    /// </summary>
    public class ErrorLogTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly string Folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\DORMELIA\\WT-1000D\\ErrorLog";

        /// <summary>
        /// The nine entry lists, in the order of reply bytes 2.. and of CSV columns 1..9.
        /// </summary>
        static readonly string[] Lists = { "listFirst", "listDay", "listSec", "listLevel", "listModel", "listId", "listType", "listCode1", "listCode2" };

        static void Call(logWindow window, string name, params object[] args)
        {
            typeof(logWindow).GetMethod(name, Private).Invoke(window, args);
        }

        /// <summary>
        /// Types the name into Mono's form of the window's file dialog; Ui.Accept presses its button.
        /// </summary>
        static Timer FileName(logWindow window, string dialog, string name)
        {
            FileDialog fileDialog = Ui.Get<FileDialog>(window, dialog);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Ui.Get<Form>(fileDialog, "form", typeof(FileDialog));
                if (form != null && form.Visible)
                    Ui.Get<ComboBox>(fileDialog, "fileNameComboBox", typeof(FileDialog)).Text = name;
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Mono's WindowsFormsSynchronizationContext posts to one static control made on the first
        /// UI thread of the process; prgBar's BackgroundWorker reports there, so this thread takes it.
        /// </summary>
        static void TakeOverSyncContext()
        {
            Control control = new Control();
            control.CreateControl();
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, control);
        }

        static string[] Rows(logWindow window)
        {
            return Ui.Find<ListView>(window, "listLogView").Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        /// <summary>
        /// Get, save, erase and get again (0 entries) while connected, then open the saved file in
        /// the viewer that the menu opens while disconnected.
        /// </summary>
        [Fact]
        public void FetchSaveEraseThenViewSavedFile()
        {
            string name = "ErrorLogTests-" + Guid.NewGuid().ToString("N") + ".csv";
            string[] fetched = null;
            try
            {
                using (PCInterface link = new PCInterface())
                {
                    link.Open("COM1");
                    Ui.Run(() =>
                    {
                        TakeOverSyncContext();
                        using (logWindow window = new logWindow(link, true))
                        using (Timer accept = Ui.Accept<Form>())
                        using (Timer fill = FileName(window, "saveFileDialog1", name))
                        {
                            window.Show();
                            Button get = Ui.Find<Button>(window, "btnLogGet"), save = Ui.Find<Button>(window, "btnLogSave");
                            get.PerformClick();
                            Assert.True(Ui.Pump(() => save.Enabled && window.Enabled, 10000));
                            Assert.True(Ui.Pump(() => !Application.OpenForms.OfType<prgBar>().Any(), 3000));
                            fetched = Rows(window);
                            int count = Ui.Get<List<int>>(window, "listType").Count;
                            Assert.InRange(count, 2, 5);
                            Assert.Equal(count, fetched.Count(r => !r.StartsWith("--")));

                            save.PerformClick();
                            Assert.Equal(count + 1, File.ReadAllLines(Folder + "\\" + name).Length);

                            Ui.Find<Button>(window, "btnLogDel").PerformClick();
                            Assert.Empty(Rows(window));
                            get.PerformClick();
                            // The worker ends once the "0 entries" message has been answered.
                            prgBar progress = Ui.Get<prgBar>(window, "dispProgress");
                            Assert.True(Ui.Pump(() => window.Enabled && !save.Enabled && !progress.backgroundWorker1.IsBusy, 10000));
                            Assert.Empty(Rows(window));
                            window.Close();
                        }
                    });
                }

                Ui.Run(() =>
                {
                    using (logWindow window = new logWindow(null, false))
                    using (Timer accept = Ui.Accept<Form>())
                    using (Timer fill = FileName(window, "openFileDialog1", name))
                    {
                        window.Show();
                        Assert.False(Ui.Find<Button>(window, "btnLogGet").Enabled);
                        Ui.Find<Button>(window, "btnLogOpn").PerformClick();
                        Assert.True(Ui.Pump(() => Rows(window).Length == fetched.Length, 3000));
                        Assert.Equal(fetched, Rows(window));
                        Assert.Equal("logViewer - " + name, window.Text);
                        window.Close();
                    }
                });
            }
            finally
            {
                File.Delete(Folder + "\\" + name);
            }
        }

        /// <summary>
        /// A 0x61 reply is read big-endian into the nine lists and shown as elapsed time and error
        /// text; a reply for another index is dropped. The eleven errType codes have their own
        /// texts, naming the unit from code1 (7, 8) or the unit id (9, 10); other types show code1.
        /// </summary>
        [Fact]
        public void EntryRepliesAreReadBigEndianAndNamedByType()
        {
            Ui.Run(() =>
            {
                using (logWindow window = new logWindow(null, false))
                {
                    window.Show();
                    prgBar progress = new prgBar();
                    progress.Show(window);
                    typeof(logWindow).GetField("dispProgress", Private).SetValue(window, progress);
                    typeof(logWindow).GetField("reqLogCnt", Private).SetValue(window, 1);
                    typeof(logWindow).GetField("getLogNum", Private).SetValue(window, 1);
                    // Day 0x0102, 3725 s, level 3, model 1, unit id 2, type 9, code1 3, code2 0x0405.
                    byte[] reply = { 0x61, 1, 0, 0x01, 0x02, 0x00, 0x00, 0x0E, 0x8D, 3, 1, 2, 0x00, 9, 0x00, 3, 0x04, 0x05 };
                    byte[] stale = (byte[])reply.Clone();
                    stale[1] = 2;
                    Call(window, "rcvLogParam", stale);
                    Call(window, "rcvLogParam", reply);
                    Assert.True(Ui.Pump(() => Ui.Find<Button>(window, "btnLogSave").Enabled, 3000));
                    Assert.Equal(new[] { "1|258日 1時間 2分 5秒|妨害波 ユニット2" }, Rows(window));
                    Assert.Equal(new[] { 0, 258, 3725, 3, 1, 2, 9, 3, 0x0405 }, Lists.Select(n => Ui.Get<List<int>>(window, n).Single()));

                    Assert.Equal(Enumerable.Range(1, 11), Enum.GetValues(typeof(errType)).Cast<int>());
                    for (int i = 0; i < Lists.Length; i++)
                    {
                        List<int> list = Ui.Get<List<int>>(window, Lists[i]);
                        list.Clear();
                        for (int type = 1; type <= 12; type++)
                            list.Add(new[] { 0, 0, 0, 0, 1, 2, type, 3, 0 }[i]);
                    }
                    Call(window, "initLogList");
                    Call(window, "dispListView");
                    Assert.True(Ui.Pump(() => Rows(window).Length == 12, 3000));
                    string[] texts = Rows(window).Select(r => r.Split('|')[2]).ToArray();
                    Assert.Equal(11, texts.Take(11).Distinct().Count(t => t != "3"));
                    Assert.EndsWith("ユニット3", texts[(int)errType.ErrCodeUCom - 1]);
                    Assert.EndsWith("ユニット3", texts[(int)errType.ErrCode1stSession - 1]);
                    Assert.EndsWith("ユニット2", texts[(int)errType.ErrInterferenceWave - 1]);
                    Assert.EndsWith("ユニット2", texts[(int)errType.ErrPll - 1]);
                    Assert.Equal("3", texts[11]);
                    window.Close();
                }
            });
        }

        /// <summary>
        /// A file whose first line is not the error-log header (here a walk-test log's) is refused.
        /// </summary>
        [Fact]
        public void OpenRefusesFileWithoutTheHeader()
        {
            string name = "ErrorLogTests-" + Guid.NewGuid().ToString("N") + ".csv";
            try
            {
                Ui.Run(() =>
                {
                    using (logWindow window = new logWindow(null, false))
                    using (Timer accept = Ui.Accept<Form>())
                    using (Timer fill = FileName(window, "openFileDialog1", name))
                    {
                        File.WriteAllText(Folder + "\\" + name, "#DALVITRO WT-1000D WalkTest Log\r\n0,1,2,3,4,5,6,7,8,9\r\n");
                        window.Show();
                        Ui.Find<Button>(window, "btnLogOpn").PerformClick();
                        Assert.Empty(Rows(window));
                        Assert.Equal("logViewer", window.Text);
                        window.Close();
                    }
                });
            }
            finally
            {
                File.Delete(Folder + "\\" + name);
            }
        }
    }
}
