/*
 * Gives each database test an empty database rebuilt from WSIM.sql and sets
 * Thread.CurrentPrincipal the way the host would for the caller, so service classes can be called
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Threading;
using Mono.Data.Sqlite;
using WSIMServices;
using WSIMServices.model;

namespace WSIM.Tests
{
    /// <summary>A fresh database from the shipped schema for each test, and the caller as the host sets it.</summary>
    public abstract class DatabaseTest
    {
        protected DatabaseTest()
        {
            // xUnit builds a new instance for each test, so deleting the file and rerunning the
            // schema script leaves no rows from earlier tests.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WSIM.db"));
            Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WSIM.sql")));
            SignIn("guest");
        }

        protected static object Sql(string sql)
        {
            using (SqliteConnection connection = new SqliteConnection(ConfigurationManager.ConnectionStrings["WSIM"].ConnectionString))
            {
                connection.Open();
                return new SqliteCommand(sql, connection).ExecuteScalar();
            }
        }

        protected static void SignIn(string user)
        {
            // Only the name guest gets the Guest role, and any other name gets User.
            Thread.CurrentPrincipal = new WSIMPrincipal(new WSIMIdentity(user), new List<string> { user == "guest" ? "Guest" : "User" });
        }

        /// <summary>Registers the user as guest does and signs in as that user; returns its id.</summary>
        protected static long Register(string user, string password = "secret")
        {
            // Registration runs as the guest caller, so the current user is switched to guest
            // whatever it was before.
            SignIn("guest");
            RegisterInfo info = new RegisterInfo();
            info.UserName = user;
            info.Password = password;
            info.Nick = user + "-nick";
            info.Name = user + "-name";
            string result = new WSIMProfileOperations().RegisterUser(info);
            if (result != "W2000_REGISTRATION_SUCCESSFUL")
                throw new InvalidOperationException(result);
            SignIn(user);
            // Value throws if no row came back, so a registration that reports success without
            // writing a row fails here.
            return ObjectFactory.GetUserTable().GetID(user).Value;
        }
    }
}
