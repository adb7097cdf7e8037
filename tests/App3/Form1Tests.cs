/*
 * Tests Form1's deletion of a scale and its static NE chart drawing, each against a fresh database
 * from TempDatabase. The deletion tests seed rows with DataHelper.Database and dispose that
 * context before building the form. They then drive the form through reflection, reading the
 * private field lookUpEdit1 and calling the private handler simpleButton1_Click. Finally they open
 * a new context to see which rows are left. The chart test calls Form1.GetNEImage directly and
 * checks single pixels.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Data;
using Data.DataModel;
using Tests.Data;
using WindowsFormsApplication3;
using Xunit;

namespace Tests.App3
{
    public class Form1Tests : TempDatabase
    {
        /// <summary>
        /// Seeds one scale with exactly one row in each of seven tables, with ids built from the
        /// given id: "C1" gives C1Q, C1QA, C1G, C1F, C1T and C1R. The test sitting and result point
        /// at patient P1, so the caller must add that patient before SaveChanges.
        /// </summary>
        private static void AddScale(PsychologicalEntities db, string id)
        {
            db.AddToQuestionCategories(new QuestionCategory { Id = id, CategoryName = "量表" + id, TestCode = id, IsChild = true, IsDisplay = true });
            db.AddToQuestions(new Question { Id = id + "Q", QuestionCategory = id, QuestionName = "第1题", Serial = 1 });
            db.AddToQuestionChoses(new QuestionChose { Id = id + "QA", Question = id + "Q", ChoseItem = "是", Score = 1, SerialCode = 1 });
            db.AddToQuestionGroups(new QuestionGroup { Id = id + "G", GroupName = "分组", QuestionCategory = id });
            db.AddToTestFactors(new TestFactor { Id = id + "F", QuestionCategory = id });
            db.AddToTestOfPatients(new TestOfPatient { Id = id + "T", Patient = "P1", QuestionCategory = id, Modified = DateTime.Now });
            db.AddToTestResults(new TestResult { Id = id + "R", PatientTest = id + "T", QuestionChose = id + "QA", Test = id, Patient = "P1" });
        }

        /// <summary>
        /// Reads a non-public instance field by name. A wrong name makes GetField return null, so
        /// the test fails with a NullReferenceException rather than an assertion.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void DeleteRemovesTheChosenScaleWithItsRowsOnly()
        {
            using (var db = DataHelper.Database)
            {
                db.AddToPatients(new Patient { Id = "P1", PatientName = "被测者", RegistDate = DateTime.Now, Birthday = DateTime.Today, EvaluateDate = DateTime.Today });
                AddScale(db, "C1");
                AddScale(db, "C2");
                db.SaveChanges();
            }

            using (var form = new Form1())
            {
                var lookUp = Field<DevExpress.XtraEditors.LookUpEdit>(form, "lookUpEdit1");
                // The lookup's order is not checked; the ids are sorted so that only the set of
                // listed scales matters.
                Assert.Equal(new[] { "C1", "C2" }, ((System.Collections.IEnumerable)lookUp.Properties.DataSource).Cast<QuestionCategory>().Select(p => p.Id).OrderBy(p => p));
                lookUp.EditValue = "C1";
                // The handler is invoked with a null sender, so it must not depend on which
                // control raised the click.
                typeof(Form1).GetMethod("simpleButton1_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            }

            using (var db = DataHelper.Database)
            {
                // Each table keeps exactly C2's row, which shows that deleting C1 follows all of
                // C1's linked rows and leaves the other scale untouched.
                Assert.Equal("C2", db.QuestionCategories.Single().Id);
                Assert.Equal("C2Q", db.Questions.Single().Id);
                Assert.Equal("C2QA", db.QuestionChoses.Single().Id);
                Assert.Equal("C2G", db.QuestionGroups.Single().Id);
                Assert.Equal("C2F", db.TestFactors.Single().Id);
                Assert.Equal("C2T", db.TestOfPatients.Single().Id);
                Assert.Equal("C2R", db.TestResults.Single().Id);
            }
        }

        [Fact]
        public void DeleteWithNoScaleChosenRemovesNothing()
        {
            using (var db = DataHelper.Database)
            {
                db.AddToPatients(new Patient { Id = "P1", PatientName = "被测者", RegistDate = DateTime.Now, Birthday = DateTime.Today, EvaluateDate = DateTime.Today });
                AddScale(db, "C1");
                db.SaveChanges();
            }

            using (var form = new Form1())
            {
                // A new form starts with no scale chosen; the click below then has to leave the
                // database as it was seeded.
                Assert.Null(Field<DevExpress.XtraEditors.LookUpEdit>(form, "lookUpEdit1").EditValue);
                typeof(Form1).GetMethod("simpleButton1_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            }

            using (var db = DataHelper.Database)
            {
                Assert.Equal("C1", db.QuestionCategories.Single().Id);
                Assert.Equal("C1F", db.TestFactors.Single().Id);
            }
        }

        [Fact]
        public void NEChartMarksThePointOfTheScores()
        {
            using (var image = (Bitmap)Form1.GetNEImage(626, 461, 30, 90))
            {
                // 3 and 4 pixels a unit from the chart's bottom-left corner (80, 395): N=30 right, E=90 up
                Assert.Equal(Color.Black.ToArgb(), image.GetPixel(80 + 30 * 4, 395 - 90 * 3).ToArgb());
                // The mirrored point (N=90, E=30) lies at x = 80 + 90*4 = 440 and y = 395 - 30*3 =
                // 305 and must stay white. That shows the mark depends on which score is which
                // axis, not just on the pair of values.
                Assert.Equal(Color.White.ToArgb(), image.GetPixel(80 + 90 * 4, 395 - 30 * 3).ToArgb());
            }
        }
    }
}
