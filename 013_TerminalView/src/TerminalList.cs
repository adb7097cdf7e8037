using System;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils.Menu;
using Common.Dictionary;
using Terminal.Views;
using Common.Controls;
using DevExpress.XtraEditors;
using SystemKernel.Services;
using WinForms.Forms;
using Common;
using Data.DataModel;
using System.Drawing.Printing;
using Common.Views;
using DataUtils;

namespace Terminal.View
{
    /// <summary>
    /// 终端列表
    /// </summary>
    public partial class TerminalList : RibbonChild
    {
        /// <summary>
        /// 终端选择
        /// </summary>
        private readonly GridCheckMarksSelection<Data.DataModel.Terminal> selection;

        /// <summary>
        /// 终端显示列表
        /// </summary>
        private List<Data.DataModel.Terminal> terminals;

        /// <summary>
        /// Gets the selection.
        /// </summary>
        /// <value>The selection.</value>
        internal GridCheckMarksSelection<Data.DataModel.Terminal> Selection
        {
            get
            {
                return selection;
            }
        }

        /// <summary>
        /// 初始化<see cref="TerminalList"/> 类的新实例。
        /// </summary>
        public TerminalList()
        {
            this.InitializeComponent();
            this.selection = new GridCheckMarksSelection<Data.DataModel.Terminal>(gridView1);
            // This puts the check-mark column first. The bulk actions act on checked rows, while
            // preview and edit act on the focused row.
            this.selection.CheckMarkColumn.VisibleIndex = 0;

            // Both filter editors must hold a key before RefreshData runs, because it calls
            // EditValue.Equals and would throw on null.
            this.terminalCategoryKeysBindingSource.DataSource = TerminalCategoryKeys.Instance.PropertiesForQuery;
            this.terminalStatusKeysBindingSource.DataSource = TerminalStatusKeys.Instance.PropertiesForQuery;
            this.editTerminalCategory.EditValue = TerminalCategoryKeys.ALL_CATEGORIES.Key;
            this.editTerminalState.EditValue = TerminalStatusKeys.ALL_STATUS.Key;

            this.RefreshData();
            // The timer refreshes the list every 60000 ms, that is once a minute. It starts only
            // after the first load has bound the list.
            this.timer1.Start();
        }

        /// <summary>
        /// 用于接受唤醒计算机的参数
        /// </summary>
        public class PC
        {
            /// <summary>
            /// This holds the target of a wake-up. Only IP and Mac are used by WakeUp.
            /// </summary>
            private string description;
            /// <summary>
            /// 计算机描述
            /// </summary>
            /// <value>计算机描述</value>
            public string Description
            {
                get { return this.description; }
                set { this.description = value; }
            }

            private string ip;
            /// <summary>
            /// IP地址
            /// </summary>
            /// <value>IP地址</value>
            public string IP
            {
                get { return this.ip; }
                set { this.ip = value; }
            }

            private string mac;
            /// <summary>
            /// MAC地址
            /// </summary>
            /// <value>MAC地址</value>
            public string Mac
            {
                get { return this.mac; }
                set { this.mac = value; }
            }

            private bool _Selected;
            /// <summary>
            /// 是否选择
            /// </summary>
            /// <value>
            /// 	<c>true</c> 如果选择; 否则, <c>false</c>.
            /// </value>
            public bool Selected
            {
                get { return this._Selected; }
                set { this._Selected = value; }
            }

            /// <summary>
            /// Gets the MAC data.
            /// </summary>
            /// <value>The MAC data.</value>
            public byte[] MacData
            {
                get
                {
                    // Each colon-separated part is parsed as hex, for example "00:1A:2B:3C:4D:5E"
                    // gives {0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E}. A null Mac throws.
                    string[] d = Mac.Split(':');
                    byte[] e = new byte[d.Length];
                    for (int i = 0; i < d.Length; i++)
                    {
                        e[i] = (byte)Convert.ToInt32(d[i], 16);
                    }
                    return e;
                }
            }

            /// <summary>
            /// Gets the broadcast data.
            /// </summary>
            /// <value>The broadcast data.</value>
            public byte[] BroadcastData
            {
                get
                {
                    string[] d = IP.Split('.');
                    byte[] e = new byte[d.Length];
                    for (int i = 0; i < d.Length - 1; i++)
                    {
                        e[i] = (byte)Convert.ToInt32(d[i]);
                    }
                    e[d.Length - 1] = 255;
                    return e;
                }
            }
        }

        /// <summary>
        /// 刷新终端列表
        /// </summary>
        private void RefreshData()
        {
           PredicateUtil util = new PredicateUtil();
           // This is a base predicate that is always present. The category and status filters are
           // added only when they are not set to their ALL key.
           util.Add(new NotEqualPredicate("Id", "Id", null));
           if (!this.editTerminalCategory.EditValue.Equals(TerminalCategoryKeys.ALL_CATEGORIES.Key))
           {
               util.Add(new EqualPredicate("Category", "Category", this.editTerminalCategory.EditValue));
           }
           if (!this.editTerminalState.EditValue.Equals(TerminalStatusKeys.ALL_STATUS.Key))
           {
               util.Add(new EqualPredicate("Status", "Status", this.editTerminalState.EditValue));
           }
           // The first non-empty load binds a new list. After that, results are merged into the
           // same list instance that the grid is bound to, matched by Id, and rows that no longer
           // match the filters are dropped.
           if (terminals == null || terminals.Count == 0)
           {
               terminals = Data.DataModel.Terminal.GetTerminals(util);
               this.terminalBindingSource.DataSource = terminals;
           }
           else {
               List<Data.DataModel.Terminal> tmpList = Data.DataModel.Terminal.GetTerminals(util);
               terminals.RemoveAll(p => !tmpList.Any(t => t.Id.Equals(p.Id)));
               foreach (var item in tmpList)
               {
                   var modified = terminals.FirstOrDefault(p => p.Id.Equals(item.Id));
                   if (modified == null)
                   {
                       terminals.Add(item);
                   }
                   else {
                       modified.TerminalName = item.TerminalName;
                       modified.Category = item.Category;
                       modified.Status = item.Status;
                       modified.IpAddress = item.IpAddress;
                       modified.Mac = item.Mac;
                       modified.Location = item.Location;
                       modified.CurrentPatientTest = item.CurrentPatientTest;
                   }
               }
           }
           // The grid needs this call to show field changes made in place on existing objects.
           gridView1.RefreshData();
        }

        #region Controller

        /// <summary>
        /// Handles the ItemClick event of the btnRefresh control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> 
        /// instance containing the event data.</param>
        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           this.RefreshData();
        }

        /// <summary>
        /// Handles the ItemClick event of the btnCategory control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> 
        /// instance containing the event data.</param>
        private void btnCategory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           CategoryForm frm = new CategoryForm();
           frm.Text = this.btnCategory.Caption;
           frm.MdiParent = MdiManager.Default.MdiFrame as Form; 
           frm.Show();
        }

        /// <summary>
        /// Handles the Tick event of the timer1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        /// <summary>
        /// Handles the ItemClick event of the btnOpen control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           //打开计算机
           List<Data.DataModel.Terminal> terminalList = this.selection.GetSelectedObjects();
           if (terminalList.Count == 0)
           {
               SystemKernel.Services.MessageService.ShowMessage("请选择您将要打开的测量终端。");
               return;
           }
           if (!SystemKernel.Services.MessageService.AskQuestion("您确定要打开选中的计算机吗？"))
           {
               return;
           }
           // One magic packet is sent per checked terminal, using its stored IP and MAC.
           foreach (var item in terminalList)
           {
               TerminalList.WakeUp(new PC() { IP = item.IpAddress, Mac = item.Mac });
           }
        }
        
        /// <summary>
        /// Handles the Click event of the btnShutdown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnShutdown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           List<Data.DataModel.Terminal> terminalList = this.selection.GetSelectedObjects();
           if (terminalList.Count == 0)
           {
               SystemKernel.Services.MessageService.ShowMessage("请选择您将要关闭的测量终端。");
               return;
           }
           if (!SystemKernel.Services.MessageService.AskQuestion("您确定要关闭选中的测量终端吗？"))
           {
               return;
           }
           foreach (var item in terminalList)
           {
              // This only records status "01" and saves it. No command is sent to the computer
              // itself.
              item.Status = "01";
              item.Update();   
           }
        }

        /// <summary>
        /// 分配终端
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnAssign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (AssignTerminal assign = new AssignTerminal())
            {
                // The dialog receives the live list that the grid is bound to. Any changes it
                // makes to those objects appear after the refresh below, whatever the dialog
                // result.
                assign.Terminals = this.terminals;
                assign.ShowDialog();
                gridView1.RefreshData();
            }
        }

        /// <summary>
        /// 开始测量
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnStartTest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var terminalList = this.selection.GetSelectedObjects();
            // Each terminal is checked on its own. One that fails a check shows a message and is
            // skipped, and the others still start. There is no confirmation, and an empty
            // selection does nothing.
            foreach (var item in terminalList)
            {
               if (item.CurrentPatient == null)
               {
                  XtraMessageBox.Show(string.Format("请为终端{0}分配测量患者。", item.TerminalName));
                   continue;
               }
               if (item.CurrentTest == null)
               {
                  XtraMessageBox.Show(string.Format("请为终端{0}分配患者的测量量表。", item.TerminalName));
                   continue;
               }
               // A test starts only from status "02", which the message calls idle.
               if (item.Status != "02")
               {
                   XtraMessageBox.Show(string.Format("终端{0}处于非闲置的状态，不能分配新的测量。", item.TerminalName));
                   continue;
               }
               item.StartTest();
            }
            gridView1.RefreshData();
        }

        /// <summary>
        /// 取消测量
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnCancelTest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The confirmation comes before the selection is read, so it is asked even when
            // nothing is checked.
            if (!MessageService.AskQuestion("您确定要取消选中终端的测量吗？"))
            {
                return;
            }
            var terminalList = this.selection.GetSelectedObjects();
            foreach (var item in terminalList)
            {
                if (item.CurrentPatient == null)
                {
                   XtraMessageBox.Show(string.Format("终端{0}未分配测量患者。", item.TerminalName));
                    continue;
                }
                if (item.CurrentTest == null)
                {
                    XtraMessageBox.Show(string.Format("终端{0}未分配测量量表。", item.TerminalName));
                    continue;
                }
                // Only status "03", which the message calls ready to test, can be cancelled.
                if (item.Status != "03")
                {
                    XtraMessageBox.Show(string.Format("终端{0}未处于准备测试状态，不能取消测量。", item.TerminalName));
                    continue;
                }
                item.CancelTest();
            }
            gridView1.RefreshData();
        }

        /// <summary>
        /// Handles the ItemClick event of the btnPreview control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void btnPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Group rows have negative handles, so this check also rejects a focused category
            // group header.
            if (this.gridView1.FocusedRowHandle < 0)
            {
                MessageService.ShowWarning("请选择预览测量数据。");
                return;
            }
            // The grid is grouped and sorted by category, so the visible row handle differs from
            // the list position. This maps it back to the index in terminals, which is the bound
            // data source.
            int rowIndex = this.gridView1.GetDataSourceRowIndex(this.gridView1.FocusedRowHandle);
            if (terminals[rowIndex].CurrentTest == null || terminals[rowIndex].CurrentPatientTest == null)
            {
                MessageService.ShowWarningFormatted("终端:{0} 当前没有可打印的测量结果。", terminals[rowIndex].TerminalName);
                return;
            }
            // Passing false here matches the print path. Null means no test service exists for
            // this test code.
            var testObj = TestHelper.GetTestObject(terminals[rowIndex].CurrentTest.TestCode, false);
            if (testObj == null)
            {
                MessageService.ShowWarning("为找到可用的测量服务。");
                return;
            }
            testObj.PreviewReport(terminals[rowIndex].CurrentPatientTest.Id);
        }

        /// <summary>
        /// Handles the ItemClick event of the btnPrint control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var terminalList = this.selection.GetSelectedObjects();
            if(terminalList.Count <= 0)
            {
                MessageService.ShowWarning("未找到任何可用于打印的测量数据。");
                return;
            }
            using (PrintDialog dlg = new PrintDialog() { UseEXDialog = true })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                // The first terminal with no result or no test service ends the whole loop.
                // Terminals earlier in the selection have already been printed.
                for (int i = 0; i < terminalList.Count; i++)
                {
                    if (terminalList[i].CurrentTest == null || terminalList[i].CurrentPatientTest == null)
                    {
                        MessageService.ShowWarningFormatted("终端:{0} 当前没有可打印的测量结果。", terminalList[i].TerminalName);
                        return;
                    }
                    var testObj = TestHelper.GetTestObject(terminalList[i].CurrentTest.TestCode, false);
                    if (testObj == null)
                    {
                        MessageService.ShowWarning("为找到可用的测量服务。");
                        return;
                    }
                    testObj.PrintReport(terminalList[i].CurrentPatientTest.Id, dlg.PrinterSettings.PrinterName);
                }
            }
        }

        /// <summary>
        /// Handles the ItemClick event of the btnDeleteTerminal control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void btnDeleteTerminal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!MessageService.AskQuestion("您确定要删除选中的终端吗？")) { return; }
            var terminalList = this.selection.GetSelectedObjects();
            for (int i = 0; i < terminalList.Count; i++)
            {
              // Terminals in status "03", "04" or "05" are skipped with a warning. The rest are
              // deleted one by one.
              if (terminalList[i].Status.Equals("05")
                  || terminalList[i].Status.Equals("04")
                  || terminalList[i].Status.Equals("03"))
              {
               MessageService.ShowWarningFormatted("终端：{0} 正处于测试相关状态，不能删除。", terminalList[i].TerminalName);
              }
              else
              {
                  Data.DataModel.Terminal.Delete(terminalList[i]);
                 // The grid shows the local list, so a deleted terminal is dropped from it here.
                 this.terminals.Remove(terminalList[i]);
              }
            }
            gridView1.RefreshData();
        }

        /// <summary>
        /// Handles the ItemClick event of the btnEditTerminal control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void btnEditTerminal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gridView1.FocusedRowHandle < 0)
            {
                MessageService.ShowWarning("请选择要编辑的终端。");
                return;
            }
            int rowIndex = this.gridView1.GetDataSourceRowIndex(this.gridView1.FocusedRowHandle);
            Data.DataModel.Terminal terminal = terminals[rowIndex];
            using (EditTerminal t = new EditTerminal())
            {
                t.Text = "编辑终端";
                // The dialog edits this bound object directly. The grid is repainted only when OK
                // is returned.
                t.Terminal = terminal;
                if (t.ShowDialog() == DialogResult.OK)
                {
                    this.gridView1.RefreshData();
                }
            }
        }

        /// <summary>
        /// Handles the ItemClick event of the btnRecovery control.
        /// 回收终端
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> instance containing the event data.</param>
        private void btnRecovery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var terminalList = this.selection.GetSelectedObjects();
            for (int i = 0; i < terminalList.Count; i++)
            {
                // Only status "05", which the message calls test completed, can be recovered.
                // Every other checked terminal gets a warning.
                if (!terminalList[i].Status.Equals("05"))
                {
                    MessageService.ShowWarningFormatted("终端：{0} 未处于测试完成状态，无法回收。", terminalList[i].TerminalName);
                }
                else
                    Data.DataModel.Terminal.RecoveryTerminal(terminalList[i]);
            }
        }

        #endregion

        #region utils

        /// <summary>
        /// 唤醒操作
        /// </summary>
        public static void WakeUp(PC pc)
        {
            // Both MacData and BroadcastData throw on a null or malformed Mac or IP, before any
            // socket is opened.
            byte[] macByte = pc.MacData;
            using (UdpClient sender = new UdpClient())
            {
                IPAddress broad = new IPAddress(pc.BroadcastData);
                sender.EnableBroadcast = true;
                // A Wake-on-LAN magic packet is 102 bytes: six 0xFF bytes, then the target MAC
                // repeated 16 times (6 + 16 × 6 = 102). The loop writes offsets 6 through 101, so
                // MacData must yield at least six bytes or it throws IndexOutOfRangeException. The
                // packet goes to the subnet broadcast address on UDP port 9090.
                sender.Connect(broad, 9090);
                byte[] dataGram = new byte[102];
                for (int i = 0; i < 6; i++)
                {
                    dataGram[i] = 0xff;
                }
                for (int i = 1; i <= 16; i++)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        dataGram[(i * 6 + j)] = macByte[j];
                    }
                }
                sender.Send(dataGram, dataGram.Length);
            }
        }
        #endregion
    }
}
