namespace infraredPen
{
    partial class Home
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
            labNameVersion = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            btnWriteCreate = new System.Windows.Forms.Button();
            btnWritePractice = new System.Windows.Forms.Button();
            btnWriteResult = new System.Windows.Forms.Button();
            btnWriteStock = new System.Windows.Forms.Button();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel2.BackColor = System.Drawing.Color.LightSkyBlue;
            panel2.Controls.Add(labNameVersion);
            panel2.Controls.Add(pictureBox1);
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Margin = new System.Windows.Forms.Padding(4);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(1411, 71);
            panel2.TabIndex = 15;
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
            // btnWriteCreate
            // 
            btnWriteCreate.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnWriteCreate.BackColor = System.Drawing.SystemColors.Info;
            btnWriteCreate.Font = new System.Drawing.Font("PMingLiU", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            btnWriteCreate.Location = new System.Drawing.Point(205, 320);
            btnWriteCreate.Name = "btnWriteCreate";
            btnWriteCreate.Size = new System.Drawing.Size(200, 100);
            btnWriteCreate.TabIndex = 0;
            btnWriteCreate.Text = "造字";
            btnWriteCreate.UseVisualStyleBackColor = false;
            btnWriteCreate.Click += btnTop_Click;
            // 
            // btnWritePractice
            // 
            btnWritePractice.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnWritePractice.BackColor = System.Drawing.SystemColors.Info;
            btnWritePractice.Font = new System.Drawing.Font("PMingLiU", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            btnWritePractice.Location = new System.Drawing.Point(485, 320);
            btnWritePractice.Name = "btnWritePractice";
            btnWritePractice.Size = new System.Drawing.Size(200, 100);
            btnWritePractice.TabIndex = 1;
            btnWritePractice.Text = "寫字練習";
            btnWritePractice.UseVisualStyleBackColor = false;
            btnWritePractice.Click += btnTop_Click;
            // 
            // btnWriteResult
            // 
            btnWriteResult.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnWriteResult.BackColor = System.Drawing.SystemColors.Info;
            btnWriteResult.Font = new System.Drawing.Font("PMingLiU", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            btnWriteResult.Location = new System.Drawing.Point(765, 320);
            btnWriteResult.Name = "btnWriteResult";
            btnWriteResult.Size = new System.Drawing.Size(200, 100);
            btnWriteResult.TabIndex = 2;
            btnWriteResult.Text = "成績";
            btnWriteResult.UseVisualStyleBackColor = false;
            btnWriteResult.Click += btnTop_Click;
            // 
            // btnWriteStock
            // 
            btnWriteStock.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnWriteStock.BackColor = System.Drawing.SystemColors.Info;
            btnWriteStock.Font = new System.Drawing.Font("PMingLiU", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            btnWriteStock.Location = new System.Drawing.Point(1045, 320);
            btnWriteStock.Name = "btnWriteStock";
            btnWriteStock.Size = new System.Drawing.Size(200, 100);
            btnWriteStock.TabIndex = 3;
            btnWriteStock.Text = "字庫";
            btnWriteStock.UseVisualStyleBackColor = false;
            btnWriteStock.Click += btnTop_Click;
            // 
            // Home
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1410, 709);
            Controls.Add(btnWriteStock);
            Controls.Add(btnWriteResult);
            Controls.Add(btnWritePractice);
            Controls.Add(btnWriteCreate);
            Controls.Add(panel2);
            MinimumSize = new System.Drawing.Size(1226, 670);
            Name = "Home";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Home";
            Load += Home_Load;
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labNameVersion;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnWriteCreate;
        private System.Windows.Forms.Button btnWritePractice;
        private System.Windows.Forms.Button btnWriteResult;
        private System.Windows.Forms.Button btnWriteStock;
    }
}
