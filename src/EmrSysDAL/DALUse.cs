/*
 * Runs SQL against PostgreSQL through Npgsql, opening a new connection per call from the EMR
 * connection string and closing it when the call returns. Every statement first passes through
 * Dialect, and parameters are given as alternating name and value items.
 */
using System;
using System.Configuration;
using System.Data;
using System.Text.RegularExpressions;
using Npgsql;

namespace ELBEREX.EmrSysDAL
{
    /// <summary>
    /// 数据访问：连接串取运行程序配置文件中 connectionStrings 的 EMR 项
    /// </summary>
    public static class DALUse
    {
        /// <summary>
        /// Matches a leading "delete" that is not followed by "from", ignoring case.
        /// </summary>
        private static readonly Regex DeleteWithoutFrom = new Regex(@"^\s*delete(?!\s+from\b)\s+", RegexOptions.IgnoreCase);

        private static NpgsqlConnection Open()
        {
            NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["EMR"].ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// 方言转换：Oracle 的 DELETE 表名 WHERE 补上 FROM
        /// </summary>
        public static string Dialect(string strSQL)
        {
            // Only the first match at the start is changed: "delete users where x=1" becomes
            // "delete from users where x=1", while "delete from users" is left as it is.
            return DeleteWithoutFrom.Replace(strSQL, "delete from ", 1);
        }

        private static NpgsqlCommand Command(NpgsqlConnection conn, string strSQL, object[] values)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(Dialect(strSQL), conn);
            // Reads the items in pairs; a null array adds no parameters, and an odd trailing item
            // is ignored.
            for (int i = 0; values != null && i + 1 < values.Length; i += 2)
            {
                // Null values are sent as DBNull.
                cmd.Parameters.AddWithValue(values[i].ToString(), values[i + 1] ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>
        /// 查询；values 为参数名与值交替排列（新写的 SQL 用）
        /// </summary>
        public static DataSet Query(string strSQL, params object[] values)
        {
            using (NpgsqlConnection conn = Open())
            using (NpgsqlCommand cmd = Command(conn, strSQL, values))
            {
                DataSet ds = new DataSet();
                // Each result set becomes one table in the DataSet.
                new NpgsqlDataAdapter(cmd).Fill(ds);
                return ds;
            }
        }

        public static int ExecuteSql(string strSQL, params object[] values)
        {
            using (NpgsqlConnection conn = Open())
            using (NpgsqlCommand cmd = Command(conn, strSQL, values))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public static object GetSingle(string strSQL, params object[] values)
        {
            using (NpgsqlConnection conn = Open())
            using (NpgsqlCommand cmd = Command(conn, strSQL, values))
            {
                object obj = cmd.ExecuteScalar();
                // No row and a database NULL both come back as null.
                return obj == null || obj == DBNull.Value ? null : obj;
            }
        }

        public static int GetCount(string strSQL, params object[] values)
        {
            object obj = GetSingle(strSQL, values);
            // A null result counts as 0.
            return obj == null ? 0 : Convert.ToInt32(obj);
        }

        /// <summary>
        /// 在一个事务中执行多条语句，任一失败则全部回滚并返回 false
        /// </summary>
        public static bool ExecuteSqlTran(string[] strSQLs)
        {
            // An array of null parameter lists, so every statement runs without parameters.
            object[][] values = new object[strSQLs.Length][];
            return ExecuteSqlTran(strSQLs, values);
        }

        /// <summary>
        /// 带参数的事务：values[i] 为第 i 条语句的参数名与值
        /// </summary>
        public static bool ExecuteSqlTran(string[] strSQLs, object[][] values)
        {
            // The connection is opened outside the try, so a connection failure throws instead of
            // returning false.
            using (NpgsqlConnection conn = Open())
            using (NpgsqlTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    // values needs at least as many entries as strSQLs; a shorter array throws
                    // inside the try and rolls back.
                    for (int i = 0; i < strSQLs.Length; i++)
                    {
                        using (NpgsqlCommand cmd = Command(conn, strSQLs[i], values[i]))
                        {
                            cmd.Transaction = tran;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                    return true;
                }
                catch
                {
                    // Any failing statement undoes all earlier ones in this call, and the
                    // exception becomes a false result.
                    tran.Rollback();
                    return false;
                }
            }
        }

        /// <summary>
        /// 执行带图像/文件参数 fs 的语句；values 为其余参数（新写的 SQL 用）
        /// </summary>
        public static int ExecuteSqlInsertImg(string strSQL, byte[] fs, params object[] values)
        {
            object[] all = new object[values.Length + 2];
            // The file bytes always bind to @fs, so the SQL must name that parameter; the other
            // pairs follow it.
            all[0] = "fs";
            all[1] = fs;
            values.CopyTo(all, 2);
            return ExecuteSql(strSQL, all);
        }
    }
}
