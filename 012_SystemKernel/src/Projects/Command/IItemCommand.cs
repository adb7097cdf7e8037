using SystemKernel.Projects.Command.Parameters;


namespace SystemKernel.Projects.Command
{
    /// <summary>
    /// 项目项目命令
    /// </summary>
    public interface IItemCommand
    {
        /// <summary>
        /// 命令动作的组件名
        /// </summary>
        string AssemblyName
        {
            // Assembly, class and member name together locate the code the command runs.
            get;
            set;
        }

        /// <summary>
        /// 命令动作的类全名称
        /// </summary>
        string ClassFullName
        {
            get;
            set;
        }


        /// <summary>
        /// 执行操作的方法名
        /// </summary>
        string MethodName
        {
            // Used when IsMethodCommand is set; PropertyName serves the same role for property
            // commands.
            get;
            set;
        }


        /// <summary>
        /// 执行操作的属性名
        /// </summary>
        string PropertyName
        {
            get;
            set;
        }


        /// <summary>
        /// 命令是方法操作
        /// </summary>
        bool IsMethodCommand
        {
            // The two flags are independent settables and nothing here stops both being set at
            // once.
            get;
            set;
        }


        /// <summary>
        /// 命令是属性操作
        /// </summary>
        bool IsPropertyCommand
        {
            get;
            set;
        }

        
        /// <summary>
        /// 执行操作所需要的参数集合
        /// </summary>
        CommandParameterCollection CommandParameters
        {
            // Replaceable as a whole, not just editable in place.
            get;
            set;
        }


        /// <summary>
        /// 命令名称
        /// </summary>
        string CommandName
        {
            get;
            set;
        }


        /// <summary>
        /// 命令描述
        /// </summary>
        string CommandDescription
        {
            get;
            set;
        }


        /// <summary>
        /// 执行命令
        /// </summary>
        void Execute();


        /// <summary>
        /// 是否可以执行命令
        /// </summary>
        bool CanExecute();
    }
}
