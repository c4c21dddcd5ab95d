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
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".db");
        public readonly IDataBase.IDataBase db;

        public TestDb()
        {
            db = new IDataBase.SQLiteDataBase("Data Source=" + Path);
            DAL.DB.db = db;
        }

        public void Dispose()
        {
            File.Delete(Path);
        }
    }
}
