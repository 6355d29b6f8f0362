/*
 * Mirrors PenPoint field for field and is what GetPenResults builds from each penResult row;
 * InsertPenResults writes those rows from PenPoint objects, not from this type.
 */
namespace infraredPen
{
    public class PenResult
    {
        /// <summary>
        /// When this is built by GetPenResults, every value except CreateDate comes from a NOT NULL
        /// column.
        /// </summary>
        public int? Id { get; set; }
        public int? PenWordId { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public string Status { get; set; }
        public int? Ordering { get; set; }
        public DateTime? CreateDate { get; set; }
        public int BgWidth { get; set; }
        public int BgHeight { get; set; }

        public PenResult(int? id, int? penWordId, int x, int y, string status, int? ordering, DateTime? createDate, int bgWidth, int bgHeight)
        {
            Id = id;
            PenWordId = penWordId;
            X = x;
            Y = y;
            Status = status;
            Ordering = ordering;
            CreateDate = createDate;
            BgWidth = bgWidth;
            BgHeight = bgHeight;
        }
    }
}
