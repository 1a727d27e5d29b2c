namespace PW11G
{
	partial class WalkTestWindow
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true、破棄しない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (swriter != null)
			{
				swriter.Close();	// ログファイルを保存して終了
			}

			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WalkTestWindow));
            this.chartWalk = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.startButton = new System.Windows.Forms.Button();
            this.groupSelect = new System.Windows.Forms.GroupBox();
            this.dispDataErr = new System.Windows.Forms.CheckBox();
            this.dispSyncErr = new System.Windows.Forms.CheckBox();
            this.dispRcvLevel2 = new System.Windows.Forms.CheckBox();
            this.dispRcvLevel1 = new System.Windows.Forms.CheckBox();
            this.groupData = new System.Windows.Forms.GroupBox();
            this.rcvErrTxtData = new System.Windows.Forms.TextBox();
            this.rcvErrTxtSync = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.rcvLevelTextBeta = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rcvLevelTextAlpha = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.viewLevelFor = new System.Windows.Forms.Button();
            this.selectTime = new System.Windows.Forms.TextBox();
            this.viewLevelBack = new System.Windows.Forms.Button();
            this.openLog = new System.Windows.Forms.Button();
            this.checkLog = new System.Windows.Forms.CheckBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label8 = new System.Windows.Forms.Label();
            this.btnZoomIn = new System.Windows.Forms.Button();
            this.btnZoomOut = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnTimeBack = new System.Windows.Forms.Button();
            this.btnTimeNext = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.chartWalk)).BeginInit();
            this.groupSelect.SuspendLayout();
            this.groupData.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartWalk
            // 
            this.chartWalk.Location = new System.Drawing.Point(159, -3);
            this.chartWalk.Name = "chartWalk";
            this.chartWalk.Size = new System.Drawing.Size(827, 385);
            this.chartWalk.TabIndex = 0;
            this.chartWalk.Text = "chart1";
            this.chartWalk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chartWalk_MouseClick);
            // 
            // startButton
            // 
            this.startButton.Font = new System.Drawing.Font("MS UI Gothic", 15F);
            this.startButton.Location = new System.Drawing.Point(19, 22);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(90, 85);
            this.startButton.TabIndex = 1;
            this.startButton.Text = "開始";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // groupSelect
            // 
            this.groupSelect.Controls.Add(this.dispDataErr);
            this.groupSelect.Controls.Add(this.dispSyncErr);
            this.groupSelect.Controls.Add(this.dispRcvLevel2);
            this.groupSelect.Controls.Add(this.dispRcvLevel1);
            this.groupSelect.Location = new System.Drawing.Point(145, 404);
            this.groupSelect.Name = "groupSelect";
            this.groupSelect.Size = new System.Drawing.Size(145, 156);
            this.groupSelect.TabIndex = 2;
            this.groupSelect.TabStop = false;
            this.groupSelect.Text = "表示";
            // 
            // dispDataErr
            // 
            this.dispDataErr.AutoSize = true;
            this.dispDataErr.Location = new System.Drawing.Point(31, 121);
            this.dispDataErr.Name = "dispDataErr";
            this.dispDataErr.Size = new System.Drawing.Size(79, 16);
            this.dispDataErr.TabIndex = 5;
            this.dispDataErr.Text = "データエラー";
            this.dispDataErr.UseVisualStyleBackColor = true;
            this.dispDataErr.CheckedChanged += new System.EventHandler(this.dispDataErr_CheckedChanged);
            // 
            // dispSyncErr
            // 
            this.dispSyncErr.AutoSize = true;
            this.dispSyncErr.Location = new System.Drawing.Point(31, 89);
            this.dispSyncErr.Name = "dispSyncErr";
            this.dispSyncErr.Size = new System.Drawing.Size(75, 16);
            this.dispSyncErr.TabIndex = 4;
            this.dispSyncErr.Text = "同期エラー";
            this.dispSyncErr.UseVisualStyleBackColor = true;
            this.dispSyncErr.CheckedChanged += new System.EventHandler(this.dispSyncErr_CheckedChanged);
            // 
            // dispRcvLevel2
            // 
            this.dispRcvLevel2.AutoSize = true;
            this.dispRcvLevel2.Location = new System.Drawing.Point(31, 57);
            this.dispRcvLevel2.Name = "dispRcvLevel2";
            this.dispRcvLevel2.Size = new System.Drawing.Size(73, 16);
            this.dispRcvLevel2.TabIndex = 1;
            this.dispRcvLevel2.Text = "アンテナβ";
            this.dispRcvLevel2.UseVisualStyleBackColor = true;
            this.dispRcvLevel2.CheckedChanged += new System.EventHandler(this.dispRcvLevel2_CheckedChanged);
            // 
            // dispRcvLevel1
            // 
            this.dispRcvLevel1.AutoSize = true;
            this.dispRcvLevel1.Location = new System.Drawing.Point(31, 26);
            this.dispRcvLevel1.Name = "dispRcvLevel1";
            this.dispRcvLevel1.Size = new System.Drawing.Size(73, 16);
            this.dispRcvLevel1.TabIndex = 0;
            this.dispRcvLevel1.Text = "アンテナα";
            this.dispRcvLevel1.UseVisualStyleBackColor = true;
            this.dispRcvLevel1.CheckedChanged += new System.EventHandler(this.dispRcvLevel1_CheckedChanged);
            // 
            // groupData
            // 
            this.groupData.Controls.Add(this.rcvErrTxtData);
            this.groupData.Controls.Add(this.rcvErrTxtSync);
            this.groupData.Controls.Add(this.label7);
            this.groupData.Controls.Add(this.label6);
            this.groupData.Controls.Add(this.label4);
            this.groupData.Controls.Add(this.rcvLevelTextBeta);
            this.groupData.Controls.Add(this.label5);
            this.groupData.Controls.Add(this.label3);
            this.groupData.Controls.Add(this.label2);
            this.groupData.Controls.Add(this.rcvLevelTextAlpha);
            this.groupData.Controls.Add(this.label1);
            this.groupData.Controls.Add(this.viewLevelFor);
            this.groupData.Controls.Add(this.selectTime);
            this.groupData.Controls.Add(this.viewLevelBack);
            this.groupData.Location = new System.Drawing.Point(325, 404);
            this.groupData.Name = "groupData";
            this.groupData.Size = new System.Drawing.Size(573, 156);
            this.groupData.TabIndex = 18;
            this.groupData.TabStop = false;
            this.groupData.Text = "グラフ操作";
            // 
            // rcvErrTxtData
            // 
            this.rcvErrTxtData.Font = new System.Drawing.Font("MS UI Gothic", 13F);
            this.rcvErrTxtData.Location = new System.Drawing.Point(465, 109);
            this.rcvErrTxtData.Name = "rcvErrTxtData";
            this.rcvErrTxtData.ReadOnly = true;
            this.rcvErrTxtData.Size = new System.Drawing.Size(90, 25);
            this.rcvErrTxtData.TabIndex = 29;
            this.rcvErrTxtData.TabStop = false;
            this.rcvErrTxtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // rcvErrTxtSync
            // 
            this.rcvErrTxtSync.Font = new System.Drawing.Font("MS UI Gothic", 13F);
            this.rcvErrTxtSync.Location = new System.Drawing.Point(465, 72);
            this.rcvErrTxtSync.Name = "rcvErrTxtSync";
            this.rcvErrTxtSync.ReadOnly = true;
            this.rcvErrTxtSync.Size = new System.Drawing.Size(90, 25);
            this.rcvErrTxtSync.TabIndex = 28;
            this.rcvErrTxtSync.TabStop = false;
            this.rcvErrTxtSync.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.label7.Location = new System.Drawing.Point(378, 113);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 16);
            this.label7.TabIndex = 27;
            this.label7.Text = "データエラー";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.label6.Location = new System.Drawing.Point(378, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 16);
            this.label6.TabIndex = 26;
            this.label6.Text = "同期エラー";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.label4.Location = new System.Drawing.Point(268, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 16);
            this.label4.TabIndex = 25;
            this.label4.Text = "[dB/μV]";
            // 
            // rcvLevelTextBeta
            // 
            this.rcvLevelTextBeta.Font = new System.Drawing.Font("MS UI Gothic", 13F);
            this.rcvLevelTextBeta.Location = new System.Drawing.Point(172, 109);
            this.rcvLevelTextBeta.Name = "rcvLevelTextBeta";
            this.rcvLevelTextBeta.ReadOnly = true;
            this.rcvLevelTextBeta.Size = new System.Drawing.Size(90, 25);
            this.rcvLevelTextBeta.TabIndex = 24;
            this.rcvLevelTextBeta.TabStop = false;
            this.rcvLevelTextBeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.label5.Location = new System.Drawing.Point(29, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(131, 16);
            this.label5.TabIndex = 23;
            this.label5.Text = "β 受信信号レベル";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.label3.Location = new System.Drawing.Point(90, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 22;
            this.label3.Text = "時間";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.label2.Location = new System.Drawing.Point(268, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 16);
            this.label2.TabIndex = 21;
            this.label2.Text = "[dB/μV]";
            // 
            // rcvLevelTextAlpha
            // 
            this.rcvLevelTextAlpha.Font = new System.Drawing.Font("MS UI Gothic", 13F);
            this.rcvLevelTextAlpha.Location = new System.Drawing.Point(172, 72);
            this.rcvLevelTextAlpha.Name = "rcvLevelTextAlpha";
            this.rcvLevelTextAlpha.ReadOnly = true;
            this.rcvLevelTextAlpha.Size = new System.Drawing.Size(90, 25);
            this.rcvLevelTextAlpha.TabIndex = 20;
            this.rcvLevelTextAlpha.TabStop = false;
            this.rcvLevelTextAlpha.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.label1.Location = new System.Drawing.Point(29, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 16);
            this.label1.TabIndex = 19;
            this.label1.Text = "α 受信信号レベル";
            // 
            // viewLevelFor
            // 
            this.viewLevelFor.Location = new System.Drawing.Point(165, 31);
            this.viewLevelFor.Name = "viewLevelFor";
            this.viewLevelFor.Size = new System.Drawing.Size(31, 29);
            this.viewLevelFor.TabIndex = 18;
            this.viewLevelFor.Text = ">>";
            this.viewLevelFor.UseVisualStyleBackColor = true;
            this.viewLevelFor.Click += new System.EventHandler(this.viewLevelFor_Click);
            // 
            // selectTime
            // 
            this.selectTime.Font = new System.Drawing.Font("MS UI Gothic", 13F);
            this.selectTime.Location = new System.Drawing.Point(69, 35);
            this.selectTime.Name = "selectTime";
            this.selectTime.ReadOnly = true;
            this.selectTime.Size = new System.Drawing.Size(90, 25);
            this.selectTime.TabIndex = 18;
            this.selectTime.TabStop = false;
            this.selectTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // viewLevelBack
            // 
            this.viewLevelBack.Location = new System.Drawing.Point(32, 31);
            this.viewLevelBack.Name = "viewLevelBack";
            this.viewLevelBack.Size = new System.Drawing.Size(31, 29);
            this.viewLevelBack.TabIndex = 18;
            this.viewLevelBack.Text = "<<";
            this.viewLevelBack.UseVisualStyleBackColor = true;
            this.viewLevelBack.Click += new System.EventHandler(this.viewLevelBack_Click);
            // 
            // openLog
            // 
            this.openLog.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.openLog.Location = new System.Drawing.Point(19, 134);
            this.openLog.Name = "openLog";
            this.openLog.Size = new System.Drawing.Size(91, 39);
            this.openLog.TabIndex = 22;
            this.openLog.Text = "ログを開く";
            this.openLog.UseVisualStyleBackColor = true;
            this.openLog.Click += new System.EventHandler(this.openLog_Click);
            // 
            // checkLog
            // 
            this.checkLog.AutoSize = true;
            this.checkLog.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.checkLog.Location = new System.Drawing.Point(19, 526);
            this.checkLog.Name = "checkLog";
            this.checkLog.Size = new System.Drawing.Size(75, 18);
            this.checkLog.TabIndex = 23;
            this.checkLog.Text = "ログ保存";
            this.checkLog.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.SystemColors.Window;
            this.label8.Location = new System.Drawing.Point(523, 363);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 12);
            this.label8.TabIndex = 26;
            this.label8.Text = "時間[分]";
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.Font = new System.Drawing.Font("MS UI Gothic", 17F);
            this.btnZoomIn.Location = new System.Drawing.Point(915, 186);
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.Size = new System.Drawing.Size(43, 31);
            this.btnZoomIn.TabIndex = 27;
            this.btnZoomIn.Text = "＋";
            this.toolTip1.SetToolTip(this.btnZoomIn, "拡大");
            this.btnZoomIn.UseVisualStyleBackColor = true;
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.Enabled = false;
            this.btnZoomOut.Font = new System.Drawing.Font("MS UI Gothic", 17F);
            this.btnZoomOut.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnZoomOut.Location = new System.Drawing.Point(866, 186);
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.Size = new System.Drawing.Size(43, 31);
            this.btnZoomOut.TabIndex = 28;
            this.btnZoomOut.Text = "－";
            this.toolTip1.SetToolTip(this.btnZoomOut, "縮小");
            this.btnZoomOut.UseVisualStyleBackColor = true;
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // btnTimeBack
            // 
            this.btnTimeBack.Enabled = false;
            this.btnTimeBack.Font = new System.Drawing.Font("MS UI Gothic", 17F);
            this.btnTimeBack.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTimeBack.Location = new System.Drawing.Point(866, 238);
            this.btnTimeBack.Name = "btnTimeBack";
            this.btnTimeBack.Size = new System.Drawing.Size(43, 31);
            this.btnTimeBack.TabIndex = 29;
            this.btnTimeBack.Text = "<";
            this.toolTip1.SetToolTip(this.btnTimeBack, "前");
            this.btnTimeBack.UseVisualStyleBackColor = true;
            this.btnTimeBack.Click += new System.EventHandler(this.btnTimeBack_Click);
            // 
            // btnTimeNext
            // 
            this.btnTimeNext.Enabled = false;
            this.btnTimeNext.Font = new System.Drawing.Font("MS UI Gothic", 17F);
            this.btnTimeNext.Location = new System.Drawing.Point(915, 238);
            this.btnTimeNext.Name = "btnTimeNext";
            this.btnTimeNext.Size = new System.Drawing.Size(43, 31);
            this.btnTimeNext.TabIndex = 30;
            this.btnTimeNext.Text = ">";
            this.toolTip1.SetToolTip(this.btnTimeNext, "次");
            this.btnTimeNext.UseVisualStyleBackColor = true;
            this.btnTimeNext.Click += new System.EventHandler(this.btnTimeNext_Click);
            // 
            // WalkTestWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 572);
            this.Controls.Add(this.btnTimeNext);
            this.Controls.Add(this.btnTimeBack);
            this.Controls.Add(this.btnZoomOut);
            this.Controls.Add(this.btnZoomIn);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.checkLog);
            this.Controls.Add(this.openLog);
            this.Controls.Add(this.groupData);
            this.Controls.Add(this.groupSelect);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.chartWalk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "WalkTestWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ウォークテスト";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WalkTestWindow_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.chartWalk)).EndInit();
            this.groupSelect.ResumeLayout(false);
            this.groupSelect.PerformLayout();
            this.groupData.ResumeLayout(false);
            this.groupData.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.DataVisualization.Charting.Chart chartWalk;
		private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.GroupBox groupSelect;
		private System.Windows.Forms.CheckBox dispDataErr;
		private System.Windows.Forms.CheckBox dispSyncErr;
		private System.Windows.Forms.CheckBox dispRcvLevel2;
		private System.Windows.Forms.CheckBox dispRcvLevel1;
		private System.Windows.Forms.GroupBox groupData;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox rcvLevelTextBeta;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox rcvLevelTextAlpha;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button viewLevelFor;
		private System.Windows.Forms.TextBox selectTime;
		private System.Windows.Forms.Button viewLevelBack;
        private System.Windows.Forms.Button openLog;
        private System.Windows.Forms.CheckBox checkLog;
		private System.Windows.Forms.TextBox rcvErrTxtData;
		private System.Windows.Forms.TextBox rcvErrTxtSync;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnZoomIn;
        private System.Windows.Forms.Button btnZoomOut;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnTimeBack;
        private System.Windows.Forms.Button btnTimeNext;
	}
}
