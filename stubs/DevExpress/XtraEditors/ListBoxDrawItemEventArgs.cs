// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.ListBoxDrawItemEventArgs, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>列表框自绘一项的参数。</summary>
    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(GraphicsCache cache, AppearanceObject appearance, Rectangle bounds, object item, int index, DrawItemState state)
        {
            Cache = cache;
            Appearance = appearance;
            Bounds = bounds;
            Item = item;
            Index = index;
            State = state;
        }

        public GraphicsCache Cache { get; private set; }

        public Graphics Graphics
        {
            get { return Cache.Graphics; }
        }

        public AppearanceObject Appearance { get; private set; }

        public Rectangle Bounds { get; private set; }

        public object Item { get; private set; }

        public int Index { get; private set; }

        public DrawItemState State { get; private set; }

        /// <summary>为 true 时不再画缺省的样子。</summary>
        public bool Handled { get; set; }
    }
}
