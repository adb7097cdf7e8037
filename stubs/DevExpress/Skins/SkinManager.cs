// Stand-in for DevExpress WinForms 11.2: DevExpress.Skins.SkinManager, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.

namespace DevExpress.Skins
{
    /// <summary>皮肤注册；这里只记下是否启用窗体皮肤。</summary>
    public static class SkinManager
    {
        public static bool FormSkinsEnabled { get; private set; }

        public static void EnableFormSkins()
        {
            FormSkinsEnabled = true;
        }
    }
}
