/*
 * Entity Framework entity for a test category, mapped to the TestCategory type of the
 * Psychological.DataModel model. It holds a string key Id and a nullable CategoryName. Its setters
 * send the change notifications the object context needs to track updates.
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
    /// 量表分类
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="TestCategory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TestCategory : EntityObject
    {
        #region 简单属性
        /// <summary>
        /// 分类标识
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string Id
        {
            get
            {
                return this._Id;
            }
            // Assigning an equal Id is skipped, so no changing or changed event fires. A null Id
            // is refused because SetValidValue is told the key is not nullable.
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
        /// 分类名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CategoryName
        {
            get
            {
                return this._CategoryName;
            }
            // Reports a change on every assignment without comparing values. Null is accepted
            // because the property is declared nullable.
            set
            {
                this.ReportPropertyChanging("CategoryName");
                this._CategoryName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CategoryName");
            }
        }
        private string _CategoryName;
    
        #endregion
    }
}
