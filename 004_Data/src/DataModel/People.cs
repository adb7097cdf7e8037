/*
 * Entity class for the People entity type of Psychological.DataModel, with an Id key, a nullable
 * name and a non-nullable ordering number. Every setter wraps the store between
 * ReportPropertyChanging and ReportPropertyChanged so the Entity Framework change tracker records
 * the edit. Reading a property needs no context.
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
    /// 民族
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="People")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class People : EntityObject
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
                // The key setter reports a change only when the value really differs, so assigning
                // the same Id leaves the entity unmodified. SetValidValue with false rejects null
                // because the key is not nullable.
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
        /// 民族
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PeopleName
        {
            get
            {
                return this._PeopleName;
            }
            set
            {
                // Unlike Id, this setter reports a change even when the same name is assigned
                // again. Passing true lets null through, which matches IsNullable.
                this.ReportPropertyChanging("PeopleName");
                this._PeopleName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PeopleName");
            }
        }
        private string _PeopleName;
    
        /// <summary>
        /// 顺序
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Serial
        {
            get
            {
                return this._Serial;
            }
            set
            {
                this.ReportPropertyChanging("Serial");
                // Serial is a plain int, so SetValidValue only passes the value through; the two
                // Report calls around it still mark the property as modified.
                this._Serial = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Serial");
            }
        }
        private int _Serial;
    
        #endregion
    }
}
