/*
 * Fills a DevExpress report's header and patient-information table from a patient's test record
 * and an assessment description. The report derives from ReportBase and overrides two of its
 * hooks: OnSetReportHeader writes the header labels, and OnSetPatientInfo writes the patient table
 * cells. Coded patient attributes become display text through dictionary singletons, each looked
 * up with FindByKey(...).ValueAsString. The score table cells are declared here but are not
 * written by the code in this part of the class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using BrilaTor.Dictionary;
using Data.DataModel;
using DevExpress.XtraPrinting;
using Common;
using Data;
using Torvivan;

namespace Symptom.Reports
{
    public partial class Epq1Report : ReportBase
    {
        /// <summary>
        /// Designer-generated controls. Only the header labels, xrLabel6 and the cell-prefixed
        /// patient cells are assigned at run time below. The rest keep the text and layout set by
        /// InitializeComponent.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelAgency;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel labelTitle;
        private DevExpress.XtraReports.UI.XRLabel labelMake;
        private DevExpress.XtraReports.UI.XRLabel labelPatientNumber;
        private DevExpress.XtraReports.UI.XRLabel labelHeardTest;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel labelResultDescription;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRTable tableScore;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell titleScore1;
        private DevExpress.XtraReports.UI.XRTableCell titleScore2;
        private DevExpress.XtraReports.UI.XRTableCell titleScore3;
        private DevExpress.XtraReports.UI.XRTableCell titleScore4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell cellScore1;
        private DevExpress.XtraReports.UI.XRTableCell cellScore2;
        private DevExpress.XtraReports.UI.XRTableCell cellScore3;
        private DevExpress.XtraReports.UI.XRTableCell cellScore4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel labelMan;
        private DevExpress.XtraReports.UI.XRLabel printDate;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell cellPatientName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell cellSex;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell cellAge;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell cellPeople;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell cellEducation;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell cellProfession;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell cellMarital;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell cellRegion;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell cellTestDate;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates the report with its designer layout and gives it a display name.
        /// </summary>
        public Epq1Report()
        {
            // InitializeComponent creates the controls these fields refer to. It has to run before
            // either override writes to them.
            InitializeComponent();
            DisplayName = "艾森克人格问卷-成人结果报告单";
        }

		/// <summary>
		/// Copies the agency and title from the assessment into the header. It labels the test
		/// record's Id and the patient number with fixed Chinese prefixes through string.Format, so
		/// an Id of 42 prints as "心测号：42".
		/// </summary>
		protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
		{
			labelAgency.Text = assessment.Agency;
			labelTitle.Text = assessment.Title;
			// The maker line is whatever ReportMaker.getmake returns; this report does not change
			// it.
			labelMake.Text = ReportMaker.getmake();
			labelHeardTest.Text = string.Format("心测号：{0}",data.Id);
			DataAccess hr = new DataAccess();
			labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);

			// Turns the stored treatment key into its display string, then compares that string
			// with a literal rather than comparing the key itself.
			string treatment = Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString;
			// Only when the lookup yields exactly "住院" does xrLabel6 get the hospital number. For
			// any other treatment value, the label keeps whatever text it already had.
			if (treatment=="住院")
			{
				xrLabel6.Text = string.Format("住院号：{0}",data.PatientEntity.HospitalNumber);
			}
		}

		/// <summary>
		/// Fills the patient table. Name and region are copied as stored. Sex, ethnicity, marital
		/// status, education and profession are stored as keys, and each is replaced by its
		/// dictionary's display string.
		/// </summary>
		protected override void OnSetPatientInfo(TestOfPatient data)
		{
			cellPatientName.Text = data.PatientEntity.PatientName;
			// Sex uses DictionarySex from the BrilaTor.Dictionary namespace. The other coded
			// fields use the Common.Dictionary key classes.
			cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
			cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
			cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
			cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
			cellAge.Text = data.PatientEntity.Address + "岁";
			cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
			cellRegion.Text = data.PatientEntity.Region;
			// The test date shown is the record's Modified timestamp, not a separate test time.
			// The "D" format gives the current culture's long date pattern and leaves out the time
			// of day.
			cellTestDate.Text = data.Modified.ToString("D");
		}
	}
}
