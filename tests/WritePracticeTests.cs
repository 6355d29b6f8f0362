/*
 * Stores a two-point model of 一, traces it twice in the practice screen, and checks that only the
 * second submission is kept.
 */
namespace infraredPen.Tests
{
    public class WritePracticeTests : TestDb
    {
        [Fact]
        public void ASubmittedTracingReplacesTheWordsEarlierResult()
        {
            int id = DBLogic.InsertPenWordAndPoint(new PenWord(null, "一", DateTime.Now), Points((100, 150, "down"), (300, 150, "move"))).penWordId;
            using var form = new WritePractice("", "");
            form.Show();
            var box = Field<WritingBox>(form, "picWriting");
            // Picks the only stored word, so both submissions belong to its id.
            Field<ListBox>(form, "lisWords").SelectedIndex = 0;
            var submit = Field<Button>(form, "btnSubmit");

            Write(box, new[] { new Point(90, 140), new Point(190, 150), new Point(290, 160) });
            submit.PerformClick();
            Write(box, new[] { new Point(110, 150), new Point(310, 150) });
            submit.PerformClick();

            var results = DBLogic.GetPenResults(id);
            // Only the second tracing's X values remain, their orderings restart at 0, and there
            // are two rows in total. So the first submission's three rows were replaced, not
            // appended.
            Assert.Equal(new[] { 110, 310 }, results.Select(r => r.X));
            Assert.Equal(new[] { "down", "move" }, results.Select(r => r.Status));
            Assert.Equal(new[] { 0, 1 }, results.Select(r => r.Ordering.Value));
            Assert.Equal(2, DBLogic.countResult());
            Assert.Empty(box.Points);
        }
    }
}
