/*
 * Describes one report, either from serialized layout bytes or from a report class, plus its
 * display metadata. The Report, ReportContent and ReportType properties fill each other lazily and
 * cache the result: the report is built from the bytes, or else created from the type, and the
 * bytes and type are then taken from that report. NewReport is the factory for the class-based
 * case.
 */
using System;
using System.IO;
using System.Linq;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace Reports {
    public class ReportData {
        private Type reportType;
        byte[] content;
        CoreReport report;
        int imageIndex;
        string id;
        string parentID;
        string reportName;
        string description;
        bool selectabled;
        DateTime created;
        DateTime modified;

        public int ImageIndex { get => imageIndex; set => imageIndex = value; }
        public string ID { get => id; set => id = value; }
        public string ParentID { get => parentID; set => parentID = value; }
        public string ReportName { get => reportName; set => reportName = value; }
        public string Description { get => description; set => description = value; }

        /// <summary>
        /// Derived from Report only when no type was given, so for byte-only data this loads the
        /// layout once to learn its runtime type.
        /// </summary>
        public Type ReportType {
            get {
                if(reportType == null) {
                    if(Report == null) return null;
                    reportType = Report.GetType();
                }
                return reportType;
            }
        }

        public bool Selectabled { get => selectabled; set => selectabled = value; }

        /// <summary>
        /// Serializes the report's layout on first read and keeps the bytes, so the content or a
        /// type must already be known or Report is null here.
        /// </summary>
        public byte[] ReportContent {
            get {
                if(content == null) {
                    using(MemoryStream stream = new MemoryStream()) {
                        Report.SaveLayout(stream);
                        content = stream.ToArray();
                    }
                }
                return content;
            }
            set {
                content = value;
            }
        }

        public DateTime Created { get => created; set => created = value; }
        public DateTime Modified { get => modified; set => modified = value; }
        /// <summary>
        /// Stored bytes win over the type; the 'as' cast leaves this null when the loaded or
        /// created object is not a CoreReport.
        /// </summary>
        public CoreReport Report {
            get {
                if(report == null) {
                    if(content != null) {
                        using(MemoryStream stream = new MemoryStream(content)) {
                            report = XtraReport.FromStream(stream, true) as CoreReport;
                        }
                    }
                    else if(reportType != null) {
                        // Needs a public parameterless constructor, since CreateInstance is given
                        // only the full type name.
                        report = reportType.Assembly.CreateInstance(reportType.FullName) as CoreReport;
                    }
                }
                return report;
            }
        }

        internal static ReportData NewReport(Type type, bool allowSelected = false) {
            ReportData result = new ReportData() {ID = type.FullName, reportType = type, Selectabled = allowSelected };
            // The false argument skips inherited attributes, so a base class's Description or
            // DisplayName is not used; without either, the name and description stay null.
            object[] atributes = type.GetCustomAttributes(false);
            if(atributes.Length > 0) {
                foreach(object atribute in atributes) {
                    if(atribute is DescriptionAttribute) {
                        result.Description = (atribute as DescriptionAttribute).Description;
                    }
                    else if(atribute is DisplayNameAttribute) {
                        result.ReportName = (atribute as DisplayNameAttribute).DisplayName;
                    }
                }
            }
            // The dates come from the assembly file, so every report type in one assembly gets the
            // same Created and Modified values.
            FileInfo info = new FileInfo(type.Assembly.Location);
            result.Created = info.CreationTime;
            result.Modified = info.LastWriteTime;
            return result;
        }
    }
}
