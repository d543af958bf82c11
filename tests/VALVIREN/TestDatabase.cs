/*
 * Gives each database test its own SQLite file under a unique temp folder. The constructor runs
 * the whole shipped script as one command against a new valviren.db. Dispose clears the connection
 * pools and then deletes the folder with everything in it.
 */
using System;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests.VALVIREN
{
    // データベースを使うテストは一つずつ実行する (DataDirectory はプロセスに一つ)
    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection { }

    /// <summary>
    /// 出荷する valviren.sql から一時フォルダにデータベースを作り、DataDirectory をそこに向ける
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without dashes, so each instance gets a distinct
        /// folder name.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "valviren-test-" + Guid.NewGuid().ToString("N"));

        public TestDatabase()
        {
            Directory.CreateDirectory(Folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
            string sql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "src", "valviren.sql"));
            using (var connection = new SqliteConnection("Data Source=" + Path.Combine(Folder, "valviren.db")))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
            }
        }

        public void Dispose()
        {
            // Pooled connections can keep the database file open, so they are cleared before the
            // recursive delete.
            SqliteConnection.ClearAllPools();
            Directory.Delete(Folder, true);
        }
    }
}
