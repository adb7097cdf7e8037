// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.ButtonEdit, written from the calls this program makes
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
    /// <summary>带按钮的文本框；按下按钮触发 ButtonClick。</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly List<Button> buttons = new List<Button>();

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemButtonEdit();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        /// <summary>按下某个按钮时触发。</summary>
        public event ButtonPressedEventHandler ButtonClick;

        protected virtual void OnButtonClick(ButtonPressedEventArgs e)
        {
            if (ButtonClick != null) ButtonClick(this, e);
        }

        /// <summary>模拟按下第 index 个按钮。</summary>
        public void PerformClick(EditorButton button)
        {
            OnButtonClick(new ButtonPressedEventArgs(button));
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Properties.TextEditStyle != TextEditStyles.Standard) ReadOnly = true;
            foreach (var b in buttons)
            {
                Controls.Remove(b);
                b.Dispose();
            }
            buttons.Clear();
            foreach (EditorButton editorButton in Properties.Buttons)
            {
                if (!editorButton.Visible) continue;
                var current = editorButton;
                var b = new Button
                            {
                                Text = current.DisplayText,
                                Width = 20,
                                Dock = DockStyle.Right,
                                Enabled = current.Enabled,
                                FlatStyle = FlatStyle.Flat,
                                Cursor = Cursors.Default,
                                TabStop = false
                            };
                b.FlatAppearance.BorderSize = 0;
                b.Click += (s, e) => OnButtonClick(new ButtonPressedEventArgs(current));
                buttons.Add(b);
                Controls.Add(b);
            }
        }
    }
}
