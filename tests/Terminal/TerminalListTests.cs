using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Common.Controls;
using Data;
using Data.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using SystemKernel.Services;
using Terminal.View;
using Tests.Data;
using Xunit;
using TerminalEntity = Data.DataModel.Terminal;

namespace Tests.TerminalView
{
    /// <summary>TerminalList's buttons on terminals of a fresh database; questions are answered yes, message boxes closed.</summary>
    public class TerminalListTests : TempDatabase, IMessageService, IDisposable
    {
        private readonly IMessageService saved = ServiceManager.MessageService;
        private readonly List<string> warnings = new List<string>();
        private Patient patient;
        private QuestionCategory test;

        public TerminalListTests()
        {
            ServiceManager.MessageService = this;
            using (var db = DataHelper.Database)
            {
                db.AddToPatients(patient = new Patient { Id = "P1", PatientName = "被测者", RegistDate = DateTime.Now, Birthday = DateTime.Today, EvaluateDate = DateTime.Today });
                db.AddToQuestionCategories(test = new QuestionCategory { Id = "C1", CategoryName = "量表", TestCode = "T1" });
                db.SaveChanges();
            }
        }

        public new void Dispose()
        {
            ServiceManager.MessageService = saved;
            base.Dispose();
        }

        private static void AddTerminal(string name, string category, string status)
        {
            new TerminalEntity { TerminalName = name, Category = category, Status = status, IpAddress = "127.0.0.7", Mac = "00:1a:2b:3c:4d:5e" }.Update();
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static List<TerminalEntity> Rows(TerminalList list)
        {
            return Field<List<TerminalEntity>>(list, "terminals");
        }

        /// <summary>Ticks the check mark of each terminal, as a click in the grid does, then clicks the ribbon button.</summary>
        private static void CheckAndClick(TerminalList list, string button, params string[] names)
        {
            var view = Field<GridView>(list, "gridView1");
            var selection = Field<GridCheckMarksSelection<TerminalEntity>>(list, "selection");
            for (int handle = 0; handle < view.DataRowCount; handle++)
            {
                if (names.Contains(((TerminalEntity)view.GetRow(handle)).TerminalName))
                    view.SetRowCellValue(handle, selection.CheckMarkColumn, true);
            }
            using (var closer = new Timer { Interval = 200 })
            {
                closer.Tick += (s, e) => { foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) form.Close(); };
                closer.Start();
                Field<BarButtonItem>(list, button).PerformClick();
            }
        }

        private static Dictionary<string, string> Statuses()
        {
            using (var db = DataHelper.Database)
            {
                return db.Terminals.ToDictionary(p => p.TerminalName, p => p.Status);
            }
        }

        [Fact]
        public void DeleteIsRefusedWhileATestIsUnderway()
        {
            foreach (var status in new[] { "01", "02", "03", "04", "05" }) AddTerminal("T" + status, "01", status);
            using (var list = new TerminalList())
            {
                CheckAndClick(list, "btnDeleteTerminal", "T01", "T02", "T03", "T04", "T05");
                Assert.Equal(new[] { "T03", "T04", "T05" }, Statuses().Keys.OrderBy(p => p));
                Assert.Equal(3, Rows(list).Count);
                Assert.Equal(3, warnings.Count);
            }
        }

        [Fact]
        public void StartNeedsAnIdleTerminalAndCancelOneReadyToTest()
        {
            AddTerminal("idle", "01", "02");
            AddTerminal("busy", "01", "04");
            using (var list = new TerminalList())
            {
                foreach (var terminal in Rows(list))
                {
                    terminal.CurrentPatient = patient;
                    terminal.CurrentTest = test;
                }
                CheckAndClick(list, "btnStartTest", "idle", "busy");
                Assert.Equal("03", Statuses()["idle"]);
                Assert.Equal("04", Statuses()["busy"]);
                using (var db = DataHelper.Database)
                {
                    var assigned = db.TerminalOfPatients.Single();
                    Assert.Equal(new[] { "P1", "C1", Rows(list).Single(p => p.TerminalName == "idle").Id }, new[] { assigned.Patient, assigned.TestCategory, assigned.Terminal });
                }

                CheckAndClick(list, "btnCancelTest");
                Assert.Equal("02", Statuses()["idle"]);
                Assert.Equal("04", Statuses()["busy"]);
                using (var db = DataHelper.Database)
                {
                    Assert.Empty(db.TerminalOfPatients);
                }
            }
        }

        [Fact]
        public void RecoverOnlyTakesBackFinishedTerminals()
        {
            AddTerminal("done", "01", "05");
            AddTerminal("ready", "01", "03");
            using (var list = new TerminalList())
            {
                CheckAndClick(list, "btnRecovery", "done", "ready");
                Assert.Equal("02", Statuses()["done"]);
                Assert.Equal("03", Statuses()["ready"]);
                Assert.Single(warnings);
            }
        }

        [Fact]
        public void RefreshFiltersByCategoryAndStatus()
        {
            AddTerminal("a", "01", "02");
            AddTerminal("b", "01", "01");
            AddTerminal("c", "02", "02");
            using (var list = new TerminalList())
            {
                Assert.Equal(3, Rows(list).Count);
                Field<BarEditItem>(list, "editTerminalCategory").EditValue = "01";
                CheckAndClick(list, "btnRefresh");
                Assert.Equal(new[] { "a", "b" }, Rows(list).Select(p => p.TerminalName).OrderBy(p => p));
                Field<BarEditItem>(list, "editTerminalState").EditValue = "02";
                CheckAndClick(list, "btnRefresh");
                Assert.Equal("a", Rows(list).Single().TerminalName);
            }
        }

        [Fact]
        public void PowerOnSendsTheMagicPacketToTheTerminalsNetwork()
        {
            AddTerminal("pc", "01", "01");
            using (var receiver = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.255"), 9090)))
            using (var list = new TerminalList())
            {
                receiver.Client.ReceiveTimeout = 5000;
                CheckAndClick(list, "btnOpen", "pc");
                var from = new IPEndPoint(IPAddress.Any, 0);
                var packet = receiver.Receive(ref from);
                Assert.Equal(102, packet.Length);
                Assert.All(packet.Take(6), b => Assert.Equal(0xff, b));
                var mac = new byte[] { 0x00, 0x1a, 0x2b, 0x3c, 0x4d, 0x5e };
                for (int i = 1; i <= 16; i++) Assert.Equal(mac, packet.Skip(i * 6).Take(6));
            }
        }

        void IMessageService.ShowError(Exception ex) { warnings.Add(ex.Message); }

        void IMessageService.ShowError(string message) { warnings.Add(message); }

        void IMessageService.ShowWarning(string message) { warnings.Add(message); }

        void IMessageService.ShowMessage(string message) { warnings.Add(message); }

        bool IMessageService.AskQuestion(string question) { return true; }

        void IMessageService.InformSaveError(string fileName, string message, string dialogName, Exception exceptionGot) { warnings.Add(message); }
    }
}
