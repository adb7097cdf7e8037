/*
 * Tests TerminalList's ribbon buttons against terminals stored in a fresh database. The class
 * replaces the message service with itself: every message is collected in warnings and every
 * question is answered yes. Helpers show the list, tick rows by sending mouse messages to its
 * DataGridView, and press a button. A timer closes any modal form that opens during the press.
 * Results are checked through the database statuses, the list's private terminals field and the
 * collected messages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Common.Controls;
using Data;
using Data.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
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
        /// <summary>
        /// Captured at construction so Dispose can put the original service back.
        /// </summary>
        private readonly IMessageService saved = ServiceManager.MessageService;
        /// <summary>
        /// Every shown error, warning and message lands here; tests count entries to see how many
        /// terminals were refused.
        /// </summary>
        private readonly List<string> warnings = new List<string>();
        private Patient patient;
        private QuestionCategory test;

        public TerminalListTests()
        {
            // Installed before anything runs so no real message box appears and confirmations
            // always proceed.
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

        /// <summary>
        /// Gives each terminal a default MAC and loopback IP unless a test needs its own. Statuses
        /// then reads the stored rows back by name.
        /// </summary>
        private static void AddTerminal(string name, string category, string status, string mac = "00:1a:2b:3c:4d:5e", string ip = "127.0.0.7")
        {
            new TerminalEntity { TerminalName = name, Category = category, Status = status, IpAddress = ip, Mac = mac }.Update();
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static List<TerminalEntity> Rows(TerminalList list)
        {
            return Field<List<TerminalEntity>>(list, "terminals");
        }

        /// <summary>The grid the list shows (the stand-in draws the view on a DataGridView).</summary>
        private static DataGridView Grid(TerminalList list)
        {
            // The list must be shown for its grid to create rows and window handles before clicks
            // are sent.
            list.Show();
            return Field<GridControl>(list, "gridControl1").Controls.OfType<DataGridView>().First();
        }

        /// <summary>A left click at the middle of an area of a shown control, as mouse messages to it.</summary>
        internal static void Click(Control control, Rectangle area)
        {
            // The point goes in lParam with y in the high 16 bits and x in the low 16. For area
            // (10, 20, 40, 30) that gives x 30 and y 35.
            var at = (IntPtr)((area.Y + area.Height / 2) << 16 | (area.X + area.Width / 2));
            var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            // 0x201 and 0x202 are the Windows left-button down and up messages, with wParam 1
            // marking the left button held. They are sent straight to WndProc.
            wndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x201, (IntPtr)1, at) });
            wndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x202, IntPtr.Zero, at) });
        }

        /// <summary>Ticks the check mark of each terminal with a click on the shown grid, then clicks the ribbon button.</summary>
        private static void CheckAndClick(TerminalList list, string button, params string[] names)
        {
            var grid = Grid(list);
            var check = Field<GridCheckMarksSelection<TerminalEntity>>(list, "selection").CheckMarkColumn;
            var view = Field<GridView>(list, "gridView1");
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Only rows whose Tag is a non-negative int are data rows; the Tag is the view row
                // handle used to look up the terminal's name.
                if (row.Tag is int && (int)row.Tag >= 0 && names.Contains(((TerminalEntity)view.GetRow((int)row.Tag)).TerminalName))
                    Click(grid, grid.GetCellDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().First(p => p.Tag == check).Index, row.Index, false));
            }
            // A Windows Forms timer ticks on the UI thread's message loop, which keeps running
            // inside a modal dialog. Closing every modal form every 200 ms lets PerformClick
            // return.
            using (var closer = new Timer { Interval = 200 })
            {
                closer.Tick += (s, e) => { foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) form.Close(); };
                closer.Start();
                Field<BarButtonItem>(list, button).PerformClick();
            }
        }

        /// <summary>
        /// ToDictionary throws on a repeated terminal name, so each test uses distinct names.
        /// </summary>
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
            // Five terminals with statuses 01 to 05. Only 01 and 02 are expected to be deleted,
            // with one message for each of the three refused.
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
                // Patient and scale are set on the in-memory rows, because the start button takes
                // them from there.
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
                    // The assignment row must link P1, C1 and the id of the idle terminal only.
                    Assert.Equal(new[] { "P1", "C1", Rows(list).Single(p => p.TerminalName == "idle").Id }, new[] { assigned.Patient, assigned.TestCategory, assigned.Terminal });
                }

                // No row is ticked in this call; the expectation is that idle returns to 02, busy
                // stays 04, and the assignment row is gone.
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
                // Only 05 goes back to 02; the 03 terminal keeps its status and causes the one
                // message.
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
                // The status filter is added to the category filter already set, so only "a"
                // matches both.
                Field<BarEditItem>(list, "editTerminalState").EditValue = "02";
                CheckAndClick(list, "btnRefresh");
                Assert.Equal("a", Rows(list).Single().TerminalName);
            }
        }

        [Fact]
        public void PowerOnSendsTheMagicPacketToTheTickedTerminalOnly()
        {
            // T11 on this machine's own /24 network, so the packet goes to its broadcast address
            string ip = NetworkInterface.GetAllNetworkInterfaces().SelectMany(p => p.GetIPProperties().UnicastAddresses)
                .Where(p => p.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(p.Address) && p.IPv4Mask.ToString() == "255.255.255.0")
                .Select(p => p.Address.ToString()).FirstOrDefault() ?? "127.0.0.7";
            AddTerminal("T11", "01", "01", "00:1a:2b:3c:4d:11", ip);
            AddTerminal("T12", "01", "02", "00:1a:2b:3c:4d:12");
            AddTerminal("T13", "01", "05", "00:1a:2b:3c:4d:13");
            // The receiver is bound before the click so the packet cannot arrive before anyone
            // listens.
            using (var receiver = new UdpClient(new IPEndPoint(IPAddress.Any, 9090)))
            using (var list = new TerminalList())
            {
                // Receive throws a SocketException if nothing arrives within 5 s.
                receiver.Client.ReceiveTimeout = 5000;
                CheckAndClick(list, "btnOpen", "T11");
                var from = new IPEndPoint(IPAddress.Any, 0);
                var packet = receiver.Receive(ref from);
                // A Wake-on-LAN magic packet is six 0xFF bytes followed by the MAC repeated 16
                // times: 6 + 16 × 6 = 102.
                Assert.Equal(102, packet.Length);
                Assert.All(packet.Take(6), b => Assert.Equal(0xff, b));
                var mac = new byte[] { 0x00, 0x1a, 0x2b, 0x3c, 0x4d, 0x11 };
                for (int i = 1; i <= 16; i++) Assert.Equal(mac, packet.Skip(i * 6).Take(6));
                // No second packet is waiting, so the unticked T12 and T13 were not woken.
                Assert.Equal(0, receiver.Available);
            }
        }

        [Fact]
        public void RefreshShowsThePatientAndScaleOfATestStartedElsewhere()
        {
            AddTerminal("T11", "01", "02");
            using (var list = new TerminalList())
            {
                var grid = Grid(list);
                using (var db = DataHelper.Database)
                {
                    // The test and assignment rows are written after the list loaded, so only the
                    // refresh can bring them into the grid.
                    db.AddToTestOfPatients(new TestOfPatient { Id = "TP1", Patient = "P1", QuestionCategory = "C1", Modified = DateTime.Now });
                    db.AddToTerminalOfPatients(new TerminalOfPatient { Id = "1", Patient = "P1", TestCategory = "C1", Terminal = Rows(list).Single().Id, PatientTest = "TP1" });
                    db.SaveChanges();
                }
                CheckAndClick(list, "btnRefresh");
                // The single data row's cells are keyed by column header, so the check does not
                // depend on column order.
                var shown = grid.Rows.Cast<DataGridViewRow>().Single(p => (int)p.Tag >= 0).Cells.Cast<DataGridViewCell>().ToDictionary(p => p.OwningColumn.HeaderText, p => p.Value);
                Assert.Equal(new object[] { "被测者", "量表", "TP1" }, new[] { shown["患者"], shown["测量量表"], shown["心测号"] });
            }
        }

        void IMessageService.ShowError(Exception ex) { warnings.Add(ex.Message); }

        void IMessageService.ShowError(string message) { warnings.Add(message); }

        void IMessageService.ShowWarning(string message) { warnings.Add(message); }

        void IMessageService.ShowMessage(string message) { warnings.Add(message); }

        /// <summary>
        /// Always yes, so every confirmation the list asks for goes ahead.
        /// </summary>
        bool IMessageService.AskQuestion(string question) { return true; }

        void IMessageService.InformSaveError(string fileName, string message, string dialogName, Exception exceptionGot) { warnings.Add(message); }
    }
}
