/*
 * Validates a control by whether its text contains a match for a pattern that is compiled once, in
 * the constructor.
 */
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace BrilaTor.Validate.Validator
{
    public class RegexValidator : AbstractValidator
    {
        private Regex mRegex;

        public RegexValidator(string pattern, string errMsg)
            : base(errMsg)
        {
            mRegex = new Regex(pattern);
        }

        public override bool IsValid(Control controlToValidate)
        {
            // Patterns without anchors match anywhere in the text: \d+ accepts "ab1".
            return mRegex.IsMatch(controlToValidate.Text);
        }
    }
}
