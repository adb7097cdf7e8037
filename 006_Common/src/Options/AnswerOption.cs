/*
 * Lets the logged-in user view and edit answering options: auto-advance, auto-report, auto-save at
 * the end, question numbering style, answer buttons, and fonts and colors for four text areas.
 * OnInitOption loads each value from PropertySetting into the check boxes and sample labels. The
 * four font buttons change only the sample labels, and OnApply writes those controls back under
 * the same keys. The sample labels therefore hold pending font choices until Apply, and OnCancel
 * discards them by reloading the stored values. Fonts, colors, auto-next and auto-report are keyed
 * by the current user's id; the other four check boxes are stored without one and shared.
 */
using System;
using System.Windows.Forms;
using WinForms.Forms;
using Data.DataModel;
using WinForms.Controls;
using SystemKernel.Authorization.Member;

namespace Common.Options
{
    public partial class AnswerOption : Option
    {
        public AnswerOption()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads each saved value into its control. The last argument is what comes back when
        /// nothing is stored: either the control's current designer value or a literal.
        /// </summary>
        protected override void OnInitOption()
        {
            UserInfo user = LoginUserInfo.LoginUser;
            chkAuto.Checked = PropertySetting.GetProperty("AnswerOption", "AnswerOption.AutoNext", user.UserId, false);
            chkAutoReport.Checked = PropertySetting.GetProperty("AnswerOption", "AnswerOption.AutoReport", user.UserId, false);
            labelSample.Font = PropertySetting.GetProperty("AnswerOption", "AnswerOption.ChooseFont", user.UserId, labelSample.Font);
            labelSample.ForeColor = PropertySetting.GetProperty("AnswerOption", "AnswerOption.ChooseColor", user.UserId, labelSample.ForeColor);
            // These defaults come from labelSample, which the two lines above have just loaded.
            // With no saved question or description font, those samples show the saved
            // answer-option font and color. Moving these lines above that load would change this
            // fallback.
            labelQuestionSample.Font = PropertySetting.GetProperty("AnswerOption", "AnswerOption.QuestionFont", user.UserId, labelSample.Font);
            labelQuestionSample.ForeColor = PropertySetting.GetProperty("AnswerOption", "AnswerOption.QuestionColor", user.UserId, labelSample.ForeColor);
            labelDescriptionSample.Font = PropertySetting.GetProperty("AnswerOption", "AnswerOption.DescriptionFont", user.UserId, labelSample.Font);
            labelDescriptionSample.ForeColor = PropertySetting.GetProperty("AnswerOption", "AnswerOption.DescriptionColor", user.UserId, labelSample.ForeColor);
            labelTestSample.Font = PropertySetting.GetProperty("AnswerOption", "AnswerOption.TestUIFont", user.UserId, labelTestSample.Font);
            labelTestSample.ForeColor = PropertySetting.GetProperty("AnswerOption", "AnswerOption.TestUIColor", user.UserId, labelTestSample.ForeColor);
            // These calls pass no user id, so they read the system-wide values that OnApply writes
            // without one.
            chkAutoFinish.Checked = PropertySetting.GetProperty("AnswerOption", "AnswerOption.AutoFinish", true);
            // chkNumber and chkChar share RadioGroupIndex 1, so they act as one radio pair. With
            // nothing stored, numeric numbering is selected.
            chkNumber.Checked = PropertySetting.GetProperty("AnswerOption", "AnswerOption.NumberTitle", true);
            chkChar.Checked = PropertySetting.GetProperty("AnswerOption", "AnswerOption.CharTitle", false);
            chkAnswerButton.Checked = PropertySetting.GetProperty("AnswerOption", "AnswerOption.OptionButton", true);
        }

        /// <summary>
        /// Writes each value under the same group and key that OnInitOption reads, so reopening the
        /// page shows exactly what was applied.
        /// </summary>
        protected override void OnApply()
        {
            UserInfo user = LoginUserInfo.LoginUser;
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.AutoNext", chkAuto.Checked, user.UserId);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.AutoReport", chkAutoReport.Checked, user.UserId);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.ChooseFont", labelSample.Font, user.UserId);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.ChooseColor", labelSample.ForeColor, user.UserId);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.QuestionFont", labelQuestionSample.Font, user.UserId);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.QuestionColor", labelQuestionSample.ForeColor, user.UserId);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.DescriptionFont", labelDescriptionSample.Font, user.UserId);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.DescriptionColor", labelDescriptionSample.ForeColor, user.UserId);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.TestUIFont", labelTestSample.Font, user.UserId);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.TestUIColor", labelTestSample.ForeColor, user.UserId);
            //整个系统统一设置的属性，登陆人不绑定
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.AutoFinish", chkAutoFinish.Checked);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.NumberTitle", chkNumber.Checked);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.CharTitle", chkChar.Checked);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.OptionButton", chkAnswerButton.Checked);
        }

        /// <summary>
        /// Font choices live only on the sample labels until applied. Reloading from storage throws
        /// those away, along with any check-box edits.
        /// </summary>
        protected override void OnCancel()
        {
            OnInitOption();
        }

        /// <summary>
        /// The dialog starts from the label's current font and color. Closing it any way but OK
        /// leaves the label unchanged, and the using block disposes the dialog either way.
        /// </summary>
        private void btnChooseFont_Click(object sender, EventArgs e)
        {
            using (FontDialogEx f = new FontDialogEx { SelectFont = labelSample.Font, Color = labelSample.ForeColor })
            {
                if (f.ShowDialog() != DialogResult.OK) return;
                labelSample.Font = f.SelectFont;
                labelSample.ForeColor = f.Color;
            }
        }

        /// <summary>
        /// Same pattern for the description sample; nothing is stored until OnApply.
        /// </summary>
        private void btnTestDescriptionFont_Click(object sender, EventArgs e)
        {
            using (FontDialogEx f = new FontDialogEx { SelectFont = labelDescriptionSample.Font, Color = labelDescriptionSample.ForeColor })
            {
                if (f.ShowDialog() != DialogResult.OK) return;
                labelDescriptionSample.Font = f.SelectFont;
                labelDescriptionSample.ForeColor = f.Color;
            }
        }

        /// <summary>
        /// Same pattern for the question sample. Its default in OnInitOption falls back to the
        /// answer-option font.
        /// </summary>
        private void btnQuestionFont_Click(object sender, EventArgs e)
        {
            using (FontDialogEx f = new FontDialogEx { SelectFont = labelQuestionSample.Font, Color = labelQuestionSample.ForeColor })
            {
                if (f.ShowDialog() != DialogResult.OK) return;
                labelQuestionSample.Font = f.SelectFont;
                labelQuestionSample.ForeColor = f.Color;
            }
        }

        /// <summary>
        /// Same pattern for the test-screen sample, whose default falls back to its own designer
        /// font rather than labelSample's.
        /// </summary>
        private void btnTestFont_Click(object sender, EventArgs e)
        {
            using (FontDialogEx f = new FontDialogEx { SelectFont = labelTestSample.Font, Color = labelTestSample.ForeColor })
            {
                if (f.ShowDialog() != DialogResult.OK) return;
                labelTestSample.Font = f.SelectFont;
                labelTestSample.ForeColor = f.Color;
            }
        }
    }
}
