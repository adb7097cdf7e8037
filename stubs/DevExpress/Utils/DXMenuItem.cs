// Stand-in for DevExpress WinForms 11.2: DevExpress.Utils.Menu.DXMenuItem, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;

namespace DevExpress.Utils.Menu
{
    /// <summary>右键菜单项。</summary>
    public class DXMenuItem
    {
        public DXMenuItem() : this(string.Empty, null)
        {
        }

        public DXMenuItem(string caption, EventHandler click)
        {
            Caption = caption;
            if (click != null) Click += click;
        }

        public string Caption { get; set; }

        public bool BeginGroup { get; set; }

        public object Tag { get; set; }

        /// <summary>点击时触发。</summary>
        public event EventHandler Click;

        /// <summary>模拟点击。</summary>
        public void PerformClick()
        {
            if (Click != null) Click(this, EventArgs.Empty);
        }
    }
}
