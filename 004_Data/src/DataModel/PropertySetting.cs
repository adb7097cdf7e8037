/*
 * Key–value settings, stored as rows of category, name, user id and text value. Each read and each
 * write opens its own short-lived database context. The overloads without a user id pass
 * string.Empty, so global settings are rows whose UserId is empty. Values pass through T's
 * TypeDescriptor converter in the invariant culture in both directions, so GetProperty reads back
 * what SetProperty wrote whatever the machine culture.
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
    /// 属性设置
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="PropertySetting")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PropertySetting : EntityObject
    {
        #region 本地化方法
        /// <summary>
        /// 获取全局属性, 未设置时为默认值
        /// </summary>
        public static T GetProperty<T>(string category, string name, T defaultValue)
        {
            // For example, after SetProperty("UI", "Width", 1024) this returns 1024 for
            // GetProperty("UI", "Width", 800). Before any save it returns 800.
            return GetProperty(category, name, string.Empty, defaultValue);
        }

        /// <summary>
        /// 获取用户的属性, 未设置时为默认值
        /// </summary>
        /// <param name="category">分类</param>
        /// <param name="name">属性名称</param>
        /// <param name="userId">用户标识</param>
        /// <param name="defaultValue">默认值</param>
        public static T GetProperty<T>(string category, string name, string userId, T defaultValue)
        {
            using (var db = DataHelper.Database)
            {
                // FirstOrDefault runs without any ordering, so if duplicate rows exist for the
                // same category, name and user, which one is used is not fixed.
                var setting = db.PropertySettings.FirstOrDefault(p => p.Category == category && p.Name == name && p.UserId == userId);
                // A missing row and a row with a null Value both fall back to defaultValue.
                if (setting == null || setting.Value == null)
                {
                    return defaultValue;
                }
                // The text is parsed in the invariant culture, so "1024" becomes 1024 for T = int.
                // Text the converter cannot parse makes it throw; it does not fall back to
                // defaultValue.
                return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(setting.Value);
            }
        }

        /// <summary>
        /// 保存全局属性
        /// </summary>
        public static void SetProperty<T>(string category, string name, T value)
        {
            // The argument order differs from GetProperty: here the value comes before the user
            // id. When T is string, the compiler cannot catch swapped arguments.
            SetProperty(category, name, value, string.Empty);
        }

        /// <summary>
        /// 保存用户的属性
        /// </summary>
        /// <param name="category">分类</param>
        /// <param name="name">属性名称</param>
        /// <param name="value">属性值</param>
        /// <param name="userId">用户标识</param>
        public static void SetProperty<T>(string category, string name, T value, string userId)
        {
            using (var db = DataHelper.Database)
            {
                // This is the same lookup as in GetProperty, so a later read with the same
                // category, name and user id finds this row.
                var setting = db.PropertySettings.FirstOrDefault(p => p.Category == category && p.Name == name && p.UserId == userId);
                if (setting == null)
                {
                    // A new row takes its key from Sequence.GetSequence and is filled with the
                    // lookup fields, so the next lookup matches it.
                    setting = new PropertySetting { Id = Sequence.GetSequence(typeof(PropertySetting)), Category = category, Name = name, UserId = userId };
                    db.AddToPropertySettings(setting);
                }
                // The value is always overwritten and saved, for an existing row too.
                // ConvertToInvariantString is the counterpart of the parse in GetProperty.
                setting.Value = TypeDescriptor.GetConverter(typeof(T)).ConvertToInvariantString(value);
                db.SaveChanges();
            }
        }
        #endregion
        #region 简单属性
        /// <summary>
        /// 设置标识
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
                // Only a changed key is reported. Null is rejected because the key is not
                // nullable.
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
        /// 分类
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Category
        {
            get
            {
                return this._Category;
            }
            set
            {
                this.ReportPropertyChanging("Category");
                this._Category = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Category");
            }
        }
        private string _Category;
    
        /// <summary>
        /// 属性名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
    
        /// <summary>
        /// 用户标识(空为全局)
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UserId
        {
            get
            {
                return this._UserId;
            }
            set
            {
                // Global settings keep an empty string here rather than null, because the
                // overloads without a user id pass string.Empty to both the lookup and the insert.
                this.ReportPropertyChanging("UserId");
                this._UserId = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UserId");
            }
        }
        private string _UserId;
    
        /// <summary>
        /// 属性值
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this.ReportPropertyChanging("Value");
                this._Value = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Value");
            }
        }
        private string _Value;
    
        #endregion
    }
}
