/*
 * Maps one answer option of a question to an Entity Framework entity. It holds a string key, the
 * owning question's id, optional option text and number, a score and an ordering position. Every
 * scalar setter wraps the field write in ReportPropertyChanging and ReportPropertyChanged, so the
 * change tracker and any PropertyChanged listeners see the edit. Each setter also passes the value
 * through StructuralObject.SetValidValue, which rejects null for the non-nullable strings. The
 * owning question is also reachable as an entity through the FK_QuestionChose_Question
 * association, both as the related object itself and as its EntityReference.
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
    /// 题目选项
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="QuestionChose")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class QuestionChose : EntityObject
    {
        #region 简单属性
        /// <summary>
        /// 选项标识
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
                // The key setter reports a change only when the new value differs, so assigning
                // the current key again raises no change notifications.
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    // Passing false makes SetValidValue throw a ConstraintException for null,
                    // matching IsNullable=false on the key.
                    this._Id = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private string _Id;
    
        /// <summary>
        /// 题目标识
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Question
        {
            get
            {
                return this._Question;
            }
            set
            {
                this.ReportPropertyChanging("Question");
                // Question is non-nullable, so null throws here. Unlike the key, this setter
                // reports a change even when the value is the same, and this string is a separate
                // scalar from QuestionEntity below.
                this._Question = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Question");
            }
        }
        private string _Question;
    
        /// <summary>
        /// 选项内容
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ChoseItem
        {
            get
            {
                return this._ChoseItem;
            }
            set
            {
                this.ReportPropertyChanging("ChoseItem");
                // Passing true allows null, so an option with no text is accepted.
                this._ChoseItem = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ChoseItem");
            }
        }
        private string _ChoseItem;
    
        /// <summary>
        /// 选项号
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ItemNo
        {
            get
            {
                return this._ItemNo;
            }
            set
            {
                this.ReportPropertyChanging("ItemNo");
                this._ItemNo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ItemNo");
            }
        }
        private string _ItemNo;
    
        /// <summary>
        /// 分值
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public double Score
        {
            get
            {
                return this._Score;
            }
            set
            {
                this.ReportPropertyChanging("Score");
                // The double overload of SetValidValue does no null check, since a double cannot
                // be null; the value is stored as given.
                this._Score = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Score");
            }
        }
        private double _Score;
    
        /// <summary>
        /// 顺序
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SerialCode
        {
            get
            {
                return this._SerialCode;
            }
            set
            {
                this.ReportPropertyChanging("SerialCode");
                // SerialCode orders the options, but nothing here checks its range or uniqueness,
                // so two options of one question may share a value.
                this._SerialCode = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SerialCode");
            }
        }
        private int _SerialCode;
    
        #endregion
        #region 导航属性

        /// <summary>
        /// 题目
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Psychological.DataModel", "FK_QuestionChose_Question", "Question")]
        public Question QuestionEntity
        {
            get
            {
                // Gets the reference for the Question role of FK_QuestionChose_Question and
                // returns its Value, which is null when the related question has not been loaded
                // or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("Psychological.DataModel.FK_QuestionChose_Question", "Question").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("Psychological.DataModel.FK_QuestionChose_Question", "Question").Value = value;
            }
        }

        /// <summary>
        /// 题目
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Question> QuestionEntityReference
        {
            get
            {
                // Returns the EntityReference itself, on which callers can check IsLoaded, call
                // Load, or read or set EntityKey without materializing the question.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("Psychological.DataModel.FK_QuestionChose_Question", "Question");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is handed to
                // InitializeRelatedReference, which connects it to this entity's
                // RelationshipManager, as happens when a serializer restores the entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Question>("Psychological.DataModel.FK_QuestionChose_Question", "Question", value);
                }
            }
        }

        #endregion
    }
}
