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
    /// <summary>
    /// 带按钮的文本框；按下按钮触发 ButtonClick。按钮放在文本框所在的容器里、压在文本框右端之上，
    /// 随文本框移动、缩放、显示与启用。
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        private readonly List<Label> buttons = new List<Label>();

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

        /// <summary>模拟按下一个按钮。</summary>
        public void PerformClick(EditorButton button)
        {
            OnButtonClick(new ButtonPressedEventArgs(button));
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            // Here every style other than Standard sets ReadOnly. DevExpress instead blocks typing
            // with DisableTextEditor or hides the text with HideTextEditor, and leaves ReadOnly
            // unchanged.
            if (Properties.TextEditStyle != TextEditStyles.Standard) ReadOnly = true;
            RemoveButtons();
            foreach (EditorButton editorButton in Properties.Buttons)
            {
                if (!editorButton.Visible) continue;
                var current = editorButton;
                // A label drawn as a button: Mono draws no text on so small a Button.
                var b = new Label
                            {
                                Text = current.DisplayText,
                                Width = 20,
                                Enabled = current.Enabled,
                                TextAlign = ContentAlignment.MiddleCenter,
                                BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle,
                                BackColor = SystemColors.Control,
                                Cursor = Cursors.Default
                            };
                b.Click += (s, e) => OnButtonClick(new ButtonPressedEventArgs(current));
                buttons.Add(b);
            }
            PlaceButtons();
        }

        private void RemoveButtons()
        {
            foreach (var b in buttons)
            {
                if (b.Parent != null) b.Parent.Controls.Remove(b);
                b.Dispose();
            }
            buttons.Clear();
        }

        /// <summary>按钮从右往左压在文本框的右端。</summary>
        private void PlaceButtons()
        {
            int right = Right - 1;
            foreach (var b in buttons)
            {
                if (b.Parent != Parent)
                {
                    if (b.Parent != null) b.Parent.Controls.Remove(b);
                    if (Parent != null) Parent.Controls.Add(b);
                }
                right -= b.Width;
                b.SetBounds(right, Top + 1, b.Width, Math.Max(1, Height - 2));
                b.Visible = Visible;
                // a read-only editor keeps its buttons: FormatSetting picks its read-only file name by its button
                b.Enabled = Enabled;
                b.BringToFront();
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            PlaceButtons();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            PlaceButtons();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PlaceButtons();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            PlaceButtons();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            PlaceButtons();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) RemoveButtons();
            base.Dispose(disposing);
        }
    }
}
