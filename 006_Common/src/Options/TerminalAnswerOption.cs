/*
 * Edits the answer options: an auto-advance flag and four font and color pairs, each shown on its
 * own sample label. OnInitOption reads every value from PropertySetting under the "AnswerOption"
 * group into the check box and labels. The sample labels then hold the pending choices while the
 * page is open, and each "设置" button edits one label's font and color through a FontDialogEx.
 * OnApply writes the labels' current values back under the same keys, and OnCancel reloads them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using WinForms.Controls;
using Data.DataModel;

namespace Common.Options
{
    public partial class TerminalAnswerOption : WinForms.Forms.Option
    {
        public TerminalAnswerOption()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each read passes a fallback, so a key with no stored value keeps what the control
        /// already shows.
        /// </summary>
        protected override void OnInitOption()
        {
            // With no stored value the flag is false, so auto-advance stays off until a user saves
            // it.
            chkAuto.Checked = PropertySetting.GetProperty<bool>("AnswerOption", "AnswerOption.AutoNext", false);
             
            labelSample.Font = PropertySetting.GetProperty("AnswerOption", "AnswerOption.ChooseFont", labelSample.Font);
            labelSample.ForeColor = PropertySetting.GetProperty("AnswerOption", "AnswerOption.ChooseColor", labelSample.ForeColor);
            labelQuestionSample.Font = PropertySetting.GetProperty("AnswerOption", "AnswerOption.QuestionFont", labelSample.Font);
            labelQuestionSample.ForeColor = PropertySetting.GetProperty("AnswerOption", "AnswerOption.QuestionColor", labelSample.ForeColor);
            labelDescriptionSample.Font = PropertySetting.GetProperty("AnswerOption", "AnswerOption.DescriptionFont", labelSample.Font);
            labelDescriptionSample.ForeColor = PropertySetting.GetProperty("AnswerOption", "AnswerOption.DescriptionColor", labelSample.ForeColor);
            // The test interface label falls back to its own designer font and color, not to
            // labelSample.
            labelTestSample.Font = PropertySetting.GetProperty("AnswerOption", "AnswerOption.TestUIFont", labelTestSample.Font);
            labelTestSample.ForeColor = PropertySetting.GetProperty("AnswerOption", "AnswerOption.TestUIColor", labelTestSample.ForeColor);
        }

        /// <summary>
        /// Writes every value back even if unchanged. The labels are the only copy of choices made
        /// in the dialogs, so nothing is stored before this runs.
        /// </summary>
        protected override void OnApply()
        {
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.AutoNext", chkAuto.Checked);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.ChooseFont", labelSample.Font);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.ChooseColor", labelSample.ForeColor);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.QuestionFont", labelQuestionSample.Font);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.QuestionColor", labelQuestionSample.ForeColor);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.DescriptionFont", labelDescriptionSample.Font);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.DescriptionColor", labelDescriptionSample.ForeColor);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.TestUIFont", labelTestSample.Font);
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.TestUIColor", labelTestSample.ForeColor);
        }

        /// <summary>
        /// Reloading from PropertySetting overwrites the labels and so drops any unapplied dialog
        /// choices.
        /// </summary>
        protected override void OnCancel()
        {
            OnInitOption();
        }

        /// <summary>
        /// All four handlers share this pattern, each bound to its own label.
        /// </summary>
        private void btnChooseFont_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once it closes, whatever the result.
            using (FontDialogEx form = new FontDialogEx())
            {
                form.SelectFont = labelSample.Font;
                form.Color = labelSample.ForeColor;
                // The label changes only on OK; on any other result it keeps its current font and
                // color.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    labelSample.Font = form.SelectFont;
                    labelSample.ForeColor = form.Color;
                }
            }
        }

        private void btnTestDescriptionFont_Click(object sender, EventArgs e)
        {
            using (FontDialogEx form = new FontDialogEx())
            {
                form.SelectFont = labelDescriptionSample.Font;
                form.Color = labelDescriptionSample.ForeColor;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    labelDescriptionSample.Font = form.SelectFont;
                    labelDescriptionSample.ForeColor = form.Color;
                }
            }
        }

        private void btnQuestionFont_Click(object sender, EventArgs e)
        {
            using (FontDialogEx form = new FontDialogEx())
            {
                form.SelectFont = labelQuestionSample.Font;
                form.Color = labelQuestionSample.ForeColor;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    labelQuestionSample.Font = form.SelectFont;
                    labelQuestionSample.ForeColor = form.Color;
                }
            }
        }

        private void btnTestFont_Click(object sender, EventArgs e)
        {
            using (FontDialogEx form = new FontDialogEx())
            {
                form.SelectFont = labelTestSample.Font;
                form.Color = labelTestSample.ForeColor;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    labelTestSample.Font = form.SelectFont;
                    labelTestSample.ForeColor = form.Color;
                }
            }
        }
    }
}
