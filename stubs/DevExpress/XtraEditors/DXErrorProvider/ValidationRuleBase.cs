// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.DXErrorProvider.ValidationRuleBase, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>校验规则。</summary>
    public abstract class ValidationRuleBase
    {
        protected ValidationRuleBase()
        {
            ErrorText = "输入的值无效";
            ErrorType = ErrorType.Default;
        }

        public string ErrorText { get; set; }

        public ErrorType ErrorType { get; set; }

        public bool CaseSensitive { get; set; }

        public abstract bool Validate(Control control, object value);
    }
}
