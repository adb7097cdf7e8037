/*
 * Entity class for the questions of a scale, with generated properties for the key, the owning
 * scale id, an internal id, item number, text, an optional parent question id and an order.
 * GetQuestionTotalScore first collects the question ids selected by InternalId prefix. It then
 * asks the QuestionChoses set for the highest choice score of each of those questions and adds the
 * scores up. Every property setter reports its change to the Entity Framework change tracker; the
 * Id setter does so only when the value differs.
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
    /// 题目
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="Question")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Question : EntityObject
    {
        #region 本地化方法
        /// <summary>
        /// 内部标识前两位在 prefixes 中的题目的满分合计(每题取最高选项分值)；题目取自所有量表，前缀须只属一个量表
        /// </summary>
        /// <param name="prefixes">题目内部标识的前两位</param>
        public static int GetQuestionTotalScore(string[] prefixes)
        {
            using (var db = DataHelper.Database)
            {
                // In the first query, the database compares the first two characters of InternalId
                // against prefixes. The ids are loaded into a list so the second query can use
                // them in a Contains filter. An empty prefixes array selects nothing, and the
                // method then returns 0.
                var questions = db.Questions
                    .Where(p => prefixes.Contains(p.InternalId.Substring(0, 2)))
                    .Select(p => p.Id)
                    .ToList();
                // Grouping the choices by question and taking Max in each group gives every
                // question's best possible score. For example, choices scored 0, 1 and 3 for one
                // question and 0 and 2 for another give 3 and 2. A question with no choices forms
                // no group and adds nothing.
                var scores = db.QuestionChoses
                    .Where(p => questions.Contains(p.Question))
                    .GroupBy(p => p.Question)
                    .Select(g => g.Max(p => p.Score))
                    .ToList();
                // Summing the per-question maxima of that example gives 5, which is cast to int on
                // return.
                return (int)scores.Sum();
            }
        }
        #endregion
        #region 简单属性
        /// <summary>
        /// 题目标识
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
                // An unchanged key is not reported, and null is rejected.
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
        /// 量表标识
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // Unlike InternalId, the scale id is not nullable, so SetValidValue with false
                // rejects null.
                this._QuestionCategory = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("QuestionCategory");
            }
        }
        private string _QuestionCategory;
    
        /// <summary>
        /// 题目内部标识
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string InternalId
        {
            get
            {
                return this._InternalId;
            }
            set
            {
                this.ReportPropertyChanging("InternalId");
                this._InternalId = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("InternalId");
            }
        }
        private string _InternalId;
    
        /// <summary>
        /// 题号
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
        /// 题目内容
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string QuestionName
        {
            get
            {
                return this._QuestionName;
            }
            set
            {
                this.ReportPropertyChanging("QuestionName");
                this._QuestionName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("QuestionName");
            }
        }
        private string _QuestionName;
    
        /// <summary>
        /// 父题目标识
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ParentId
        {
            get
            {
                return this._ParentId;
            }
            set
            {
                this.ReportPropertyChanging("ParentId");
                // This stores the parent question's id as plain text; null is allowed.
                this._ParentId = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ParentId");
            }
        }
        private string _ParentId;
    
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
                this._Serial = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Serial");
            }
        }
        private int _Serial;
    
        #endregion
    }
}
