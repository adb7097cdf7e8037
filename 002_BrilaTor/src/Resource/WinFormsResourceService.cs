/*
 * Finds bitmaps by name across the registered resource managers, searching them in registration
 * order, and caches each result. The cache also keeps the blank placeholder made when no manager
 * has the name. A manager registered after a name was first looked up is never consulted for that
 * name, because the cached bitmap or placeholder is returned from then on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;

namespace BrilaTor.Resource
{
    /// <summary>
    /// 界面图像资源：按名称在登记的资源中查找位图，找不到时给出同名的空白占位图
    /// </summary>
    public static class WinFormsResourceService
    {
        private static readonly List<ResourceManager> imageResources = new List<ResourceManager>();

        private static readonly Dictionary<string, Bitmap> bitmapCache = new Dictionary<string, Bitmap>();

        /// <summary>
        /// 登记图像资源
        /// </summary>
        public static void RegisterNeutralImages(ResourceManager imageManager)
        {
            imageResources.Add(imageManager);
        }

        /// <summary>
        /// 获取位图；名称以32x32结尾的占位图为32像素，其余为16像素
        /// </summary>
        public static Bitmap GetBitmap(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            Bitmap bitmap;
            // A cache hit returns the same Bitmap instance that earlier callers received; a null
            // or empty name has already returned null and is never cached.
            if (bitmapCache.TryGetValue(name, out bitmap)) return bitmap;
            foreach (ResourceManager manager in imageResources)
            {
                try
                {
                    // A manager whose resources are missing is skipped. An entry that is not a
                    // Bitmap leaves bitmap null, so the search moves on to the next manager.
                    bitmap = manager.GetObject(name) as Bitmap;
                }
                catch (MissingManifestResourceException)
                {
                }
                if (bitmap != null) break;
            }
            if (bitmap == null)
            {
                // The match ignores case, e.g. "open32x32" or "OPEN32X32" gives a 32 by 32 blank
                // and "open" gives a 16 by 16 one.
                int size = name.EndsWith("32x32", StringComparison.OrdinalIgnoreCase) ? 32 : 16;
                bitmap = new Bitmap(size, size);
            }
            // The placeholder is cached too, so a missing name creates only one blank bitmap.
            bitmapCache[name] = bitmap;
            return bitmap;
        }
    }
}
