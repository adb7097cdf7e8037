using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Common.TestQuestion;
using Data;
using Data.DataModel;
using SystemKernel.Authorization.Member;
using Tests.Data;
using Xunit;

namespace Tests.Scales
{
    /// <summary>CABRS taken on screen with every scale of the catalogue installed beside it.</summary>
    public class CabrsTests : TempDatabase
    {
        private static readonly MethodInfo OnKeyUp = typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic);

        [Fact]
        public void TheReversedGroupCountsOnlyCabrsOwnQuestions()
        {
            LoginUserInfo.LoginUser = new UserInfo { UserId = "admin" };
            Assembly.Load("Symptom");
            TestHelper.InstallTests();
            using (var db = DataHelper.Database)
            {
                foreach (var code in db.QuestionCategories.Select(p => p.TestCode).ToList())
                    TestHelper.GetTestObject(code, true);
                Assert.True(db.Questions.Count(p => p.InternalId.StartsWith("03")) > 100);
            }
            var patient = new Patient { Id = "P1", PatientNumber = "N1", PatientName = "被测者", Sex = "1", Birthday = DateTime.Today.AddYears(-40), RegistDate = DateTime.Now, EvaluateDate = DateTime.Now };
            using (var db = DataHelper.Database)
            {
                db.AddToPatients(patient);
                db.SaveChanges();
            }

            // choices (from 0) by question; a 40-year-old is not asked question 4 (ages 0~12)
            var choices = new Dictionary<string, int> { { "第1题", 2 }, { "第2题", 1 }, { "第3题", 1 }, { "第5题", 3 } };
            var keys = new Queue<Keys>();
            var ticks = 0;
            string sitting;
            using (var timer = new Timer { Interval = 10 })
            {
                timer.Tick += (s, e) =>
                {
                    var window = Application.OpenForms.OfType<AnswerQuestions>().FirstOrDefault(p => p.Visible);
                    if (window == null || Application.OpenForms.OfType<WaitDialog>().Any()) return;
                    if (++ticks > 1000) { window.Dispose(); return; }
                    if (keys.Count == 0)
                    {
                        keys.Enqueue(Keys.D1 + choices[window.TestObject.Current.QuestionName]);
                        keys.Enqueue(Keys.Enter);
                    }
                    OnKeyUp.Invoke(window, new object[] { new KeyEventArgs(keys.Dequeue()) });
                };
                timer.Start();
                sitting = TestHelper.GetTestObject("CABRS", true).StartTest(patient);
            }

            var assessment = TestHelper.GetTestObject("CABRS", false).GetAssessment();
            assessment.InitResult(sitting);
            Assert.Equal(4, assessment.Result.Count);
            // factor 1: question 1 (2) + question 2 (1), and question 3 reversed: its highest choice 3 - its answer 1 = 2
            Assert.Equal(5, assessment.Scores[0].GetScore());
        }
    }
}
