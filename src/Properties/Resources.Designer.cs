namespace MI610ThirdEdition.Properties
{
    /// <summary>
    /// The program's own strings and images, from Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager mResourceManager;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (mResourceManager == null)
                {
                    mResourceManager = new global::System.Resources.ResourceManager("MI610ThirdEdition.Properties.Resources", typeof(Resources).Assembly);
                }
                return mResourceManager;
            }
        }

        internal static string mStrSoftwareName
        {
            get { return ResourceManager.GetString("mStrSoftwareName"); }
        }

        internal static string mStrVersion
        {
            get { return ResourceManager.GetString("mStrVersion"); }
        }

        internal static global::System.Drawing.Bitmap _ico_ico
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_ico_ico"); }
        }
    }
}
