// Stand-in for DevExpress WinForms 11.2: DevExpress.LookAndFeel.DefaultLookAndFeel, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    /// <summary>程序的默认外观；其 LookAndFeel 就是 UserLookAndFeel.Default。</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel()
        {
        }

        public DefaultLookAndFeel(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return UserLookAndFeel.Default; }
        }
    }
}
