namespace WSIMServices.model
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Clasa pentru reprezentarea unui provider de mesagerie externa
    /// </summary>
    [DataContract]
    public class Provider
    {
        /// <summary>
        /// Matches PROVIDER_ID in wsim_provider and wsim_user_profile; it is read from rows with an
        /// int cast.
        /// </summary>
        private int providerID;
        /// <summary>
        /// Atributul cheie primara a unui provider
        /// </summary>
        [DataMember]
        public int ProviderID
        {
            get { return providerID; }
            set { providerID = value; }
        }

        /// <summary>
        /// Filled from wsim_provider.NAME.
        /// </summary>
        private string name;
        /// <summary>
        /// Atributul ce reprezinta numele provider - ului
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
