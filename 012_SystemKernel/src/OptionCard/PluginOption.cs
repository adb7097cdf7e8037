using System;

namespace SystemKernel.OptionCard
{
    /// <summary>
    /// 插件提供的选项页：由 Menu.xml 的 Option 元素读出（格式见 PageManager）
    /// </summary>
    public class PluginOption
    {
        /// <summary>
        /// 选项页标题
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 实现 IOption 的控件类
        /// </summary>
        public Type OptionType { get; set; }

        /// <summary>
        /// 新建一个选项页
        /// </summary>
        public IOption CreateOption()
        {
            return (IOption) Activator.CreateInstance(OptionType);
        }
    }
}
