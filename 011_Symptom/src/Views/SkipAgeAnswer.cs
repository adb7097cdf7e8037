/*
 * Before the test starts, works out the patient's age in whole years and removes every question
 * whose ItemNo holds a "~" range not containing that age, relinking its neighbours so navigation
 * passes over it, then starts again at the first remaining question.
 */
using System;
using System.Linq;
using Common;

namespace Symptom.Views
{
    /// <summary>
    /// 按年龄跳题的答题：题号（ItemNo）写成年龄区间 "最小~最大" 的题，只给该年龄（周岁）的病人作答，其余跳过
    /// </summary>
    public class SkipAgeAnswer : Common.TestQuestion.AnswerQuestions
    {
        public SkipAgeAnswer()
        {
            this.Name = "SkipAgeAnswer";
            // Mono 只在窗口不自动调整大小时重排停靠的面板（题干区高度随题目变化）
            this.AutoSize = false;
        }

        protected override void OnStartTest()
        {
            var today = DateTime.Today;
            // Subtracts one when this year's birthday is still ahead: born in September, tested in
            // March with years 14 apart, gives 14 - 1 = 13.
            var age = today.Year - this.Patient.Birthday.Year - (this.Patient.Birthday.Date > today.AddYears(-(today.Year - this.Patient.Birthday.Year)) ? 1 : 0);
            var questions = this.TestObject.Questions;
            // Walks backwards so RemoveAt does not shift the indexes still to be visited.
            for (int i = questions.Count - 1; i >= 0; i--)
            {
                var itemNo = questions[i].ItemNo ?? string.Empty;
                if (!itemNo.Contains("~")) continue;
                // These starting values are what the comparison uses for any bound
                // ParseNumberRange does not set.
                int min = int.MinValue, max = int.MaxValue;
                AssessmentInfo.ParseNumberRange(itemNo, ref min, ref max);
                if (age >= min && age <= max) continue;
                // The question is unlinked from the Previous/Next chain as well as removed from
                // the list, so stepping from a neighbour skips it.
                if (questions[i].Previous != null) questions[i].Previous.Next = questions[i].Next;
                if (questions[i].Next != null) questions[i].Next.Previous = questions[i].Previous;
                questions.RemoveAt(i);
            }
            // Becomes null when every question was removed.
            this.TestObject.Current = questions.FirstOrDefault();
        }
    }
}
