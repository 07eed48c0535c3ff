/*
 * Makes real calls through the generated client proxies over HTTP Basic authentication. Ten users
 * are registered as guest, and each then signs in with its own password to check that IsValid
 * answers its own ID. A wrong password must be turned away with HTTP 401.
 */
using System;
using System.Data;
using System.ServiceModel;
using WSIMWindowsClient.WSIMGeneral;
using WSIMWindowsClient.WSIMProfile;
using Xunit;

namespace WSIM.Tests
{
    /// <summary>Through the client proxies of 003 against the server that run-tests.sh starts on 127.0.0.1:$WSIM_PORT.</summary>
    public class EndToEndTests
    {
        /// <summary>
        /// WSIM_PORT picks the port, and 8080 is used when it is unset.
        /// </summary>
        private static readonly string server = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("WSIM_PORT") ?? "8080") + "/";

        private static BasicHttpBinding Binding()
        {
            // TransportCredentialOnly with Basic sends the user name and password in an
            // Authorization header over plain HTTP, which is the header the server's Basic check
            // reads.
            BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.TransportCredentialOnly);
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            return binding;
        }

        /// <summary>
        /// Sets the credentials on a new proxy before any call and returns the proxy so calls can
        /// chain. TChannel only ties T to its contract.
        /// </summary>
        private static T SignIn<T, TChannel>(T client, string user, string password) where T : ClientBase<TChannel> where TChannel : class
        {
            client.ClientCredentials.UserName.UserName = user;
            client.ClientCredentials.UserName.Password = password;
            return client;
        }

        private static WSIMProfileOperationsClient Profile(string user, string password)
        {
            return SignIn<WSIMProfileOperationsClient, IWSIMProfileOperations>(new WSIMProfileOperationsClient(Binding(), new EndpointAddress(server + "WSIMProfileOperations.svc")), user, password);
        }

        private static WSIMGeneralOperationsClient General(string user, string password)
        {
            return SignIn<WSIMGeneralOperationsClient, IWSIMGeneralOperations>(new WSIMGeneralOperationsClient(Binding(), new EndpointAddress(server + "WSIMGeneralOperations.svc")), user, password);
        }

        [Fact]
        public void IsValid_ReturnsTheRegisteredUsersIdForEachOfTenUsersRegisteredInARowAndAWrongPasswordIsRefused()
        {
            string[] users = new string[10];
            for (int i = 0; i < users.Length; i++)
            {
                // Adding the ticks to the index stops names repeating across runs against the same
                // server.
                users[i] = "e2e" + i + "_" + DateTime.Now.Ticks;
                RegisterInfo info = new RegisterInfo { UserName = users[i], Password = "pw", Nick = users[i] };
                Assert.Equal("W2000_REGISTRATION_SUCCESSFUL", Profile("guest", "guest").RegisterUser(new RegisterUserRequest(info)).RegisterUserResult);
            }

            foreach (string user in users)
            {
                long id = General(user, "pw").IsValid(new IsValidRequest()).IsValidResult;
                DataTable found = Profile(user, "pw").UsersByCriteria(new UsersByCriteriaRequest(new Criteria { All = true })).UsersByCriteriaResult.Tables["UserSearch"];
                // Nick becomes ALIAS in the search result, so the row with the returned ID must
                // carry the user's own name. Indexing [0] fails the test if no row has that ID.
                Assert.Equal(user, found.Select("ID = " + id)[0]["ALIAS"]);
            }

            Exception refused = Assert.ThrowsAny<Exception>(() => General(users[0], "wrong").IsValid(new IsValidRequest()));
            // The refusal comes from the HTTP layer, so the test checks only the exception text
            // for 401, not the exception type.
            Assert.Contains("401", refused.ToString());
        }
    }
}
