using System.Drawing;

namespace Facebook.Properties
{
    /// <summary>
    /// The plugin's embedded images. facebook.png is a blank placeholder until the real art is added.
    /// </summary>
    internal static class Resources
    {
        internal static Image facebook
        {
            get { return new Bitmap(typeof(Resources), "facebook.png"); }
        }
    }
}
