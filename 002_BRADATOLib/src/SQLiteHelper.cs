/*
 * Static data access used by the BLL classes: every method opens its own connection on DbPath and
 * disposes it before returning, so no connection or transaction spans two calls and callers get
 * detached DataSets, scalars or models. DbPath is resolved once and cached, so a value set later
 * affects only later connections. QueryModel builds on Query and maps the first row onto a model
 * by reflection.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Reflection;

namespace BRADATOLib
{
    /// <summary>
    /// SQLite 数据访问类，所有业务逻辑层都通过它读写数据库
    /// </summary>
    public static class SQLiteHelper
    {
        private static string _dbpath;

        /// <summary>
        /// 数据库文件路径，默认取配置文件 appSettings 中的 DbPath（相对路径以程序目录为准）
        /// </summary>
        public static string DbPath
        {
            set { _dbpath = value; }
            get
            {
                // Computed on first read and cached; an explicit set, even after use, replaces it.
                if (_dbpath == null)
                {
                    // Path.Combine returns an absolute configured path unchanged, while a relative
                    // one such as "data\\x.db" lands under the program directory.
                    _dbpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DbPath"] ?? "BRADATO.db");
                }
                return _dbpath;
            }
        }

        /// <summary>
        /// 数据库文件不存在时，执行程序目录下的 BRADATO.sql 创建表和代码表数据
        /// </summary>
        public static void CreateDatabaseIfMissing()
        {
            // Has to run before any other call opens a connection, since opening one creates an
            // empty file and this check would then skip the script.
            if (!File.Exists(DbPath))
            {
                // BRADATO.sql must sit in the program directory; File.ReadAllText throws if it is
                // missing.
                ExecuteScript(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BRADATO.sql")));
            }
        }

        /// <summary>
        /// 在一个事务中执行整个脚本
        /// </summary>
        public static void ExecuteScript(string script)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteTransaction trans = conn.BeginTransaction())
            using (SQLiteCommand cmd = new SQLiteCommand(script, conn, trans))
            {
                // The whole script runs as one command; if any statement throws, Commit is skipped
                // and disposing the transaction rolls it back.
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
        }

        private static SQLiteConnection Open()
        {
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + DbPath);
            conn.Open();
            return conn;
        }

        private static SQLiteCommand PrepareCommand(SQLiteConnection conn, string sql, SQLiteParameter[] parameters)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, conn);
            // The caller's parameter objects are changed in place, a null Value becoming
            // DBNull.Value, and attached to this command.
            foreach (SQLiteParameter p in parameters)
            {
                // null 写入数据库为 NULL
                if (p.Value == null)
                {
                    p.Value = DBNull.Value;
                }
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = PrepareCommand(conn, sql, parameters))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询，返回第一行第一列（无结果时为 null）
        /// </summary>
        public static object GetSingle(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = PrepareCommand(conn, sql, parameters))
            {
                object obj = cmd.ExecuteScalar();
                // A NULL first cell and an empty result both come back as null.
                return obj == DBNull.Value ? null : obj;
            }
        }

        /// <summary>
        /// 执行查询，返回 DataSet
        /// </summary>
        public static DataSet Query(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = PrepareCommand(conn, sql, parameters))
            using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                // The table is named "ds"; callers read it as Tables[0].
                da.Fill(ds, "ds");
                return ds;
            }
        }

        /// <summary>
        /// 执行查询，把第一行按列名填入实体的同名属性（NULL 保持为 null）；无结果时返回 null
        /// </summary>
        public static T QueryModel<T>(string sql, params SQLiteParameter[] parameters) where T : class, new()
        {
            DataTable dt = Query(sql, parameters).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataRow dr = dt.Rows[0];
            T model = new T();
            foreach (DataColumn dc in dr.Table.Columns)
            {
                // The name lookup is exact and case-sensitive over public properties; a column
                // with no such property, or a NULL cell, leaves the property at its default.
                PropertyInfo pi = typeof(T).GetProperty(dc.ColumnName);
                if (pi == null || dr[dc] == DBNull.Value)
                {
                    continue;
                }
                Type t = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
                if (t == typeof(Guid))
                {
                    // Guids are kept as text, so they are parsed rather than converted.
                    pi.SetValue(model, new Guid(dr[dc].ToString()), null);
                }
                else
                {
                    // Converts to the underlying type, e.g. an Int64 cell to int for an int?
                    // property.
                    pi.SetValue(model, Convert.ChangeType(dr[dc], t), null);
                }
            }
            return model;
        }
    }
}
