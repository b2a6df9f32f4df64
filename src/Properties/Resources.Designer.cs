namespace CSharp_DNM100_Demo_5.Properties
{
    /// <summary>
    /// A strongly-typed resource class for the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("CSharp_DNM100_Demo_5.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap start32x32
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("start32x32"); }
        }

        internal static global::System.Drawing.Bitmap stop32x32
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("stop32x32"); }
        }
    }
}
