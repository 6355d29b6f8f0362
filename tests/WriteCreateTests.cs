/*
 * Writes 十 as two strokes in the creation screen, saves it, and checks the stored word, its points
 * and the cleared box.
 */
namespace infraredPen.Tests
{
    public class WriteCreateTests : TestDb
    {
        [Fact]
        public void StrokesWrittenInTheBoxAreSavedAsTheWordAndItsPoints()
        {
            using var form = new WriteCreate("", "");
            form.Show();
            var box = Field<WritingBox>(form, "picWriting");
            Field<TextBox>(form, "txtName").Text = "十";

            // A three-point horizontal stroke comes first, then a two-point vertical one. The
            // first point of each stroke is stored as down and the rest as move, in writing order.
            Write(box, new[] { new Point(100, 150), new Point(200, 150), new Point(300, 150) },
                       new[] { new Point(200, 50), new Point(200, 250) });
            Field<Button>(form, "btnSave").PerformClick();

            var word = DBLogic.GetPenWords().Single();
            Assert.Equal("十", word.Name);
            var points = DBLogic.GetPenPoints(word.Id);
            Assert.Equal(new[] { "down", "move", "move", "down", "move" }, points.Select(p => p.Status));
            Assert.Equal(new[] { 100, 200, 300, 200, 200 }, points.Select(p => p.X));
            Assert.All(points, p => Assert.Equal((box.Width, box.Height), (p.BgWidth, p.BgHeight)));
            Assert.Empty(box.Points);
            // After the first save, the word total shows 1.
            Assert.Equal("1", Field<Label>(form, "labQuestionTotal").Text);
        }
    }
}
