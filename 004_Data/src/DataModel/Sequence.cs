/*
 * Hands out per-type counters stored in a Sequence table, with one row per entity type name
 * holding its current integer value. GetSequence increments the row with raw SQL, and creates it
 * with value 1 when the update touched no rows. It then reads the value back through the model and
 * returns it as a string for use as a new key; Terminal.Update uses it this way for new terminals.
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
    /// 序列
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="Sequence")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Sequence : EntityObject
    {
        #region 本地化方法
        /// <summary>
        /// 取得指定实体类型的下一个标识(每个类型一个从 1 开始的序列)
        /// </summary>
        /// <param name="type">实体类型</param>
        public static string GetSequence(Type type)
        {
            using (var db = DataHelper.Database)
            {
                var name = type.Name;
                // ExecuteStoreCommand turns {0} into a parameter and returns the number of
                // affected rows, so 0 means no row exists yet for this type name. Example: the
                // first call for Terminal inserts Value 1 and returns "1", and the next call
                // raises it to 2 and returns "2".
                if (db.ExecuteStoreCommand("UPDATE [Sequence] SET [Value] = [Value] + 1 WHERE [Id] = {0}", name) == 0)
                {
                    db.ExecuteStoreCommand("INSERT INTO [Sequence] ([Id], [Value]) VALUES ({0}, 1)", name);
                }
                // First throws if no row matches; after the update or insert above, the row for
                // this name is expected to be present.
                return db.Sequences.Where(p => p.Id == name).Select(p => p.Value).First().ToString();
            }
        }
        #endregion
        #region 简单属性
        /// <summary>
        /// 序列名称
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
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private string _Id;
    
        /// <summary>
        /// 当前值
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this.ReportPropertyChanging("Value");
                this._Value = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Value");
            }
        }
        private int _Value;
    
        #endregion
    }
}
