using System.Drawing;

namespace ZentaZa.Properties
{
    // The animation images of the main window; the art is missing, so they are blank placeholders.
    internal class Resources
    {
        private static Bitmap movie7Image;
        private static Bitmap movie9Image;

        internal static Bitmap Movie7
        {
            get
            {
                if (movie7Image == null)
                {
                    movie7Image = new Bitmap(32, 32);
                }
                return movie7Image;
            }
        }

        internal static Bitmap movie9
        {
            get
            {
                if (movie9Image == null)
                {
                    movie9Image = new Bitmap(32, 32);
                }
                return movie9Image;
            }
        }
    }
}
