/*
 * Entity for a menu row with a required string key Id and an optional MenuName, mapped to the
 * MenuInfo type of the Psychological.DataModel model. Setters bracket each write with
 * ReportPropertyChanging and ReportPropertyChanged for the Entity Framework change tracker, and
 * they validate nullability through StructuralObject.SetValidValue first. The class supports
 * binary and data-contract serialization, with IsReference keeping object identity.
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
    /// 菜单
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="MenuInfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MenuInfo : EntityObject
    {
        #region 简单属性
        /// <summary>
        /// 菜单标识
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
                    // Only a different key reaches this point; null then fails in SetValidValue
                    // because false marks the key as required.
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private string _Id;
    
        /// <summary>
        /// 菜单名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MenuName
        {
            get
            {
                return this._MenuName;
            }
            set
            {
                this.ReportPropertyChanging("MenuName");
                // The name setter always notifies and lets null through, since the flag passed to
                // SetValidValue is true.
                this._MenuName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MenuName");
            }
        }
        private string _MenuName;
    
        #endregion
    }
}
