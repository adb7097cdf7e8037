/*
 * Entity Framework entity for a terminal status row, mapped to the TerminalStatus type of the
 * Psychological.DataModel model. It holds a string key Id and a nullable Status name. Each setter
 * raises the changing and changed notifications that the object context uses to track edits before
 * it saves them.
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
    /// 终端状态
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="TerminalStatus")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TerminalStatus : EntityObject
    {
        #region 简单属性
        /// <summary>
        /// 状态标识
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string Id
        {
            get
            {
                return this._Id;
            }
            // The key setter does nothing when the value is unchanged, so assigning the same Id
            // again raises no events. SetValidValue with false refuses a null key by throwing.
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
        /// 状态名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Status
        {
            get
            {
                return this._Status;
            }
            // Unlike Id, this setter reports a change on every assignment, even of the same value.
            // Passing true lets Status be null.
            set
            {
                this.ReportPropertyChanging("Status");
                this._Status = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Status");
            }
        }
        private string _Status;
    
        #endregion
    }
}
