using System;

namespace SystemKernel.Services
{
    /// <summary>
    /// 属性改变事件参数
    /// </summary>
    public class PropertyChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Values are stored as given. OldValue is null when the key is new, and the two values are
        /// never compared.
        /// </summary>
        public PropertyChangedEventArgs(Properties properties, string key, object oldValue, object newValue)
        {
            Properties = properties;
            Key = key;
            OldValue = oldValue;
            NewValue = newValue;
        }

        /// <summary>
        /// 发生改变的属性容器
        /// </summary>
        public Properties Properties { get; private set; }

        /// <summary>
        /// 键
        /// </summary>
        public string Key { get; private set; }

        /// <summary>
        /// 原值
        /// </summary>
        public object OldValue { get; private set; }

        /// <summary>
        /// 新值
        /// </summary>
        public object NewValue { get; private set; }
    }
}
