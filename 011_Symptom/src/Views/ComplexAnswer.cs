/*
 * Shows a composite question in two stages on one view. First, the subject appears under the
 * composite title, and the choices come from the composite's shared option list rather than from
 * the question. Checking an option that maps to no choice switches to the question's own items and
 * its plain subject line. The isFirst flag decides which stage the subject and the check handler
 * use; OnSetQuestion sets it and SetQuestionItems clears it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Option = Symptom.Tests.TestComplex.ComplexOption.Option;

namespace Symptom.Views
{
    /// <summary>
    /// 复合题
    /// </summary>
    public class ComplexAnswer : Common.TestQuestion.AnswerQuestions
    {
        public ComplexAnswer()
        {
            InitializeComponent();
            // Mono 只在窗口不自动调整大小时重排停靠的面板（题干区高度随题目变化）
            this.AutoSize = false;
        }

        /// <summary>
        /// 获取选项
        /// </summary>
        private Common.TestItemCollection ComplexItems
        {
            get
            {
                // Builds a new collection on every read and numbers the items 0, 1, 2 in option
                // order. An option with ChooseIndex -1 becomes a non-final item, while ChooseIndex
                // 2 marks a final item that later takes the Id of the question's third choice.
                TestItemCollection testItems = new TestItemCollection();
                int index = 0;
                foreach (Option option in (this.TestObject as Symptom.Tests.TestComplex).Complex.Options)
                {
                    testItems.Add(new TestItem()
                    {
                        Text = option.Content,
                        AllowMultiple = false,
                        ComplexChooseIndex = option.ChooseIndex,
                        Index = index++,
                        FinalAnswer = option.ChooseIndex >= 0,
                    });
                }
                return testItems;
            }
        }

        protected override void OnSetQuestion(QuestionInfo question)
        {
            this.isFirst = true;
        }

        private bool isFirst;

        protected override void OnSetQuestionSubject(QuestionInfo question)
        {
            // First-stage example: title T, index 3 and name N give T, a new line, then 3、N. The
            // second stage drops the title and wraps the name in the test's prefix and suffix.
            if (this.isFirst)
                this.SetQuestionContent(string.Format("{0}{1}{2}、{3}", (this.TestObject as Symptom.Tests.TestComplex).Complex.Title, Environment.NewLine, this.CurrentQuestionIndex, question.QuestionName));

            else
                this.SetQuestionContent(string.Format("{0}、{1}{2}{3}", this.CurrentQuestionIndex, this.TestObject.QuestionPrefix, question.QuestionName, this.TestObject.QuestionSuffix));
        }

        protected override bool OnSetCustomTestItems(QuestionInfo question)
        {
            // Questions with children return false and get no shared option items here.
            if (question.Children.Count > 0)
                return false;

            TestItemCollection testItems = ComplexItems;
            foreach (TestItem testItem in testItems)
            {
                testItem.Question = question;
                // ChooseIndex must be a valid index into question.Chooses, or the indexer throws.
                if ( testItem.FinalAnswer)
                    testItem.Id = question.Chooses[testItem.ComplexChooseIndex].ChooseId;
            }

            this.OnInitControlsForQuestion(testItems);
            return true;
        }

        protected override void OnCheckedChanged(object sender, EventArgs e)
        {
            
            Common.Controls.IChooseItem item = sender as
                Common.Controls.IChooseItem;
            if (!item.Checked) return;

            TestItem testItem = item.Tag as TestItem;
            // In the first stage, a non-final option leads into the question's own items instead
            // of answering it.
            if (this.isFirst && !testItem.FinalAnswer)
            {
                this.SetQuestionItems(testItem.Question);
            }
            else
            {
                if (testItem.IsChildQuestion)
                {
                    this.SetCurrentQuestion(testItem.Question);
                }
                else
                {
                    // Multi-choice questions stay on screen so that more items can be checked.
                    if (testItem.Question.Multiple) return;

                    if (this.AutoNext)
                    {
                        this.Forward();
                    }
                }
            }
        }

        private void SetQuestionItems(QuestionInfo question)
        {
            // isFirst is cleared first so that the subject is redrawn in the second-stage format.
            this.isFirst = false;
            this.OnSetQuestionSubject(question);
            this.OnInitControlsForQuestion(this.GetTestItems(question));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(ComplexAnswer));
            ((System.ComponentModel.ISupportInitialize)(this.checkImages)).BeginInit();
            this.SuspendLayout();
            // 
            // ComplexAnswer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ComplexAnswer";
            this.Text = "DefaultAnswer";
            ((System.ComponentModel.ISupportInitialize)(this.checkImages)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
    }
}
