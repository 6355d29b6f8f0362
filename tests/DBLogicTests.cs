/*
 * Exercises DBLogic against pen.db through the TestDb base. The tests cover word-and-point inserts
 * with their ordering and rollback, result inserts, null-versus-id filters on reads and deletes,
 * the one-row-per-name setting upsert, and table creation over existing data.
 */
using Microsoft.Data.Sqlite;

namespace infraredPen.Tests
{
    public class DBLogicTests : TestDb
    {
        [Fact]
        public void InsertPenWordAndPoint_StoresPointsInListOrderUnderTheNewWord()
        {
            var points = Points((10, 20, "down"), (30, 40, "move"), (50, 60, "down"));
            // These preset values should be overwritten; the asserts expect orderings 0, 1, 2 and
            // the new word's id.
            points[0].Ordering = 7;
            points[0].PenWordId = 99;

            // The returned point ids are compared in sequence with the stored ids, so they come
            // back in insert order.
            var (penWordId, pointIds) = DBLogic.InsertPenWordAndPoint(new PenWord(null, "十", DateTime.Now), points);

            var stored = DBLogic.GetPenPoints(penWordId);
            Assert.Equal(pointIds, stored.Select(p => p.Id.Value));
            Assert.Equal(new[] { 0, 1, 2 }, stored.Select(p => p.Ordering.Value));
            Assert.Equal(new[] { 10, 30, 50 }, stored.Select(p => p.X));
            Assert.All(stored, p => Assert.Equal(penWordId, p.PenWordId));
            Assert.Equal("十", DBLogic.GetPenWords(penWordId).Single().Name);
            Assert.Equal(1, DBLogic.countWord());
        }

        [Fact]
        public void InsertPenWordAndPoint_RollsBackTheWordWhenAPointFails()
        {
            // The null status on the second point makes the insert throw after the word row is
            // written; the counts below show that the word was undone too.
            var points = Points((10, 20, "down"), (30, 40, null));

            Assert.Throws<InvalidOperationException>(() => DBLogic.InsertPenWordAndPoint(new PenWord(null, "人", DateTime.Now), points));

            Assert.Equal(0, DBLogic.countWord());
            Assert.Empty(DBLogic.GetPenPoints());
        }

        [Fact]
        public void InsertPenResults_KeepsEachPointsOwnValuesAndRollsBackOnANullOne()
        {
            var points = Points((1, 2, "down"), (3, 4, "move"));
            points.ForEach(p => { p.PenWordId = 5; p.CreateDate = DateTime.Now; });
            // The orderings are swapped against list order, and the expected X sequence 3, 1 shows
            // that results come back by each point's own Ordering.
            points[0].Ordering = 1;
            points[1].Ordering = 0;

            DBLogic.InsertPenResults(points);
            Assert.Equal(new[] { 3, 1 }, DBLogic.GetPenResults(5).Select(r => r.X));

            // The failing insert leaves the count at 2, so none of its rows are kept.
            points[1].Ordering = null;
            Assert.Throws<InvalidOperationException>(() => DBLogic.InsertPenResults(points));
            Assert.Equal(2, DBLogic.countResult());
        }

        [Fact]
        public void NullIdMeansEveryWord_AnIdOnlyItsOwnRows()
        {
            // The first word has two points and the second has one, which gives the total of 3
            // checked below.
            int first = DBLogic.InsertPenWordAndPoint(new PenWord(null, "十", DateTime.Now), Points((1, 1, "down"), (2, 2, "move"))).penWordId;
            int second = DBLogic.InsertPenWordAndPoint(new PenWord(null, "人", DateTime.Now), Points((3, 3, "down"))).penWordId;
            foreach (int id in new[] { first, second })
            {
                var result = Points((1, 1, "down"));
                result[0].PenWordId = id;
                result[0].Ordering = 0;
                result[0].CreateDate = DateTime.Now;
                DBLogic.InsertPenResults(result);
            }

            Assert.Equal(2, DBLogic.GetPenWords().Count);
            Assert.Equal(3, DBLogic.GetPenPoints().Count);
            Assert.Single(DBLogic.GetPenResults(second));

            // Points and results are removed before their word; afterwards only the second word's
            // rows remain.
            DBLogic.DeletePenPoints(first);
            DBLogic.DeletePenResults(first);
            DBLogic.DeletePenWords(first);
            Assert.Equal(second, DBLogic.GetPenWords().Single().Id);
            Assert.Equal(second, DBLogic.GetPenPoints().Single().PenWordId);
            Assert.Equal(1, DBLogic.countResult());

            // With no id, DeletePenResults removes every result.
            DBLogic.DeletePenResults();
            Assert.Equal(0, DBLogic.countResult());
        }

        [Fact]
        public void InsertUpdatePenSetting_KeepsOneRowPerName()
        {
            DBLogic.InsertUpdatePenSetting("speed", "1");
            DBLogic.InsertUpdatePenSetting("speed", "2");

            Assert.Equal("2", DBLogic.GetPenSetting("speed"));
            Assert.Null(DBLogic.GetPenSetting("missing"));
            // The row count is read straight from pen.db to prove that the second call updated the
            // row instead of adding one.
            using var conn = new SqliteConnection("Data Source=pen.db");
            conn.Open();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT COUNT(*) FROM penSetting WHERE name = 'speed'";
            Assert.Equal(1L, cmd.ExecuteScalar());
        }

        [Fact]
        public void CreateTables_OnAnExistingDatabaseKeepsItsRows()
        {
            DBLogic.InsertPenWordAndPoint(new PenWord(null, "十", DateTime.Now), Points((1, 1, "down")));

            // Running CreateTables on a database that already holds a word must keep that row.
            DBLogic.CreateTables();

            Assert.Equal(1, DBLogic.countWord());
        }
    }
}
