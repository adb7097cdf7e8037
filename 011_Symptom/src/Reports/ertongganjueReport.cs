/*
 * Fills a DevExpress report for a children's sensory integration assessment with one patient's
 * test data. The base report calls OnSetReportHeader with the test record and assessment info to
 * fill the agency, title, maker and ID labels. It calls OnSetPatientInfo to fill the demographic
 * table. Both overrides only write Text on controls held in the fields below, so the controls must
 * already exist when either runs.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using BrilaTor;
using BrilaTor.Dictionary;
using DevExpress.XtraReports.UI;
using Common;
using Data.DataModel;

namespace Symptom.Reports
{
    /// <summary>
    /// 这是《儿童感觉统合能力发展评定量表》的报告模板类。
    /// </summary>
    public partial class ertongganjueReport : ReportBase
    {
        /// <summary>
        /// labelAgency, labelTitle, labelMake, labelHeardTest, labelPatientNumber and xrLabel4 get
        /// their text in OnSetReportHeader; the other labels keep whatever text they are given
        /// elsewhere.
        /// </summary>
        private XRLabel labelAgency;
        private ReportHeaderBand ReportHeader;
        private XRLabel labelTitle;
        private XRLabel labelMake;
        private XRLabel labelPatientNumber;
        private XRLabel labelHeardTest;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRTable tableScore;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell2;
        private XRTableCell titleScore1;
        private XRTableCell titleScore2;
        private XRTableCell titleScore3;
        private XRTableCell titleScore4;
        private XRTableCell titleScore5;
        private XRTableCell titleScore6;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell11;
        private XRTableCell cellScore1;
        private XRTableCell cellScore2;
        private XRTableCell cellScore3;
        private XRTableCell cellScore4;
        private XRTableCell xrTableCell22;
        private XRTableCell cellScore6;
        private XRLabel xrLabel1;
        private XRLabel labelMan;
        private XRLabel printDate;
        private ReportFooterBand ReportFooter;
        private XRRichText labelTotalScore;
        private XRRichText labelResult;
        private XRRichText labelResultDescription;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell10;
        private XRLabel xrLabel2;
        private XRLabel xrLabel4;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        /// <summary>
        /// The cell-prefixed fields inside xrTable1's rows receive the patient values set in
        /// OnSetPatientInfo, while the xrTableCell fields next to them hold the row captions.
        /// </summary>
        private XRTableCell cellPatientName;
        private XRTableCell xrTableCell3;
        private XRTableCell cellSex;
        private XRTableCell xrTableCell13;
        private XRTableCell cellAge;
        private XRTableCell xrTableCell5;
        private XRTableCell cellPeople;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell7;
        private XRTableCell cellEducation;
        private XRTableCell xrTableCell9;
        private XRTableCell cellProfession;
        private XRTableCell xrTableCell14;
        private XRTableCell cellMarital;
        private XRTableCell xrTableCell6;
        private XRTableCell cellRegion;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell15;
        private XRTableCell cellTestDate;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化该模板类的一个新实例。
        /// </summary>
        public ertongganjueReport()
        {
            // InitializeComponent comes first so the control fields exist before DisplayName, or
            // any later Text assignment, touches the report.
            InitializeComponent();
            DisplayName = "儿童感觉统合能力发展评定量表";
        }
        /// <summary>
        /// 设置报表的页首页尾数据。
        /// </summary>
        /// <param name="data">传入模版的数据。</param>
        /// <param name="assessment">传入模版的数据。</param>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            // The test record's Id is shown as the test number, and the patient's own number goes
            // on a separate label.
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            Torvivan.DataAccess hardwareCode = new Torvivan.DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // The stored treatment key is turned into its display text, and only the inpatient
            // value adds a hospital-number line. For any other treatment, xrLabel4 keeps its
            // existing text.
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }
        /// <summary>
        /// 设置报表的患者基本信息。
        /// </summary>
        /// <param name="data">传入模版的数据。</param>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            // Sex, ethnicity, marital status, education and profession are stored as keys, and
            // each matching dictionary singleton maps its key to display text through
            // FindByKey(...).ValueAsString.
            cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // The "D" format gives the long date pattern of the current culture, so the printed
            // text follows the machine's locale and the time of day is dropped.
            cellTestDate.Text = data.Modified.ToString("D");
        }
    }

}
