/*
 * Entity for a marital-status lookup row: a string key that must not be null and an optional
 * MaritalStatus text, mapped to the Marital type in Psychological.DataModel. Every write runs
 * through ReportPropertyChanging, StructuralObject.SetValidValue and ReportPropertyChanged, in
 * that order, so the Entity Framework tracker records the change and nullability is checked. The
 * class is serializable and a reference-preserving data contract.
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
    /// 婚姻状况
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="Marital")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Marital : EntityObject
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
                // The equality check keeps an unchanged key from raising notifications;
                // SetValidValue with false rejects null before the field is touched.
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
        /// 婚姻状况
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MaritalStatus
        {
            get
            {
                return this._MaritalStatus;
            }
            set
            {
                this.ReportPropertyChanging("MaritalStatus");
                // Nullable text: null passes SetValidValue, and the setter reports even an
                // unchanged value.
                this._MaritalStatus = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MaritalStatus");
            }
        }
        private string _MaritalStatus;
    
        #endregion
    }
}
