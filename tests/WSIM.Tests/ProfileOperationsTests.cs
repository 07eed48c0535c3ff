/*
 * Exercises the user-facing operations of WSIMProfileOperations against the database provided by
 * DatabaseTest: registration, contacts, the contact list, user search and password authentication.
 * Each test registers its own users through the base class's Register helper, calls the service,
 * and then checks the outcome either through the service itself or with raw SQL through Sql.
 * Contact tests rely on the last user registered or signed in being the caller, so the order of
 * Register and SignIn calls decides whose list is read or changed.
 */
using System.Data;
using System.Linq;
using WSIMServices;
using WSIMServices.model;
using Xunit;

namespace WSIM.Tests
{
    public class ProfileOperationsTests : DatabaseTest
    {
        private readonly WSIMProfileOperations service = new WSIMProfileOperations();

        [Fact]
        public void RegisterUser_StoresAnActiveUserThatCanAuthenticate()
        {
            long id = Register("ana", "pw1");
            Assert.Equal("ana-nick", ObjectFactory.GetUserTable().GetDataByID(id).Rows[0]["ALIAS"]);
            // Validate is expected to return without throwing for the correct name and password.
            new WSIMAuthentication().Validate("ana", "pw1");
            // The stored value must differ from the plain password, so the column never holds
            // "pw1" as typed.
            Assert.NotEqual("pw1", Sql("SELECT PASSWORD FROM wsim_user WHERE ID = " + id));
        }

        [Fact]
        public void RegisterUser_RefusesMissingFieldsAndDatabaseFailures()
        {
            // A missing user name and, below, a missing password are each refused with the fields
            // error.
            RegisterInfo info = new RegisterInfo();
            info.Password = "pw";
            Assert.Equal("W1000_ERROR_IN_FIELDS", service.RegisterUser(info));
            info.UserName = "ana";
            info.Password = null;
            Assert.Equal("W1000_ERROR_IN_FIELDS", service.RegisterUser(info));

            Register("ana");
            info.Password = "other";
            // Registering a user name that already exists is reported as a database update failure
            // rather than a field error.
            Assert.Equal("W1001_ERROR_IN_DATABASE_UPDATE", service.RegisterUser(info));
            // The row count checks that the refused duplicate left no extra row behind.
            Assert.Equal(2L, Sql("SELECT COUNT(*) FROM wsim_user"));
        }

        [Fact]
        public void RegisterUser_RemovesTheUserWhenItsDetailsCannotBeStored()
        {
            // Dropping the detail table makes the second insert fail after the user row was
            // written.
            Sql("DROP TABLE wsim_user_detail");
            RegisterInfo info = new RegisterInfo();
            info.UserName = "ana";
            info.Password = "pw";
            Assert.Equal("W1001_ERROR_IN_DATABASE_UPDATE", service.RegisterUser(info));
            // A null id shows the half-registered user row was removed again.
            Assert.Null(ObjectFactory.GetUserTable().GetID("ana"));
        }

        [Fact]
        public void AddContact_PutsTheContactInTheCallersGroup()
        {
            long bob = Register("bob");
            Register("ana");
            Assert.Equal("W2001_CONTACT_ADDED_SUCCESSFUL", service.AddContact(bob, "Friends"));
            // Single fails the test if ana ends up with zero contacts or more than one.
            DataRow row = ObjectFactory.GetUserListTable().GetDataByOwner("ana").Rows.Cast<DataRow>().Single();
            // Columns are read by position: index 1 holds the group and index 2 the contact's user
            // id.
            Assert.Equal("Friends", row[1]);
            Assert.Equal(bob, row[2]);
        }

        [Fact]
        public void DeleteContact_RemovesOnlyThatContact()
        {
            long bob = Register("bob");
            long eve = Register("eve");
            Register("ana");
            service.AddContact(bob, "Friends");
            service.AddContact(eve, "Work");
            Assert.Equal("W2002_CONTACT_DELETE_SUCCESSFUL", service.DeleteContact(bob));
            Assert.Equal(new[] { eve }, service.GenerateUserList().Users.Select(u => u.UserID));
        }

        [Fact]
        public void GenerateUserList_ListsTheCallersContactsWithAliasGroupAndOnlineState()
        {
            long bob = Register("bob");
            long eve = Register("eve");
            Register("ana");
            service.AddContact(bob, "Friends");
            service.AddContact(eve, "Work");
            // Only eve is marked online, so the expected states are false for bob and true for
            // eve.
            ObjectFactory.GetOnlineTable().Insert(eve);

            // Sorting by nickname keeps the assertions independent of the order the service
            // returns.
            User[] users = service.GenerateUserList().Users.OrderBy(u => u.Nickname).ToArray();
            Assert.Equal(new[] { "bob-nick", "eve-nick" }, users.Select(u => u.Nickname));
            Assert.Equal(new[] { "Friends", "Work" }, users.Select(u => u.Group));
            Assert.Equal(new[] { false, true }, users.Select(u => u.Online));
            SignIn("bob");
            // bob added no contacts himself, so the list is scoped to the caller and comes back
            // empty.
            Assert.Empty(service.GenerateUserList().Users);
        }

        [Fact]
        public void UsersByCriteria_AllListsEveryRegisteredUser()
        {
            long ana = Register("ana");
            Register("bob");
            DataTable table = service.UsersByCriteria(new Criteria { All = true }).Tables["UserSearch"];
            Assert.Equal(new[] { "ana-nick", "bob-nick" }, table.Rows.Cast<DataRow>().Select(r => r["ALIAS"]).OrderBy(a => a));
            Assert.Equal("ana-name", table.Select("ID = " + ana)[0]["NAME"]);
            // A Criteria without All set yields null instead of an empty result.
            Assert.Null(service.UsersByCriteria(new Criteria()));
        }

        [Fact]
        public void Authentication_RefusesAWrongPasswordAnUnknownUserAndAnInactiveUser()
        {
            long ana = Register("ana", "pw1");
            Assert.Throws<System.IdentityModel.Tokens.SecurityTokenException>(() => new WSIMAuthentication().Validate("ana", "wrong"));
            Assert.Throws<System.IdentityModel.Tokens.SecurityTokenException>(() => new WSIMAuthentication().Validate("nobody", "pw1"));
            // With status 3, the test expects the correct password to be refused as well.
            Sql("UPDATE wsim_user SET STATUS = 3 WHERE ID = " + ana);
            Assert.Throws<System.IdentityModel.Tokens.SecurityTokenException>(() => new WSIMAuthentication().Validate("ana", "pw1"));
        }
    }
}
