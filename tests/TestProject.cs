using System;
using System.Data.SQLite;
using System.IO;
using com.zc.common;

namespace BidTool.Tests
{
    /// <summary>
    /// A sample tender project (BidTool/db/schema.sql + data/sample.sql) in a new work folder.
    /// </summary>
    static class TestProject
    {
        public static string RepoFile(params string[] parts)
        {
            // Walks up from the test binaries' folder to the first ancestor that holds a BidTool
            // folder, and resolves the parts against it.
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "BidTool")))
            {
                dir = dir.Parent;
            }
            return Path.Combine(dir.FullName, Path.Combine(parts));
        }

        /// <summary>Makes the sample project's work folder and points MisConstants.filePath at it.</summary>
        public static string Create()
        {
            string root = Path.Combine(Path.GetTempPath(), "bidtool-" + Guid.NewGuid().ToString("N"));
            MisConstants.filePath = Path.Combine(root, "work");
            // Runs after filePath is set. SQLite does not create missing folders, so the database
            // file's folder must exist before the connection opens, and xywjPath must exist for
            // the project's PDFs.
            Directory.CreateDirectory(Path.GetDirectoryName(MisConstants.dbPath));
            Directory.CreateDirectory(MisConstants.xywjPath);
            using (SQLiteConnection conn = new SQLiteConnection("data source=" + MisConstants.dbPath))
            {
                conn.Open();
                SQLiteCommand cmd = conn.CreateCommand();
                // Both scripts run as one command text, schema first, so the sample inserts find
                // their tables.
                cmd.CommandText = File.ReadAllText(RepoFile("BidTool", "db", "schema.sql")) + File.ReadAllText(RepoFile("tests", "data", "sample.sql"));
                cmd.ExecuteNonQuery();
            }
            return root;
        }

        /// <summary>Runs SQL on the project's database; returns the first column of the first row.</summary>
        public static object Sql(string text)
        {
            using (SQLiteConnection conn = new SQLiteConnection("data source=" + MisConstants.dbPath))
            {
                conn.Open();
                return new SQLiteCommand(text, conn).ExecuteScalar();
            }
        }

        /// <summary>Inserts the stand-in key (tests/data/key.pfx) reporting the given CA type.</summary>
        public static void InsertKey(string caType)
        {
            Environment.SetEnvironmentVariable("BIDTOOL_KEY_PFX", RepoFile("tests", "data", "key.pfx"));
            Environment.SetEnvironmentVariable("BIDTOOL_KEY_PASSWORD", "1234");
            Environment.SetEnvironmentVariable("BIDTOOL_KEY_CATYPE", caType);
        }

        public static void RemoveKey()
        {
            // Setting a variable to null removes it from the process, so the next listing sees no
            // key.
            Environment.SetEnvironmentVariable("BIDTOOL_KEY_PFX", null);
            Environment.SetEnvironmentVariable("BIDTOOL_KEY_PASSWORD", null);
            Environment.SetEnvironmentVariable("BIDTOOL_KEY_CATYPE", null);
        }
    }
}
