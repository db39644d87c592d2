/*
 * Tests the user business layer against the real T_USER table. Each test's constructor empties the
 * table and seeds two users with different levels. IdOf reads a user's generated UserID back by
 * exact name, so tests can address users by id without knowing how ids are assigned. The login
 * test sets myUserEntity, calls JudgeUser, and checks its result codes and the fields it fills.
 */
using System.Data;
using Xunit;

namespace Tests
{
    public class UserTests
    {
        private readonly BLL.T_userbll bll = new BLL.T_userbll();

        public UserTests()
        {
            DAL.SqlHelper.ExecuteNonQuery("DELETE FROM T_USER");
            // ListsUsers relies on this first-inserted user sorting first by UserID.
            bll.Insert_User("admin", "secret", "1");
            bll.Insert_User("张会计", "123456", "2");
        }

        private string IdOf(string name)
        {
            // Rows[0] is read without a check, so this throws if the name is absent.
            return bll.selectT_userWhere_Username(name).Rows[0]["UserID"].ToString();
        }

        [Fact]
        public void LogsIn()
        {
            bll.myUserEntity = new Model.T_USERmodel { USERNAME = "nobody", PASSWORD = "secret" };
            // The asserts show JudgeUser's codes: 100 for an unknown name, -1 for a wrong password
            // and 0 for a match. A wrong password leaves LEVEL null, while a match fills LEVEL and
            // USERID from the stored row.
            Assert.Equal(100, bll.JudgeUser());
            bll.myUserEntity = new Model.T_USERmodel { USERNAME = "admin", PASSWORD = "wrong" };
            Assert.Equal(-1, bll.JudgeUser());
            Assert.Null(bll.myUserEntity.LEVEL);
            bll.myUserEntity = new Model.T_USERmodel { USERNAME = "张会计", PASSWORD = "123456" };
            Assert.Equal(0, bll.JudgeUser());
            Assert.Equal("2", bll.myUserEntity.LEVEL);
            Assert.Equal(IdOf("张会计"), bll.myUserEntity.USERID);
        }

        [Fact]
        public void ListsUsers()
        {
            DataTable Tb = bll.selectAllT_user();
            Assert.Equal(new[] { "admin", "张会计" }, new[] { Tb.Rows[0]["UserName"], Tb.Rows[1]["UserName"] });
        }

        [Fact]
        public void AddsUser()
        {
            Assert.Equal(1, bll.Insert_User("clerk", "pw", "3"));
            DataRow r = bll.selectT_userWhere_Username("clerk").Rows[0];
            Assert.Equal("pw|3", r["PassWord"] + "|" + r["Level"]);
            // Checks that the new row received its own id rather than an existing one.
            Assert.NotEqual(IdOf("admin"), r["UserID"].ToString());
        }

        [Fact]
        public void UpdatesUserById()
        {
            string id = IdOf("admin");
            Assert.Equal(1, bll.Update_User(new Model.T_USERmodel { USERID = id, USERNAME = "root", PASSWORD = "new", LEVEL = "0" }));
            DataRow r = bll.selectT_userWhere_Username("root").Rows[0];
            Assert.Equal(id + "|new|0", r["UserID"] + "|" + r["PassWord"] + "|" + r["Level"]);
            // The other user's password is unchanged, so the update touched only the row with the
            // given UserID.
            Assert.Equal("123456", bll.selectT_userWhere_Username("张会计").Rows[0]["PassWord"]);
        }

        [Fact]
        public void DeletesUser()
        {
            Assert.Equal(1, bll.DeleteT_user(IdOf("admin")));
            DataTable Tb = bll.selectAllT_user();
            Assert.Single(Tb.Rows);
            Assert.Equal("张会计", Tb.Rows[0]["UserName"]);
        }

        [Fact]
        public void SearchesUsersWhereColumnContainsText()
        {
            bll.Insert_User("administrator", "x", "1");
            // The LIKE search returns both names containing "admin", in UserID order.
            DataTable Tb = bll.selectT_userWhere_UserID("UserName", "admin");
            Assert.Equal(new[] { "admin", "administrator" }, new[] { Tb.Rows[0]["UserName"], Tb.Rows[1]["UserName"] });
            Assert.Equal(2, Tb.Rows.Count);
        }

        [Fact]
        public void GetsUserByName()
        {
            bll.Insert_User("administrator", "x", "1");
            // Searching for the same text by exact name returns just one row, in contrast with the
            // LIKE search above.
            DataTable Tb = bll.selectT_userWhere_Username("admin");
            Assert.Single(Tb.Rows);
            Assert.Equal("secret", Tb.Rows[0]["PassWord"]);
        }
    }
}
