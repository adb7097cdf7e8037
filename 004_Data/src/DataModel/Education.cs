/*
 * Entity for an education-level lookup row with a required string key and an optional
 * EducationName, mapped to the Education type of Psychological.DataModel. Both setters report the
 * change to the Entity Framework tracker around the write, and StructuralObject.SetValidValue
 * enforces the required or optional column before the field changes. Binary and data-contract
 * serialization are enabled, and IsReference preserves references shared within a graph.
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
    /// 文化程度
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="Education")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Education : EntityObject
    {
        #region 简单属性
        /// <summary>
        /// 标识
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
                    // ReportPropertyChanging has to come before the assignment so the tracker can
                    // capture the original key; ReportPropertyChanged after it records the new
                    // one.
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private string _Id;
    
        /// <summary>
        /// 文化程度
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EducationName
        {
            get
            {
                return this._EducationName;
            }
            set
            {
                this.ReportPropertyChanging("EducationName");
                // True allows null, so clearing the name is a valid change and is reported like
                // any other.
                this._EducationName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EducationName");
            }
        }
        private string _EducationName;
    
        #endregion
    }
}
