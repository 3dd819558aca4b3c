namespace AudioCDRipper.Properties
{
    /// <summary>
    /// The bitmaps of the list's context menu, from Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("AudioCDRipper.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap clipboard { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("clipboard"); } }
        internal static global::System.Drawing.Bitmap disk_blue { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("disk_blue"); } }
        internal static global::System.Drawing.Bitmap document_info { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("document_info"); } }
        internal static global::System.Drawing.Bitmap folder { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("folder"); } }
        internal static global::System.Drawing.Bitmap media_play { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("media_play"); } }
    }
}
