using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using SOLLAVIA.BradeVia.DataAccessComponents;
using Xunit;

// The tests share AccessDBDAL.ConnectionString, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SOLLAVIA.BradeVia.Tests
{
    /// <summary>
    /// A fresh empty database made from the program's schema with the sqlite3 tool.
    /// </summary>
    public static class TestDatabase
    {
        private const string Schema = "SOLLAVIA.BradeVia.DataAccessComponents/Database/NPIDOkonvSEPA.sql";

        /// <summary>
        /// Makes the database in a new temp folder, points AccessDBDAL.ConnectionString at it and
        /// returns its path.
        /// </summary>
        public static string Create()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "NPIDOkonvSEPA.mdb");

            // The schema is found from where this file was compiled: two folders below the repo.
            string schema = Path.Combine(Path.GetDirectoryName(ThisFile()), "..", "..", Schema);
            ProcessStartInfo start = new ProcessStartInfo("sqlite3", "\"" + path + "\" \".read '" + schema + "'\"");
            start.UseShellExecute = false;
            using (Process sqlite3 = Process.Start(start))
            {
                sqlite3.WaitForExit();
            }

            AccessDBDAL.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path;
            return path;
        }

        private static string ThisFile([CallerFilePath] string path = null)
        {
            return path;
        }
    }
}
