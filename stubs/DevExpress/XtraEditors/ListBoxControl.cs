// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.ListBoxControl, written from the calls this program makes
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
    /// <summary>列表框；没有 ValueMember 时 SelectedValue 就是所选项。</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        private ListBoxDrawItemEventHandler drawItem;

        public ListBoxControl()
        {
            IntegralHeight = false;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) =>
                                  {
                                      Appearance.ApplyTo(this);
                                      ItemHeight = Math.Max(ItemHeight, Font.Height + 2);
                                  };
        }

        public AppearanceObject Appearance { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public new object SelectedValue
        {
            get { return string.IsNullOrEmpty(ValueMember) ? SelectedItem : base.SelectedValue; }
            set
            {
                if (!string.IsNullOrEmpty(ValueMember))
                {
                    base.SelectedValue = value;
                    return;
                }
                int index = -1;
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Equals(Items[i], value) || (value != null && string.Equals(Convert.ToString(Items[i]), value.ToString())))
                    {
                        index = i;
                        break;
                    }
                }
                SelectedIndex = index;
            }
        }

        /// <summary>自绘一项；有订阅时列表框改为自绘。</summary>
        public new event ListBoxDrawItemEventHandler DrawItem
        {
            add
            {
                drawItem += value;
                DrawMode = DrawMode.OwnerDrawFixed;
            }
            remove { drawItem -= value; }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= Items.Count) return;
            bool selected = (e.State & DrawItemState.Selected) != 0;
            var appearance = new AppearanceObject
                                 {
                                     Font = Font,
                                     ForeColor = selected ? SystemColors.HighlightText : ForeColor,
                                     BackColor = selected ? SystemColors.Highlight : BackColor
                                 };
            using (var cache = new GraphicsCache(e.Graphics))
            {
                var args = new ListBoxDrawItemEventArgs(cache, appearance, e.Bounds, Items[e.Index], e.Index, e.State);
                if (drawItem != null) drawItem(this, args);
                if (args.Handled) return;
                appearance.DrawBackground(cache, e.Bounds);
                appearance.DrawString(cache, GetItemText(Items[e.Index]), e.Bounds, Font, appearance.GetForeBrush(cache), StringFormat.GenericDefault);
            }
        }
    }
}
