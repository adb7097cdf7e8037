// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.DXErrorProvider.ConditionOperator, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>校验条件。</summary>
    public enum ConditionOperator
    {
        None,
        Equals,
        NotEquals,
        Between,
        NotBetween,
        Less,
        Greater,
        GreaterOrEqual,
        LessOrEqual,
        IsBlank,
        IsNotBlank
    }
}
