/*
 * Creates the SQLite database file on first run from an SQL script embedded in the assembly. The
 * file path comes from the provider part of the default Entity Framework connection string. When
 * the file already exists the method returns false. Otherwise it runs the whole script in one
 * transaction. A failed run deletes the partly created file, so the next call starts over.
 */
namespace Data
{
    using System;
    using System.Data.EntityClient;
    using System.Data.SQLite;
    using System.IO;
    using Configuration;

    /// <summary>
    /// 首次启动时按数据库结构脚本(Psychological.sql)创建数据库文件
    /// </summary>
    public class DatabaseInitializer
    {
        private const string DataDirectory = "|DataDirectory|";

        /// <summary>
        /// 默认连接所指的数据库文件不存在时创建它, 建表并写入初始数据
        /// </summary>
        /// <returns>是否新建了数据库</returns>
        public static bool CreateDatabase()
        {
            var connectionString = new EntityConnectionStringBuilder(ConnectionConfiguration.DefaultConnectionString).ProviderConnectionString;
            var file = new SQLiteConnectionStringBuilder(connectionString).DataSource;
            // Example: a data source of "|DataDirectory|\data.db" becomes data.db under the
            // AppDomain's DataDirectory value, or under BaseDirectory when that value is unset.
            // Leading slashes are trimmed so that Path.Combine does not treat the remainder as a
            // rooted path.
            if (file.StartsWith(DataDirectory, StringComparison.OrdinalIgnoreCase))
            {
                var directory = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(directory))
                {
                    directory = AppDomain.CurrentDomain.BaseDirectory;
                }
                file = Path.Combine(directory, file.Substring(DataDirectory.Length).TrimStart('\\', '/'));
            }
            // Only existence is checked: an existing file is used as it is, whatever its tables.
            if (File.Exists(file))
            {
                return false;
            }

            string script;
            // The resource name must match the manifest name exactly. Otherwise the stream is null
            // and the StreamReader constructor throws.
            using (var reader = new StreamReader(typeof(DatabaseInitializer).Assembly.GetManifestResourceStream("Psychological.sql")))
            {
                script = reader.ReadToEnd();
            }
            try
            {
                using (var connection = new SQLiteConnection(connectionString))
                {
                    // Opening the connection creates the empty file. The script then runs as one
                    // command inside the transaction, so either all of it commits or none does.
                    connection.Open();
                    using (var transaction = connection.BeginTransaction())
                    using (var command = connection.CreateCommand())
                    {
                        command.Transaction = transaction;
                        command.CommandText = script;
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                }
            }
            catch
            {
                // Pooled connections can keep the file open, so the pools are cleared before the
                // file is deleted. The original exception is then rethrown.
                SQLiteConnection.ClearAllPools();
                File.Delete(file);
                throw;
            }
            return true;
        }
    }
}
