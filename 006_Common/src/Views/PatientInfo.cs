/*
 * Shows one patient's record in a two-tab dialog whose editors are all disabled and read-only.
 * Assigning CurrentPatient stores the record and copies its fields into the editors at once.
 * OnLoad later binds each lookup editor to a dictionary list; the editor's value matches that
 * list's Key column, and it displays the Value column. No code here copies editor values back into
 * the record, so CurrentPatient returns the same object that was assigned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting.BarCode.Native;
using DevExpress.XtraReports.UI;
using BrilaTor.Dictionary;
using Data.DataModel;

namespace Common.Views
{
    /// <summary>
    /// 患者信息
    /// </summary>
    public partial class PatientInfo : DevExpress.XtraEditors.XtraForm
    {
        public PatientInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form first loads, which can be after CurrentPatient has already filled the
        /// editors' values. Each list supplies the Key/Value pairs the lookup editors were set up
        /// to match and show.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            cmbSex.Properties.DataSource = DictionarySex.Instance.Properties;
            cmbProfession.Properties.DataSource = Common.Dictionary.ProfessionKeys.Instance.Properties;
            cmbEducation.Properties.DataSource = Common.Dictionary.EducationKeys.Instance.Properties;
            cmbPeople.Properties.DataSource = Common.Dictionary.PeopleKeys.Instance.Properties;
            cmbMarital.Properties.DataSource = Common.Dictionary.MaritalKeys.Instance.Properties;
            cmbDiagnosis.Properties.DataSource = Common.Dictionary.DiagnosisKeys.Instance.Properties;
            cmbSource.Properties.DataSource = Common.Dictionary.SourceKeys.Instance.Properties;
            cmbTreatment.Properties.DataSource = Common.Dictionary.TreatmentModelKeys.Instance.Properties;
            cmbCooperaton.Properties.DataSource = Common.Dictionary.CooperationKeys.Instance.Properties;
            cmbSchooNature.Properties.DataSource = Common.Dictionary.SchoolNatureKeys.Instance.Properties;
            // The parents' profession and education editors share the same dictionary lists as the
            // patient's own.
            cmbFatherProfession.Properties.DataSource = Common.Dictionary.ProfessionKeys.Instance.Properties;
            cmbMatherProfession.Properties.DataSource = Common.Dictionary.ProfessionKeys.Instance.Properties;
            cmbFatherEducation.Properties.DataSource = Common.Dictionary.EducationKeys.Instance.Properties;
            cmbMatherEducation.Properties.DataSource = Common.Dictionary.EducationKeys.Instance.Properties;
        }

        /// <summary>
        /// Copies each shown field from patient into its editor. It is called only from the
        /// CurrentPatient setter, so patient must be non-null here or the first read throws
        /// NullReferenceException.
        /// </summary>
        private void InitPatientInfo()
        {
            txtPatientNumber.EditValue = patient.PatientNumber;
            txtName.EditValue = patient.PatientName;

            cmbSex.EditValue = patient.Sex;
            dateEvaluateDate.DateTime = patient.Birthday;
            txtBirthplace.EditValue = patient.Birthplace;

            cmbMatherProfession.EditValue = patient.MatherProfession;
            cmbMatherEducation.EditValue = patient.MatherEducation;
            txtMatherAge.EditValue = patient.MatherAge;
            txtMatherName.EditValue = patient.MatherName;

            cmbFatherEducation.EditValue = patient.FatherEducation;
            cmbFatherProfession.EditValue = patient.FatherProfession;
            txtFatherAge.EditValue = patient.FatherAge;
            txtFatherName.EditValue = patient.FatherName;

            txtFillMan.EditValue = patient.FillMan;
            txtGrade.EditValue = patient.Grade;
            cmbSchooNature.EditValue = patient.SchoolNature;
            txtSchoolName.EditValue = patient.SchoolName;
            txtContactPhone.EditValue = patient.ContactPhone;
            cmbCooperaton.EditValue = patient.Cooperation;
            txtCourse.EditValue = patient.Course;
            txtBedNumber.EditValue = patient.BedNumber;

            txtRegion.EditValue = patient.Region;
            cmbTreatment.EditValue = patient.Treatment;
            cmbSource.EditValue = patient.Source;
            dateEvaluateDate.DateTime = patient.EvaluateDate;
            cmbDiagnosis.EditValue = patient.Diagnosis;
            

            cmbMarital.EditValue = patient.Marital;
            cmbPeople.EditValue = patient.People;
            cmbEducation.EditValue = patient.Education;
            cmbProfession.EditValue = patient.Profession;
            txtAddress.EditValue = patient.Address;
        }

        private Patient patient;
        public Patient CurrentPatient
        {
            get { return patient; }
            // Setting the property refills all editors immediately, even before the form has
            // loaded. Reassigning replaces every shown value with the new record's values.
            set
            {
                patient = value;
                InitPatientInfo();
            }
        }
    }
}
