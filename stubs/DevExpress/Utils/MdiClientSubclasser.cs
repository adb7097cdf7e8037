// Stand-in for DevExpress WinForms 11.2: DevExpress.Utils.Mdi.MdiClientSubclasser, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System.Windows.Forms;

namespace DevExpress.Utils.Mdi
{
    /// <summary>找出窗体的 MDI 客户区。</summary>
    public static class MdiClientSubclasser
    {
        public static MdiClient GetMdiClient(Form form)
        {
            if (form == null) return null;
            foreach (Control control in form.Controls)
            {
                var client = control as MdiClient;
                if (client != null) return client;
            }
            return null;
        }
    }
}
