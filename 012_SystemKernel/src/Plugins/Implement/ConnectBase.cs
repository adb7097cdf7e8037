/*
 * Base for a plugin's connect class: the constructor fills identity properties from the plugin's
 * own assembly, OnConnect keeps the host application and then calls RegisterResources, and Load
 * fills the page, menu item, side panel and option collections from the embedded menu XML. The
 * collections are created once and only appended to, so each Load call adds to what earlier calls
 * read. Plugin starts out pointing at the instance itself, and the IConnect lifecycle hooks are
 * empty virtual methods for subclasses to fill.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Xml;
using SystemKernel.Forms;
using SystemKernel.OptionCard;
using SystemKernel.Plugins.Attributes;
using SystemKernel.Plugins.Interface;
using SystemKernel.Plugins.Manager;
using SystemKernel.Plugins.Menu;

namespace SystemKernel.Plugins.Implement
{
    /// <summary>
    /// 插件基类：插件的 Connect 类由此派生并带 [MenuInfo]。它既是插件（IPlugin），也是插件与外壳的接口（IConnect）。
    /// Load 从插件程序集中读取 Menu.xml（格式见 PageManager）：菜单项、页、停靠窗口与选项页。
    /// </summary>
    public abstract class ConnectBase : IConnect, IPlugin
    {
        /// <summary>
        /// This class never adds to the list; it only hands it out through
        /// HostApplicationCollection.
        /// </summary>
        private readonly List<IHostApplication> hostApplications = new List<IHostApplication>();
        private readonly MenuItemCollection menuItems = new MenuItemCollection();
        private readonly SidePanelCollection dockPanels = new SidePanelCollection();
        private readonly PageCollection pages = new PageCollection();
        private readonly PluginOptionCollection options = new PluginOptionCollection();
        private IPlugin plugin;

        protected ConnectBase()
        {
            plugin = this;
            // GetType is the derived class, so the assembly name and full class name are the
            // plugin's own; FriendlyName stays the assembly name until Load finds a Name
            // attribute.
            assemblyName = PluginAssembly.GetName().Name;
            FullClassName = GetType().FullName;
            FriendlyName = assemblyName;
            LoadBehavior = Behavior.AutoLoad;
        }

        /// <summary>
        /// 外壳应用程序，OnConnect 时得到
        /// </summary>
        public IApplication Application { get; private set; }

        #region IConnect

        public virtual void OnConnect(IApplication app)
        {
            // Application is assigned before RegisterResources so an override can already use it.
            Application = app;
            RegisterResources();
        }

        public virtual void OnDisconnection()
        {
        }

        public virtual void OnAddInsUpdate()
        {
        }

        public virtual void OnStartupComplete()
        {
        }

        public virtual void OnBeginShutdown()
        {
        }

        public IPlugin Plugin
        {
            get { return plugin; }
            set { plugin = value; }
        }

        /// <summary>
        /// 登记插件的资源（图像等）
        /// </summary>
        protected virtual void RegisterResources()
        {
        }

        #endregion

        #region IPlugin

        public List<IHostApplication> HostApplicationCollection
        {
            get { return hostApplications; }
        }

        public string FriendlyName { get; set; }

        public string Description { get; set; }

        public string AboutBoxDetails { get; set; }

        public Image AboutIconData { get; set; }

        /// <summary>
        /// 显式实现：插件的 Connect 类中 Assembly 仍指 System.Reflection.Assembly 类型
        /// </summary>
        string IPlugin.Assembly
        {
            // The name is captured at construction; setting it changes only what this property
            // returns, not PluginAssembly or Version.
            get { return assemblyName; }
            set { assemblyName = value; }
        }

        private string assemblyName;

        public string FullClassName { get; set; }

        public IConnect Connect
        {
            get { return this; }
        }

        public Behavior LoadBehavior { get; set; }

        public bool Enabled { get; set; }

        public Version Version
        {
            get { return PluginAssembly.GetName().Version; }
        }

        /// <summary>
        /// 读取插件的菜单定义；configFile 是 [MenuInfo] 所在程序集中的嵌入资源名
        /// </summary>
        public virtual void Load(string configFile)
        {
            // Because MenuInfoAttribute is not inherited, only an attribute on the most derived
            // class is found; without one, or with a null PluginType, the resource is read from
            // this class's own assembly.
            var info = (MenuInfoAttribute) Attribute.GetCustomAttribute(GetType(), typeof (MenuInfoAttribute));
            Type owner = info != null && info.PluginType != null ? info.PluginType : GetType();
            XmlDocument doc;
            // The stream is disposed right after parsing; an unknown resource name throws
            // FileNotFoundException here, before LoadDocument's own null check.
            using (Stream stream = owner.Assembly.GetManifestResourceStream(configFile))
            {
                if (stream == null)
                    throw new FileNotFoundException(string.Format("插件菜单资源 {0} 不存在。", configFile), configFile);
                doc = PageManager.LoadDocument(stream);
            }

            XmlElement root = doc.DocumentElement;
            // Each root attribute replaces the current value only when present.
            if (root.HasAttribute("Name")) FriendlyName = root.GetAttribute("Name");
            if (root.HasAttribute("Description")) Description = root.GetAttribute("Description");
            if (root.HasAttribute("About")) AboutBoxDetails = root.GetAttribute("About");

            // Passing null makes the pages use this document's own Category elements, and owner
            // becomes every menu item's ClassType.
            foreach (Page page in PageManager.ReadPages(doc, null, owner))
            {
                pages.Add(page);
                foreach (Group group in page.Groups)
                {
                    // Only the group's top-level items are copied into MenuItems; DropDown
                    // children stay nested in their parent's Items.
                    menuItems.AddRange(group.Items);
                }
            }
            dockPanels.AddRange(SidePanelManager.ReadDockPanels(doc, owner));
            foreach (XmlElement element in root.SelectNodes("Option"))
            {
                // Option classes are resolved during Load, so an unknown class stops it with
                // TypeLoadException after the pages and panels have already been added.
                Type optionType = PluginManager.FindType(element.GetAttribute("Class"), owner);
                if (optionType == null)
                    throw new TypeLoadException(string.Format("选项页类 {0} 未找到。", element.GetAttribute("Class")));
                options.Add(new PluginOption {Text = element.GetAttribute("Text"), OptionType = optionType});
            }
        }

        public Assembly PluginAssembly
        {
            // The derived class's assembly, which can differ from the owner used in Load when
            // [MenuInfo] names another PluginType.
            get { return GetType().Assembly; }
        }

        public MenuItemCollection MenuItems
        {
            get { return menuItems; }
        }

        public SidePanelCollection DockPanels
        {
            get { return dockPanels; }
        }

        public PageCollection Pages
        {
            get { return pages; }
        }

        public PluginOptionCollection Options
        {
            get { return options; }
        }

        #endregion
    }
}
