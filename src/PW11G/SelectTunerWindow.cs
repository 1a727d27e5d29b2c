/*
 * Dialog that lists serial ports and reports the one the user picks. The caller passes WMI port
 * objects to the ShowDialog overload, which fills the list with each object's DeviceID, preselects
 * the first entry and shows the form modally. The OK button, Enter (through AcceptButton) and a
 * double-click all go through ok_Click. It copies the selection into PortName and sets
 * DialogResult to OK, which closes the form. Cancel or Escape closes the form without setting
 * PortName.
 */
using System.Management;
using System.Windows.Forms;

namespace PW11G
{
    /// <summary>
    /// Lets the user pick the serial port that the tuner is connected to.
    /// </summary>
    public class SelectTunerWindow : Form
    {
        private ListBox portList = new ListBox();

        /// <summary>
        /// The DeviceID of the chosen port, set when the dialog ends with OK.
        /// </summary>
        public string PortName { get; private set; }

        public SelectTunerWindow()
        {
            portList.Location = new System.Drawing.Point(12, 12);
            portList.Size = new System.Drawing.Size(236, 100);
            // Guarded as in ok_Click, so a double-click while no item is selected is ignored.
            portList.DoubleClick += (s, e) => { if (portList.SelectedItem != null) ok_Click(); };
            Button ok = new Button();
            ok.Text = "OK";
            ok.Location = new System.Drawing.Point(92, 122);
            ok.Click += (s, e) => ok_Click();
            Button cancel = new Button();
            cancel.Text = "キャンセル";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.Location = new System.Drawing.Point(173, 122);
            this.Controls.AddRange(new Control[] { portList, ok, cancel });
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            this.Text = "チューナー選択";
            this.ClientSize = new System.Drawing.Size(260, 157);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        public DialogResult ShowDialog(IWin32Window owner, ManagementObject[] ports)
        {
            foreach (ManagementObject port in ports)
                portList.Items.Add(port.GetPropertyValue("DeviceID"));
            // With an empty port array nothing is selected, so OK does nothing and only Cancel
            // closes the dialog.
            if (portList.Items.Count > 0)
                portList.SelectedIndex = 0;
            return ShowDialog(owner);
        }

        private void ok_Click()
        {
            if (portList.SelectedItem == null)
                return;
            PortName = (string)portList.SelectedItem;
            // The OK button has no DialogResult of its own, so the dialog only closes here, once
            // an item is selected.
            DialogResult = DialogResult.OK;
        }
    }
}
