// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>按条件（非空、大于……）校验一个值。</summary>
    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionValidationRule()
        {
        }

        public ConditionValidationRule(ConditionOperator conditionOperator, object value1)
        {
            ConditionOperator = conditionOperator;
            Value1 = value1;
        }

        public ConditionOperator ConditionOperator { get; set; }

        public object Value1 { get; set; }

        public object Value2 { get; set; }

        public override bool Validate(Control control, object value)
        {
            switch (ConditionOperator)
            {
                case ConditionOperator.IsBlank:
                    return IsBlank(value);
                case ConditionOperator.IsNotBlank:
                    return !IsBlank(value);
                case ConditionOperator.Equals:
                    return Compare(value, Value1) == 0;
                case ConditionOperator.NotEquals:
                    return Compare(value, Value1) != 0;
                case ConditionOperator.Greater:
                    return !IsBlank(value) && Compare(value, Value1) > 0;
                case ConditionOperator.GreaterOrEqual:
                    return !IsBlank(value) && Compare(value, Value1) >= 0;
                case ConditionOperator.Less:
                    return !IsBlank(value) && Compare(value, Value1) < 0;
                case ConditionOperator.LessOrEqual:
                    return !IsBlank(value) && Compare(value, Value1) <= 0;
                case ConditionOperator.Between:
                    return !IsBlank(value) && Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case ConditionOperator.NotBetween:
                    return !IsBlank(value) && (Compare(value, Value1) < 0 || Compare(value, Value2) > 0);
                default:
                    return true;
            }
        }

        private static bool IsBlank(object value)
        {
            return value == null || value == DBNull.Value || string.IsNullOrWhiteSpace(value.ToString());
        }

        /// <summary>两边都是数字时按数字比较，否则按文字比较。</summary>
        private int Compare(object value, object other)
        {
            if (IsBlank(value) || IsBlank(other)) return IsBlank(value) == IsBlank(other) ? 0 : (IsBlank(value) ? -1 : 1);
            decimal a, b;
            if (decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out a)
                && decimal.TryParse(Convert.ToString(other, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out b))
                return a.CompareTo(b);
            if (value is DateTime && other is DateTime) return ((DateTime)value).CompareTo((DateTime)other);
            return string.Compare(value.ToString(), other.ToString(), !CaseSensitive, CultureInfo.CurrentCulture);
        }
    }
}
