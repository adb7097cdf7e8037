namespace SystemKernel.Projects.Command.Parameters
{
    /// <summary>
    /// 命令执行参数接口
    /// </summary>
    public interface ICommandParameter
    {
        /// <summary>
        /// 参数值
        /// </summary>
        object Value
        {
            // Untyped, so the receiving method or property must accept whatever is stored here.
            get;
            set;
        }


        /// <summary>
        /// 参数名
        /// </summary>
        string Name
        {
            // Names the parameter, and can be used to match a value to a specific member.
            get;
            set;
        }

    }
}
