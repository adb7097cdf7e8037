// Stand-in for SQL Server (part of stubs/SqlServerReplacement): the EF4 provider services through which the program's
// model runs on SQLite in place of SQL Server.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.SQLite;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;

namespace SqlServerReplacement
{
    /// <summary>
    /// EF4 (System.Data.Entity) provider services for System.Data.SQLite 2.0.4 that reuse the SQL generator of
    /// System.Data.SQLite.Linq 1.0.115.5.  Linq 1.0.115.5 itself cannot build its provider manifest against
    /// System.Data.SQLite 2.0.4: SQLiteProviderManifest's ctor calls the internal
    /// SQLiteConnection.ParseConnectionString(string,bool,bool), which 2.0.4 no longer has
    /// (MissingMethodException -> "The provider did not return a ProviderManifest instance").
    /// This class builds that (private) manifest by reflection and delegates everything else.
    /// SQLiteFactory hands it out instead of Linq's class because System.Data.SQLite.dll.config sets
    /// TypeName_SQLiteProviderServices to this type; SQLiteFactory reads the non-public static field "Instance".
    /// </summary>
    public sealed class SQLiteEf4ProviderServices : DbProviderServices, ISQLiteSchemaExtensions
    {
        internal static readonly SQLiteEf4ProviderServices Instance = new SQLiteEf4ProviderServices();

        private const string LinqAssemblyName =
            "System.Data.SQLite.Linq, Version=1.0.115.5, Culture=neutral, PublicKeyToken=db937bc2d44ff139";
        private const BindingFlags AnyStatic = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        private const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private readonly DbProviderServices inner;
        private readonly Type manifestType;
        private readonly ConcurrentDictionary<string, DbProviderManifest> manifests =
            new ConcurrentDictionary<string, DbProviderManifest>(StringComparer.Ordinal);

        private SQLiteEf4ProviderServices()
        {
            Assembly linq = Assembly.Load(LinqAssemblyName);
            Type servicesType = linq.GetType("System.Data.SQLite.Linq.SQLiteProviderServices", true);
            inner = (DbProviderServices)servicesType.GetField("Instance", AnyStatic).GetValue(null);
            manifestType = linq.GetType("System.Data.SQLite.Linq.SQLiteProviderManifest", true);
            SQLiteEf4Functions.Register();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return inner.CreateCommandDefinition(providerManifest, commandTree);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return inner.GetProviderManifestToken(connection);
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return manifests.GetOrAdd(manifestToken ?? string.Empty, CreateManifest);
        }

        void ISQLiteSchemaExtensions.BuildTempSchema(SQLiteConnection connection)
        {
            ((ISQLiteSchemaExtensions)inner).BuildTempSchema(connection);
        }

        // Does what SQLiteProviderManifest(string) does, but parses the token with the public
        // 2.0.4 overload ParseConnectionString(SQLiteConnection, string, parseViaFramework, allowNameOnly, strict).
        private DbProviderManifest CreateManifest(string manifestToken)
        {
            object manifest = FormatterServices.GetUninitializedObject(manifestType);

            var xml = (XmlReader)manifestType.GetMethod("GetProviderManifest", AnyStatic, null, Type.EmptyTypes, null).Invoke(null, null);
            ConstructorInfo baseCtor = typeof(DbXmlEnabledProviderManifest).GetConstructor(AnyInstance, null, new[] { typeof(XmlReader) }, null);
            baseCtor.Invoke(manifest, new object[] { xml });

            var token = (string)manifestType.GetMethod("GetProviderManifestToken", AnyStatic, null, new[] { typeof(string) }, null)
                .Invoke(null, new object[] { manifestToken });
            SortedList<string, string> options = SQLiteConnection.ParseConnectionString(null, token, false, true, false);
            manifestType.GetMethod("SetFromOptions", AnyInstance).Invoke(manifest, new object[] { options });
            return (DbProviderManifest)manifest;
        }
    }
}
