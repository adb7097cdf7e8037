/*
 * Maps a question group entity with a required string key, an optional name and an optional string
 * holding the id of the scale it belongs to. It has no navigation properties, so the scale is
 * linked only by that string value. Each setter follows the sequence: report changing, validate,
 * store, report changed.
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
    /// 题目分组
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="QuestionGroup")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class QuestionGroup : EntityObject
    {
        #region 简单属性
        /// <summary>
        /// 分组标识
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
                // Equal values are skipped, so assigning the current key again raises no change
                // notifications.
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
        /// 分组名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string GroupName
        {
            get
            {
                return this._GroupName;
            }
            set
            {
                this.ReportPropertyChanging("GroupName");
                // Passing true to SetValidValue lets a group be saved without a name.
                this._GroupName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("GroupName");
            }
        }
        private string _GroupName;
    
        /// <summary>
        /// 量表标识
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string QuestionCategory
        {
            get
            {
                return this._QuestionCategory;
            }
            set
            {
                this.ReportPropertyChanging("QuestionCategory");
                // Nullable, so a group may have no scale id, and nothing here checks that the
                // value names an existing scale.
                this._QuestionCategory = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("QuestionCategory");
            }
        }
        private string _QuestionCategory;
    
        #endregion
    }
}
