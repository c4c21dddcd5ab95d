using System.Data;

namespace IDataBase
{
    /// <summary>
    /// The calls the DAL makes on the database. Parameters are the public properties of
    /// an object, each bound to the @name of the same name in the SQL.
    /// </summary>
    public interface IDataBase
    {
        DataTable GetData(string sql, object parameters = null);
        int Execute(string sql, object parameters = null);
        object GetScalar(string sql, object parameters = null);
    }
}
