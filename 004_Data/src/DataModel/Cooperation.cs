/*
 * Entity for a cooperation-level lookup row with a non-null string key and an optional name,
 * mapped to the Cooperation type of the Psychological.DataModel conceptual model. Each setter
 * places its write between ReportPropertyChanging and ReportPropertyChanged, so the Entity
 * Framework change tracker sees the old and new values. StructuralObject.SetValidValue checks the
 * column's nullability. The class is marked for binary and data-contract serialization, and
 * IsReference keeps shared references intact.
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
    /// 合作程度
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="Cooperation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Cooperation : EntityObject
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
                // The key setter does nothing when the value is unchanged, and SetValidValue with
                // false throws for a null Id because the key column cannot be null.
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
        /// 合作程度
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CooperationName
        {
            get
            {
                return this._CooperationName;
            }
            set
            {
                // Unlike Id, this setter notifies on every assignment, even one that repeats the
                // current name; null is accepted because the flag is true.
                this.ReportPropertyChanging("CooperationName");
                this._CooperationName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CooperationName");
            }
        }
        private string _CooperationName;
    
        #endregion
    }
}
