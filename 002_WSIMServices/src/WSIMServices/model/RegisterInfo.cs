/*
 * Carries the registration data sent by a client to RegisterUser, serialized through the
 * DataMember properties. RegisterUser first calls Validate, then writes the account fields into
 * the user table and the personal fields into the user detail table. Only the user name and
 * password are checked; every other field can arrive empty and is passed through to the inserts as
 * it stands.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace WSIMServices.model
{
    /// <summary>
    /// Description of RegisterInfo.
    /// </summary>
    [DataContract]
    public class RegisterInfo
    {
        #region Component
        /// <summary>
        /// Stored in the user row and used later as the login name that GetID resolves.
        /// </summary>
        private string userName;
        private string password;
        private string email;
        private string nick;
        /// <summary>
        /// RegisterUser stores this as byte 1 for true and 0 for false in the detail row.
        /// </summary>
        private bool privacy;
        private string name;
        private string surname;
        /// <summary>
        /// If the client omits this member it keeps default(DateTime), that is DateTime.MinValue,
        /// and that value is inserted.
        /// </summary>
        private DateTime birthDate;
        private string country;
        private string town;
        private string province;
        
        /// <summary>
        /// True only when both fields are non-null and non-empty; whitespace counts as content, so
        /// a UserName of " " passes, while null or "" makes RegisterUser return W1000.
        /// </summary>
        public bool Validate()
        {
        	return !String.IsNullOrEmpty(userName) && !String.IsNullOrEmpty(password);
        }
        
        [DataMember]
        public string UserName
        {
            set
            {
                userName = value;
            }
            get
            {
                return userName;
            }
        }
        
        [DataMember]
        public string Password
        {
            set
            {
                password = value;
            }
            get
            {
                return password;
            }
        }
        
        [DataMember]
        public string Email
        {
            set
            {
                email = value;
            }
            get
            {
                return email;
            }
        }
        
        [DataMember]
        public string Nick
        {
            set
            {
                nick = value;
            }
            get
            {
                return nick;
            }
        }
        
        [DataMember]
        public bool Privacy
        {
            set
            {
                privacy = value;
            }
            get
            {
                return privacy;
            }
        }
        
        [DataMember]
        public string Name
        {
            set
            {
                name = value;
            }
            get
            {
                return name;
            }
        }
        
        [DataMember]
        public string Surname
        {
            set
            {
                surname = value;
            }
            get
            {
                return surname;
            }
        }
        
        [DataMember]
        public DateTime BirthDate
        {
            set
            {
                birthDate = value;
            }
            get
            {
                return birthDate;
            }
        }
        
        [DataMember]
        public string Country
        {
            set
            {
                country = value;
            }
            get
            {
                return country;
            }
        }
        
        [DataMember]
        public string Town
        {
            set
            {
                town = value;
            }
            get
            {
                return town;
            }
        }
        
        [DataMember]
        public string Province
        {
            set
            {
                province = value;
            }
            get
            {
                return province;
            }
        }
        #endregion
    }
}
