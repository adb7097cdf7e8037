/*
 * Shows patients in a tree grouped by registration date, and runs actions on the selected patient.
 * `FillPatients` loads data from `Patient.GetPatients(DateTime.Today, 200)` and builds one root
 * node per date, with a child node for each patient. Each child node's `Tag` holds its `Patient`.
 * The toolbar, context menu and double-click act on the focused leaf node: show details, pick
 * scales and start tests, open saved results, or refresh. `ShowLargerIcon` switches the pad
 * between small and large icons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.Views;
using Data.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Scale.Views.Scales;
using SystemKernel.Services;
using WinForms.Forms;
using WinForms.Forms.SidePanels;

namespace Scale.Views.SidePad
{
    public class PatientPad : SidePanelBase
    {
        private TreeList patientList;
        private TreeListColumn treeListColumn1;
        private ImageCollection imageCollection1;
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem btnInfo;
        private BarButtonItem btnTest;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private ImageCollection imageCollection2;
        private PopupMenu popupMenu1;
        private BarButtonItem btnSearchScale;
        private BarButtonItem btnRefresh;
        private ImageCollection imageCollection3;
        private ImageCollection imageCollection4;
        private BarButtonItem btnCancel;
        private IContainer components = null;

        public PatientPad()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Any exception from filling is swallowed, so the pad still loads and keeps whatever nodes
        /// were added before the failure.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                FillPatients();
            }
            catch
            { }
        }

        /// <summary>
        /// The setter picks the 32px node images when true and the 16px ones when false. It sets
        /// the row font to 16 points in both cases, and shows Cancel only in large mode.
        /// </summary>
        public bool ShowLargerIcon
        {
            get{return barManager1.LargeIcons;}
            set
            {
                barManager1.LargeIcons = value;
                patientList.SelectImageList = value ? imageCollection4 : imageCollection1;
                this.patientList.Appearance.Row.Font = new Font(this.Font.FontFamily, 16);
                this.btnCancel.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }


        /// <summary>
        /// Clears and rebuilds the whole tree. A root's text is the long date string and uses image
        /// 0. A patient's text has the form "number-name(test count)", e.g. number 12, name A,
        /// count 3 gives "12-A(3)". Patient nodes use image 1.
        /// </summary>
        private void FillPatients()
        {
            var list = Patient.GetPatients(DateTime.Today,200);
            patientList.Nodes.Clear();
            
            foreach(var item in list)
            {
                var n = FindRootNode(item.RegistDateNoTime);
                if (n == null)
                {
                    n = patientList.Nodes.Add(item.RegistDateNoTime);
                    n.SetValue(treeListColumn1, item.RegistDateNoTime.ToLongDateString());
                    n.ImageIndex = 0;
                }
                var p = n.Nodes.Add(item);
                p.SetValue(treeListColumn1, string.Format("{0}-{1}({2})", item.PatientNumber, item.PatientName, item.TestCount));
                p.Tag = item;
                p.ImageIndex = 1;
                p.SelectImageIndex = 1;
            }
        }

        /// <summary>
        /// Scans the roots linearly and matches on displayed text, not on the date value, so two
        /// dates with the same long-date text share a root. Returns null when no root matches.
        /// </summary>
        private TreeListNode FindRootNode(DateTime dateTime)
        {
            return patientList.Nodes.Cast<TreeListNode>()
                        .FirstOrDefault(node => dateTime.ToLongDateString().Equals(node.GetDisplayText(treeListColumn1)));
        }

        /// <summary>
        /// Right-click focuses any node under the cursor, but the menu opens only for patient
        /// nodes. A date root always has at least one child because it is created while adding a
        /// patient.
        /// </summary>
        private void CategoryListMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            var hitInfo = patientList.CalcHitInfo(e.Location);
            if (hitInfo.Node == null) return;
            patientList.FocusedNode = hitInfo.Node;
            if (hitInfo.Node.HasChildren) return;
            popupMenu1.ShowPopup(patientList.PointToScreen(e.Location));
        }



        /// <summary>
        /// `HasChildren` separates date roots from patient leaves, so only a leaf reaches the `Tag`
        /// cast.
        /// </summary>
        private void BtnInfoItemClick(object sender, ItemClickEventArgs e)
        {
            if(patientList.FocusedNode==null || patientList.FocusedNode.HasChildren)
            {
                MessageService.ShowWarning("没有患者被选择。请在患者列表视图中选择患者。");
                return;
            }

            var patient = patientList.FocusedNode.Tag as Patient;
            using (var fm = new PatientInfo{ CurrentPatient = patient })
            {
                fm.ShowDialog();
            }
        }

        private void BtnTestItemClick(object sender, ItemClickEventArgs e)
        {
            if (patientList.FocusedNode == null || patientList.FocusedNode.HasChildren)
            {
                MessageService.ShowWarning("您没有选择患者，请先选择要评测的患者后再试。");
                return;
            }
            Test();
        }

        /// <summary>
        /// Callers must first make sure the focused node is a patient leaf. The scale picker uses
        /// its larger mode when there is no MDI frame. On OK, a test object is created and started
        /// for each selected code, all for the same patient.
        /// </summary>
        private void Test()
        {
            using (var f = new FindScale { IsLarger = MdiManager.Default.MdiFrame == null })
            {
                if (f.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                var codes = f.SelectedTestCode;
                foreach (var code in codes)
                {
                    var sc = TestHelper.GetTestObject(code, true);
                    sc.StartTest(patientList.FocusedNode.Tag as Patient);
                }
            }
        }


        /// <summary>
        /// Opens results filtered by patient number: non-modally as an MDI child if the parent form
        /// is an MDI container, otherwise as a modal dialog.
        /// </summary>
        private void BtnSearchScaleItemClick(object sender, ItemClickEventArgs e)
        {
            if (patientList.FocusedNode == null || patientList.FocusedNode.HasChildren)
            {
                MessageService.ShowWarning("您没有选择患者，请先选择要评测的患者后再试。");
                return;
            }
            var patient = patientList.FocusedNode.Tag as Patient;
            if(patient !=null)
            {
                var sub = new SearchTestResult { Text = "患者测量信息", PatientNumber = patient.PatientNumber };
                if (this.ParentForm != null && this.ParentForm.IsMdiContainer)
                {
                    sub.MdiParent = this.ParentForm;
                    sub.Show();
                }
                else
                {
                    sub.ShowDialog();
                }
            }
        }

        private void BtnRefreshItemClick(object sender, ItemClickEventArgs e)
        {
            FillPatients();
        }

        /// <summary>
        /// A double-click on a patient starts a test; on a date root or empty space it does
        /// nothing.
        /// </summary>
        private void PatientListMouseDoubleClick(object sender, MouseEventArgs e)
        {
            var hitInfo = patientList.CalcHitInfo(e.Location);
            if (hitInfo.Node == null || hitInfo.Node.HasChildren) return;
            Test();
        }

        /// <summary>
        /// Closes the hosting form; the button is visible only in large-icon mode.
        /// </summary>
        private void BtnCancelItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.ParentForm != null)
            {
                this.ParentForm.Close();
            }
        }

        private void PatientListClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicking anywhere on a node toggles its expansion. The expand button is excluded because
        /// the tree already toggles on it.
        /// </summary>
        private void PatientListMouseClick(object sender, MouseEventArgs e)
        {
            var hitInfo = patientList.CalcHitInfo(e.Location);
            if(hitInfo != null && hitInfo.Node!=null && hitInfo.HitInfoType != HitInfoType.Button)
            {
                hitInfo.Node.Expanded = !hitInfo.Node.Expanded;
                
            }
        }

        /// <summary>
        /// `components` owns the image collections, bar manager and popup menu, so disposing it
        /// releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The image order in `imageCollection1` and `imageCollection4` (0 date, 1 patient) must
        /// match the indexes used in `FillPatients`.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(PatientPad));
            this.patientList = new TreeList();
            this.treeListColumn1 = new TreeListColumn();
            this.imageCollection1 = new ImageCollection(this.components);
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.btnRefresh = new BarButtonItem();
            this.btnInfo = new BarButtonItem();
            this.btnTest = new BarButtonItem();
            this.btnSearchScale = new BarButtonItem();
            this.btnCancel = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.imageCollection2 = new ImageCollection(this.components);
            this.imageCollection3 = new ImageCollection(this.components);
            this.popupMenu1 = new PopupMenu(this.components);
            this.imageCollection4 = new ImageCollection(this.components);
            ((ISupportInitialize)(this.patientList)).BeginInit();
            ((ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            ((ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((ISupportInitialize)(this.imageCollection3)).BeginInit();
            ((ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((ISupportInitialize)(this.imageCollection4)).BeginInit();
            this.SuspendLayout();
            // 
            // patientList
            // 
            this.patientList.Columns.AddRange(new TreeListColumn[] { this.treeListColumn1 });
            this.patientList.CustomizationRowCount = 30;
            this.patientList.Dock = DockStyle.Fill;
            this.patientList.Font = new Font("Tahoma", 9F);
            this.patientList.KeyFieldName = "Id";
            this.patientList.Location = new Point(0, 31);
            this.patientList.Name = "patientList";
            this.patientList.OptionsBehavior.Editable = false;
            this.patientList.OptionsFilter.ColumnFilterPopupRowCount = 100;
            this.patientList.OptionsFilter.MRUColumnFilterListCount = 500;
            this.patientList.OptionsFilter.MRUFilterListPopupCount = 500;
            this.patientList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.patientList.OptionsView.ShowColumns = false;
            this.patientList.OptionsView.ShowFocusedFrame = false;
            this.patientList.OptionsView.ShowHorzLines = false;
            this.patientList.OptionsView.ShowIndicator = false;
            this.patientList.OptionsView.ShowVertLines = false;
            this.patientList.ParentFieldName = "RegistDateNoTime";
            this.patientList.SelectImageList = this.imageCollection1;
            this.patientList.Size = new Size(290, 273);
            this.patientList.TabIndex = 1;
            this.patientList.VertScrollVisibility = ScrollVisibility.Always;
            this.patientList.Click += new EventHandler(this.PatientListClick);
            this.patientList.MouseClick += new MouseEventHandler(this.PatientListMouseClick);
            this.patientList.MouseDoubleClick += new MouseEventHandler(this.PatientListMouseDoubleClick);
            this.patientList.MouseUp += new MouseEventHandler(this.CategoryListMouseUp);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "患者";
            this.treeListColumn1.FieldName = "PatientName";
            this.treeListColumn1.MinWidth = 51;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 100;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "S17-16x16.png");
            this.imageCollection1.Images.SetKeyName(1, "S16-16x16.png");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection2;
            this.barManager1.Items.AddRange(new BarItem[] {
            this.btnInfo,
            this.btnTest,
            this.btnSearchScale,
            this.btnRefresh,
            this.btnCancel});
            this.barManager1.LargeImages = this.imageCollection3;
            this.barManager1.MaxItemId = 7;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.btnRefresh),
            new LinkPersistInfo(this.btnInfo),
            new LinkPersistInfo(this.btnTest),
            new LinkPersistInfo(this.btnSearchScale),
            new LinkPersistInfo(this.btnCancel)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "刷新";
            this.btnRefresh.Id = 5;
            this.btnRefresh.ImageIndex = 3;
            this.btnRefresh.LargeImageIndex = 3;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new ItemClickEventHandler(this.BtnRefreshItemClick);
            // 
            // btnInfo
            // 
            this.btnInfo.Caption = "详情(&P)";
            this.btnInfo.Id = 1;
            this.btnInfo.ImageIndex = 0;
            this.btnInfo.LargeImageIndex = 0;
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.ItemClick += new ItemClickEventHandler(this.BtnInfoItemClick);
            // 
            // btnTest
            // 
            this.btnTest.Caption = "测试(&T)";
            this.btnTest.Id = 2;
            this.btnTest.ImageIndex = 1;
            this.btnTest.LargeImageIndex = 1;
            this.btnTest.Name = "btnTest";
            this.btnTest.ItemClick += new ItemClickEventHandler(this.BtnTestItemClick);
            // 
            // btnSearchScale
            // 
            this.btnSearchScale.Caption = "测量详情";
            this.btnSearchScale.Id = 3;
            this.btnSearchScale.ImageIndex = 2;
            this.btnSearchScale.LargeImageIndex = 2;
            this.btnSearchScale.Name = "btnSearchScale";
            this.btnSearchScale.ItemClick += new ItemClickEventHandler(this.BtnSearchScaleItemClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "取消";
            this.btnCancel.Id = 6;
            this.btnCancel.LargeImageIndex = 4;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Visibility = BarItemVisibility.Never;
            this.btnCancel.ItemClick += new ItemClickEventHandler(this.BtnCancelItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(290, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 304);
            this.barDockControlBottom.Size = new Size(290, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 31);
            this.barDockControlLeft.Size = new Size(0, 273);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(290, 31);
            this.barDockControlRight.Size = new Size(0, 273);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "M301020_16x16.png");
            this.imageCollection2.Images.SetKeyName(1, "S7-16x16.png");
            this.imageCollection2.Images.SetKeyName(2, "S9-16x16.png");
            this.imageCollection2.Images.SetKeyName(3, "M0044-16x16.png");
            // 
            // imageCollection3
            // 
            this.imageCollection3.ImageSize = new Size(32, 32);
            this.imageCollection3.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("imageCollection3.ImageStream")));
            this.imageCollection3.Images.SetKeyName(0, "M301020_32x32.png");
            this.imageCollection3.Images.SetKeyName(1, "S7-32x32.png");
            this.imageCollection3.Images.SetKeyName(2, "S9-32x32.png");
            this.imageCollection3.Images.SetKeyName(3, "M0044-32x32.png");
            this.imageCollection3.Images.SetKeyName(4, "M201020_32x32.png");
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.btnTest),
            new LinkPersistInfo(this.btnInfo, true),
            new LinkPersistInfo(this.btnSearchScale),
            new LinkPersistInfo(this.btnRefresh, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // imageCollection4
            // 
            this.imageCollection4.ImageSize = new Size(32, 32);
            this.imageCollection4.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("imageCollection4.ImageStream")));
            this.imageCollection4.Images.SetKeyName(0, "S17-32x32.png");
            this.imageCollection4.Images.SetKeyName(1, "S16-32x32.png");
            // 
            // PatientPad
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.patientList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PatientPad";
            this.Size = new Size(290, 304);
            ((ISupportInitialize)(this.patientList)).EndInit();
            ((ISupportInitialize)(this.imageCollection1)).EndInit();
            ((ISupportInitialize)(this.barManager1)).EndInit();
            ((ISupportInitialize)(this.imageCollection2)).EndInit();
            ((ISupportInitialize)(this.imageCollection3)).EndInit();
            ((ISupportInitialize)(this.popupMenu1)).EndInit();
            ((ISupportInitialize)(this.imageCollection4)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
