/*
 * Entity holding the assessment definition of one test: the string key Id, the test's category
 * code in QuestionCategory and the definition text in Factor. AssessmentInfo.Save finds this row
 * by QuestionCategory. When the row is absent, Save creates it with an Id taken from Sequence. It
 * then stores in Factor the indented Assessment XML fragment produced by WriteToXml.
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
    /// 量表的评定因子
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="TestFactor")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TestFactor : EntityObject
    {
        #region 简单属性
        /// <summary>
        /// 因子标识
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string Id
        {
            get
            {
                return this._Id;
            }
            // An equal key value is ignored, and a null key throws.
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
            // Required, since SetValidValue(value, false) throws on null. A new row therefore
            // needs its category before it can be stored, and Save sets it in the object
            // initializer together with Id.
            set
            {
                this.ReportPropertyChanging("QuestionCategory");
                this._QuestionCategory = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("QuestionCategory");
            }
        }
        private string _QuestionCategory;
    
        /// <summary>
        /// 评定因子
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Factor
        {
            get
            {
                return this._Factor;
            }
            // Nullable text. Save overwrites it whole with freshly written XML, so text put here
            // by other means is replaced at the next save.
            set
            {
                this.ReportPropertyChanging("Factor");
                this._Factor = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Factor");
            }
        }
        private string _Factor;
    
        #endregion
    }
}
