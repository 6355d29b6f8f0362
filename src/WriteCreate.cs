namespace infraredPen
{
    /// <summary>
    /// 造字: the teacher names a character and writes it in the writing box; saving stores the
    /// word and its points in the word library.
    /// </summary>
    public partial class WriteCreate : Form
    {
        private string token;
        private string userId;

        public WriteCreate(string token, string userId)
        {
            this.token = token;
            this.userId = userId;
            InitializeComponent();
        }

        private void WriteCreate_Load(object sender, EventArgs e)
        {
            ShowTopBar(this, labNameVersion);
            picWriting.Clear();
            labQuestionTotal.Text = DBLogic.countWord().ToString();
        }

        /// <summary>
        /// The part of Load that WritePractice shares: the saved maximized state, the icon, the
        /// title and the debug position, as in WriteStock.
        /// </summary>
        internal static void ShowTopBar(Form form, Label labNameVersion)
        {
            if (Properties.Settings.Default.WriteCreateWindowState == "Maximized")
            {
                form.WindowState = FormWindowState.Maximized;
            }
            form.Icon = Properties.Resources.pencil1;
            labNameVersion.Text = Common.programNameVersion;
            form.Text = Common.programNameVersion;
            if (Common.debugMode)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = Common.debugWindowsPosition;
            }
        }

        /// <summary>
        /// Also WritePractice's Resize handler: every resize, minimizing included, saves the state.
        /// </summary>
        internal static void WriteCreate_Resize(object sender, EventArgs e)
        {
            Properties.Settings.Default.WriteCreateWindowState = ((Form)sender).WindowState.ToString();
            Properties.Settings.Default.Save();
        }

        private void btnMain_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            picWriting.Clear();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("請先輸入字名。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A stroke needs two points to be drawn.
            if (picWriting.Points.Count < 2)
            {
                MessageBox.Show("請先在寫字區域寫字。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DBLogic.InsertPenWordAndPoint(new PenWord(null, name, DateTime.Now), picWriting.Points);
            txtName.Clear();
            picWriting.Clear();
            labQuestionTotal.Text = DBLogic.countWord().ToString();
        }
    }
}
