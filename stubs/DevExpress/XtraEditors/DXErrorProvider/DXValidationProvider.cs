// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>按规则校验控件的值，不通过的控件旁显示错误图标。</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        private readonly List<Control> order = new List<Control>();
        private readonly List<Control> invalid = new List<Control>();
        private readonly ErrorProvider errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        public DXValidationProvider()
        {
        }

        public DXValidationProvider(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        /// <summary>
        /// This stub stores ValidationMode but never reads it, so controls are checked only when
        /// Validate is called, unlike DevExpress, which in Auto mode validates an editor as it
        /// loses focus.
        /// </summary>
        public ValidationMode ValidationMode { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (control == null) return;
            if (rule == null)
            {
                rules.Remove(control);
                order.Remove(control);
                return;
            }
            if (!rules.ContainsKey(control)) order.Add(control);
            rules[control] = rule;
        }

        public void SetIconAlignment(Control control, ErrorIconAlignment alignment)
        {
            errorProvider.SetIconAlignment(control, alignment);
        }

        public ValidationRuleBase GetValidationRule(Control control)
        {
            ValidationRuleBase rule;
            return rules.TryGetValue(control, out rule) ? rule : null;
        }

        /// <summary>校验所有控件，全部通过时为 true。</summary>
        public bool Validate()
        {
            bool result = true;
            foreach (var control in order)
            {
                if (!Validate(control)) result = false;
            }
            return result;
        }

        /// <summary>校验一个控件。</summary>
        public bool Validate(Control control)
        {
            ValidationRuleBase rule;
            if (!rules.TryGetValue(control, out rule)) return true;
            bool ok = rule.Validate(control, GetValue(control));
            invalid.Remove(control);
            if (ok)
            {
                errorProvider.SetError(control, string.Empty);
            }
            else
            {
                invalid.Add(control);
                errorProvider.SetError(control, rule.ErrorText);
            }
            return ok;
        }

        public IList<Control> GetInvalidControls()
        {
            return invalid.AsReadOnly();
        }

        public void RemoveControlError(Control control)
        {
            invalid.Remove(control);
            errorProvider.SetError(control, string.Empty);
        }

        /// <summary>编辑器的 EditValue，没有时取 Text。</summary>
        private static object GetValue(Control control)
        {
            var property = control.GetType().GetProperty("EditValue");
            return property != null ? property.GetValue(control, null) : control.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) errorProvider.Dispose();
            base.Dispose(disposing);
        }
    }
}
