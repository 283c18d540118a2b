/*
 * Runs SQL for the data layer through MySqlConnector. Each call opens its own connection from the
 * appSettings string and closes it when done, and PrepareCommand copies the parameters. The three
 * entry points return an affected-row count, a single value, or a filled DataSet.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using MySqlConnector;

namespace DBUtility
{
    /// <summary>
    /// 数据访问基础类。SQL Server 在此由 MariaDB 代替：SQL 经 MySqlConnector 执行，
    /// 调用方建立的 SqlParameter 只把名称和值复制到命令中。连接串取自 appSettings 的 ConnectionString。
    /// </summary>
    public abstract class DbHelperSQL
    {
        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
        {
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.AppSettings["ConnectionString"]))
            {
                return PrepareCommand(connection, SQLString, cmdParms).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询语句，返回第一行第一列（没有时为null）
        /// </summary>
        public static object GetSingle(string SQLString, params SqlParameter[] cmdParms)
        {
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.AppSettings["ConnectionString"]))
            {
                object obj = PrepareCommand(connection, SQLString, cmdParms).ExecuteScalar();
                // Both no rows (null from ExecuteScalar) and a NULL first value come back as null,
                // so a caller using Convert.ToInt32 reads 0.
                return obj == DBNull.Value ? null : obj;
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params SqlParameter[] cmdParms)
        {
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.AppSettings["ConnectionString"]))
            {
                DataSet ds = new DataSet();
                // The result table is named ds; callers read it as Tables[0].
                new MySqlDataAdapter(PrepareCommand(connection, SQLString, cmdParms)).Fill(ds, "ds");
                return ds;
            }
        }

        private static MySqlCommand PrepareCommand(MySqlConnection conn, string cmdText, SqlParameter[] cmdParms)
        {
            conn.Open();
            MySqlCommand cmd = new MySqlCommand(cmdText, conn);
            foreach (SqlParameter parm in cmdParms)
            {
                // The SqlDbType and size set by callers are dropped here. AddWithValue infers the
                // type from the value, and the @ names must match the SQL's placeholders.
                cmd.Parameters.AddWithValue(parm.ParameterName, parm.Value);
            }
            return cmd;
        }
    }
}
