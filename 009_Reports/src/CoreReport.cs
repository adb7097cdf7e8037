/*
 * A base report that, when opened in the designer, binds a data source component to the data type
 * of the service registered for its runtime type. Before printing, it loads that service's data,
 * or its preview data when it has none, and copies matching service parameters into the report.
 * The service is looked up in ReportManager.Default on every access, and each step is skipped when
 * no service is found. Preview can open as a modeless window, optionally inside an MDI parent, or
 * as a modal dialog.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using Reports.Manager;
using Reports.Service;

namespace Reports
{
    public class CoreReport : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand topMarginBand1;
        private DetailBand detailBand1;
        private BottomMarginBand bottomMarginBand1;

        protected override void OnDesignerLoaded(DevExpress.XtraReports.UserDesigner.DesignerLoadedEventArgs e)
        {
            base.OnDesignerLoaded(e);
            OnSetDataSource(e.DesignerHost);
        }

        /// <summary>
        /// Without a registered service there is no data type to bind, so the designer is left
        /// alone. The first BindingSource found in the designer container is renamed and rebound,
        /// and the method stops, so only one source is ever bound. A new one is created through the
        /// designer host only when none exists, which makes it a component of the designed report.
        /// </summary>
        protected virtual void OnSetDataSource(IDesignerHost designerHost)
        {
            //如果没有找相应的类(如：打开的文件类型)IDesignerHost不能使用.
            if (Service == null)
                return;

            foreach (object component in designerHost.RootComponent.Site.Container.Components)
            {
                System.Windows.Forms.BindingSource bindingSource = component as System.Windows.Forms.BindingSource;
                if (bindingSource == null)
                    continue;

                bindingSource.Site.Name = "数据源";
                bindingSource.DataSource = Service.GetDataSourceType();
                return;
            }

            BindingSource dataSource = designerHost.CreateComponent(typeof(BindingSource), "数据源") as BindingSource;
            dataSource.DataSource = Service.GetDataSourceType();
        }

        protected override void OnBeforePrint(System.Drawing.Printing.PrintEventArgs e)
        {
            base.OnBeforePrint(e);
            if (Service != null)
            {
                // HasData is false when the last collection given to the service was null or
                // empty, so the report prints generated preview rows instead of the stored data.
                if (!Service.HasData)
                    DataSource = Service.GeneratePreviewData();
                else
                    DataSource = Service.GetReportDataSource();

                // A key is copied only when its string form exactly matches an existing parameter
                // name; other keys are skipped.
                foreach (object key in Service.ReportParameters.Keys)
                {
                    if (!this.ContainKey(key.ToString()))
                        continue;
                    Parameters[key.ToString()].Value = Service.ReportParameters[key];
                }
            }
        }

        /// <summary>
        /// This is a linear, case-sensitive scan of the report's parameters by name.
        /// </summary>
        private bool ContainKey(string name)
        {
            foreach (DevExpress.XtraReports.Parameters.Parameter parameter in this.Parameters)
            {
                if (parameter.Name.Equals(name))
                    return true;
            }

            return false;
        }

        public IReportService Service
        {
            get
            {
                // The service is resolved on each read by runtime type, so subclasses get their
                // own service; the result may be null, which callers check.
                return ReportManager.Default.Services.GetServiceByReport(this.GetType());
            }
        }

        public void ShowPrintPreview()
        {
            ShowPrintPreview(null);
        }

        /// <summary>
        /// The window is shown modelessly, so this returns at once and does not dispose the window.
        /// </summary>
        public void ShowPrintPreview(Form mdiParent)
        {
            Designer.PrintPreview printPreview = new Designer.PrintPreview();
            printPreview.Report = this;
            printPreview.ShowInTaskbar = false;
            printPreview.Text = "打印预览";
            if (mdiParent != null)
                printPreview.MdiParent = mdiParent;

            printPreview.Show();
        }

        public DialogResult ShowPrintPreviewDialog()
        {
            // The dialog is disposed when it closes because of the using block, and its result is
            // returned to the caller.
            using (Designer.PrintPreview printPreview = new Reports.Designer.PrintPreview())
            {
                printPreview.Report = this;
                printPreview.ShowInTaskbar = false;
                printPreview.Text = "打印预览";
                return printPreview.ShowDialog();
            }
        }

        #region IService 成员

        private void InitializeComponent()
        {
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // detailBand1
            // 
            this.detailBand1.Name = "detailBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // CoreReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.topMarginBand1,
            this.detailBand1,
            this.bottomMarginBand1});
            this.RequestParameters = false;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

    }

}
