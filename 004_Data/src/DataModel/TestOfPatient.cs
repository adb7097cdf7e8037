/*
 * Entity for one test sitting by one patient, plus static queries over such sittings. Each query
 * opens a context from DataHelper.Database and disposes it before returning. Related rows a caller
 * needs afterwards are therefore loaded eagerly with Include, because navigation properties cannot
 * be loaded once the context is disposed. The scalar Patient and QuestionCategory keys sit
 * alongside the PatientEntity and QuestionCategoryEntity references. Modified and IsFinished drive
 * the search for the previous sitting, and the TestResult rows linked through PatientTest hold the
 * answers.
 */
namespace Data.DataModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// 被测者的一次测量
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="TestOfPatient")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TestOfPatient : EntityObject
    {
        #region 本地化方法
        /// <summary>
        /// 获取一次测量, 连同被测者
        /// </summary>
        /// <param name="id">测量标识</param>
        public static TestOfPatient GetTestOfPatient(string id)
        {
            using (var db = DataHelper.Database)
            {
                // Include names the navigation property PatientEntity, not the scalar Patient key,
                // so the returned sitting carries its patient. The method returns null when no row
                // has this Id.
                return db.TestOfPatients.Include("PatientEntity").FirstOrDefault(p => p.Id == id);
            }
        }

        /// <summary>
        /// 获取同一被测者在此之前完成的同一量表的上一次测量, 没有则为 null
        /// </summary>
        /// <param name="id">本次测量标识</param>
        public static TestOfPatient GetPreTestOfPatient(string id)
        {
            using (var db = DataHelper.Database)
            {
                // The current sitting is read first only to learn its patient, test and time. An
                // unknown id returns null without running a second query.
                var current = db.TestOfPatients.FirstOrDefault(p => p.Id == id);
                if (current == null)
                {
                    return null;
                }
                var patient = current.Patient;
                var category = current.QuestionCategory;
                var modified = current.Modified;
                // Keeps earlier finished sittings of the same patient and test, newest first.
                // Example: sittings A, B and C of one test have Modified A < B < C, B is
                // unfinished and C is the id passed. B fails IsFinished and C fails the time test,
                // so A is returned. A sitting with exactly the same Modified as the current one is
                // excluded by the strict comparison. The current sitting does not itself need to
                // be finished.
                return db.TestOfPatients.Include("PatientEntity")
                    .Where(p => p.Patient == patient && p.QuestionCategory == category && p.IsFinished && p.Modified < modified && p.Id != id)
                    .OrderByDescending(p => p.Modified)
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// 获取一次测量的回答, 按题目顺序, 连同所选选项和题目
        /// </summary>
        /// <param name="id">测量标识</param>
        public static List<TestResult> GetAnswerQuestions(string id)
        {
            using (var db = DataHelper.Database)
            {
                // The two-level Include loads each result's chosen option and that option's
                // question, so callers can read them after the context is disposed. Rows are
                // ordered by the question's Serial, not by insertion order.
                return db.TestResults
                    .Include("QuestionChoseEntity.QuestionEntity")
                    .Where(p => p.PatientTest == id)
                    .OrderBy(p => p.QuestionChoseEntity.QuestionEntity.Serial)
                    .ToList();
            }
        }

        /// <summary>
        /// 获取一次测量每题所选选项的顺序号, 按题目顺序
        /// </summary>
        /// <param name="id">测量标识</param>
        public static int[] GetPatientAnswers(string id)
        {
            using (var db = DataHelper.Database)
            {
                // Projects directly to the chosen option's SerialCode without loading entities,
                // giving one element per result row in question Serial order. An unknown id gives
                // an empty array. Example: results whose questions have Serial 2, 1 and 3, with
                // chosen codes 4, 1 and 2, give {1, 4, 2}.
                return db.TestResults
                    .Where(p => p.PatientTest == id)
                    .OrderBy(p => p.QuestionChoseEntity.QuestionEntity.Serial)
                    .Select(p => p.QuestionChoseEntity.SerialCode)
                    .ToArray();
            }
        }
        #endregion
        #region 简单属性
        /// <summary>
        /// 测量标识
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string Id
        {
            get
            {
                return this._Id;
            }
            // Key setter: an equal value is ignored and a null value throws. Otherwise the context
            // is notified before and after the change.
            set
            {
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private string _Id;
    
        /// <summary>
        /// 被测者标识
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Patient
        {
            get
            {
                return this._Patient;
            }
            // Required, so null throws. GetPreTestOfPatient matches other sittings on this string,
            // not on the PatientEntity reference.
            set
            {
                this.ReportPropertyChanging("Patient");
                this._Patient = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Patient");
            }
        }
        private string _Patient;
    
        /// <summary>
        /// 量表标识
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string QuestionCategory
        {
            get
            {
                return this._QuestionCategory;
            }
            // Required test key. GetPreTestOfPatient matches on it, so only sittings of the same
            // test are compared.
            set
            {
                this.ReportPropertyChanging("QuestionCategory");
                this._QuestionCategory = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("QuestionCategory");
            }
        }
        private string _QuestionCategory;
    
        /// <summary>
        /// 答题用时(秒)
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int AnswerTimes
        {
            get
            {
                return this._AnswerTimes;
            }
            // Non-nullable int. The change notification fires on every set, including equal
            // values.
            set
            {
                this.ReportPropertyChanging("AnswerTimes");
                this._AnswerTimes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AnswerTimes");
            }
        }
        private int _AnswerTimes;
    
        /// <summary>
        /// 是否完成
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsFinished
        {
            get
            {
                return this._IsFinished;
            }
            // Only sittings with this flag set can be returned as the previous sitting by
            // GetPreTestOfPatient.
            set
            {
                this.ReportPropertyChanging("IsFinished");
                this._IsFinished = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsFinished");
            }
        }
        private bool _IsFinished;
    
        /// <summary>
        /// 修改时间
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime Modified
        {
            get
            {
                return this._Modified;
            }
            // GetPreTestOfPatient orders by this value, and a smaller value counts as an earlier
            // sitting there.
            set
            {
                this.ReportPropertyChanging("Modified");
                this._Modified = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Modified");
            }
        }
        private DateTime _Modified;
    
        #endregion
        #region 导航属性

        /// <summary>
        /// 被测者
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Psychological.DataModel", "FK_TestOfPatient_Patient", "Patient")]
        public Patient PatientEntity
        {
            // Reads through the relationship manager. Once the context is disposed, Value is only
            // filled if the patient was loaded beforehand, as the Include in GetTestOfPatient
            // does.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Patient>("Psychological.DataModel.FK_TestOfPatient_Patient", "Patient").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Patient>("Psychological.DataModel.FK_TestOfPatient_Patient", "Patient").Value = value;
            }
        }

        /// <summary>
        /// 被测者
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Patient> PatientEntityReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Patient>("Psychological.DataModel.FK_TestOfPatient_Patient", "Patient");
            }
            // A null assignment is ignored. A non-null reference is installed through
            // InitializeRelatedReference.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Patient>("Psychological.DataModel.FK_TestOfPatient_Patient", "Patient", value);
                }
            }
        }

        /// <summary>
        /// 量表
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Psychological.DataModel", "FK_TestOfPatient_QuestionCategory", "QuestionCategory")]
        public QuestionCategory QuestionCategoryEntity
        {
            // None of the queries in this class includes this reference, so on the sittings they
            // return it is not loaded.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionCategory>("Psychological.DataModel.FK_TestOfPatient_QuestionCategory", "QuestionCategory").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionCategory>("Psychological.DataModel.FK_TestOfPatient_QuestionCategory", "QuestionCategory").Value = value;
            }
        }

        /// <summary>
        /// 量表
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<QuestionCategory> QuestionCategoryEntityReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionCategory>("Psychological.DataModel.FK_TestOfPatient_QuestionCategory", "QuestionCategory");
            }
            // Null is ignored here, as in PatientEntityReference.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<QuestionCategory>("Psychological.DataModel.FK_TestOfPatient_QuestionCategory", "QuestionCategory", value);
                }
            }
        }

        #endregion
    }
}
