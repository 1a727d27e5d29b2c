namespace PW11G
{
    partial class logWindow
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(logWindow));
            this.btnLogGet = new System.Windows.Forms.Button();
            this.btnLogDel = new System.Windows.Forms.Button();
            this.btnLogSave = new System.Windows.Forms.Button();
            this.btnLogOpn = new System.Windows.Forms.Button();
            this.listLogView = new System.Windows.Forms.ListView();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // btnLogGet
            // 
            this.btnLogGet.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.btnLogGet.Location = new System.Drawing.Point(25, 12);
            this.btnLogGet.Name = "btnLogGet";
            this.btnLogGet.Size = new System.Drawing.Size(101, 61);
            this.btnLogGet.TabIndex = 0;
            this.btnLogGet.Text = "エラーログ取得";
            this.btnLogGet.UseVisualStyleBackColor = true;
            this.btnLogGet.Click += new System.EventHandler(this.btnLogGet_Click);
            // 
            // btnLogDel
            // 
            this.btnLogDel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.btnLogDel.Location = new System.Drawing.Point(25, 96);
            this.btnLogDel.Name = "btnLogDel";
            this.btnLogDel.Size = new System.Drawing.Size(101, 61);
            this.btnLogDel.TabIndex = 1;
            this.btnLogDel.Text = "エラーログ消去";
            this.btnLogDel.UseVisualStyleBackColor = true;
            this.btnLogDel.Click += new System.EventHandler(this.btnLogDel_Click);
            // 
            // btnLogSave
            // 
            this.btnLogSave.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.btnLogSave.Location = new System.Drawing.Point(25, 181);
            this.btnLogSave.Name = "btnLogSave";
            this.btnLogSave.Size = new System.Drawing.Size(101, 61);
            this.btnLogSave.TabIndex = 2;
            this.btnLogSave.Text = "エラーログ保存";
            this.btnLogSave.UseVisualStyleBackColor = true;
            this.btnLogSave.Click += new System.EventHandler(this.btnLogSave_Click);
            // 
            // btnLogOpn
            // 
            this.btnLogOpn.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.btnLogOpn.Location = new System.Drawing.Point(25, 269);
            this.btnLogOpn.Name = "btnLogOpn";
            this.btnLogOpn.Size = new System.Drawing.Size(101, 61);
            this.btnLogOpn.TabIndex = 3;
            this.btnLogOpn.Text = "エラーログを開く";
            this.btnLogOpn.UseVisualStyleBackColor = true;
            this.btnLogOpn.Click += new System.EventHandler(this.btnLogOpn_Click);
            // 
            // listLogView
            // 
            this.listLogView.Location = new System.Drawing.Point(162, 12);
            this.listLogView.Name = "listLogView";
            this.listLogView.Size = new System.Drawing.Size(605, 420);
            this.listLogView.TabIndex = 4;
            this.listLogView.UseCompatibleStateImageBehavior = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // logWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 444);
            this.Controls.Add(this.listLogView);
            this.Controls.Add(this.btnLogOpn);
            this.Controls.Add(this.btnLogSave);
            this.Controls.Add(this.btnLogDel);
            this.Controls.Add(this.btnLogGet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "logWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "logViewer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.logWindow_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnLogGet;
        private System.Windows.Forms.Button btnLogDel;
        private System.Windows.Forms.Button btnLogSave;
        private System.Windows.Forms.Button btnLogOpn;
        private System.Windows.Forms.ListView listLogView;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
