namespace WSIMServices.model
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Clasa pentru reprezentarea unui profil instant Mesenger
    /// </summary>
    [DataContract]
    public class Profile
    {
        #region Properties
        private long profileID;
        /// <summary>
        /// Atributul cheie primara a unui profil
        /// </summary>
        [DataMember]
        public long ProfileID
        {
            get { return profileID; }
            set { profileID = value; }
        }

        private string username;
        /// <summary>
        /// Atributul ce reprezinta username - ul unui profil 
        /// </summary>
        [DataMember]
        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        private string password;
        /// <summary>
        /// Atributul ce reprezinta parola unui profil pentru un provider respectiv
        /// </summary>
        [DataMember]
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        private string userAlias;
        /// <summary>
        /// Atributul ce reprezinta alias - ul unui profil
        /// </summary>
        [DataMember]
        public string UserAlias
        {
            get { return userAlias; }
            set { userAlias = value; }
        }

        private Provider provider;
        #endregion
        /// <summary>
        /// Atributul ce reprezinta provider - ul unui profil
        /// </summary>
        [DataMember]
        public Provider Provider
        {
            get { return provider; }
            set { provider = value; }
        }

        public Profile()
        { 

        }


    }
}
