// Stand-in for SQL Server (part of stubs/SqlServerReplacement): lets Mono's EF4 (System.Data.Entity) load the model,
// so the program's ObjectContext runs on SQLite in place of SQL Server.
using System;
using System.IO;
using System.Reflection;

namespace SqlServerReplacement
{
    /// <summary>
    /// Mono's System.Data.Entity.dll (EF4, built from referencesource) is compiled WITHOUT its embedded
    /// resources: the CSDL/SSDL/MSL/ProviderManifest XSDs ("System.Data.Resources.*.xsd") are missing, so
    /// loading any metadata throws NullReferenceException in XmlReader.CalcBufferSize.
    /// Mono's Assembly.GetManifestResourceStream raises AppDomain.ResourceResolve for a missing resource,
    /// so we hand it EF6's EntityFramework.dll (NuGet EntityFramework 6.4.4, runtime asset only), which
    /// embeds the same XSDs under the same names.
    /// </summary>
    public static class Ef4OnMono
    {
        private static bool installed;
        private static Assembly xsdAssembly;

        public static void Install()
        {
            if (installed) return;
            installed = true;
            if (Type.GetType("Mono.Runtime") == null) return;   // .NET Framework has the resources
            AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
        }

        private static Assembly OnResourceResolve(object sender, ResolveEventArgs e)
        {
            if (e.Name == null || !e.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal))
                return null;
            if (e.RequestingAssembly != null && e.RequestingAssembly.GetName().Name != "System.Data.Entity")
                return null;
            if (xsdAssembly == null)
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EntityFramework.dll");
                xsdAssembly = Assembly.ReflectionOnlyLoadFrom(path);
            }
            return xsdAssembly;
        }
    }
}
