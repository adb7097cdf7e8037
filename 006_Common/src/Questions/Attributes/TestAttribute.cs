using System;

namespace Common.Questions.Attributes
{
    /// <summary>
    /// 注册一个量表：量表类及其内嵌的定义资源（量表资源的格式见 Common.ScaleResource）。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class TestAttribute : Attribute
    {
        /// <param name="testType">量表类（TestBase 的子类）</param>
        /// <param name="resourceName">量表定义资源的清单名称，如 "Symptom.Resources.TestSas.xml"</param>
        public TestAttribute(Type testType, string resourceName)
        {
            TestType = testType;
            ResourceName = resourceName;
        }

        /// <summary>
        /// 量表类
        /// </summary>
        public Type TestType { get; private set; }

        /// <summary>
        /// 量表定义资源的清单名称
        /// </summary>
        public string ResourceName { get; private set; }
    }
}
