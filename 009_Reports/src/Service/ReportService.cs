/*
 * An abstract base for report services. Subclasses supply the default report, the report type, the
 * data source type and the preview data, while the base keeps a data snapshot, a parameter table
 * and a HasData flag. Reports lists the stored reports under the report type's full name through
 * ReportManager, and GetReport loads stored bytes into a CoreReport. CoreReport reads HasData, the
 * snapshot and ReportParameters before printing, so data and parameters should be set before a
 * preview is shown. ShowReport picks a path by report count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Reports.Manager;
using System.Windows.Forms;
using System.Linq;
using Reports.Designer;


namespace Reports.Service
{
    /// <summary>
    /// 报表服务提供对象，该类负责根据报表的名称查找对于的报表，如果报表数量为0，则不显示
    /// 如果报表数量为1，则显示该报表如果为多个，则显示报表选择器。
    /// </summary>
    public abstract class ReportService : IReportService
    {
        #region Report
        /// <summary>
        /// This holds an array copy of the last collection given, or null.
        /// </summary>
        private object reportDataSource = null;

        /// <summary>
        /// CoreReport matches these keys by ToString against its parameter names.
        /// </summary>
        protected Hashtable parameters;

        public ReportService()
        {

            parameters = new Hashtable();
        }

        public abstract CoreReport GetDefaultReport();

        public ReportCollection Reports
        {
            get
            {
                // The tree is fetched again on every read, so ShowReport may query the provider up
                // to three times.
                return ReportManager.Default.Provider.GetReportTree(GetReportType().FullName);
            }
        }

        public virtual CoreReport GetReport(string name)
        {

            byte[] data = ReportManager.Default.Provider.GetReportData(name);
            if (data == null)
                return null;
            CoreReport report = null;
            using (MemoryStream ms = new MemoryStream(data))
            {
                report = DevExpress.XtraReports.UI.XtraReport.FromStream(ms, true) as CoreReport;

                // CoreReport.OnBeforePrint later replaces this when a service is registered for
                // the report type.
                report.DataSource = reportDataSource;
            }
            return report;
        }
        /// <summary>
        /// 生成预览数据
        /// </summary>
        /// <returns></returns>
        public abstract object GeneratePreviewData();

        public bool HasData { get; private set; }

        /// <summary>
        /// 数据源改变
        /// </summary>
        public event EventHandler DataSourceChanged;

        protected void OnDataSourceChanged(EventArgs e)
        {
            EventHandler handler = DataSourceChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Example: a list of 3 items sets HasData to true and stores a 3-element array. An empty
        /// list sets HasData to false and stores an empty array, not null.
        /// </summary>
        public void SetReportDataSource<T>(ICollection<T> dataSource)
        {
            if (dataSource == null || dataSource.Count == 0)
            {
                HasData = false;
            }
            else
            {
                HasData = true;
            }
            // The stored value is always a new array or null, so any non-null argument counts as
            // changed; only null after null raises no event.
            bool changed = reportDataSource != dataSource;
            reportDataSource = dataSource == null ? null : dataSource.ToArray();
            if (changed)
            {
                OnDataSourceChanged(EventArgs.Empty);
            }
        }

        public object GetReportDataSource()
        {
            return reportDataSource;
        }

        public Hashtable ReportParameters
        {
            get { return parameters; }
        }

        /// <summary>
        /// With zero reports nothing is shown and no error is raised.
        /// </summary>
        public void ShowReport()
        {
            if (this.Reports.Count > 1)
            {
                ReportSelector.ShowReportSelectorDialog(this);
            }
            else if (this.Reports.Count == 1)
            {
                this.Reports[0].Report.ShowPrintPreview(null);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="name"></param>
        public void ShowReport(string name)
        {
            ShowReport(name, null);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parent"></param>
        public void ShowReport(Form parent)
        {
            // A null name means the report is chosen by count instead of by name.
            ShowReport(null, parent, false);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="paren"></param>
        public void ShowReport(string name, Form paren)
        {
            ShowReport(name, paren, false);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="parent"></param>
        /// <param name="quickPrint"></param>
        public void ShowReport(string name, Form parent, bool quickPrint)
        {
            // A blank or whitespace name counts as no name. With a name, the report list and
            // quickPrint are ignored, and a missing report throws.
            if (!string.IsNullOrWhiteSpace(name))
            {
                CoreReport rpt = GetReport(name);
                if (rpt == null)
                {
                    throw new Exception(string.Format("报表: {0} 未找到.", name));
                }
                rpt.ShowPrintPreview(parent);
            }
            else
            {
                if (this.Reports.Count > 1)
                {
                    // quickPrint is only forwarded to the selector; the single-report path ignores
                    // it.
                    ReportSelector.ShowReportSelectorDialog(this, quickPrint, parent);
                }
                else if (this.Reports.Count == 1)
                {
                    this.Reports[0].Report.ShowPrintPreview(parent);
                }
            }
        }
        #endregion

        /// <summary>
        /// Reports uses this type's full name as the key for the report tree.
        /// </summary>
        public abstract Type GetReportType();

        /// <summary>
        /// CoreReport binds the designer's BindingSource to this type.
        /// </summary>
        public abstract Type GetDataSourceType();
    }

    /// <summary>
    /// 服务事件参数
    /// </summary>
    public sealed class ReportServiceEventArgs : EventArgs
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="service"></param>
        public ReportServiceEventArgs(IReportService service)
        {
            Service = service;
        }

        /// <summary>
        /// 服务
        /// </summary>
        public IReportService Service { get; private set; }
    }
}
