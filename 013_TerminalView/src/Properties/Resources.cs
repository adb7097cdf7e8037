using System.Drawing;

namespace Terminal.Properties
{
    /// <summary>
    /// 终端插件的图片资源。原图不在源码中：这里是同名的空白占位图。
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Every getter creates a new bitmap on each call, so two reads never give the same object.
        /// Each caller owns what it gets and should dispose it.
        /// </summary>
        internal static Bitmap Add_Terminal_Small
        {
            // A new Bitmap of this size is 32-bit ARGB with every pixel fully transparent.
            get { return new Bitmap(16, 16); }
        }

        /// <summary>
        /// Names ending in Small are 16×16 and names ending in Larger are 32×32. Both sizes of an
        /// icon must be kept in step.
        /// </summary>
        internal static Bitmap Add_Terminal_Larger
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Bitmap Cancel_Test_Small
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap Cancel_Test_Larger
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Bitmap Category_Small
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap Category_Larger
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Bitmap Edit_Terminal_Small
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap Edit_Terminal_Larger
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Bitmap Power_Small
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap Power_Larger
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Bitmap Recovery_Terminal_Small
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap Recovery_Terminal_Larger
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Bitmap Refresh_Small
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap Refresh_Larger
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Bitmap Remove_Terminal_Small
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap Remove_Terminal_Larger
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Bitmap Shutdown_Small
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap Shutdown_Larger
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Bitmap Test_Small
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap Test_Larger
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Bitmap User_Terminal_Small
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap User_Terminal_Larger
        {
            get { return new Bitmap(32, 32); }
        }

        /// <summary>
        /// The suffix gives the size in pixels, following the same 16 and 32 pairing.
        /// </summary>
        internal static Bitmap S12_16x16
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap S12_32x32
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Bitmap S8_16x16
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap S8_32x32
        {
            get { return new Bitmap(32, 32); }
        }
    }
}
