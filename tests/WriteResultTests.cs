namespace infraredPen.Tests
{
    public class WriteResultTests : TestDb
    {
        static void Practise(string name, int offset)
        {
            var model = Points((100, 100, "down"), (110, 100, "move"), (120, 100, "move"), (130, 100, "move"));
            int id = DBLogic.InsertPenWordAndPoint(new PenWord(null, name, DateTime.Now), model).penWordId;
            int ordering = 0;
            foreach (var p in model)
            {
                p.PenWordId = id;
                p.Y += offset;
                p.Ordering = ordering++;
                p.CreateDate = DateTime.Now;
            }
            DBLogic.InsertPenResults(model);
        }

        [Fact]
        public void EachPractisedWordIsScoredAgainstItsModel_AndAveraged()
        {
            Practise("一", 3);
            Practise("二", 80);

            using var form = new WriteResult("", "");
            form.Show();

            var close = Field<Label>(form, "btnScore1");
            var second = Field<Panel>(form, "grbItemArea").Controls.OfType<GroupBox>().Single(g => g.Text == "第2題");
            var far = second.Controls.OfType<Label>().Single(l => l.Text != "分數:");
            Assert.Equal(("100", Color.Blue), (close.Text, close.ForeColor));
            Assert.Equal(("0", Color.Red), (far.Text, far.ForeColor));
            var avg = Field<Label>(form, "labAvg");
            Assert.Equal(("50.0", Color.Red), (avg.Text, avg.ForeColor));
        }
    }
}
