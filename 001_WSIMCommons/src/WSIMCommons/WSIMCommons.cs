/*
 * Shared helpers: SHA-256 hashing of a string, a generator of strictly increasing long IDs, and
 * enums for user status, result codes and message state.
 */
using System;
using System.Text;

namespace WSIMCommons
{
    public class WSIMUtilities
    {
        public static string SHA2(string input)
        {
            string SHA256 = "";

            System.Security.Cryptography.SHA256Managed s256 = new System.Security.Cryptography.SHA256Managed();

            byte[] shavalue = s256.ComputeHash(System.Text.Encoding.ASCII.GetBytes(input), 0, System.Text.Encoding.ASCII.GetByteCount(input));

            // Each of the 32 hash bytes becomes one char with the same value (0–255), so the
            // result is a 32-char string rather than hex text.
            foreach (byte s in shavalue)
                SHA256 += (char)s;

            return SHA256;
        }

        static Random rnd = new Random();
        static long lastID;

        public static long GetValidID()
        {
            // The lock serialises callers, and taking the larger value keeps IDs increasing even
            // if the clock lags; for example, with lastID 100 and a smaller ticks-plus-random
            // value, the result is 101.
            lock (rnd)
                return lastID = Math.Max(lastID + 1, DateTime.Now.Ticks + rnd.Next(999));
        }
    }

    public enum UserStatusEnum : byte
    {
        ACTIVE = 0,
        NOT_ACTIVE = 1,
        DISABLED_BY_OPERATOR = 2,
        SUSPENDED = 3,
    }

    public enum ErrorCodesEnum
    {
        W1000_ERROR_IN_FIELDS,
        W1001_ERROR_IN_DATABASE_UPDATE,
        W2000_REGISTRATION_SUCCESSFUL,
        W1002_ERROR_IN_AUTHENTICATION,
        W1003_ERROR_IN_FILE_UPLOAD,
        W2001_CONTACT_ADDED_SUCCESSFUL,
        W2002_CONTACT_DELETE_SUCCESSFUL,
        W2003_PROFILE_ADDED_SUCCESSFUL,
        W2004_PROFILE_DELETE_SUCCESSFUL
    }

    public enum WSIMMsgStateEnum : byte
    {
        Sent = 1,
    }
}
