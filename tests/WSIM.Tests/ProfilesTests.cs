/*
 * Checks the messaging-provider profiles that WSIMProfileOperations stores for each signed-in
 * user. The constructor seeds two providers and registers bob and then ana, so each test starts
 * with ana as the caller. Profiles are built by NewProfile, and their visibility is checked by
 * switching the caller with SignIn.
 */
using System.Linq;
using WSIMServices;
using WSIMServices.model;
using Xunit;

namespace WSIM.Tests
{
    public class ProfilesTests : DatabaseTest
    {
        private readonly WSIMProfileOperations service = new WSIMProfileOperations();

        public ProfilesTests()
        {
            Sql("INSERT INTO wsim_provider (PROVIDER_ID, NAME) VALUES (1, 'MSN'), (2, 'Jabber')");
            Register("bob");
            Register("ana");
        }

        /// <summary>
        /// Derives every field from the id, so id 7 gives "ana7", "pw7" and "Ana 7", which makes
        /// stored values easy to check.
        /// </summary>
        private static Profile NewProfile(long id, int provider)
        {
            return new Profile { ProfileID = id, Username = "ana" + id, Password = "pw" + id, UserAlias = "Ana " + id, Provider = new Provider { ProviderID = provider } };
        }

        [Fact]
        public void GetProviders_ListsTheProvidersTheDatabaseHolds()
        {
            Assert.Equal(new[] { "1 MSN", "2 Jabber" }, service.GetProviders().Select(p => p.ProviderID + " " + p.Name));
        }

        [Fact]
        public void AddProfile_StoresItForTheCallerOnly()
        {
            Assert.Equal("W2003_PROFILE_ADDED_SUCCESSFUL", service.AddProfile(NewProfile(7, 2)));
            Profile stored = service.GetProfiles().Single();
            // ProfileID is compared as a long (7L) and ProviderID as an int, matching the property
            // types; the provider name comes from the seeded table.
            Assert.Equal(new object[] { 7L, "ana7", "pw7", "Ana 7", 2, "Jabber" },
                new object[] { stored.ProfileID, stored.Username, stored.Password, stored.UserAlias, stored.Provider.ProviderID, stored.Provider.Name });
            SignIn("bob");
            Assert.Empty(service.GetProfiles());
        }

        [Fact]
        public void DeleteProfile_RemovesOnlyThatProfileOfTheCaller()
        {
            service.AddProfile(NewProfile(7, 1));
            service.AddProfile(NewProfile(8, 2));
            SignIn("bob");
            // bob's profile reuses id 7, so the delete below must pick ana's profile by caller as
            // well as by id.
            service.AddProfile(NewProfile(7, 1));
            SignIn("ana");
            Assert.Equal("W2004_PROFILE_DELETE_SUCCESSFUL", service.DeleteProfile(new Profile { ProfileID = 7 }));
            Assert.Equal(new[] { 8L }, service.GetProfiles().Select(p => p.ProfileID));
            SignIn("bob");
            Assert.Equal(new[] { 7L }, service.GetProfiles().Select(p => p.ProfileID));
        }

        [Fact]
        public void AddAndDeleteProfile_ReportADatabaseFailure()
        {
            service.AddProfile(NewProfile(7, 1));
            // A second profile with the same id for the same caller fails as a database update
            // error.
            Assert.Equal("W1001_ERROR_IN_DATABASE_UPDATE", service.AddProfile(NewProfile(7, 2)));
            // Without the table, the delete can only fail, which must also surface as the update
            // error.
            Sql("DROP TABLE wsim_user_profile");
            Assert.Equal("W1001_ERROR_IN_DATABASE_UPDATE", service.DeleteProfile(NewProfile(7, 1)));
        }
    }
}
