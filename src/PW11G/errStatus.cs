/*
 * Tool window that shows the sync error and CRC error counts of each of the four tuner units. They
 * sit in a five-column, three-row table whose first column holds the row captions. Callers update
 * one cell at a time through setSyncErr and setCrcErr with a zero-based unit index. When the call
 * comes from another thread, setCount moves the write onto the label's UI thread. The window has
 * no control box and no taskbar entry, and its start position is manual, so the owner must place
 * it.
 */
using System;
using System.Windows.Forms;

namespace PW11G
{
    /// <summary>
    /// Debug window with the sync and CRC error counts of the four tuner units.
    /// </summary>
    public class errStatus : Form
    {
        /// <summary>
        /// Indexed by zero-based unit, 0 to 3; a unit outside that range makes the setters throw
        /// IndexOutOfRangeException.
        /// </summary>
        private Label[] syncErr = new Label[Consts.MaxTunerUnits];
        private Label[] crcErr = new Label[Consts.MaxTunerUnits];

        public errStatus()
        {
            TableLayoutPanel panel = new TableLayoutPanel();
            panel.Dock = DockStyle.Fill;
            panel.ColumnCount = 5;
            panel.RowCount = 3;
            panel.Controls.Add(new Label() { Text = "", AutoSize = true }, 0, 0);
            panel.Controls.Add(new Label() { Text = "同期エラー", AutoSize = true }, 0, 1);
            panel.Controls.Add(new Label() { Text = "CRCエラー", AutoSize = true }, 0, 2);
            // Column 0 holds the row captions, so unit i goes in column i + 1.
            for (int i = 0; i < Consts.MaxTunerUnits; i++)
            {
                panel.Controls.Add(new Label() { Text = "ユニット" + (i + 1), AutoSize = true }, i + 1, 0);
                syncErr[i] = new Label() { Text = "0", AutoSize = true };
                crcErr[i] = new Label() { Text = "0", AutoSize = true };
                panel.Controls.Add(syncErr[i], i + 1, 1);
                panel.Controls.Add(crcErr[i], i + 1, 2);
            }
            this.Controls.Add(panel);
            this.Text = "通信エラー";
            this.ClientSize = new System.Drawing.Size(500, 70);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
        }

        public void setSyncErr(int unit, ushort count)
        {
            setCount(syncErr[unit], count);
        }

        public void setCrcErr(int unit, ushort count)
        {
            setCount(crcErr[unit], count);
        }

        private void setCount(Label label, ushort count)
        {
            // BeginInvoke only queues the update, so the calling thread does not wait for the UI
            // thread; count is captured by value.
            if (label.InvokeRequired)
                label.BeginInvoke(new Action(() => label.Text = count.ToString()));
            else
                label.Text = count.ToString();
        }
    }
}
