/*
 * Event data carrying one Image, set in the constructor and read-only afterwards.
 */
using System;
using System.Drawing;

namespace SystemKernel.Forms
{
    /// <summary>
    /// 图像更新事件参数
    /// </summary>
    public class ImageUpdateEventArgs : EventArgs
    {
        public ImageUpdateEventArgs(Image image)
        {
            Image = image;
        }

        public Image Image { get; private set; }
    }
}
