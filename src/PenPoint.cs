/*
 * Carries one pen point: its coordinates, its status text, its position within its word, and the
 * BgWidth and BgHeight stored along with it.
 */
using System.Windows.Forms;

namespace infraredPen
{
    public class PenPoint
    {
        /// <summary>
        /// Id, PenWordId, Ordering and CreateDate may be null for a point that is not yet stored;
        /// InsertPenWordAndPoint fills those columns itself, while InsertPenResults writes them
        /// from the point.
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

        public PenPoint(int? id, int? penWordId, int x, int y, string status, int? ordering, DateTime? createDate, int bgWidth, int bgHeight)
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
