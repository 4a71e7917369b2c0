/*
 * Checks the account manager and its file storage through their public members. The tests cover
 * the default account of a new manager, creating and deleting by ID, login by ID, byte-wise
 * password checks, and a save-then-read round trip through a temporary file. Account builds test
 * accounts with the password as ASCII bytes or null.
 */
using System.IO;
using System.Text;
using Xunit;

namespace VELNELIN.CommonLib.Tests
{
    public class AccountTests
    {
        private static UserAccount Account(int id, string name, UserLevel level, string password)
        {
            return new UserAccount
            {
                ID = id, UserName = name, JobID = "J" + id, Department = "QA", Level = level,
                Password = password == null ? null : Encoding.ASCII.GetBytes(password)
            };
        }

        [Fact]
        public void NewManagerHoldsTheManufacturerAccountAsCurrentUser()
        {
            var manager = new UserLoginManager();

            var only = Assert.Single(manager.UserList);
            Assert.Equal(0, only.ID);
            Assert.Equal("Manufacturer", only.UserName);
            Assert.Equal(UserLevel.Manufacturer, only.Level);
            Assert.Equal(Encoding.ASCII.GetBytes("0A1A2A3A4A5A"), only.Password);
            Assert.Same(only, manager.CurrentUser);
        }

        [Fact]
        public void CreateRefusesAUsedIdAndDeleteRemovesOnlyKnownAccounts()
        {
            var manager = new UserLoginManager();
            var engineer = Account(7, "Eve", UserLevel.Engineer, "secret1");

            Assert.Equal(ResStatus.OK, manager.CreateAccount(engineer));
            ResStatus again = ResStatus.OK;
            // The refused create shows a message box, so the call runs inside
            // MessageBoxCloser.Run, whose returned texts are then searched for the refusal
            // message.
            var shown = MessageBoxCloser.Run(() => again = manager.CreateAccount(Account(7, "Other", UserLevel.Operator, null)));
            Assert.Equal(ResStatus.ParamErr, again);
            Assert.Contains(shown, t => t.Contains("ID was used"));
            Assert.Equal(2, manager.UserList.Count);

            // Deletion matches by ID alone, so an account with another name and no password still
            // removes ID 7. Afterwards the original object finds nothing and gets OpFailed.
            Assert.Equal(ResStatus.OK, manager.DeleteAccount(Account(7, "", UserLevel.Engineer, null)));
            Assert.Equal(ResStatus.OpFailed, manager.DeleteAccount(engineer));
            Assert.Single(manager.UserList);
        }

        [Fact]
        public void LoginSelectsTheStoredAccountByIdOnly()
        {
            var manager = new UserLoginManager();
            var engineer = Account(3, "Eve", UserLevel.Engineer, "secret1");
            manager.CreateAccount(engineer);

            // Only the ID of the passed account is filled in, yet the stored account object
            // becomes CurrentUser. A later unknown ID leaves CurrentUser unchanged.
            Assert.Equal(ResStatus.OK, manager.Login(new UserAccount { ID = 3 }));
            Assert.Same(engineer, manager.CurrentUser);
            Assert.Equal(ResStatus.OpFailed, manager.Login(new UserAccount { ID = 99 }));
            Assert.Same(engineer, manager.CurrentUser);
        }

        [Fact]
        public void CheckPasswordNeedsTheSameBytes()
        {
            var manager = new UserLoginManager();
            var maker = manager.UserList[0];

            Assert.Equal(ResStatus.OK, manager.CheckPassword(maker, Encoding.ASCII.GetBytes("0A1A2A3A4A5A")));
            Assert.Equal(ResStatus.ParamErr, manager.CheckPassword(maker, Encoding.ASCII.GetBytes("0A1A2A3A4A5B")));
            // A correct prefix is refused, so the lengths must match as well as the bytes, and a
            // null password is refused too.
            Assert.Equal(ResStatus.ParamErr, manager.CheckPassword(maker, Encoding.ASCII.GetBytes("0A1A2A")));
            Assert.Equal(ResStatus.ParamErr, manager.CheckPassword(maker, null));

            // A three-byte password is refused even when the bytes are identical, so CheckPassword
            // also needs a minimum length.
            var shortOne = Account(4, "Short", UserLevel.Operator, "abc");
            Assert.Equal(ResStatus.ParamErr, manager.CheckPassword(shortOne, Encoding.ASCII.GetBytes("abc")));
        }

        [Fact]
        public void AccountFileRoundTripsAndAMissingFileIsAParamErr()
        {
            var manager = new UserLoginManager();
            manager.CreateAccount(Account(5, "Olga", UserLevel.Operator, null));
            manager.CreateAccount(Account(6, "Egon", UserLevel.Engineer, "engineer"));
            manager.Login(new UserAccount { ID = 6 });
            // A random name in the temp folder keeps runs apart, and the finally block deletes the
            // file even when an assertion fails.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".usr");
            var access = new AccessAccount();

            try
            {
                Assert.Equal(ResStatus.OK, access.SaveAccount(file, manager));
                Assert.Equal(ResStatus.OK, access.ReadAccount(file, out UserLoginManager read));

                // The saved order comes back unchanged, with the default account first and then
                // IDs 5 and 6. The null password stays null, and the logged-in ID 6 is restored as
                // CurrentUser.
                Assert.Equal(new[] { 0, 5, 6 }, read.UserList.ConvertAll(u => u.ID));
                Assert.Equal("Egon", read.UserList[2].UserName);
                Assert.Equal(UserLevel.Engineer, read.UserList[2].Level);
                Assert.Equal(Encoding.ASCII.GetBytes("engineer"), read.UserList[2].Password);
                Assert.Null(read.UserList[1].Password);
                Assert.Equal(6, read.CurrentUser.ID);
            }
            finally
            {
                File.Delete(file);
            }

            // Reading the deleted file gives ParamErr and leaves the out manager null.
            Assert.Equal(ResStatus.ParamErr, access.ReadAccount(file, out UserLoginManager none));
            Assert.Null(none);
        }
    }
}
