/*
 * Entity class for the Profession entity type of Psychological.DataModel, holding an Id key and a
 * nullable profession name. Each setter reports the change before and after storing the value, so
 * the Entity Framework change tracker marks the object as modified.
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
    /// 职业
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="Profession")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Profession : EntityObject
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
                // Equal values are skipped, so an unchanged key is never reported. A null key is
                // rejected by SetValidValue with false.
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
        /// 职业
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ProfessionName
        {
            get
            {
                return this._ProfessionName;
            }
            set
            {
                // This setter always reports a change, even for an unchanged name. Null is allowed
                // here.
                this.ReportPropertyChanging("ProfessionName");
                this._ProfessionName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ProfessionName");
            }
        }
        private string _ProfessionName;
    
        #endregion
    }
}
