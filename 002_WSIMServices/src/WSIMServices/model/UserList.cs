namespace WSIMServices.model
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Clasa pentru reprezentarea listei de contacte a unui utilizator
    /// </summary>
    [DataContract]
    public class UserList
    {
        private List<User> users;
        /// <summary>
        /// Atributul ce contine utilizatorii din lista de contacte
        /// </summary>
        [DataMember]
        public List<User> Users
        {
            get { return users; }
            set { users = value; }
        }

        public UserList()
        {
            users = new List<User>();
        }
    }
}
