/*
 * Runs the employee business layer against the real database, emptying T_STAF so that each test
 * starts with no rows. Each test inserts staff through Add, then reads them back with the list, id
 * or column-search calls and checks the returned DataTable rows. Row positions in the asserts rely
 * on the data layer's ORDER BY STAFFID. Parallel test runs are switched off for the whole assembly
 * because the test classes clear and refill shared tables.
 */
using System;
using System.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class StaffTests
    {
        private readonly BLL.Employeebll bll = new BLL.Employeebll();

        public StaffTests()
        {
            // xUnit creates a new instance of the class for each test, so this delete runs before
            // every test.
            DAL.SqlHelper.ExecuteNonQuery("DELETE FROM T_STAF");
        }

        private void Add(string id, string name, string dept)
        {
            // Apart from id, name and department, every column gets fixed values. Each insert is
            // asserted to touch exactly one row.
            Assert.Equal(1, bll.InsertT_STAFall(new Model.employeemodel(id, name, "110101199001011234", "男", new DateTime(1990, 1, 1),
                "北京", "汉", "本科", "北京大学", dept, "职员", new DateTime(2020, 3, 15))));
        }

        [Fact]
        public void ListsAllStaff()
        {
            Add("S001", "张三", "财务部");
            Add("S002", "李四", "人事部");
            DataTable Tb = bll.selectT_STAFall();
            // Rows come back sorted by STAFFID, so S001's name is first.
            Assert.Equal(new[] { "张三", "李四" }, new[] { Tb.Rows[0]["STAFFNAME"], Tb.Rows[1]["STAFFNAME"] });
        }

        [Fact]
        public void AddsStaffWithEveryField()
        {
            Add("S001", "张三", "财务部");
            DataRow r = bll.selectT_STAFall().Rows[0];
            Assert.Equal("S001|张三|财务部|职员|北京大学", string.Join("|", r["STAFFID"], r["STAFFNAME"], r["DEPT"], r["POSITION"], r["SCHOOL"]));
            // Casting to DateTime checks that the dates come back as date values, not strings.
            Assert.Equal(new DateTime(1990, 1, 1), (DateTime)r["BIRTHDAY"]);
            Assert.Equal(new DateTime(2020, 3, 15), (DateTime)r["JOINDATE"]);
        }

        [Fact]
        public void SearchesStaffWhereColumnContainsText()
        {
            Add("S001", "张三", "财务一部");
            Add("S002", "李四", "人事部");
            Add("S003", "王五", "财务二部");
            // Only the two departments that contain the search text anywhere in their name match,
            // and the third is left out.
            DataTable Tb = bll.selectT_userWhereT_STAF("DEPT", "财务");
            Assert.Equal(new[] { "S001", "S003" }, new[] { Tb.Rows[0]["STAFFID"], Tb.Rows[1]["STAFFID"] });
            Assert.Equal(2, Tb.Rows.Count);
        }

        [Fact]
        public void GetsStaffById()
        {
            Add("S001", "张三", "财务部");
            Add("S002", "李四", "人事部");
            DataTable Tb = bll.selectT_STAFallwhereID("S002");
            Assert.Single(Tb.Rows);
            Assert.Equal("李四", Tb.Rows[0]["STAFFNAME"]);
        }

        [Fact]
        public void UpdatesStaffById()
        {
            Add("S001", "张三", "财务部");
            Add("S002", "李四", "人事部");
            Model.employeemodel me = new Model.employeemodel("S001", "张三丰", "1", "男", new DateTime(1985, 5, 5),
                "武当", "汉", "硕士", "清华大学", "技术部", "经理", new DateTime(2021, 1, 1));
            Assert.Equal(1, bll.UpdateT_STAF(me));
            // Re-reading S001 confirms the update, and the check on S002 shows the WHERE clause
            // limited the change to one row.
            DataRow r = bll.selectT_STAFallwhereID("S001").Rows[0];
            Assert.Equal("张三丰|技术部|经理", string.Join("|", r["STAFFNAME"], r["DEPT"], r["POSITION"]));
            Assert.Equal(new DateTime(2021, 1, 1), (DateTime)r["JOINDATE"]);
            Assert.Equal("李四", bll.selectT_STAFallwhereID("S002").Rows[0]["STAFFNAME"]);
        }

        [Fact]
        public void DeletesStaff()
        {
            Add("S001", "张三", "财务部");
            Add("S002", "李四", "人事部");
            Assert.Equal(1, bll.DeleteT_STAF("S001"));
            // Deleting the same id a second time affects 0 rows instead of throwing.
            Assert.Equal(0, bll.DeleteT_STAF("S001"));
            DataTable Tb = bll.selectT_STAFall();
            Assert.Single(Tb.Rows);
            Assert.Equal("S002", Tb.Rows[0]["STAFFID"]);
        }
    }
}
