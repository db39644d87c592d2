/*
 * Reads and changes rows of the T_USER table through SqlHelper. A caller must set myUserEntity
 * before calling selectT_user, which looks the user up by that entity's USERNAME with the
 * exact-match query. The other methods take their inputs as arguments and ignore the stored
 * entity.
 */
using System.Data;
using MySqlConnector;

namespace DAL
{
    public class T_USERdal
    {
        /// <summary>
        /// Starts null, so selectT_user throws until the property has been set.
        /// </summary>
        private Model.T_USERmodel _UserEntity = null;
        public Model.T_USERmodel myUserEntity
        {
            set { _UserEntity = value; }
            get { return _UserEntity; }
        }

        public DataTable selectT_user()
        {
            // The name must match exactly, unlike the LIKE search below, and the password is not
            // part of the query. An unknown name yields zero rows, leaving the caller to judge the
            // result.
            return selectT_userWhere_Username(_UserEntity.USERNAME);
        }//登录：按myUserEntity的用户名查用户

        public DataTable selectAllT_user()
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM T_USER ORDER BY UserID");
        }//查询所有用户

        public int DeleteT_user(string _UserID)
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM T_USER WHERE UserID=@UserID", new MySqlParameter("@UserID", _UserID));
        }//删除用户

        public DataTable selectT_userWhere_UserID(string FieldName, string neirong)
        {
            // The column name is spliced into the SQL text and the search text is bound with % on
            // both sides. For "admin" this matches both "admin" and "administrator".
            return SqlHelper.ExecuteDataTable("SELECT * FROM T_USER WHERE " + FieldName + " LIKE @neirong ORDER BY UserID",
                new MySqlParameter("@neirong", "%" + neirong + "%"));
        }//按指定列模糊查询用户

        public int Update_User(Model.T_USERmodel mt)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE T_USER SET UserName=@UserName,PassWord=@PassWord,Level=@Level WHERE UserID=@UserID",
                new MySqlParameter("@UserName", mt.USERNAME), new MySqlParameter("@PassWord", mt.PASSWORD),
                new MySqlParameter("@Level", mt.LEVEL), new MySqlParameter("@UserID", mt.USERID));
        }//按UserID修改用户

        public int Insert_User(string username, string password, string level)
        {
            // UserID is left out of the insert, so its value comes from the table itself.
            return SqlHelper.ExecuteNonQuery("INSERT INTO T_USER (UserName,PassWord,Level) VALUES (@UserName,@PassWord,@Level)",
                new MySqlParameter("@UserName", username), new MySqlParameter("@PassWord", password), new MySqlParameter("@Level", level));
        }//添加用户

        public DataTable selectT_userWhere_Username(string _Username)
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM T_USER WHERE UserName=@UserName", new MySqlParameter("@UserName", _Username));
        }//按用户名查用户
    }
}
