/*
 * Describes one contact in the UserList returned by GenerateUserList, which fills UserID, Group,
 * Nickname and Online from the contact list, the user table and the online table. Provider and
 * ProviderData are serialized too, but GenerateUserList leaves them at their defaults of 0 and
 * null.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace WSIMServices.model
{
    [DataContract]
    public class User
    {
        #region Component

        //--- Atributos:
        private long userID;
        private string nickname;
        /// <summary>
        /// The name of the contact-list group this contact belongs to, taken from column 1 of the
        /// list row.
        /// </summary>
        private string group;
        private int provider;
        private ProviderSpecificUserData providerData;
        /// <summary>
        /// Set to true only when the online table's count for UserID is above zero.
        /// </summary>
        private bool online;

        //--- Propiedades:
        [DataMember]
        public long UserID
        {
            set
            {
                userID = value;
            }
            get
            {
                return userID;
            }
        }

        [DataMember]
        public string Nickname
        {
            set
            {
                nickname = value;
            }
            get
            {
                return nickname;
            }
        }

        [DataMember]
        public string Group
        {
            set
            {
                group = value;
            }
            get
            {
                return group;
            }
        }
        
        [DataMember]
        public int Provider 
        {
        	set { provider = value; }
        	get { return provider; }
        }
        
        [DataMember]
        public ProviderSpecificUserData ProviderData { set { providerData = value; } get { return providerData; } }
        
        [DataMember]
        public bool Online
        {
            set
            {
                online = value;
            }
            get
            {
                return online;
            }
        }
        
        #endregion
    }
}
