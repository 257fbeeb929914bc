namespace RENVOFEN.Properties
{
    /// <summary>
    /// The images of FormPlayList's buttons, kept in Resources.resx. The art is missing: the files
    /// in src/Resources are blank placeholders.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager(
                        "RENVOFEN.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap repeat
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("repeat"); }
        }

        internal static global::System.Drawing.Bitmap shuffle
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("shuffle"); }
        }

        internal static global::System.Drawing.Bitmap upBlackBlue
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("upBlackBlue"); }
        }

        internal static global::System.Drawing.Bitmap downBlackBlue
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("downBlackBlue"); }
        }
    }
}
