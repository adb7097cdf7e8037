/*
 * Base class that gives each test its own SQLite database folder. It sets the process-wide
 * DataDirectory before the test runs and removes everything after it. Because DataDirectory is
 * shared AppDomain data, every subclass joins the "Database" collection, which turns off parallel
 * runs.
 */
using System;
using System.IO;
using Xunit;

namespace Tests.Data
{
    /// <summary>Each test gets its own database file: |DataDirectory| points at a fresh folder, created from the schema script.</summary>
    [Collection("Database")]
    public abstract class TempDatabase : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "psy-test-" + Guid.NewGuid().ToString("N"));

        protected TempDatabase()
        {
            Directory.CreateDirectory(folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            Assert.True(global::Data.DatabaseInitializer.CreateDatabase());
        }

        public void Dispose()
        {
            // Pooled connections can keep the database file open, which would stop the folder from
            // being deleted. A delete that still fails with an IOException is ignored, leaving the
            // folder behind.
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection { }
}
