/*
 * Checks that a control's text length falls within an inclusive range fixed at construction. The
 * constructor rejects negative or inverted bounds, so IsValid can compare against them directly.
 */
using System;
using System.Windows.Forms;

namespace BrilaTor.Validate.Validator
{
    public class LengthValidator : AbstractValidator
    {
        private int mMinLength;
        private int mMaxLength;

        public LengthValidator(int minLen, int maxLen, string errMsg)
            : base(errMsg)
        {
            if (minLen < 0)
            {
                throw new ArgumentOutOfRangeException("字段长度不能为负");
            }
            // Equal bounds are allowed, and they require an exact length.
            if (minLen > maxLen)
            {
                throw new ArgumentException("最大长度不能小于最下长度");
            }

            mMinLength = minLen;
            mMaxLength = maxLen;
        }

        public override bool IsValid(Control controlToValidate)
        {
            // Both ends are inclusive: with bounds 2 and 5, "abc" (length 3) passes and "" fails.
            if (controlToValidate.Text.Length >= mMinLength && controlToValidate.Text.Length <= mMaxLength)
            {
                return true;
            }
            return false;
        }
    }
}
