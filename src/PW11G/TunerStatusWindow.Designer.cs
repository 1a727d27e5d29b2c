namespace PW11G
{
    public partial class TunerStatusWindow : System.Windows.Forms.Form { private void InitializeComponent() { System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TunerStatusWindow)); this.TunerUnit1 = new System.Windows.Forms.GroupBox(); this.TunerUnit1AntennaPanel = new System.Windows.Forms.TableLayoutPanel(); this.TunerUnit1BetaName = new System.Windows.Forms.Label(); this.TunerUnit1AlphaName = new System.Windows.Forms.Label(); this.TunerUnit1StatusPanel = new System.Windows.Forms.TableLayoutPanel(); this.TunerUnit1Frequency = new System.Windows.Forms.Label(); this.TunerUnit1GroupName = new System.Windows.Forms.Label(); this.TunerUnit1Group = new System.Windows.Forms.Label(); this.TunerUnit1Channel = new System.Windows.Forms.Label(); this.TunerUnit1ChannelName = new System.Windows.Forms.Label(); this.TunerUnit1EasySecurity = new System.Windows.Forms.Label(); this.TunerUnit1SecurityName = new System.Windows.Forms.Label(); this.EasySecurityName = new System.Windows.Forms.Label(); this.TunerUnit1Security = new System.Windows.Forms.PictureBox(); this.OpenTunerUnit1WalkTest = new System.Windows.Forms.Button(); this.Microphone1 = new System.Windows.Forms.GroupBox(); this.Mic1StatusPanel = new System.Windows.Forms.TableLayoutPanel(); this.Mic1SoundModeName = new System.Windows.Forms.Label(); this.Mic1SignalPowerName = new System.Windows.Forms.Label(); this.Mic1AttenateName = new System.Windows.Forms.Label(); this.Mic1SoundQuality = new System.Windows.Forms.Label(); this.Mic1SignalPower = new System.Windows.Forms.Label(); this.Mic1Attenate = new System.Windows.Forms.Label(); this.Mic1TypeName = new System.Windows.Forms.Label(); this.Mic1Type = new System.Windows.Forms.Label(); this.Mic1BatteryName = new System.Windows.Forms.Label(); this.label2 = new System.Windows.Forms.Label(); this.mic1SubGrp = new System.Windows.Forms.Label(); this.Mic1Battery = new System.Windows.Forms.PictureBox(); this.Antenna1Name = new System.Windows.Forms.Label(); this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel(); this.TunerStatusMenuStrip = new System.Windows.Forms.MenuStrip(); this.File_ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem(); this.Exit_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); this.TunerStatus_ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem(); this.TunerVersion_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); this.OpenErrorLog_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator(); this.ShowLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); this.OpenSpectrumScanLog_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); this.OpenWalkTestLog_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); this.OpenErrorLogLogs_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); this.Help_ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem(); this.AplVersion_ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem(); this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); this.ConnectButton = new System.Windows.Forms.Button(); this.OpenChannelScan = new System.Windows.Forms.Button(); this.OpenSpectrumScan = new System.Windows.Forms.Button(); this.TunerUnit2 = new System.Windows.Forms.GroupBox(); this.TunerUnit2StatusPanel = new System.Windows.Forms.TableLayoutPanel(); this.TunerUnit2Frequency = new System.Windows.Forms.Label(); this.TunerUnit2GroupName = new System.Windows.Forms.Label(); this.TunerUnit2Group = new System.Windows.Forms.Label(); this.TunerUnit2ChannelName = new System.Windows.Forms.Label(); this.TunerUnit2Channel = new System.Windows.Forms.Label(); this.TunerUnit2SecurityName = new System.Windows.Forms.Label();
 this.TunerUnit2EasySecurityName = new System.Windows.Forms.Label(); this.TunerUnit2EasySecurity = new System.Windows.Forms.Label(); this.TunerUnit2Security = new System.Windows.Forms.PictureBox(); this.OpenTunerUnit2WalkTest = new System.Windows.Forms.Button(); this.Microphone2 = new System.Windows.Forms.GroupBox(); this.Mic2StatusPanel = new System.Windows.Forms.TableLayoutPanel(); this.Mic2SoundQualityName = new System.Windows.Forms.Label(); this.Mic2SignalPowerName = new System.Windows.Forms.Label(); this.Mic2AttenateName = new System.Windows.Forms.Label(); this.Mic2TypeName = new System.Windows.Forms.Label(); this.Mic2SoundQuality = new System.Windows.Forms.Label(); this.Mic2SignalPower = new System.Windows.Forms.Label(); this.Mic2Attenate = new System.Windows.Forms.Label(); this.Mic2Type = new System.Windows.Forms.Label(); this.Mic2BatteryName = new System.Windows.Forms.Label(); this.label1 = new System.Windows.Forms.Label(); this.mic2SubGrp = new System.Windows.Forms.Label(); this.Mic2Battery = new System.Windows.Forms.PictureBox(); this.TunerUnit2AntennaName = new System.Windows.Forms.Label(); this.TunerUnit3 = new System.Windows.Forms.GroupBox(); this.TunerUnit3StatusPanel = new System.Windows.Forms.TableLayoutPanel(); this.TunerUnit3Frequency = new System.Windows.Forms.Label(); this.TunerUnit3GroupName = new System.Windows.Forms.Label(); this.TunerUnit3Group = new System.Windows.Forms.Label(); this.TunerUnit3ChannelName = new System.Windows.Forms.Label(); this.TunerUnit3Channel = new System.Windows.Forms.Label(); this.TunerUnit3SecurityName = new System.Windows.Forms.Label();
 this.TunerUnit3EasySecurityName = new System.Windows.Forms.Label(); this.TunerUnit3EasySecurity = new System.Windows.Forms.Label(); this.TunerUnit3Security = new System.Windows.Forms.PictureBox(); this.OpenTunerUnit3WalkTest = new System.Windows.Forms.Button(); this.Microphone3 = new System.Windows.Forms.GroupBox(); this.Mic3StatusPanel = new System.Windows.Forms.TableLayoutPanel(); this.Mic3SoundQualityName = new System.Windows.Forms.Label(); this.Mic3SignalPowerName = new System.Windows.Forms.Label(); this.Mic3AttenateName = new System.Windows.Forms.Label(); this.Mic3SoundQuality = new System.Windows.Forms.Label(); this.Mic3SignalPower = new System.Windows.Forms.Label(); this.Mic3TypeName = new System.Windows.Forms.Label(); this.Mic3Attenate = new System.Windows.Forms.Label(); this.Mic3Type = new System.Windows.Forms.Label(); this.Mic3BattaryName = new System.Windows.Forms.Label(); this.label3 = new System.Windows.Forms.Label(); this.mic3SubGrp = new System.Windows.Forms.Label(); this.Mic3Battery = new System.Windows.Forms.PictureBox(); this.TunerUnit3AntennaName = new System.Windows.Forms.Label(); this.TunerUnit4 = new System.Windows.Forms.GroupBox(); this.TunerUnit4StatusPanel = new System.Windows.Forms.TableLayoutPanel(); this.TunerUnit4Frequency = new System.Windows.Forms.Label(); this.TunerUnit4GroupName = new System.Windows.Forms.Label(); this.TunerUnit4ChannelName = new System.Windows.Forms.Label();
 this.TunerUnit4EasySecurityName = new System.Windows.Forms.Label(); this.TunerUnit4SecurityName = new System.Windows.Forms.Label(); this.TunerUnit4Group = new System.Windows.Forms.Label(); this.TunerUnit4Channel = new System.Windows.Forms.Label(); this.TunerUnit4EasySecurity = new System.Windows.Forms.Label(); this.TunerUnit4Security = new System.Windows.Forms.PictureBox(); this.OpenTunerUnit4WalkTest = new System.Windows.Forms.Button(); this.Microphone4 = new System.Windows.Forms.GroupBox(); this.Mic4StatusPanel = new System.Windows.Forms.TableLayoutPanel(); this.Mic4SoundQualityName = new System.Windows.Forms.Label(); this.Mic4SignalPowerName = new System.Windows.Forms.Label(); this.Mic4AttenateName = new System.Windows.Forms.Label(); this.Mic4SoundQuality = new System.Windows.Forms.Label(); this.Mic4SignalPower = new System.Windows.Forms.Label(); this.Mic4Attenate = new System.Windows.Forms.Label(); this.Mic4TypeName = new System.Windows.Forms.Label(); this.Mic4Type = new System.Windows.Forms.Label(); this.label4 = new System.Windows.Forms.Label(); this.Mic4BattaryName = new System.Windows.Forms.Label(); this.mic4SubGrp = new System.Windows.Forms.Label(); this.Mic4Battery = new System.Windows.Forms.PictureBox(); this.TunerUnit4AntennaName = new System.Windows.Forms.Label(); this.ConnectSign = new System.Windows.Forms.Label(); this.ChannelModeName = new System.Windows.Forms.Label(); this.ChannelMode = new System.Windows.Forms.Label(); this.Antenna = new System.Windows.Forms.GroupBox(); this.AntennaPanel = new System.Windows.Forms.TableLayoutPanel();
 this.AntennaAlpha1Name = new System.Windows.Forms.Label(); this.AntennaAlpha1 = new System.Windows.Forms.Label(); this.AntennaAlpha2Name = new System.Windows.Forms.Label(); this.AntennaAlpha2 = new System.Windows.Forms.Label(); this.AntennaBeta2Name = new System.Windows.Forms.Label(); this.AntennaBeta2 = new System.Windows.Forms.Label(); this.AntennaBeta1Name = new System.Windows.Forms.Label(); this.AntennaBeta1 = new System.Windows.Forms.Label(); this.TunerUnit2AntennaPanel = new System.Windows.Forms.TableLayoutPanel(); this.TunerUnit2BetaName = new System.Windows.Forms.Label(); this.TunerUnit2AlphaName = new System.Windows.Forms.Label(); this.TunerUnit3AntennaPanel = new System.Windows.Forms.TableLayoutPanel(); this.TunerUnit3BetaName = new System.Windows.Forms.Label(); this.TunerUnit3AlphaName = new System.Windows.Forms.Label(); this.TunerUnit4AntennaPanel = new System.Windows.Forms.TableLayoutPanel(); this.TunerUnit4BetaName = new System.Windows.Forms.Label(); this.TunerUnit4AlphaName = new System.Windows.Forms.Label(); this.TunerUnit4Alpha = new PW11G.VerticalProgressBar(); this.TunerUnit4Beta = new PW11G.VerticalProgressBar(); this.TunerUnit3Alpha = new PW11G.VerticalProgressBar(); this.TunerUnit3Beta = new PW11G.VerticalProgressBar(); this.TunerUnit2Alpha = new PW11G.VerticalProgressBar(); this.TunerUnit2Beta = new PW11G.VerticalProgressBar(); this.TunerUnit1Beta = new PW11G.VerticalProgressBar(); this.TunerUnit1Alpha = new PW11G.VerticalProgressBar(); this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
 this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel(); this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel(); this.TunerUnit1.SuspendLayout(); this.TunerUnit1AntennaPanel.SuspendLayout(); this.TunerUnit1StatusPanel.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)(this.TunerUnit1Security)).BeginInit(); this.Microphone1.SuspendLayout(); this.Mic1StatusPanel.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)(this.Mic1Battery)).BeginInit(); this.TunerStatusMenuStrip.SuspendLayout(); this.TunerUnit2.SuspendLayout(); this.TunerUnit2StatusPanel.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)(this.TunerUnit2Security)).BeginInit(); this.Microphone2.SuspendLayout(); this.Mic2StatusPanel.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)(this.Mic2Battery)).BeginInit(); this.TunerUnit3.SuspendLayout(); this.TunerUnit3StatusPanel.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)(this.TunerUnit3Security)).BeginInit(); this.Microphone3.SuspendLayout(); this.Mic3StatusPanel.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)(this.Mic3Battery)).BeginInit(); this.TunerUnit4.SuspendLayout(); this.TunerUnit4StatusPanel.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)(this.TunerUnit4Security)).BeginInit(); this.Microphone4.SuspendLayout(); this.Mic4StatusPanel.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)(this.Mic4Battery)).BeginInit(); this.Antenna.SuspendLayout(); this.AntennaPanel.SuspendLayout(); this.TunerUnit2AntennaPanel.SuspendLayout(); this.TunerUnit3AntennaPanel.SuspendLayout(); this.TunerUnit4AntennaPanel.SuspendLayout(); this.SuspendLayout();
 //
 // TunerUnit1
 //
 this.TunerUnit1.Controls.Add(this.TunerUnit1AntennaPanel); this.TunerUnit1.Controls.Add(this.TunerUnit1StatusPanel); this.TunerUnit1.Controls.Add(this.TunerUnit1Beta); this.TunerUnit1.Controls.Add(this.TunerUnit1Alpha); this.TunerUnit1.Controls.Add(this.OpenTunerUnit1WalkTest); this.TunerUnit1.Controls.Add(this.Microphone1); this.TunerUnit1.Controls.Add(this.Antenna1Name); this.TunerUnit1.Controls.Add(this.tableLayoutPanel1); this.TunerUnit1.Enabled = false; this.TunerUnit1.Location = new System.Drawing.Point(7, 131); this.TunerUnit1.Name = "TunerUnit1"; this.TunerUnit1.Size = new System.Drawing.Size(240, 481); this.TunerUnit1.TabIndex = 0; this.TunerUnit1.TabStop = false; this.TunerUnit1.Text = "ユニット1";
 //
 // TunerUnit1AntennaPanel
 //
 this.TunerUnit1AntennaPanel.ColumnCount = 3; this.TunerUnit1AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F)); this.TunerUnit1AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.5F)); this.TunerUnit1AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.5F)); this.TunerUnit1AntennaPanel.Controls.Add(this.TunerUnit1BetaName, 2, 0); this.TunerUnit1AntennaPanel.Controls.Add(this.TunerUnit1AlphaName, 0, 0); this.TunerUnit1AntennaPanel.Location = new System.Drawing.Point(167, 27); this.TunerUnit1AntennaPanel.Name = "TunerUnit1AntennaPanel"; this.TunerUnit1AntennaPanel.RowCount = 1; this.TunerUnit1AntennaPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F)); this.TunerUnit1AntennaPanel.Size = new System.Drawing.Size(67, 25); this.TunerUnit1AntennaPanel.TabIndex = 8;
 //
 // TunerUnit1BetaName
 //
 this.TunerUnit1BetaName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit1BetaName.AutoSize = true; this.TunerUnit1BetaName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit1BetaName.Location = new System.Drawing.Point(43, 4); this.TunerUnit1BetaName.Name = "TunerUnit1BetaName"; this.TunerUnit1BetaName.Size = new System.Drawing.Size(21, 16); this.TunerUnit1BetaName.TabIndex = 10; this.TunerUnit1BetaName.Text = "β";
 //
 // TunerUnit1AlphaName
 //
 this.TunerUnit1AlphaName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit1AlphaName.AutoSize = true; this.TunerUnit1AlphaName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit1AlphaName.Location = new System.Drawing.Point(3, 4); this.TunerUnit1AlphaName.Name = "TunerUnit1AlphaName"; this.TunerUnit1AlphaName.Size = new System.Drawing.Size(21, 16); this.TunerUnit1AlphaName.TabIndex = 9; this.TunerUnit1AlphaName.Text = "α";
 //
 // TunerUnit1StatusPanel
 //
 this.TunerUnit1StatusPanel.ColumnCount = 2; this.TunerUnit1StatusPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 116F)); this.TunerUnit1StatusPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F)); this.TunerUnit1StatusPanel.Controls.Add(this.TunerUnit1Frequency, 0, 0); this.TunerUnit1StatusPanel.Controls.Add(this.TunerUnit1GroupName, 0, 1); this.TunerUnit1StatusPanel.Controls.Add(this.TunerUnit1Group, 1, 1); this.TunerUnit1StatusPanel.Controls.Add(this.TunerUnit1Channel, 1, 2); this.TunerUnit1StatusPanel.Controls.Add(this.TunerUnit1ChannelName, 0, 2); this.TunerUnit1StatusPanel.Controls.Add(this.TunerUnit1EasySecurity, 1, 3); this.TunerUnit1StatusPanel.Controls.Add(this.TunerUnit1SecurityName, 0, 4); this.TunerUnit1StatusPanel.Controls.Add(this.EasySecurityName, 0, 3); this.TunerUnit1StatusPanel.Controls.Add(this.TunerUnit1Security, 1, 4); this.TunerUnit1StatusPanel.Location = new System.Drawing.Point(6, 27); this.TunerUnit1StatusPanel.Name = "TunerUnit1StatusPanel"; this.TunerUnit1StatusPanel.RowCount = 5; this.TunerUnit1StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit1StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit1StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit1StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit1StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit1StatusPanel.Size = new System.Drawing.Size(158, 183); this.TunerUnit1StatusPanel.TabIndex = 15;
 //
 // TunerUnit1Frequency
 //
 this.TunerUnit1Frequency.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit1Frequency.AutoSize = true; this.TunerUnit1Frequency.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit1Frequency.Location = new System.Drawing.Point(3, 9); this.TunerUnit1Frequency.Name = "TunerUnit1Frequency"; this.TunerUnit1Frequency.Size = new System.Drawing.Size(98, 16); this.TunerUnit1Frequency.TabIndex = 0; this.TunerUnit1Frequency.Text = "000.000MHz";
 //
 // TunerUnit1GroupName
 //
 this.TunerUnit1GroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit1GroupName.AutoSize = true; this.TunerUnit1GroupName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit1GroupName.Location = new System.Drawing.Point(3, 44); this.TunerUnit1GroupName.Name = "TunerUnit1GroupName"; this.TunerUnit1GroupName.Size = new System.Drawing.Size(58, 16); this.TunerUnit1GroupName.TabIndex = 1; this.TunerUnit1GroupName.Text = "グループ";
 //
 // TunerUnit1Group
 //
 this.TunerUnit1Group.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit1Group.AutoSize = true; this.TunerUnit1Group.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit1Group.Location = new System.Drawing.Point(119, 44); this.TunerUnit1Group.Name = "TunerUnit1Group"; this.TunerUnit1Group.Size = new System.Drawing.Size(14, 16); this.TunerUnit1Group.TabIndex = 2; this.TunerUnit1Group.Text = " ";
 //
 // TunerUnit1Channel
 //
 this.TunerUnit1Channel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit1Channel.AutoSize = true; this.TunerUnit1Channel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit1Channel.Location = new System.Drawing.Point(119, 79); this.TunerUnit1Channel.Name = "TunerUnit1Channel"; this.TunerUnit1Channel.Size = new System.Drawing.Size(14, 16); this.TunerUnit1Channel.TabIndex = 4; this.TunerUnit1Channel.Text = " ";
 //
 // TunerUnit1ChannelName
 //
 this.TunerUnit1ChannelName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit1ChannelName.AutoSize = true; this.TunerUnit1ChannelName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit1ChannelName.Location = new System.Drawing.Point(3, 79); this.TunerUnit1ChannelName.Name = "TunerUnit1ChannelName"; this.TunerUnit1ChannelName.Size = new System.Drawing.Size(70, 16); this.TunerUnit1ChannelName.TabIndex = 3; this.TunerUnit1ChannelName.Text = "チャンネル";
 //
 // TunerUnit1EasySecurity
 //
 this.TunerUnit1EasySecurity.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit1EasySecurity.AutoSize = true; this.TunerUnit1EasySecurity.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit1EasySecurity.Location = new System.Drawing.Point(119, 114); this.TunerUnit1EasySecurity.Name = "TunerUnit1EasySecurity"; this.TunerUnit1EasySecurity.Size = new System.Drawing.Size(20, 16); this.TunerUnit1EasySecurity.TabIndex = 6; this.TunerUnit1EasySecurity.Text = "  ";
 //
 // TunerUnit1SecurityName
 //
 this.TunerUnit1SecurityName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit1SecurityName.AutoSize = true; this.TunerUnit1SecurityName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit1SecurityName.Location = new System.Drawing.Point(3, 153); this.TunerUnit1SecurityName.Name = "TunerUnit1SecurityName"; this.TunerUnit1SecurityName.Size = new System.Drawing.Size(75, 16); this.TunerUnit1SecurityName.TabIndex = 7; this.TunerUnit1SecurityName.Text = "セキュリティ";
 //
 // EasySecurityName
 //
 this.EasySecurityName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.EasySecurityName.AutoSize = true; this.EasySecurityName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.EasySecurityName.Location = new System.Drawing.Point(3, 114); this.EasySecurityName.Name = "EasySecurityName"; this.EasySecurityName.Size = new System.Drawing.Size(83, 16); this.EasySecurityName.TabIndex = 5; this.EasySecurityName.Text = "サブグループ";
 //
 // TunerUnit1Security
 //
 this.TunerUnit1Security.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit1Security.Image = global::PW11G.Properties.Resources.Off; this.TunerUnit1Security.Location = new System.Drawing.Point(119, 144); this.TunerUnit1Security.Name = "TunerUnit1Security"; this.TunerUnit1Security.Size = new System.Drawing.Size(34, 34); this.TunerUnit1Security.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage; this.TunerUnit1Security.TabIndex = 8; this.TunerUnit1Security.TabStop = false;
 //
 // OpenTunerUnit1WalkTest
 //
 this.OpenTunerUnit1WalkTest.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.OpenTunerUnit1WalkTest.Location = new System.Drawing.Point(6, 435); this.OpenTunerUnit1WalkTest.Name = "OpenTunerUnit1WalkTest"; this.OpenTunerUnit1WalkTest.Size = new System.Drawing.Size(117, 38); this.OpenTunerUnit1WalkTest.TabIndex = 14; this.OpenTunerUnit1WalkTest.Text = "ウォークテスト"; this.OpenTunerUnit1WalkTest.UseVisualStyleBackColor = true; this.OpenTunerUnit1WalkTest.Click += new System.EventHandler(this.OpenTunerUnit1WalkTest_Click);
 //
 // Microphone1
 //
 this.Microphone1.Controls.Add(this.Mic1StatusPanel); this.Microphone1.Enabled = false; this.Microphone1.Location = new System.Drawing.Point(9, 213); this.Microphone1.Name = "Microphone1"; this.Microphone1.Size = new System.Drawing.Size(225, 216); this.Microphone1.TabIndex = 13; this.Microphone1.TabStop = false; this.Microphone1.Text = "マイク　ステータス";
 //
 // Mic1StatusPanel
 //
 this.Mic1StatusPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic1StatusPanel.ColumnCount = 2; this.Mic1StatusPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.16667F)); this.Mic1StatusPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.83333F)); this.Mic1StatusPanel.Controls.Add(this.Mic1SoundModeName, 0, 3); this.Mic1StatusPanel.Controls.Add(this.Mic1SignalPowerName, 0, 2); this.Mic1StatusPanel.Controls.Add(this.Mic1AttenateName, 0, 1); this.Mic1StatusPanel.Controls.Add(this.Mic1SoundQuality, 1, 3); this.Mic1StatusPanel.Controls.Add(this.Mic1SignalPower, 1, 2); this.Mic1StatusPanel.Controls.Add(this.Mic1Attenate, 1, 1); this.Mic1StatusPanel.Controls.Add(this.Mic1TypeName, 0, 0); this.Mic1StatusPanel.Controls.Add(this.Mic1Type, 1, 0); this.Mic1StatusPanel.Controls.Add(this.Mic1BatteryName, 0, 5); this.Mic1StatusPanel.Controls.Add(this.label2, 0, 4); this.Mic1StatusPanel.Controls.Add(this.mic1SubGrp, 1, 4); this.Mic1StatusPanel.Controls.Add(this.Mic1Battery, 1, 5); this.Mic1StatusPanel.Location = new System.Drawing.Point(3, 19); this.Mic1StatusPanel.Name = "Mic1StatusPanel"; this.Mic1StatusPanel.RowCount = 6; this.Mic1StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F)); this.Mic1StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F)); this.Mic1StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F)); this.Mic1StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F)); this.Mic1StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F)); this.Mic1StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F)); this.Mic1StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F)); this.Mic1StatusPanel.Size = new System.Drawing.Size(216, 192); this.Mic1StatusPanel.TabIndex = 8;
 //
 // Mic1SoundModeName
 //
 this.Mic1SoundModeName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic1SoundModeName.AutoSize = true; this.Mic1SoundModeName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic1SoundModeName.Location = new System.Drawing.Point(3, 101); this.Mic1SoundModeName.Name = "Mic1SoundModeName"; this.Mic1SoundModeName.Size = new System.Drawing.Size(40, 16); this.Mic1SoundModeName.TabIndex = 1; this.Mic1SoundModeName.Text = "音質";
 //
 // Mic1SignalPowerName
 //
 this.Mic1SignalPowerName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic1SignalPowerName.AutoSize = true; this.Mic1SignalPowerName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic1SignalPowerName.Location = new System.Drawing.Point(3, 70); this.Mic1SignalPowerName.Name = "Mic1SignalPowerName"; this.Mic1SignalPowerName.Size = new System.Drawing.Size(78, 16); this.Mic1SignalPowerName.TabIndex = 5; this.Mic1SignalPowerName.Text = "送信パワー";
 //
 // Mic1AttenateName
 //
 this.Mic1AttenateName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic1AttenateName.AutoSize = true; this.Mic1AttenateName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic1AttenateName.Location = new System.Drawing.Point(3, 38); this.Mic1AttenateName.Name = "Mic1AttenateName"; this.Mic1AttenateName.Size = new System.Drawing.Size(75, 16); this.Mic1AttenateName.TabIndex = 0; this.Mic1AttenateName.Text = "マイク感度";
 //
 // Mic1SoundQuality
 //
 this.Mic1SoundQuality.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic1SoundQuality.AutoSize = true; this.Mic1SoundQuality.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic1SoundQuality.Location = new System.Drawing.Point(120, 101); this.Mic1SoundQuality.Name = "Mic1SoundQuality"; this.Mic1SoundQuality.Size = new System.Drawing.Size(14, 16); this.Mic1SoundQuality.TabIndex = 2; this.Mic1SoundQuality.Text = " ";
 //
 // Mic1SignalPower
 //
 this.Mic1SignalPower.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic1SignalPower.AutoSize = true; this.Mic1SignalPower.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic1SignalPower.Location = new System.Drawing.Point(120, 70); this.Mic1SignalPower.Name = "Mic1SignalPower"; this.Mic1SignalPower.Size = new System.Drawing.Size(14, 16); this.Mic1SignalPower.TabIndex = 6; this.Mic1SignalPower.Text = " ";
 //
 // Mic1Attenate
 //
 this.Mic1Attenate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic1Attenate.AutoSize = true; this.Mic1Attenate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic1Attenate.Location = new System.Drawing.Point(120, 38); this.Mic1Attenate.Name = "Mic1Attenate"; this.Mic1Attenate.Size = new System.Drawing.Size(14, 16); this.Mic1Attenate.TabIndex = 9; this.Mic1Attenate.Text = " ";
 //
 // Mic1TypeName
 //
 this.Mic1TypeName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic1TypeName.AutoSize = true; this.Mic1TypeName.Font = new System.Drawing.Font("MS UI Gothic", 12F); this.Mic1TypeName.Location = new System.Drawing.Point(3, 7); this.Mic1TypeName.Name = "Mic1TypeName"; this.Mic1TypeName.Size = new System.Drawing.Size(75, 16); this.Mic1TypeName.TabIndex = 13; this.Mic1TypeName.Text = "マイク種別";
 //
 // Mic1Type
 //
 this.Mic1Type.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic1Type.AutoSize = true; this.Mic1Type.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold); this.Mic1Type.Location = new System.Drawing.Point(120, 7); this.Mic1Type.Name = "Mic1Type"; this.Mic1Type.Size = new System.Drawing.Size(14, 16); this.Mic1Type.TabIndex = 14; this.Mic1Type.Text = " ";
 //
 // Mic1BatteryName
 //
 this.Mic1BatteryName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic1BatteryName.AutoSize = true; this.Mic1BatteryName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic1BatteryName.Location = new System.Drawing.Point(3, 165); this.Mic1BatteryName.Name = "Mic1BatteryName"; this.Mic1BatteryName.Size = new System.Drawing.Size(72, 16); this.Mic1BatteryName.TabIndex = 3; this.Mic1BatteryName.Text = "電池残量";
 //
 // label2
 //
 this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.label2.AutoSize = true; this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.label2.Location = new System.Drawing.Point(3, 131); this.label2.Name = "label2"; this.label2.Size = new System.Drawing.Size(83, 16); this.label2.TabIndex = 11; this.label2.Text = "サブグループ";
 //
 // mic1SubGrp
 //
 this.mic1SubGrp.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.mic1SubGrp.AutoSize = true; this.mic1SubGrp.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.mic1SubGrp.Location = new System.Drawing.Point(120, 131); this.mic1SubGrp.Name = "mic1SubGrp"; this.mic1SubGrp.Size = new System.Drawing.Size(14, 16); this.mic1SubGrp.TabIndex = 12; this.mic1SubGrp.Text = " ";
 //
 // Mic1Battery
 //
 this.Mic1Battery.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic1Battery.Image = ((System.Drawing.Image)(resources.GetObject("Mic1Battery.Image"))); this.Mic1Battery.Location = new System.Drawing.Point(120, 159); this.Mic1Battery.Name = "Mic1Battery"; this.Mic1Battery.Size = new System.Drawing.Size(72, 29); this.Mic1Battery.TabIndex = 8; this.Mic1Battery.TabStop = false;
 //
 // Antenna1Name
 //
 this.Antenna1Name.AutoSize = true; this.Antenna1Name.Location = new System.Drawing.Point(168, 12); this.Antenna1Name.Name = "Antenna1Name"; this.Antenna1Name.Size = new System.Drawing.Size(42, 12); this.Antenna1Name.TabIndex = 8; this.Antenna1Name.Text = "アンテナ\r\n";
 //
 // tableLayoutPanel1
 //
 this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single; this.tableLayoutPanel1.ColumnCount = 1; this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F)); this.tableLayoutPanel1.Location = new System.Drawing.Point(184, 98); this.tableLayoutPanel1.Name = "tableLayoutPanel1"; this.tableLayoutPanel1.RowCount = 4; this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F)); this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F)); this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F)); this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F)); this.tableLayoutPanel1.Size = new System.Drawing.Size(44, 107); this.tableLayoutPanel1.TabIndex = 10;
 //
 // TunerStatusMenuStrip
 //
 this.TunerStatusMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.File_ToolStripMenuItem1, this.TunerStatus_ToolStripMenuItem1, this.Help_ToolStripMenuItem2}); this.TunerStatusMenuStrip.Location = new System.Drawing.Point(0, 0); this.TunerStatusMenuStrip.Name = "TunerStatusMenuStrip"; this.TunerStatusMenuStrip.Size = new System.Drawing.Size(1000, 26); this.TunerStatusMenuStrip.TabIndex = 1; this.TunerStatusMenuStrip.Text = "menuStrip1";
 //
 // File_ToolStripMenuItem1
 //
 this.File_ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Exit_ToolStripMenuItem}); this.File_ToolStripMenuItem1.Name = "File_ToolStripMenuItem1"; this.File_ToolStripMenuItem1.Size = new System.Drawing.Size(68, 22); this.File_ToolStripMenuItem1.Text = "ファイル";
 //
 // Exit_ToolStripMenuItem
 //
 this.Exit_ToolStripMenuItem.Name = "Exit_ToolStripMenuItem"; this.Exit_ToolStripMenuItem.Size = new System.Drawing.Size(100, 22); this.Exit_ToolStripMenuItem.Text = "終了"; this.Exit_ToolStripMenuItem.Click += new System.EventHandler(this.Exit_ToolStripMenuItem_Click);
 //
 // TunerStatus_ToolStripMenuItem1
 //
 this.TunerStatus_ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.TunerVersion_ToolStripMenuItem, this.OpenErrorLog_ToolStripMenuItem, this.toolStripSeparator1, this.ShowLogToolStripMenuItem}); this.TunerStatus_ToolStripMenuItem1.Name = "TunerStatus_ToolStripMenuItem1"; this.TunerStatus_ToolStripMenuItem1.Size = new System.Drawing.Size(104, 22); this.TunerStatus_ToolStripMenuItem1.Text = "チューナー情報";
 //
 // TunerVersion_ToolStripMenuItem
 //
 this.TunerVersion_ToolStripMenuItem.Enabled = false; this.TunerVersion_ToolStripMenuItem.Name = "TunerVersion_ToolStripMenuItem"; this.TunerVersion_ToolStripMenuItem.Size = new System.Drawing.Size(160, 22); this.TunerVersion_ToolStripMenuItem.Text = "バージョン情報"; this.TunerVersion_ToolStripMenuItem.Click += new System.EventHandler(this.TunerVersion_ToolStripMenuItem_Click);
 //
 // OpenErrorLog_ToolStripMenuItem
 //
 this.OpenErrorLog_ToolStripMenuItem.Enabled = false; this.OpenErrorLog_ToolStripMenuItem.Name = "OpenErrorLog_ToolStripMenuItem"; this.OpenErrorLog_ToolStripMenuItem.Size = new System.Drawing.Size(160, 22); this.OpenErrorLog_ToolStripMenuItem.Text = "エラーログ"; this.OpenErrorLog_ToolStripMenuItem.Click += new System.EventHandler(this.OpenErrorLog_ToolStripMenuItem_Click);
 //
 // toolStripSeparator1
 //
 this.toolStripSeparator1.Name = "toolStripSeparator1"; this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
 //
 // ShowLogToolStripMenuItem
 //
 this.ShowLogToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.OpenSpectrumScanLog_ToolStripMenuItem, this.OpenWalkTestLog_ToolStripMenuItem, this.OpenErrorLogLogs_ToolStripMenuItem}); this.ShowLogToolStripMenuItem.Name = "ShowLogToolStripMenuItem"; this.ShowLogToolStripMenuItem.Size = new System.Drawing.Size(160, 22); this.ShowLogToolStripMenuItem.Text = "ログ表示機能";
 //
 // OpenSpectrumScanLog_ToolStripMenuItem
 //
 this.OpenSpectrumScanLog_ToolStripMenuItem.Name = "OpenSpectrumScanLog_ToolStripMenuItem"; this.OpenSpectrumScanLog_ToolStripMenuItem.Size = new System.Drawing.Size(268, 22); this.OpenSpectrumScanLog_ToolStripMenuItem.Text = "スペクトラムスキャン（ログ表示）"; this.OpenSpectrumScanLog_ToolStripMenuItem.Click += new System.EventHandler(this.OpenSpectrumScanLog_ToolStripMenuItem_Click);
 //
 // OpenWalkTestLog_ToolStripMenuItem
 //
 this.OpenWalkTestLog_ToolStripMenuItem.Name = "OpenWalkTestLog_ToolStripMenuItem"; this.OpenWalkTestLog_ToolStripMenuItem.Size = new System.Drawing.Size(268, 22); this.OpenWalkTestLog_ToolStripMenuItem.Text = "ウォークテスト（ログ表示）"; this.OpenWalkTestLog_ToolStripMenuItem.Click += new System.EventHandler(this.OpenWalkTestLog_ToolStripMenuItem_Click);
 //
 // OpenErrorLogLogs_ToolStripMenuItem
 //
 this.OpenErrorLogLogs_ToolStripMenuItem.Name = "OpenErrorLogLogs_ToolStripMenuItem"; this.OpenErrorLogLogs_ToolStripMenuItem.Size = new System.Drawing.Size(268, 22); this.OpenErrorLogLogs_ToolStripMenuItem.Text = "エラーログ（ログ表示）"; this.OpenErrorLogLogs_ToolStripMenuItem.Click += new System.EventHandler(this.OpenErrorLogLogs_ToolStripMenuItem_Click);
 //
 // Help_ToolStripMenuItem2
 //
 this.Help_ToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.AplVersion_ToolStripMenuItem1}); this.Help_ToolStripMenuItem2.Name = "Help_ToolStripMenuItem2"; this.Help_ToolStripMenuItem2.Size = new System.Drawing.Size(56, 22); this.Help_ToolStripMenuItem2.Text = "ヘルプ";
 //
 // AplVersion_ToolStripMenuItem1
 //
 this.AplVersion_ToolStripMenuItem1.Name = "AplVersion_ToolStripMenuItem1"; this.AplVersion_ToolStripMenuItem1.Size = new System.Drawing.Size(249, 22); this.AplVersion_ToolStripMenuItem1.Text = "WT-ZS1000Dのバージョン情報"; this.AplVersion_ToolStripMenuItem1.Click += new System.EventHandler(this.AplVersion_ToolStripMenuItem1_Click);
 //
 // ファイルToolStripMenuItem
 //
 this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem"; this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(68, 22); this.ファイルToolStripMenuItem.Text = "ファイル";
 //
 // ヘルプToolStripMenuItem
 //
 this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem"; this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(56, 22); this.ヘルプToolStripMenuItem.Text = "ヘルプ";
 //
 // ConnectButton
 //
 this.ConnectButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.ConnectButton.Location = new System.Drawing.Point(76, 43); this.ConnectButton.Name = "ConnectButton"; this.ConnectButton.Size = new System.Drawing.Size(115, 56); this.ConnectButton.TabIndex = 0; this.ConnectButton.Text = "接続"; this.ConnectButton.UseVisualStyleBackColor = true; this.ConnectButton.Click += new System.EventHandler(this.Connect_Click);
 //
 // OpenChannelScan
 //
 this.OpenChannelScan.Enabled = false; this.OpenChannelScan.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.OpenChannelScan.Location = new System.Drawing.Point(833, 29); this.OpenChannelScan.Name = "OpenChannelScan"; this.OpenChannelScan.Size = new System.Drawing.Size(155, 41); this.OpenChannelScan.TabIndex = 2; this.OpenChannelScan.Text = "チャンネルサーチ"; this.OpenChannelScan.UseVisualStyleBackColor = true; this.OpenChannelScan.Click += new System.EventHandler(this.OpenChannelScan_Click);
 //
 // OpenSpectrumScan
 //
 this.OpenSpectrumScan.Enabled = false; this.OpenSpectrumScan.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.OpenSpectrumScan.Location = new System.Drawing.Point(833, 76); this.OpenSpectrumScan.Name = "OpenSpectrumScan"; this.OpenSpectrumScan.Size = new System.Drawing.Size(155, 41); this.OpenSpectrumScan.TabIndex = 3; this.OpenSpectrumScan.Text = "スペクトラムスキャン"; this.OpenSpectrumScan.UseVisualStyleBackColor = true; this.OpenSpectrumScan.Click += new System.EventHandler(this.OpenSpectrumScan_Click);
 //
 // TunerUnit2
 //
 this.TunerUnit2.Controls.Add(this.TunerUnit2AntennaPanel); this.TunerUnit2.Controls.Add(this.TunerUnit2StatusPanel); this.TunerUnit2.Controls.Add(this.TunerUnit2Alpha); this.TunerUnit2.Controls.Add(this.TunerUnit2Beta); this.TunerUnit2.Controls.Add(this.OpenTunerUnit2WalkTest); this.TunerUnit2.Controls.Add(this.Microphone2); this.TunerUnit2.Controls.Add(this.TunerUnit2AntennaName); this.TunerUnit2.Controls.Add(this.tableLayoutPanel2); this.TunerUnit2.Enabled = false; this.TunerUnit2.Location = new System.Drawing.Point(253, 131); this.TunerUnit2.Name = "TunerUnit2"; this.TunerUnit2.Size = new System.Drawing.Size(240, 481); this.TunerUnit2.TabIndex = 4; this.TunerUnit2.TabStop = false; this.TunerUnit2.Text = "ユニット2";
 //
 // TunerUnit2StatusPanel
 //
 this.TunerUnit2StatusPanel.ColumnCount = 2; this.TunerUnit2StatusPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 113F)); this.TunerUnit2StatusPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F)); this.TunerUnit2StatusPanel.Controls.Add(this.TunerUnit2Frequency, 0, 0); this.TunerUnit2StatusPanel.Controls.Add(this.TunerUnit2GroupName, 0, 1); this.TunerUnit2StatusPanel.Controls.Add(this.TunerUnit2Group, 1, 1); this.TunerUnit2StatusPanel.Controls.Add(this.TunerUnit2ChannelName, 0, 2); this.TunerUnit2StatusPanel.Controls.Add(this.TunerUnit2Channel, 1, 2); this.TunerUnit2StatusPanel.Controls.Add(this.TunerUnit2SecurityName, 0, 4); this.TunerUnit2StatusPanel.Controls.Add(this.TunerUnit2EasySecurityName, 0, 3); this.TunerUnit2StatusPanel.Controls.Add(this.TunerUnit2EasySecurity, 1, 3); this.TunerUnit2StatusPanel.Controls.Add(this.TunerUnit2Security, 1, 4); this.TunerUnit2StatusPanel.Location = new System.Drawing.Point(7, 27); this.TunerUnit2StatusPanel.Name = "TunerUnit2StatusPanel"; this.TunerUnit2StatusPanel.RowCount = 5; this.TunerUnit2StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit2StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit2StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit2StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit2StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit2StatusPanel.Size = new System.Drawing.Size(158, 183); this.TunerUnit2StatusPanel.TabIndex = 8;
 //
 // TunerUnit2Frequency
 //
 this.TunerUnit2Frequency.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit2Frequency.AutoSize = true; this.TunerUnit2Frequency.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit2Frequency.Location = new System.Drawing.Point(3, 9); this.TunerUnit2Frequency.Name = "TunerUnit2Frequency"; this.TunerUnit2Frequency.Size = new System.Drawing.Size(98, 16); this.TunerUnit2Frequency.TabIndex = 0; this.TunerUnit2Frequency.Text = "000.000MHz";
 //
 // TunerUnit2GroupName
 //
 this.TunerUnit2GroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit2GroupName.AutoSize = true; this.TunerUnit2GroupName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit2GroupName.Location = new System.Drawing.Point(3, 44); this.TunerUnit2GroupName.Name = "TunerUnit2GroupName"; this.TunerUnit2GroupName.Size = new System.Drawing.Size(58, 16); this.TunerUnit2GroupName.TabIndex = 1; this.TunerUnit2GroupName.Text = "グループ";
 //
 // TunerUnit2Group
 //
 this.TunerUnit2Group.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit2Group.AutoSize = true; this.TunerUnit2Group.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit2Group.Location = new System.Drawing.Point(116, 44); this.TunerUnit2Group.Name = "TunerUnit2Group"; this.TunerUnit2Group.Size = new System.Drawing.Size(14, 16); this.TunerUnit2Group.TabIndex = 2; this.TunerUnit2Group.Text = " ";
 //
 // TunerUnit2ChannelName
 //
 this.TunerUnit2ChannelName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit2ChannelName.AutoSize = true; this.TunerUnit2ChannelName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit2ChannelName.Location = new System.Drawing.Point(3, 79); this.TunerUnit2ChannelName.Name = "TunerUnit2ChannelName"; this.TunerUnit2ChannelName.Size = new System.Drawing.Size(70, 16); this.TunerUnit2ChannelName.TabIndex = 3; this.TunerUnit2ChannelName.Text = "チャンネル";
 //
 // TunerUnit2Channel
 //
 this.TunerUnit2Channel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit2Channel.AutoSize = true; this.TunerUnit2Channel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit2Channel.Location = new System.Drawing.Point(116, 79); this.TunerUnit2Channel.Name = "TunerUnit2Channel"; this.TunerUnit2Channel.Size = new System.Drawing.Size(14, 16); this.TunerUnit2Channel.TabIndex = 4; this.TunerUnit2Channel.Text = " ";
 //
 // TunerUnit2SecurityName
 //
 this.TunerUnit2SecurityName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit2SecurityName.AutoSize = true; this.TunerUnit2SecurityName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit2SecurityName.Location = new System.Drawing.Point(3, 153); this.TunerUnit2SecurityName.Name = "TunerUnit2SecurityName"; this.TunerUnit2SecurityName.Size = new System.Drawing.Size(75, 16); this.TunerUnit2SecurityName.TabIndex = 7; this.TunerUnit2SecurityName.Text = "セキュリティ";
 //
 // TunerUnit2EasySecurityName
 //
 this.TunerUnit2EasySecurityName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit2EasySecurityName.AutoSize = true; this.TunerUnit2EasySecurityName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit2EasySecurityName.Location = new System.Drawing.Point(3, 114); this.TunerUnit2EasySecurityName.Name = "TunerUnit2EasySecurityName"; this.TunerUnit2EasySecurityName.Size = new System.Drawing.Size(83, 16); this.TunerUnit2EasySecurityName.TabIndex = 5; this.TunerUnit2EasySecurityName.Text = "サブグループ";
 //
 // TunerUnit2EasySecurity
 //
 this.TunerUnit2EasySecurity.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit2EasySecurity.AutoSize = true; this.TunerUnit2EasySecurity.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit2EasySecurity.Location = new System.Drawing.Point(116, 114); this.TunerUnit2EasySecurity.Name = "TunerUnit2EasySecurity"; this.TunerUnit2EasySecurity.Size = new System.Drawing.Size(20, 16); this.TunerUnit2EasySecurity.TabIndex = 6; this.TunerUnit2EasySecurity.Text = "  ";
 //
 // TunerUnit2Security
 //
 this.TunerUnit2Security.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit2Security.Image = global::PW11G.Properties.Resources.Off; this.TunerUnit2Security.Location = new System.Drawing.Point(116, 144); this.TunerUnit2Security.Name = "TunerUnit2Security"; this.TunerUnit2Security.Size = new System.Drawing.Size(33, 34); this.TunerUnit2Security.TabIndex = 8; this.TunerUnit2Security.TabStop = false;
 //
 // OpenTunerUnit2WalkTest
 //
 this.OpenTunerUnit2WalkTest.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.OpenTunerUnit2WalkTest.Location = new System.Drawing.Point(6, 435); this.OpenTunerUnit2WalkTest.Name = "OpenTunerUnit2WalkTest"; this.OpenTunerUnit2WalkTest.Size = new System.Drawing.Size(117, 38); this.OpenTunerUnit2WalkTest.TabIndex = 14; this.OpenTunerUnit2WalkTest.Text = "ウォークテスト"; this.OpenTunerUnit2WalkTest.UseVisualStyleBackColor = true; this.OpenTunerUnit2WalkTest.Click += new System.EventHandler(this.OpenTunerUnit2WalkTest_Click);
 //
 // Microphone2
 //
 this.Microphone2.Controls.Add(this.Mic2StatusPanel); this.Microphone2.Enabled = false; this.Microphone2.Location = new System.Drawing.Point(9, 213); this.Microphone2.Name = "Microphone2"; this.Microphone2.Size = new System.Drawing.Size(225, 216); this.Microphone2.TabIndex = 13; this.Microphone2.TabStop = false; this.Microphone2.Text = "マイク　ステータス";
 //
 // Mic2StatusPanel
 //
 this.Mic2StatusPanel.ColumnCount = 2; this.Mic2StatusPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.52113F)); this.Mic2StatusPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.47887F)); this.Mic2StatusPanel.Controls.Add(this.Mic2SoundQualityName, 0, 3); this.Mic2StatusPanel.Controls.Add(this.Mic2SignalPowerName, 0, 2); this.Mic2StatusPanel.Controls.Add(this.Mic2AttenateName, 0, 1); this.Mic2StatusPanel.Controls.Add(this.Mic2TypeName, 0, 0); this.Mic2StatusPanel.Controls.Add(this.Mic2SoundQuality, 1, 3); this.Mic2StatusPanel.Controls.Add(this.Mic2SignalPower, 1, 2); this.Mic2StatusPanel.Controls.Add(this.Mic2Attenate, 1, 1); this.Mic2StatusPanel.Controls.Add(this.Mic2Type, 1, 0); this.Mic2StatusPanel.Controls.Add(this.Mic2BatteryName, 0, 5); this.Mic2StatusPanel.Controls.Add(this.label1, 0, 4); this.Mic2StatusPanel.Controls.Add(this.mic2SubGrp, 1, 4); this.Mic2StatusPanel.Controls.Add(this.Mic2Battery, 1, 5); this.Mic2StatusPanel.Location = new System.Drawing.Point(6, 16); this.Mic2StatusPanel.Name = "Mic2StatusPanel"; this.Mic2StatusPanel.RowCount = 6; this.Mic2StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F)); this.Mic2StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F)); this.Mic2StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F)); this.Mic2StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F)); this.Mic2StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F)); this.Mic2StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F)); this.Mic2StatusPanel.Size = new System.Drawing.Size(213, 195); this.Mic2StatusPanel.TabIndex = 8;
 //
 // Mic2SoundQualityName
 //
 this.Mic2SoundQualityName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic2SoundQualityName.AutoSize = true; this.Mic2SoundQualityName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic2SoundQualityName.Location = new System.Drawing.Point(3, 105); this.Mic2SoundQualityName.Name = "Mic2SoundQualityName"; this.Mic2SoundQualityName.Size = new System.Drawing.Size(40, 16); this.Mic2SoundQualityName.TabIndex = 1; this.Mic2SoundQualityName.Text = "音質";
 //
 // Mic2SignalPowerName
 //
 this.Mic2SignalPowerName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic2SignalPowerName.AutoSize = true; this.Mic2SignalPowerName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic2SignalPowerName.Location = new System.Drawing.Point(3, 74); this.Mic2SignalPowerName.Name = "Mic2SignalPowerName"; this.Mic2SignalPowerName.Size = new System.Drawing.Size(78, 16); this.Mic2SignalPowerName.TabIndex = 6; this.Mic2SignalPowerName.Text = "送信パワー";
 //
 // Mic2AttenateName
 //
 this.Mic2AttenateName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic2AttenateName.AutoSize = true; this.Mic2AttenateName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic2AttenateName.Location = new System.Drawing.Point(3, 41); this.Mic2AttenateName.Name = "Mic2AttenateName"; this.Mic2AttenateName.Size = new System.Drawing.Size(75, 16); this.Mic2AttenateName.TabIndex = 0; this.Mic2AttenateName.Text = "マイク感度";
 //
 // Mic2TypeName
 //
 this.Mic2TypeName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic2TypeName.AutoSize = true; this.Mic2TypeName.Font = new System.Drawing.Font("MS UI Gothic", 12F); this.Mic2TypeName.Location = new System.Drawing.Point(3, 8); this.Mic2TypeName.Name = "Mic2TypeName"; this.Mic2TypeName.Size = new System.Drawing.Size(75, 16); this.Mic2TypeName.TabIndex = 14; this.Mic2TypeName.Text = "マイク種別";
 //
 // Mic2SoundQuality
 //
 this.Mic2SoundQuality.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic2SoundQuality.AutoSize = true; this.Mic2SoundQuality.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic2SoundQuality.Location = new System.Drawing.Point(117, 105); this.Mic2SoundQuality.Name = "Mic2SoundQuality"; this.Mic2SoundQuality.Size = new System.Drawing.Size(14, 16); this.Mic2SoundQuality.TabIndex = 2; this.Mic2SoundQuality.Text = " ";
 //
 // Mic2SignalPower
 //
 this.Mic2SignalPower.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic2SignalPower.AutoSize = true; this.Mic2SignalPower.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic2SignalPower.Location = new System.Drawing.Point(117, 74); this.Mic2SignalPower.Name = "Mic2SignalPower"; this.Mic2SignalPower.Size = new System.Drawing.Size(14, 16); this.Mic2SignalPower.TabIndex = 7; this.Mic2SignalPower.Text = " ";
 //
 // Mic2Attenate
 //
 this.Mic2Attenate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic2Attenate.AutoSize = true; this.Mic2Attenate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic2Attenate.Location = new System.Drawing.Point(117, 41); this.Mic2Attenate.Name = "Mic2Attenate"; this.Mic2Attenate.Size = new System.Drawing.Size(14, 16); this.Mic2Attenate.TabIndex = 9; this.Mic2Attenate.Text = " ";
 //
 // Mic2Type
 //
 this.Mic2Type.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic2Type.AutoSize = true; this.Mic2Type.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold); this.Mic2Type.Location = new System.Drawing.Point(117, 8); this.Mic2Type.Name = "Mic2Type"; this.Mic2Type.Size = new System.Drawing.Size(14, 16); this.Mic2Type.TabIndex = 15; this.Mic2Type.Text = " ";
 //
 // Mic2BatteryName
 //
 this.Mic2BatteryName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic2BatteryName.AutoSize = true; this.Mic2BatteryName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic2BatteryName.Location = new System.Drawing.Point(3, 168); this.Mic2BatteryName.Name = "Mic2BatteryName"; this.Mic2BatteryName.Size = new System.Drawing.Size(72, 16); this.Mic2BatteryName.TabIndex = 3; this.Mic2BatteryName.Text = "電池残量";
 //
 // label1
 //
 this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.label1.AutoSize = true; this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.label1.Location = new System.Drawing.Point(3, 135); this.label1.Name = "label1"; this.label1.Size = new System.Drawing.Size(83, 16); this.label1.TabIndex = 12; this.label1.Text = "サブグループ";
 //
 // mic2SubGrp
 //
 this.mic2SubGrp.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.mic2SubGrp.AutoSize = true; this.mic2SubGrp.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.mic2SubGrp.Location = new System.Drawing.Point(117, 135); this.mic2SubGrp.Name = "mic2SubGrp"; this.mic2SubGrp.Size = new System.Drawing.Size(14, 16); this.mic2SubGrp.TabIndex = 13; this.mic2SubGrp.Text = " ";
 //
 // Mic2Battery
 //
 this.Mic2Battery.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic2Battery.Image = ((System.Drawing.Image)(resources.GetObject("Mic2Battery.Image"))); this.Mic2Battery.Location = new System.Drawing.Point(117, 162); this.Mic2Battery.Name = "Mic2Battery"; this.Mic2Battery.Size = new System.Drawing.Size(76, 28); this.Mic2Battery.TabIndex = 8; this.Mic2Battery.TabStop = false;
 //
 // TunerUnit2AntennaName
 //
 this.TunerUnit2AntennaName.AutoSize = true; this.TunerUnit2AntennaName.Location = new System.Drawing.Point(177, 12); this.TunerUnit2AntennaName.Name = "TunerUnit2AntennaName"; this.TunerUnit2AntennaName.Size = new System.Drawing.Size(42, 12); this.TunerUnit2AntennaName.TabIndex = 8; this.TunerUnit2AntennaName.Text = "アンテナ\r\n";
 //
 // TunerUnit3
 //
 this.TunerUnit3.Controls.Add(this.TunerUnit3AntennaPanel); this.TunerUnit3.Controls.Add(this.TunerUnit3Alpha); this.TunerUnit3.Controls.Add(this.TunerUnit3Beta); this.TunerUnit3.Controls.Add(this.TunerUnit3StatusPanel); this.TunerUnit3.Controls.Add(this.OpenTunerUnit3WalkTest); this.TunerUnit3.Controls.Add(this.Microphone3); this.TunerUnit3.Controls.Add(this.TunerUnit3AntennaName); this.TunerUnit3.Controls.Add(this.tableLayoutPanel3); this.TunerUnit3.Enabled = false; this.TunerUnit3.Location = new System.Drawing.Point(499, 131); this.TunerUnit3.Name = "TunerUnit3"; this.TunerUnit3.Size = new System.Drawing.Size(245, 481); this.TunerUnit3.TabIndex = 5; this.TunerUnit3.TabStop = false; this.TunerUnit3.Text = "ユニット3";
 //
 // TunerUnit3StatusPanel
 //
 this.TunerUnit3StatusPanel.ColumnCount = 2; this.TunerUnit3StatusPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 111F)); this.TunerUnit3StatusPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F)); this.TunerUnit3StatusPanel.Controls.Add(this.TunerUnit3Frequency, 0, 0); this.TunerUnit3StatusPanel.Controls.Add(this.TunerUnit3GroupName, 0, 1); this.TunerUnit3StatusPanel.Controls.Add(this.TunerUnit3Group, 1, 1); this.TunerUnit3StatusPanel.Controls.Add(this.TunerUnit3ChannelName, 0, 2); this.TunerUnit3StatusPanel.Controls.Add(this.TunerUnit3Channel, 1, 2); this.TunerUnit3StatusPanel.Controls.Add(this.TunerUnit3SecurityName, 0, 4); this.TunerUnit3StatusPanel.Controls.Add(this.TunerUnit3EasySecurityName, 0, 3); this.TunerUnit3StatusPanel.Controls.Add(this.TunerUnit3EasySecurity, 1, 3); this.TunerUnit3StatusPanel.Controls.Add(this.TunerUnit3Security, 1, 4); this.TunerUnit3StatusPanel.Location = new System.Drawing.Point(9, 27); this.TunerUnit3StatusPanel.Name = "TunerUnit3StatusPanel"; this.TunerUnit3StatusPanel.RowCount = 5; this.TunerUnit3StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit3StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit3StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit3StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit3StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit3StatusPanel.Size = new System.Drawing.Size(158, 183); this.TunerUnit3StatusPanel.TabIndex = 8;
 //
 // TunerUnit3Frequency
 //
 this.TunerUnit3Frequency.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit3Frequency.AutoSize = true; this.TunerUnit3Frequency.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit3Frequency.Location = new System.Drawing.Point(3, 9); this.TunerUnit3Frequency.Name = "TunerUnit3Frequency"; this.TunerUnit3Frequency.Size = new System.Drawing.Size(98, 16); this.TunerUnit3Frequency.TabIndex = 0; this.TunerUnit3Frequency.Text = "000.000MHz";
 //
 // TunerUnit3GroupName
 //
 this.TunerUnit3GroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit3GroupName.AutoSize = true; this.TunerUnit3GroupName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit3GroupName.Location = new System.Drawing.Point(3, 44); this.TunerUnit3GroupName.Name = "TunerUnit3GroupName"; this.TunerUnit3GroupName.Size = new System.Drawing.Size(58, 16); this.TunerUnit3GroupName.TabIndex = 1; this.TunerUnit3GroupName.Text = "グループ";
 //
 // TunerUnit3Group
 //
 this.TunerUnit3Group.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit3Group.AutoSize = true; this.TunerUnit3Group.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit3Group.Location = new System.Drawing.Point(114, 44); this.TunerUnit3Group.Name = "TunerUnit3Group"; this.TunerUnit3Group.Size = new System.Drawing.Size(14, 16); this.TunerUnit3Group.TabIndex = 2; this.TunerUnit3Group.Text = " ";
 //
 // TunerUnit3ChannelName
 //
 this.TunerUnit3ChannelName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit3ChannelName.AutoSize = true; this.TunerUnit3ChannelName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit3ChannelName.Location = new System.Drawing.Point(3, 79); this.TunerUnit3ChannelName.Name = "TunerUnit3ChannelName"; this.TunerUnit3ChannelName.Size = new System.Drawing.Size(70, 16); this.TunerUnit3ChannelName.TabIndex = 3; this.TunerUnit3ChannelName.Text = "チャンネル";
 //
 // TunerUnit3Channel
 //
 this.TunerUnit3Channel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit3Channel.AutoSize = true; this.TunerUnit3Channel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit3Channel.Location = new System.Drawing.Point(114, 79); this.TunerUnit3Channel.Name = "TunerUnit3Channel"; this.TunerUnit3Channel.Size = new System.Drawing.Size(14, 16); this.TunerUnit3Channel.TabIndex = 4; this.TunerUnit3Channel.Text = " ";
 //
 // TunerUnit3SecurityName
 //
 this.TunerUnit3SecurityName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit3SecurityName.AutoSize = true; this.TunerUnit3SecurityName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit3SecurityName.Location = new System.Drawing.Point(3, 153); this.TunerUnit3SecurityName.Name = "TunerUnit3SecurityName"; this.TunerUnit3SecurityName.Size = new System.Drawing.Size(75, 16); this.TunerUnit3SecurityName.TabIndex = 7; this.TunerUnit3SecurityName.Text = "セキュリティ";
 //
 // TunerUnit3EasySecurityName
 //
 this.TunerUnit3EasySecurityName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit3EasySecurityName.AutoSize = true; this.TunerUnit3EasySecurityName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit3EasySecurityName.Location = new System.Drawing.Point(3, 114); this.TunerUnit3EasySecurityName.Name = "TunerUnit3EasySecurityName"; this.TunerUnit3EasySecurityName.Size = new System.Drawing.Size(83, 16); this.TunerUnit3EasySecurityName.TabIndex = 5; this.TunerUnit3EasySecurityName.Text = "サブグループ";
 //
 // TunerUnit3EasySecurity
 //
 this.TunerUnit3EasySecurity.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit3EasySecurity.AutoSize = true; this.TunerUnit3EasySecurity.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit3EasySecurity.Location = new System.Drawing.Point(114, 114); this.TunerUnit3EasySecurity.Name = "TunerUnit3EasySecurity"; this.TunerUnit3EasySecurity.Size = new System.Drawing.Size(20, 16); this.TunerUnit3EasySecurity.TabIndex = 6; this.TunerUnit3EasySecurity.Text = "  ";
 //
 // TunerUnit3Security
 //
 this.TunerUnit3Security.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit3Security.Image = global::PW11G.Properties.Resources.Off; this.TunerUnit3Security.Location = new System.Drawing.Point(114, 144); this.TunerUnit3Security.Name = "TunerUnit3Security"; this.TunerUnit3Security.Size = new System.Drawing.Size(36, 34); this.TunerUnit3Security.TabIndex = 8; this.TunerUnit3Security.TabStop = false;
 //
 // OpenTunerUnit3WalkTest
 //
 this.OpenTunerUnit3WalkTest.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.OpenTunerUnit3WalkTest.Location = new System.Drawing.Point(6, 435); this.OpenTunerUnit3WalkTest.Name = "OpenTunerUnit3WalkTest"; this.OpenTunerUnit3WalkTest.Size = new System.Drawing.Size(117, 38); this.OpenTunerUnit3WalkTest.TabIndex = 14; this.OpenTunerUnit3WalkTest.Text = "ウォークテスト"; this.OpenTunerUnit3WalkTest.UseVisualStyleBackColor = true; this.OpenTunerUnit3WalkTest.Click += new System.EventHandler(this.OpenTunerUnit3WalkTest_Click);
 //
 // Microphone3
 //
 this.Microphone3.Controls.Add(this.Mic3StatusPanel); this.Microphone3.Enabled = false; this.Microphone3.Location = new System.Drawing.Point(9, 213); this.Microphone3.Name = "Microphone3"; this.Microphone3.Size = new System.Drawing.Size(230, 216); this.Microphone3.TabIndex = 13; this.Microphone3.TabStop = false; this.Microphone3.Text = "マイク　ステータス";
 //
 // Mic3StatusPanel
 //
 this.Mic3StatusPanel.ColumnCount = 2; this.Mic3StatusPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.52113F)); this.Mic3StatusPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.47887F)); this.Mic3StatusPanel.Controls.Add(this.Mic3SoundQualityName, 0, 3); this.Mic3StatusPanel.Controls.Add(this.Mic3SignalPowerName, 0, 2); this.Mic3StatusPanel.Controls.Add(this.Mic3AttenateName, 0, 1); this.Mic3StatusPanel.Controls.Add(this.Mic3SoundQuality, 1, 3); this.Mic3StatusPanel.Controls.Add(this.Mic3SignalPower, 1, 2); this.Mic3StatusPanel.Controls.Add(this.Mic3TypeName, 0, 0); this.Mic3StatusPanel.Controls.Add(this.Mic3Attenate, 1, 1); this.Mic3StatusPanel.Controls.Add(this.Mic3Type, 1, 0); this.Mic3StatusPanel.Controls.Add(this.Mic3BattaryName, 0, 5); this.Mic3StatusPanel.Controls.Add(this.label3, 0, 4); this.Mic3StatusPanel.Controls.Add(this.mic3SubGrp, 1, 4); this.Mic3StatusPanel.Controls.Add(this.Mic3Battery, 1, 5); this.Mic3StatusPanel.Location = new System.Drawing.Point(6, 16); this.Mic3StatusPanel.Name = "Mic3StatusPanel"; this.Mic3StatusPanel.RowCount = 6; this.Mic3StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F)); this.Mic3StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F)); this.Mic3StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F)); this.Mic3StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F)); this.Mic3StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F)); this.Mic3StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F)); this.Mic3StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F)); this.Mic3StatusPanel.Size = new System.Drawing.Size(213, 195); this.Mic3StatusPanel.TabIndex = 8;
 //
 // Mic3SoundQualityName
 //
 this.Mic3SoundQualityName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic3SoundQualityName.AutoSize = true; this.Mic3SoundQualityName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic3SoundQualityName.Location = new System.Drawing.Point(3, 105); this.Mic3SoundQualityName.Name = "Mic3SoundQualityName"; this.Mic3SoundQualityName.Size = new System.Drawing.Size(40, 16); this.Mic3SoundQualityName.TabIndex = 1; this.Mic3SoundQualityName.Text = "音質";
 //
 // Mic3SignalPowerName
 //
 this.Mic3SignalPowerName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic3SignalPowerName.AutoSize = true; this.Mic3SignalPowerName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic3SignalPowerName.Location = new System.Drawing.Point(3, 73); this.Mic3SignalPowerName.Name = "Mic3SignalPowerName"; this.Mic3SignalPowerName.Size = new System.Drawing.Size(78, 16); this.Mic3SignalPowerName.TabIndex = 7; this.Mic3SignalPowerName.Text = "送信パワー";
 //
 // Mic3AttenateName
 //
 this.Mic3AttenateName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic3AttenateName.AutoSize = true; this.Mic3AttenateName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic3AttenateName.Location = new System.Drawing.Point(3, 41); this.Mic3AttenateName.Name = "Mic3AttenateName"; this.Mic3AttenateName.Size = new System.Drawing.Size(75, 16); this.Mic3AttenateName.TabIndex = 0; this.Mic3AttenateName.Text = "マイク感度";
 //
 // Mic3SoundQuality
 //
 this.Mic3SoundQuality.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic3SoundQuality.AutoSize = true; this.Mic3SoundQuality.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic3SoundQuality.Location = new System.Drawing.Point(117, 105); this.Mic3SoundQuality.Name = "Mic3SoundQuality"; this.Mic3SoundQuality.Size = new System.Drawing.Size(14, 16); this.Mic3SoundQuality.TabIndex = 2; this.Mic3SoundQuality.Text = " ";
 //
 // Mic3SignalPower
 //
 this.Mic3SignalPower.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic3SignalPower.AutoSize = true; this.Mic3SignalPower.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic3SignalPower.Location = new System.Drawing.Point(117, 73); this.Mic3SignalPower.Name = "Mic3SignalPower"; this.Mic3SignalPower.Size = new System.Drawing.Size(14, 16); this.Mic3SignalPower.TabIndex = 8; this.Mic3SignalPower.Text = " ";
 //
 // Mic3TypeName
 //
 this.Mic3TypeName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic3TypeName.AutoSize = true; this.Mic3TypeName.Font = new System.Drawing.Font("MS UI Gothic", 12F); this.Mic3TypeName.Location = new System.Drawing.Point(3, 8); this.Mic3TypeName.Name = "Mic3TypeName"; this.Mic3TypeName.Size = new System.Drawing.Size(75, 16); this.Mic3TypeName.TabIndex = 14; this.Mic3TypeName.Text = "マイク種別";
 //
 // Mic3Attenate
 //
 this.Mic3Attenate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic3Attenate.AutoSize = true; this.Mic3Attenate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic3Attenate.Location = new System.Drawing.Point(117, 41); this.Mic3Attenate.Name = "Mic3Attenate"; this.Mic3Attenate.Size = new System.Drawing.Size(14, 16); this.Mic3Attenate.TabIndex = 10; this.Mic3Attenate.Text = " ";
 //
 // Mic3Type
 //
 this.Mic3Type.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic3Type.AutoSize = true; this.Mic3Type.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold); this.Mic3Type.Location = new System.Drawing.Point(117, 8); this.Mic3Type.Name = "Mic3Type"; this.Mic3Type.Size = new System.Drawing.Size(14, 16); this.Mic3Type.TabIndex = 15; this.Mic3Type.Text = " ";
 //
 // Mic3BattaryName
 //
 this.Mic3BattaryName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic3BattaryName.AutoSize = true; this.Mic3BattaryName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic3BattaryName.Location = new System.Drawing.Point(3, 169); this.Mic3BattaryName.Name = "Mic3BattaryName"; this.Mic3BattaryName.Size = new System.Drawing.Size(72, 16); this.Mic3BattaryName.TabIndex = 3; this.Mic3BattaryName.Text = "電池残量";
 //
 // label3
 //
 this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.label3.AutoSize = true; this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.label3.Location = new System.Drawing.Point(3, 136); this.label3.Name = "label3"; this.label3.Size = new System.Drawing.Size(83, 16); this.label3.TabIndex = 12; this.label3.Text = "サブグループ";
 //
 // mic3SubGrp
 //
 this.mic3SubGrp.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.mic3SubGrp.AutoSize = true; this.mic3SubGrp.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.mic3SubGrp.Location = new System.Drawing.Point(117, 136); this.mic3SubGrp.Name = "mic3SubGrp"; this.mic3SubGrp.Size = new System.Drawing.Size(14, 16); this.mic3SubGrp.TabIndex = 13; this.mic3SubGrp.Text = " ";
 //
 // Mic3Battery
 //
 this.Mic3Battery.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic3Battery.Image = ((System.Drawing.Image)(resources.GetObject("Mic3Battery.Image"))); this.Mic3Battery.Location = new System.Drawing.Point(117, 162); this.Mic3Battery.Name = "Mic3Battery"; this.Mic3Battery.Size = new System.Drawing.Size(72, 30); this.Mic3Battery.TabIndex = 9; this.Mic3Battery.TabStop = false;
 //
 // TunerUnit3AntennaName
 //
 this.TunerUnit3AntennaName.AutoSize = true; this.TunerUnit3AntennaName.Location = new System.Drawing.Point(168, 12); this.TunerUnit3AntennaName.Name = "TunerUnit3AntennaName"; this.TunerUnit3AntennaName.Size = new System.Drawing.Size(42, 12); this.TunerUnit3AntennaName.TabIndex = 8; this.TunerUnit3AntennaName.Text = "アンテナ\r\n";
 //
 // TunerUnit4
 //
 this.TunerUnit4.Controls.Add(this.TunerUnit4AntennaPanel); this.TunerUnit4.Controls.Add(this.TunerUnit4StatusPanel); this.TunerUnit4.Controls.Add(this.TunerUnit4Alpha); this.TunerUnit4.Controls.Add(this.TunerUnit4Beta); this.TunerUnit4.Controls.Add(this.OpenTunerUnit4WalkTest); this.TunerUnit4.Controls.Add(this.Microphone4); this.TunerUnit4.Controls.Add(this.TunerUnit4AntennaName); this.TunerUnit4.Controls.Add(this.tableLayoutPanel4); this.TunerUnit4.Enabled = false; this.TunerUnit4.Location = new System.Drawing.Point(750, 131); this.TunerUnit4.Name = "TunerUnit4"; this.TunerUnit4.Size = new System.Drawing.Size(244, 481); this.TunerUnit4.TabIndex = 6; this.TunerUnit4.TabStop = false; this.TunerUnit4.Text = "ユニット4";
 //
 // TunerUnit4StatusPanel
 //
 this.TunerUnit4StatusPanel.ColumnCount = 2; this.TunerUnit4StatusPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F)); this.TunerUnit4StatusPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F)); this.TunerUnit4StatusPanel.Controls.Add(this.TunerUnit4Frequency, 0, 0); this.TunerUnit4StatusPanel.Controls.Add(this.TunerUnit4GroupName, 0, 1); this.TunerUnit4StatusPanel.Controls.Add(this.TunerUnit4ChannelName, 0, 2); this.TunerUnit4StatusPanel.Controls.Add(this.TunerUnit4EasySecurityName, 0, 3); this.TunerUnit4StatusPanel.Controls.Add(this.TunerUnit4SecurityName, 0, 4); this.TunerUnit4StatusPanel.Controls.Add(this.TunerUnit4Group, 1, 1); this.TunerUnit4StatusPanel.Controls.Add(this.TunerUnit4Channel, 1, 2); this.TunerUnit4StatusPanel.Controls.Add(this.TunerUnit4EasySecurity, 1, 3); this.TunerUnit4StatusPanel.Controls.Add(this.TunerUnit4Security, 1, 4); this.TunerUnit4StatusPanel.Location = new System.Drawing.Point(8, 27); this.TunerUnit4StatusPanel.Name = "TunerUnit4StatusPanel"; this.TunerUnit4StatusPanel.RowCount = 5; this.TunerUnit4StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit4StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit4StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit4StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit4StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F)); this.TunerUnit4StatusPanel.Size = new System.Drawing.Size(158, 183); this.TunerUnit4StatusPanel.TabIndex = 15;
 //
 // TunerUnit4Frequency
 //
 this.TunerUnit4Frequency.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit4Frequency.AutoSize = true; this.TunerUnit4Frequency.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit4Frequency.Location = new System.Drawing.Point(3, 9); this.TunerUnit4Frequency.Name = "TunerUnit4Frequency"; this.TunerUnit4Frequency.Size = new System.Drawing.Size(98, 16); this.TunerUnit4Frequency.TabIndex = 0; this.TunerUnit4Frequency.Text = "000.000MHz";
 //
 // TunerUnit4GroupName
 //
 this.TunerUnit4GroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit4GroupName.AutoSize = true; this.TunerUnit4GroupName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit4GroupName.Location = new System.Drawing.Point(3, 44); this.TunerUnit4GroupName.Name = "TunerUnit4GroupName"; this.TunerUnit4GroupName.Size = new System.Drawing.Size(58, 16); this.TunerUnit4GroupName.TabIndex = 1; this.TunerUnit4GroupName.Text = "グループ";
 //
 // TunerUnit4ChannelName
 //
 this.TunerUnit4ChannelName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit4ChannelName.AutoSize = true; this.TunerUnit4ChannelName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit4ChannelName.Location = new System.Drawing.Point(3, 79); this.TunerUnit4ChannelName.Name = "TunerUnit4ChannelName"; this.TunerUnit4ChannelName.Size = new System.Drawing.Size(70, 16); this.TunerUnit4ChannelName.TabIndex = 3; this.TunerUnit4ChannelName.Text = "チャンネル";
 //
 // TunerUnit4EasySecurityName
 //
 this.TunerUnit4EasySecurityName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit4EasySecurityName.AutoSize = true; this.TunerUnit4EasySecurityName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit4EasySecurityName.Location = new System.Drawing.Point(3, 114); this.TunerUnit4EasySecurityName.Name = "TunerUnit4EasySecurityName"; this.TunerUnit4EasySecurityName.Size = new System.Drawing.Size(83, 16); this.TunerUnit4EasySecurityName.TabIndex = 5; this.TunerUnit4EasySecurityName.Text = "サブグループ";
 //
 // TunerUnit4SecurityName
 //
 this.TunerUnit4SecurityName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit4SecurityName.AutoSize = true; this.TunerUnit4SecurityName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit4SecurityName.Location = new System.Drawing.Point(3, 153); this.TunerUnit4SecurityName.Name = "TunerUnit4SecurityName"; this.TunerUnit4SecurityName.Size = new System.Drawing.Size(75, 16); this.TunerUnit4SecurityName.TabIndex = 7; this.TunerUnit4SecurityName.Text = "セキュリティ";
 //
 // TunerUnit4Group
 //
 this.TunerUnit4Group.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit4Group.AutoSize = true; this.TunerUnit4Group.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit4Group.Location = new System.Drawing.Point(113, 44); this.TunerUnit4Group.Name = "TunerUnit4Group"; this.TunerUnit4Group.Size = new System.Drawing.Size(14, 16); this.TunerUnit4Group.TabIndex = 2; this.TunerUnit4Group.Text = " ";
 //
 // TunerUnit4Channel
 //
 this.TunerUnit4Channel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit4Channel.AutoSize = true; this.TunerUnit4Channel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit4Channel.Location = new System.Drawing.Point(113, 79); this.TunerUnit4Channel.Name = "TunerUnit4Channel"; this.TunerUnit4Channel.Size = new System.Drawing.Size(14, 16); this.TunerUnit4Channel.TabIndex = 4; this.TunerUnit4Channel.Text = " ";
 //
 // TunerUnit4EasySecurity
 //
 this.TunerUnit4EasySecurity.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit4EasySecurity.AutoSize = true; this.TunerUnit4EasySecurity.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit4EasySecurity.Location = new System.Drawing.Point(113, 114); this.TunerUnit4EasySecurity.Name = "TunerUnit4EasySecurity"; this.TunerUnit4EasySecurity.Size = new System.Drawing.Size(20, 16); this.TunerUnit4EasySecurity.TabIndex = 6; this.TunerUnit4EasySecurity.Text = "  ";
 //
 // TunerUnit4Security
 //
 this.TunerUnit4Security.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit4Security.Image = global::PW11G.Properties.Resources.Off; this.TunerUnit4Security.Location = new System.Drawing.Point(113, 144); this.TunerUnit4Security.Name = "TunerUnit4Security"; this.TunerUnit4Security.Size = new System.Drawing.Size(36, 34); this.TunerUnit4Security.TabIndex = 8; this.TunerUnit4Security.TabStop = false;
 //
 // OpenTunerUnit4WalkTest
 //
 this.OpenTunerUnit4WalkTest.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.OpenTunerUnit4WalkTest.Location = new System.Drawing.Point(6, 435); this.OpenTunerUnit4WalkTest.Name = "OpenTunerUnit4WalkTest"; this.OpenTunerUnit4WalkTest.Size = new System.Drawing.Size(117, 38); this.OpenTunerUnit4WalkTest.TabIndex = 14; this.OpenTunerUnit4WalkTest.Text = "ウォークテスト"; this.OpenTunerUnit4WalkTest.UseVisualStyleBackColor = true; this.OpenTunerUnit4WalkTest.Click += new System.EventHandler(this.OpenTunerUnit4WalkTest_Click);
 //
 // Microphone4
 //
 this.Microphone4.Controls.Add(this.Mic4StatusPanel); this.Microphone4.Enabled = false; this.Microphone4.Location = new System.Drawing.Point(9, 213); this.Microphone4.Name = "Microphone4"; this.Microphone4.Size = new System.Drawing.Size(229, 216); this.Microphone4.TabIndex = 13; this.Microphone4.TabStop = false; this.Microphone4.Text = "マイク　ステータス";
 //
 // Mic4StatusPanel
 //
 this.Mic4StatusPanel.ColumnCount = 2; this.Mic4StatusPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.53456F)); this.Mic4StatusPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.46544F)); this.Mic4StatusPanel.Controls.Add(this.Mic4SoundQualityName, 0, 3); this.Mic4StatusPanel.Controls.Add(this.Mic4SignalPowerName, 0, 2); this.Mic4StatusPanel.Controls.Add(this.Mic4AttenateName, 0, 1); this.Mic4StatusPanel.Controls.Add(this.Mic4SoundQuality, 1, 3); this.Mic4StatusPanel.Controls.Add(this.Mic4SignalPower, 1, 2); this.Mic4StatusPanel.Controls.Add(this.Mic4Attenate, 1, 1); this.Mic4StatusPanel.Controls.Add(this.Mic4TypeName, 0, 0); this.Mic4StatusPanel.Controls.Add(this.Mic4Type, 1, 0); this.Mic4StatusPanel.Controls.Add(this.label4, 0, 4); this.Mic4StatusPanel.Controls.Add(this.Mic4BattaryName, 0, 5); this.Mic4StatusPanel.Controls.Add(this.mic4SubGrp, 1, 4); this.Mic4StatusPanel.Controls.Add(this.Mic4Battery, 1, 5); this.Mic4StatusPanel.Location = new System.Drawing.Point(6, 16); this.Mic4StatusPanel.Name = "Mic4StatusPanel"; this.Mic4StatusPanel.RowCount = 6; this.Mic4StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F)); this.Mic4StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F)); this.Mic4StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F)); this.Mic4StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F)); this.Mic4StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F)); this.Mic4StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F)); this.Mic4StatusPanel.Size = new System.Drawing.Size(217, 195); this.Mic4StatusPanel.TabIndex = 8;
 //
 // Mic4SoundQualityName
 //
 this.Mic4SoundQualityName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic4SoundQualityName.AutoSize = true; this.Mic4SoundQualityName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic4SoundQualityName.Location = new System.Drawing.Point(3, 105); this.Mic4SoundQualityName.Name = "Mic4SoundQualityName"; this.Mic4SoundQualityName.Size = new System.Drawing.Size(40, 16); this.Mic4SoundQualityName.TabIndex = 1; this.Mic4SoundQualityName.Text = "音質";
 //
 // Mic4SignalPowerName
 //
 this.Mic4SignalPowerName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic4SignalPowerName.AutoSize = true; this.Mic4SignalPowerName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic4SignalPowerName.Location = new System.Drawing.Point(3, 74); this.Mic4SignalPowerName.Name = "Mic4SignalPowerName"; this.Mic4SignalPowerName.Size = new System.Drawing.Size(78, 16); this.Mic4SignalPowerName.TabIndex = 6; this.Mic4SignalPowerName.Text = "送信パワー";
 //
 // Mic4AttenateName
 //
 this.Mic4AttenateName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic4AttenateName.AutoSize = true; this.Mic4AttenateName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic4AttenateName.Location = new System.Drawing.Point(3, 41); this.Mic4AttenateName.Name = "Mic4AttenateName"; this.Mic4AttenateName.Size = new System.Drawing.Size(75, 16); this.Mic4AttenateName.TabIndex = 0; this.Mic4AttenateName.Text = "マイク感度";
 //
 // Mic4SoundQuality
 //
 this.Mic4SoundQuality.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic4SoundQuality.AutoSize = true; this.Mic4SoundQuality.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic4SoundQuality.Location = new System.Drawing.Point(116, 105); this.Mic4SoundQuality.Name = "Mic4SoundQuality"; this.Mic4SoundQuality.Size = new System.Drawing.Size(14, 16); this.Mic4SoundQuality.TabIndex = 2; this.Mic4SoundQuality.Text = " ";
 //
 // Mic4SignalPower
 //
 this.Mic4SignalPower.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic4SignalPower.AutoSize = true; this.Mic4SignalPower.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic4SignalPower.Location = new System.Drawing.Point(116, 74); this.Mic4SignalPower.Name = "Mic4SignalPower"; this.Mic4SignalPower.Size = new System.Drawing.Size(14, 16); this.Mic4SignalPower.TabIndex = 9; this.Mic4SignalPower.Text = " ";
 //
 // Mic4Attenate
 //
 this.Mic4Attenate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic4Attenate.AutoSize = true; this.Mic4Attenate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic4Attenate.Location = new System.Drawing.Point(116, 41); this.Mic4Attenate.Name = "Mic4Attenate"; this.Mic4Attenate.Size = new System.Drawing.Size(14, 16); this.Mic4Attenate.TabIndex = 11; this.Mic4Attenate.Text = " ";
 //
 // Mic4TypeName
 //
 this.Mic4TypeName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic4TypeName.AutoSize = true; this.Mic4TypeName.Font = new System.Drawing.Font("MS UI Gothic", 12F); this.Mic4TypeName.Location = new System.Drawing.Point(3, 8); this.Mic4TypeName.Name = "Mic4TypeName"; this.Mic4TypeName.Size = new System.Drawing.Size(75, 16); this.Mic4TypeName.TabIndex = 14; this.Mic4TypeName.Text = "マイク種別";
 //
 // Mic4Type
 //
 this.Mic4Type.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic4Type.AutoSize = true; this.Mic4Type.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold); this.Mic4Type.Location = new System.Drawing.Point(116, 8); this.Mic4Type.Name = "Mic4Type"; this.Mic4Type.Size = new System.Drawing.Size(14, 16); this.Mic4Type.TabIndex = 15; this.Mic4Type.Text = " ";
 //
 // label4
 //
 this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.label4.AutoSize = true; this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.label4.Location = new System.Drawing.Point(3, 135); this.label4.Name = "label4"; this.label4.Size = new System.Drawing.Size(83, 16); this.label4.TabIndex = 12; this.label4.Text = "サブグループ";
 //
 // Mic4BattaryName
 //
 this.Mic4BattaryName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic4BattaryName.AutoSize = true; this.Mic4BattaryName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.Mic4BattaryName.Location = new System.Drawing.Point(3, 169); this.Mic4BattaryName.Name = "Mic4BattaryName"; this.Mic4BattaryName.Size = new System.Drawing.Size(72, 16); this.Mic4BattaryName.TabIndex = 3; this.Mic4BattaryName.Text = "電池残量";
 //
 // mic4SubGrp
 //
 this.mic4SubGrp.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.mic4SubGrp.AutoSize = true; this.mic4SubGrp.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.mic4SubGrp.Location = new System.Drawing.Point(116, 135); this.mic4SubGrp.Name = "mic4SubGrp"; this.mic4SubGrp.Size = new System.Drawing.Size(14, 16); this.mic4SubGrp.TabIndex = 13; this.mic4SubGrp.Text = " ";
 //
 // Mic4Battery
 //
 this.Mic4Battery.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.Mic4Battery.Image = ((System.Drawing.Image)(resources.GetObject("Mic4Battery.Image"))); this.Mic4Battery.Location = new System.Drawing.Point(116, 163); this.Mic4Battery.Name = "Mic4Battery"; this.Mic4Battery.Size = new System.Drawing.Size(72, 28); this.Mic4Battery.TabIndex = 10; this.Mic4Battery.TabStop = false;
 //
 // TunerUnit4AntennaName
 //
 this.TunerUnit4AntennaName.AutoSize = true; this.TunerUnit4AntennaName.Location = new System.Drawing.Point(168, 12); this.TunerUnit4AntennaName.Name = "TunerUnit4AntennaName"; this.TunerUnit4AntennaName.Size = new System.Drawing.Size(42, 12); this.TunerUnit4AntennaName.TabIndex = 8; this.TunerUnit4AntennaName.Text = "アンテナ\r\n";
 //
 // ConnectSign
 //
 this.ConnectSign.AutoSize = true; this.ConnectSign.BackColor = System.Drawing.Color.Red; this.ConnectSign.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.ConnectSign.ForeColor = System.Drawing.Color.White; this.ConnectSign.Location = new System.Drawing.Point(12, 63); this.ConnectSign.Name = "ConnectSign"; this.ConnectSign.Size = new System.Drawing.Size(59, 16); this.ConnectSign.TabIndex = 1; this.ConnectSign.Text = "未接続";
 //
 // ChannelModeName
 //
 this.ChannelModeName.AutoSize = true; this.ChannelModeName.Enabled = false; this.ChannelModeName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.ChannelModeName.Location = new System.Drawing.Point(197, 63); this.ChannelModeName.Name = "ChannelModeName"; this.ChannelModeName.Size = new System.Drawing.Size(107, 16); this.ChannelModeName.TabIndex = 7; this.ChannelModeName.Text = "チャンネルモード";
 //
 // ChannelMode
 //
 this.ChannelMode.AutoSize = true; this.ChannelMode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.ChannelMode.Location = new System.Drawing.Point(310, 63); this.ChannelMode.Name = "ChannelMode"; this.ChannelMode.Size = new System.Drawing.Size(14, 16); this.ChannelMode.TabIndex = 8; this.ChannelMode.Text = " ";
 //
 // Antenna
 //
 this.Antenna.Controls.Add(this.AntennaPanel); this.Antenna.Enabled = false; this.Antenna.Location = new System.Drawing.Point(375, 43); this.Antenna.Name = "Antenna"; this.Antenna.Size = new System.Drawing.Size(433, 62); this.Antenna.TabIndex = 9; this.Antenna.TabStop = false; this.Antenna.Text = "アンテナ";
 //
 // AntennaPanel
 //
 this.AntennaPanel.ColumnCount = 8; this.AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F)); this.AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F)); this.AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F)); this.AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F)); this.AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F)); this.AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F)); this.AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F)); this.AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F)); this.AntennaPanel.Controls.Add(this.AntennaAlpha1Name, 0, 0); this.AntennaPanel.Controls.Add(this.AntennaAlpha1, 1, 0); this.AntennaPanel.Controls.Add(this.AntennaAlpha2Name, 2, 0); this.AntennaPanel.Controls.Add(this.AntennaAlpha2, 3, 0); this.AntennaPanel.Controls.Add(this.AntennaBeta2Name, 6, 0); this.AntennaPanel.Controls.Add(this.AntennaBeta2, 7, 0); this.AntennaPanel.Controls.Add(this.AntennaBeta1Name, 4, 0); this.AntennaPanel.Controls.Add(this.AntennaBeta1, 5, 0); this.AntennaPanel.Location = new System.Drawing.Point(9, 14); this.AntennaPanel.Name = "AntennaPanel"; this.AntennaPanel.RowCount = 1; this.AntennaPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44.06779F)); this.AntennaPanel.Size = new System.Drawing.Size(418, 36); this.AntennaPanel.TabIndex = 0;
 //
 // AntennaAlpha1Name
 //
 this.AntennaAlpha1Name.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.AntennaAlpha1Name.AutoSize = true; this.AntennaAlpha1Name.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.AntennaAlpha1Name.Location = new System.Drawing.Point(3, 10); this.AntennaAlpha1Name.Name = "AntennaAlpha1Name"; this.AntennaAlpha1Name.Size = new System.Drawing.Size(32, 16); this.AntennaAlpha1Name.TabIndex = 0; this.AntennaAlpha1Name.Text = "α1";
 //
 // AntennaAlpha1
 //
 this.AntennaAlpha1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.AntennaAlpha1.AutoSize = true; this.AntennaAlpha1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.AntennaAlpha1.Location = new System.Drawing.Point(55, 10); this.AntennaAlpha1.Name = "AntennaAlpha1"; this.AntennaAlpha1.Size = new System.Drawing.Size(14, 16); this.AntennaAlpha1.TabIndex = 4; this.AntennaAlpha1.Text = " ";
 //
 // AntennaAlpha2Name
 //
 this.AntennaAlpha2Name.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.AntennaAlpha2Name.AutoSize = true; this.AntennaAlpha2Name.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.AntennaAlpha2Name.Location = new System.Drawing.Point(107, 10); this.AntennaAlpha2Name.Name = "AntennaAlpha2Name"; this.AntennaAlpha2Name.Size = new System.Drawing.Size(32, 16); this.AntennaAlpha2Name.TabIndex = 1; this.AntennaAlpha2Name.Text = "α2";
 //
 // AntennaAlpha2
 //
 this.AntennaAlpha2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.AntennaAlpha2.AutoSize = true; this.AntennaAlpha2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.AntennaAlpha2.Location = new System.Drawing.Point(159, 10); this.AntennaAlpha2.Name = "AntennaAlpha2"; this.AntennaAlpha2.Size = new System.Drawing.Size(20, 16); this.AntennaAlpha2.TabIndex = 6; this.AntennaAlpha2.Text = "  ";
 //
 // AntennaBeta2Name
 //
 this.AntennaBeta2Name.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.AntennaBeta2Name.AutoSize = true; this.AntennaBeta2Name.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.AntennaBeta2Name.Location = new System.Drawing.Point(315, 10); this.AntennaBeta2Name.Name = "AntennaBeta2Name"; this.AntennaBeta2Name.Size = new System.Drawing.Size(32, 16); this.AntennaBeta2Name.TabIndex = 3; this.AntennaBeta2Name.Text = "β2";
 //
 // AntennaBeta2
 //
 this.AntennaBeta2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.AntennaBeta2.AutoSize = true; this.AntennaBeta2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.AntennaBeta2.Location = new System.Drawing.Point(367, 10); this.AntennaBeta2.Name = "AntennaBeta2"; this.AntennaBeta2.Size = new System.Drawing.Size(20, 16); this.AntennaBeta2.TabIndex = 7; this.AntennaBeta2.Text = "  ";
 //
 // AntennaBeta1Name
 //
 this.AntennaBeta1Name.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.AntennaBeta1Name.AutoSize = true; this.AntennaBeta1Name.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.AntennaBeta1Name.Location = new System.Drawing.Point(211, 10); this.AntennaBeta1Name.Name = "AntennaBeta1Name"; this.AntennaBeta1Name.Size = new System.Drawing.Size(32, 16); this.AntennaBeta1Name.TabIndex = 2; this.AntennaBeta1Name.Text = "β1";
 //
 // AntennaBeta1
 //
 this.AntennaBeta1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.AntennaBeta1.AutoSize = true; this.AntennaBeta1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.AntennaBeta1.Location = new System.Drawing.Point(263, 10); this.AntennaBeta1.Name = "AntennaBeta1"; this.AntennaBeta1.Size = new System.Drawing.Size(20, 16); this.AntennaBeta1.TabIndex = 5; this.AntennaBeta1.Text = "  ";
 //
 // TunerUnit2AntennaPanel
 //
 this.TunerUnit2AntennaPanel.ColumnCount = 3; this.TunerUnit2AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F)); this.TunerUnit2AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.5F)); this.TunerUnit2AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.5F)); this.TunerUnit2AntennaPanel.Controls.Add(this.TunerUnit2BetaName, 2, 0); this.TunerUnit2AntennaPanel.Controls.Add(this.TunerUnit2AlphaName, 0, 0); this.TunerUnit2AntennaPanel.Location = new System.Drawing.Point(167, 27); this.TunerUnit2AntennaPanel.Name = "TunerUnit2AntennaPanel"; this.TunerUnit2AntennaPanel.RowCount = 1; this.TunerUnit2AntennaPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F)); this.TunerUnit2AntennaPanel.Size = new System.Drawing.Size(67, 25); this.TunerUnit2AntennaPanel.TabIndex = 10;
 //
 // TunerUnit2BetaName
 //
 this.TunerUnit2BetaName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit2BetaName.AutoSize = true; this.TunerUnit2BetaName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit2BetaName.Location = new System.Drawing.Point(43, 4); this.TunerUnit2BetaName.Name = "TunerUnit2BetaName"; this.TunerUnit2BetaName.Size = new System.Drawing.Size(21, 16); this.TunerUnit2BetaName.TabIndex = 10; this.TunerUnit2BetaName.Text = "β";
 //
 // TunerUnit2AlphaName
 //
 this.TunerUnit2AlphaName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit2AlphaName.AutoSize = true; this.TunerUnit2AlphaName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit2AlphaName.Location = new System.Drawing.Point(3, 4); this.TunerUnit2AlphaName.Name = "TunerUnit2AlphaName"; this.TunerUnit2AlphaName.Size = new System.Drawing.Size(21, 16); this.TunerUnit2AlphaName.TabIndex = 9; this.TunerUnit2AlphaName.Text = "α";
 //
 // TunerUnit3AntennaPanel
 //
 this.TunerUnit3AntennaPanel.ColumnCount = 3; this.TunerUnit3AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F)); this.TunerUnit3AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.5F)); this.TunerUnit3AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.5F)); this.TunerUnit3AntennaPanel.Controls.Add(this.TunerUnit3BetaName, 2, 0); this.TunerUnit3AntennaPanel.Controls.Add(this.TunerUnit3AlphaName, 0, 0); this.TunerUnit3AntennaPanel.Location = new System.Drawing.Point(172, 27); this.TunerUnit3AntennaPanel.Name = "TunerUnit3AntennaPanel"; this.TunerUnit3AntennaPanel.RowCount = 1; this.TunerUnit3AntennaPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F)); this.TunerUnit3AntennaPanel.Size = new System.Drawing.Size(67, 25); this.TunerUnit3AntennaPanel.TabIndex = 10;
 //
 // TunerUnit3BetaName
 //
 this.TunerUnit3BetaName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit3BetaName.AutoSize = true; this.TunerUnit3BetaName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit3BetaName.Location = new System.Drawing.Point(43, 4); this.TunerUnit3BetaName.Name = "TunerUnit3BetaName"; this.TunerUnit3BetaName.Size = new System.Drawing.Size(21, 16); this.TunerUnit3BetaName.TabIndex = 10; this.TunerUnit3BetaName.Text = "β";
 //
 // TunerUnit3AlphaName
 //
 this.TunerUnit3AlphaName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit3AlphaName.AutoSize = true; this.TunerUnit3AlphaName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit3AlphaName.Location = new System.Drawing.Point(3, 4); this.TunerUnit3AlphaName.Name = "TunerUnit3AlphaName"; this.TunerUnit3AlphaName.Size = new System.Drawing.Size(21, 16); this.TunerUnit3AlphaName.TabIndex = 9; this.TunerUnit3AlphaName.Text = "α";
 //
 // TunerUnit4AntennaPanel
 //
 this.TunerUnit4AntennaPanel.ColumnCount = 3; this.TunerUnit4AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F)); this.TunerUnit4AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.5F)); this.TunerUnit4AntennaPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.5F)); this.TunerUnit4AntennaPanel.Controls.Add(this.TunerUnit4BetaName, 2, 0); this.TunerUnit4AntennaPanel.Controls.Add(this.TunerUnit4AlphaName, 0, 0); this.TunerUnit4AntennaPanel.Location = new System.Drawing.Point(170, 27); this.TunerUnit4AntennaPanel.Name = "TunerUnit4AntennaPanel"; this.TunerUnit4AntennaPanel.RowCount = 1; this.TunerUnit4AntennaPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F)); this.TunerUnit4AntennaPanel.Size = new System.Drawing.Size(67, 25); this.TunerUnit4AntennaPanel.TabIndex = 10;
 //
 // TunerUnit4BetaName
 //
 this.TunerUnit4BetaName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit4BetaName.AutoSize = true; this.TunerUnit4BetaName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit4BetaName.Location = new System.Drawing.Point(43, 4); this.TunerUnit4BetaName.Name = "TunerUnit4BetaName"; this.TunerUnit4BetaName.Size = new System.Drawing.Size(21, 16); this.TunerUnit4BetaName.TabIndex = 10; this.TunerUnit4BetaName.Text = "β";
 //
 // TunerUnit4AlphaName
 //
 this.TunerUnit4AlphaName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left)); this.TunerUnit4AlphaName.AutoSize = true; this.TunerUnit4AlphaName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))); this.TunerUnit4AlphaName.Location = new System.Drawing.Point(3, 4); this.TunerUnit4AlphaName.Name = "TunerUnit4AlphaName"; this.TunerUnit4AlphaName.Size = new System.Drawing.Size(21, 16); this.TunerUnit4AlphaName.TabIndex = 9; this.TunerUnit4AlphaName.Text = "α";
 //
 // TunerUnit4Alpha
 //
 this.TunerUnit4Alpha.Location = new System.Drawing.Point(173, 55); this.TunerUnit4Alpha.Maximum = 70; this.TunerUnit4Alpha.Minimum = 20; this.TunerUnit4Alpha.Name = "TunerUnit4Alpha"; this.TunerUnit4Alpha.Size = new System.Drawing.Size(22, 150); this.TunerUnit4Alpha.TabIndex = 11; this.TunerUnit4Alpha.Value = 20;
 //
 // TunerUnit4Beta
 //
 this.TunerUnit4Beta.Location = new System.Drawing.Point(213, 55); this.TunerUnit4Beta.Maximum = 70; this.TunerUnit4Beta.Minimum = 20; this.TunerUnit4Beta.Name = "TunerUnit4Beta"; this.TunerUnit4Beta.Size = new System.Drawing.Size(22, 150); this.TunerUnit4Beta.TabIndex = 12; this.TunerUnit4Beta.Value = 20;
 //
 // TunerUnit3Alpha
 //
 this.TunerUnit3Alpha.Location = new System.Drawing.Point(174, 55); this.TunerUnit3Alpha.Maximum = 70; this.TunerUnit3Alpha.Minimum = 20; this.TunerUnit3Alpha.Name = "TunerUnit3Alpha"; this.TunerUnit3Alpha.Size = new System.Drawing.Size(22, 150); this.TunerUnit3Alpha.TabIndex = 11; this.TunerUnit3Alpha.Value = 20;
 //
 // TunerUnit3Beta
 //
 this.TunerUnit3Beta.Location = new System.Drawing.Point(214, 55); this.TunerUnit3Beta.Maximum = 70; this.TunerUnit3Beta.Minimum = 20; this.TunerUnit3Beta.Name = "TunerUnit3Beta"; this.TunerUnit3Beta.Size = new System.Drawing.Size(22, 150); this.TunerUnit3Beta.TabIndex = 12; this.TunerUnit3Beta.Value = 20;
 //
 // TunerUnit2Alpha
 //
 this.TunerUnit2Alpha.Location = new System.Drawing.Point(170, 55); this.TunerUnit2Alpha.Maximum = 70; this.TunerUnit2Alpha.Minimum = 20; this.TunerUnit2Alpha.Name = "TunerUnit2Alpha"; this.TunerUnit2Alpha.Size = new System.Drawing.Size(22, 150); this.TunerUnit2Alpha.TabIndex = 11; this.TunerUnit2Alpha.Value = 20;
 //
 // TunerUnit2Beta
 //
 this.TunerUnit2Beta.Location = new System.Drawing.Point(210, 55); this.TunerUnit2Beta.Maximum = 70; this.TunerUnit2Beta.Minimum = 20; this.TunerUnit2Beta.Name = "TunerUnit2Beta"; this.TunerUnit2Beta.Size = new System.Drawing.Size(22, 150); this.TunerUnit2Beta.TabIndex = 12; this.TunerUnit2Beta.Value = 20;
 //
 // TunerUnit1Beta
 //
 this.TunerUnit1Beta.Location = new System.Drawing.Point(210, 55); this.TunerUnit1Beta.Maximum = 70; this.TunerUnit1Beta.Minimum = 20; this.TunerUnit1Beta.Name = "TunerUnit1Beta"; this.TunerUnit1Beta.Size = new System.Drawing.Size(22, 150); this.TunerUnit1Beta.TabIndex = 12; this.TunerUnit1Beta.Value = 20;
 //
 // TunerUnit1Alpha
 //
 this.TunerUnit1Alpha.Location = new System.Drawing.Point(170, 55); this.TunerUnit1Alpha.Maximum = 70; this.TunerUnit1Alpha.Minimum = 20; this.TunerUnit1Alpha.Name = "TunerUnit1Alpha"; this.TunerUnit1Alpha.Size = new System.Drawing.Size(22, 150); this.TunerUnit1Alpha.TabIndex = 11; this.TunerUnit1Alpha.Value = 20;
 //
 // tableLayoutPanel2
 //
 this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single; this.tableLayoutPanel2.ColumnCount = 1; this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F)); this.tableLayoutPanel2.Location = new System.Drawing.Point(184, 98); this.tableLayoutPanel2.Name = "tableLayoutPanel2"; this.tableLayoutPanel2.RowCount = 4; this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F)); this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F)); this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F)); this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F)); this.tableLayoutPanel2.Size = new System.Drawing.Size(44, 107); this.tableLayoutPanel2.TabIndex = 11;
 //
 // tableLayoutPanel3
 //
 this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single; this.tableLayoutPanel3.ColumnCount = 1; this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F)); this.tableLayoutPanel3.Location = new System.Drawing.Point(184, 98); this.tableLayoutPanel3.Name = "tableLayoutPanel3"; this.tableLayoutPanel3.RowCount = 4; this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F)); this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F)); this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F)); this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F)); this.tableLayoutPanel3.Size = new System.Drawing.Size(44, 107); this.tableLayoutPanel3.TabIndex = 11;
 //
 // tableLayoutPanel4
 //
 this.tableLayoutPanel4.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single; this.tableLayoutPanel4.ColumnCount = 1; this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F)); this.tableLayoutPanel4.Location = new System.Drawing.Point(188, 98); this.tableLayoutPanel4.Name = "tableLayoutPanel4"; this.tableLayoutPanel4.RowCount = 4; this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F)); this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F)); this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F)); this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F)); this.tableLayoutPanel4.Size = new System.Drawing.Size(44, 107); this.tableLayoutPanel4.TabIndex = 11;
 //
 //TunerStatusWindow
 //
 this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F); this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font; this.ClientSize = new System.Drawing.Size(1000, 618); this.Controls.Add(this.Antenna); this.Controls.Add(this.ChannelMode); this.Controls.Add(this.ChannelModeName); this.Controls.Add(this.ConnectSign); this.Controls.Add(this.TunerUnit4); this.Controls.Add(this.TunerUnit3); this.Controls.Add(this.TunerUnit2); this.Controls.Add(this.OpenSpectrumScan); this.Controls.Add(this.OpenChannelScan); this.Controls.Add(this.ConnectButton); this.Controls.Add(this.TunerUnit1); this.Controls.Add(this.TunerStatusMenuStrip); this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle; this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon"))); this.MainMenuStrip = this.TunerStatusMenuStrip; this.MaximizeBox = false; this.Name = "TunerStatusWindow"; this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen; this.Text = "WT-ZS1000D  設置支援アプリケーション"; this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TunerStatusWindow_FormClosing); this.LocationChanged += new System.EventHandler(this.TunerStatusWindow_LocationChanged); this.TunerUnit1.ResumeLayout(false); this.TunerUnit1.PerformLayout(); this.TunerUnit1AntennaPanel.ResumeLayout(false); this.TunerUnit1AntennaPanel.PerformLayout(); this.TunerUnit1StatusPanel.ResumeLayout(false); this.TunerUnit1StatusPanel.PerformLayout(); ((System.ComponentModel.ISupportInitialize)(this.TunerUnit1Security)).EndInit(); this.Microphone1.ResumeLayout(false); this.Mic1StatusPanel.ResumeLayout(false); this.Mic1StatusPanel.PerformLayout(); ((System.ComponentModel.ISupportInitialize)(this.Mic1Battery)).EndInit(); this.TunerStatusMenuStrip.ResumeLayout(false); this.TunerStatusMenuStrip.PerformLayout(); this.TunerUnit2.ResumeLayout(false); this.TunerUnit2.PerformLayout(); this.TunerUnit2StatusPanel.ResumeLayout(false); this.TunerUnit2StatusPanel.PerformLayout(); ((System.ComponentModel.ISupportInitialize)(this.TunerUnit2Security)).EndInit(); this.Microphone2.ResumeLayout(false); this.Mic2StatusPanel.ResumeLayout(false); this.Mic2StatusPanel.PerformLayout(); ((System.ComponentModel.ISupportInitialize)(this.Mic2Battery)).EndInit(); this.TunerUnit3.ResumeLayout(false); this.TunerUnit3.PerformLayout(); this.TunerUnit3StatusPanel.ResumeLayout(false); this.TunerUnit3StatusPanel.PerformLayout(); ((System.ComponentModel.ISupportInitialize)(this.TunerUnit3Security)).EndInit(); this.Microphone3.ResumeLayout(false); this.Mic3StatusPanel.ResumeLayout(false); this.Mic3StatusPanel.PerformLayout(); ((System.ComponentModel.ISupportInitialize)(this.Mic3Battery)).EndInit(); this.TunerUnit4.ResumeLayout(false); this.TunerUnit4.PerformLayout(); this.TunerUnit4StatusPanel.ResumeLayout(false); this.TunerUnit4StatusPanel.PerformLayout(); ((System.ComponentModel.ISupportInitialize)(this.TunerUnit4Security)).EndInit(); this.Microphone4.ResumeLayout(false); this.Mic4StatusPanel.ResumeLayout(false); this.Mic4StatusPanel.PerformLayout(); ((System.ComponentModel.ISupportInitialize)(this.Mic4Battery)).EndInit(); this.Antenna.ResumeLayout(false); this.AntennaPanel.ResumeLayout(false); this.AntennaPanel.PerformLayout(); this.TunerUnit2AntennaPanel.ResumeLayout(false); this.TunerUnit2AntennaPanel.PerformLayout(); this.TunerUnit3AntennaPanel.ResumeLayout(false); this.TunerUnit3AntennaPanel.PerformLayout(); this.TunerUnit4AntennaPanel.ResumeLayout(false); this.TunerUnit4AntennaPanel.PerformLayout(); this.ResumeLayout(false); this.PerformLayout();
        }
    }
}
