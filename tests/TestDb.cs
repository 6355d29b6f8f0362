using System.Reflection;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace infraredPen.Tests
{
    /// <summary>
    /// Every test starts on an empty pen.db in a folder of this run's own, never one beside the
    /// program.
    /// </summary>
    public abstract class TestDb
    {
        static readonly string folder = Path.Combine(Path.GetTempPath(), "infraredPen.Tests-" + Guid.NewGuid().ToString("N"));

        protected TestDb()
        {
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            DBLogic.CreateTables();
            DBLogic.DeletePenWords();
            DBLogic.DeletePenPoints();
            DBLogic.DeletePenResults();
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Points as the writing box stores them: "down" at (x, y) in a 551×364 box.
        /// </summary>
        protected static List<PenPoint> Points(params (int x, int y, string status)[] points)
        {
            return points.Select(p => new PenPoint(null, null, p.x, p.y, p.status, null, null, 551, 364)).ToList();
        }

        /// <summary>
        /// Writes strokes through the box's own mouse events: each stroke is pressed at its first
        /// point and moved with the button held through the others.
        /// </summary>
        protected static void Write(PictureBox box, params Point[][] strokes)
        {
            MethodInfo down = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo move = typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (var stroke in strokes)
            {
                down.Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, stroke[0].X, stroke[0].Y, 0) });
                foreach (var p in stroke.Skip(1))
                {
                    move.Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 0, p.X, p.Y, 0) });
                }
            }
        }
    }
}
