/*
 * Serves as the hub of the program: it stores token and userId, hides itself while a chosen screen
 * runs as a modal dialog, and shows itself again when that screen closes.
 */
namespace infraredPen
{
    /// <summary>
    /// The home page (主頁), from which every screen is reached. The screens' 主頁 buttons close
    /// them, which brings this page back.
    /// </summary>
    public partial class Home : Form
    {
        private string token;
        private string userId;

        public Home(string token, string userId)
        {
            this.token = token;
            this.userId = userId;
            InitializeComponent();
        }

        private void Home_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.pencil1;
            labNameVersion.Text = Common.programNameVersion;
            this.Text = Common.programNameVersion;
        }

        private void btnTop_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks, so Show below runs only after the opened screen closes.
            this.Hide();
            // One handler serves all four buttons, which it tells apart by sender; any other
            // sender opens nothing, and the page just reappears.
            if (sender == btnWriteCreate)
                new WriteCreate(token, userId).ShowDialog();
            else if (sender == btnWritePractice)
                new WritePractice(token, userId).ShowDialog();
            else if (sender == btnWriteResult)
                new WriteResult(token, userId).ShowDialog();
            else if (sender == btnWriteStock)
                new WriteStock(token, userId).ShowDialog();
            this.Show();
        }
    }
}
