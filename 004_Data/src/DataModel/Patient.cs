/*
 * Patient entity mapped to the Patient type of Psychological.DataModel, plus hand-written helpers.
 * GetPatients loads the newest patients registered on one day, along with how many TestOfPatients
 * rows refer to each, and stores that count in the unmapped TestCount. GetTestAge and Monthes
 * derive ages from Birthday, and RegistDateNoTime removes the time from RegistDate. The mapped
 * properties share one setter pattern: notify the change tracker, validate through
 * StructuralObject.SetValidValue, then notify again. Among the strings only the key Id rejects
 * null, and the three dates are non-nullable value types.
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
    /// 被测者
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="Patient")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Patient : EntityObject
    {
        #region 本地化方法
        /// <summary>
        /// 获取指定日期登记的被测者, 按登记时间倒序, 最多 max 个, 并统计每人的测量次数
        /// </summary>
        /// <param name="day">登记日期</param>
        /// <param name="max">最多个数</param>
        public static List<Patient> GetPatients(DateTime day, int max)
        {
            // The context is disposed at the end of this block, so ToList runs the query inside
            // it; returning the query unexecuted would fail once the context is gone.
            using (var db = DataHelper.Database)
            {
                // Half-open range covering the whole calendar day of day, whatever its time part:
                // a day at 15:30 gives its own midnight up to, but not including, the next
                // midnight, so a registration exactly at that next midnight belongs to the
                // following day.
                var from = day.Date;
                var to = from.AddDays(1);
                // Ordering comes before Take, so the max most recent registrations of the day are
                // kept, and max 0 gives an empty list. Each count covers TestOfPatients rows whose
                // Patient column equals this Id and is computed inside the same query. An
                // anonymous type is used because LINQ to Entities cannot construct a mapped entity
                // inside a projection.
                var list = db.Patients
                    .Where(p => p.RegistDate >= from && p.RegistDate < to)
                    .OrderByDescending(p => p.RegistDate)
                    .Take(max)
                    .Select(p => new { Patient = p, Count = db.TestOfPatients.Count(t => t.Patient == p.Id) })
                    .ToList();
                // TestCount is not part of the model, so it can only be set on the materialized
                // objects after the query has run.
                foreach (var item in list)
                {
                    item.Patient.TestCount = item.Count;
                }
                // Keeps the descending registration order produced by the query.
                return list.Select(p => p.Patient).ToList();
            }
        }

        /// <summary>
        /// 测量时的周岁年龄
        /// </summary>
        /// <param name="testDate">测量日期</param>
        public int GetTestAge(DateTime testDate)
        {
            // Starts from the difference in calendar years and subtracts one if the birthday has
            // not yet come round in the test year. For example, born in June and tested in March
            // ten years later gives 10, then 9; tested in August of that year gives 10.
            int age = testDate.Year - Birthday.Year;
            // Compares dates only, so the time of day on either value cannot change the result.
            // Because testDate is moved back by age years, a 29 February birthday counts as
            // reached on 1 March of a non-leap year, not on 28 February.
            if (Birthday.Date > testDate.Date.AddYears(-age))
            {
                age--;
            }
            // Can be negative when testDate comes before Birthday; a test date exactly two years
            // before the birthday gives -2.
            return age;
        }

        /// <summary>
        /// 到今天为止的月龄
        /// </summary>
        public int Monthes
        {
            // Whole days since birth are divided by 30.4 and truncated toward zero: 365 days give
            // 12.006, so 12, and 60 days give 1.97, so 1. The subtraction includes Birthday's time
            // part, Days drops any partial day, and a birthday after today gives zero or a
            // negative count.
            get { return (int)((DateTime.Today - Birthday).Days / 30.4f); }
        }

        /// <summary>
        /// 登记日期(不含时间)
        /// </summary>
        public DateTime RegistDateNoTime
        {
            // Same calendar day as RegistDate with the time set to midnight, so two registrations
            // on one day compare equal through this property.
            get { return RegistDate.Date; }
        }

        /// <summary>
        /// 测量次数(由 GetPatients 统计)
        /// </summary>
        public int TestCount { get; set; }
        #endregion
        #region 简单属性
        /// <summary>
        /// 被测者标识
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
                // Skips the notifications when the key is unchanged; SetValidValue with false
                // throws for a null Id because the key column is non-nullable.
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
        /// 编号
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PatientNumber
        {
            get
            {
                return this._PatientNumber;
            }
            set
            {
                // Optional text: SetValidValue with true lets null through, and the setter
                // notifies even when the number is unchanged.
                this.ReportPropertyChanging("PatientNumber");
                this._PatientNumber = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PatientNumber");
            }
        }
        private string _PatientNumber;
    
        /// <summary>
        /// 姓名
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PatientName
        {
            get
            {
                return this._PatientName;
            }
            set
            {
                // As in every nullable text setter here, ReportPropertyChanging runs before the
                // field is replaced so the tracker can record the original value, and
                // ReportPropertyChanged runs after it.
                this.ReportPropertyChanging("PatientName");
                this._PatientName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PatientName");
            }
        }
        private string _PatientName;
    
        /// <summary>
        /// 性别
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Sex
        {
            get
            {
                return this._Sex;
            }
            set
            {
                // Stored as a plain string; the setter applies no check of its own beyond what
                // SetValidValue does for nullable strings.
                this.ReportPropertyChanging("Sex");
                this._Sex = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Sex");
            }
        }
        private string _Sex;
    
        /// <summary>
        /// 出生日期
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime Birthday
        {
            get
            {
                return this._Birthday;
            }
            set
            {
                // The DateTime overload of SetValidValue takes no nullable flag, since the value
                // type cannot be null, matching IsNullable=false. GetTestAge and Monthes both read
                // this value.
                this.ReportPropertyChanging("Birthday");
                this._Birthday = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Birthday");
            }
        }
        private DateTime _Birthday;
    
        /// <summary>
        /// 评定日期
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime EvaluateDate
        {
            get
            {
                return this._EvaluateDate;
            }
            set
            {
                // Non-nullable date; an entity created in code keeps DateTime.MinValue here until
                // a value is assigned.
                this.ReportPropertyChanging("EvaluateDate");
                this._EvaluateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EvaluateDate");
            }
        }
        private DateTime _EvaluateDate;
    
        /// <summary>
        /// 登记日期
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime RegistDate
        {
            get
            {
                return this._RegistDate;
            }
            set
            {
                // GetPatients filters and sorts on this value, time part included, and
                // RegistDateNoTime reads it; changing the date moves the patient to another day's
                // list.
                this.ReportPropertyChanging("RegistDate");
                this._RegistDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RegistDate");
            }
        }
        private DateTime _RegistDate;
    
        /// <summary>
        /// 籍贯
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Birthplace
        {
            get
            {
                return this._Birthplace;
            }
            set
            {
                // Nullable column; setting null to clear the value is accepted and reported to the
                // tracker like any other change.
                this.ReportPropertyChanging("Birthplace");
                this._Birthplace = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Birthplace");
            }
        }
        private string _Birthplace;
    
        /// <summary>
        /// 地址(记录年龄)
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                // Plain nullable string; the setter applies no format or length check itself.
                this.ReportPropertyChanging("Address");
                this._Address = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Address");
            }
        }
        private string _Address;
    
        /// <summary>
        /// 地区
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Region
        {
            get
            {
                return this._Region;
            }
            set
            {
                this.ReportPropertyChanging("Region");
                this._Region = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Region");
            }
        }
        private string _Region;
    
        /// <summary>
        /// 住院号
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HospitalNumber
        {
            get
            {
                return this._HospitalNumber;
            }
            set
            {
                // Not the entity key: this class neither requires the value nor checks it for
                // uniqueness, and null is allowed.
                this.ReportPropertyChanging("HospitalNumber");
                this._HospitalNumber = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HospitalNumber");
            }
        }
        private string _HospitalNumber;
    
        /// <summary>
        /// 邮编
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PostCode
        {
            get
            {
                return this._PostCode;
            }
            set
            {
                // Held as text, so leading zeros survive and no numeric parsing happens in this
                // class.
                this.ReportPropertyChanging("PostCode");
                this._PostCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PostCode");
            }
        }
        private string _PostCode;
    
        /// <summary>
        /// 联系电话
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ContactPhone
        {
            get
            {
                return this._ContactPhone;
            }
            set
            {
                this.ReportPropertyChanging("ContactPhone");
                this._ContactPhone = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactPhone");
            }
        }
        private string _ContactPhone;
    
        /// <summary>
        /// 填表人
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FillMan
        {
            get
            {
                return this._FillMan;
            }
            set
            {
                this.ReportPropertyChanging("FillMan");
                this._FillMan = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FillMan");
            }
        }
        private string _FillMan;
    
        /// <summary>
        /// 年级
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Grade
        {
            get
            {
                return this._Grade;
            }
            set
            {
                // Kept as a string rather than a number, so ordering by this property in a query
                // is textual: "10" sorts before "2".
                this.ReportPropertyChanging("Grade");
                this._Grade = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Grade");
            }
        }
        private string _Grade;
    
        /// <summary>
        /// 学校名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SchoolName
        {
            get
            {
                return this._SchoolName;
            }
            set
            {
                this.ReportPropertyChanging("SchoolName");
                this._SchoolName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SchoolName");
            }
        }
        private string _SchoolName;
    
        /// <summary>
        /// 病程
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Course
        {
            get
            {
                return this._Course;
            }
            set
            {
                this.ReportPropertyChanging("Course");
                this._Course = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Course");
            }
        }
        private string _Course;
    
        /// <summary>
        /// 床号
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BedNumber
        {
            get
            {
                return this._BedNumber;
            }
            set
            {
                // Text rather than a number, so values with letters or leading zeros are kept
                // exactly as assigned.
                this.ReportPropertyChanging("BedNumber");
                this._BedNumber = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BedNumber");
            }
        }
        private string _BedNumber;
    
        /// <summary>
        /// 民族
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string People
        {
            get
            {
                return this._People;
            }
            set
            {
                this.ReportPropertyChanging("People");
                this._People = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("People");
            }
        }
        private string _People;
    
        /// <summary>
        /// 婚姻状况
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Marital
        {
            get
            {
                return this._Marital;
            }
            set
            {
                // A string column on the patient; no navigation property in this class refers to
                // the separate Marital entity.
                this.ReportPropertyChanging("Marital");
                this._Marital = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Marital");
            }
        }
        private string _Marital;
    
        /// <summary>
        /// 文化程度
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Education
        {
            get
            {
                return this._Education;
            }
            set
            {
                this.ReportPropertyChanging("Education");
                this._Education = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Education");
            }
        }
        private string _Education;
    
        /// <summary>
        /// 职业
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Profession
        {
            get
            {
                return this._Profession;
            }
            set
            {
                this.ReportPropertyChanging("Profession");
                this._Profession = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Profession");
            }
        }
        private string _Profession;
    
        /// <summary>
        /// 治疗方式
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Treatment
        {
            get
            {
                return this._Treatment;
            }
            set
            {
                // Notifications are raised on every assignment, including one that repeats the
                // current text.
                this.ReportPropertyChanging("Treatment");
                this._Treatment = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Treatment");
            }
        }
        private string _Treatment;
    
        /// <summary>
        /// 来源
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Source
        {
            get
            {
                return this._Source;
            }
            set
            {
                this.ReportPropertyChanging("Source");
                this._Source = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Source");
            }
        }
        private string _Source;
    
        /// <summary>
        /// 诊断
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Diagnosis
        {
            get
            {
                return this._Diagnosis;
            }
            set
            {
                this.ReportPropertyChanging("Diagnosis");
                this._Diagnosis = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Diagnosis");
            }
        }
        private string _Diagnosis;
    
        /// <summary>
        /// 合作程度
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Cooperation
        {
            get
            {
                return this._Cooperation;
            }
            set
            {
                this.ReportPropertyChanging("Cooperation");
                this._Cooperation = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cooperation");
            }
        }
        private string _Cooperation;
    
        /// <summary>
        /// 学校性质
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SchoolNature
        {
            get
            {
                return this._SchoolNature;
            }
            set
            {
                this.ReportPropertyChanging("SchoolNature");
                this._SchoolNature = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SchoolNature");
            }
        }
        private string _SchoolNature;
    
        /// <summary>
        /// 父亲姓名
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FatherName
        {
            get
            {
                return this._FatherName;
            }
            set
            {
                this.ReportPropertyChanging("FatherName");
                this._FatherName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FatherName");
            }
        }
        private string _FatherName;
    
        /// <summary>
        /// 母亲姓名
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MatherName
        {
            get
            {
                return this._MatherName;
            }
            set
            {
                // Like the other parent fields, this is an optional string with the same notify,
                // validate, notify order as the rest.
                this.ReportPropertyChanging("MatherName");
                this._MatherName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MatherName");
            }
        }
        private string _MatherName;
    
        /// <summary>
        /// 父亲职业
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FatherProfession
        {
            get
            {
                return this._FatherProfession;
            }
            set
            {
                this.ReportPropertyChanging("FatherProfession");
                this._FatherProfession = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FatherProfession");
            }
        }
        private string _FatherProfession;
    
        /// <summary>
        /// 母亲职业
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MatherProfession
        {
            get
            {
                return this._MatherProfession;
            }
            set
            {
                this.ReportPropertyChanging("MatherProfession");
                this._MatherProfession = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MatherProfession");
            }
        }
        private string _MatherProfession;
    
        /// <summary>
        /// 父亲文化程度
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FatherEducation
        {
            get
            {
                return this._FatherEducation;
            }
            set
            {
                this.ReportPropertyChanging("FatherEducation");
                this._FatherEducation = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FatherEducation");
            }
        }
        private string _FatherEducation;
    
        /// <summary>
        /// 母亲文化程度
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MatherEducation
        {
            get
            {
                return this._MatherEducation;
            }
            set
            {
                this.ReportPropertyChanging("MatherEducation");
                this._MatherEducation = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MatherEducation");
            }
        }
        private string _MatherEducation;
    
        /// <summary>
        /// 父亲年龄
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> FatherAge
        {
            get
            {
                return this._FatherAge;
            }
            set
            {
                // The Nullable<int> overload of SetValidValue passes null through, so an unset age
                // stays null rather than becoming zero.
                this.ReportPropertyChanging("FatherAge");
                this._FatherAge = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FatherAge");
            }
        }
        private Nullable<int> _FatherAge;
    
        /// <summary>
        /// 母亲年龄
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> MatherAge
        {
            get
            {
                return this._MatherAge;
            }
            set
            {
                // Same nullable handling as FatherAge; arithmetic on this value yields null while
                // it is null, because C# lifts the operators.
                this.ReportPropertyChanging("MatherAge");
                this._MatherAge = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MatherAge");
            }
        }
        private Nullable<int> _MatherAge;
    
        #endregion
    }
}
