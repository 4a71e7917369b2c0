namespace VELNELIN.CommonLib
{
    /// <summary>
    /// Strongly typed access to the images in Resource.resx.
    /// </summary>
    internal class Resource
    {
        private static System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The resource manager of Resource.resx, made on first use.
        /// </summary>
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("VELNELIN.CommonLib.Resource", typeof(Resource).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The picture beside the login dialog's title.
        /// </summary>
        internal static System.Drawing.Bitmap Login
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Login"); }
        }
    }
}
