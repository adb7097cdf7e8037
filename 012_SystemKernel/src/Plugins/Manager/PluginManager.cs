/*
 * Finds plugin classes in the .dll files of a folder, creates them and keeps them in one static
 * list that is guarded by a lock on that list. LoadPlugins sorts the files and loads each assembly
 * that references the kernel. From each such assembly it picks the non-abstract IPlugin types
 * carrying MenuInfo. For each new type it runs Load, OnConnect and Enabled, then adds the plugin
 * and raises AddinLoaded; a failure is logged and raised through AddinLoadError instead. The menu
 * lookups walk a snapshot of the list, and FindType resolves command class names for
 * MenuItem.GetRunCommand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using SystemKernel.Delegates;
using SystemKernel.Plugins.Attributes;
using SystemKernel.Plugins.Interface;
using SystemKernel.Plugins.Menu;
using SystemKernel.Services;

namespace SystemKernel.Plugins.Manager
{
    /// <summary>
    /// 插件管理：在程序文件夹的 *.dll 中查找插件并加载。
    /// 插件是引用 SystemKernel 的程序集中带 [MenuInfo] 的非抽象 IPlugin 类（通常是 Connect : ConnectBase）。
    /// 每个插件：创建实例，Load(MenuInfo 的资源名) 读取其 Menu.xml，Connect.OnConnect(应用程序)，置 Enabled。
    /// </summary>
    public static class PluginManager
    {
        /// <summary>
        /// Shared by every caller; all reads and writes happen under lock (plugins), which also
        /// makes whole loading passes run one at a time.
        /// </summary>
        private static readonly List<IPlugin> plugins = new List<IPlugin>();

        /// <summary>
        /// 一个插件已加载
        /// </summary>
        public static event LoadedAddinHandler AddinLoaded;

        /// <summary>
        /// 一个插件加载失败
        /// </summary>
        public static event LoadAddinErrorHandler AddinLoadError;

        /// <summary>
        /// 已加载的插件
        /// </summary>
        public static IEnumerable<IPlugin> Plugins
        {
            get
            {
                lock (plugins)
                {
                    // Returns a copy taken under the lock, so a caller can enumerate it while
                    // another thread is adding plugins.
                    return plugins.ToArray();
                }
            }
        }

        /// <summary>
        /// 加载程序文件夹中的插件
        /// </summary>
        public static void LoadPlugins(IApplication application)
        {
            LoadPlugins(application, FileUtility.ApplicationRootPath);
        }

        /// <summary>
        /// 加载指定文件夹中的插件；已加载的插件类不再加载
        /// </summary>
        public static void LoadPlugins(IApplication application, string folder)
        {
            // The lock is held for the whole pass, including the AddinLoaded and AddinLoadError
            // handlers; the lock is reentrant, so a handler on the same thread can still read
            // Plugins.
            lock (plugins)
            {
                LoadPluginsIn(application, folder);
            }
        }

        private static void LoadPluginsIn(IApplication application, string folder)
        {
            string[] files = Directory.GetFiles(folder, "*.dll");
            // An ordinal, case-insensitive sort gives a fixed load order: for example, B.dll and
            // a.dll load as a.dll first, then B.dll.
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            foreach (string file in files)
            {
                Assembly assembly;
                try
                {
                    // GetAssemblyName inside LoadAssembly throws BadImageFormatException for files
                    // that aren't .NET assemblies, and those files are skipped without a report.
                    assembly = LoadAssembly(file);
                }
                catch (BadImageFormatException)
                {
                    // 本机库，不是 .NET 程序集
                    continue;
                }
                catch (Exception ex)
                {
                    OnLoadError(file, ex);
                    continue;
                }
                // Null means the assembly does not reference the kernel.
                if (assembly == null) continue;

                foreach (Type type in GetPluginTypes(assembly))
                {
                    // A type that already has a loaded instance is skipped, so calling LoadPlugins
                    // again, or on a folder holding the same assembly, adds no duplicates.
                    if (plugins.Any(p => p.GetType() == type)) continue;
                    try
                    {
                        // The result is never null here, because GetPluginTypes only yields types
                        // that carry the attribute.
                        var info = (MenuInfoAttribute) Attribute.GetCustomAttribute(type, typeof (MenuInfoAttribute));
                        // The type needs a public parameterless constructor; otherwise the
                        // exception goes to OnLoadError.
                        var plugin = (IPlugin) Activator.CreateInstance(type);
                        plugin.Load(info.ResourceName);
                        if (plugin.Connect != null)
                            plugin.Connect.OnConnect(application);
                        plugin.Enabled = true;
                        // The plugin is added only after Load, OnConnect and Enabled all succeed;
                        // if any of them throws, the plugin is left out, so a later LoadPlugins
                        // call tries the type again.
                        plugins.Add(plugin);
                        if (AddinLoaded != null)
                            AddinLoaded(null, new AddinEventArgs(plugin));
                    }
                    catch (Exception ex)
                    {
                        OnLoadError(file, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Reports both assembly-level and type-level failures with the file path, first to the log
        /// and then to AddinLoadError subscribers.
        /// </summary>
        private static void OnLoadError(string file, Exception ex)
        {
            LoggingService.Error(string.Format("插件 {0} 加载失败：{1}", file, ex.Message), ex);
            if (AddinLoadError != null)
                AddinLoadError(null, new LoadAddErrorEventArgs(file, ex));
        }

        /// <summary>
        /// 只加载引用 SystemKernel 的程序集；已加载的直接使用
        /// </summary>
        private static Assembly LoadAssembly(string file)
        {
            AssemblyName name = AssemblyName.GetAssemblyName(file);
            // An assembly already in the domain with the same full name (name, version, culture
            // and key) is reused rather than loaded again.
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.FullName == name.FullName);
            if (assembly == null)
            {
                // 程序文件夹中的程序集按名称加载，与程序自己引用时是同一份；其它文件夹的按路径加载
                try
                {
                    assembly = Assembly.Load(name);
                }
                catch (FileNotFoundException)
                {
                    // Loading by name throws FileNotFoundException when the file isn't in the
                    // application's probing path, so the assembly is then loaded from its file
                    // path.
                    assembly = Assembly.LoadFrom(file);
                }
            }
            // References are compared by simple name only, so any version of the kernel counts;
            // the kernel's own dll does not reference itself and is therefore skipped.
            string kernel = typeof (PluginManager).Assembly.GetName().Name;
            if (assembly.GetReferencedAssemblies().All(r => r.Name != kernel))
                return null;
            return assembly;
        }

        private static IEnumerable<Type> GetPluginTypes(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                // Types holds null for each type that failed to load; the remaining types are
                // still searched.
                types = ex.Types.Where(t => t != null).ToArray();
            }
            // Interfaces count as abstract and are excluded; MenuInfo must be declared on the
            // class itself, because inherit is false.
            return types.Where(t => !t.IsAbstract && typeof (IPlugin).IsAssignableFrom(t)
                                    && t.IsDefined(typeof (MenuInfoAttribute), false));
        }

        /// <summary>
        /// 按 Id 查找插件的菜单，没有时返回 null
        /// </summary>
        public static MenuItem GetPlugMenuById(string id)
        {
            // Searches only each plugin's top-level items, in load order, and returns the first
            // match.
            foreach (IPlugin plugin in Plugins)
            {
                MenuItem item = plugin.MenuItems.FindMenuById(id);
                if (item != null) return item;
            }
            return null;
        }

        /// <summary>
        /// 按命令主执行对象的类型全名查找插件的菜单，没有时返回 null
        /// </summary>
        public static MenuItem GetPlugMenuByMainRunObject(string typeFullName)
        {
            foreach (IPlugin plugin in Plugins)
            {
                foreach (MenuItem item in plugin.MenuItems)
                {
                    // GetRunCommand creates the command on first use and throws TypeLoadException
                    // when its class cannot be found; that exception propagates out of this
                    // search.
                    Type runObject = item.GetRunCommand().MainRunObject;
                    if (runObject != null && runObject.FullName == typeFullName) return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 按全名查找类：先在所有者类型的程序集及其引用的程序集中，再按程序集限定名，最后在已加载的程序集中
        /// </summary>
        internal static Type FindType(string className, Type ownerType)
        {
            // A null or empty name gives null without any search.
            if (string.IsNullOrEmpty(className)) return null;
            Type type = null;
            if (ownerType != null)
            {
                type = ownerType.Assembly.GetType(className);
                foreach (AssemblyName reference in ownerType.Assembly.GetReferencedAssemblies())
                {
                    // Checked before each load, so once the type is found no further referenced
                    // assemblies are loaded.
                    if (type != null) break;
                    try
                    {
                        // FileNotFoundException and FileLoadException both derive from
                        // IOException, so a reference that cannot be loaded is skipped.
                        type = Assembly.Load(reference).GetType(className);
                    }
                    catch (IOException)
                    {
                    }
                }
            }
            // Type.GetType finds assembly-qualified names; for other names it only searches the
            // calling assembly and mscorlib.
            if (type == null)
                type = Type.GetType(className);
            if (type == null)
            {
                // As a last resort, the first loaded assembly, in GetAssemblies order, that
                // defines the name wins.
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    type = assembly.GetType(className);
                    if (type != null) break;
                }
            }
            return type;
        }
    }
}
