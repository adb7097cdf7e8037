/*
 * Runs the whole batch-reading path for the SAS scale. The SAS category is marked as batch and
 * given a card format, and a three-card deck is written to the path named in the reader's ini.
 * ReadCardForm then reads the deck. Finally, the database is checked for the patients created and
 * for the totals scored from their saved tests. The constructor writes the ini, so it points at
 * this test's deck before any read.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Data;
using Data.DataModel;
using DevExpress.XtraEditors;
using ReadCard;
using Tests.Data;
using Xunit;

namespace Tests.ReadCard
{
    /// <summary>A deck of cards read in ReadCardForm for SAS, set up as a batch scale: each card becomes a finished, scored test of its patient.</summary>
    public class ReadCardFormTests : TempDatabase
    {
        private readonly string deck = Path.Combine(Path.GetTempPath(), "deck-" + Guid.NewGuid().ToString("N") + ".txt");

        public ReadCardFormTests()
        {
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MOmrComu.ini"), "deck=" + deck + "\n");
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void EachCardIsSavedAsAScoredTestOfItsPatient()
        {
            Assembly.Load("Symptom"); // the scales' plug-in, loaded by the program at its start
            var sas = TestHelper.GetTestObject("SAS", true).CategoryCode;
            // The layout is 8 name digits, 1 sex digit, 6 number digits and 20 answers, which
            // matches the 35 characters of each deck line.
            var format = new CardFormatDefine { FormFile = "sas.fom", NameLength = 8, HasSex = true, NumberLength = 6, QuestionCount = 20 };
            using (var db = DataHelper.Database)
            {
                var category = db.QuestionCategories.Single(p => p.Id == sas);
                category.IsBatch = true;
                // The format is stored on the category as a string. The form is given only the
                // scale, so the format reaches it through this row.
                category.FormatFile = format.SaveToString();
                db.SaveChanges();
            }
            // 张三, male, 000001, items answered A B C D ...; 张, female, 000002, all D; a third card with an item left blank
            File.WriteAllLines(deck, new[]
            {
                "533740931000001" + string.Concat(Enumerable.Repeat("ABCD", 5)),
                "5337....2000002" + new string('D', 20),
                "533740931000003" + new string('A', 19) + "."
            });

            using (var form = new ReadCardForm())
            {
                form.Show();
                // The scale is selected by its category Id before the read button is clicked.
                Field<LookUpEdit>(form, "cmbScale").EditValue = sas;
                Field<SimpleButton>(form, "btnRead").PerformClick();
                // The last message in the list reports that the read finished.
                Assert.Equal("读卡完成。", Field<ListBoxControl>(form, "lstMessage").Items.Cast<object>().Last().ToString());
            }

            using (var db = DataHelper.Database)
            {
                var patients = db.Patients.OrderBy(p => p.PatientNumber).ToList();
                // Only two patients are saved: the third card, whose last answer is blank,
                // produces none.
                Assert.Equal(new[] { "000001", "000002" }, patients.Select(p => p.PatientNumber));
                Assert.Equal(new[] { "张三", "张" }, patients.Select(p => p.PatientName));
                // Sex is stored as the digit read from the card, as text.
                Assert.Equal(new[] { "1", "2" }, patients.Select(p => p.Sex));
                var totals = patients.Select(p =>
                {
                    // Single requires exactly one finished test per patient, so the test fails if
                    // the read saved none or several.
                    var sitting = db.TestOfPatients.Single(t => t.Patient == p.Id && t.IsFinished);
                    var assessment = TestHelper.GetTestObject("SAS", false).GetAssessment();
                    assessment.InitResult(sitting.Id);
                    return assessment.TotalScore.GetTotalScore();
                });
                // A to D scoring 1 to 4 gives 50 for ABCD repeated, (1+2+3+4)×5, and 80 for all D,
                // 20×4.
                Assert.Equal(new[] { 50.0, 80.0 }, totals.Select(Convert.ToDouble));
            }
        }

        /// <summary>
        /// Deletes this test's deck file before the base cleanup runs.
        /// </summary>
        public new void Dispose()
        {
            File.Delete(deck);
            base.Dispose();
        }
    }
}
