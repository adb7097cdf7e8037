/*
 * Tests the data model's static query and save helpers against a fresh SQLite database per test,
 * set up by TempDatabase. Most tests seed rows through DataHelper.Database and save them in one
 * context. They then call the helper under test and read back through the helpers or a new
 * context, so nothing relies on a context's cache. The last few tests check rows that database
 * creation itself puts in place: dictionary keys, the menus granted to "admin", and per-user
 * property settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data;
using Data.DataModel;
using Xunit;

namespace Tests.Data
{
    public class DataModelTests : TempDatabase
    {
        /// <summary>
        /// Every patient gets the same birthday, and an evaluation date equal to its registration
        /// date.
        /// </summary>
        private static Patient NewPatient(string id, DateTime registDate)
        {
            return new Patient { Id = id, PatientNumber = "N" + id, PatientName = "被测者" + id, RegistDate = registDate, Birthday = new DateTime(2000, 1, 1), EvaluateDate = registDate };
        }

        /// <summary>One scale C1 with two questions of two choices each (scores 0 and 2).</summary>
        private static void AddScale(PsychologicalEntities db)
        {
            db.AddToQuestionCategories(new QuestionCategory { Id = "C1", CategoryName = "量表", TestCode = "T1", IsChild = true, IsDisplay = true });
            for (int q = 1; q <= 2; q++)
            {
                // Serial = 3 - q gives Q1 serial 2 and Q2 serial 1, so the order by serial is the
                // reverse of the order by id. InternalId A1/A2 is what GetQuestionTotalScore is
                // later queried by.
                db.AddToQuestions(new Question { Id = "Q" + q, QuestionCategory = "C1", InternalId = "A" + q, QuestionName = "第" + q + "题", Serial = 3 - q });
                db.AddToQuestionChoses(new QuestionChose { Id = "Q" + q + "a", Question = "Q" + q, ChoseItem = "否", Score = 0, SerialCode = 1 });
                db.AddToQuestionChoses(new QuestionChose { Id = "Q" + q + "b", Question = "Q" + q, ChoseItem = "是", Score = 2, SerialCode = 2 });
            }
        }

        [Fact]
        public void PatientSavedIsFoundByGetPatientsOfItsDay()
        {
            using (var db = DataHelper.Database)
            {
                db.AddToPatients(NewPatient("1", DateTime.Now));
                // Patient 2 was registered yesterday, so the query for today must leave it out.
                db.AddToPatients(NewPatient("2", DateTime.Today.AddDays(-1)));
                AddScale(db);
                db.AddToTestOfPatients(new TestOfPatient { Id = "S1", Patient = "1", QuestionCategory = "C1", Modified = DateTime.Now });
                db.SaveChanges();
            }

            var list = Patient.GetPatients(DateTime.Today, 200);

            var patient = Assert.Single(list);
            Assert.Equal("被测者1", patient.PatientName);
            // TestCount is 1 because of sitting S1, the only TestOfPatient row for patient 1.
            Assert.Equal(1, patient.TestCount);
            Assert.Equal(DateTime.Today, patient.RegistDateNoTime);
        }

        [Fact]
        public void ResultsSavedBySaveResultAreReadBackWithQuestions()
        {
            using (var db = DataHelper.Database)
            {
                db.AddToPatients(NewPatient("1", DateTime.Now));
                AddScale(db);
                db.SaveChanges();
            }

            // The answers are saved without a sitting created beforehand; the test then expects
            // exactly one sitting for patient 1, marked finished.
            TestResult.SaveResult("C1", "1", null, new List<TestResult.ResultEditable>
            {
                new TestResult.ResultEditable { ChooseId = "Q1b", AnswerTime = 5 },
                new TestResult.ResultEditable { ChooseId = "Q2a", AnswerTime = 7 }
            }, true);

            string sitting;
            using (var db = DataHelper.Database)
            {
                var test = db.TestOfPatients.Single(p => p.Patient == "1");
                Assert.True(test.IsFinished);
                sitting = test.Id;
            }
            var results = TestResult.GetPatientTestResult(sitting);

            // Sorting by AnswerTime (5, then 7) puts Q1's answer first: Q1b scores 2 and Q2a
            // scores 0.
            Assert.Equal(new[] { "第1题:2", "第2题:0" }, results.OrderBy(p => p.AnswerTime).Select(p => p.QuestionChoseEntity.QuestionEntity.QuestionName + ":" + p.QuestionChoseEntity.Score));
            Assert.Equal("被测者1", TestOfPatient.GetTestOfPatient(sitting).PatientEntity.PatientName);
            // [1, 2] matches the chosen answers' SerialCode values taken in question Serial order.
            // Q2 (Serial 1) was answered with Q2a (SerialCode 1), and Q1 (Serial 2) with Q1b
            // (SerialCode 2).
            Assert.Equal(new[] { 1, 2 }, TestOfPatient.GetPatientAnswers(sitting));
        }

        [Fact]
        public void ResumedSittingReplacesItsAnswers()
        {
            using (var db = DataHelper.Database)
            {
                db.AddToPatients(NewPatient("1", DateTime.Now));
                AddScale(db);
                db.SaveChanges();
            }
            var progress = new List<int>();

            // The first save passes no sitting id and one answer, and returns the id of the
            // sitting it creates. The callback collects the index values it is given, and the test
            // expects just [1] for a single result.
            var sitting = QuestionCategory.SaveResult(null, 30, false, new[] { new TestResult { QuestionChose = "Q1a", Test = "C1", Patient = "1" } }, (length, index) => progress.Add(index));
            // Passing the returned id back resumes the same sitting instead of making a new one,
            // as the next assertion checks.
            var again = QuestionCategory.SaveResult(sitting, 60, true, new[]
            {
                new TestResult { QuestionChose = "Q1b", Test = "C1", Patient = "1" },
                new TestResult { QuestionChose = "Q2b", Test = "C1", Patient = "1" }
            }, null);

            Assert.Equal(sitting, again);
            Assert.Equal(new[] { 1 }, progress);
            var test = TestOfPatient.GetTestOfPatient(sitting);
            Assert.Equal(60, test.AnswerTimes);
            Assert.True(test.IsFinished);
            // Only the second call's answers remain; Q1a from the first call is gone, so resuming
            // replaces the answers rather than appending to them.
            Assert.Equal(new[] { "Q1b", "Q2b" }, TestOfPatient.GetAnswerQuestions(sitting).Select(p => p.QuestionChose).OrderBy(p => p));
            // 4 = 2 + 2, the top choice score of each of the two questions A1 and A2, which are
            // also the scores of the saved choices Q1b and Q2b.
            Assert.Equal(4, Question.GetQuestionTotalScore(new[] { "A1", "A2" }));
        }

        [Fact]
        public void SeededDictionaryRowsAreListed()
        {
            // These four rows exist without any seeding in the test, so they come from creating
            // the database.
            Assert.Equal(new[] { "01:未婚", "02:已婚", "03:离异", "04:丧偶" }, Common.Dictionary.MaritalKeys.Instance.Properties.Select(p => p.KeyAsString + ":" + p.ValueAsString).ToArray());
        }

        [Fact]
        public void CalculateEvaluatesAnExpression()
        {
            using (var db = DataHelper.Database)
            {
                // The result is compared with the decimal 3m, so Calculate must return a decimal
                // for the test to pass.
                Assert.Equal(3m, db.Calculate("1+2"));
            }
        }

        [Fact]
        public void AdministratorHasEveryMenuAndAnUnknownUserNone()
        {
            using (var db = DataHelper.Database)
            {
                // Admin's menus must equal every row of MenuInfoes, compared as sorted id lists.
                Assert.Equal(db.MenuInfoes.Select(p => p.Id).OrderBy(p => p).ToArray(), UserInfo.GetUserMenus("admin").Select(p => p.Id).OrderBy(p => p).ToArray());
            }
            Assert.Contains(UserInfo.GetUserMenus("admin"), p => p.Id == "ReadCard.ReadCard");
            Assert.Empty(UserInfo.GetUserMenus("nobody"));
        }

        [Fact]
        public void PropertiesAreKeptPerUser()
        {
            // The colour is stored for user "admin", while NumberTitle is stored without a user.
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.TestUIColor", System.Drawing.Color.Red, "admin");
            PropertySetting.SetProperty("AnswerOption", "AnswerOption.NumberTitle", false);

            Assert.Equal(System.Drawing.Color.Red, PropertySetting.GetProperty("AnswerOption", "AnswerOption.TestUIColor", "admin", System.Drawing.Color.Black));
            // Read without a user, the colour falls back to the Black default, so a value stored
            // for "admin" does not leak into the user-less setting.
            Assert.Equal(System.Drawing.Color.Black, PropertySetting.GetProperty("AnswerOption", "AnswerOption.TestUIColor", System.Drawing.Color.Black));
            Assert.False(PropertySetting.GetProperty("AnswerOption", "AnswerOption.NumberTitle", true));
        }
    }
}
