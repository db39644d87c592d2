/*
 * Stores and queries monthly wage rows in T_WAGE through SqlHelper, looking single rows up by
 * staff id and month together. Insert builds its column and placeholder lists from Columns and
 * takes the values from the model's same-named properties. The list queries return whole DataSets
 * rather than single tables.
 */
using System.Data;
using MySqlConnector;

namespace DAL
{
    public class T_WAGEdal
    {
        /// <summary>
        /// Every name must match a property of the model given to InsertT_WAGEB, since
        /// ModelParameters reads values by these exact names.
        /// </summary>
        private static readonly string[] Columns = { "MONTH", "STAFFID", "BASEWAGE", "POSITIONWAGE", "BONUS", "WITHHOLD", "COUNT1", "MONEY1", "COUNT2", "MONEY2",
            "COUNT3", "MONEY3", "COUNT4", "MONEY4", "COUNT5", "MONEY5", "MONEYALL", "BEFORETAX", "TAXBATE", "AFTERTAX" };

        public DataTable T_WAGEBywhereWAGENOandMONTH(string _STAFFID, string _MONTH)
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM T_WAGE WHERE STAFFID=@STAFFID AND MONTH=@MONTH",
                new MySqlParameter("@STAFFID", _STAFFID), new MySqlParameter("@MONTH", _MONTH));
        } //编号加月份查工资表

        public int InsertT_WAGEB(Model.T_WAGEmodel mt)
        {
            string sql = "INSERT INTO T_WAGE (" + string.Join(",", Columns) + ") VALUES (@" + string.Join(",@", Columns) + ")";
            return SqlHelper.ExecuteNonQuery(sql, SqlHelper.ModelParameters(mt, Columns));
        }//工资表录入

        public DataSet selectT_WAGEAll()
        {
            return SqlHelper.ExecuteDataSet("SELECT * FROM T_WAGE ORDER BY MONTH,STAFFID");
        }//查询所有工资表

        public DataSet selectT_WAGEBYMONTH(string MONTH, string FieldName, string neirong)
        {
            // MONTH must match exactly, while FieldName names a column searched with a
            // contains-match. Results are ordered by STAFFID only, since every returned row has
            // the same month.
            return SqlHelper.ExecuteDataSet("SELECT * FROM T_WAGE WHERE MONTH=@MONTH AND " + FieldName + " LIKE @neirong ORDER BY STAFFID",
                new MySqlParameter("@MONTH", MONTH), new MySqlParameter("@neirong", "%" + neirong + "%"));
        }//多条件工资表查询
    }
}
