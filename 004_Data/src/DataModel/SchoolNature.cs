/*
 * Maps a school-nature lookup entity: a required string key and an optional display name, both
 * change-tracked through the usual report, validate, store, report setter sequence.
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
    /// 学校性质
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="SchoolNature")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SchoolNature : EntityObject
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
                // Only a differing value triggers change notifications, so reassigning the same
                // key does nothing.
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    // Passing false means a null key throws a ConstraintException before the field
                    // is written.
                    this._Id = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private string _Id;
    
        /// <summary>
        /// 学校性质
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NatureName
        {
            get
            {
                return this._NatureName;
            }
            set
            {
                this.ReportPropertyChanging("NatureName");
                // Passing true lets NatureName be stored as null.
                this._NatureName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NatureName");
            }
        }
        private string _NatureName;
    
        #endregion
    }
}
