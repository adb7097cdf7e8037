/*
 * Presents a numeric-answer question as a label above a NumericUpDown and exposes it through the
 * same IChooseItem contract as the check-box options. A user change to the number sets Checked to
 * true, and the Checked setter raises CheckedChanged on every true assignment, so a listener sees
 * each new value. Writes made through ChooseValue are fenced by settingValue and raise nothing.
 * The control also defers focus until the box can take it, and hands focus back to the form when
 * it is removed while focused.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Controls
{
    /// <summary>
    /// 数字输入题（ItemNo 为 "NUMBER"）的输入框：输入的数即为该题的分值
    /// </summary>
    public class InputNumberControl : UserControl, IChooseItem
    {
        private readonly Label labelContent;
        private readonly NumericUpDown numberInput;
        private bool isChecked;
        /// <summary>
        /// True only while ChooseValue writes the box, so that programmatic write is not taken as
        /// the user's answer.
        /// </summary>
        private bool settingValue;
        /// <summary>
        /// Remembers a Focus request made while the box could not yet take focus; OnVisibleChanged
        /// honours it later.
        /// </summary>
        private bool focusWanted;
        /// <summary>
        /// The form is cached while the control is parented, because after removal FindForm can no
        /// longer reach it.
        /// </summary>
        private Form window;

        public InputNumberControl()
        {
            labelContent = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 40 };
            numberInput = new NumericUpDown { Dock = DockStyle.Top, Minimum = 0, Maximum = int.MaxValue };
            numberInput.ValueChanged += (s, e) =>
            {
                if (!settingValue) Checked = true;
            };
            // With DockStyle.Top, the control added last is laid out first, so adding the input
            // before the label puts the label above it.
            Controls.Add(numberInput);
            Controls.Add(labelContent);
            RadioGroupIndex = -1;
        }

        /// <summary>
        /// 输入的数
        /// </summary>
        public int ChooseValue
        {
            get { return (int)numberInput.Value; }
            set
            {
                settingValue = true;
                // NumericUpDown throws on out-of-range values, so the value is clamped first. For
                // example, with MaxValue 10 an input of 25 becomes 10, and -3 becomes 0.
                numberInput.Value = Math.Max(numberInput.Minimum, Math.Min(numberInput.Maximum, value));
                settingValue = false;
            }
        }

        /// <summary>
        /// 允许输入的最大数（0 表示不限）
        /// </summary>
        public int MaxValue
        {
            // int.MaxValue serves as "no limit": reading it back gives 0, and setting 0 or a
            // negative value restores it.
            get { return numberInput.Maximum == int.MaxValue ? 0 : (int)numberInput.Maximum; }
            set { numberInput.Maximum = value > 0 ? value : int.MaxValue; }
        }

        /// <summary>
        /// 选中输入框中的文字，便于直接改写
        /// </summary>
        public void SelectText()
        {
            numberInput.Select(0, numberInput.Text.Length);
        }

        /// <summary>
        /// 使输入框获得焦点；窗口尚未显示时，在可以获得焦点（显示）后再获得
        /// </summary>
        public new void Focus()
        {
            // The flag is raised only when focus cannot be taken now; otherwise the call below
            // succeeds directly.
            focusWanted = !numberInput.CanFocus;
            numberInput.Focus();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (focusWanted && numberInput.CanFocus)
            {
                focusWanted = false;
                numberInput.Focus();
            }
        }

        /// <summary>
        /// 带着焦点被移出窗口时，把焦点交还窗口，使窗口的快捷键仍然有效
        /// （窗口在移除之后才另选活动控件，故稍后再交还）
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
            {
                window = FindForm();
            }
            else if (window != null && ContainsFocus)
            {
                // BeginInvoke runs the focus after the form has picked its next active control,
                // which would otherwise take focus back from the window.
                window.BeginInvoke(new Action(() => window.Focus()));
            }
        }

        /// <summary>
        /// 已输入（每次设为 true 都通知一次，使最新的数被采用）
        /// </summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                // "Changed" is true when the state flips or whenever the new value is true. So
                // true→true still notifies, while false→false stays silent.
                var changed = isChecked != value || value;
                isChecked = value;
                if (changed && CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler CheckedChanged;

        public Color ChooseColor
        {
            get { return labelContent.ForeColor; }
            set { labelContent.ForeColor = value; }
        }

        public Font ChooseFont
        {
            get { return labelContent.Font; }
            set
            {
                labelContent.Font = value;
                numberInput.Font = value;
            }
        }

        public int RadioGroupIndex { get; set; }

        public bool ReadOnly
        {
            get { return numberInput.ReadOnly; }
            set { numberInput.ReadOnly = value; }
        }

        public int RealHeight
        {
            // Only the label and input heights plus 10 pixels of padding are counted; pictures are
            // not shown, because SetChooseContent ignores picturePath.
            get { return labelContent.Height + numberInput.Height + 10; }
        }

        public int SelectedIndex { get; set; }

        public void SetChooseContent(string content, string picturePath)
        {
            labelContent.Text = content;
        }
    }
}
