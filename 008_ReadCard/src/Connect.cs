/*
 * Plugin entry point: the attribute names the embedded menu definition, and RegisterResources
 * registers this assembly's bitmap resources with the resource service as neutral images.
 */
using System.Reflection;
using System.Resources;
using SystemKernel.Plugins.Attributes;
using SystemKernel.Plugins.Implement;
using SystemKernel.Services;

namespace ReadCard
{
    [MenuInfo(typeof(Connect), "ReadCard.Resources.Menu.xml")]
    public class Connect : ConnectBase
    {
        protected override void RegisterResources()
        {
            var assembly = Assembly.GetAssembly(typeof (Connect));
            ResourceService.RegisterNeutralImages(new ResourceManager("ReadCard.Resources.BitmapResources", assembly));
        }
    }
}
