namespace BrilaTor.Dictionary
{
    /// <summary>
    /// 字典中的一项：键与显示文字。
    /// </summary>
    public class KeyValueItem
    {
        public KeyValueItem(string key, string value)
        {
            Key = key;
            Value = value;
        }

        /// <summary>
        /// 键
        /// </summary>
        public string Key { get; private set; }

        /// <summary>
        /// 显示文字
        /// </summary>
        public string Value { get; private set; }

        /// <summary>
        /// 键（供绑定的 ValueMember 使用）
        /// </summary>
        public string KeyAsString
        {
            get { return Key; }
        }

        /// <summary>
        /// 显示文字（供绑定的 DisplayMember 使用）
        /// </summary>
        public string ValueAsString
        {
            get { return Value; }
        }

        public override string ToString()
        {
            return Value;
        }
    }
}
