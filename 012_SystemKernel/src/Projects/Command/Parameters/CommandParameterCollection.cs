using System.Collections.ObjectModel;

namespace SystemKernel.Projects.Command.Parameters
{
    /// <summary>
    /// 命令参数集合
    /// </summary>
    public class CommandParameterCollection : Collection<ICommandParameter>
    {
    }
}
