/*
 * Fills the word list from stored words when the form loads. Picking a word reads its model
 * points, draws them scaled into a new bitmap and sets that bitmap as the writing box's
 * background. Submitting stamps every traced point with the word's id, a running order from 0 and
 * the current time. It then deletes that word's old results before inserting the new points.
 */
using System.Drawing.Drawing2D;

namespace infraredPen
{
    /// <summary>
    /// 寫字練習: the learner picks a stored word, traces it over its light grey model strokes,
    /// and submits; the tracing replaces the word's earlier result, which WriteResult scores.
    /// </summary>
    public partial class WritePractice : Form
    {
        private string token;
        private string userId;

        public WritePractice(string token, string userId)
        {
            this.token = token;
            this.userId = userId;
            InitializeComponent();
        }

        private void WritePractice_Load(object sender, EventArgs e)
        {
            WriteCreate.ShowTopBar(this, labNameVersion);
            picWriting.Clear();
            lisWords.DisplayMember = "Name";
            foreach (var w in DBLogic.GetPenWords())
            {
                lisWords.Items.Add(w);
            }
        }

        private void btnMain_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lisWords_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the selection is cleared; a null item means
            // there is no word to draw.
            if (lisWords.SelectedItem == null)
                return;
            // The cast holds because every list item came from DBLogic.GetPenWords in
            // WritePractice_Load.
            var model = DBLogic.GetPenPoints(((PenWord)lisWords.SelectedItem).Id);
            // The model is drawn as the box's background, so clearing the learner's strokes keeps it.
            Bitmap guide = new Bitmap(picWriting.Width, picWriting.Height);
            using (Graphics g = Graphics.FromImage(guide))
            using (Pen pen = new Pen(Color.LightGray, 10))
            {
                g.Clear(Color.White);
                pen.StartCap = LineCap.Round;
                pen.EndCap = LineCap.Round;
                // Each step pairs point i with point i + 1, so a model of zero or one point draws
                // nothing and leaves the guide plain white.
                for (int i = 0; i < model.Count - 1; i++)
                {
                    // 下一點為落筆狀態時,兩點之間不連線；座標依原畫布比例換算
                    if (model[i + 1].Status != "down")
                    {
                        // Both ends are scaled by point i's canvas size. For example, X 100 on a
                        // 275-wide canvas lands at about 100 * 551 / 275 ≈ 200 in a 551-wide
                        // guide.
                        g.DrawLine(pen, model[i].X * guide.Width / model[i].BgWidth, model[i].Y * guide.Height / model[i].BgHeight,
                            model[i + 1].X * guide.Width / model[i].BgWidth, model[i + 1].Y * guide.Height / model[i].BgHeight);
                    }
                }
            }
            // Disposing the bitmap from the previous pick before replacing it stops each new
            // selection from leaking a full-size image.
            picWriting.BackgroundImage?.Dispose();
            picWriting.BackgroundImage = guide;
            // Clearing after the swap drops strokes written over the previously chosen word.
            picWriting.Clear();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            picWriting.Clear();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            var word = lisWords.SelectedItem as PenWord;
            if (word == null)
            {
                MessageBox.Show("請先選擇要練習的單字。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A single point cannot form a stroke, so fewer than two points counts as nothing
            // written.
            if (picWriting.Points.Count < 2)
            {
                MessageBox.Show("請先在寫字區域寫字。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // InsertPenResults keeps each point's own word id, ordering and date.
            int ordering = 0;
            foreach (var p in picWriting.Points)
            {
                p.PenWordId = word.Id;
                // Ordering restarts at 0 on every submit, following the order the points are held
                // in the box.
                p.Ordering = ordering++;
                p.CreateDate = DateTime.Now;
            }
            DBLogic.DeletePenResults(word.Id);
            DBLogic.InsertPenResults(picWriting.Points);
            picWriting.Clear();
        }
    }
}
