/*
 * Maps a terminal category lookup entity whose key is a string CategoryCode rather than an Id,
 * with an optional display name. Both setters report their changes to Entity Framework around a
 * SetValidValue check.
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
    /// 终端分类
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="TerminalCategory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TerminalCategory : EntityObject
    {
        #region 简单属性
        /// <summary>
        /// 分类代码
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CategoryCode
        {
            get
            {
                return this._CategoryCode;
            }
            set
            {
                // Assigning the same key value is ignored, so no change notifications fire.
                if (this._CategoryCode != value)
                {
                    this.ReportPropertyChanging("CategoryCode");
                    // Passing false means a null code throws a ConstraintException before the
                    // field changes.
                    this._CategoryCode = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CategoryCode");
                }
            }
        }
        private string _CategoryCode;
    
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
            set
            {
                this.ReportPropertyChanging("CategoryName");
                // Passing true lets CategoryName be stored as null.
                this._CategoryName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CategoryName");
            }
        }
        private string _CategoryName;
    
        #endregion
    }
}
