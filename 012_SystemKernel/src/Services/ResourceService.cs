using System.Resources;
using BrilaTor.Resource;

namespace SystemKernel.Services
{
    /// <summary>
    /// 资源服务：插件在 RegisterResources 中登记自己的图像资源，界面按名称取图（WinFormsResourceService.GetBitmap）
    /// </summary>
    public static class ResourceService
    {
        /// <summary>
        /// 登记图像资源
        /// </summary>
        public static void RegisterNeutralImages(ResourceManager imageManager)
        {
            // Call this before images from this manager are requested by name.
            WinFormsResourceService.RegisterNeutralImages(imageManager);
        }
    }
}
