/*
 * Lists stored handwritten words and plays back their recorded pen strokes. On load, the words and
 * every word's captured points are read through DBLogic into the list box and two in-memory lists.
 * Selecting a word draws its strokes, scaled into the writing box, and renders the word's text
 * over the display box's background. It then starts a background loop that moves a red dot along
 * the points on the UI thread. Before a new replay or a clear, the UI thread sets animationSwitch
 * false and waits on dotTask1; end() sets stopTask, which stops the loop for good.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing.Text;

namespace infraredPen
{
    public partial class WriteStock : Form
    {
        private string token;
        private string userId;
        /// <summary>
        /// Words shown in the list box, in the order DBLogic returns them; it is reloaded only
        /// after a single-word delete.
        /// </summary>
        private List<PenWord> words;
        /// <summary>
        /// Points of every word at once; each lookup filters this list by PenWordId instead of
        /// querying the database again.
        /// </summary>
        private List<PenPoint> points;
        /// <summary>
        /// Snapshot of the drawn strokes that every animation frame is copied from; it is replaced
        /// on each replay, and queued frames compare against it to tell whether they are stale.
        /// </summary>
        private Bitmap? background = null;
        /// <summary>
        /// The running red-dot loop, kept so the UI can wait for it to finish before starting
        /// another replay or clearing the pictures.
        /// </summary>
        private Task? dotTask1;
        /// <summary>
        /// Flags shared between the UI thread and the dot loop; only animationSwitch, stopTask and
        /// redSpeed are read in this class.
        /// </summary>
        private Info info = new Info();
        public WriteStock()
        {
        }

        public WriteStock(string token, string userId)
        {
            this.token = token;
            this.userId = userId;
            InitializeComponent();
            // With redSpeed 2 the dot moves on every second loop pass, and each pass waits at
            // least 10 ms.
            info.redSpeed = 2;
            info.animationSwitch = true;
            info.IsProgramClose = false;
            info.ListenEnabled = false;
            info.readSetTimes = 10;
            info.PenWidth = 30;
            info.stopTask = false;
        }

        private void WriteStock_Load(object sender, EventArgs e)
        {
            // Reads the state that WriteStock_Resize saves; any value other than "Maximized" keeps
            // the designer's size.
            if (Properties.Settings.Default.WriteCreateWindowState == "Maximized")
            {
                // 如果儲存狀態是最大化=>開啟視窗維持最大化
                WindowState = FormWindowState.Maximized;
            }
            this.Icon = Properties.Resources.pencil1;//icon

            // 設置程式與版本資訊
            labNameVersion.Text = Common.programNameVersion;
            this.Text = Common.programNameVersion;

            // Debug 模式時將視窗移動至指定位置
            if (Common.debugMode)
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Location = Common.debugWindowsPosition;
            }
            // 連線資料庫 取得單字資料
            lisWords.Items.Clear();
            // Makes the list box show each PenWord's Name property while SelectedItem still
            // returns the whole object.
            lisWords.DisplayMember = "Name";
            words = DBLogic.GetPenWords();
            foreach (var w in words)
            {
                lisWords.Items.Add(w);
            }
            points = DBLogic.GetPenPoints();
            labQuestionTotal.Text = words.Count.ToString();

            //別在此加btnDelete.Enabled = false; 因有些選取行為會啟用按鈕 已在Clik方法中加入
        }

        private void btnMain_Click(object sender, EventArgs e)
        {
            //結束動畫
            end();
            this.Close();
        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "你確定要刪除所有單字記錄嗎？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                DBLogic.DeletePenWords();
                DBLogic.DeletePenPoints();
                DBLogic.DeletePenResults();
                lisWords.Items.Clear();
                labQuestionTotal.Text = "0";
                //表單右邊清除
                info.animationSwitch = false;
                if (dotTask1 != null)
                {
                    dotTask1.Wait();
                }
                cleanWordPicture();
            }
        }


        /// <summary>
        /// Both images are disposed before being set to null so the bitmaps are freed at once; the
        /// display box gets its default background back only if it was showing an image.
        /// </summary>
        private void cleanWordPicture()
        {
            //寫字區域清除
            if (picWriting.Image != null)
            {
                picWriting.Image.Dispose();
                picWriting.Image = null;
            }
            //展示區清除回預設
            if (picPcWord.Image != null)
            {
                picPcWord.Image.Dispose();
                picPcWord.Image = null;
                picPcWord.BackgroundImage = Properties.Resources.writing_background_a1;
            }
        }

        private void lisWords_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lisWords.SelectedItem == null)
                return;
            btnDelete.Enabled = true;
            int selectedWordId = ((PenWord)lisWords.SelectedItem).Id.Value;

            var currentPoints = points.Where(p => p.PenWordId == selectedWordId).ToList();

            // Strokes join consecutive points, so with zero or one point nothing is redrawn, and
            // the previous pictures and animation stay as they are.
            if (currentPoints.Count > 1)
            {
                //先清除原本畫的畫面
                if (picWriting.Image != null)
                {
                    picWriting.Image.Dispose();
                    picWriting.Image = null;
                }
                // 畫所有線
                // 建立空白畫布（背景色與 picWriting 相同）
                Bitmap bg = new Bitmap(picWriting.Width, picWriting.Height);
                using (Graphics g = Graphics.FromImage(bg))
                {
                    g.Clear(Color.White); // picBox 原本背景色
                    using (Pen pen = new Pen(Color.Black, 10))
                    {
                        pen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
                        pen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                        for (int i = 0; i < currentPoints.Count - 1; i++)
                        {
                            // 如果下一個點是 "down"，就不畫線
                            if (currentPoints[i + 1].Status != "down")
                            {
                                int baseBgWidth = currentPoints[i].BgWidth;
                                int actualWidth = picWriting.Width;

                                int baseBgHeight = currentPoints[i].BgHeight;
                                int actualHeight = picWriting.Height;

                                // Each point is scaled by the canvas size it was recorded on, e.g.
                                // X 200 on a 400-wide canvas into a 551-wide box gives 200*551/400
                                // = 275 in integer math; a BgWidth or BgHeight of 0 throws
                                // DivideByZeroException.
                                int scaledX1 = currentPoints[i].X * actualWidth / baseBgWidth;
                                int scaledY1 = currentPoints[i].Y * actualHeight / baseBgHeight;
                                int scaledX2 = currentPoints[i + 1].X * actualWidth / baseBgWidth;
                                int scaledY2 = currentPoints[i + 1].Y * actualHeight / baseBgHeight;

                                g.DrawLine(pen, scaledX1, scaledY1, scaledX2, scaledY2);
                            }
                        }

                    }
                }
                //再以圖片方式推到前端
                picWriting.Image = bg;
                picWriting.Invalidate();

                // 畫展示區(純展示看，不要加背景圖和其他東西，只作看寫好的單字)
                Bitmap wordBitmap = new Bitmap(picPcWord.BackgroundImage);
                using (Graphics g = Graphics.FromImage(wordBitmap))
                {
                    // --- 開啟抗鋸齒與高品質文字渲染 ---
                    g.SmoothingMode = SmoothingMode.AntiAlias;              // 幾何圖形平滑
                    g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit; // 文字高品質渲染

                    // 手動計算適配 WinForms 的字體縮放
                    float fontSize = wordBitmap.Height * 0.8f;

                    using (Font font = new Font("標楷體", fontSize, FontStyle.Bold, GraphicsUnit.Pixel))
                    {
                        //直接寫字
                        var lineSize = g.MeasureString(lisWords.Text, font);

                        float x = (wordBitmap.Width - lineSize.Width) / 2f;
                        // For example, on a 300-high bitmap with text measured at 280, y is 30;
                        // Math.Abs keeps y positive even when the text is taller than the bitmap.
                        float y = Math.Abs((wordBitmap.Height - lineSize.Height) * 1.5f); // 起始 Y 軸位置
                        using (Brush brush = new SolidBrush(Color.Black))
                        {
                            g.DrawString(lisWords.Text, font, brush, x, y);
                        }
                    }
                }

                //再以圖片方式推到前端
                picPcWord.Image?.Dispose();
                picPcWord.Image = wordBitmap;
                picPcWord.Invalidate();

                // Waiting here blocks the UI thread until the old loop finishes its current delay
                // and exits; this ensures only one loop runs.
                if (dotTask1 != null)
                {
                    info.animationSwitch = false;
                    dotTask1.Wait();
                }
                ShowDotLineAnimation(selectedWordId);
            }
        }


        public void ShowDotLineAnimation(int targetWordId)
        {   
            // The five lists are filtered from the same source in the same order, so index i in
            // each list refers to the same point.
            var currentXs = points.Where(p => p.PenWordId == targetWordId).Select(p => p.X).ToList();
            var currentYs = points.Where(p => p.PenWordId == targetWordId).Select(p => p.Y).ToList();
            var bgHeights= points.Where(p => p.PenWordId == targetWordId).Select(p => p.BgHeight).ToList();
            var bgWidths = points.Where(p => p.PenWordId == targetWordId).Select(p => p.BgWidth).ToList();
            var currentStatuses = points.Where(p => p.PenWordId == targetWordId).Select(p => p.Status).ToList();
            if (currentXs.Count == 0 || currentYs.Count == 0)
                return;
            // Frames queued by an earlier replay compare background with their own
            // replayBackground and return, so they never draw from the disposed bitmap.
            background?.Dispose();
            // Copying the shown stroke image lets the dot move over the strokes; the first frame
            // then disposes that image, and the copy stays in use.
            if (picWriting.Image != null)
                background = new Bitmap(picWriting.Image);
            else
            {
                background = new Bitmap(picWriting.Width, picWriting.Height);
                using (Graphics g = Graphics.FromImage(background))
                {
                    g.Clear(Color.White);
                }
            }
            info.animationSwitch = true;
            Bitmap replayBackground = background;
            dotTask1 = Task.Run(async () =>
            {
                // redIdx is the point the dot sits on; times counts loop passes and decides when
                // the dot moves on.
                int redIdx = 0;
                int times = 0;
                // Start task
                while (info.animationSwitch)
                {
                    if (info.stopTask)
                        break;
                    // Frames are drawn on the UI thread; the flags are checked again inside
                    // because they may change between queueing and running, and a frame queued
                    // by an earlier replay sees that the background is no longer its own.
                    picWriting.BeginInvoke(new Action(() =>
                    {
                        // 如果停止信號被觸發，則不顯示
                        if (info.stopTask || !info.animationSwitch || background != replayBackground)
                            return;
                        // The dot is 12 pixels wide, so subtracting 6 from the scaled point
                        // centres it on that point.
                        Bitmap frame = new Bitmap(background);
                        using (Graphics gg = Graphics.FromImage(frame))
                        {
                            gg.SmoothingMode = SmoothingMode.AntiAlias;
                            gg.FillEllipse(Brushes.Red,
                                currentXs[redIdx] * picWriting.Width / bgWidths[redIdx] - 6,
                                currentYs[redIdx] * picWriting.Height / bgHeights[redIdx] - 6,
                                12, 12);
                        }
                        // 重要：先釋放 UI 正在顯示的舊圖
                        if (picWriting.Image != null)
                        {
                            picWriting.Image.Dispose();
                        }
                        picWriting.Image = frame;
                    }));
                    // 減少 delay 時間來增加響應性
                    await Task.Delay(10);
                    // With redSpeed 2 the dot moves on passes 0, 2, 4 and so on, and it never goes
                    // past the last index.
                    if (times % info.redSpeed == 0 && redIdx < currentXs.Count - 1) redIdx++;
                    // 重點紅點結束時從第一個有start開始繼續迭代紅點
                    if (redIdx == (currentXs.Count - 1))
                        redIdx = currentStatuses.FindIndex(s => s == "start") >= 0 ? currentStatuses.FindIndex(s => s == "start") : 0;
                    times++;
                }
            });
        }

        /// <summary>
        /// stopTask is never reset in this class, so after this any replay loop exits on its first
        /// check.
        /// </summary>
        private void end()
        {
            info.stopTask = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var selectedWord = lisWords.SelectedItem as PenWord;
            if (selectedWord == null || selectedWord.Id == null)
            {
                MessageBox.Show("請先選擇要刪除的單字。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 記錄刪除前的索引
            int currentIndex = lisWords.SelectedIndex;

            var result = MessageBox.Show($"確定要刪除「{selectedWord.Name}」及其相關記錄嗎？", "刪除確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                int wordId = selectedWord.Id.Value;
                // Deletes the word, its points and its results by id, then reloads both lists so
                // the in-memory points match the database.
                DBLogic.DeletePenWords(wordId);
                DBLogic.DeletePenPoints(wordId);
                DBLogic.DeletePenResults(wordId);

                // 重新載入資料
                words = DBLogic.GetPenWords();
                points = DBLogic.GetPenPoints();

                // 更新列表
                lisWords.Items.Clear();
                foreach (var w in words)
                {
                    lisWords.Items.Add(w);
                }
                labQuestionTotal.Text = words.Count.ToString();
                // Setting SelectedIndex below fires lisWords_SelectedIndexChanged, which enables
                // the button again and redraws the new selection.
                btnDelete.Enabled = false;

                if (lisWords.Items.Count > 0)
                {
                    int newIndex = currentIndex;
                    // For example, deleting index 4 of five words leaves four, so the selection
                    // moves to index 3.
                    if (newIndex >= lisWords.Items.Count)
                    {
                        newIndex = lisWords.Items.Count - 1;
                    }
                    lisWords.SelectedIndex = newIndex;
                }
                else
                {
                    //表單右邊清除
                    info.animationSwitch = false;
                    if (dotTask1 != null)
                    {
                        dotTask1.Wait();
                    }
                    cleanWordPicture();
                }
            }
        }
        /// <summary>
        /// Stops the dot loop so it queues no more frames once the form closes.
        /// </summary>
        private void WriteStock_FormClosing(object sender, FormClosingEventArgs e)
        {
            end();
        }

        /// <summary>
        /// Saves the state on every resize, including minimize and restore, so the next load can
        /// maximize again.
        /// </summary>
        private void WriteStock_Resize(object sender, EventArgs e)
        //最小化也要儲存資訊，要求回彈視窗
        {
            Properties.Settings.Default.WriteCreateWindowState = WindowState.ToString();
            Properties.Settings.Default.Save();//儲存變更
        }
        /// <summary>
        /// Plain property bag read and written from both the UI thread and the dot loop, with no
        /// locking.
        /// </summary>
        private class Info
        {
            public bool ListenEnabled { get; set; }
            public bool IsProgramClose { get; set; }
            public int readSetTimes { get; set; }
            public int PenWidth { get; set; }
            public bool animationSwitch { get; set; }
            public bool stopTask { get; set; }
            public int redSpeed { get; set; }
        }
    }
}
