using System.Drawing.Drawing2D;

namespace infraredPen
{
    /// <summary>
    /// The writing box of WriteCreate and WritePractice. The infrared pen drives the mouse pointer,
    /// so the box's mouse events are the pen's input: pressing starts a stroke with a "down" point,
    /// moving with the button held adds "move" points, releasing ends the stroke. Points are in the
    /// box's coordinates, with its size as BgWidth and BgHeight.
    /// </summary>
    public class WritingBox : PictureBox
    {
        public List<PenPoint> Points { get; } = new List<PenPoint>();

        /// <summary>
        /// Empties the points and the strokes; the BackgroundImage stays.
        /// </summary>
        public void Clear()
        {
            Points.Clear();
            Image?.Dispose();
            Image = new Bitmap(Width, Height);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Points.Add(new PenPoint(null, null, e.X, e.Y, "down", null, null, Width, Height));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button != MouseButtons.Left || Points.Count == 0)
                return;
            PenPoint last = Points[Points.Count - 1];
            Points.Add(new PenPoint(null, null, e.X, e.Y, "move", null, null, Width, Height));
            using (Graphics g = Graphics.FromImage(Image))
            using (Pen pen = new Pen(Color.Black, 10))
            {
                pen.StartCap = LineCap.Round;
                pen.EndCap = LineCap.Round;
                g.DrawLine(pen, last.X, last.Y, e.X, e.Y);
            }
            Invalidate();
        }
    }
}
