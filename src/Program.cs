namespace infraredPen
{
    internal static class Program
    {
        /// <summary>
        /// Creates pen.db's missing tables in the working directory, then opens the home page. The
        /// sign-in that would hand over token and userId is not part of this program, so both are
        /// empty.
        /// </summary>
        [STAThread]
        static void Main()
        {
            DBLogic.CreateTables();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Home("", ""));
        }
    }
}
