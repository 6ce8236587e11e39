namespace TestUtility.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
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
                    resourceMan = new global::System.Resources.ResourceManager("TestUtility.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap red_light
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("red_light"); }
        }

        internal static global::System.Drawing.Bitmap green_light
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("green_light"); }
        }

        internal static global::System.Drawing.Bitmap switch_on
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("switch_on"); }
        }

        internal static global::System.Drawing.Bitmap switch_off
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("switch_off"); }
        }
    }
}
