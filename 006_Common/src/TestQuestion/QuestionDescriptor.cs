/*
 * Shows the question text in a label with an optional picture under it, and sizes itself to fit
 * both. When docked to fill, it resizes its parent instead. SetQuestionContent and OnResize both
 * end in LayoutContent, which measures the wrapped text at the current width.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Common.TestQuestion
{
    /// <summary>
    /// 答题窗口上方的题干：文字和可选的图片，高度随内容变化
    /// </summary>
    public class QuestionDescriptor : UserControl
    {
        private readonly Label labelDescription;
        private readonly PictureBox pictureQuestion;

        public QuestionDescriptor()
        {
            labelDescription = new Label { Dock = DockStyle.Top, AutoSize = false, Padding = new Padding(10) };
            pictureQuestion = new PictureBox { Dock = DockStyle.Top, SizeMode = PictureBoxSizeMode.Zoom, Visible = false };
            // Both controls dock to the top, and the one added last takes the top edge, so the
            // label sits above the picture.
            Controls.Add(pictureQuestion);
            Controls.Add(labelDescription);
        }

        /// <summary>
        /// 题干的字体
        /// </summary>
        public Font DescriptionFont
        {
            get { return labelDescription.Font; }
            set { labelDescription.Font = value; }
        }

        /// <summary>
        /// 题干的颜色
        /// </summary>
        public Color DescriptionColor
        {
            get { return labelDescription.ForeColor; }
            set { labelDescription.ForeColor = value; }
        }

        /// <summary>
        /// 题干文字
        /// </summary>
        public string Description
        {
            get { return labelDescription.Text; }
        }

        /// <summary>
        /// 设置题干的文字和图片（图片文件不存在时不显示）
        /// </summary>
        public void SetQuestionContent(string description, string imageFile)
        {
            labelDescription.Text = description;
            // The previous image is disposed only after the picture box has dropped it;
            // Image.FromFile keeps the file locked until disposal.
            var old = pictureQuestion.Image;
            pictureQuestion.Image = !string.IsNullOrEmpty(imageFile) && File.Exists(imageFile) ? Image.FromFile(imageFile) : null;
            if (old != null) old.Dispose();
            pictureQuestion.Visible = pictureQuestion.Image != null;
            // The box height is capped at 300 and Zoom mode scales the image to fit, so an
            // 800-pixel-high image is shown 300 high.
            pictureQuestion.Height = pictureQuestion.Image == null ? 0 : Math.Min(pictureQuestion.Image.Height, 300);
            LayoutContent();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutContent();
        }

        private void LayoutContent()
        {
            // OnResize can fire during base construction, before the label exists.
            if (labelDescription == null) return;
            // The text is wrapped at the width minus the 10-pixel padding on each side, with a
            // minimum of 1; a height of 0 leaves the height unbounded.
            var size = TextRenderer.MeasureText(labelDescription.Text ?? string.Empty, labelDescription.Font,
                new Size(Math.Max(Width - 20, 1), 0), TextFormatFlags.WordBreak);
            // Adds back the top and bottom padding, so text measuring 36 high gives a 56-high
            // label.
            labelDescription.Height = size.Height + 20;
            var height = labelDescription.Height + (pictureQuestion.Visible ? pictureQuestion.Height : 0);
            // A fill-docked control cannot set its own height, so in that case the parent's height
            // is changed.
            if (Dock != DockStyle.Fill && Height != height)
            {
                Height = height;
            }
            else if (Dock == DockStyle.Fill && Parent != null && Parent.Height != height)
            {
                Parent.Height = height;
            }
        }
    }
}
