/*
 * Supplies Common's 24 by 24 images. Each getter builds a new Bitmap on every read, so repeated
 * reads return distinct objects that the caller owns and should dispose.
 */
using System.Drawing;

namespace Common.Properties
{
    /// <summary>
    /// Common 的图片资源。原图不在源码中：这里是同名的空白占位图。
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap S5_24x24
        {
            get { return new Bitmap(24, 24); }
        }

        internal static Bitmap forward
        {
            get { return new Bitmap(24, 24); }
        }

        internal static Bitmap backward
        {
            get { return new Bitmap(24, 24); }
        }

        internal static Bitmap pause
        {
            get { return new Bitmap(24, 24); }
        }

        internal static Bitmap cancel
        {
            get { return new Bitmap(24, 24); }
        }
    }
}
