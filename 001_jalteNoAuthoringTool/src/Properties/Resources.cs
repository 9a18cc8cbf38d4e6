using System.Drawing;

namespace jalteNo.AuthoringTool.Properties
{
    /// <summary>
    /// The program's own 16x16 images; the art is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        private static readonly Image blank = new Bitmap(16, 16);

        internal static Image Info16x16 { get { return blank; } }
        internal static Image Delete { get { return blank; } }
    }
}
