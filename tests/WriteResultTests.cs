/*
 * Builds models and learner tracings directly in the database, then checks the score the results
 * screen shows for each word and the average. It covers a tracing on a larger canvas and a
 * single-point tracing.
 */
namespace infraredPen.Tests
{
    public class WriteResultTests : TestDb
    {
        /// <summary>
        /// Stores a model of four points and the first <paramref name="count"/> of them as the
        /// learner's tracing, moved down by <paramref name="offset"/> and written on a canvas
        /// <paramref name="scale"/> times as large.
        /// </summary>
        static void Practise(string name, int offset, int scale = 1, int count = 4)
        {
            var model = Points((100, 100, "down"), (110, 100, "move"), (120, 100, "move"), (130, 100, "move"));
            int id = DBLogic.InsertPenWordAndPoint(new PenWord(null, name, DateTime.Now), model).penWordId;
            // After insertion, the model's own point objects are reused as the result rows. Each
            // gets the word id, a fresh ordering from 0 and shifted, scaled coordinates. Scaling
            // the background size with the coordinates keeps each point's place on its canvas.
            int ordering = 0;
            foreach (var p in model)
            {
                p.PenWordId = id;
                p.Y += offset;
                p.X *= scale;
                p.Y *= scale;
                p.BgWidth *= scale;
                p.BgHeight *= scale;
                p.Ordering = ordering++;
                p.CreateDate = DateTime.Now;
            }
            // A count below 4 drops the end of the tracing; the single-tap test passes 1.
            DBLogic.InsertPenResults(model.Take(count).ToList());
        }

        [Fact]
        public void EachPractisedWordIsScoredAgainstItsModel_AndAveraged()
        {
            // 一 is moved down 3 pixels and scores 100 in blue. 二 is moved down 80 and scores 0 in
            // red. Their mean, 50.0 with one decimal, is also red.
            Practise("一", 3);
            Practise("二", 80);

            using var form = new WriteResult("", "");
            form.Show();

            var close = Field<Label>(form, "labScore1");
            var second = Field<Panel>(form, "grbItemArea").Controls.OfType<GroupBox>().Single(g => g.Text == "第2題");
            // The score label is the group's only label besides the 分數: caption.
            var far = second.Controls.OfType<Label>().Single(l => l.Text != "分數:");
            Assert.Equal(("100", Color.Blue), (close.Text, close.ForeColor));
            Assert.Equal(("0", Color.Red), (far.Text, far.ForeColor));
            var avg = Field<Label>(form, "labAvg");
            Assert.Equal(("50.0", Color.Red), (avg.Text, avg.ForeColor));
        }

        [Fact]
        public void LearnerPointsAreMeasuredOnTheModelsCanvas_AndASingleTapIsScored()
        {
            // Every coordinate and the canvas are doubled, yet the score is 100. So learner points
            // are brought back to the model's canvas before they are compared.
            Practise("一", 0, scale: 2);
            // Only (100, 100) of the model is within 10 of the tap: (1 - 0.6 * 3 / 4) * 100.
            Practise("二", 0, count: 1);

            using var form = new WriteResult("", "");
            form.Show();

            var second = Field<Panel>(form, "grbItemArea").Controls.OfType<GroupBox>().Single(g => g.Text == "第2題");
            Assert.Equal("100", Field<Label>(form, "labScore1").Text);
            Assert.Equal("55", second.Controls.OfType<Label>().Single(l => l.Text != "分數:").Text);
            // (100 + 55) / 2 gives the 77.5 average.
            Assert.Equal("77.5", Field<Label>(form, "labAvg").Text);
        }
    }
}
