namespace Bliss.Properties
{
    /// <summary>
    /// The pictures of Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Bliss.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap brak_obrazka
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("brak_obrazka"); }
        }

        internal static global::System.Drawing.Bitmap pusty
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("pusty"); }
        }
    }
}
