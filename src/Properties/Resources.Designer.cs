namespace ColorWarlock.Properties
{
    /// <summary>
    /// A strongly typed resource class over Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ColorWarlock.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The screen eyedropper's idle image.
        /// </summary>
        internal static global::System.Drawing.Bitmap screen_eyedropper
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("screen_eyedropper")));
            }
        }
    }
}
