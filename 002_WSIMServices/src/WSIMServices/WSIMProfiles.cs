/*
 * Holds the SQL behind user accounts, contact lists, online state, access logs, linked external
 * profiles and the provider list. Each adapter passes positional values to the WSIMTableAdapter
 * helpers, which open a fresh SQLite connection for every call. Insert writes passwords through
 * HashPassword, and GetIDByCredentials checks them through it too, so it must read the stored
 * value first to reuse its salt before SQL can compare by equality. Contact-list rows go into the
 * wsim_user_listDataTable nested in the WSIMProfiles DataSet, and the other readers fill plain
 * DataTables named after their tables.
 */
namespace WSIMServices
{
    using System.Data;

    /// <summary>
    /// DataSet - ul profilelor utilizatorilor
    /// </summary>
    public class WSIMProfiles : DataSet
    {
        /// <summary>
        /// Lista de contacte: OWNER_ID, GROUP_NAME, CONTACT_ID
        /// </summary>
        public class wsim_user_listDataTable : DataTable
        {
            public wsim_user_listDataTable() : base("wsim_user_list") { }
        }
    }
}

namespace WSIMServices.WSIMProfilesTableAdapters
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Security.Cryptography;

    public class wsim_userTableAdapter : WSIMTableAdapter
    {
        public long? GetID(string username)
        {
            // Null when no user has that name, because ExecuteScalar yields no value for an empty
            // result.
            return (long?)Scalar("SELECT ID FROM wsim_user WHERE USERNAME = @p0", username);
        }

        public long? GetIDByCredentials(string username, string password, byte status)
        {
            // Reads the stored salted hash first. For an unknown name this is null, so
            // HashPassword draws a fresh salt, the next query matches no row and the method
            // returns null.
            string saved = (string)Scalar("SELECT PASSWORD FROM wsim_user WHERE USERNAME = @p0", username);
            // The status is part of the match, so a user with the right password but a different
            // status also gives null.
            return (long?)Scalar("SELECT ID FROM wsim_user WHERE USERNAME = @p0 AND PASSWORD = @p1 AND STATUS = @p2", username, HashPassword(password, saved), status);
        }

        public int Insert(long id, string username, string password, byte status, DateTime? lastLogin, string alias, DateTime creationDate)
        {
            // The password is hashed with a new random salt, so registering the same password
            // twice stores two different strings.
            return Execute("INSERT INTO wsim_user (ID, USERNAME, PASSWORD, STATUS, LAST_LOGIN, ALIAS, CREATION_DATE) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                id, username, HashPassword(password, null), status, lastLogin, alias, creationDate);
        }

        /// <summary>
        /// Parola asa cum se salveaza: sarea (16 octeti) si PBKDF2 - ul parolei cu ea, in Base64;
        /// sarea este cea a parolei salvate saved, sau una noua daca saved este null
        /// </summary>
        private static string HashPassword(string password, string saved)
        {
            // A new salt is 16 random bytes. Otherwise the first 16 bytes of the decoded stored
            // value are reused, so the same password against the same stored value derives the
            // same key. Both paths run PBKDF2 with SHA-256 for 10000 iterations.
            Rfc2898DeriveBytes pbkdf2 = saved == null ? new Rfc2898DeriveBytes(password, 16, 10000, HashAlgorithmName.SHA256)
                : new Rfc2898DeriveBytes(password, Convert.FromBase64String(saved).Take(16).ToArray(), 10000, HashAlgorithmName.SHA256);
            // The 16 salt bytes followed by 32 derived bytes make 48 bytes, which Base64 turns
            // into 64 characters with no padding. The line above reads back exactly this layout.
            return Convert.ToBase64String(pbkdf2.Salt.Concat(pbkdf2.GetBytes(32)).ToArray());
        }

        public int Delete(long id)
        {
            return Execute("DELETE FROM wsim_user WHERE ID = @p0", id);
        }

        public DataTable GetDataByID(long id)
        {
            // The PASSWORD column is left out of what is returned.
            return Fill(new DataTable("wsim_user"), "SELECT ID, USERNAME, STATUS, LAST_LOGIN, ALIAS, CREATION_DATE FROM wsim_user WHERE ID = @p0", id);
        }
    }

    public class wsim_user_detailTableAdapter : WSIMTableAdapter
    {
        public int Insert(long id, string name, string surname, DateTime birthDate, string country, string town, string email, byte privacy, string province)
        {
            return Execute("INSERT INTO wsim_user_detail (ID, NAME, SURNAME, BIRTH_DATE, COUNTRY, TOWN, EMAIL, PRIVACY, PROVINCE) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                id, name, surname, birthDate, country, town, email, privacy, province);
        }
    }

    public class wsim_user_listTableAdapter : WSIMTableAdapter
    {
        public WSIMProfiles.wsim_user_listDataTable GetDataByOwner(string ownerName)
        {
            // Matches the owner by user name through the join, so an unknown name gives an empty
            // table rather than an error.
            return Fill(new WSIMProfiles.wsim_user_listDataTable(),
                "SELECT l.OWNER_ID, l.GROUP_NAME, l.CONTACT_ID FROM wsim_user_list l JOIN wsim_user u ON u.ID = l.OWNER_ID WHERE u.USERNAME = @p0", ownerName);
        }

        public int Insert(long ownerId, string group, long contactId)
        {
            return Execute("INSERT INTO wsim_user_list (OWNER_ID, GROUP_NAME, CONTACT_ID) VALUES (@p0, @p1, @p2)", ownerId, group, contactId);
        }

        public int DeleteContact(long ownerId, long contactId)
        {
            // The group name is not in the condition, so the contact is removed from every group
            // of that owner.
            return Execute("DELETE FROM wsim_user_list WHERE OWNER_ID = @p0 AND CONTACT_ID = @p1", ownerId, contactId);
        }
    }

    public class wsim_online_usersTableAdapter : WSIMTableAdapter
    {
        public long IsOnline(long id)
        {
            // Counts the rows, so the result is 0 for an ID that is not online.
            return (long)Scalar("SELECT COUNT(*) FROM wsim_online_users WHERE ID = @p0", id);
        }

        public int Insert(long id)
        {
            return Execute("INSERT INTO wsim_online_users (ID) VALUES (@p0)", id);
        }

        public int Delete(long id)
        {
            return Execute("DELETE FROM wsim_online_users WHERE ID = @p0", id);
        }
    }

    public class wsim_user_access_detailTableAdapter : WSIMTableAdapter
    {
        public int Insert(string address, DateTime accessDate, long userId)
        {
            return Execute("INSERT INTO wsim_user_access_detail (ADDRESS, ACCESS_DATE, USER_ID) VALUES (@p0, @p1, @p2)", address, accessDate, userId);
        }
    }

    public class wsim_user_profileTableAdapter : WSIMTableAdapter
    {
        public int Insert(long ownerId, long profileId, string username, string password, string alias, int providerId)
        {
            return Execute("INSERT INTO wsim_user_profile (OWNER_ID, PROFILE_ID, USERNAME, PASSWORD, ALIAS, PROVIDER_ID) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                ownerId, profileId, username, password, alias, providerId);
        }

        public int Delete(long ownerId, long profileId)
        {
            return Execute("DELETE FROM wsim_user_profile WHERE OWNER_ID = @p0 AND PROFILE_ID = @p1", ownerId, profileId);
        }

        public DataTable GetDataByOwner(long ownerId)
        {
            // The left join keeps profiles whose provider is not in wsim_provider, and gives them
            // a null NAME.
            return Fill(new DataTable("wsim_user_profile"),
                "SELECT u.PROFILE_ID, u.USERNAME, u.PASSWORD, u.ALIAS, u.PROVIDER_ID, p.NAME FROM wsim_user_profile u LEFT JOIN wsim_provider p ON p.PROVIDER_ID = u.PROVIDER_ID WHERE u.OWNER_ID = @p0", ownerId);
        }
    }

    public class wsim_providerTableAdapter : WSIMTableAdapter
    {
        public DataTable GetData()
        {
            return Fill(new DataTable("wsim_provider"), "SELECT PROVIDER_ID, NAME FROM wsim_provider ORDER BY PROVIDER_ID");
        }
    }
}
