namespace infraredPen.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx: the program's icon, the logo of the top bar and
    /// the background of the model character.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("infraredPen.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap emvlogo_banner_with_slogan
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("emvlogo_banner_with_slogan"); }
        }

        internal static System.Drawing.Icon pencil1
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("pencil1"); }
        }

        internal static System.Drawing.Bitmap writing_background_a1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("writing_background_a1"); }
        }
    }
}
