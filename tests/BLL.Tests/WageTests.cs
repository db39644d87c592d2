/*
 * Tests the wage business layer against the real T_WAGE table, which is emptied before each test.
 * Add builds a wage row whose totals are derived from the base wage, so rows with different base
 * wages differ. Tests read rows back by staff and month, as a full list, or by month plus a column
 * search.
 */
using System.Data;
using Xunit;

namespace Tests
{
    public class WageTests
    {
        private readonly BLL.T_WAGEbll bll = new BLL.T_WAGEbll();

        public WageTests()
        {
            DAL.SqlHelper.ExecuteNonQuery("DELETE FROM T_WAGE");
        }

        private int Add(string staffId, string month, decimal baseWage)
        {
            // For a base wage of 5000, the last four values come to 6250.50, 6200.50, 120.05 and
            // 6080.45. The entry test reads back the first, third and fourth of these.
            return bll.InsertT_WAGEB(new Model.T_WAGEmodel(month, staffId, baseWage, 800m, 300.5m, 50m, 1, 10, 2, 20, 3, 30, 4, 40, 5, 50,
                baseWage + 1250.5m, baseWage + 1200.5m, 120.05m, baseWage + 1080.45m));
        }

        [Fact]
        public void GetsWageOfStaffForMonth()
        {
            Add("S001", "2026-11", 5000m);
            Add("S001", "2026-12", 5100m);
            Add("S002", "2026-12", 6000m);
            DataTable Tb = bll.T_WAGEBywhereWAGENOandMONTH("S001", "2026-12");
            Assert.Single(Tb.Rows);
            Assert.Equal(5100m, Tb.Rows[0]["BASEWAGE"]);
        }

        [Fact]
        public void EntersWageOncePerStaffAndMonth()
        {
            Assert.Equal(1, Add("S001", "2026-12", 5000m));
            DataRow r = bll.T_WAGEBywhereWAGENOandMONTH("S001", "2026-12").Rows[0];
            // The expected text shows values coming back with two decimal places, such as 5.00 for
            // a count passed as 5.
            Assert.Equal("800.00|300.50|5.00|50.00|6250.50|120.05|6080.45",
                string.Join("|", r["POSITIONWAGE"], r["BONUS"], r["COUNT5"], r["MONEY5"], r["MONEYALL"], r["TAXBATE"], r["AFTERTAX"]));
            // A second row for the same staff and month must raise a database error, which the
            // data layer passes through unchanged.
            Assert.ThrowsAny<System.Data.Common.DbException>(() => Add("S001", "2026-12", 1m));
        }

        [Fact]
        public void ListsAllWages()
        {
            Add("S001", "2026-11", 5000m);
            Add("S002", "2026-12", 6000m);
            DataTable Tb = bll.selectT_WAGEAll().Tables[0];
            Assert.Equal(new[] { "S001", "S002" }, new[] { Tb.Rows[0]["STAFFID"], Tb.Rows[1]["STAFFID"] });
        }

        [Fact]
        public void SearchesWagesOfMonthWhereColumnContainsText()
        {
            Add("S001", "2026-12", 5000m);
            Add("S002", "2026-12", 6000m);
            Add("T003", "2026-12", 7000m);
            Add("S001", "2026-11", 5000m);
            // Only the two rows for the searched month whose STAFFID contains "S0" match. The T003
            // row lacks the text, and the remaining S001 row has a different month.
            DataTable Tb = bll.selectT_WAGEBYMONTH("2026-12", "STAFFID", "S0").Tables[0];
            Assert.Equal(2, Tb.Rows.Count);
            Assert.Equal(new[] { "S001", "S002" }, new[] { Tb.Rows[0]["STAFFID"], Tb.Rows[1]["STAFFID"] });
        }
    }
}
