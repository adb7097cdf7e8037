/*
 * Checks the text-box validators. Required refuses text that is only whitespace, length keeps the
 * text within a range, and regex needs the whole text to match. A callback given to the required
 * validator decides the result instead of the text, and a length range whose minimum is above its
 * maximum or below zero is refused when it is built.
 */
using System.Windows.Forms;
using BrilaTor.Validate.Validator;
using Xunit;

namespace Tests.Small
{
    public class ValidatorTests
    {
        static TextBox Box(string text) => new TextBox { Text = text };

        [Fact]
        public void ValidatorsRefuseEmptyTooLongAndMismatchingFieldsAndAcceptGoodOnes()
        {
            var required = new RequiredFieldValidator();
            Assert.False(required.IsValid(Box("   ")));
            Assert.True(required.IsValid(Box("张三")));

            // With 2 to 4, one character is too short and five too long, while four sits on the
            // upper bound and passes.
            var length = new LengthValidator(2, 4, "长度");
            Assert.False(length.IsValid(Box("12345")));
            Assert.False(length.IsValid(Box("1")));
            Assert.True(length.IsValid(Box("1234")));

            var regex = new RegexValidator(@"^\d{11}$", "电话");
            Assert.False(regex.IsValid(Box("1380000000a")));
            Assert.True(regex.IsValid(Box("13800000000")));
        }

        [Fact]
        public void ACallbackAloneDecidesARequiredField()
        {
            // The first returns false despite having text, and the second true despite an empty
            // box, so the callback's answer wins.
            Assert.False(new RequiredFieldValidator("必填", () => false).IsValid(Box("有内容")));
            Assert.True(new RequiredFieldValidator(() => true).IsValid(Box("")));
        }

        [Fact]
        public void AnEmptyLengthRangeIsRefused()
        {
            Assert.ThrowsAny<System.ArgumentException>(() => new LengthValidator(5, 2, "x"));
            Assert.ThrowsAny<System.ArgumentException>(() => new LengthValidator(-1, 2, "x"));
        }
    }
}
