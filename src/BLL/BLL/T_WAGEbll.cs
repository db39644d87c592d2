/*
 * Forwards wage lookups, inserts and listings to the one DAL.T_WAGEdal instance created with each
 * T_WAGEbll object, returning its results as they come.
 */
using System.Data;


namespace BLL
{
	public class T_WAGEbll
	{
		DAL.T_WAGEdal DT = new DAL.T_WAGEdal ();
		public T_WAGEbll()
		{
		}

		public  DataTable  T_WAGEBywhereWAGENOandMONTH(string _STAFFID ,string _MONTH)
		{
			return DT.T_WAGEBywhereWAGENOandMONTH (_STAFFID ,_MONTH);
		} //编号加月份查工资表

		public  int  InsertT_WAGEB(Model.T_WAGEmodel mt)
		{
			return DT.InsertT_WAGEB (mt);
		}//工资表录入

		    public System.Data.DataSet selectT_WAGEAll()
        {
            return DT.selectT_WAGEAll();
        }//查询所有工资表

        /// <summary>
        /// MONTH, FieldName and neirong pass through unchecked, so the DAL decides which field
        /// names are valid.
        /// </summary>
        public System.Data.DataSet selectT_WAGEBYMONTH(string MONTH,string FieldName ,string neirong)
        {
            return DT.selectT_WAGEBYMONTH(MONTH,FieldName ,neirong);
        }//多条件工资表查询
	}
}
