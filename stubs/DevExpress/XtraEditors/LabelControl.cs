// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.LabelControl, written from the calls this program makes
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
    /// <summary>标签；Appearance 的字体、颜色与对齐直接套到 Label 上。</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;
        private BorderStyles borderStyle = BorderStyles.Default;

        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; private set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                // Vertical leaves the size fixed here (AutoSize off, and FitWidth skips it),
                // unlike DevExpress, where Vertical wraps the text and grows the label's height to
                // fit.
                AutoSize = value == LabelAutoSizeMode.Default;
                FitWidth();
            }
        }

        /// <summary>Horizontal：宽度随文字，高度不变；没有文字时大小不变。</summary>
        private void FitWidth()
        {
            if (autoSizeMode != LabelAutoSizeMode.Horizontal || string.IsNullOrEmpty(Text)) return;
            Width = TextRenderer.MeasureText(Text, Font).Width + Padding.Horizontal;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitWidth();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            FitWidth();
        }

        /// <summary>
        /// Only stored; DevExpress draws a line beside the text when this is set.
        /// </summary>
        public bool LineVisible { get; set; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        private void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            TextAlign = Appearance.TextOptions.ToContentAlignment(ContentAlignment.TopLeft);
        }
    }
}
