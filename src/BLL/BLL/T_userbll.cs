/*
 * Checks a login by loading rows for the user set in _UserEntity and comparing the stored
 * password, and forwards user listing, lookup, insert, update and delete calls to the
 * DAL.T_USERdal held in dt. The entity must be assigned through myUserEntity or _UserEntity before
 * JudgeUser runs. On success JudgeUser writes LEVEL and USERID back into that same object, so
 * callers read them from it afterwards.
 */
using System.Data;
namespace BLL
{
    public class T_userbll
    {
        private DAL.T_USERdal dt = new DAL.T_USERdal();
        public Model.T_USERmodel _UserEntity = null;


        public T_userbll()
        {
        }
        public Model.T_USERmodel myUserEntity
        {
            set { _UserEntity = value; }
            get
            {
                return _UserEntity;
            }
        }

        /// <summary>
        /// Returns 100 when no row is found, -1 when the first row's PassWord differs from the
        /// entity's PASSWORD by exact string comparison, and 0 on a match; only the first row is
        /// consulted.
        /// </summary>
        public int JudgeUser()
        {
            DAL.T_USERdal td = new DAL.T_USERdal();
            td.myUserEntity = _UserEntity;
            DataTable Tb = td.selectT_user();
            if (Tb.Rows.Count == 0)
            {
                //不存在此用户

                return 100;
            }
            else
            {
                //存在此用户，进一步判定密码
                string PassWord = Tb.Rows[0]["PassWord"].ToString();

                if (PassWord != _UserEntity.PASSWORD)
                {
                    //密码错误

                    return -1;
                }
                else
                {
                    _UserEntity.LEVEL = Tb.Rows[0]["Level"].ToString();
                    _UserEntity.USERID = Tb.Rows[0]["UserID"].ToString();
               
                    return 0;

                }

            }

        }


        public DataTable selectAllT_user()
        {
            return dt.selectAllT_user();
        }

        public int DeleteT_user(string _UserID)
        {
            return dt.DeleteT_user(_UserID);
        }

        public DataTable selectT_userWhere_UserID(string FieldName, string neirong)
        {
            return dt.selectT_userWhere_UserID(FieldName, neirong);
        }

        public int Update_User(Model.T_USERmodel mt)
        {
            return dt.Update_User(mt);
        }

        public int Insert_User(string username, string password, string level)
        {
            return dt.Insert_User(username, password, level);
        }

        public DataTable selectT_userWhere_Username(string _Username)
        {
            return dt.selectT_userWhere_Username(_Username);
        }



    }
}
