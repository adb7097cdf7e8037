/*
 * Entity class for a scale, with generated properties for its key, name, code, child, display and
 * batch flags, composite option text and answer card format. SaveResult stores one measurement. It
 * finds or creates the TestOfPatient row, clears the earlier answers if the row already exists,
 * and overwrites answer time, completion and modification time. It then hands every answer to
 * TestResult.Insert on the same context before one SaveChanges. Callers pass the returned id back
 * in to continue the same measurement later.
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
    /// 量表
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="QuestionCategory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class QuestionCategory : EntityObject
    {
        #region 本地化方法
        /// <summary>
        /// 保存一次测量及其全部回答, 返回测量标识。没有测量标识时新建测量(被测者与量表取自回答)。
        /// </summary>
        /// <param name="patientTest">测量标识, 空为新测量</param>
        /// <param name="seconds">答题用时(秒)</param>
        /// <param name="isFinished">是否完成</param>
        /// <param name="results">全部回答</param>
        /// <param name="reportProgress">保存进度</param>
        /// <returns>测量标识</returns>
        public static string SaveResult(string patientTest, int seconds, bool isFinished, TestResult[] results, ReportProgressHandler reportProgress)
        {
            using (var db = DataHelper.Database)
            {
                // A null or empty id skips the lookup. A non-empty id that matches no row is
                // handled the same way and gets a new measurement whose id differs from the one
                // passed in.
                var testOfPatient = string.IsNullOrEmpty(patientTest) ? null : db.TestOfPatients.FirstOrDefault(p => p.Id == patientTest);
                if (testOfPatient == null)
                {
                    // With no existing measurement and no answers, nothing is written and the
                    // input id is returned unchanged, which may be null or empty. In that case
                    // reportProgress is never called.
                    if (results.Length == 0)
                    {
                        return patientTest;
                    }
                    // The key comes from Sequence.GetSequence. Patient and scale are taken from
                    // the first answer only; the Patient and Test of the other answers are not
                    // consulted here.
                    testOfPatient = new TestOfPatient
                    {
                        Id = Sequence.GetSequence(typeof(TestOfPatient)),
                        Patient = results[0].Patient,
                        QuestionCategory = results[0].Test
                    };
                    db.AddToTestOfPatients(testOfPatient);
                }
                else
                {
                    // 继续的测量: 回答整体替换为本次保存的全部回答
                    foreach (var old in db.TestResults.Where(p => p.PatientTest == testOfPatient.Id).ToList())
                    {
                        // The old answers are loaded into a list first and only marked as deleted
                        // here. The deletes reach the database at the SaveChanges below. If
                        // results is empty, a continued measurement is left with no answers.
                        db.DeleteObject(old);
                    }
                }
                // Time, finish flag and modification time are overwritten on each save, not added
                // up.
                testOfPatient.AnswerTimes = seconds;
                testOfPatient.IsFinished = isFinished;
                // DateTime.Now is the local time of the machine that runs the save.
                testOfPatient.Modified = DateTime.Now;

                for (int i = 0; i < results.Length; i++)
                {
                    // Each answer object from the caller is changed here to point at the
                    // measurement before it is inserted through the shared context db.
                    results[i].PatientTest = testOfPatient.Id;
                    TestResult.Insert(results[i], db);
                    if (reportProgress != null)
                    {
                        // Progress is reported as (total, done) after each insert, so 3 answers
                        // give (3,1), (3,2) and (3,3). A null handler is skipped.
                        reportProgress(results.Length, i + 1);
                    }
                }
                // This call saves the measurement, the marked deletes and whatever
                // TestResult.Insert added to db.
                db.SaveChanges();
                return testOfPatient.Id;
            }
        }
        #endregion
        #region 简单属性
        /// <summary>
        /// 量表标识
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
                // Only a changed key is reported. Null is rejected because the key is not
                // nullable.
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
        /// 量表名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CategoryName
        {
            get
            {
                return this._CategoryName;
            }
            set
            {
                this.ReportPropertyChanging("CategoryName");
                this._CategoryName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CategoryName");
            }
        }
        private string _CategoryName;
    
        /// <summary>
        /// 量表代码
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TestCode
        {
            get
            {
                return this._TestCode;
            }
            set
            {
                this.ReportPropertyChanging("TestCode");
                this._TestCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TestCode");
            }
        }
        private string _TestCode;
    
        /// <summary>
        /// 是否子量表
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsChild
        {
            get
            {
                return this._IsChild;
            }
            set
            {
                this.ReportPropertyChanging("IsChild");
                this._IsChild = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsChild");
            }
        }
        private bool _IsChild;
    
        /// <summary>
        /// 是否显示
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsDisplay
        {
            get
            {
                return this._IsDisplay;
            }
            set
            {
                this.ReportPropertyChanging("IsDisplay");
                this._IsDisplay = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsDisplay");
            }
        }
        private bool _IsDisplay;
    
        /// <summary>
        /// 复合选项
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ComplexOption
        {
            get
            {
                return this._ComplexOption;
            }
            set
            {
                this.ReportPropertyChanging("ComplexOption");
                this._ComplexOption = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ComplexOption");
            }
        }
        private string _ComplexOption;
    
        /// <summary>
        /// 答题卡格式（CardFormatDefine.SaveToString 的文本）
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FormatFile
        {
            get
            {
                return this._FormatFile;
            }
            set
            {
                this.ReportPropertyChanging("FormatFile");
                this._FormatFile = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FormatFile");
            }
        }
        private string _FormatFile;
    
        /// <summary>
        /// 是否用答题卡批量测量
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsBatch
        {
            get
            {
                return this._IsBatch;
            }
            set
            {
                this.ReportPropertyChanging("IsBatch");
                this._IsBatch = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsBatch");
            }
        }
        private bool _IsBatch;
    
        #endregion
    }
}
