using System.Data;


namespace BLL
{
    public class Employeebll
    {
        DAL.Employeedal de = new DAL.Employeedal();
        public DataTable selectT_STAFall()
        {
            DataTable Tb = de.selectT_STAFall();

            return Tb;
        }

        public int InsertT_STAFall(Model.employeemodel me)
        {
            int b = de.InsertT_STAFall(me);

            return b;
        }
        
        public DataTable selectT_userWhereT_STAF(string FileName, string T_STAFID)
        {
            DataTable Tb = de.selectT_userWhereT_STAF(FileName, T_STAFID);


            return Tb;
        }

        public int DeleteT_STAF(string _STAFFID)
        {

            int b = de.DeleteT_STAF(_STAFFID);

            return b;
        }

        public DataTable selectT_STAFallwhereID(string _STAFFID)
        {
            DataTable Tb = de.selectT_STAFallwhereID(_STAFFID);

            return Tb;
        }

        public int UpdateT_STAF(Model.employeemodel me)
        {

            int b = de.UpdateT_STAF(me);

            return b;
        }
        
    }
}
