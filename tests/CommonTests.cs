/*
 * Checks that Common.LogToFile appends exactly one line to app.log in the startup folder, with a
 * millisecond timestamp, by comparing line counts taken before and after the call.
 */
namespace infraredPen.Tests
{
    public class CommonTests
    {
        [Fact]
        public void LogToFile_AppendsOneTimeStampedLineBesideTheExecutable()
        {
            string logPath = Path.Combine(Application.StartupPath, "app.log");
            int before = File.Exists(logPath) ? File.ReadAllLines(logPath).Length : 0;

            Common.LogToFile("pen connected");

            string[] lines = File.ReadAllLines(logPath);
            Assert.Equal(before + 1, lines.Length);
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3} pen connected$", lines.Last());
        }
    }
}
