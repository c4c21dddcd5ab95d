using System;
using System.IO;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GUIPOS.Tests
{
    /// <summary>
    /// A new SQLite database in a temporary file, handed to the DAL as the start does.
    /// </summary>
    public class TestDb : IDisposable
    {
        public readonly string Path;
        public readonly IDataBase.IDataBase db;

        public TestDb() : this(System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".db"))
        {
        }

        /// <summary>
        /// A new database at that path; the program's own GUIPOS.db beside the tests, for the
        /// tests that start the main window, is AtProgram.
        /// </summary>
        public TestDb(string path)
        {
            Path = path;
            File.Delete(Path);
            db = new IDataBase.SQLiteDataBase("Data Source=" + Path);
            DAL.DB.db = db;
        }

        public static TestDb AtProgram()
        {
            return new TestDb(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GUIPOS.db"));
        }

        public void Dispose()
        {
            File.Delete(Path);
        }
    }
}
