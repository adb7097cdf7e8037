// Stand-in for DevExpress WinForms 11.2: DevExpress.LookAndFeel.UserLookAndFeel, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    /// <summary>外观设置：皮肤名称。所有窗体共用 Default。</summary>
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();
        private string skinName = "DevExpress Style";

        /// <summary>全程序的默认外观。</summary>
        public static UserLookAndFeel Default
        {
            get { return defaultLookAndFeel; }
        }

        public string SkinName
        {
            get { return skinName; }
            set
            {
                skinName = value;
                if (StyleChanged != null) StyleChanged(this, EventArgs.Empty);
            }
        }

        public LookAndFeelStyle Style { get; set; }

        public bool UseDefaultLookAndFeel { get; set; }

        public bool UseWindowsXPTheme { get; set; }

        public void SetSkinStyle(string name)
        {
            SkinName = name;
        }

        /// <summary>皮肤改变时触发。</summary>
        public event EventHandler StyleChanged;
    }
}
