/*
 * A runnable command, with or without a parameter, that holds its owning application and menu
 * entry, can provide sub-menu items and a run condition, and raises OwnerChanged.
 */
using System;
using SystemKernel.Plugins.Menu;

namespace SystemKernel.Plugins.Interface
{
    public interface ICommand
    {
        void Run();
        void Run(object parameter);

        //该属性用于记录此命令所在的应用程序容器，这样在命令执行时可以控制主界面对象
        IApplication Ower { get; set; }

        //该属性被定义用于初始化菜单项中所定义的属性值，这样可以在菜单中嵌入程序所需的值对象
        MenuItem MenuInfo { get; set; }

        //获取菜单项
        MenuItemCollection GetSubMenuItems();

        //该属性用于描述该命令的执行条件
        BehaviorCondition Condition { get; }

        event EventHandler OwnerChanged;

        //主执行对象
        Type MainRunObject { get; }

        string Text { get; set; }
    }
}
