/*
 * Decides whether a required control is filled in. A callback supplied by the caller decides if
 * there is one; otherwise the control's text must contain something other than whitespace.
 */
using System;
using System.Windows.Forms;

namespace BrilaTor.Validate.Validator
{
    public class RequiredFieldValidator : AbstractValidator
    {
        private const string DefaultErrMsg = "该内容不能为空";

        /// <summary>
        /// Stays null under the constructors that take no delegate, which selects the text check.
        /// </summary>
        private NotNullFieldValidate requiredCallback;

        public RequiredFieldValidator(string errMsg, NotNullFieldValidate validateDelgage)
            : base(errMsg)
        {
            requiredCallback = validateDelgage;
        }

        public RequiredFieldValidator(NotNullFieldValidate validateDelgage)
            : base(DefaultErrMsg)
        {
            requiredCallback = validateDelgage;
        }

        public RequiredFieldValidator(string errMsg)
            : base(errMsg)
        {

        }

        public RequiredFieldValidator()
            : base(DefaultErrMsg)
        { }   
     

        public override bool IsValid(Control controlToValidate)
        {
            string txtV = controlToValidate.Text;
            // A callback replaces the text check completely, and the text read above is then
            // unused.
            if (requiredCallback != null) return requiredCallback();

            if (txtV == null || txtV.Trim().Length == 0)
            {
                return false;
            }
            return true;
        }
    }
}
