using System;
using System.Drawing;

namespace Common.Controls
{
    /// <summary>
    /// 答题窗口中的一个选项控件
    /// </summary>
    public interface IChooseItem
    {
        bool Enabled { get; set; }

        /// <summary>
        /// 选项（TestItem）
        /// </summary>
        object Tag { get; set; }

        /// <summary>
        /// 是否选中
        /// </summary>
        bool Checked { get; set; }

        /// <summary>
        /// 选中状态改变
        /// </summary>
        event EventHandler CheckedChanged;

        Color ChooseColor { get; set; }

        Font ChooseFont { get; set; }

        /// <summary>
        /// 单选组号：同组（≥0）的选项互斥，-1 表示可多选
        /// </summary>
        int RadioGroupIndex { get; set; }

        bool ReadOnly { get; set; }

        /// <summary>
        /// 完整显示内容所需的高度
        /// </summary>
        int RealHeight { get; }

        /// <summary>
        /// 按快捷键选择的序号
        /// </summary>
        int SelectedIndex { get; set; }

        /// <summary>
        /// 设置选项的文字和图片
        /// </summary>
        void SetChooseContent(string content, string picturePath);
    }
}
