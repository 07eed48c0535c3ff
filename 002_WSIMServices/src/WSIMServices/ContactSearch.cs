/*
 * Holds found users in one table named UserSearch inside a DataSet, and fills that table with
 * every user joined to its detail row by ID.
 */
namespace WSIMServices
{
    using System.Data;

    /// <summary>
    /// DataSet - ul cautarii de contacte
    /// </summary>
    public class ContactSearch : DataSet
    {
        private DataTable userSearch = new DataTable("UserSearch");

        public ContactSearch() : base("ContactSearch")
        {
            Tables.Add(userSearch);
        }

        /// <summary>
        /// Utilizatorii gasiti: ID, ALIAS si datele lor de inregistrare
        /// </summary>
        public DataTable UserSearch
        {
            get { return userSearch; }
        }
    }
}

namespace WSIMServices.ContactSearchTableAdapters
{
    using System.Data;

    public class UserSearchTableAdapter : WSIMTableAdapter
    {
        public int Fill(DataTable dataTable)
        {
            Fill(dataTable, "SELECT u.ID, u.ALIAS, d.NAME, d.SURNAME, d.BIRTH_DATE, d.COUNTRY, d.TOWN, d.PROVINCE, d.EMAIL FROM wsim_user u JOIN wsim_user_detail d ON d.ID = u.ID");
            // The result is the table's whole row count after the fill, not a count taken from the
            // query itself.
            return dataTable.Rows.Count;
        }
    }
}
