/*
 * Fixed-size modal About dialog that shows the application title and the version of the running
 * assembly.
 */
using System.Reflection;
using System.Windows.Forms;

namespace PW11G
{
    /// <summary>
    /// Application version dialog: the program's title and its assembly version.
    /// </summary>
    public class verWindow : Form
    {
        public verWindow()
        {
            Label title = new Label();
            title.Text = "WT-ZS1000D  設置支援アプリケーション";
            title.AutoSize = true;
            title.Location = new System.Drawing.Point(20, 20);
            Label version = new Label();
            version.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
            version.AutoSize = true;
            version.Location = new System.Drawing.Point(20, 50);
            Button ok = new Button();
            ok.Text = "OK";
            // A DialogResult on the button closes the modal dialog without a click handler;
            // AcceptButton lets Enter do the same.
            ok.DialogResult = DialogResult.OK;
            ok.Location = new System.Drawing.Point(200, 80);
            this.Controls.AddRange(new Control[] { title, version, ok });
            this.AcceptButton = ok;
            this.Text = "バージョン情報";
            this.ClientSize = new System.Drawing.Size(290, 115);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
