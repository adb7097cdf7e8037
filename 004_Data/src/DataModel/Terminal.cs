/*
 * Maps a measuring terminal entity and adds helpers that keep it in step with its
 * TerminalOfPatient assignment rows. GetTerminals loads terminals and fills three in-memory
 * properties (current patient, scale and test) from each terminal's unfinished assignment. Those
 * properties are neither mapped nor marked DataMember, so they are not saved or serialized.
 * StartTest writes a new unfinished assignment and sets status "03"; CancelTest deletes unfinished
 * assignments and RecoveryTerminal marks them finished, and both of these set status "02". Each
 * database helper opens its own DataHelper.Database context and disposes it before returning.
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
    using DataUtils;

    /// <summary>
    /// 测量终端
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="Terminal")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Terminal : EntityObject
    {
        #region 本地化方法
        /// <summary>
        /// 按条件获取终端, 连同各终端未完成的分配(当前被测者、量表与测量)
        /// </summary>
        /// <param name="util">查询条件(Entity SQL)</param>
        public static List<Terminal> GetTerminals(PredicateUtil util)
        {
            using (var db = DataHelper.Database)
            {
                // util supplies an Entity SQL predicate string and its parameters, which are
                // passed to ObjectQuery.Where. ToList runs the query, so the id list below is
                // built in memory.
                var terminals = db.Terminals.Where(util.ToPredicate(), util.Parameters).ToList();
                var ids = terminals.Select(p => p.Id).ToList();
                // ids.Contains becomes an IN list, so all unfinished assignments for the loaded
                // terminals come back in a single query. The Include calls load the patient, scale
                // and test along with them, so those objects are already present on each
                // assignment.
                var assigned = db.TerminalOfPatients
                    .Include("PatientEntity")
                    .Include("QuestionCategoryEntity")
                    .Include("TestOfPatientEntity")
                    .Where(p => ids.Contains(p.Terminal) && !p.IsFinished)
                    .ToList();
                foreach (var terminal in terminals)
                {
                    // If a terminal has more than one unfinished assignment, the first one
                    // returned is used. Terminals with none keep all three current properties
                    // null.
                    var current = assigned.FirstOrDefault(p => p.Terminal == terminal.Id);
                    if (current != null)
                    {
                        terminal.CurrentPatient = current.PatientEntity;
                        terminal.CurrentTest = current.QuestionCategoryEntity;
                        // This is set last because the CurrentPatientTest setter replaces
                        // CurrentPatient and CurrentTest with the test's own patient and scale
                        // when those are non-null.
                        terminal.CurrentPatientTest = current.TestOfPatientEntity;
                    }
                }
                return terminals;
            }
        }

        /// <summary>
        /// 删除终端及其分配记录
        /// </summary>
        public static void Delete(Terminal terminal)
        {
            using (var db = DataHelper.Database)
            {
                // Every assignment for the terminal is deleted, finished or not, and the single
                // SaveChanges below writes these deletes together with the terminal delete. Only
                // terminal.Id is read from the argument.
                foreach (var item in db.TerminalOfPatients.Where(p => p.Terminal == terminal.Id).ToList())
                {
                    db.DeleteObject(item);
                }
                var entity = db.Terminals.FirstOrDefault(p => p.Id == terminal.Id);
                // If the terminal row is not in the database, this step is skipped, but its
                // assignments are still deleted.
                if (entity != null)
                {
                    db.DeleteObject(entity);
                }
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 回收测试完成的终端: 结束其分配, 终端回到空闲状态
        /// </summary>
        public static void RecoveryTerminal(Terminal terminal)
        {
            using (var db = DataHelper.Database)
            {
                // Unlike CancelTest, the assignments are kept and only flagged as finished.
                foreach (var item in db.TerminalOfPatients.Where(p => p.Terminal == terminal.Id && !p.IsFinished).ToList())
                {
                    item.IsFinished = true;
                }
                // First throws InvalidOperationException when the terminal row is missing; this
                // happens before SaveChanges, so the finished flags are not saved either.
                var entity = db.Terminals.First(p => p.Id == terminal.Id);
                entity.Status = "02";
                db.SaveChanges();
            }
            // The caller's instance is updated after the save so it matches the stored status and
            // no longer shows a current patient, scale or test.
            terminal.Status = "02";
            terminal.CurrentPatient = null;
            terminal.CurrentTest = null;
            terminal.CurrentPatientTest = null;
        }

        /// <summary>
        /// 保存终端。Id 为 null 表示新终端
        /// </summary>
        public void Update()
        {
            using (var db = DataHelper.Database)
            {
                // A null Id marks a new terminal. It receives the next Terminal sequence value,
                // which is fetched in a separate context, and is then added for insert.
                if (Id == null)
                {
                    Id = Sequence.GetSequence(typeof(Terminal));
                    db.AddToTerminals(this);
                }
                else
                {
                    // An existing terminal is attached and marked Modified, so SaveChanges writes
                    // every mapped scalar column from this instance, not only the ones that were
                    // edited.
                    db.Attach(this);
                    db.ObjectStateManager.ChangeObjectState(this, System.Data.EntityState.Modified);
                }
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 开始测量: 记录当前被测者与量表的分配, 终端进入准备测试状态
        /// </summary>
        public void StartTest()
        {
            // CurrentPatient and CurrentTest must be set, or this line throws a
            // NullReferenceException. The assignment goes through TerminalOfPatient.Update in its
            // own call, before the status change is saved.
            new TerminalOfPatient { Patient = CurrentPatient.Id, Terminal = Id, TestCategory = CurrentTest.Id, IsFinished = false }.Update();
            Status = "03";
            Update();
        }

        /// <summary>
        /// 取消测量: 删除尚未开始的分配, 终端回到空闲状态
        /// </summary>
        public void CancelTest()
        {
            using (var db = DataHelper.Database)
            {
                // Only unfinished assignments are deleted, so finished records stay in place.
                foreach (var item in db.TerminalOfPatients.Where(p => p.Terminal == Id && !p.IsFinished).ToList())
                {
                    db.DeleteObject(item);
                }
                db.SaveChanges();
            }
            Status = "02";
            // Setting null does not clear CurrentPatient or CurrentTest, because the setter copies
            // values only from a non-null test, so both keep their last values in memory.
            CurrentPatientTest = null;
            Update();
        }

        /// <summary>
        /// 当前被测者
        /// </summary>
        public Patient CurrentPatient { get; set; }

        /// <summary>
        /// 当前量表
        /// </summary>
        public QuestionCategory CurrentTest { get; set; }

        /// <summary>
        /// 当前测量; 设为一次测量时, 当前被测者与量表也取自这次测量
        /// </summary>
        public TestOfPatient CurrentPatientTest
        {
            get
            {
                return this._CurrentPatientTest;
            }
            set
            {
                // The field is stored first. For a non-null test, its patient and scale replace
                // the current values only where they are non-null; for example, a test whose scale
                // was not loaded keeps the previous CurrentTest.
                this._CurrentPatientTest = value;
                if (value != null)
                {
                    this.CurrentPatient = value.PatientEntity ?? this.CurrentPatient;
                    this.CurrentTest = value.QuestionCategoryEntity ?? this.CurrentTest;
                }
            }
        }
        private TestOfPatient _CurrentPatientTest;
        #endregion
        #region 简单属性
        /// <summary>
        /// 终端标识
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
        /// 终端名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TerminalName
        {
            get
            {
                return this._TerminalName;
            }
            set
            {
                this.ReportPropertyChanging("TerminalName");
                this._TerminalName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TerminalName");
            }
        }
        private string _TerminalName;
    
        /// <summary>
        /// 终端分类
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Category
        {
            get
            {
                return this._Category;
            }
            set
            {
                this.ReportPropertyChanging("Category");
                this._Category = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Category");
            }
        }
        private string _Category;
    
        /// <summary>
        /// 终端状态
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                // Status is a free string. The helpers above write "02" and "03", and nothing here
                // restricts it to those values.
                this.ReportPropertyChanging("Status");
                this._Status = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Status");
            }
        }
        private string _Status;
    
        /// <summary>
        /// IP地址
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IpAddress
        {
            get
            {
                return this._IpAddress;
            }
            set
            {
                this.ReportPropertyChanging("IpAddress");
                this._IpAddress = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IpAddress");
            }
        }
        private string _IpAddress;
    
        /// <summary>
        /// MAC地址
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Mac
        {
            get
            {
                return this._Mac;
            }
            set
            {
                this.ReportPropertyChanging("Mac");
                this._Mac = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Mac");
            }
        }
        private string _Mac;
    
        /// <summary>
        /// 位置
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                this.ReportPropertyChanging("Location");
                this._Location = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Location");
            }
        }
        private string _Location;
    
        #endregion
    }
}
