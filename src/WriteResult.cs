/*
 * Shows scored handwriting results, one group box per distinct pen word found among the stored
 * results. Load reads results through DBLogic and uses the designer's grbItem1 as a template,
 * cloning its children for each extra question and finding the clones by their Tag strings.
 * drawPicture draws the model strokes in black and the learner strokes in translucent blue, draws
 * the glyph, scores the attempt and appends the score to smallScores. Load averages smallScores
 * only after every drawPicture call. The top buttons hide this form, run another screen modally,
 * then close this one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using infraredPen.Properties;

namespace infraredPen
{
    public class WriteResult : Form
    {
        /// <summary>
        /// token and userId are not used here except to be passed to the screens opened by
        /// btnTop_Click.
        /// </summary>
        string token;
        string userId;
        /// <summary>
        /// Gets one entry per drawPicture call, in question order, and is averaged at the end of
        /// Load.
        /// </summary>
        List<int> smallScores;

        // 自定義設定 - 您可以根據需求調整這些參數
        static class Preference
        {
            /// <summary>
            /// Compared with a strict less-than against distances measured in the model's recorded
            /// canvas pixels.
            /// </summary>
            public static int acceptDistance { get; set; } = 10;   // 有效筆劃距離閾值 (像素)
            /// <summary>
            /// One threshold colours both each question's score and the average, blue at or above
            /// it and red below.
            /// </summary>
            public static int PassScore { get; set; } = 60;       // 及格分數
        }

        public WriteResult()
        {
        }

        /// <summary>
        /// smallScores must exist before Load runs, because every drawPicture call appends to it.
        /// </summary>
        public WriteResult(string token, string userId)
        {
            this.token = token;
            this.userId = userId;
            InitializeComponent();
            smallScores = new List<int>();
        }
        // this Load
        private void WriteResult_Load(object sender, EventArgs e)
        {
            // Reads the same setting key that WriteResult_Resize writes. Only the exact string
            // "Maximized" changes the window state.
            if (Settings.Default.WriteCreateWindowState == "Maximized")
            {
                this.WindowState = FormWindowState.Maximized;
            }

            this.Icon = Resources.pencil1;
            labNameVersion.Text = Common.programNameVersion;
            this.Text = Common.programNameVersion;
            if (Common.debugMode == true)
            {
                this.StartPosition = FormStartPosition.Manual; // 使窗體可以自由設置位置
                this.Location = Common.debugWindowsPosition;        // 設置窗體顯示的位置
            }

            int spacing = 10;
            // With no results the template box is hidden and Load returns before the average is
            // set, so labAvg keeps its designer text.
            var penResults = DBLogic.GetPenResults();
            if (penResults.Count == 0)
            {
                grbItem1.Visible = false;
                return;
            }

            // Results with a null PenWordId are skipped. Distinct keeps first-seen order, and that
            // order decides the question numbering.
            var uniquePenWords = penResults.Where(p => p.PenWordId != null).Select(p => p.PenWordId.Value).Distinct().ToList();


            // Only the first PenWord returned for an id is used; its Id selects both the stroke
            // points and the result points.
            var wordData = DBLogic.GetPenWords(uniquePenWords[0]);
            var pointData = DBLogic.GetPenPoints(wordData.ElementAt(0).Id);
            var resultData = DBLogic.GetPenResults(wordData.ElementAt(0).Id);
            grbItem1.Text = "第1題";
            drawPicture(wordData.ElementAt(0), pointData, resultData, picQuestion1, picAnswer1, labScore1);

            if (uniquePenWords.Count > 1)
            {
                // Each new group goes one template height plus spacing below the previous one.
                // With Top 28, Height 300 and spacing 10, question 2 sits at 338 and question 3 at
                // 648.
                int TopPos = grbItem1.Top;

                for (int i = 1; i <= uniquePenWords.Count - 1; i++)
                {
                    wordData = DBLogic.GetPenWords(uniquePenWords[i]);
                    pointData = DBLogic.GetPenPoints(wordData.ElementAt(0).Id);
                    resultData = DBLogic.GetPenResults(wordData.ElementAt(0).Id);

                    GroupBox groupBox = new GroupBox();
                    groupBox.Size = grbItem1.Size;
                    groupBox.Text = "第" + (i + 1).ToString() + "題";
                    groupBox.Left = grbItem1.Left;
                    groupBox.Anchor = grbItem1.Anchor;
                    groupBox.ForeColor = grbItem1.ForeColor;
                    groupBox.BackColor = grbItem1.BackColor;
                    groupBox.Font = grbItem1.Font;
                    TopPos += (grbItem1.Height + spacing);
                    groupBox.Top = TopPos;

                    PictureBox pictureBox = null;
                    PictureBox qpictureBox = null;
                    Label contentLabel = null;

                    // Only the listed properties are copied, not Tag, Image or SizeMode, so each
                    // clone is identified by its source control's Tag. drawPicture later sets the
                    // image and size mode.
                    foreach (Control controlOld in grbItem1.Controls)
                    {
                        // Activator.CreateInstance needs a public parameterless constructor on
                        // every child control type in the template.
                        Control controlNew = (Control)Activator.CreateInstance(controlOld.GetType());
                        controlNew.Size = controlOld.Size;
                        controlNew.Location = controlOld.Location;
                        controlNew.Text = controlOld.Text;
                        controlNew.Anchor = controlOld.Anchor;
                        controlNew.ForeColor = controlOld.ForeColor;
                        controlNew.BackColor = controlOld.BackColor;
                        controlNew.Font = controlOld.Font;

                        groupBox.Controls.Add(controlNew);
                        if ((string)controlOld.Tag == "picQuestion")
                            qpictureBox = (PictureBox)controlNew;
                        if ((string)controlOld.Tag == "picAnswer")
                            pictureBox = (PictureBox)controlNew;
                        if ((string)controlOld.Tag == "score")
                        {
                            contentLabel = (Label)controlNew;
                            contentLabel.AutoSize = true;
                        }
                    } // foreach
                    grbItemArea.Controls.Add(groupBox);

                    // 現在 pictureBox 引用了在 foreach 中创建的新控件
                    // 可以在这里添加图片或进行其他操作
                    drawPicture(wordData.ElementAt(0), pointData, resultData, qpictureBox, pictureBox, contentLabel);
                }
                grbItemArea.AutoScroll = true;
                // The scroll height reaches one slot past the last group's top. With three
                // questions that is 648 + 310 = 958.
                grbItemArea.AutoScrollMinSize = new Size(0, TopPos + (grbItem1.Height + spacing));
            } // if

            // 平均分數
            labAvg.Text = "---";
            // This count includes the first question, which was scored before the loop.
            if (smallScores.Count > 0)
            {
                double avgScore = smallScores.Average();
                labAvg.Text = avgScore.ToString("F1");
                if (avgScore >= Preference.PassScore)
                    labAvg.ForeColor = System.Drawing.Color.Blue;
                else labAvg.ForeColor = System.Drawing.Color.Red;
            }

        } //  Load

        /// <summary>
        /// Replaces the answer box image with an overlay of both stroke sets, draws the word on a
        /// background into the question box, shows the score in txt and appends it to smallScores.
        /// </summary>
        private void drawPicture(PenWord word, List<PenPoint> points, List<PenResult> result, 
            PictureBox qusPic, PictureBox ansPic, Label txt)
        {
            // ansPic
            if (ansPic.Image != null)
            {
                ansPic.Image.Dispose(); // 釋放舊圖片的資源
                ansPic.Image = null; // 清除對圖片的引用
            }
            Bitmap bitmap = new Bitmap(ansPic.Width, ansPic.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // 清空bitmap
                g.Clear(System.Drawing.SystemColors.ButtonFace); // 使用按鈕的面色清空畫布
                using (Pen pen = new Pen(Color.Black, 10))
                {
                    pen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
                    pen.EndCap = System.Drawing.Drawing2D.LineCap.Round;

                    // Each stroke point carries the canvas size it was recorded on. Integer math
                    // multiplies before it divides, so X 200 on a 400-wide canvas maps to
                    // 200*313/400 = 156 in a 313-wide box, truncated.
                    for (int i = 0; i < points.Count - 1; i++)
                    {
                        //下一點為落筆狀態時,兩點之間不連線
                        if (points[i + 1].Status != "down")
                        {
                            int originalWidth = points[i].BgWidth;
                            int currentWidth = ansPic.Width;
                            int originalHeight = points[i].BgHeight;
                            int currentHeight = ansPic.Height;
                            //以比例傳換座標
                            int x1 = points[i].X * currentWidth / originalWidth;
                            int y1 = points[i].Y * currentHeight / originalHeight;
                            int x2 = points[i + 1].X * currentWidth / originalWidth;
                            int y2 = points[i + 1].Y * currentHeight / originalHeight;

                            g.DrawLine(pen, x1, y1, x2, y2);
                        }
                    } // for

                } // using pen
            } // using Graphics g

            // 繪製 result 點
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // An alpha of 128 keeps the model strokes visible beneath the learner strokes.
                using (Pen pen = new Pen(Color.FromArgb(128, 0, 0, 255), 10))
                {
                    pen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
                    pen.EndCap = System.Drawing.Drawing2D.LineCap.Round;

                    // This uses the same next-point "down" rule and per-point scaling as the model
                    // strokes above.
                    for (int i = 0; i < result.Count - 1; i++)
                    {
                        if (result[i + 1].Status != "down")
                        {
                            int originalWidth = result[i].BgWidth;
                            int currentWidth = ansPic.Width;
                            int originalHeight = result[i].BgHeight;
                            int currentHeight = ansPic.Height;

                            int x1 = result[i].X * currentWidth / originalWidth;
                            int y1 = result[i].Y * currentHeight / originalHeight;
                            int x2 = result[i + 1].X * currentWidth / originalWidth;
                            int y2 = result[i + 1].Y * currentHeight / originalHeight;

                            g.DrawLine(pen, x1, y1, x2, y2);
                        }
                    } // for
                } // using pen
            } // using Graphics g

            // The bitmap has the box's exact size, so centering adds no offset.
            ansPic.SizeMode = PictureBoxSizeMode.CenterImage;
            ansPic.Image = bitmap;
            ansPic.Invalidate();

            // qusPic
            Bitmap wordBitmap = new Bitmap(qusPic.Width, qusPic.Height);

            using (Graphics g = Graphics.FromImage(wordBitmap))
            {
                using (Bitmap background = Resources.writing_background_a1)
                    g.DrawImage(background, 0, 0, wordBitmap.Width, wordBitmap.Height);

                // 提升渲染品質
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                // The font size is 70% of the bitmap height in pixels. A 252-high box gives 176.4
                // px.
                float fontSize = wordBitmap.Height * 0.70f;
                using (Font font = new Font("標楷體", fontSize, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    // 獲取文字的大小
                    SizeF textSize = g.MeasureString(word.Name, font);
                    // 計算文字的x和y位置
                    float x = (wordBitmap.Width - textSize.Width) / 2;
                    float y;
                    //所有字母數字,皆為英數檢查
                    bool allSmallChars = word.Name.All(c => c <= 127 && c != ' ');
                    if (allSmallChars)
                        y = (wordBitmap.Height - textSize.Height) / 1;
                    else y = (wordBitmap.Height - textSize.Height) / 0.5F;

                    using (Brush brush = new SolidBrush(Color.Black))
                    {
                        g.DrawString(word.Name, font, brush, x, y);
                    } // using brush
                } // using font

            } // using g

            qusPic.Image = wordBitmap;
            qusPic.SizeMode = PictureBoxSizeMode.CenterImage;
            qusPic.Invalidate();

            // P1 ~ P20
            double sumRedCount = 0.0;
            // Counts learner points with no model point closer than acceptDistance (strict <). The
            // learner's points are scaled from their canvas to the model's before measuring.
            for (int i = 0; i < result.Count; i++)
            {
                // A point counts toward the unmatched total when no point in the other set lies
                // within acceptDistance.
                bool unmatched = true;
                // 求得最小值是否小於Preference.acceptDistance
                for (int j = 0; j < points.Count; j++)
                {
                    // The double cast keeps fractions. A learner X of 100 on a 200-wide canvas
                    // scales to 200 on a 400-wide model canvas before the distance is taken.
                    if (Math.Sqrt(Math.Pow((double)result[i].X * points[j].BgWidth / result[i].BgWidth - points[j].X, 2)
                        + Math.Pow((double)result[i].Y * points[j].BgHeight / result[i].BgHeight - points[j].Y, 2))
                        < Preference.acceptDistance)
                    {
                        unmatched = false;
                        break;
                    }
                } // j

                if (unmatched == true)
                    sumRedCount++; // 屬於P
            } // i

            // m1 ~ m8
            double sumBlackCount = 0.0;
            // This reverses the check: model points that no learner point comes near are counted.
            for (int i = 0; i < points.Count; i++)
            {
                bool unmatched = true;
                // 求得最小值是否小於Preference.acceptDistance
                for (int j = 0; j < result.Count; j++)
                {
                    if (Math.Sqrt(Math.Pow((double)result[j].X * points[i].BgWidth / result[j].BgWidth - points[i].X, 2)
                        + Math.Pow((double)result[j].Y * points[i].BgHeight / result[j].BgHeight - points[i].Y, 2))
                        < Preference.acceptDistance)
                    {
                        unmatched = false;
                        break;
                    }
                } // j

                if (unmatched == true)
                    sumBlackCount++; // 屬於m
            } // i

            // 計算分數
            double pointscore = sumRedCount / result.Count;
            // Each count becomes a fraction of its own set. An empty set gives 0.0/0, which is NaN
            // in double arithmetic.
            double motherScore = sumBlackCount / points.Count;
            // Missed model points weigh 0.6 and stray learner points 0.4. Fractions of 0.5 and
            // 0.25 give a total of 0.35, so the score is about 65.
            double totalScore = pointscore * 0.4 + motherScore * 0.6;
            // The int cast truncates rather than rounds, so a product just under 65 gives 64.
            int passScore = (int)((1 - totalScore) * 100);

            txt.Text = Convert.ToString(passScore);
            if (passScore >= Preference.PassScore)
                txt.ForeColor = Color.Blue;
            else txt.ForeColor = Color.Red;

            // add to list
            smallScores.Add(passScore);
        } // drawPicture

        /// <summary>
        /// btnMain matches no branch, so that button only hides and closes this form.
        /// </summary>
        private void btnTop_Click(object sender, EventArgs e)
        {
            // This form stays hidden while the chosen screen runs modally and closes after it, so
            // its caller comes back. The results button opens a new instance, which reloads the data.
            this.Hide();
            if (sender == btnWriteCreate)
            {
                WriteCreate form = new WriteCreate(this.token, this.userId);
                form.ShowDialog();
            }
            else if (sender == btnWritePractice)
            {
                WritePractice form = new WritePractice(this.token, this.userId);
                form.ShowDialog();
            }
            else if (sender == btnWriteResult)
            {
                WriteResult form = new WriteResult(this.token, this.userId);
                form.ShowDialog();
            }
            this.Close();
        }
        private void WriteResult_Resize(object sender, EventArgs e)
        {
            // Every resize stores the current state, including Normal and Minimized, though Load
            // acts only on Maximized.
            Settings.Default.WriteCreateWindowState = WindowState.ToString();
            Settings.Default.Save();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components is never assigned in this form, so only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Load's cloning relies on the Tag values set here on grbItem1's children: "picQuestion",
        /// "picAnswer" and "score".
        /// </summary>
        private void InitializeComponent()
        {
            panel2 = new Panel();
            btnWriteResult = new Button();
            btnWritePractice = new Button();
            btnWriteCreate = new Button();
            btnMain = new Button();
            btnLogout = new Button();
            labNameVersion = new Label();
            pictureBox1 = new PictureBox();
            picAnswer1 = new PictureBox();
            labScoreTitle1 = new Label();
            panel1 = new Panel();
            label4 = new Label();
            label5 = new Label();
            label3 = new Label();
            label1 = new Label();
            labAvg = new Label();
            label2 = new Label();
            grbItemArea = new Panel();
            grbItem1 = new GroupBox();
            picQuestion1 = new PictureBox();
            labScore1 = new Label();
            panel2.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)picAnswer1).BeginInit();
            panel1.SuspendLayout();
            grbItemArea.SuspendLayout();
            grbItem1.SuspendLayout();
            ((ISupportInitialize)picQuestion1).BeginInit();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel2.BackColor = Color.LightSkyBlue;
            panel2.Controls.Add(btnWriteResult);
            panel2.Controls.Add(btnWritePractice);
            panel2.Controls.Add(btnWriteCreate);
            panel2.Controls.Add(btnMain);
            panel2.Controls.Add(btnLogout);
            panel2.Controls.Add(labNameVersion);
            panel2.Controls.Add(pictureBox1);
            panel2.Location = new Point(0, 0);
            panel2.Margin = new Padding(4);
            panel2.Name = "panel2";
            panel2.Size = new Size(1411, 71);
            panel2.TabIndex = 15;
            // 
            // btnWriteResult
            // 
            btnWriteResult.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnWriteResult.BackColor = SystemColors.Info;
            btnWriteResult.Font = new Font("PMingLiU", 14F, FontStyle.Regular, GraphicsUnit.Point, 136);
            btnWriteResult.Location = new Point(1149, 10);
            btnWriteResult.Margin = new Padding(4);
            btnWriteResult.Name = "btnWriteResult";
            btnWriteResult.Size = new Size(94, 52);
            btnWriteResult.TabIndex = 20;
            btnWriteResult.Text = "成績";
            btnWriteResult.UseVisualStyleBackColor = false;
            btnWriteResult.Click += btnTop_Click;
            // 
            // btnWritePractice
            // 
            btnWritePractice.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnWritePractice.BackColor = SystemColors.Info;
            btnWritePractice.Font = new Font("PMingLiU", 14F, FontStyle.Regular, GraphicsUnit.Point, 136);
            btnWritePractice.Location = new Point(1036, 10);
            btnWritePractice.Margin = new Padding(4);
            btnWritePractice.Name = "btnWritePractice";
            btnWritePractice.Size = new Size(94, 52);
            btnWritePractice.TabIndex = 19;
            btnWritePractice.Text = "寫字練習";
            btnWritePractice.UseVisualStyleBackColor = false;
            btnWritePractice.Click += btnTop_Click;
            // 
            // btnWriteCreate
            // 
            btnWriteCreate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnWriteCreate.BackColor = SystemColors.Info;
            btnWriteCreate.Font = new Font("PMingLiU", 14F, FontStyle.Regular, GraphicsUnit.Point, 136);
            btnWriteCreate.Location = new Point(923, 10);
            btnWriteCreate.Margin = new Padding(4);
            btnWriteCreate.Name = "btnWriteCreate";
            btnWriteCreate.Size = new Size(94, 52);
            btnWriteCreate.TabIndex = 18;
            btnWriteCreate.Text = "造字";
            btnWriteCreate.UseVisualStyleBackColor = false;
            btnWriteCreate.Click += btnTop_Click;
            // 
            // btnMain
            // 
            btnMain.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnMain.BackColor = SystemColors.Info;
            btnMain.Font = new Font("PMingLiU", 14F, FontStyle.Regular, GraphicsUnit.Point, 136);
            btnMain.Location = new Point(1261, 10);
            btnMain.Margin = new Padding(4);
            btnMain.Name = "btnMain";
            btnMain.Size = new Size(94, 52);
            btnMain.TabIndex = 17;
            btnMain.Text = "主頁";
            btnMain.UseVisualStyleBackColor = false;
            btnMain.Click += btnTop_Click;
            // 
            // labNameVersion
            // 
            labNameVersion.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labNameVersion.Font = new Font("PMingLiU", 16F);
            labNameVersion.Location = new Point(315, 20);
            labNameVersion.Margin = new Padding(4, 0, 4, 0);
            labNameVersion.Name = "labNameVersion";
            labNameVersion.Size = new Size(758, 27);
            labNameVersion.TabIndex = 10;
            labNameVersion.Text = "-------------------------";
            labNameVersion.TextAlign = ContentAlignment.TopCenter;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Resources.emvlogo_banner_with_slogan;
            pictureBox1.Location = new Point(13, 0);
            pictureBox1.Margin = new Padding(4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(237, 71);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 12;
            pictureBox1.TabStop = false;
            // 
            // picAnswer1
            // 
            picAnswer1.Anchor = AnchorStyles.None;
            picAnswer1.BackColor = SystemColors.ButtonFace;
            picAnswer1.Location = new Point(612, 22);
            picAnswer1.Name = "picAnswer1";
            picAnswer1.Size = new Size(313, 252);
            picAnswer1.TabIndex = 1;
            picAnswer1.TabStop = false;
            picAnswer1.Tag = "picAnswer";
            // 
            // labScoreTitle1
            // 
            labScoreTitle1.Anchor = AnchorStyles.None;
            labScoreTitle1.AutoSize = true;
            labScoreTitle1.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labScoreTitle1.Location = new Point(1033, 127);
            labScoreTitle1.Name = "labScoreTitle1";
            labScoreTitle1.Size = new Size(62, 30);
            labScoreTitle1.TabIndex = 3;
            labScoreTitle1.Text = "分數:";
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel1.BackColor = Color.WhiteSmoke;
            panel1.Controls.Add(label4);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(labAvg);
            panel1.Controls.Add(label2);
            panel1.Location = new Point(12, 87);
            panel1.Name = "panel1";
            panel1.Size = new Size(1386, 60);
            panel1.TabIndex = 20;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 15.75F);
            label4.ForeColor = Color.Black;
            label4.Location = new Point(1160, 14);
            label4.Name = "label4";
            label4.Size = new Size(101, 30);
            label4.TabIndex = 25;
            label4.Text = "學員筆跡";
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Right;
            label5.BackColor = Color.Blue;
            label5.ForeColor = Color.Blue;
            label5.Location = new Point(1119, 16);
            label5.Name = "label5";
            label5.Size = new Size(26, 26);
            label5.TabIndex = 24;
            label5.Text = "label5";
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 15.75F);
            label3.ForeColor = Color.Black;
            label3.Location = new Point(954, 14);
            label3.Name = "label3";
            label3.Size = new Size(101, 30);
            label3.TabIndex = 23;
            label3.Text = "題目筆跡";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Right;
            label1.BackColor = Color.Black;
            label1.Location = new Point(913, 16);
            label1.Name = "label1";
            label1.Size = new Size(26, 26);
            label1.TabIndex = 22;
            label1.Text = "label1";
            // 
            // labAvg
            // 
            labAvg.Anchor = AnchorStyles.None;
            labAvg.AutoSize = true;
            labAvg.Font = new Font("Segoe UI", 21.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labAvg.Location = new Point(729, 12);
            labAvg.Name = "labAvg";
            labAvg.Size = new Size(53, 40);
            labAvg.TabIndex = 21;
            labAvg.Text = "---";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.None;
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 21.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(564, 12);
            label2.Name = "label2";
            label2.Size = new Size(143, 40);
            label2.TabIndex = 20;
            label2.Text = "平均分數:";
            // 
            // grbItemArea
            // 
            grbItemArea.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grbItemArea.AutoScroll = true;
            grbItemArea.BackColor = SystemColors.GradientInactiveCaption;
            grbItemArea.Controls.Add(grbItem1);
            grbItemArea.Location = new Point(12, 162);
            grbItemArea.Name = "grbItemArea";
            grbItemArea.Size = new Size(1386, 535);
            grbItemArea.TabIndex = 21;
            // 
            // grbItem1
            // 
            grbItem1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grbItem1.BackColor = SystemColors.ButtonHighlight;
            grbItem1.Controls.Add(picAnswer1);
            grbItem1.Controls.Add(picQuestion1);
            grbItem1.Controls.Add(labScoreTitle1);
            grbItem1.Controls.Add(labScore1);
            grbItem1.Font = new Font("Microsoft JhengHei UI", 12F);
            grbItem1.Location = new Point(59, 28);
            grbItem1.Name = "grbItem1";
            grbItem1.Size = new Size(1255, 300);
            grbItem1.TabIndex = 8;
            grbItem1.TabStop = false;
            grbItem1.Text = "題目1";
            // 
            // picQuestion1
            // 
            picQuestion1.Anchor = AnchorStyles.None;
            picQuestion1.BackColor = SystemColors.ControlLight;
            picQuestion1.BackgroundImage = Resources.writing_background_a1;
            picQuestion1.BackgroundImageLayout = ImageLayout.Zoom;
            picQuestion1.Location = new Point(163, 22);
            picQuestion1.Name = "picQuestion1";
            picQuestion1.Size = new Size(329, 252);
            picQuestion1.TabIndex = 5;
            picQuestion1.TabStop = false;
            picQuestion1.Tag = "picQuestion";
            // 
            // labScore1
            // 
            labScore1.Anchor = AnchorStyles.None;
            labScore1.AutoSize = true;
            labScore1.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labScore1.ForeColor = Color.Blue;
            labScore1.Location = new Point(1096, 127);
            labScore1.Name = "labScore1";
            labScore1.Size = new Size(57, 30);
            labScore1.TabIndex = 4;
            labScore1.Tag = "score";
            labScore1.Text = "0000";
            // 
            // WriteResult
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1410, 709);
            Controls.Add(grbItemArea);
            Controls.Add(panel1);
            Controls.Add(panel2);
            MinimumSize = new Size(1226, 670);
            Name = "WriteResult";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "WriteResult";
            Load += WriteResult_Load;
            Resize += WriteResult_Resize;
            panel2.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)picAnswer1).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            grbItemArea.ResumeLayout(false);
            grbItem1.ResumeLayout(false);
            grbItem1.PerformLayout();
            ((ISupportInitialize)picQuestion1).EndInit();
            ResumeLayout(false);
        }

        private Panel panel2;
        private Button btnLogout;
        private Label labNameVersion;
        private PictureBox pictureBox1;
        private PictureBox picAnswer1;
        private Label labScoreTitle1;
        private Panel panel1;
        private Label labAvg;
        private Label label2;
        private Panel grbItemArea;
        private PictureBox picQuestion1;
        private Label labScore1;
        private GroupBox grbItem1;
        private Button btnWriteResult;
        private Button btnWritePractice;
        private Button btnWriteCreate;
        private Button btnMain;
        private Label label1;
        private Label label4;
        private Label label5;
        private Label label3;

    } // class
} // namespace
