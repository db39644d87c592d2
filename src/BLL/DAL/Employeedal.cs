/*
 * Reads and writes employee rows in the T_STAF table through SqlHelper. Queries return DataTables
 * and changes return affected-row counts. Insert and update both build their parameters from the
 * shared Columns list, so every name in it must match both a property on the model passed in and a
 * table column.
 */
using System.Data;
using MySqlConnector;

namespace DAL
{
    public class Employeedal
    {
        /// <summary>
        /// Order matters for the INSERT, whose column list and placeholder list are both joined
        /// from this array in the same order; adding a name here needs a matching model property.
        /// </summary>
        private static readonly string[] Columns = { "STAFFID", "STAFFNAME", "CARDID", "SEX", "BIRTHDAY", "HOMEPLACE", "RACE", "EDUCATE", "SCHOOL", "DEPT", "POSITION", "JOINDATE" };

        public DataTable selectT_STAFall()
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM T_STAF ORDER BY STAFFID");
        }//查询所有员工

        public int InsertT_STAFall(Model.employeemodel me)
        {
            // For names A, B, C this builds "INSERT INTO T_STAF (A,B,C) VALUES (@A,@B,@C)"; the
            // literal "@" before the join gives the first placeholder its prefix.
            string sql = "INSERT INTO T_STAF (" + string.Join(",", Columns) + ") VALUES (@" + string.Join(",@", Columns) + ")";
            return SqlHelper.ExecuteNonQuery(sql, SqlHelper.ModelParameters(me, Columns));
        }//员工录入

        public DataTable selectT_userWhereT_STAF(string FieldName, string neirong)
        {
            // FieldName is pasted into the SQL text as a column name, while the search text is
            // bound as a parameter wrapped in % signs, so an empty search text matches every
            // non-null value in that column.
            return SqlHelper.ExecuteDataTable("SELECT * FROM T_STAF WHERE " + FieldName + " LIKE @neirong ORDER BY STAFFID",
                new MySqlParameter("@neirong", "%" + neirong + "%"));
        }//按指定列模糊查询员工

        public int DeleteT_STAF(string _STAFFID)
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM T_STAF WHERE STAFFID=@STAFFID", new MySqlParameter("@STAFFID", _STAFFID));
        }//删除员工

        public DataTable selectT_STAFallwhereID(string _STAFFID)
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM T_STAF WHERE STAFFID=@STAFFID", new MySqlParameter("@STAFFID", _STAFFID));
        }//编号查员工

        public int UpdateT_STAF(Model.employeemodel me)
        {
            string sql = "UPDATE T_STAF SET STAFFNAME=@STAFFNAME,CARDID=@CARDID,SEX=@SEX,BIRTHDAY=@BIRTHDAY,HOMEPLACE=@HOMEPLACE,RACE=@RACE,"
                + "EDUCATE=@EDUCATE,SCHOOL=@SCHOOL,DEPT=@DEPT,POSITION=@POSITION,JOINDATE=@JOINDATE WHERE STAFFID=@STAFFID";
            // All twelve columns become parameters, including STAFFID, which only the WHERE clause
            // uses; the result is 0 when no row has that id.
            return SqlHelper.ExecuteNonQuery(sql, SqlHelper.ModelParameters(me, Columns));
        }//按编号修改员工
    }
}
