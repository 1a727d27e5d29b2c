/*
 * A fixed dialog showing firmware versions for a tuner and up to four unit slots in a two-column
 * table. The parameterless constructor leaves each version label blank. The other builds the
 * layout first, then writes the tuner version and, for each non-null slot entry, that unit's
 * firmware and FPGA text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
namespace PW11G
{
    public class FirmWareVarsionWindow : Form
    {
        public FirmWareVarsionWindow()
        {

            InitializeComponent();

        }
        public FirmWareVarsionWindow(byte[] tunerVersion, byte[][] tunerUnitsVersions)
        {

            InitializeComponent();

            // Bytes 0 and 1 print as two-digit decimals, e.g. {3, 7} gives "03-07".
            TunerVersion.Text = "ファームウェア：" + tunerVersion[0].ToString("D2") + "-" + tunerVersion[1].ToString("D2");

            TunerUnitsLabel = new Label[] { Slot1Version, Slot2Version, Slot3Version, Slot4Version };
            // Both arrays are indexed up to Consts.MaxTunerUnits, so each must be at least that
            // long.
            for (int i = 0; i < Consts.MaxTunerUnits; i++)
            {
                // A null entry leaves that slot at its designer text of one space.
                if (tunerUnitsVersions[i] != null)
                {
                    TunerUnitsLabel[i].Text = "ファームウェア：" + tunerUnitsVersions[i][0].ToString("D2") + "-" + tunerUnitsVersions[i][1].ToString("D2");
                    // Bytes 6 and 7 print as two-digit hex, e.g. 0x1A, 0x05 gives "1A-05".
                    TunerUnitsLabel[i].Text += " FPGA：" + tunerUnitsVersions[i][6].ToString("X2") + "-" + tunerUnitsVersions[i][7].ToString("X2");
                }
            }
        }


        Label[] TunerUnitsLabel;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.LayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.TunerTitle = new System.Windows.Forms.Label();
            this.Slot2Title = new System.Windows.Forms.Label();
            this.Slot3Title = new System.Windows.Forms.Label();
            this.Slot4Title = new System.Windows.Forms.Label();
            this.Slot1Version = new System.Windows.Forms.Label();
            this.Slot2Version = new System.Windows.Forms.Label();
            this.TunerVersion = new System.Windows.Forms.Label();
            this.Slot3Version = new System.Windows.Forms.Label();
            this.Slot4Version = new System.Windows.Forms.Label();
            this.Slot1Title = new System.Windows.Forms.Label();
            this.LayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // LayoutPanel
            // 
            this.LayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.LayoutPanel.ColumnCount = 2;
            this.LayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.LayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.LayoutPanel.Controls.Add(this.TunerTitle, 0, 0);
            this.LayoutPanel.Controls.Add(this.Slot2Title, 0, 2);
            this.LayoutPanel.Controls.Add(this.Slot3Title, 0, 3);
            this.LayoutPanel.Controls.Add(this.Slot4Title, 0, 4);
            this.LayoutPanel.Controls.Add(this.Slot1Version, 1, 1);
            this.LayoutPanel.Controls.Add(this.Slot2Version, 1, 2);
            this.LayoutPanel.Controls.Add(this.TunerVersion, 1, 0);
            this.LayoutPanel.Controls.Add(this.Slot3Version, 1, 3);
            this.LayoutPanel.Controls.Add(this.Slot4Version, 1, 4);
            this.LayoutPanel.Controls.Add(this.Slot1Title, 0, 1);
            this.LayoutPanel.Location = new System.Drawing.Point(12, 12);
            this.LayoutPanel.Name = "LayoutPanel";
            this.LayoutPanel.RowCount = 5;
            this.LayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.LayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.LayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.LayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.LayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.LayoutPanel.Size = new System.Drawing.Size(360, 178);
            this.LayoutPanel.TabIndex = 0;
            // 
            // TunerTitle
            // 
            this.TunerTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.TunerTitle.AutoSize = true;
            this.TunerTitle.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TunerTitle.Location = new System.Drawing.Point(4, 10);
            this.TunerTitle.Name = "TunerTitle";
            this.TunerTitle.Size = new System.Drawing.Size(65, 15);
            this.TunerTitle.TabIndex = 0;
            this.TunerTitle.Text = "チューナー";
            // 
            // Slot2Title
            // 
            this.Slot2Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Slot2Title.AutoSize = true;
            this.Slot2Title.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Slot2Title.Location = new System.Drawing.Point(11, 80);
            this.Slot2Title.Name = "Slot2Title";
            this.Slot2Title.Size = new System.Drawing.Size(58, 15);
            this.Slot2Title.TabIndex = 2;
            this.Slot2Title.Text = "ユニット2";
            // 
            // Slot3Title
            // 
            this.Slot3Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Slot3Title.AutoSize = true;
            this.Slot3Title.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Slot3Title.Location = new System.Drawing.Point(11, 115);
            this.Slot3Title.Name = "Slot3Title";
            this.Slot3Title.Size = new System.Drawing.Size(58, 15);
            this.Slot3Title.TabIndex = 3;
            this.Slot3Title.Text = "ユニット3";
            // 
            // Slot4Title
            // 
            this.Slot4Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Slot4Title.AutoSize = true;
            this.Slot4Title.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Slot4Title.Location = new System.Drawing.Point(11, 151);
            this.Slot4Title.Name = "Slot4Title";
            this.Slot4Title.Size = new System.Drawing.Size(58, 15);
            this.Slot4Title.TabIndex = 4;
            this.Slot4Title.Text = "ユニット4";
            // 
            // Slot1Version
            // 
            this.Slot1Version.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Slot1Version.AutoSize = true;
            this.Slot1Version.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Slot1Version.Location = new System.Drawing.Point(76, 45);
            this.Slot1Version.Name = "Slot1Version";
            this.Slot1Version.Size = new System.Drawing.Size(12, 15);
            this.Slot1Version.TabIndex = 6;
            this.Slot1Version.Text = " ";
            // 
            // Slot2Version
            // 
            this.Slot2Version.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Slot2Version.AutoSize = true;
            this.Slot2Version.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Slot2Version.Location = new System.Drawing.Point(76, 80);
            this.Slot2Version.Name = "Slot2Version";
            this.Slot2Version.Size = new System.Drawing.Size(12, 15);
            this.Slot2Version.TabIndex = 7;
            this.Slot2Version.Text = " ";
            // 
            // TunerVersion
            // 
            this.TunerVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TunerVersion.AutoSize = true;
            this.TunerVersion.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TunerVersion.Location = new System.Drawing.Point(76, 10);
            this.TunerVersion.Name = "TunerVersion";
            this.TunerVersion.Size = new System.Drawing.Size(12, 15);
            this.TunerVersion.TabIndex = 5;
            this.TunerVersion.Text = " ";
            // 
            // Slot3Version
            // 
            this.Slot3Version.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Slot3Version.AutoSize = true;
            this.Slot3Version.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.Slot3Version.Location = new System.Drawing.Point(76, 115);
            this.Slot3Version.Name = "Slot3Version";
            this.Slot3Version.Size = new System.Drawing.Size(12, 15);
            this.Slot3Version.TabIndex = 8;
            this.Slot3Version.Text = " ";
            // 
            // Slot4Version
            // 
            this.Slot4Version.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Slot4Version.AutoSize = true;
            this.Slot4Version.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.Slot4Version.Location = new System.Drawing.Point(76, 151);
            this.Slot4Version.Name = "Slot4Version";
            this.Slot4Version.Size = new System.Drawing.Size(12, 15);
            this.Slot4Version.TabIndex = 9;
            this.Slot4Version.Text = " ";
            // 
            // Slot1Title
            // 
            this.Slot1Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Slot1Title.AutoSize = true;
            this.Slot1Title.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Slot1Title.Location = new System.Drawing.Point(11, 45);
            this.Slot1Title.Name = "Slot1Title";
            this.Slot1Title.Size = new System.Drawing.Size(58, 15);
            this.Slot1Title.TabIndex = 1;
            this.Slot1Title.Text = "ユニット1";
            // 
            // FirmWareVarsionWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 202);
            this.Controls.Add(this.LayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirmWareVarsionWindow";
            this.Text = "ファームウェア　バージョン情報";
            this.LayoutPanel.ResumeLayout(false);
            this.LayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel LayoutPanel;
        private Label Slot3Version;
        private Label Slot2Version;
        private Label Slot1Version;
        private Label TunerVersion;
        private Label TunerTitle;
        private Label Slot1Title;
        private Label Slot2Title;
        private Label Slot3Title;
        private Label Slot4Title;
        private Label Slot4Version;

    }
}
