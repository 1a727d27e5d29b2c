using System;
using System.IO.Ports;
using System.Management;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using PW11G.Properties;

namespace PW11G
{
    public partial class TunerStatusWindow : Form
    {
        /// <summary>
        /// Sends a settings frame and waits for a single-byte Ack; anything else, or no reply, goes
        /// through NoResponse and is reported as a failed channel mode setting.
        /// </summary>
        private void TunerSettingDownload(byte[] SendData)
        {
            if (Comm.IsOpen == true)
            {
                byte[] receive;

                Comm.Write(SendData, 0, SendData.Length);
                //応答が無い

                for (int wCnt = 0; wCnt < 10; wCnt++)
                {
                    Thread.Sleep(10);
                    if (DataReceived)
                    {
                        break;
                    }

                }
                if (DataReceived == false)
                {
                    NoResponse();
                    return;
                }
                // The flag is cleared before the copy so the next exchange waits for fresh data
                // rather than seeing this reply again.
                DataReceived = false;

                //受信データ長確認
                receive = new byte[ReceivedDataLength];
                Array.Copy(ReceivedData, 0, receive, 0, ReceivedDataLength);
                // Only a reply of exactly one byte equal to Ack counts as success; a longer reply
                // fails even if it starts with Ack.
                if (receive.Length == 1 && receive[0] == (byte)CommandList.Ack)
                {
                }
                else
                {
                    NoResponse();
                    MessageBox.Show("ChannelModeの設定に失敗しました。");
                }
            }




        }
        private void TunerSettingButton_Click(object sender, EventArgs e)
        {

            if (Is10chMode == true)
            {
                TunerSettingDownload(new byte[] { (byte)CommandList.SendCommand[11] });
            }
            else
            {
                TunerSettingDownload(new byte[] { (byte)CommandList.SetCommand[10] });
            }


          

            // After the setting is written, the current mode is read back so the label and
            // Is10chMode follow what the receiver reports rather than what was requested.
            TunerSettingStart(new byte[] { (byte)CommandList.SendCommand[10] });
            if (Comm.IsOpen == true && ReceiveDataIsGood == true)
            {
                byte[] receive = new byte[11];

                Action del = delegate {

                    // Byte 1 of the 11-byte reply selects the mode: 0x01 means 15ch, any other
                    // value means 10ch.
                    ChannelMode.Text = receive[1] == 0x01 ? "15ch" : "10ch";
                    Is10chMode = receive[1] == 0x01 ? false : true;
                };

                Array.Copy(ReceivedData, 0, receive, 0, 11);
                ReceiveDataIsGood = false;
                // The delegate runs only when called off the UI thread; on the UI thread it is
                // skipped and the label is not updated.
                if (this.InvokeRequired)
                {
                    Invoke(del);
                }
           }

        }
		
        /// <summary>
        /// Any parse failure, missing row or out-of-range index is swallowed, leaving the combos at
        /// their previous selections.
        /// </summary>
        private void TransferModeGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // The grid's GridNumber cell is the index into TransferModeSettings; the combo
                // indices are set straight from that entry's stored values.
                TransferModeParameter = (ushort)int.Parse(TransferModeGrid.CurrentRow.Cells["GridNumber"].Value.ToString());

                TunerModeCombo.SelectedIndex = (int)TransferModeSettings[TransferModeParameter].TunerMode;
                MicGainCombo.SelectedIndex = (int)TransferModeSettings[TransferModeParameter].MicGain;
                AlphaCombo.SelectedIndex = (int)TransferModeSettings[TransferModeParameter].Alpha;
                LimiterCombo.SelectedIndex = (int)TransferModeSettings[TransferModeParameter].Limiter;
                SqFixLevelCombo.SelectedIndex = (int)TransferModeSettings[TransferModeParameter].SqLevel;
                SqTimeConstantLevelCombo.SelectedIndex = (int)TransferModeSettings[TransferModeParameter].SqTimeConstant;
            }
            catch { }
        }
    }
}
