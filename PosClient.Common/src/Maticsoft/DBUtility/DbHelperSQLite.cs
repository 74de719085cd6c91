/*
 * Static helpers that run parameterized SQL against the SQLite file PosClient.db in the program
 * directory. Each call opens and disposes its own connection, so calls share no connection state.
 * ExecuteSql returns the affected row count, and Query returns the results in a disconnected
 * DataSet.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Maticsoft.DBUtility
{
    /// <summary>
    /// 数据访问类:SQLite
    /// </summary>
    public abstract class DbHelperSQLite
    {
        /// <summary>
        /// 数据库连接字符串，默认为程序目录下的 PosClient.db
        /// </summary>
        public static string connectionString = "Data Source=" + AppDomain.CurrentDomain.BaseDirectory + "PosClient.db";

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params SQLiteParameter[] cmdParms)
        {
            // Every call creates a fresh connection, and the using blocks dispose the connection
            // and the command even when the SQL throws.
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(SQLString, connection))
            {
                // Placeholders such as @SellerId are matched by name; when a caller passes no
                // parameters, the params array is simply empty.
                cmd.Parameters.AddRange(cmdParms);
                // The connection is opened only after the parameters are attached, because
                // ExecuteNonQuery needs an open connection.
                connection.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params SQLiteParameter[] cmdParms)
        {
            // Query never opens the connection itself; DataAdapter.Fill opens a closed connection
            // and closes it again when it finishes.
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(SQLString, connection))
            using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
            {
                cmd.Parameters.AddRange(cmdParms);
                DataSet ds = new DataSet();
                // Results land in a table named "ds", which callers read as Tables[0]; a query
                // with no matches gives an empty table, not null.
                da.Fill(ds, "ds");
                // The DataSet stays usable after the connection is disposed because its data is
                // already copied into memory.
                return ds;
            }
        }
    }
}
