/*
 * Holds one T_USER row's id, name, password and level. All four are kept as strings, including the
 * id and level, and every property stays null until it is set.
 */
namespace Model
{
    public class T_USERmodel
    {   
        #region 参数
        
        private string _USERID;
        public string USERID
        {
           get { return _USERID; }
           set { _USERID = value; }
         }
       

        private string _USERNAME;
        public string USERNAME
        {
           get { return _USERNAME; }
           set { _USERNAME = value; }
         }
       

        private string _PASSWORD;
        public string PASSWORD
        {
           get { return _PASSWORD; }
           set { _PASSWORD = value; }
         }
       

        private string _LEVEL;
        public string LEVEL
        {
           get { return _LEVEL; }
           set { _LEVEL = value; }
         }
       

        #endregion

        public T_USERmodel()
        { }

    }
}
