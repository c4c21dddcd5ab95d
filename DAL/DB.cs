using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DAL
{
    /// <summary>
    /// The database the DAL works through, handed in by the start, and the mapping of rows
    /// to entities by column and property name.
    /// </summary>
    public static class DB
    {
        public static IDataBase.IDataBase db;

        public static T ToValue<T>(object v)
        {
            return (T)ChangeType(v, typeof(T));
        }

        static object ChangeType(object v, Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (v == null || v is DBNull)
                return t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t == typeof(char))
                return v.ToString().Length > 0 ? v.ToString()[0] : '\0';
            if (t == typeof(bool))
                return Convert.ToInt64(v) != 0;
            if (t == typeof(decimal))
                return v is double d ? Math.Round((decimal)d, 6) : Convert.ToDecimal(v);
            return Convert.ChangeType(v, t);
        }

        public static List<T> ToList<T>(DataTable dt) where T : new()
        {
            var props = typeof(T).GetProperties().Where(p => p.CanWrite && dt.Columns.Contains(p.Name)).ToList();
            List<T> lst = new List<T>();
            foreach (DataRow r in dt.Rows)
            {
                T o = new T();
                foreach (var p in props)
                    p.SetValue(o, ChangeType(r[p.Name], p.PropertyType), null);
                lst.Add(o);
            }
            return lst;
        }

        public static List<T> List<T>(string sql, object parameters = null) where T : new()
        {
            return ToList<T>(db.GetData(sql, parameters));
        }

        public static T First<T>(string sql, object parameters = null) where T : class, new()
        {
            return List<T>(sql, parameters).FirstOrDefault();
        }

        /// <summary>
        /// Inserts the public properties of o that are columns of the table, leaving out the key
        /// so that SQLite gives it, and the null ones so that the column default applies; returns the new key.
        /// </summary>
        public static int Insert(string table, string key, object o)
        {
            var cols = Columns(table, o).Where(c => c != key && o.GetType().GetProperty(c).GetValue(o, null) != null).ToList();
            return ToValue<int>(db.GetScalar(string.Format("INSERT INTO {0} ({1}) VALUES ({2}); SELECT last_insert_rowid();",
                table, string.Join(",", cols), string.Join(",", cols.Select(c => "@" + c))), o));
        }

        /// <summary>
        /// Updates the row of o's key with the public properties of o that are columns of the table.
        /// </summary>
        public static int Update(string table, string key, object o)
        {
            var cols = Columns(table, o).Where(c => c != key);
            return db.Execute(string.Format("UPDATE {0} SET {1} WHERE {2}=@{2}", table,
                string.Join(",", cols.Select(c => c + "=@" + c)), key), o);
        }

        static IEnumerable<string> Columns(string table, object o)
        {
            var cols = db.GetData("PRAGMA table_info(" + table + ")").Rows.Cast<DataRow>().Select(r => r["name"].ToString()).ToList();
            return o.GetType().GetProperties().Select(p => p.Name).Where(cols.Contains);
        }
    }
}
