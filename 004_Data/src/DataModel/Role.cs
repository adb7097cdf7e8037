/*
 * Maps a role entity with a required key and an optional name, plus the menus granted to it
 * through the Role_Menu association. The menu collection is held by the entity's
 * RelationshipManager rather than by a field. MenuInfoes hands back the tracked EntityCollection
 * from that manager, which Entity Framework fills when it is loaded and writes on save.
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
    /// 角色
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Psychological.DataModel", Name="Role")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Role : EntityObject
    {
        #region 简单属性
        /// <summary>
        /// 角色标识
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
                // Only a differing value triggers change notifications, so reassigning the same
                // key does nothing.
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
        /// 角色名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RoleName
        {
            get
            {
                return this._RoleName;
            }
            set
            {
                this.ReportPropertyChanging("RoleName");
                // Passing true allows a role without a name.
                this._RoleName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RoleName");
            }
        }
        private string _RoleName;
    
        #endregion
        #region 导航属性

        /// <summary>
        /// 菜单
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Psychological.DataModel", "Role_Menu", "MenuInfo")]
        public EntityCollection<MenuInfo> MenuInfoes
        {
            get
            {
                // Returns the collection for the MenuInfo end of Role_Menu. It is empty until its
                // contents are loaded, for example with Load() or a query using
                // Include("MenuInfoes").
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MenuInfo>("Psychological.DataModel.Role_Menu", "MenuInfo");
            }
            set
            {
                // A null value is ignored and the existing collection is kept. A non-null
                // collection is attached through InitializeRelatedCollection, as during
                // deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MenuInfo>("Psychological.DataModel.Role_Menu", "MenuInfo", value);
                }
            }
        }

        #endregion
    }
}
