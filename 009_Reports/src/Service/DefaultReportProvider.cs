/*
 * Implements the report provider by forwarding the list, tree and raw-data calls to one
 * ReportStorageProvider created in the constructor. Registering and unregistering go to static
 * methods of that storage class, so report types are not tied to this instance. The same storage
 * object is exposed as a ReportStorageExtension.
 */
using System;
using DevExpress.XtraReports.Extensions;
using Reports.Service;
using Reports.Storage;

namespace Reports.Service
{
    public class DefaultReportProvider : IReportProvider
    {
        private readonly ReportStorageProvider reportStorage;

        public DefaultReportProvider()
        {
            reportStorage = new ReportStorageProvider();
        }

        #region IReportProvider 成员

        /// <summary>
        /// 获取指定报表名称列表
        /// </summary>
        /// <returns></returns>
        public ReportCollection GetReports()
        {
            ReportCollection reports = reportStorage.GetReportTree();
            return reports;
        }

        /// <summary>
        /// 获取制定树木名称列表
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        public ReportCollection GetReports(string typeName)
        {
            ReportCollection reports = reportStorage.GetReports(typeName);
            return reports;
        }

        public void RegistReport(Type reportType)
        {
            // This is a static call, so the registration is shared by every provider instance
            // rather than held by this one.
            ReportStorageProvider.AddReportType(reportType);
        }

        public void UnRegistReport(Type reportType)
        {
            ReportStorageProvider.RemoveReportType(reportType);
        }


        #endregion

        #region IReportProvider 成员

        public ReportStorageExtension ReportStorage
        {
            get { return reportStorage; }
        }
        #endregion

        public ReportCollection GetReportTree(string reportTypeName)
        {
            return reportStorage.GetReportTree(reportTypeName);
        }

        #region IReportProvider 成员


        /// <summary>
        /// ReportService.GetReport passes the report name here and treats a null result as a report
        /// that was not found.
        /// </summary>
        public byte[] GetReportData(string url)
        {
            return reportStorage.GetData(url);
        }

        #endregion
    }
}
