// Stand-in for DevExpress WinForms 11.2: DevExpress.Utils.TextOptions, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>AppearanceObject 的文字选项。</summary>
    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;
        private VertAlignment vAlignment;
        private WordWrap wordWrap;

        internal TextOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set { hAlignment = value; owner.OnChanged(); }
        }

        public VertAlignment VAlignment
        {
            get { return vAlignment; }
            set { vAlignment = value; owner.OnChanged(); }
        }

        public WordWrap WordWrap
        {
            get { return wordWrap; }
            set { wordWrap = value; owner.OnChanged(); }
        }

        /// <summary>
        /// Trimming is a System.Drawing.StringTrimming in this stub, and setting it does not reach
        /// owner.OnChanged; in DevExpress, TextOptions.Trimming is its own
        /// DevExpress.Utils.Trimming enum.
        /// </summary>
        public StringTrimming Trimming { get; set; }

        /// <summary>对应的 ContentAlignment。</summary>
        public ContentAlignment ToContentAlignment(ContentAlignment fallback)
        {
            if (hAlignment == HorzAlignment.Default && vAlignment == VertAlignment.Default) return fallback;
            int col = hAlignment == HorzAlignment.Center ? 1 : hAlignment == HorzAlignment.Far ? 2 : 0;
            int row = vAlignment == VertAlignment.Top ? 0 : vAlignment == VertAlignment.Bottom ? 2 : 1;
            string f = fallback.ToString();
            if (vAlignment == VertAlignment.Default) row = f.StartsWith("Top") ? 0 : f.StartsWith("Bottom") ? 2 : 1;
            if (hAlignment == HorzAlignment.Default) col = f.EndsWith("Center") ? 1 : f.EndsWith("Right") ? 2 : 0;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }
}
