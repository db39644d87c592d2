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
			DataTable wagemonth=DT.T_WAGEBywhereWAGENOandMONTH (_STAFFID ,_MONTH);
			return wagemonth;
		} //编号加月份查工资表

		public  int  InsertT_WAGEB(Model.T_WAGEmodel mt)
		{
			int wagemonth=DT.InsertT_WAGEB (mt);
			return wagemonth;
		}//工资表录入

		    public System.Data.DataSet selectT_WAGEAll()
        {
           System.Data.DataSet Ds = DT.selectT_WAGEAll();

            return Ds;
        }//查询所有工资表

        public System.Data.DataSet selectT_WAGEBYMONTH(string MONTH,string FileName ,string neirong)
        {
           System.Data.DataSet Ds = DT.selectT_WAGEBYMONTH(MONTH,FileName ,neirong);

            return Ds;
        }//多条件工资表查询
	}
}
