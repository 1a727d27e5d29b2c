using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using PCIF;
using Xunit;

namespace PW11G.Tests
{
    public class SpectScanTests
    {
        static void Press(SpectScanWindow window, string button, int times = 1)
        {
            for (int i = 0; i < times; i++)
                Ui.Find<Button>(window, button).PerformClick();
        }

        static string[] Points(Chart chart, string series, int skip = 0)
        {
            return chart.Series[series].Points.Skip(skip).Select(p => Math.Round(p.XValue, 3) + ":" + p.YValues[0]).ToArray();
        }

        /// <summary>
        /// A 125 kHz scan over 806.000..806.250 with peak hold and log saving on the simulated
        /// tuner, stopped, then its log opened in the same window and shown over time.
        /// </summary>
        [Fact]
        public void ScanSavesItsLogAndTheLogShowsByFrequencyAndTime()
        {
            // The top folder of the log path that the scan creates, if any.
            string created = new[] { "\\DORMELIA", "\\DORMELIA\\WT-1000D", "\\DORMELIA\\WT-1000D\\SpectrumScan" }
                .Select(p => Environment.GetFolderPath(Environment.SpecialFolder.Personal) + p).FirstOrDefault(p => !Directory.Exists(p));
            string file = null;
            try
            {
                Ui.Run(() =>
                {
                    using (PCInterface link = new PCInterface())
                    using (SpectScanWindow window = new SpectScanWindow(link, 0x03))
                    {
                        link.Open("COM1");
                        window.Show();
                        Press(window, "startAfter", 2);
                        Press(window, "endBigin");
                        Press(window, "endAfter", 4);
                        Ui.Find<CheckBox>(window, "checkPeak").Checked = true;
                        Ui.Find<CheckBox>(window, "checkLog").Checked = true;
                        Button start = Ui.Find<Button>(window, "startButton");
                        start.PerformClick();
                        List<int> slots = Ui.Get<List<int>>(window, "listFreq");
                        Assert.True(Ui.Pump(() => slots.Count >= 12, 8000));
                        start.PerformClick();
                        Ui.Pump(() => false, 500);
                        Assert.Equal("開始", start.Text);

                        // Slots 10, 15, 20 in turn; peak hold keeps each one's highest level
                        // (the log lifts 20 to 21); the log has the header, then time,slot,level.
                        List<int> times = Ui.Get<List<int>>(window, "listTime");
                        List<int> levels = Ui.Get<List<int>>(window, "listLevel");
                        int[] max = Ui.Get<int[]>(window, "rcvLevelMax");
                        for (int i = 0; i < slots.Count; i++)
                        {
                            Assert.Equal(new[] { 10, 15, 20 }[i % 3], slots[i]);
                            Assert.True(max[slots[i]] >= levels[i] || max[slots[i]] == 20);
                        }
                        file = Ui.Get<string>(window, "filePath");
                        string[] lines = File.ReadAllLines(file);
                        Assert.Equal("#DALVITRO WT-1000D SPECTRAM SCAN", lines[0]);
                        Assert.Equal(Enumerable.Range(0, slots.Count).Select(i => times[i] + "," + slots[i] + "," + levels[i]), lines.Skip(1));

                        List<string> captions = new List<string>();
                        using (Ui.Answer<SpectScanWindow>(() => file, captions))
                            Press(window, "openLog");
                        Assert.Equal(new[] { "正常" }, captions);
                        Assert.Equal("スペクトラムスキャン - " + Path.GetFileName(file), window.Text);
                        TextBox selected = Ui.Find<TextBox>(window, "selectGraph");
                        Assert.Equal("805.750", selected.Text);

                        // 806.250 over time: the cursor is on its first sample.
                        Press(window, "viewLevelFor", 4);
                        Assert.Equal("806.250", selected.Text);
                        Ui.Find<RadioButton>(window, "modeButton2").PerformClick();
                        int first = slots.IndexOf(20);
                        Assert.Equal(times[first] / 600.0, Ui.Find<Chart>(window, "chartSpect").ChartAreas[0].CursorX.Position);
                        Assert.Equal(levels[first].ToString(), Ui.Find<TextBox>(window, "rcvLevelText").Text);
                        window.Close();
                    }
                });
            }
            finally
            {
                if (file != null)
                    File.Delete(file);
                if (created != null && Directory.Exists(created))
                    Directory.Delete(created, true);
            }
        }

        /// <summary>
        /// The range moves by the chosen step and snaps down to the 125 kHz grid; a sample's slot
        /// n is drawn at 805.750 MHz + 25 kHz x n with its level held to 20..70.
        /// </summary>
        [Fact]
        public void RangeFollowsTheStepAndSlotsMapToFrequencies()
        {
            Ui.Run(() =>
            {
                using (PCInterface link = new PCInterface())
                using (SpectScanWindow window = new SpectScanWindow(link, 0x03))
                {
                    window.Show();
                    TextBox start = Ui.Find<TextBox>(window, "startFreq");
                    Press(window, "startAfter");
                    Assert.Equal("805.875", start.Text);
                    Ui.Find<RadioButton>(window, "stepButton2").PerformClick();
                    Press(window, "startAfter", 2);
                    Assert.Equal("805.925", start.Text);
                    Ui.Find<RadioButton>(window, "stepButton1").PerformClick();
                    Assert.Equal("805.875", start.Text);

                    MethodInfo draw = typeof(SpectScanWindow).GetMethod("drawChart", BindingFlags.NonPublic | BindingFlags.Instance);
                    draw.Invoke(window, new object[] { new byte[] { 0x50, 2, 3, 80 } });
                    draw.Invoke(window, new object[] { new byte[] { 0x50, 2, 175, 5 } });
                    draw.Invoke(window, new object[] { new byte[] { 0x50, 2, 4, 40, 0 } });
                    Ui.Pump(() => false, 300);
                    Assert.Equal(new[] { "0:0", "805.825:70", "810.125:20" }, Points(Ui.Find<Chart>(window, "chartSpect"), "現在値"));

                    // The frequency cursor reads the level of its slot.
                    Press(window, "viewLevelFor", 3);
                    Assert.Equal("805.825", Ui.Find<TextBox>(window, "selectGraph").Text);
                    Assert.Equal("70", Ui.Find<TextBox>(window, "rcvLevelText").Text);
                    window.Close();
                }
            });
        }

        /// <summary>
        /// The viewer (the menu's window, no tuner) takes a log only after its header line; one slot
        /// off the 125 kHz grid makes it a 25 kHz log, drawn as each slot's minimum and maximum.
        /// </summary>
        [Fact]
        public void LogIsTakenOnlyAfterItsHeaderWithStepFromItsSlots()
        {
            string good = Path.GetTempFileName(), bad = Path.GetTempFileName();
            try
            {
                File.WriteAllText(good, "#DALVITRO WT-1000D SPECTRAM SCAN\r\n1,3,30\r\n5,3,50\r\n7,10,40\r\n");
                File.WriteAllText(bad, "1,3,30\r\n5,3,50\r\n");
                Ui.Run(() =>
                {
                    using (SpectScanWindow window = new SpectScanWindow(null, 0))
                    {
                        window.Show();
                        // A click on the empty time view selects nothing.
                        Chart chart = Ui.Find<Chart>(window, "chartSpect");
                        Ui.Find<RadioButton>(window, "modeButton2").Checked = true;
                        typeof(SpectScanWindow).GetMethod("chartSpect_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(window, new object[] { chart, new MouseEventArgs(MouseButtons.Left, 1, chart.Width / 2, chart.Height / 2, 0) });

                        List<string> captions = new List<string>();
                        using (Ui.Answer<SpectScanWindow>(() => good, captions))
                            Press(window, "openLog");
                        Assert.Equal(new[] { "正常" }, captions);
                        Assert.True(Ui.Find<RadioButton>(window, "stepButton2").Checked);
                        Assert.Equal(new[] { "805.825:30", "806:40" }, Points(chart, "最小値", 1));
                        Assert.Equal(new[] { "805.825:50", "806:40" }, Points(chart, "最大値"));

                        captions.Clear();
                        using (Ui.Answer<SpectScanWindow>(() => bad, captions))
                            Press(window, "openLog");
                        Assert.Equal(new[] { "エラー" }, captions);
                        Assert.Equal("スペクトラムスキャン", window.Text);
                        window.Close();
                    }
                });
            }
            finally
            {
                File.Delete(good);
                File.Delete(bad);
            }
        }
    }
}
