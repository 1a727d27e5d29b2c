namespace PW11G
{
    partial class ChannelScan
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナーのサポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChannelScan));
            this.ScanStartStop = new System.Windows.Forms.Button();
            this.ChartOperation = new System.Windows.Forms.GroupBox();
            this.LabelChannel = new System.Windows.Forms.Label();
            this.SettingMarkerBack = new System.Windows.Forms.Button();
            this.SettingMarkerForward = new System.Windows.Forms.Button();
            this.SelectedChannel = new System.Windows.Forms.TextBox();
            this.LabelLevelUnit = new System.Windows.Forms.Label();
            this.SignalLevel = new System.Windows.Forms.TextBox();
            this.LabelSignalLv = new System.Windows.Forms.Label();
            this.chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.SettingGroup = new System.Windows.Forms.ComboBox();
            this.LabelGroup = new System.Windows.Forms.Label();
            this.LabelPeak = new System.Windows.Forms.Label();
            this.SettingPeakHold = new System.Windows.Forms.CheckBox();
            this.ScanSettings = new System.Windows.Forms.GroupBox();
            this.SetTunerUnitsSettings = new System.Windows.Forms.GroupBox();
            this.TunerUnits = new System.Windows.Forms.ComboBox();
            this.SetChannelButon = new System.Windows.Forms.Button();
            this.ChartOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            this.ScanSettings.SuspendLayout();
            this.SetTunerUnitsSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // ScanStartStop
            // 
            this.ScanStartStop.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ScanStartStop.Location = new System.Drawing.Point(12, 12);
            this.ScanStartStop.Name = "ScanStartStop";
            this.ScanStartStop.Size = new System.Drawing.Size(117, 59);
            this.ScanStartStop.TabIndex = 0;
            this.ScanStartStop.Text = "開始";
            this.ScanStartStop.UseVisualStyleBackColor = true;
            this.ScanStartStop.Click += new System.EventHandler(this.ScanStartStop_Click);
            // 
            // ChartOperation
            // 
            this.ChartOperation.Controls.Add(this.LabelChannel);
            this.ChartOperation.Controls.Add(this.SettingMarkerBack);
            this.ChartOperation.Controls.Add(this.SettingMarkerForward);
            this.ChartOperation.Controls.Add(this.SelectedChannel);
            this.ChartOperation.Controls.Add(this.LabelLevelUnit);
            this.ChartOperation.Controls.Add(this.SignalLevel);
            this.ChartOperation.Controls.Add(this.LabelSignalLv);
            this.ChartOperation.Location = new System.Drawing.Point(291, 418);
            this.ChartOperation.Name = "ChartOperation";
            this.ChartOperation.Size = new System.Drawing.Size(281, 120);
            this.ChartOperation.TabIndex = 3;
            this.ChartOperation.TabStop = false;
            this.ChartOperation.Text = "グラフ操作";
            // 
            // LabelChannel
            // 
            this.LabelChannel.AutoSize = true;
            this.LabelChannel.Location = new System.Drawing.Point(110, 31);
            this.LabelChannel.Name = "SettignMarkerName";
            this.LabelChannel.Size = new System.Drawing.Size(51, 12);
            this.LabelChannel.TabIndex = 6;
            this.LabelChannel.Text = "チャンネル";
            // 
            // SettingMarkerBack
            // 
            this.SettingMarkerBack.Location = new System.Drawing.Point(58, 31);
            this.SettingMarkerBack.Name = "SettingMarkerBack";
            this.SettingMarkerBack.Size = new System.Drawing.Size(38, 38);
            this.SettingMarkerBack.TabIndex = 5;
            this.SettingMarkerBack.Text = "<<";
            this.SettingMarkerBack.UseVisualStyleBackColor = true;
            this.SettingMarkerBack.Click += new System.EventHandler(this.SettingMarkerBack_Click);
            // 
            // SettingMarkerForward
            // 
            this.SettingMarkerForward.Location = new System.Drawing.Point(173, 31);
            this.SettingMarkerForward.Name = "SettingMarkerForward";
            this.SettingMarkerForward.Size = new System.Drawing.Size(38, 38);
            this.SettingMarkerForward.TabIndex = 4;
            this.SettingMarkerForward.Text = ">>";
            this.SettingMarkerForward.UseVisualStyleBackColor = true;
            this.SettingMarkerForward.Click += new System.EventHandler(this.SettingMarkerForward_Click);
            // 
            // SelectedChannel
            // 
            this.SelectedChannel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SelectedChannel.Location = new System.Drawing.Point(102, 46);
            this.SelectedChannel.Name = "SelectedChannel";
            this.SelectedChannel.ReadOnly = true;
            this.SelectedChannel.Size = new System.Drawing.Size(65, 23);
            this.SelectedChannel.TabIndex = 3;
            this.SelectedChannel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelLevelUnit
            // 
            this.LabelLevelUnit.AutoSize = true;
            this.LabelLevelUnit.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelLevelUnit.Location = new System.Drawing.Point(196, 90);
            this.LabelLevelUnit.Name = "SignalLevelUnit";
            this.LabelLevelUnit.Size = new System.Drawing.Size(77, 16);
            this.LabelLevelUnit.TabIndex = 2;
            this.LabelLevelUnit.Text = "[dB/μV]";
            // 
            // SignalLevel
            // 
            this.SignalLevel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SignalLevel.Location = new System.Drawing.Point(122, 87);
            this.SignalLevel.Name = "SignalLevel";
            this.SignalLevel.ReadOnly = true;
            this.SignalLevel.Size = new System.Drawing.Size(68, 23);
            this.SignalLevel.TabIndex = 1;
            this.SignalLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelSignalLv
            // 
            this.LabelSignalLv.AutoSize = true;
            this.LabelSignalLv.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelSignalLv.Location = new System.Drawing.Point(6, 90);
            this.LabelSignalLv.Name = "SignalLevelName";
            this.LabelSignalLv.Size = new System.Drawing.Size(110, 16);
            this.LabelSignalLv.TabIndex = 0;
            this.LabelSignalLv.Text = "受信信号レベル";
            // 
            // chart
            // 
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 94F;
            chartArea1.Position.Width = 94F;
            chartArea1.Position.X = 3F;
            chartArea1.Position.Y = 3F;
            chartArea2.Name = "ChartArea2";
            chartArea2.Position.Auto = false;
            chartArea2.Position.Height = 94F;
            chartArea2.Position.Width = 94F;
            chartArea2.Position.X = 3F;
            chartArea2.Position.Y = 3F;
            this.chart.ChartAreas.Add(chartArea1);
            this.chart.ChartAreas.Add(chartArea2);
            this.chart.Location = new System.Drawing.Point(135, 12);
            this.chart.Name = "channelGraph";
            this.chart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            series1.ChartArea = "ChartArea1";
            series1.Name = "Series1";
            this.chart.Series.Add(series1);
            this.chart.Size = new System.Drawing.Size(637, 395);
            this.chart.TabIndex = 4;
            this.chart.Text = "chart1";
            this.chart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDown);
            // 
            // SettingGroup
            // 
            this.SettingGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SettingGroup.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SettingGroup.FormattingEnabled = true;
            this.SettingGroup.Location = new System.Drawing.Point(55, 22);
            this.SettingGroup.Name = "SettingGroup";
            this.SettingGroup.Size = new System.Drawing.Size(92, 27);
            this.SettingGroup.TabIndex = 0;
            this.SettingGroup.SelectionChangeCommitted += new System.EventHandler(this.SettingGroup_SelectionChangeCommitted);
            // 
            // LabelGroup
            // 
            this.LabelGroup.AutoSize = true;
            this.LabelGroup.Location = new System.Drawing.Point(6, 25);
            this.LabelGroup.Name = "SettingGroupName";
            this.LabelGroup.Size = new System.Drawing.Size(43, 12);
            this.LabelGroup.TabIndex = 1;
            this.LabelGroup.Text = "グループ";
            // 
            // LabelPeak
            // 
            this.LabelPeak.AutoSize = true;
            this.LabelPeak.Location = new System.Drawing.Point(6, 71);
            this.LabelPeak.Name = "SettingPeakHoldName";
            this.LabelPeak.Size = new System.Drawing.Size(71, 12);
            this.LabelPeak.TabIndex = 2;
            this.LabelPeak.Text = "ピークホールド";
            // 
            // SettingPeakHold
            // 
            this.SettingPeakHold.AutoSize = true;
            this.SettingPeakHold.Location = new System.Drawing.Point(83, 71);
            this.SettingPeakHold.Name = "SettingPeakHold";
            this.SettingPeakHold.Size = new System.Drawing.Size(15, 14);
            this.SettingPeakHold.TabIndex = 3;
            this.SettingPeakHold.UseVisualStyleBackColor = true;
            // 
            // ScanSettings
            // 
            this.ScanSettings.Controls.Add(this.SettingPeakHold);
            this.ScanSettings.Controls.Add(this.LabelGroup);
            this.ScanSettings.Controls.Add(this.SettingGroup);
            this.ScanSettings.Controls.Add(this.LabelPeak);
            this.ScanSettings.Location = new System.Drawing.Point(12, 441);
            this.ScanSettings.Name = "ScanSettings";
            this.ScanSettings.Size = new System.Drawing.Size(184, 97);
            this.ScanSettings.TabIndex = 2;
            this.ScanSettings.TabStop = false;
            this.ScanSettings.Text = "設定";
            // 
            // SetTunerUnitsSettings
            // 
            this.SetTunerUnitsSettings.Controls.Add(this.TunerUnits);
            this.SetTunerUnitsSettings.Controls.Add(this.SetChannelButon);
            this.SetTunerUnitsSettings.Location = new System.Drawing.Point(645, 413);
            this.SetTunerUnitsSettings.Name = "SetTunerUnitsSettings";
            this.SetTunerUnitsSettings.Size = new System.Drawing.Size(127, 106);
            this.SetTunerUnitsSettings.TabIndex = 5;
            this.SetTunerUnitsSettings.TabStop = false;
            this.SetTunerUnitsSettings.Text = "チャンネル設定";
            // 
            // TunerUnits
            // 
            this.TunerUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TunerUnits.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TunerUnits.FormattingEnabled = true;
            this.TunerUnits.Location = new System.Drawing.Point(6, 23);
            this.TunerUnits.Name = "TunerUnits";
            this.TunerUnits.Size = new System.Drawing.Size(115, 27);
            this.TunerUnits.TabIndex = 3;
            // 
            // SetChannelButon
            // 
            this.SetChannelButon.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SetChannelButon.Location = new System.Drawing.Point(6, 56);
            this.SetChannelButon.Name = "SetChannelButon";
            this.SetChannelButon.Size = new System.Drawing.Size(115, 44);
            this.SetChannelButon.TabIndex = 2;
            this.SetChannelButon.Text = "設定";
            this.SetChannelButon.UseVisualStyleBackColor = true;
            this.SetChannelButon.Click += new System.EventHandler(this.SetChannelButon_Click);
            // 
            // ChannelScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 547);
            this.Controls.Add(this.SetTunerUnitsSettings);
            this.Controls.Add(this.chart);
            this.Controls.Add(this.ChartOperation);
            this.Controls.Add(this.ScanSettings);
            this.Controls.Add(this.ScanStartStop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ChannelScan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "チャンネルサーチ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChannelScan_FormClosing);
            this.ChartOperation.ResumeLayout(false);
            this.ChartOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.ScanSettings.ResumeLayout(false);
            this.ScanSettings.PerformLayout();
            this.SetTunerUnitsSettings.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button ScanStartStop;
        private System.Windows.Forms.GroupBox ChartOperation;
        private System.Windows.Forms.Label LabelSignalLv;
        private System.Windows.Forms.TextBox SignalLevel;
        private System.Windows.Forms.Label LabelLevelUnit;
        private System.Windows.Forms.TextBox SelectedChannel;
        private System.Windows.Forms.Button SettingMarkerForward;
        private System.Windows.Forms.Button SettingMarkerBack;
        private System.Windows.Forms.Label LabelChannel;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart;
        private System.Windows.Forms.ComboBox SettingGroup;
        private System.Windows.Forms.Label LabelGroup;
        private System.Windows.Forms.Label LabelPeak;
        private System.Windows.Forms.CheckBox SettingPeakHold;
        private System.Windows.Forms.GroupBox ScanSettings;
        private System.Windows.Forms.GroupBox SetTunerUnitsSettings;
        private System.Windows.Forms.Button SetChannelButon;
        private System.Windows.Forms.ComboBox TunerUnits;
    }
}
