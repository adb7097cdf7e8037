using System.Xml;
using System.Drawing;

using SystemKernel.Projects.Command;
using SystemKernel.Projects.Messages;


namespace SystemKernel.Projects
{
    /// <summary>
    /// 项目事项项目状态
    /// </summary>
    public enum ItemStatus
    { 
        /// <summary>
        /// 无状态
        /// </summary>
        None,


        /// <summary>
        /// 已打开项目目项
        /// </summary>
        Opened,
 
 
        /// <summary>
        /// 已修改项目目项
        /// </summary>
        Modified,
 
 
        /// <summary>
        /// 已保存项目目项
        /// </summary>
        Saved,
 
 
        /// <summary>
        /// 已关闭项目目项
        /// </summary>
        Closed,


        /// <summary>
        /// 已移除项目目项
        /// </summary>
        Removed
    }


    /// <summary>
    /// 项目项目操作类型
    /// </summary>
    public enum ItemOperationType
    {
        /// <summary>
        /// 打开项目
        /// </summary>
        OpenOperation,


        /// <summary>
        /// 修改项目
        /// </summary>
        ModifyOperation,


        /// <summary>
        /// 保存项目
        /// </summary>
        SaveOperation,
        

        /// <summary>
        /// 关闭项目
        /// </summary>
        CloseOperation,
        

        /// <summary>
        /// 移除项目
        /// </summary>
        RemoveOperation
    }


    /// <summary>
    /// 项目项目接口
    /// </summary>
    public interface IProjectItem
    {
        
	    /// <summary>
	    /// 项目项目更新
	    /// </summary>
        void Update();	
	

	    /// <summary>
	    /// 打开项目目项
	    /// </summary>
        void Open();
	

	    /// <summary>
	    /// 关闭项目目项
	    /// </summary>
        void Close();


        /// <summary>
        /// 保存项目目项
        /// </summary>
        void Save();
	

	    /// <summary>
	    /// 移除项目目项
	    /// </summary>
        void Remove();


	    /// <summary>
        /// 项目项目状态
	    /// </summary>
        ItemStatus Status
        {
            // Read-only here; the item moves itself through these states as Open, Save, Close and
            // Remove are called.
            get;
        }
	

	    /// <summary>
	    /// 获取项目目项的父项目
	    /// </summary>
        IProject Project
        {
            // The owning project, passed to the item through SetParameters.
            get;
        }


        /// <summary>
        /// 项目项目目录 
        /// </summary>
        string Cagegory
        {
            // The property name is spelled Cagegory, and implementers and callers must use that
            // spelling.
            get;
            set;
        }


        /// <summary>
        /// 项目项目文件
        /// </summary>
        string ItemFile
        {
            // Path of the item's own file, separate from the project's FileName.
            get;
            set;
        }


        /// <summary>
        /// 子项目集合
        /// </summary>
        ProjectItemCollection Items
        {
            // Child items, so items form a tree under the project.
            get;
        }


        /// <summary>
        /// 项目项目注册操作类型
        /// </summary>
        ItemOperationType OperationType
        {
            // The kind of operation recorded for this item, using the ItemOperationType values.
            get;
        }


        /// <summary>
        /// 添加子项目目项
        /// </summary>
        IProjectItem AddItem(SystemMessage message);


        /// <summary>
        /// 添加子项目目项
        /// </summary>
        IProjectItem AddItem(long messageId, params object[] parameters);


        /// <summary>
        /// 项目项目名称
        /// </summary>
        string Name
        {
            // Read-only, so the name is fixed by the implementation and not by the caller.
            get;
        }


        /// <summary>
        /// 项目项目描述
        /// </summary>
        string Description
        {
            get;
            set;
        }


        /// <summary>
        /// 项目项目数据源对象
        /// </summary>
        object DataSource
        {
            // Untyped; each item type decides what object it edits or shows.
            get;
            set;
        }


        /// <summary>
        /// 项目项目命令
        /// </summary>
        IItemCommand ItemCommand
        {
            // Read-only; the command it returns may itself be reconfigured through its settable
            // members.
            get;
        }



        /// <summary>
        /// 项目项图片
        /// </summary>
        System.Drawing.Image IconData
        {
            // Only one icon size is offered per item, unlike the project's two.
            get;
        }


        /// <summary>
        /// 设置项目项的参数
        /// </summary>
        /// <param name="project">父项目</param>
        /// <param name="values">参数集合</param>
        void SetParameters(IProject project, object[] values);


        /// <summary>
        /// 项目项存储处理
        /// </summary>
        void Save(XmlWriter writer);
    }
}
