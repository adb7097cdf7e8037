/*
 * Drives the SAS scale through its DefaultAnswer window on a temporary database and checks what
 * each sitting saves. TakeTest starts the test and, from a 10 ms timer that fires while StartTest
 * runs, sends one key per tick to the window's private key handler. It can also call an onShown
 * hook once, before the first key, and an afterKeys hook once the keys run out. The tests use it
 * to finish all 20 items, stop with F2 and resume, step back before finishing, pause by button,
 * and carry answer time across sittings; AssertScored then reads a sitting back through the
 * assessment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Common.Dictionary;
using Common.TestQuestion;
using Data;
using Data.DataModel;
using Symptom.Tests;
using Symptom.Views;
using SystemKernel.Authorization.Member;
using Tests.Data;
using Xunit;

namespace Tests.Scales
{
    /// <summary>SAS taken on screen: the scale is found by its code, installed from its resource, answered through DefaultAnswer and scored.</summary>
    public class SasScaleTests : TempDatabase
    {
        /// <summary>
        /// The window's own key handler, called directly with the sender and the KeyEventArgs, so
        /// keys reach it without focus or a window manager.
        /// </summary>
        private static readonly MethodInfo KeyUp = typeof(AnswerQuestions).GetMethod("HeardTestKeyUp", BindingFlags.Instance | BindingFlags.NonPublic);
        /// <summary>
        /// Control's protected OnClick, used to press a button without a real mouse click.
        /// </summary>
        private static readonly MethodInfo Click = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);

        public SasScaleTests()
        {
            // Every test runs as the admin user, set before any sitting starts.
            LoginUserInfo.LoginUser = new UserInfo { UserId = "admin" };
        }

        private static Patient AddPatient()
        {
            var patient = new Patient { Id = "P1", PatientNumber = "N1", PatientName = "被测者", Sex = "1", Birthday = new DateTime(1980, 1, 1), RegistDate = DateTime.Now, EvaluateDate = DateTime.Now };
            using (var db = DataHelper.Database)
            {
                db.AddToPatients(patient);
                db.SaveChanges();
            }
            return patient;
        }

        /// <summary>Keys for questions first..last: the option (index % 4) + 1 by its digit, then Enter.</summary>
        private static IEnumerable<Keys> Answers(int first, int last)
        {
            for (int i = first; i <= last; i++)
            {
                // Options cycle 1, 2, 3, 4 by item: item 1 gets D1, item 5 gets D1 again, and item
                // 19 gets D3.
                yield return Keys.D1 + (i - 1) % 4;
                yield return Keys.Enter;
            }
        }

        /// <summary>
        /// Starts the test for the patient and presses the keys on its answer window as a user does, one a tick; then
        /// afterKeys, if given, acts once on the window.
        /// </summary>
        private static string TakeTest(Patient patient, IEnumerable<Keys> keys, Action<DefaultAnswer> onShown = null, Action<DefaultAnswer> afterKeys = null)
        {
            var test = TestHelper.GetTestObject("SAS", true);
            var queue = new Queue<Keys>(keys);
            var idle = 0;
            var shown = false;
            using (var timer = new Timer { Interval = 10 })
            {
                timer.Tick += (s, e) =>
                {
                    // Keys are sent only to a visible answer window and never while a WaitDialog
                    // is open, so none is lost while the window loads or saves.
                    var window = Application.OpenForms.OfType<DefaultAnswer>().FirstOrDefault(p => p.Visible);
                    if (window == null || Application.OpenForms.OfType<WaitDialog>().Any()) return;
                    // onShown sees the window once, before its first key, so it reads the state
                    // the sitting opened with.
                    if (!shown && onShown != null) onShown(window);
                    shown = true;
                    // One key per tick lets the window handle each answer before the next arrives.
                    if (queue.Count > 0) KeyUp.Invoke(window, new object[] { window, new KeyEventArgs(queue.Dequeue()) });
                    else if (afterKeys != null)
                    {
                        // afterKeys is cleared after its call so it acts only once; later ticks
                        // count toward the idle limit, and after 200 of them the window is
                        // disposed so the test cannot hang.
                        afterKeys(window);
                        afterKeys = null;
                    }
                    else if (++idle > 200) window.Dispose();
                };
                timer.Start();
                // StartTest returns only when the window closes; by then the window must have been
                // seen and every key used.
                var sitting = test.StartTest(patient);
                Assert.True(shown);
                Assert.Empty(queue);
                return sitting;
            }
        }

        private static void AssertScored(string sitting)
        {
            var assessment = TestHelper.GetTestObject("SAS", false).GetAssessment();
            assessment.InitResult(sitting);
            Assert.Equal(20, assessment.Result.Count);
            // item k was answered with option (k - 1) % 4 + 1, scored the same
            Assert.Equal(50, assessment.TotalScore.GetTotalScore());
            Assert.Equal(Enumerable.Range(1, 20).Select(k => (double)((k - 1) % 4 + 1)), assessment.Scores.OrderBy(p => p.Name).Select(p => p.GetScore()));
            // The level is read at the standard score, the raw 50 × 1.25 = 62.5.
            Assert.Equal("中度焦虑", assessment.GetAssessmentLevel(50 * 1.25).Name);
        }

        [Fact]
        public void SasAnsweredInDefaultAnswerIsSavedAndScored()
        {
            var patient = AddPatient();
            var test = TestHelper.GetTestObject("SAS", true);
            Assert.IsType<TestSas>(test);
            Assert.Equal(20, test.Questions.Count);

            var sitting = TakeTest(patient, Answers(1, 20));

            Assert.True(TestOfPatient.GetTestOfPatient(sitting).IsFinished);
            AssertScored(sitting);
        }

        [Fact]
        public void UnfinishedSasResumesWhereItStopped()
        {
            var patient = AddPatient();
            // F2 after five answers leaves the sitting unfinished in the database, the single such
            // row read below.
            TakeTest(patient, Answers(1, 5).Concat(new[] { Keys.F2 }));
            string unfinished;
            using (var db = DataHelper.Database)
            {
                unfinished = db.TestOfPatients.Single(p => !p.IsFinished).Id;
            }

            int resumedAt = 0;
            // The second sitting is sent the keys of items 5 to 20 and records the index the
            // window opens at.
            var sitting = TakeTest(patient, Answers(5, 20), window => resumedAt = window.CurrentQuestionIndex);

            Assert.Equal(5, resumedAt);
            // Resuming continues the unfinished sitting's id rather than starting a new one.
            Assert.Equal(unfinished, sitting);
            Assert.True(TestOfPatient.GetTestOfPatient(sitting).IsFinished);
            AssertScored(sitting);
        }

        [Fact]
        public void PreviousAfterTheLastAnswerLetsBothQuestionsBeAnsweredAgain()
        {
            // the option "complete automatically" off: after the last answer the window waits for 完成 (Enter)
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.AutoFinish", false);
            var patient = AddPatient();

            // all 20 answered, back (Backspace) to item 19 and option 1 there instead of 3, item 20 again, then 完成
            var sitting = TakeTest(patient, Answers(1, 20).Concat(new[] { Keys.Back, Keys.D1, Keys.Enter }).Concat(Answers(20, 20)).Concat(new[] { Keys.Enter }));

            Assert.True(TestOfPatient.GetTestOfPatient(sitting).IsFinished);
            var assessment = TestHelper.GetTestObject("SAS", false).GetAssessment();
            assessment.InitResult(sitting);
            Assert.Equal(20, assessment.Result.Count);
            // Item 19 was first option 3; changed to option 1, it lowers the total from 50 to 48,
            // and answering item 20 again with option 4 changes nothing.
            Assert.Equal(48, assessment.TotalScore.GetTotalScore());
        }

        [Fact]
        public void PauseButtonSavesTheAnswersAndClosesTheWindow()
        {
            var patient = AddPatient();

            // five answered, then a click on 暂停答题; the window closes with the saved sitting, asking nothing
            var sitting = TakeTest(patient, Answers(1, 5), afterKeys: window => Click.Invoke(window.Controls.Find("btnPause", true).Single(), new object[] { EventArgs.Empty }));

            Assert.False(string.IsNullOrEmpty(sitting), "the answer window did not close with the paused sitting");
            // A paused sitting stays unfinished and keeps only the five answers given.
            Assert.False(TestOfPatient.GetTestOfPatient(sitting).IsFinished);
            var assessment = TestHelper.GetTestObject("SAS", false).GetAssessment();
            assessment.InitResult(sitting);
            Assert.Equal(5, assessment.Result.Count);
        }

        [Fact]
        public void ResumedTestCountsOnFromTheTimeAlreadySpent()
        {
            var patient = AddPatient();
            // two seconds or more on the window (200 ticks without a key) before five answers and F2
            TakeTest(patient, Enumerable.Repeat(Keys.None, 200).Concat(Answers(1, 5)).Concat(new[] { Keys.F2 }));
            int spent;
            using (var db = DataHelper.Database)
            {
                // The paused sitting's AnswerTimes; the 200 empty ticks of 10 ms each give it two
                // seconds or more.
                spent = db.TestOfPatients.Single(p => !p.IsFinished).AnswerTimes;
            }

            var sitting = TakeTest(patient, Answers(5, 20));

            Assert.True(spent >= 1, "the first sitting saved no time");
            // The resumed sitting must add to the time saved before, not restart from zero.
            Assert.True(TestOfPatient.GetTestOfPatient(sitting).AnswerTimes >= spent, "the resumed sitting saved less time than the first");
        }

        [Fact]
        public void CatalogueListsRegisteredScaleBeforeFirstUse()
        {
            // The scale must be listed by the catalogue, with no GetTestObject call in this test.
            Assert.Contains("焦虑自评量表(SAS)(SAS)", QuestionCategoryKeys.Instance.Properties.Select(p => p.ValueAsString));
        }

        [Fact]
        public void EditedAssessmentIsSavedAndReadBack()
        {
            var assessment = TestHelper.GetTestObject("SAS", true).GetAssessment();
            assessment.Agency = "某医院";
            assessment.Scores[0].IncludeIds = new[] { "01", "02" };
            // Levels[1] gets a maximum of 61, so a standard score of 60.5 must read back as that
            // level.
            assessment.Levels[1].MaxScore = 61;
            assessment.Save();

            var saved = TestHelper.GetTestObject("SAS", false).GetAssessment();
            Assert.Equal("某医院", saved.Agency);
            Assert.Equal(new[] { "01", "02" }, saved.Scores[0].IncludeIds);
            // Editing one factor and the levels leaves all 20 factors and the total's 20 items in
            // place.
            Assert.Equal(20, saved.Scores.Count);
            Assert.Equal(20, saved.TotalScore.IncludeIds.Length);
            Assert.Equal("轻度焦虑", saved.GetAssessmentLevel(60.5).Name);
            Assert.Equal(assessment.Levels[1].Description, saved.Levels[1].Description);
        }
    }
}
