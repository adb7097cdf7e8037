/*
 * Keeps a case-insensitive registry that maps each test code to the [Test] attribute declaring it,
 * and fills it lazily by scanning the loaded assemblies. Both public methods lock the registry and
 * rescan before using it. The rescan visits only assemblies not seen before, so plugin assemblies
 * loaded later are still picked up. GetTestObject then builds and loads one test. InstallTests
 * writes category rows for registered tests that have an embedded resource and are not yet in the
 * database. The dictionary and the scanned set are shared static state, touched only under the
 * lock on tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Common.Questions.Attributes;

namespace Common
{
    /// <summary>
    /// 按量表代码找到以 [Test] 注册的量表
    /// </summary>
    public static class TestHelper
    {
        /// <summary>
        /// Codes compare ignoring case, so "ABC" and "abc" find the same entry; a later
        /// registration with an equal code replaces the earlier attribute.
        /// </summary>
        private static readonly Dictionary<string, TestAttribute> tests = new Dictionary<string, TestAttribute>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Assemblies already visited, so each one is scanned at most once.
        /// </summary>
        private static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();

        /// <summary>
        /// 取得量表对象，未注册的量表代码返回 null
        /// </summary>
        /// <param name="testCode">量表代码</param>
        /// <param name="loadQuestions">是否装入题目（答题和编辑评估时需要，只看报告时不需要）</param>
        public static ITest GetTestObject(string testCode, bool loadQuestions)
        {
            if (string.IsNullOrEmpty(testCode)) return null;
            TestAttribute attribute;
            lock (tests)
            {
                ScanAssemblies();
                if (!tests.TryGetValue(testCode, out attribute)) return null;
            }
            // Created outside the lock; the cast means a registered type that does not derive from
            // TestBase throws here.
            var test = (TestBase)Activator.CreateInstance(attribute.TestType);
            // The attribute's resource name is copied onto the new instance before Load runs.
            test.ResourceName = attribute.ResourceName;
            test.Load(loadQuestions);
            return test;
        }

        /// <summary>
        /// 把已注册而数据库中还没有的量表（有定义资源的）写入 QuestionCategory 表，使量表目录（QuestionCategoryKeys）列出它们
        /// </summary>
        public static void InstallTests()
        {
            List<TestAttribute> attributes;
            lock (tests)
            {
                ScanAssemblies();
                // Copied to a list so the database work below runs outside the lock.
                attributes = tests.Values.ToList();
            }
            using (var db = Data.DataHelper.Database)
            {
                // Existing codes are read once and compared ignoring case, matching the registry.
                var installed = new HashSet<string>(db.QuestionCategories.Select(p => p.TestCode), StringComparer.OrdinalIgnoreCase);
                foreach (var attribute in attributes)
                {
                    // Tests whose resource is not embedded in the assembly of their TestType are
                    // skipped.
                    if (attribute.TestType.Assembly.GetManifestResourceInfo(attribute.ResourceName) == null) continue;
                    var test = (TestBase)Activator.CreateInstance(attribute.TestType);
                    // The instance is created first only to read its TestCode for this check.
                    if (installed.Contains(test.TestCode)) continue;
                    test.ResourceName = attribute.ResourceName;
                    test.InstallCategory(db);
                }
            }
        }

        /// <summary>
        /// 登记已载入的程序集中注册的量表（插件程序集载入后再调用时补上）
        /// </summary>
        private static void ScanAssemblies()
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                // Add returns false for an assembly already seen, so one call both marks it and
                // skips repeats.
                if (assembly.IsDynamic || !scanned.Add(assembly)) continue;
                // 只有引用本程序集的程序集才能注册量表
                if (assembly.GetReferencedAssemblies().All(p => p.Name != typeof(TestBase).Assembly.GetName().Name)) continue;
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    // When some types fail to load, the ones that did load are still scanned
                    // instead of losing the whole assembly.
                    types = e.Types.Where(p => p != null).ToArray();
                }
                foreach (var type in types)
                {
                    foreach (TestAttribute attribute in type.GetCustomAttributes(typeof(TestAttribute), false))
                    {
                        // Attributes without a type, or with an abstract one, are skipped because
                        // they cannot be instantiated.
                        if (attribute.TestType == null || attribute.TestType.IsAbstract) continue;
                        var test = (TestBase)Activator.CreateInstance(attribute.TestType);
                        // The key is the code reported by the created instance, and the attribute
                        // may sit on a type other than TestType.
                        tests[test.TestCode] = attribute;
                    }
                }
            }
        }
    }
}
