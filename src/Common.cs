/*
 * Holds static settings shared across the program and appends timestamped lines to a log file.
 */
namespace infraredPen
{
    public static class Common
    {
         
        public static bool debugMode = false;

        public static Point debugWindowsPosition = new Point(-1700, 150);
        public static string selectExerciseId = "" ;

        public static double version = 1;
        public static int productId = 6;
        public static string programName = "書寫訓練套件-筆跡感應筆";
        /// <summary>
        /// This is built once, when the type is initialized, from the fields declared above it, so
        /// a later change to version does not update it; version 1 gives " v.1.0".
        /// </summary>
        public static string programNameVersion = programName + " v." + version.ToString("0.0");
        
         public static string apiUrl = "https://portal.example/api/";
        /// <summary>
        /// Appends to app.log in the executable's folder, creating the file if it is missing; each
        /// line starts with the local time to the millisecond.
        /// </summary>
        public static void LogToFile(string message)
        {
            string logPath = System.IO.Path.Combine(Application.StartupPath, "app.log");
            string logText = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {message}{Environment.NewLine}";
            File.AppendAllText(logPath, logText);
        }
    }
}
