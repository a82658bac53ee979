using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace PriteRix.DBTools
{
    /// <summary>
    /// 数据库操作类。数据库为程序目录下的 SQLite 文件（App.config 的 DBFile），
    /// 文件不存在时按 Schema.sql 创建。
    /// </summary>
    public class SQLDBTools
    {
        private static string DBPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DBFile"]); }
        }

        private static SqliteConnection OpenConnection()
        {
            bool isNew = !File.Exists(DBPath);
            SqliteConnection conn = new SqliteConnection("Data Source=" + DBPath);
            conn.Open();
            if (isNew)
            {
                using (SqliteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql"));
                    cmd.ExecuteNonQuery();
                }
            }
            return conn;
        }

        /// <summary>
        /// Access SQL 转为 SQLite SQL：DELETE * FROM、SELECT TOP n
        /// </summary>
        private static string ToSQLite(string sql)
        {
            sql = Regex.Replace(sql, @"^\s*DELETE\s+\*\s+FROM\b", "DELETE FROM", RegexOptions.IgnoreCase);
            Match top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (top.Success)
            {
                sql = "SELECT " + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            }
            return sql;
        }

        /// <summary>
        /// 按顺序把 values 绑定到 SQL 中的 ? 参数
        /// </summary>
        private static void AddValues(SqliteCommand cmd, object[] values)
        {
            foreach (object value in values)
            {
                cmd.Parameters.Add(new SqliteParameter { Value = value });
            }
        }

        /// <summary>
        /// 执行查询，返回结果表
        /// </summary>
        public static DataTable GetTable(string sql, params object[] values)
        {
            DataTable dt = new DataTable();
            using (SqliteConnection conn = OpenConnection())
            using (SqliteDataAdapter da = new SqliteDataAdapter(ToSQLite(sql), conn))
            {
                AddValues(da.SelectCommand, values);
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 执行SQL语句，失败时返回false
        /// </summary>
        public static bool ExecSQL(string sql, params object[] values)
        {
            try
            {
                using (SqliteConnection conn = OpenConnection())
                using (SqliteCommand cmd = new SqliteCommand(ToSQLite(sql), conn))
                {
                    AddValues(cmd, values);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (SqliteException)
            {
                return false;
            }
        }
    }
}
