/*
 * Passes each employee request straight through to the one DAL.Employeedal instance held in de and
 * returns its DataTable or int unchanged; no checking happens at this layer, so validation and
 * error handling rest with the caller or the DAL.
 */
using System.Data;


namespace BLL
{
    public class Employeebll
    {
        DAL.Employeedal de = new DAL.Employeedal();
        public DataTable selectT_STAFall()
        {
            return de.selectT_STAFall();
        }

        public int InsertT_STAFall(Model.employeemodel me)
        {
            return de.InsertT_STAFall(me);
        }
        
        public DataTable selectT_userWhereT_STAF(string FieldName, string neirong)
        {
            return de.selectT_userWhereT_STAF(FieldName, neirong);
        }

        public int DeleteT_STAF(string _STAFFID)
        {
            return de.DeleteT_STAF(_STAFFID);
        }

        public DataTable selectT_STAFallwhereID(string _STAFFID)
        {
            return de.selectT_STAFallwhereID(_STAFFID);
        }

        public int UpdateT_STAF(Model.employeemodel me)
        {
            return de.UpdateT_STAF(me);
        }
        
    }
}
