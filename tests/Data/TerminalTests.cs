/*
 * Tests Terminal's lifecycle and its predicate-based queries against a fresh database per test.
 * Terminals are saved with Update, and the tests read them back only through Terminal.GetTerminals
 * with a PredicateUtil filter. The first test walks one terminal through starting, cancelling,
 * restarting, recovery and deletion, and re-queries after each step so every state change must
 * have reached the database. The second checks that an InPredicate with several values on one
 * column matches any of them.
 */
using System;
using System.Linq;
using Data;
using Data.DataModel;
using DataUtils;
using Xunit;

namespace Tests.Data
{
    using Terminal = global::Data.DataModel.Terminal;

    public class TerminalTests : TempDatabase
    {
        [Fact]
        public void TerminalGoesThroughStartCancelAndRecovery()
        {
            new Terminal { TerminalName = "终端1", Category = "01", Status = "02", IpAddress = "127.0.0.2", Mac = "aa:bb:cc:dd:ee:ff" }.Update();
            new Terminal { TerminalName = "终端2", Category = "02", Status = "01" }.Update();
            using (var db = DataHelper.Database)
            {
                db.AddToPatients(new Patient { Id = "P1", PatientName = "被测者", RegistDate = DateTime.Now, Birthday = DateTime.Today, EvaluateDate = DateTime.Today });
                db.AddToQuestionCategories(new QuestionCategory { Id = "C1", CategoryName = "量表", TestCode = "T1" });
                db.SaveChanges();
            }
            // The filter needs a non-null Id and Category "01", which matches only 终端1.
            var util = new PredicateUtil();
            util.Add(new NotEqualPredicate("Id", "Id", null));
            util.Add(new EqualPredicate("Category", "Category", "01"));

            var terminal = Assert.Single(Terminal.GetTerminals(util));
            Assert.Equal("终端1", terminal.TerminalName);
            // The patient and scale are loaded in a context that is disposed before StartTest uses
            // them.
            using (var db = DataHelper.Database)
            {
                terminal.CurrentPatient = db.Patients.First();
                terminal.CurrentTest = db.QuestionCategories.First();
            }
            terminal.StartTest();

            var started = Terminal.GetTerminals(util).Single();
            // After StartTest the status reads "03", and the saved patient and scale can be read
            // back through the terminal.
            Assert.Equal("03", started.Status);
            Assert.Equal("被测者", started.CurrentPatient.PatientName);
            Assert.Equal("T1", started.CurrentTest.TestCode);

            started.CancelTest();
            var cancelled = Terminal.GetTerminals(util).Single();
            // Cancelling sets the status to "02" and clears the patient.
            Assert.Equal("02", cancelled.Status);
            Assert.Null(cancelled.CurrentPatient);

            // The entities from the earlier query are reused to start the terminal again, so
            // recovery has a running test to undo.
            cancelled.CurrentPatient = started.CurrentPatient;
            cancelled.CurrentTest = started.CurrentTest;
            cancelled.StartTest();
            Terminal.RecoveryTerminal(Terminal.GetTerminals(util).Single());
            var recovered = Terminal.GetTerminals(util).Single();
            // Recovery also gives status "02" and clears the current scale.
            Assert.Equal("02", recovered.Status);
            Assert.Null(recovered.CurrentTest);

            Terminal.Delete(recovered);
            Assert.Empty(Terminal.GetTerminals(util));
        }

        [Fact]
        public void AnInPredicateSelectsTheTerminalsOfTheStatusesAskedFor()
        {
            new Terminal { TerminalName = "终端1", Category = "01", Status = "01" }.Update();
            new Terminal { TerminalName = "终端2", Category = "01", Status = "02" }.Update();
            new Terminal { TerminalName = "终端3", Category = "01", Status = "03" }.Update();
            // The two values share the Status column under the parameter names s1 and s3, so
            // terminals with "01" or "03" match and 终端2 with "02" does not.
            var statuses = new InPredicate();
            statuses.AddParameter("Status", "s1", "01");
            statuses.AddParameter("Status", "s3", "03");
            var util = new PredicateUtil();
            util.Add(statuses);

            Assert.Equal(new[] { "终端1", "终端3" }, Terminal.GetTerminals(util).Select(p => p.TerminalName).OrderBy(p => p));
        }
    }
}
