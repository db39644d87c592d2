/*
 * Each call opens its own MySQL connection and disposes it before returning. Queries fill a
 * DataSet through a data adapter, and ExecuteDataTable takes that DataSet's first table.
 * ExecuteNonQuery returns the affected-row count. ModelParameters turns a model's same-named
 * properties into the parameter arrays these calls accept.
 */
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace DAL
{
    /// <summary>
    /// 执行带参数的SQL，连接字符串取配置文件中名为SalaryCheckInout的项
    /// </summary>
    public static class SqlHelper
    {
        private static string ConnectionString
        {
            // The setting is read on every access, so a missing entry fails with a null reference
            // at the first database call rather than at startup.
            get { return ConfigurationManager.ConnectionStrings["SalaryCheckInout"].ConnectionString; }
        }

        public static DataSet ExecuteDataSet(string sql, params MySqlParameter[] ps)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            {
                // The adapter opens and closes the connection itself during Fill, which is why no
                // explicit Open appears here.
                MySqlDataAdapter da = new MySqlDataAdapter(sql, conn);
                da.SelectCommand.Parameters.AddRange(ps);
                DataSet Ds = new DataSet();
                da.Fill(Ds);
                return Ds;
            }
        }//查询，返回DataSet

        public static DataTable ExecuteDataTable(string sql, params MySqlParameter[] ps)
        {
            // If the SQL returns no result set, Tables is empty and indexing it throws.
            return ExecuteDataSet(sql, ps).Tables[0];
        }//查询，返回DataTable

        public static int ExecuteNonQuery(string sql, params MySqlParameter[] ps)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            {
                MySqlCommand cmd = new MySqlCommand(sql, conn);
                cmd.Parameters.AddRange(ps);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }//增删改，返回受影响行数

        public static MySqlParameter[] ModelParameters(object model, string[] columns)
        {
            MySqlParameter[] ps = new MySqlParameter[columns.Length];
            for (int i = 0; i < columns.Length; i++)
            {
                // Properties are looked up by the exact column name. A column with no matching
                // public property makes GetProperty return null, and the GetValue call then
                // throws.
                ps[i] = new MySqlParameter("@" + columns[i], model.GetType().GetProperty(columns[i]).GetValue(model, null));
            }
            return ps;
        }//按列名取实体的同名属性作参数
    }
}
