/*
 * Checks that the static PropertyService returns typed values after a Save and Load, and that a
 * Properties object nested inside another survives being written to a file and read back. Order
 * matters: Save comes after the Sets it must keep, and Load runs after Location is overwritten.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SystemKernel.Services;
using Xunit;

namespace Tests.Kernel
{
    public class PropertyServiceTests
    {
        [Fact]
        public void SavedPropertiesComeBackTypedAfterLoad()
        {
            PropertyService.Set("Kernel.WindowState", FormWindowState.Maximized);
            PropertyService.Set("Kernel.Location", new Point(12, 34));
            PropertyService.Save();
            // The location is changed in memory after saving, so the next assertion shows that
            // Load brought back the saved value.
            PropertyService.Set("Kernel.Location", new Point(0, 0));

            PropertyService.Load();
            Assert.Equal(FormWindowState.Maximized, PropertyService.Get("Kernel.WindowState", FormWindowState.Normal));
            Assert.Equal(new Point(12, 34), PropertyService.Get("Kernel.Location", Point.Empty));
            // A key that was never set returns the default passed to Get.
            Assert.Equal(new Size(1024, 768), PropertyService.Get("Kernel.Missing", new Size(1024, 768)));

            var program = new Properties();
            program.Set("enabled", true);
            var list = new Properties();
            list.Set("notepad", program);
            string file = Path.Combine(Path.GetTempPath(), "kernel-execuabalelist.cfg");
            list.Save(file);
            var loaded = Properties.Load(file);
            // The list holds one key, so Elements[0] is notepad; its value is cast back to
            // Properties to read the flag.
            Assert.True(((Properties) loaded.Get(loaded.Elements[0])).Get("enabled", false));
            // Loading a file that does not exist returns null.
            Assert.Null(Properties.Load(file + ".none"));
        }
    }
}
