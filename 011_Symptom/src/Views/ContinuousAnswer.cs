/*
 * Tracks runs of consecutive answers whose scores fall in each continuous option's range, and
 * signals when a run reaches that option's length. After each pushed answer, OnPushAnswerAfter
 * updates one list per option name in ContinuousItems, which keeps its state across answers.
 * Subclasses react by overriding OnContinuousFinished.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Symptom.Tests;
using DevExpress.XtraEditors;

namespace Symptom.Views
{
    /// <summary>
    /// 批量答题
    /// </summary>
    public class ContinuousAnswer : Common.TestQuestion.AnswerQuestions
    {
        public ContinuousAnswer()
        {
            InitializeComponent();

            this.ContinuousItems = new Dictionary<string, List<Answer>>();
        }

        /// <summary>
        /// 移除CheckedChanged事件处理
        /// </summary>
        protected void RemoveCheckedChangedHandler(int index)
        {
            // Only a CheckEdit has its handler detached; other control types are left unchanged.
            Common.Controls.IChooseItem item = this.TableLayout.Controls[index] as
                Common.Controls.IChooseItem;
            if (item is CheckEdit)
            {
                (item as CheckEdit).CheckedChanged -= this.OnCheckedChanged;
            }
        }

        /// <summary>
        /// 增加CheckedChanged事件处理
        /// </summary>
        protected void AddCheckedChangedHandler(int index)
        {
            Common.Controls.IChooseItem item = this.TableLayout.Controls[index] as
                Common.Controls.IChooseItem;
            if (item is CheckEdit)
            {
                (item as CheckEdit).CheckedChanged += this.OnCheckedChanged;
            }
        }

        public Dictionary<string, List<Answer>> ContinuousItems { get; private set; }

        protected override void OnPushAnswerAfter(Answer answer)
        {
            var test = this.TestObject as TestContinuous;
            // Tests that are not TestContinuous leave ContinuousItems untouched.
            if (test != null)
            {
                foreach (var option in test.Continuous.Options)
                {
                    if (!this.ContinuousItems.ContainsKey(option.Name))
                    {
                        this.ContinuousItems.Add(option.Name, new List<Answer>());

                    }
                    // Each sub-answer counts separately, so an answer with two in-range scores is
                    // added to the same list twice.
                    for (int i = 0; i < answer.AnwserCount; i++)
                    {
                        // The bounds are inclusive. With range 2 to 4 and Continuous 3, scores 3,
                        // 4, 1 give counts 1, 2, 0, and a later 2, 3, 4 reaches 3.
                        if (answer[i].Score >= option.MinScore && answer[i].Score <= option.MaxScore)
                        {
                            this.ContinuousItems[option.Name].Add(answer);
                        }
                        else
                        {
                            this.ContinuousItems[option.Name].Clear();
                        }
                        // Clearing right after firing makes the next run start from zero. A
                        // Continuous of 0 or less fires on every sub-answer.
                        if (this.ContinuousItems[option.Name].Count >= option.Continuous)
                        {
                            this.OnContinuousFinished(option);
                            this.ContinuousItems[option.Name].Clear();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing by default; it is called once for each run that reaches the option's
        /// length.
        /// </summary>
        protected virtual void OnContinuousFinished(TestContinuous.ContinuousOption.Option option)
        {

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
                new System.ComponentModel.ComponentResourceManager(typeof(ContinuousAnswer));
            ((System.ComponentModel.ISupportInitialize)(this.checkImages)).BeginInit();
            this.SuspendLayout();
            // 
            // ContinuousAnswer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ContinuousAnswer";
            this.Text = "DefaultAnswer";
            ((System.ComponentModel.ISupportInitialize)(this.checkImages)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
    }
}
