/*
 * Stores handwriting data in a SQLite file through Microsoft.Data.Sqlite: words go in penWord,
 * their points in penPoint, result points in penResult, and name/value pairs in penSetting. Every
 * method opens its own connection, runs one command or one transaction, and closes it, so calls
 * share no connection state. On a new file, CreateTables must run before any other method, because
 * every query assumes the tables exist. Points and results link to a word only through penWordId,
 * and they are read back grouped by word and sorted by their ordering column.
 */
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Windows.Forms;
using Microsoft.Data.Sqlite;
using static System.Net.Mime.MediaTypeNames;
namespace infraredPen
{

    public static class DBLogic
    {
        /// <summary>
        /// This is a relative file name, so which pen.db gets opened depends on the process's
        /// current directory; every method builds a new connection from this string.
        /// </summary>
        static string dbPath = "Data Source=pen.db";  // 路徑依你部署調整
        /// <summary>
        /// Creates the tables that are missing, so a new pen.db works; existing rows stay. The id
        /// columns give last_insert_rowid(), the getters need the NOT NULL columns, and
        /// InsertUpdatePenSetting's REPLACE needs the unique name.
        /// </summary>
        public static void CreateTables()
        {
            using var conn = new SqliteConnection(dbPath);
            conn.Open();
            using var cmd = conn.CreateCommand();
            string points = "(id INTEGER PRIMARY KEY AUTOINCREMENT, penWordId INTEGER NOT NULL, x INTEGER NOT NULL, y INTEGER NOT NULL, " +
                            "status TEXT NOT NULL, ordering INTEGER NOT NULL, createDate TEXT, bgWidth INTEGER NOT NULL, bgHeight INTEGER NOT NULL)";
            cmd.CommandText = "CREATE TABLE IF NOT EXISTS penWord (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT NOT NULL, createDate TEXT);" +
                              "CREATE TABLE IF NOT EXISTS penPoint " + points + ";" +
                              "CREATE TABLE IF NOT EXISTS penResult " + points + ";" +
                              "CREATE TABLE IF NOT EXISTS penSetting (name TEXT NOT NULL UNIQUE, value TEXT);";
            cmd.ExecuteNonQuery();
            conn.Close();
        }
        /// <summary>
        /// SQLite returns COUNT(*) as a 64-bit integer, so the scalar is unboxed as long before it
        /// is narrowed to int.
        /// </summary>
        public static int countWord()
        {
            using var conn = new SqliteConnection(dbPath);
            conn.Open();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT COUNT(*) FROM penWord";
            long count = (long)cmd.ExecuteScalar();
            conn.Close();
            return (int)count;
        }
        /// <summary>
        /// Same count as countWord, taken over the result points of all words together.
        /// </summary>
        public static int countResult()
        {
            using var conn = new SqliteConnection(dbPath);
            conn.Open();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT COUNT(*) FROM penResult";
            long count = (long)cmd.ExecuteScalar();
            conn.Close();
            return (int)count;
        }
        /// <summary>
        /// With an id, this returns a list of zero or one word; without one, it returns every word
        /// with the newest createDate first, and SQLite places rows whose createDate is NULL after
        /// all dated rows in this descending order.
        /// </summary>
        public static List<PenWord> GetPenWords(int? id = null)
        {
            var words = new List<PenWord>();
            using var conn = new SqliteConnection(dbPath);
            conn.Open();
            using var cmd = conn.CreateCommand();

            if (id.HasValue)
            {
                cmd.CommandText = "SELECT id, name, createDate FROM penWord WHERE id = @id ORDER BY createDate DESC";
                cmd.Parameters.AddWithValue("@id", id.Value);
            }
            else
            {
                cmd.CommandText = "SELECT id, name, createDate FROM penWord ORDER BY createDate DESC";
            }

            using var reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                int wordId = reader.GetInt32(0);
                string name = reader.GetString(1);
                // createDate is the only nullable column in this query; GetDateTime parses the
                // stored text back into a DateTime.
                DateTime? createDate = reader.IsDBNull(2) ? null : reader.GetDateTime(2);

                words.Add(new PenWord(wordId, name, createDate));
            }
            conn.Close();
            return words;
        }

        /// <summary>
        /// Reads penResult rows into PenResult objects. With penWordId, it returns only that word's
        /// rows, sorted by ordering; otherwise it returns all rows grouped by word id, for example
        /// word 1 with orderings 0, 1, 2 and then word 2 with orderings 0, 1.
        /// </summary>
        public static List<PenResult> GetPenResults(int? penWordId = null)
        {
            var results = new List<PenResult>();
            using var conn = new SqliteConnection(dbPath);
            conn.Open();
            using var cmd = conn.CreateCommand();

            if (penWordId.HasValue)
            {
                cmd.CommandText = "SELECT id, penWordId, x, y, status, ordering, createDate, bgWidth, bgHeight " +
                                  "FROM penResult WHERE penWordId = @penWordId ORDER BY ordering ASC";
                cmd.Parameters.AddWithValue("@penWordId", penWordId.Value);
            }
            else
            {
                cmd.CommandText = "SELECT id, penWordId, x, y, status, ordering, createDate, bgWidth, bgHeight " +
                                  "FROM penResult ORDER BY penWordId, ordering ASC";
            }

            using var reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // The column indexes match the SELECT list above, so reordering either one breaks
                // these reads; every column except createDate is NOT NULL in the schema, so only
                // that one is checked for DBNull.
                int id = reader.GetInt32(0);
                int parentPenWordId = reader.GetInt32(1);
                int x = reader.GetInt32(2);
                int y = reader.GetInt32(3);
                string status = reader.GetString(4);
                int ordering = reader.GetInt32(5);
                DateTime? createDate = reader.IsDBNull(6) ? null : reader.GetDateTime(6);
                int bgWidth = reader.GetInt32(7);
                int bgHeight = reader.GetInt32(8);

                results.Add(new PenResult(id, parentPenWordId, x, y, status, ordering, createDate, bgWidth, bgHeight));
            }
            conn.Close();
            return results;
        }

        /// <summary>
        /// Same query shape as GetPenResults, run against penPoint and producing PenPoint objects.
        /// </summary>
        public static List<PenPoint> GetPenPoints(int? penWordId = null)
        {
            var points = new List<PenPoint>();
            using var conn = new SqliteConnection(dbPath);
            conn.Open();
            using var cmd = conn.CreateCommand();

            if (penWordId.HasValue)
            {
                cmd.CommandText = "SELECT id, penWordId, x, y, status, ordering, createDate, bgWidth, bgHeight " +
                                  "FROM penPoint WHERE penWordId = @penWordId ORDER BY ordering ASC";
                cmd.Parameters.AddWithValue("@penWordId", penWordId.Value);
            }
            else
            {
                cmd.CommandText = "SELECT id, penWordId, x, y, status, ordering, createDate, bgWidth, bgHeight " +
                                  "FROM penPoint ORDER BY penWordId, ordering ASC";
            }

            using var reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                int id = reader.GetInt32(0);
                int parentPenWordId = reader.GetInt32(1);
                int x = reader.GetInt32(2);
                int y = reader.GetInt32(3);
                string status = reader.GetString(4);
                int ordering = reader.GetInt32(5);
                DateTime? createDate = reader.IsDBNull(6) ? null : reader.GetDateTime(6);
                int bgWidth = reader.GetInt32(7);
                int bgHeight = reader.GetInt32(8);

                points.Add(new PenPoint(id, parentPenWordId, x, y, status, ordering, createDate, bgWidth, bgHeight));
            }
            conn.Close();
            return points;
        }
        /// <summary>
        /// Deletes only penWord rows. The schema declares no foreign keys, so the word's penPoint
        /// and penResult rows remain unless DeletePenPoints and DeletePenResults are called with
        /// the same id. A null argument deletes every word.
        /// </summary>
        public static void DeletePenWords(int? penWordId = null)
        {
            using var conn = new SqliteConnection(dbPath);
            conn.Open();
            using var cmd = conn.CreateCommand();

            if (penWordId.HasValue)
            {
                cmd.CommandText = "DELETE FROM penWord WHERE id = @penWordId";
                cmd.Parameters.AddWithValue("@penWordId", penWordId.Value);
            }
            else
            {
                cmd.CommandText = "DELETE FROM penWord";
            }



            cmd.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// Matches points by their penWordId, not by point id; a null argument empties the whole
        /// table.
        /// </summary>
        public static void DeletePenPoints(int? penWordId = null)
        {
            using var conn = new SqliteConnection(dbPath);
            conn.Open();
            using var cmd = conn.CreateCommand();

            if (penWordId.HasValue)
            {
                cmd.CommandText = "DELETE FROM penPoint WHERE penWordId = @penWordId";
                cmd.Parameters.AddWithValue("@penWordId", penWordId.Value);
            }
            else
            {
                cmd.CommandText = "DELETE FROM penPoint";
            }



            cmd.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// Same as DeletePenPoints but for penResult; a word id with no rows changes nothing.
        /// </summary>
        public static void DeletePenResults(int? penWordId = null)
        {
            using var conn = new SqliteConnection(dbPath);
            conn.Open();
            using var cmd = conn.CreateCommand();

            if (penWordId.HasValue)
            {
                cmd.CommandText = "DELETE FROM penResult WHERE penWordId = @penWordId";
                cmd.Parameters.AddWithValue("@penWordId", penWordId.Value);
            }
            else
            {
                cmd.CommandText = "DELETE FROM penResult";
            }



            cmd.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// Inserts the word and all its points in one transaction and returns the new word id along
        /// with the point ids in list order. If any insert throws, Commit is never reached, and
        /// disposing the transaction rolls everything back.
        /// </summary>
        public static (int penWordId, List<int> penPointIds) InsertPenWordAndPoint(PenWord word, List<PenPoint> points)
        {
            using var conn = new SqliteConnection(dbPath);
            conn.Open();
            using var transaction = conn.BeginTransaction();

            int penWordId;
            List<int> pointIds = new();

            using (var cmd = conn.CreateCommand())
            {
                cmd.Transaction = transaction;
                // Running last_insert_rowid() in the same command returns the AUTOINCREMENT id
                // just given to this word, which the points below need as their penWordId.
                cmd.CommandText = "INSERT INTO penWord (name, createDate) VALUES (@name, @createDate); SELECT last_insert_rowid();";
                cmd.Parameters.AddWithValue("@name", word.Name);
                // CreateDate must be set, because Value on a null DateTime? throws
                // InvalidOperationException before anything is written.
                cmd.Parameters.AddWithValue("@createDate", word.CreateDate.Value);

                penWordId = (int)(long)cmd.ExecuteScalar();
            }

            // Points are numbered by their position in the list, ignoring each point's own
            // Ordering, PenWordId and CreateDate; three points get orderings 0, 1 and 2, and all
            // of them share the word's CreateDate.
            int ordering = 0;
            // An empty points list skips this loop, so only the word is stored and pointIds comes
            // back empty.
            foreach (var p in points)
            {
                using var cmd = conn.CreateCommand();
                cmd.Transaction = transaction;
                cmd.CommandText = @"
                    INSERT INTO penPoint (penWordId, x, y, status, ordering, createDate, bgWidth, bgHeight)
                    VALUES (@penWordId, @x, @y, @status, @ordering, @createDate, @bgWidth, @bgHeight);
                    SELECT last_insert_rowid();";

                cmd.Parameters.AddWithValue("@penWordId", penWordId);
                cmd.Parameters.AddWithValue("@x", p.X);
                cmd.Parameters.AddWithValue("@y", p.Y);
                cmd.Parameters.AddWithValue("@status", p.Status);
                cmd.Parameters.AddWithValue("@ordering", ordering++);
                cmd.Parameters.AddWithValue("@createDate", word.CreateDate.Value);
                cmd.Parameters.AddWithValue("@bgWidth", p.BgWidth);
                cmd.Parameters.AddWithValue("@bgHeight", p.BgHeight);

                pointIds.Add((int)(long)cmd.ExecuteScalar());
            }

            transaction.Commit();
            conn.Close();
            return (penWordId, pointIds);
        }
        /// <summary>
        /// ExecuteScalar returns null when no row has this name and DBNull when the row's value is
        /// NULL; both come back as null, so callers cannot tell a missing setting from a NULL one.
        /// </summary>
        public static string? GetPenSetting(string name)
        {
            using var conn = new SqliteConnection(dbPath);
            conn.Open();
            using var cmd = conn.CreateCommand();

            cmd.CommandText = "SELECT value FROM penSetting WHERE name = @name";
            cmd.Parameters.AddWithValue("@name", name);

            var result = cmd.ExecuteScalar();
            conn.Close();
            return result == null || result == DBNull.Value ? null : result.ToString();
        }
        /// <summary>
        /// Because the name column is UNIQUE, REPLACE deletes any existing row with this name
        /// before inserting, so each name keeps one row holding its latest value.
        /// </summary>
        public static void InsertUpdatePenSetting(string name, string value)
        {
            using var conn = new SqliteConnection(dbPath);
            conn.Open();
            using var cmd = conn.CreateCommand();

            cmd.CommandText = "INSERT OR REPLACE INTO penSetting (name, value) VALUES (@name, @value)";
            cmd.Parameters.AddWithValue("@name", name);
            cmd.Parameters.AddWithValue("@value", value);

            cmd.ExecuteNonQuery();
            conn.Close(); 
        }

        /// <summary>
        /// Stores the points as penResult rows in one transaction, keeping each point's own
        /// PenWordId, Ordering and CreateDate, unlike InsertPenWordAndPoint, which numbers the
        /// points itself. The ids come back in input order, and nothing is kept if any insert
        /// fails.
        /// </summary>
        public static List<int> InsertPenResults(List<PenPoint> points)
        {
            var ids = new List<int>();
            using var conn = new SqliteConnection(dbPath);
            conn.Open();
            using var transaction = conn.BeginTransaction(); // 開啟交易

            foreach (var p in points)
            {
                using var cmd = conn.CreateCommand();
                cmd.Transaction = transaction;
                cmd.CommandText = @"
            INSERT INTO penResult (penWordId, x, y, status, ordering, createDate, bgWidth, bgHeight)
            VALUES (@penWordId, @x, @y, @status, @ordering, @createDate, @bgWidth, @bgHeight);
            SELECT last_insert_rowid();";

                // penWordId and ordering are NOT NULL columns, so each point must carry both for
                // its insert to succeed.
                cmd.Parameters.AddWithValue("@penWordId", p.PenWordId);
                cmd.Parameters.AddWithValue("@x", p.X);
                cmd.Parameters.AddWithValue("@y", p.Y);
                cmd.Parameters.AddWithValue("@status", p.Status);
                cmd.Parameters.AddWithValue("@ordering", p.Ordering);
                cmd.Parameters.AddWithValue("@createDate", p.CreateDate);
                cmd.Parameters.AddWithValue("@bgWidth", p.BgWidth);
                cmd.Parameters.AddWithValue("@bgHeight", p.BgHeight);

                // last_insert_rowid() is tracked per connection, so within this single connection
                // it returns the row just inserted.
                ids.Add((int)(long)cmd.ExecuteScalar());
            }

            transaction.Commit(); // 提交交易
            conn.Close();
            return ids;
        }


    }
}
