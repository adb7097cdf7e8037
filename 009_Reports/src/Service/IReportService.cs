/*
 * Declares a contract for a report service that takes a typed collection as its data source,
 * exposes its named reports and a parameter table, and shows a report by name or by default,
 * optionally over a parent form or with quick printing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace Reports.Service {
    public interface IReportService {

        CoreReport GetDefaultReport();

        CoreReport GetReport(string name);

        object GeneratePreviewData();

        /// <summary>
        /// Generic over the element type, so a caller can pass any typed collection without casting
        /// it first.
        /// </summary>
        void SetReportDataSource<T>(ICollection<T> dataSource);

        object GetReportDataSource();

        Type GetReportType();

        void ShowReport();

        void ShowReport(string name);

        void ShowReport(Form parent);

        void ShowReport(string name, Form parent);

        void ShowReport(string name, Form parent, bool quickPrint);

        bool HasData { get; }

        Type GetDataSourceType();

        Hashtable ReportParameters { get; }

        ReportCollection Reports { get; }

        event EventHandler DataSourceChanged;

    }

    /// <summary>
    /// The handler signature carries ReportServiceEventArgs, unlike DataSourceChanged above, which
    /// uses a plain EventHandler.
    /// </summary>
    public delegate void ReportServiceChangedEvengHandler(object sender, ReportServiceEventArgs e);
}
