/*
 * Opens every screen from the home page's buttons and checks that the home page stays visible and
 * enabled after each one. Timers close each screen as it appears, so every click can return. The
 * names they record show which screens opened and in what order.
 */
namespace infraredPen.Tests
{
    public class HomeTests : TestDb
    {
        /// <summary>
        /// Closes whatever screen is open over the home page, as its 主頁 button would; a results
        /// screen first chains into 造字 through its own top button, and closes after it.
        /// </summary>
        static List<string> CloseScreensOf(Form home)
        {
            var opened = new List<string>();
            // Both timers tick every 100 ms, and only while a message loop runs.
            var chain = new System.Windows.Forms.Timer { Interval = 100 };
            var close = new System.Windows.Forms.Timer { Interval = 100 };
            chain.Tick += (s, e) =>
            {
                var result = Application.OpenForms.OfType<WriteResult>().FirstOrDefault(f => f.Visible);
                if (result == null)
                    return;
                // The chain timer stops before clicking, so only the first results screen it finds
                // is chained into WriteCreate, giving one extra entry.
                chain.Stop();
                opened.Add(nameof(WriteResult));
                result.FormClosed += (sender, args) => opened.Add("closed " + nameof(WriteResult));
                Field<Button>(result, "btnWriteCreate").PerformClick();
            };
            close.Tick += (s, e) =>
            {
                // Results screens are skipped so the chain timer can click through them. ToList
                // copies the forms first because closing one changes OpenForms during the loop.
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f != home && f.Visible && !(f is WriteResult)).ToList())
                {
                    opened.Add(form.GetType().Name);
                    form.Close();
                }
            };
            chain.Start();
            close.Start();
            return opened;
        }

        [Fact]
        public void EachButtonOpensItsScreen_AndTheHomePageComesBackUsable()
        {
            using var home = new Home("", "");
            home.Show();
            var opened = CloseScreensOf(home);

            foreach (var button in new[] { "btnWriteCreate", "btnWritePractice", "btnWriteStock", "btnWriteResult" })
            {
                Field<Button>(home, button).PerformClick();
                Assert.True(home.Visible && home.Enabled, button);
            }

            // The second WriteCreate is the one opened from the results screen. It closes before
            // that screen does, which gives the last entry.
            Assert.Equal(new[] { "WriteCreate", "WritePractice", "WriteStock", "WriteResult", "WriteCreate", "closed WriteResult" }, opened);
        }
    }
}
