/*
 * Stores one answer of a patient's test, namely the option chosen for one question within a test
 * session, as an EntityObject row. The static methods each open their own context from
 * DataHelper.Database and dispose it when done. They can list a session's results with the chosen
 * option and its question loaded, flatten them into ResultEditable rows in question order, map
 * chosen options to result ids, change chosen options, or save a whole session together with its
 * TestOfPatient record. Insert is the exception: it only adds to a context the caller owns, and
 * the caller must call SaveChanges. Scalar setters report changes to the change tracker, and the
 * navigation properties resolve through the RelationshipManager.
 */
namespace Data.DataModel
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using SystemKernel.Services;
    using DataUtils;


    /// <summary>
    /// 测试者的测试结果
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="TestResult")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TestResult : EntityObject
    {
        #region 本地化方法
        /// <summary>
        /// Returns every result whose PatientTest equals the given session id. The two Include
        /// calls load the chosen option and its question in the same query, so those navigation
        /// values are already filled in when the list is used after the context is disposed.
        /// </summary>
        public static List<TestResult> GetPatientTestResult(string patientTest)
        {
            // ToList runs the query inside the using block. A deferred query returned from here
            // would run against a disposed context.
            using (var db = DataHelper.Database)
            {
                return db.TestResults
                    .Include("QuestionChoseEntity")
                    .Include("QuestionChoseEntity.QuestionEntity")
                    .Where(p => p.PatientTest.Equals(patientTest)).ToList();
            }
        }

        /// <summary>
        /// Builds detached rows for editing one session. The projection runs inside the query, so
        /// no TestResult entities are tracked. Because each row's QuestionContent is set through
        /// its setter, escape sequences are already converted in the returned text.
        /// </summary>
        public static List<ResultEditable> GetResultForEdit(string patientTest)
        {
            using (var db = DataHelper.Database)
            {
                // Sorting by the question's Serial returns rows in question order, whatever order
                // the results were inserted in.
                return db.TestResults
                    .Where(p => p.PatientTest.Equals(patientTest))
                    .OrderBy(p => p.QuestionChoseEntity.QuestionEntity.Serial)
                    .Select(p => new ResultEditable()
                                     {
                                         ResultId = p.Id,
                                         ChooseId = p.QuestionChose,
                                         QuestionId = p.QuestionChoseEntity.Question,
                                         InternalId = p.QuestionChoseEntity.QuestionEntity.InternalId,
                                         QuestionContent = p.QuestionChoseEntity.QuestionEntity.QuestionName,
                                         Score = p.QuestionChoseEntity.Score,
                                         AnswerTime = p.AnswerTime,
                                         Tag = p.Tag
                                     }).ToList();
            }
        }

        /// <summary>
        /// Flat row describing one answer. GetResultForEdit produces these rows. BatchUpdateResult
        /// reads only ResultId and ChooseId from them. SaveResult also reads AnswerTime and Tag.
        /// </summary>
        public class ResultEditable
        {
            /// <summary>
            /// Holds the text after the escape conversion in the setter; the getter returns it
            /// unchanged.
            /// </summary>
            private string questionContent;

            /// <summary>
            /// 题目内部ID
            /// </summary>
            public string InternalId { get; set; }

            /// <summary>
            /// 结果标识
            /// </summary>
            public string ResultId { get; set; }

            /// <summary>
            /// 题目标识
            /// </summary>
            public string QuestionId { get; set; }

            /// <summary>
            /// 选项标识
            /// </summary>
            public string ChooseId { get; set; }

            /// <summary>
            /// 题目内容
            /// </summary>
            public string QuestionContent
            {
                get
                {
                    return questionContent;
                }
                set
                {
                    // Turns a literal backslash followed by n into a real line break, and a
                    // literal backslash followed by t into four spaces. For example, stored text
                    // A\nB becomes A, a line break, then B. The value must not be null, because
                    // Replace is called on it directly.
                    questionContent = value.Replace("\\n", "\n").Replace("\\t", "    ");
                }
            }

            /// <summary>
            /// 分值
            /// </summary>
            public double Score { get; set; }

            /// <summary>
            /// 回答时间
            /// </summary>
            public int AnswerTime { get; set; }

            /// <summary>
            /// 标志
            /// </summary>
            public string Tag { get; set; }
        }

        /// <summary>
        /// Maps each chosen option id to the id of the result that holds it, for one session. An
        /// unknown session gives an empty dictionary. If two results in the session share the same
        /// QuestionChose, ToDictionary throws ArgumentException on the duplicate key.
        /// </summary>
        public static Dictionary<string, string> GetUnFinishTestChooses(string patientTest)
        {
            using (var db = DataHelper.Database)
            {
                return db.TestResults.Where(p => p.PatientTest.Equals(patientTest)).ToDictionary(p => p.QuestionChose, q => q.Id);
            }
        }

        /// <summary>
        /// 批量更新测试结果
        /// </summary>
        /// <param name="result">更新的结果</param>
        public static void BatchUpdateResult(List<ResultEditable> result)
        {
            // All items share one context, so every change goes to the database through the single
            // SaveChanges at the end.
            using (var db = DataHelper.Database)
            {
                foreach (var item in result)
                {
                    // Each item costs one database lookup by ResultId. Items whose id matches no
                    // stored result are skipped without any error.
                    var testResult = db.TestResults.FirstOrDefault(p => p.Id.Equals(item.ResultId));
                    if (testResult == null)
                    {
                        continue;
                    }

                    // Only the chosen option changes. AnswerTime and Tag in the item are ignored
                    // here.
                    testResult.QuestionChose = item.ChooseId;
                }

                // Writes every modified QuestionChose in one call. An empty list, or a list where
                // nothing matched, saves nothing.
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 保存测试结果
        /// </summary>
        /// <param name="test">测试标识</param>
        /// <param name="patient">被测人标志</param>
        /// <param name="patientTest">被测者测试标志</param>
        /// <param name="result">测试结果</param>
        /// <param name="isFinished">true表示即提交了</param>
        public static void SaveResult(string test, string patient, string patientTest, List<ResultEditable> result, bool isFinished)
        {
            // The session record is resolved first because each new result needs its id in
            // PatientTest. All inserts and updates then commit together in one SaveChanges.
            using (var db = DataHelper.Database)
            {
                // If no TestOfPatient has the given patientTest id, a new one is made with an id
                // from Sequence rather than patientTest. New results are then linked to that
                // generated id, not to the string passed in.
                var testOfPatient = db.TestOfPatients.FirstOrDefault(p => p.Id.Equals(patientTest));
                if (testOfPatient == null)
                {
                    testOfPatient = new TestOfPatient
                    {
                        Id = Sequence.GetSequence(typeof(TestOfPatient)),
                        Patient = patient,
                        QuestionCategory = test,
                        AnswerTimes = 0,
                        IsFinished = isFinished,
                        Modified = DateTime.Now
                    };

                    // Queues the insert only. The session row is written by the SaveChanges at the
                    // end, together with the results that reference it.
                    db.AddToTestOfPatients(testOfPatient);
                }
                else
                {
                    // For an existing session only IsFinished is updated. Patient,
                    // QuestionCategory, AnswerTimes and Modified keep their stored values.
                    testOfPatient.IsFinished = isFinished;
                }

                // Each row either updates the result matching its ResultId or, when none matches,
                // adds a new result with a fresh id. Rows that are new to the database therefore
                // need no ResultId.
                foreach (var item in result)
                {
                    var testResult = db.TestResults.FirstOrDefault(p => p.Id.Equals(item.ResultId));
                    if (testResult == null)
                    {
                        db.AddToTestResults(new TestResult
                                                {
                                                    Id = Sequence.GetSequence(typeof(TestResult)),
                                                    Patient = patient,
                                                    Test = test,
                                                    PatientTest = testOfPatient.Id,
                                                    QuestionChose = item.ChooseId,
                                                    AnswerTime = item.AnswerTime,
                                                    Tag = item.Tag
                                                });
                    }
                    else
                    {
                        // Updating an existing result changes only the chosen option. The row's
                        // AnswerTime and Tag are not written back.
                        testResult.QuestionChose = item.ChooseId;
                    }
                }

                // The new or updated session and every result change commit in this one call.
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 插入对象
        /// </summary>
        /// <param name="result">插入对象</param>
        /// <param name="db">数据容器</param>
        /// <returns>操作是否成功</returns>
        public static bool Insert(TestResult result, PsychologicalEntities db)
        {
            // A null, empty or whitespace Id gets a generated one, and any other Id is kept.
            // AddObject marks the entity as Added in the caller's context. Nothing reaches the
            // database until the caller runs SaveChanges on db. The method either returns true or
            // throws, so it never returns false.
            try
            {
                if (string.IsNullOrWhiteSpace(result.Id))
                {
                    result.Id = Sequence.GetSequence(typeof(TestResult));
                }

                db.TestResults.AddObject(result);
                return true;
            }
            catch (Exception ex)
            {
                // Logs the message and exception, then uses a bare throw so the caller receives
                // the original exception with its stack trace.
                LoggingService.Error(ex.Message, ex);
                throw;
            }
        }
        #endregion

        #region 工厂方法
        /// <summary>
        /// 创建 TestResult 对象
        /// </summary>
        /// <param name="id">测试结果标志</param>
        /// <param name="patientTest">被测者测试</param>
        /// <param name="questionChose">问题选项标志</param>
        /// <param name="test">测试标志</param>
        /// <param name="patient">被测人标志</param>
        /// <param name="answerTime">回答时间</param>
        /// <returns>TestResult</returns>
        public static TestResult CreateTestResult(string id, string patientTest, string questionChose, string test, string patient, int answerTime)
        {
            // Fills every non-nullable scalar column. Tag stays null, which the Tag property
            // allows. Values go through the property setters, so their validation applies.
            return new TestResult() { Id = id, PatientTest = patientTest, QuestionChose = questionChose, Test = test, Patient = patient, AnswerTime = answerTime };
        }
        #endregion
        #region 简单属性
        /// <summary>
        /// 没有 XML 文档的属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // The key is only reported as changed when the new value differs, so assigning the
                // current value does nothing. The other scalar setters report a change even when
                // the value is unchanged.
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    // Passing false as the nullable flag makes SetValidValue reject a null value
                    // with an exception. Because that check sits between the two reports, a
                    // rejected value follows a Changing report with no Changed report.
                    this._Id = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private string _Id;
    
        /// <summary>
        /// 没有 XML 文档的属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string PatientTest
        {
            get
            {
                return this._PatientTest;
            }
            set
            {
                // Changing must be reported before the field is assigned and Changed after it, so
                // the change tracker can record the old and new values in order.
                this.ReportPropertyChanging("PatientTest");
                this._PatientTest = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PatientTest");
            }
        }
        private string _PatientTest;
    
        /// <summary>
        /// 没有 XML 文档的属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string QuestionChose
        {
            get
            {
                return this._QuestionChose;
            }
            set
            {
                this.ReportPropertyChanging("QuestionChose");
                // Holds the chosen option id. Queries in this class also reach the option entity
                // itself through QuestionChoseEntity.
                this._QuestionChose = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("QuestionChose");
            }
        }
        private string _QuestionChose;
    
        /// <summary>
        /// 没有 XML 文档的属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Test
        {
            get
            {
                return this._Test;
            }
            set
            {
                this.ReportPropertyChanging("Test");
                this._Test = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Test");
            }
        }
        private string _Test;
    
        /// <summary>
        /// 没有 XML 文档的属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Patient
        {
            get
            {
                return this._Patient;
            }
            set
            {
                this.ReportPropertyChanging("Patient");
                this._Patient = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Patient");
            }
        }
        private string _Patient;
    
        /// <summary>
        /// 没有 XML 文档的属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int AnswerTime
        {
            get
            {
                return this._AnswerTime;
            }
            set
            {
                this.ReportPropertyChanging("AnswerTime");
                // The int overload has no null case; it passes the value through unchanged.
                this._AnswerTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AnswerTime");
            }
        }
        private int _AnswerTime;
    
        /// <summary>
        /// 没有 XML 文档的属性
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Tag
        {
            get
            {
                return this._Tag;
            }
            set
            {
                this.ReportPropertyChanging("Tag");
                // Passing true lets Tag be null, matching IsNullable=true on the attribute.
                this._Tag = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Tag");
            }
        }
        private string _Tag;

        #endregion
        #region 导航属性
    
        /// <summary>
        /// 没有 XML 文档的属性
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Psychological.DataModel", "Result_Patient", "Patient")]
        public Patient PatientEntity
        {
            get
            {
                // Reads the Patient at the other end of the Result_Patient relationship. The value
                // is whatever the related reference currently holds in the RelationshipManager.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Patient>("Psychological.DataModel.Result_Patient", "Patient").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Patient>("Psychological.DataModel.Result_Patient", "Patient").Value = value;
            }
        }

        /// <summary>
        /// 没有 XML 文档的属性
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Patient> PatientEntityReference
        {
            get
            {
                // Returns the reference object itself rather than the related entity, so callers
                // can work with the relationship directly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Patient>("Psychological.DataModel.Result_Patient", "Patient");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is installed through
                // InitializeRelatedReference instead of replacing the related entity value.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Patient>("Psychological.DataModel.Result_Patient", "Patient", value);
                }
            }
        }
    
        /// <summary>
        /// 没有 XML 文档的属性
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Psychological.DataModel", "Result_Test", "QuestionCategory")]
        public QuestionCategory QuestionCategory
        {
            get
            {
                // Same pattern as PatientEntity, using the Result_Test relationship with the
                // QuestionCategory role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionCategory>("Psychological.DataModel.Result_Test", "QuestionCategory").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionCategory>("Psychological.DataModel.Result_Test", "QuestionCategory").Value = value;
            }
        }

        /// <summary>
        /// 没有 XML 文档的属性
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<QuestionCategory> QuestionCategoryReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionCategory>("Psychological.DataModel.Result_Test", "QuestionCategory");
            }
            set
            {
                // As with PatientEntityReference, null is ignored and only a non-null reference is
                // installed.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<QuestionCategory>("Psychological.DataModel.Result_Test", "QuestionCategory", value);
                }
            }
        }
    
        /// <summary>
        /// 没有 XML 文档的属性
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Psychological.DataModel", "Result_Chose", "QuestionChose")]
        public QuestionChose QuestionChoseEntity
        {
            get
            {
                // GetPatientTestResult and GetResultForEdit reach the option's Score and question
                // through this property. The Include paths in GetPatientTestResult name it as
                // QuestionChoseEntity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionChose>("Psychological.DataModel.Result_Chose", "QuestionChose").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionChose>("Psychological.DataModel.Result_Chose", "QuestionChose").Value = value;
            }
        }

        /// <summary>
        /// 没有 XML 文档的属性
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<QuestionChose> QuestionChoseEntityReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionChose>("Psychological.DataModel.Result_Chose", "QuestionChose");
            }
            set
            {
                // Null is ignored; a non-null reference is installed through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<QuestionChose>("Psychological.DataModel.Result_Chose", "QuestionChose", value);
                }
            }
        }

        /// <summary>
        /// 没有 XML 文档的属性
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Psychological.DataModel", "FK_TestResult_TestOfPatient", "TestOfPatient")]
        public TestOfPatient TestOfPatient
        {
            get
            {
                // Links the result to its session record through the FK_TestResult_TestOfPatient
                // relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TestOfPatient>("Psychological.DataModel.FK_TestResult_TestOfPatient", "TestOfPatient").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TestOfPatient>("Psychological.DataModel.FK_TestResult_TestOfPatient", "TestOfPatient").Value = value;
            }
        }

        /// <summary>
        /// 没有 XML 文档的属性
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TestOfPatient> TestOfPatientReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TestOfPatient>("Psychological.DataModel.FK_TestResult_TestOfPatient", "TestOfPatient");
            }
            set
            {
                // Null is ignored here too; a non-null reference replaces the stored one via
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TestOfPatient>("Psychological.DataModel.FK_TestResult_TestOfPatient", "TestOfPatient", value);
                }
            }
        }

        #endregion
    }
}
