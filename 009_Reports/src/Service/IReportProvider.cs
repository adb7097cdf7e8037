/*
 * Declares a contract for supplying reports: listing all reports or those for a type name,
 * registering and unregistering report types, exposing DevExpress report storage, and returning a
 * report tree or raw report bytes for a URL.
 */
using System;
using System.Windows.Forms;
using BrilaTor;
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraReports.UI;

namespace Reports.Service
{
    public interface IReportProvider
    {
        ReportCollection GetReports();
        ReportCollection GetReports(string typeName);
        void RegistReport(Type reportType);
        void UnRegistReport(Type reportType);

        DevExpress.XtraReports.Extensions.ReportStorageExtension ReportStorage { get; }
        ReportCollection GetReportTree(string reportTypeName);

        byte[] GetReportData(string url);
    }
}
