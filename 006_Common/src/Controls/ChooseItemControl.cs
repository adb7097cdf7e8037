/*
 * Shows one answer option as a DevExpress check box that can also carry a picture. Options that
 * share a non-negative RadioGroupIndex under the same parent act like radio buttons: checking one
 * unchecks the others. ChooseColor sets the resting text colour and HoverColor replaces it while
 * the mouse is over the control. ReadOnly swallows clicks, and RealHeight measures the wrapped
 * text at the current width so a host can size the row.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Common.Controls
{
    /// <summary>
    /// 选择题的选项：一个可带图片的勾选框；同一单选组的选项互斥
    /// </summary>
    public class ChooseItemControl : CheckEdit, IChooseItem
    {
        private Color chooseColor;

        public ChooseItemControl()
        {
            // -1 puts the option in no exclusive group, so checking it never unchecks siblings;
            // the host assigns a group number for single-choice questions.
            RadioGroupIndex = -1;
            Cursor = Cursors.Hand;
            CheckedChanged += OnChooseCheckedChanged;
        }

        /// <summary>
        /// 鼠标经过时的文字颜色
        /// </summary>
        public Color HoverColor { get; set; }

        public Color ChooseColor
        {
            get { return chooseColor; }
            set
            {
                chooseColor = value;
                // The colour is applied at once and also remembered, because hovering overwrites
                // ForeColor and OnMouseLeave needs chooseColor to restore it.
                ForeColor = value;
            }
        }

        public Font ChooseFont
        {
            get { return Font; }
            set { Font = value; }
        }

        public int RadioGroupIndex { get; set; }

        public bool ReadOnly { get; set; }

        public int RealHeight
        {
            get
            {
                // WordBreak with the control's width gives the height of the wrapped text, plus 10
                // pixels of padding. Math.Max keeps the width at least 1 before layout has sized
                // the control. For example, two wrapped lines of 17-pixel text give 34 + 10 = 44.
                var height = TextRenderer.MeasureText(Text ?? string.Empty, Font, new Size(Math.Max(Width, 1), 0), TextFormatFlags.WordBreak).Height + 10;
                return Image == null ? height : Math.Max(height, Image.Height + 10);
            }
        }

        public int SelectedIndex
        {
            get { return Checked ? 0 : -1; }
            set { }
        }

        public void SetChooseContent(string content, string picturePath)
        {
            Text = content;
            var old = Image;
            // A missing or empty path leaves no picture rather than throwing.
            Image = !string.IsNullOrEmpty(picturePath) && File.Exists(picturePath) ? Image.FromFile(picturePath) : null;
            // The old image is disposed only after the new one is in place, so the control never
            // shows a disposed image.
            if (old != null) old.Dispose();
        }

        protected override void OnClick(EventArgs e)
        {
            // CheckEdit toggles on click, so returning early keeps the checked state frozen while
            // read-only.
            if (ReadOnly) return;
            base.OnClick(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (!HoverColor.IsEmpty) ForeColor = HoverColor;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            ForeColor = chooseColor.IsEmpty ? DefaultForeColor : chooseColor;
        }

        /// <summary>
        /// 选中一个单选选项时，取消同组的其他选项
        /// </summary>
        private void OnChooseCheckedChanged(object sender, EventArgs e)
        {
            // Only a change to checked, in a grouped option that has a parent, clears siblings.
            // Each sibling set to false raises its own handler, which returns here at once because
            // it is now unchecked, so the loop does not recurse.
            if (!Checked || RadioGroupIndex < 0 || Parent == null) return;
            foreach (var item in Parent.Controls.OfType<ChooseItemControl>())
            {
                if (item != this && item.RadioGroupIndex == RadioGroupIndex && item.Checked)
                {
                    item.Checked = false;
                }
            }
        }
    }
}
