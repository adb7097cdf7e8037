// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.Controls.EditorButton, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>编辑框右侧的按钮。</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Visible = true;
            Enabled = true;
            Caption = string.Empty;
        }

        public ButtonPredefines Kind { get; set; }

        public string Caption { get; set; }

        public bool Visible { get; set; }

        public bool Enabled { get; set; }

        public object Tag { get; set; }

        public bool IsLeft { get; set; }

        /// <summary>按钮上显示的文字。</summary>
        internal string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.Down:
                    case ButtonPredefines.DropDown:
                        return "▼";
                    case ButtonPredefines.Close:
                    case ButtonPredefines.Delete:
                        return "×";
                    case ButtonPredefines.Plus:
                        return "+";
                    case ButtonPredefines.Minus:
                        return "-";
                    case ButtonPredefines.Ok:
                        return "√";
                    default:
                        return "...";
                }
            }
        }
    }
}
