namespace infraredPen
{
    partial class WritePractice
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            panel2 = new System.Windows.Forms.Panel();
            btnMain = new System.Windows.Forms.Button();
            labNameVersion = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            lisWords = new System.Windows.Forms.ListBox();
            btnClear = new System.Windows.Forms.Button();
            btnSubmit = new System.Windows.Forms.Button();
            groupBox5 = new System.Windows.Forms.GroupBox();
            picWriting = new WritingBox();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            groupBox3.SuspendLayout();
            groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picWriting).BeginInit();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel2.BackColor = System.Drawing.Color.LightSkyBlue;
            panel2.Controls.Add(btnMain);
            panel2.Controls.Add(labNameVersion);
            panel2.Controls.Add(pictureBox1);
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Margin = new System.Windows.Forms.Padding(4);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(1411, 71);
            panel2.TabIndex = 15;
            // 
            // btnMain
            // 
            btnMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnMain.BackColor = System.Drawing.SystemColors.Info;
            btnMain.Font = new System.Drawing.Font("PMingLiU", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            btnMain.Location = new System.Drawing.Point(1261, 10);
            btnMain.Margin = new System.Windows.Forms.Padding(4);
            btnMain.Name = "btnMain";
            btnMain.Size = new System.Drawing.Size(94, 52);
            btnMain.TabIndex = 14;
            btnMain.Text = "主頁";
            btnMain.UseVisualStyleBackColor = false;
            btnMain.Click += btnMain_Click;
            // 
            // labNameVersion
            // 
            labNameVersion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            labNameVersion.Font = new System.Drawing.Font("PMingLiU", 16F);
            labNameVersion.Location = new System.Drawing.Point(315, 20);
            labNameVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labNameVersion.Name = "labNameVersion";
            labNameVersion.Size = new System.Drawing.Size(758, 27);
            labNameVersion.TabIndex = 10;
            labNameVersion.Text = "-------------------------";
            labNameVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.emvlogo_banner_with_slogan;
            pictureBox1.Location = new System.Drawing.Point(13, 0);
            pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(237, 71);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 12;
            pictureBox1.TabStop = false;
            // 
            // groupBox3
            // 
            groupBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            groupBox3.Controls.Add(lisWords);
            groupBox3.Controls.Add(btnClear);
            groupBox3.Controls.Add(btnSubmit);
            groupBox3.Location = new System.Drawing.Point(217, 157);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(360, 450);
            groupBox3.TabIndex = 5;
            groupBox3.TabStop = false;
            groupBox3.Text = "練習單字";
            // 
            // lisWords
            // 
            lisWords.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            lisWords.FormattingEnabled = true;
            lisWords.ItemHeight = 20;
            lisWords.Location = new System.Drawing.Point(20, 35);
            lisWords.Name = "lisWords";
            lisWords.Size = new System.Drawing.Size(150, 384);
            lisWords.TabIndex = 0;
            lisWords.SelectedIndexChanged += lisWords_SelectedIndexChanged;
            // 
            // btnClear
            // 
            btnClear.Font = new System.Drawing.Font("Microsoft JhengHei UI", 14.25F);
            btnClear.Location = new System.Drawing.Point(199, 35);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(121, 51);
            btnClear.TabIndex = 1;
            btnClear.Text = "清除";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += btnClear_Click;
            // 
            // btnSubmit
            // 
            btnSubmit.Font = new System.Drawing.Font("Microsoft JhengHei UI", 14.25F);
            btnSubmit.Location = new System.Drawing.Point(199, 105);
            btnSubmit.Name = "btnSubmit";
            btnSubmit.Size = new System.Drawing.Size(121, 51);
            btnSubmit.TabIndex = 2;
            btnSubmit.Text = "提交";
            btnSubmit.UseVisualStyleBackColor = true;
            btnSubmit.Click += btnSubmit_Click;
            // 
            // groupBox5
            // 
            groupBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            groupBox5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            groupBox5.Controls.Add(picWriting);
            groupBox5.Location = new System.Drawing.Point(597, 157);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(595, 450);
            groupBox5.TabIndex = 2;
            groupBox5.TabStop = false;
            groupBox5.Text = "寫字區域";
            // 
            // picWriting
            // 
            picWriting.Anchor = System.Windows.Forms.AnchorStyles.None;
            picWriting.BackColor = System.Drawing.Color.White;
            picWriting.Location = new System.Drawing.Point(28, 49);
            picWriting.Name = "picWriting";
            picWriting.Size = new System.Drawing.Size(551, 364);
            picWriting.TabIndex = 1;
            picWriting.TabStop = false;
            // 
            // WritePractice
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1410, 709);
            Controls.Add(groupBox5);
            Controls.Add(groupBox3);
            Controls.Add(panel2);
            MinimumSize = new System.Drawing.Size(1226, 670);
            Name = "WritePractice";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "WritePractice";
            Load += WritePractice_Load;
            Resize += WriteCreate.WriteCreate_Resize;
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picWriting).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnMain;
        private System.Windows.Forms.Label labNameVersion;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListBox lisWords;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.GroupBox groupBox5;
        private WritingBox picWriting;
    }
}
