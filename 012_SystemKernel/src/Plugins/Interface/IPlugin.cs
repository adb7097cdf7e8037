using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

using SystemKernel.Plugins.Menu;
using SystemKernel.Forms;
using SystemKernel.OptionCard;


namespace SystemKernel.Plugins.Interface
{
    #region 外壳插件
    /// <summary>
    /// 外壳插件
    /// </summary>
    public interface IPlugin
    {
        #region 属性

        /// <summary>
        /// 外壳作用程序集合
        /// </summary>
        List<IHostApplication> HostApplicationCollection
        {
            // Each entry is an application the plugin extends; the list is exposed read-only by
            // reference, so callers add to or remove from it directly.
            get;
        }
        

        /// <summary>
        /// 插件显示名称
        /// </summary>
        string FriendlyName
        {
            get;
            set;
        }


        /// <summary>
        /// 插件描述
        /// </summary>
        string Description
        {
            get;
            set;
        }


        /// <summary>
        ///插件"关于"对话框详细信息
        /// </summary>
        string AboutBoxDetails
        {
            get;
            set;
        }


        /// <summary>
        /// 插件"关于"图像
        /// </summary>
        Image AboutIconData
        {
            get;
            set;
        }


        /// <summary>
        /// 插件程序集
        /// </summary>
        string Assembly
        {
            get;
            set;
        }


        /// <summary>
        /// 插件全名
        /// </summary>
        string FullClassName
        {
            get;
            set;
        }


        /// <summary>
        /// 插件与外壳程序交互的接口
        /// </summary>
        IConnect Connect
        {
            // The plugin's channel to the host, assigned by the implementation and read-only here.
            get; 
        }


        /// <summary>
        /// 插件加载行为方式
        /// </summary>
        Behavior LoadBehavior
        {
            // Decides how and when the host loads the plugin; see the Behavior values for the
            // choices.
            get; 
            set;
        }


        /// <summary>
        /// 已成功加载
        /// </summary>
        bool Enabled
        {
            // Settable by the host, so it reflects the outcome of loading instead of being fixed
            // by the plugin.
            get;
            set;
        }

        
        /// <summary>
        /// 插件版本
        /// </summary>
        Version Version
        {
            get;
        }

        #endregion



        #region 方法

        /// <summary>
        /// 加载插件配置
        /// </summary>
        void Load(string configFile);

        #endregion

        #region 扩展

        /// <summary>
        /// 插件程序集
        /// </summary>
        Assembly PluginAssembly
        {
            // The loaded assembly, distinct from the Assembly string, which only names it.
            get;
        }

        /// <summary>
        ///  插件的菜单项
        /// </summary>
        MenuItemCollection MenuItems
        {
            // Menus, docked panels, pages and option cards are exposed as collections the host
            // reads to merge the plugin's UI into the workbench.
            get;
        }

        /// <summary>
        /// 停靠窗口集合
        /// </summary>
        SidePanelCollection DockPanels
        {
            get;
        }


        /// <summary>
        /// 浮动窗口
        /// </summary>
        PageCollection Pages
        {
            get;
        }


        /// <summary>
        /// Option cards the plugin adds to the host's settings.
        /// </summary>
        PluginOptionCollection Options
        {
            get;
        }

        #endregion

    }
    #endregion
}
