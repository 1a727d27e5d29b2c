using System.Windows.Forms;

namespace PW11G
{
    partial class TunerStatusWindow
    {
        /// <summary>
        /// Follows the same steps as the other child windows: detach handlers, stop timers, hide,
        /// show the child modally, then restore.
        /// </summary>
        private void OpenErrorLog_ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            //Summary: Show error log window
            if (tuner != null)
            {
                // Detached first so replies meant for the log window are not also handled by this
                // form.
                tuner.MessageReceived -= tuner_OnMessageReceived;
                tuner.MessageFailed -= tuner_OnMessageFailed;
            }
            statusRequireTimer.Stop();
            disconnectTimer.Stop();
            this.Hide();
            if (Program.debugMode == 1)
                errWindow.Hide();

            // While activeMode is false, WndProc stops forwarding device changes to the tuner.
            activeMode = false;
            logWindow logW = new logWindow(this.tuner, true);

            // ShowDialog blocks, so the steps after it run only after the log window closes.
            DialogResult result = logW.ShowDialog();
            logW.Dispose();
            activeMode = true;
            // restoreFunc either reattaches the handlers and restarts polling, or drops the tuner
            // when the child returned Abort.
            restoreFunc(result);
            this.Show();
            if (Program.debugMode == 1)
                errWindow.Show();

        }

        /// <summary>
        /// WM_DEVICECHANGE is the Windows notice of device arrival and removal, and it reaches this
        /// top-level form.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            //Detects device plug-in/out
            switch (m.Msg)
            {
                case WM_DEVICECHANGE:
                    // Device changes are forwarded only while this form owns the tuner and a link
                    // is up. Otherwise the message just goes on to the base handler.
                    if (activeMode && isConnected && tuner != null)
                    {
                        //Device changed
                        tuner.deviceChange();
                    }
                    break;
            }
            base.WndProc(ref m);
        }

        private void OpenWalkTestLog_ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
           //Summary: Show walk test log window
            if (tuner != null)
            {
                // detach the event
                tuner.MessageReceived -= tuner_OnMessageReceived;
                tuner.MessageFailed -= tuner_OnMessageFailed;
            }
            disconnectTimer.Stop();
            statusRequireTimer.Stop();
            this.Hide();
            if (Program.debugMode == 1)
                errWindow.Hide();

            // The menu path passes 0 as the unit, while the per-unit walk-test handlers pass 1..4.
            WalkTestWindow wlkTestLogW = new WalkTestWindow(this.tuner, 0);

            DialogResult result = wlkTestLogW.ShowDialog();
            wlkTestLogW.Dispose();
            this.Show();
            if (Program.debugMode == 1)
                errWindow.Show();
            restoreFunc(result);
        
        }

        private void OpenSpectrumScanLog_ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (tuner != null)
            {
                // detach the event
                tuner.MessageReceived -= tuner_OnMessageReceived;
                tuner.MessageFailed -= tuner_OnMessageFailed;
            }
            statusRequireTimer.Stop();
            disconnectTimer.Stop();
            this.Hide();
            if (Program.debugMode == 1)
                errWindow.Hide();
            SpectScanWindow spectScanW = new SpectScanWindow(this.tuner, 0);

            DialogResult result = spectScanW.ShowDialog();
            spectScanW.Dispose();

            this.Show();
            if (Program.debugMode == 1)
                errWindow.Show();

            restoreFunc(result);
            
        }

        private void restoreFunc(DialogResult result)
        { 
            //Try to restore status when child windows hide
            if (tuner != null)
            {
                // Abort from a child window means the link is gone. The tuner reference is
                // dropped, and the connected state and unit UI are reset.
                if (result == DialogResult.Abort)
                {

                    if (tuner != null)
                        tuner = null;
                    isConnected = false;
                    ChangeConnectButton();
                    ResetTunerUnitUI();
                }
                else
                {
                    // Marks every connected unit as having reported before monitoring resumes.
                    rcvUnitStatus = ConnectedTunerUnits;
                    // re-attach the event
                    tuner.MessageReceived += tuner_OnMessageReceived;
                    tuner.MessageFailed += tuner_OnMessageFailed;
                    // Only the status timer is restarted here, and the disconnect timer stays
                    // stopped.
                    statusRequireTimer.Start();
                }
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (tuner != null)
            {
                // The tuner is closed even when disposing is false. Clearing the field makes a
                // second Dispose skip it.
                tuner.Close();
                tuner = null;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
