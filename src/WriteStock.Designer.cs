namespace infraredPen
{
    partial class WriteStock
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
            btnLogout = new System.Windows.Forms.Button();
            labNameVersion = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            groupBox3 = new System.Windows.Forms.GroupBox();
            btnDeleteAll = new System.Windows.Forms.Button();
            label3 = new System.Windows.Forms.Label();
            labQuestionTotal = new System.Windows.Forms.Label();
            groupBox6 = new System.Windows.Forms.GroupBox();
            btnDelete = new System.Windows.Forms.Button();
            groupBox5 = new System.Windows.Forms.GroupBox();
            picWriting = new System.Windows.Forms.PictureBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            picPcWord = new System.Windows.Forms.PictureBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            lisWords = new System.Windows.Forms.ListBox();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picWriting).BeginInit();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picPcWord).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel2.BackColor = System.Drawing.Color.LightSkyBlue;
            panel2.Controls.Add(btnMain);
            panel2.Controls.Add(btnLogout);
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
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.2827F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.7173F));
            tableLayoutPanel1.Controls.Add(groupBox3, 1, 1);
            tableLayoutPanel1.Controls.Add(groupBox6, 0, 1);
            tableLayoutPanel1.Controls.Add(groupBox5, 2, 2);
            tableLayoutPanel1.Controls.Add(groupBox2, 1, 2);
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 2);
            tableLayoutPanel1.Location = new System.Drawing.Point(13, 87);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1385, 610);
            tableLayoutPanel1.TabIndex = 23;
            // 
            // groupBox3
            // 
            groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox3.Controls.Add(btnDeleteAll);
            groupBox3.Controls.Add(label3);
            groupBox3.Controls.Add(labQuestionTotal);
            groupBox3.Location = new System.Drawing.Point(203, 3);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(578, 148);
            groupBox3.TabIndex = 5;
            groupBox3.TabStop = false;
            groupBox3.Text = "字庫資料";
            // 
            // btnDeleteAll
            // 
            btnDeleteAll.Anchor = System.Windows.Forms.AnchorStyles.Right;
            btnDeleteAll.Font = new System.Drawing.Font("Microsoft JhengHei UI", 14.25F);
            btnDeleteAll.Location = new System.Drawing.Point(442, 57);
            btnDeleteAll.Name = "btnDeleteAll";
            btnDeleteAll.Size = new System.Drawing.Size(121, 51);
            btnDeleteAll.TabIndex = 2;
            btnDeleteAll.Text = "全部刪除";
            btnDeleteAll.UseVisualStyleBackColor = true;
            btnDeleteAll.Click += btnDeleteAll_Click;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            label3.Location = new System.Drawing.Point(178, 70);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(96, 25);
            label3.TabIndex = 9;
            label3.Text = "字庫總數:";
            // 
            // labQuestionTotal
            // 
            labQuestionTotal.Anchor = System.Windows.Forms.AnchorStyles.None;
            labQuestionTotal.AutoSize = true;
            labQuestionTotal.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            labQuestionTotal.Location = new System.Drawing.Point(306, 70);
            labQuestionTotal.Name = "labQuestionTotal";
            labQuestionTotal.Size = new System.Drawing.Size(22, 25);
            labQuestionTotal.TabIndex = 7;
            labQuestionTotal.Text = "0";
            // 
            // groupBox6
            // 
            groupBox6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox6.Controls.Add(btnDelete);
            groupBox6.Location = new System.Drawing.Point(3, 3);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(194, 148);
            groupBox6.TabIndex = 10;
            groupBox6.TabStop = false;
            groupBox6.Text = "個別刪除";
            // 
            // btnDelete
            // 
            btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnDelete.Enabled = false;
            btnDelete.Font = new System.Drawing.Font("Microsoft JhengHei UI", 14.25F);
            btnDelete.Location = new System.Drawing.Point(38, 57);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(121, 51);
            btnDelete.TabIndex = 1;
            btnDelete.Text = "刪除";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += btnDelete_Click;
            // 
            // groupBox5
            // 
            groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            groupBox5.Controls.Add(picWriting);
            groupBox5.Location = new System.Drawing.Point(787, 157);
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
            // groupBox2
            // 
            groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox2.BackColor = System.Drawing.SystemColors.Control;
            groupBox2.Controls.Add(picPcWord);
            groupBox2.Location = new System.Drawing.Point(203, 157);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(578, 450);
            groupBox2.TabIndex = 3;
            groupBox2.TabStop = false;
            groupBox2.Text = "展示區";
            // 
            // picPcWord
            // 
            picPcWord.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            picPcWord.BackColor = System.Drawing.Color.Transparent;
            picPcWord.BackgroundImage = Properties.Resources.writing_background_a1;
            picPcWord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            picPcWord.Location = new System.Drawing.Point(41, 47);
            picPcWord.Name = "picPcWord";
            picPcWord.Size = new System.Drawing.Size(496, 358);
            picPcWord.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picPcWord.TabIndex = 3;
            picPcWord.TabStop = false;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(lisWords);
            groupBox1.Location = new System.Drawing.Point(3, 157);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(194, 450);
            groupBox1.TabIndex = 11;
            groupBox1.TabStop = false;
            // 
            // lisWords
            // 
            lisWords.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            lisWords.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            lisWords.FormattingEnabled = true;
            lisWords.ItemHeight = 20;
            lisWords.Location = new System.Drawing.Point(38, 22);
            lisWords.Name = "lisWords";
            lisWords.Size = new System.Drawing.Size(121, 304);
            lisWords.TabIndex = 0;
            lisWords.SelectedIndexChanged += lisWords_SelectedIndexChanged;
            // 
            // WriteStock
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1410, 709);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(panel2);
            MinimumSize = new System.Drawing.Size(1226, 670);
            Name = "WriteStock";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "WriteStock";
            FormClosing += WriteStock_FormClosing;
            Load += WriteStock_Load;
            Resize += WriteStock_Resize;
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picWriting).EndInit();
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picPcWord).EndInit();
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnLogout;
        private System.Windows.Forms.Label labNameVersion;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ListBox lisWords;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.PictureBox picWriting;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labQuestionTotal;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnDeleteAll;
        private System.Windows.Forms.PictureBox picPcWord;
    }
}
