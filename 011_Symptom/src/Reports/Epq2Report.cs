/*
 * Fills a DevExpress report with one test record's results: the header labels get agency, title,
 * maker, test and patient numbers, and the patient table gets demographic values mapped from
 * stored keys to display text through the shared dictionary lookups. ReportBase calls the two
 * overrides with the same TestOfPatient, and they write only into controls this class declares.
 * Both overrides assume InitializeComponent has already built those controls.
 */
using Common;
using Dictionary = Common.Dictionary;
using DevExpress.XtraReports.UI;

namespace Symptom.Reports {
    public partial class Epq2Report : ReportBase {
        /// <summary>
        /// Designer-created controls; the overrides below set the Text of the header labels and of
        /// the patient info table cells.
        /// </summary>
        private XRLabel labelAgency;
        private ReportHeaderBand ReportHeader;
        private XRLabel labelTitle;
        private XRLabel labelMake;
        private XRLabel labelPatientNumber;
        private XRLabel labelHeardTest;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRLabel labelResultDescription;
        private XRLabel xrLabel2;
        private XRTable tableScore;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell2;
        private XRTableCell titleScore1;
        private XRTableCell titleScore2;
        private XRTableCell titleScore3;
        private XRTableCell titleScore4;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell11;
        private XRTableCell cellScore1;
        private XRTableCell cellScore2;
        private XRTableCell cellScore3;
        private XRTableCell cellScore4;
        private XRLabel xrLabel1;
        private XRLine xrLine5;
        private XRLine xrLine3;
        private XRLabel labelMan;
        private XRLabel printDate;
        private ReportFooterBand ReportFooter;
        private XRPictureBox xrPictureBox2;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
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
        /// <summary>
        /// Holds designer components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates every label and cell the overrides write into, so it has to
        /// run before either override is called.
        /// </summary>
        public Epq2Report() {
            //
            // Required for Designer support
            //
            InitializeComponent();
            // Sets the name the report is known by.
            DisplayName = "艾森克人格问卷-幼年结果报告单";
        }

        /// <summary>
        /// The header mixes fixed captions with record values through string.Format, so each label
        /// carries its own prefix plus the Id or patient number.
        /// </summary>
        protected override void OnSetReportHeader(Data.DataModel.TestOfPatient data, AssessmentInfo assessment) {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号1：{0}", data.Id);
            Torvivan.DataAccess hora = new Torvivan.DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // The hospital number label is filled only when the treatment key maps to the
            // inpatient value; for any other treatment xrLabel6 keeps whatever text the designer
            // gave it.
            if(Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院") {
                xrLabel6.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        /// <summary>
        /// Each coded field is turned into display text by looking its key up in the matching
        /// dictionary singleton and taking ValueAsString, so a stored key of 2 for sex shows as
        /// that key's entry text rather than the number.
        /// </summary>
        protected override void OnSetPatientInfo(Data.DataModel.TestOfPatient data) {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // The record's Modified time serves as the test date, and "D" uses the current
            // culture's long date pattern, so the printed form follows the thread culture.
            cellTestDate.Text = data.Modified.ToString("D");
        }
    }
}
