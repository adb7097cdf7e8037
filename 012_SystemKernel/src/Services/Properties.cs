/*
 * Keeps key/value pairs in insertion order, with nested containers stored as values, and
 * round-trips them through XML. Set records a key's first position and raises PropertyChanged.
 * Load and Read rebuild a tree whose leaf values are strings. Get<T> converts such strings on
 * demand through the type's TypeConverter and caches the result. Write walks the same tree back
 * out, turning values that aren't strings into invariant text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;

namespace SystemKernel.Services
{
    /// <summary>
    /// 属性容器：按键保存值，可嵌套，可存为 XML 文件再读回。
    /// 文件格式：
    /// <code>
    /// &lt;Properties&gt;
    ///   &lt;Property key="WindowState" value="Maximized" /&gt;
    ///   &lt;Properties key="notepad"&gt;          嵌套的属性容器
    ///     &lt;Property key="name" value="C:\Windows\notepad.exe" /&gt;
    ///   &lt;/Properties&gt;
    /// &lt;/Properties&gt;
    /// </code>
    /// 值以不依赖区域的文本保存，读取时按 Get&lt;T&gt; 所要的类型用其 TypeConverter 转回。
    /// </summary>
    public class Properties
    {
        /// <summary>
        /// keys keeps the order in which keys were first set, which Elements and Write follow;
        /// values holds the data itself.
        /// </summary>
        private readonly List<string> keys = new List<string>();
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        /// <summary>
        /// 属性值改变
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 所有键，按加入的先后
        /// </summary>
        public string[] Elements
        {
            get { return keys.ToArray(); }
        }

        /// <summary>
        /// 取值，没有时返回 null
        /// </summary>
        public object Get(string key)
        {
            object value;
            // A missing key leaves value null; a null key throws ArgumentNullException.
            values.TryGetValue(key, out value);
            return value;
        }

        /// <summary>
        /// 取值，没有或不能转换为 T 时返回默认值
        /// </summary>
        public T Get<T>(string key, T defaultValue)
        {
            object value = Get(key);
            if (value is T)
                return (T) value;
            // Values read from a file are strings; a stored object that is neither T nor a string,
            // or a missing key, gives the default.
            var text = value as string;
            if (text == null)
                return defaultValue;
            try
            {
                var converted = (T) TypeDescriptor.GetConverter(typeof (T)).ConvertFromInvariantString(text);
                // For example, "42" read as int returns 42 and replaces the text with the int,
                // without raising PropertyChanged; text that fails to convert stays, and the
                // default is returned.
                values[key] = converted;
                return converted;
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 设置值，并引发 PropertyChanged
        /// </summary>
        public void Set(string key, object value)
        {
            object oldValue = Get(key);
            // Setting an existing key keeps its original position; the event fires on every Set,
            // even when the value is unchanged.
            if (!values.ContainsKey(key))
                keys.Add(key);
            values[key] = value;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(this, key, oldValue, value));
        }

        /// <summary>
        /// 从文件读取；文件不存在时返回 null
        /// </summary>
        public static Properties Load(string fileName)
        {
            if (!File.Exists(fileName))
                return null;
            var doc = new XmlDocument();
            doc.Load(fileName);
            // The root element's name is not checked; only its Property and Properties children
            // are read.
            return Read(doc.DocumentElement);
        }

        /// <summary>
        /// 保存到文件，所在文件夹不存在时创建
        /// </summary>
        public void Save(string fileName)
        {
            // GetFullPath makes a bare file name resolve against the current folder, so the folder
            // is never an empty string.
            string folder = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            var doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            doc.AppendChild(Write(doc, "Properties"));
            doc.Save(fileName);
        }

        private static Properties Read(XmlElement element)
        {
            var result = new Properties();
            foreach (XmlNode node in element.ChildNodes)
            {
                var child = node as XmlElement;
                if (child == null) continue;
                string key = child.GetAttribute("key");
                // Other element names are skipped; a repeated key keeps the later value at the
                // first position, and a missing key attribute becomes an empty key.
                if (child.Name == "Properties")
                    result.Set(key, Read(child));
                else if (child.Name == "Property")
                    result.Set(key, child.GetAttribute("value"));
            }
            return result;
        }

        private XmlElement Write(XmlDocument doc, string name)
        {
            XmlElement element = doc.CreateElement(name);
            foreach (string key in keys)
            {
                object value = values[key];
                XmlElement child;
                if (value is Properties)
                {
                    child = ((Properties) value).Write(doc, "Properties");
                    child.SetAttribute("key", key);
                }
                else
                {
                    child = doc.CreateElement("Property");
                    child.SetAttribute("key", key);
                    // Null is written as an empty string and reads back as ""; other values that
                    // aren't strings use invariant text, so 1.5 is saved as 1.5 in any culture.
                    string text = value == null ? string.Empty : value as string ?? TypeDescriptor.GetConverter(value.GetType()).ConvertToInvariantString(value);
                    child.SetAttribute("value", text);
                }
                element.AppendChild(child);
            }
            return element;
        }
    }
}
