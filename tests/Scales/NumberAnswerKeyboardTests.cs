using System;
using System.Collections;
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
    /// <summary>PSQI's NumberAndCheckAnswer answered with the keyboard alone, from the first item to the last.</summary>
    public class NumberAnswerKeyboardTests : TempDatabase
    {
        private const BindingFlags Private = BindingFlags.Static | BindingFlags.NonPublic;

        /// <summary>
        /// The key presses and releases of the keys, as SendKeys.Send makes them on Mono: X key events that Mono hands to the
        /// control holding the focus.
        /// </summary>
        private static Queue<object> KeyEvents(string keys)
        {
            typeof(SendKeys).GetMethod("Parse", Private).Invoke(null, new object[] { keys });
            var queue = (Queue)typeof(SendKeys).GetField("keys", Private).GetValue(null);
            var events = new Queue<object>(queue.ToArray());
            queue.Clear();
            return events;
        }

        /// <summary>Sends one key event to the window (SendKeys sends to the active window, which Mono knows only under a window manager).</summary>
        private static void Send(Form window, object keyEvent)
        {
            var queue = new Queue();
            queue.Enqueue(keyEvent);
            typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("SendInput", Private).Invoke(null, new object[] { window.Handle, queue });
        }

        [Fact]
        public void PsqiAnsweredByKeysSavesNumbersAndChoices()
        {
            LoginUserInfo.LoginUser = new UserInfo { UserId = "admin" };
            var patient = new Patient { Id = "K1", PatientNumber = "K1", PatientName = "被测者", Sex = "1", Birthday = new DateTime(1980, 1, 1), RegistDate = DateTime.Now, EvaluateDate = DateTime.Now };
            using (var db = DataHelper.Database)
            {
                db.AddToPatients(patient);
                db.SaveChanges();
            }
            // items 01-04 take a number, items 05-14 the option (k % 4) + 1 by its digit; each ends with Enter
            var keys = KeyEvents("23~45~6~7~" + string.Concat(Enumerable.Range(5, 10).Select(k => (k % 4 + 1) + "~")));
            var test = TestHelper.GetTestObject("PSQI", true);
            string sitting;
            var ticks = 0;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var window = Application.OpenForms.OfType<AnswerQuestions>().FirstOrDefault(p => p.Visible);
                    if (window == null || Application.OpenForms.OfType<WaitDialog>().Any()) return;
                    if (++ticks > 600) window.Dispose();
                    else if (keys.Count > 0) Send(window, keys.Dequeue());
                };
                timer.Start();
                sitting = test.StartTest(patient);
            }

            Assert.False(string.IsNullOrEmpty(sitting), "the answer window was not finished by the keys");
            Assert.True(TestOfPatient.GetTestOfPatient(sitting).IsFinished);
            var assessment = test.GetAssessment();
            assessment.InitResult(sitting);
            var saved = assessment.Result.OrderBy(p => p.QuestionChoseEntity.QuestionEntity.InternalId).ToList();
            Assert.Equal(new[] { "23", "45", "6", "7" }, saved.Take(4).Select(p => p.Tag));
            Assert.Equal(Enumerable.Range(5, 10).Select(k => k % 4 + 1), saved.Skip(4).Select(p => p.QuestionChoseEntity.SerialCode));
        }
    }
}
