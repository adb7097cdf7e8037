/*
 * Base class for control validators: it stores the message to show on failure, and each subclass
 * decides in IsValid whether the given control's content passes.
 */
using System.Windows.Forms;

namespace BrilaTor.Validate
{
    /// <summary>
    /// 字段验证器的基类：保存验证失败时的提示信息，由子类判断控件内容是否有效。
    /// </summary>
    public abstract class AbstractValidator
    {
        protected AbstractValidator(string errMsg)
        {
            ErrorMessage = errMsg;
        }

        /// <summary>
        /// 验证失败时的提示信息。
        /// </summary>
        public string ErrorMessage { get; private set; }

        public abstract bool IsValid(Control controlToValidate);
    }
}
