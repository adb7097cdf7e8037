using System.Drawing;

namespace WinForms.IconUtility
{
    /// <summary>
    /// 图标工具
    /// </summary>
    public static class IconHelper
    {
        /// <summary>
        /// 取文件的图标；只有第一个图标(index 0)可取，取不到时用程序默认图标
        /// </summary>
        public static Icon ExtractIcon(string fileName, int index)
        {
            try
            {
                return Icon.ExtractAssociatedIcon(fileName) ?? SystemIcons.Application;
            }
            catch
            {
                return SystemIcons.Application;
            }
        }

        /// <summary>
        /// 取图标中最接近指定大小的图像
        /// </summary>
        public static Icon GetBestFitIcon(Icon icon, Size size)
        {
            return new Icon(icon, size);
        }
    }
}
