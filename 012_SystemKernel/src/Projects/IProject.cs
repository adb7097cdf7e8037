using System;
using System.Drawing;

using SystemKernel.Projects.Messages;


namespace SystemKernel.Projects
{
    /// <summary>
    /// 项目接口
    /// </summary>
    public interface IProject
    {
        /// <summary>
        /// 项目类别
        /// </summary>
        string ProjectCategory
        {
            // Category and name are separate from FileName, which is the path the project is saved
            // to.
            get;
            set;
        }


        /// <summary>
        /// 项目名
        /// </summary>
        string ProjectName
        {
            // Display name of the project, independent of the storage path.
            get;
            set;
        }


        /// <summary>
        /// 项目存储文件路径
        /// </summary>
        string FileName
        {
            // Save writes the project to this path.
            get;
            set;
        }


        /// <summary>
        /// 项目的所有子项
        /// </summary>
        ProjectItemCollection Items
        {
            // Top-level items only; nested items live in each item's own Items collection.
            get;
        }


        /// <summary>
        /// 是否可以构建
        /// </summary>

        bool Building();

        /// <summary>
        /// 添加项目目项
        /// </summary>
        IProjectItem AddItem(SystemMessage message);

        /// <summary>
        /// 添加项目目项
        /// </summary>
        IProjectItem AddItem(SystemMessage message, IProjectItem parentItem);


        /// <summary>
        /// 添加项目目项
        /// </summary>
        /// <param name="messageId">要创建对象的消息ID</param>
        /// <param name="parentItem">父项目目项</param>
        /// <param name="parameters">创建对象需要的参数</param>
        IProjectItem AddItem(long messageId, IProjectItem parentItem, params object[] parameters);
        
        
        /// <summary>
        /// 注册项目目项
        /// </summary>
        /// <param name="messageId">消息Id</param>
        /// <param name="itemType">消息对应的项目类型</param>
        void RegistProjectItem(long messageId, Type itemType);
        

        /// <summary>
        /// 取消注册项目项
        /// </summary>
        /// <param name="messageId">消息Id</param>
        void UnRegistProjectItem(long messageId);


        /// <summary>
        /// 保存项目
        /// </summary>
        void Save();
        
        
        /// <summary>
        /// 项目项添加事件
        /// </summary>
        event ProjectItemChangeEventHandler ProjectItemAdded;


        /// <summary>
        /// 项目项移除事件
        /// </summary>
        event ProjectItemChangeEventHandler ProjectItemRemove;


        /// <summary>
        /// 项目的大图标数据
        /// </summary>
        System.Drawing.Image LargerIconData
        {
            // Large and small icons are held separately so each view can use the size it needs.
            get;
            set;
        }


        /// <summary>
        /// 项目的小图标数据
        /// </summary>
        System.Drawing.Image SmallIconData
        {
            get;
            set;
        }


        /// <summary>
        /// 获取项目类所提供的消息Id
        /// </summary>
        /// <param name="typeFullName">项目类正式名称</param>
        /// <returns>项目所对应的消息Id</returns>
        long GetProjectItemMessage(string typeFullName);

    }
}
