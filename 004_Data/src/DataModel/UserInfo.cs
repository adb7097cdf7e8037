/*
 * Entity for a user account, with a string UserId key and nullable name, password, type and role
 * fields. It also offers a query that resolves a user's menus through the role. GetUserMenus finds
 * the user and takes the Role string. It then reads the menus attached to the Roles row whose Id
 * equals that string. The query opens its own context from DataHelper.Database and materialises
 * the list before the context is disposed.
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
    /// 用户
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="UserInfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class UserInfo : EntityObject
    {
        #region 本地化方法
        /// <summary>
        /// 获取用户的角色所拥有的菜单, 用户不存在时为空
        /// </summary>
        /// <param name="userId">用户标识</param>
        public static List<MenuInfo> GetUserMenus(string userId)
        {
            using (var db = DataHelper.Database)
            {
                // An unknown UserId gives an empty list rather than null, so callers can iterate
                // over the result without a check.
                var user = db.UserInfoes.FirstOrDefault(p => p.UserId == userId);
                if (user == null)
                {
                    return new List<MenuInfo>();
                }
                // Role is a plain id string, so the role row is found by matching Id. SelectMany
                // flattens that role's MenuInfoes into one list, and a role id matching no row
                // yields an empty list. ToList runs the query while the context is still open.
                var role = user.Role;
                return db.Roles.Where(p => p.Id == role).SelectMany(p => p.MenuInfoes).ToList();
            }
        }
        #endregion
        #region 简单属性
        /// <summary>
        /// 用户标识
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string UserId
        {
            get
            {
                return this._UserId;
            }
            // Key setter: assigning the same UserId raises no events, and null throws.
            set
            {
                if (this._UserId != value)
                {
                    this.ReportPropertyChanging("UserId");
                    this._UserId = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("UserId");
                }
            }
        }
        private string _UserId;
    
        /// <summary>
        /// 姓名
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FullName
        {
            get
            {
                return this._FullName;
            }
            // Nullable. Each set reports a change, even when the value is the same.
            set
            {
                this.ReportPropertyChanging("FullName");
                this._FullName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FullName");
            }
        }
        private string _FullName;
    
        /// <summary>
        /// 密码
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Password
        {
            get
            {
                return this._Password;
            }
            // Nullable string, passed through SetValidValue with only the null check applied. The
            // change is reported on every set.
            set
            {
                this.ReportPropertyChanging("Password");
                this._Password = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Password");
            }
        }
        private string _Password;
    
        /// <summary>
        /// 用户类型
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UserType
        {
            get
            {
                return this._UserType;
            }
            // Nullable. Like the other non-key fields, this setter notifies without comparing old
            // and new values.
            set
            {
                this.ReportPropertyChanging("UserType");
                this._UserType = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UserType");
            }
        }
        private string _UserType;
    
        /// <summary>
        /// 角色标识
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Role
        {
            get
            {
                return this._Role;
            }
            // Nullable. GetUserMenus reads this value to find the role, so a user whose role id
            // matches no Roles row gets no menus.
            set
            {
                this.ReportPropertyChanging("Role");
                this._Role = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Role");
            }
        }
        private string _Role;
    
        #endregion
    }
}
