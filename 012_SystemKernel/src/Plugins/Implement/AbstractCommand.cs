/*
 * Base command that stores the run parameter before calling OnRun and raises OwnerChanged whenever
 * Ower is set to a different application. Condition, the sub-menu items and MainRunObject are
 * virtual defaults a subclass may override.
 */
using System;
using SystemKernel.Plugins.Interface;
using SystemKernel.Plugins.Menu;

namespace SystemKernel.Plugins.Implement
{
    /// <summary>
    /// 命令基类：菜单项 Class 特性所指的类由此派生，在 OnRun 中完成工作
    /// </summary>
    public abstract class AbstractCommand : ICommand
    {
        private IApplication ower;

        /// <summary>
        /// One BehaviorCondition per command, returned by every read of Condition, so changes to
        /// its flags persist between reads.
        /// </summary>
        private readonly BehaviorCondition condition = new BehaviorCondition();

        /// <summary>
        /// Run(object) 传入的参数；Run() 时为 null
        /// </summary>
        protected object Parameter { get; private set; }

        public void Run()
        {
            Run(null);
        }

        public void Run(object parameter)
        {
            // Set before OnRun so the subclass can read it there; it keeps that value until the
            // next Run call.
            Parameter = parameter;
            OnRun();
        }

        /// <summary>
        /// 执行命令
        /// </summary>
        protected abstract void OnRun();

        public IApplication Ower
        {
            get { return ower; }
            set
            {
                // Assigning the same owner again, compared by reference, raises no event.
                if (ower == value) return;
                ower = value;
                if (OwnerChanged != null)
                    OwnerChanged(this, EventArgs.Empty);
            }
        }

        public MenuItem MenuInfo { get; set; }

        /// <summary>
        /// 动态下拉菜单的子项；默认没有
        /// </summary>
        public virtual MenuItemCollection GetSubMenuItems()
        {
            // A new empty collection is built on each call.
            return new MenuItemCollection();
        }

        /// <summary>
        /// 执行条件；默认可用、不按下
        /// </summary>
        public virtual BehaviorCondition Condition
        {
            get { return condition; }
        }

        public event EventHandler OwnerChanged;

        /// <summary>
        /// 主执行对象；默认是命令自己的类型
        /// </summary>
        public virtual Type MainRunObject
        {
            // GetType gives the runtime subclass, not AbstractCommand.
            get { return GetType(); }
        }

        public string Text { get; set; }
    }
}
