using System.Drawing;

namespace jalteNo.AuthoringTool.Resources
{
    /// <summary>
    /// The 16x16 images of pages and choices. The art is a blank placeholder;
    /// Checked and Unchecked differ, as the single choice grid shows the correct answer through them.
    /// </summary>
    public static class ImageResources
    {
        private static readonly Image blank = new Bitmap(16, 16);
        private static readonly Image checkedImage = DrawBox(true);
        private static readonly Image uncheckedImage = DrawBox(false);

        public static Image Page16x16 { get { return blank; } }
        public static Image VisitPage16x16 { get { return blank; } }
        public static Image CompletePage16x16 { get { return blank; } }
        public static Image PassPage16x16 { get { return blank; } }
        public static Image VisitNavPage16x16 { get { return blank; } }
        public static Image CompleteNavPage16x16 { get { return blank; } }
        public static Image PassNavPage16x16 { get { return blank; } }
        public static Image Checked { get { return checkedImage; } }
        public static Image Unchecked { get { return uncheckedImage; } }

        private static Image DrawBox(bool check)
        {
            Bitmap bitmap = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.DrawRectangle(Pens.Black, 2, 2, 11, 11);
                if (check)
                    g.DrawLines(new Pen(Color.Black, 2), new[] { new Point(4, 8), new Point(7, 11), new Point(12, 4) });
            }
            return bitmap;
        }
    }
}
