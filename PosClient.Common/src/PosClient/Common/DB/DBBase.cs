/*
 * Builds a SqlSugar client for the SQLite file PosClient.db in the application's base directory.
 * Each call returns a new client instance.
 */
using SqlSugar;
using System;

namespace PosClient.Common.DB
{
    public class DBBase
    {
        /// <summary>
        /// 返回数据操作实例
        /// </summary>
        public static SqlSugarClient GetInstance()
        {
            var db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = "DataSource=" + AppDomain.CurrentDomain.BaseDirectory + @"PosClient.db", //必填
                DbType = DbType.Sqlite,//必填
                IsAutoCloseConnection = true//默认false，时候知道关闭数据库连接, 设置为true无需使用using或者Close操作
            });

            db.Ado.IsEnableLogEvent = true;
            // Logging is switched on with an empty handler, so the hook runs before each statement
            // and does nothing.
            db.Ado.LogEventStarting = (sql, pars) => { };

            return db;
        }
    }
}
