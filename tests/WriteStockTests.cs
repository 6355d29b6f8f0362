/*
 * Stores 一 and 丨, and checks that the stock screen lists both and shows their total. It then picks
 * 一 and checks that only its stroke is drawn.
 */
namespace infraredPen.Tests
{
    public class WriteStockTests : TestDb
    {
        [Fact]
        public void ListsTheStoredWordsAndDrawsThePickedOne()
        {
            DBLogic.InsertPenWordAndPoint(new PenWord(null, "一", DateTime.Now), Points((100, 150, "down"), (300, 150, "move")));
            DBLogic.InsertPenWordAndPoint(new PenWord(null, "丨", DateTime.Now), Points((200, 50, "down"), (200, 250, "move")));

            using var form = new WriteStock("", "");
            form.Show();
            var words = Field<ListBox>(form, "lisWords");
            Assert.Equal(2, words.Items.Count);
            Assert.Equal("2", Field<Label>(form, "labQuestionTotal").Text);

            // The index is looked up by name, so the test does not depend on the list order.
            words.SelectedIndex = words.Items.Cast<PenWord>().ToList().FindIndex(w => w.Name == "一");

            var box = Field<PictureBox>(form, "picWriting");
            var drawn = (Bitmap)box.Image;
            // (200, 150), mapped into the box size, lies on 一's stroke and must be black. (200,
            // 50) starts 丨's stroke and must stay white, which shows that only the picked word is
            // drawn.
            Assert.Equal(Color.Black.ToArgb(), drawn.GetPixel(200 * box.Width / 551, 150 * box.Height / 364).ToArgb());
            Assert.Equal(Color.White.ToArgb(), drawn.GetPixel(200 * box.Width / 551, 50 * box.Height / 364).ToArgb());
            Assert.NotNull(Field<PictureBox>(form, "picPcWord").Image);
            form.Close();
        }
    }
}
